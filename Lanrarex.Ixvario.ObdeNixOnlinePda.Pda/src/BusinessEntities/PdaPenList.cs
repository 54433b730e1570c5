/*
 * Holds PdaPen objects in a CollectionBase and exposes them to data binding through IBindingList,
 * with sorting on any property but no searching or indexes. Each insert, delete, set or clear
 * raises ListChanged through InvokeOnListChanged unless a BeginInit/EndInit batch is open. While a
 * batch is open those events are held back, and the final EndInit raises one event whose type was
 * tracked during the batch. ApplySort wraps its rebuild of the list in such a batch, so listeners
 * see its clear and reinserts as a single Reset. Calls to BeginInit and EndInit must pair up,
 * because a counter tracks the nesting.
 */
using System;
using System.ComponentModel;
using System.Collections;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{

    public class PdaPenList : System.Collections.CollectionBase, IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable, ISupportInitialize
    {
        private ListSortDirection listSortDirection = new ListSortDirection();
        /// <summary>
        /// Nesting depth of BeginInit calls; while it is above zero, per-item ListChanged events
        /// are suppressed.
        /// </summary>
        private int m_initCounter = 0;
        /// <summary>
        /// Starts true, any Add sets it false, and only the next ApplySort sets it true again.
        /// </summary>
        private bool isSorted = true;
        /// <summary>
        /// Change type that EndInit reports; BeginInit resets it to ItemChanged, Add raises it to
        /// ItemAdded, and ApplySort sets Reset.
        /// </summary>
        private ListChangedType listChangedType = ListChangedType.ItemChanged;
        /// <summary>
        /// Starts as the descriptor of PdaPen's "Id" property as TypeDescriptor finds it, or null
        /// if PdaPen has no such property.
        /// </summary>
        private PropertyDescriptor sortProperty = TypeDescriptor.GetProperties(typeof(PdaPen)).Find("Id", false);
       
        public PdaPenList()
        {
        }

        public void Add(PdaPen newPdaPen)
        {
            // List.Add runs OnValidate and OnInsertComplete, so a non-PdaPen throws, and listeners
            // get ItemAdded at once unless a batch is open.
            List.Add(newPdaPen);

            isSorted = false;

            // Only upgrades from ItemChanged, so a Reset already set in the same batch is not
            // downgraded.
            if (listChangedType == ListChangedType.ItemChanged)
            {
                listChangedType = ListChangedType.ItemAdded;
            }
        }

        public PdaPen this[int index]
        {
            get
            {
                return (PdaPen)List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Linear scan that returns the first pen whose Id matches, or null when none does,
        /// including on an empty list.
        /// </summary>
        public PdaPen get(int pdaPenId)
        {
            PdaPen pdaPen = null;

            foreach (PdaPen pp in this.List)
            {
                if (pp.Id == pdaPenId)
                {
                    pdaPen = pp;
                    break;
                }
            }

            return pdaPen;
        }

        protected override void OnValidate(object value)
        {
            base.OnValidate(value);
            // Guards every insert and set made through List, so Add and the typed indexer cannot
            // store any other type.
            if (!(value is PdaPen))
                throw new System.ArgumentException("Only PdaPen objects can be added to the collection!");
        }

        /// <summary>
        /// Binding controls call this for a new row; the pen goes through Add, so it counts as an
        /// unsorted addition.
        /// </summary>
        public object AddNew()
        {
            PdaPen newPdaPen = new PdaPen();
            Add(newPdaPen);
            return newPdaPen;
        }

        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }

        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }

        public bool SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Opens a batch so that the clear and reinserts in sortList raise no per-item events,
            // and EndInit then raises the single Reset.
            BeginInit();

            DateTime BeforeSort = DateTime.Now;

            sortList(this.List, direction, property);

            isSorted = true;
            listSortDirection = direction;
            sortProperty = property;
            // The whole order changed, so EndInit reports a reset.
            listChangedType = ListChangedType.Reset;

            DateTime AfterSort = DateTime.Now;
            // Every sort writes its elapsed seconds to the log file through the error logger.
            ErrorLogger_BC.Instance.LogErrorToLogFile("Sort time in sec.: " + AfterSort.Subtract(BeforeSort).TotalSeconds.ToString());

            EndInit();
        }

        private void sortList(System.Collections.IList list, ListSortDirection sortOrder, PropertyDescriptor property)
        {
            // Snapshot of the current order, taken before List.Clear empties the collection.
            ArrayList tempArr = new ArrayList(this.List);

            // Equal values are inserted in front of existing ones, so each pen lands before its
            // ties and their order comes out reversed. Reversing the input first cancels that out,
            // and pens with equal values keep their previous relative order; for Id this step is
            // skipped.
            if (property.Name != "Id")
                //So we dont have to reverse the Id property we want it underflow and pen label will be ascending with it ****
                tempArr.Reverse();

            List.Clear();

            // Insertion sort into the emptied list, where each pen goes before the first element
            // it must be swapped with, or at the end. Example, ascending on [2,5] with pen 3: 3 vs
            // 2 gives false, 3 vs 5 gives true, so 3 is inserted at 1, giving [2,3,5]; pen 7
            // reaches the last index and is appended.
            foreach (PdaPen pen1 in tempArr)
            {
                if (List.Count > 0)
                {
                    for (int i = 0; i < List.Count; i++)
                    {
                        if (checkIfPdaPensMustBeSwapped(pen1, (PdaPen)list[i], property, sortOrder))
                        {
                            List.Insert(i, pen1);
                            break;
                        }
                        else if (i == List.Count - 1)
                        {
                            List.Insert(i + 1, pen1);
                            break;
                        }
                    }
                }
                else
                {
                    List.Add(pen1);
                }

            }//foreach pen1
        }

        private bool checkIfPdaPensMustBeSwapped(PdaPen pen1, PdaPen pen2, PropertyDescriptor property, ListSortDirection listSortDirection)
        {
            int returnValue = -1;

            // Reads the property by name through reflection on PdaPen, not through the descriptor;
            // Comparer.Default orders null before any value.
            returnValue = System.Collections.Comparer.Default.Compare(typeof(PdaPen).GetProperty(property.Name).GetValue(pen1, null),
                                                            typeof(PdaPen).GetProperty(property.Name).GetValue(pen2, null));

            //The case pen1 < pen2
            switch (Math.Sign(returnValue))
            {
                case -1:
                    if (listSortDirection == ListSortDirection.Ascending)
                        return true;
                    else if (listSortDirection == ListSortDirection.Descending)
                        return false;
                    else
                        return false;

                //The case pen1 = pen2
                case 0:
                    // Equal values count as a swap, and the reversal in sortList depends on this.
                    return true;

                //The case pen1 > pen2
                case 1:
                    if (listSortDirection == ListSortDirection.Ascending)
                        return false;
                    else if (listSortDirection == ListSortDirection.Descending)
                        return true;
                    else
                        return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Find, RemoveSort and the index methods all throw, matching SupportsSearching being
        /// false.
        /// </summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new System.NotSupportedException();
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        public PropertyDescriptor SortProperty
        {
            get
            {
                return sortProperty;
            }

            set
            {
                sortProperty = value;
            }
        }

        public bool IsSorted
        {
            get
            {
                return isSorted;
            }
        }

        public ListSortDirection SortDirection
        {
            get
            {
                return listSortDirection;
            }
        }

        public event ListChangedEventHandler ListChanged
        {
            add
            {
                m_listChangedHandler += value;
            }

            remove
            {
                m_listChangedHandler -= value;
            }
        }

        /// <summary>
        /// NonSerialized keeps subscribed handlers out of any serialized state of the list.
        /// </summary>
        [NonSerialized()]
        private ListChangedEventHandler m_listChangedHandler = null;

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            if (m_listChangedHandler != null)
                m_listChangedHandler(this, e);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Per-item events carry the affected index, unlike the batch event from EndInit.
            InvokeOnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnInsertComplete(int index, object value)
        {
            InvokeOnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void OnClearComplete()
        {
            InvokeOnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1, -1));
        }

        /// <summary>
        /// Does nothing before a clear; listeners are told by OnClearComplete.
        /// </summary>
        protected override void OnClear()
        {
      }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Object == compares references, so storing the same instance again raises nothing,
            // while a distinct instance raises ItemChanged.
            if (oldValue == newValue)
                return;

            InvokeOnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        public bool InBatchInitialization
        {
            get
            {
                return m_initCounter > 0;
            }
        }

        public void BeginInit()
        {
            m_initCounter++;
            // Only the outermost BeginInit resets the tracked change type, so nested batches share
            // one type.
            if (m_initCounter == 1)
                listChangedType = ListChangedType.ItemChanged;
        }

        public void EndInit()
        {
            // An EndInit with no open batch is ignored, which keeps the counter from going
            // negative.
            if (m_initCounter > 0)
            {
                m_initCounter--;
                if (m_initCounter == 0)
                {
                    // Index -1 because the event covers the whole batch rather than one item.
                    OnListChanged(new ListChangedEventArgs(listChangedType, -1, -1));
                }
            }
        }

        internal void InvokeOnListChanged(ListChangedEventArgs e)
        {
            if (!this.InBatchInitialization)
                OnListChanged(e);
        }

        public void ListDataUpdated()
        {
            // Goes straight to OnListChanged, so this Reset fires even while a batch is open.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1, -1));
        }
    }//PdaPenList
}
