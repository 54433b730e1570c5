/*
 * Shows the pens of the logged-on process controller in an editable, sortable grid on a Windows CE
 * form. Other tabs filter that grid and register dead or moved pigs. updatePdaPenView fills the
 * bound penList from PdaPenHolder, keeping only pens that pass the current PenGridViewFilter, and
 * Instance_PensUpdatedEventHandler patches the list in place when the holder reports changes. Row
 * colours follow each pen's sync flags: red when the last sync failed, light grey when edited
 * values differ from the server's, and the normal style otherwise. A grid edit marks the pen
 * unsynchronized and hands it to PdaController_BW. buildGrid must run before any list update,
 * because it creates the cell styles that the colouring code compares against.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.ComponentModel;
using Microsoft.WindowsCE.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    /// <summary>
    /// Overrides PdaLanguageChanged, ShowForm and HideForm from SuperForm, so the form can be
    /// retranslated, shown and hidden like the other forms.
    /// </summary>
    public class PenForm : SuperForm
    {
        #region Attributes
        /// <summary>
        /// Bound as the grid's DataSource in buildGrid. It holds only the pens the current filter
        /// lets through. Grid row i normally shows penList[i - 1], because row 0 is the fixed
        /// header row. The styling code checks the Id before relying on that.
        /// </summary>
        private Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.PdaPenList penList = new Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.PdaPenList();
        /// <summary>
        /// Held by updatePdaPenView while it clears and refills penList, so two rebuilds never
        /// interleave their Clear and Add calls.
        /// </summary>
        private System.Object gridLock = new object();
        #endregion

        #region Construction and Destruction

        /// <summary>
        /// 
        /// </summary>
        public PenForm()
        {
            // InitializeComponent has to come first, because every later step uses the controls it
            // creates. buildGrid has to come before PdaLanguageChanged, whose grid part captions
            // and hides columns by name. It also has to come before updatePdaPenView, whose
            // styling uses the cell styles that buildGrid creates.
            InitializeComponent();

            //Build main-menu
            this.Menu = getMainMenu();

            //Init grid view
            this.buildGrid();

            //Set language on different components - the UI elements are then initiated
            this.PdaLanguageChanged();

            //This form wants updated Pda pens
            PdaPenHolder.Instance.PensUpdatedEventHandler += new EventHandler<PensUpdatedEventArgs>(Instance_PensUpdatedEventHandler);

            //Init grid view
            this.updatePdaPenView(PenGridViewFilterHolder.Instance.PenGridViewFilter);

            //Set status on networkstatus icon
            this.pbNetworkStatus.Location = new Point(445, 455);
            // The alarm picture box is hidden; nothing else in this form shows it again.
            this.pbAlarm.Visible = false;
            // The handler is subscribed before the status is read on the next line, so a status
            // change that lands between the two steps still reaches setNetworkStatusIcon.
            PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
            // Sets the icon from the current status once, because the event above only reports
            // later changes.
            this.setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

            //tell the form is done loading
            this.initForm = false;
        }

        #region VS2008 Refactor - changes

        /// <summary>
        /// Disposes the component container only when called with disposing true and when the
        /// container exists, then lets the base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When the call comes from a finalizer, disposing is false and the managed container
            // is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion Construction and Destruction

        #region Delegates

        /// <summary>
        /// Signatures used to marshal calls onto the UI thread with Control.Invoke. EndListInit
        /// wraps penList.EndInit, updateGridRowStyleOnGrid wraps setGridStyle, and
        /// updateGridRowStyleWithRowIndex selects the two-argument setRowStyle overload.
        /// </summary>
        public delegate void EndListInit();
        public delegate void updateGridRowStyle(PdaPen pdaPen);
        public delegate void updateGridRowStyleOnGrid();
        /// <summary>
        /// The row index passed with this delegate is the grid row, which is the list index plus
        /// one.
        /// </summary>
        public delegate void updateGridRowStyleWithRowIndex(PdaPen pdaPen, int rowIndex);
        public delegate void updatePenGrid(ArrayList updatedPenAL);

        #endregion

        #region Methods

        #region SuperForm implementaion

        /// <summary>
        /// Retranslates the menu, the form's controls and its title, then the grid. It runs once
        /// from the constructor, before any pens are loaded.
        /// </summary>
        public override void PdaLanguageChanged()
        {
            this.setLanguageOnMenu("MainMenu", this.Menu.MenuItems);
            this.setLanguageOnForm("PenForm", this);
            this.setFormTitleText(this.Name, this);

            // Runs last because it also rebuilds the filter combo box lists and, through
            // adjustGridToProcessControllerType, the valve-status map.
            this.setLanguageOnGrid();
        }

        /// <summary>
        /// Prepares the form before showing it: orientation, columns for the controller type, sort
        /// order, row colours and menu state. The form becomes visible only after these steps.
        /// </summary>
        public override void ShowForm()
        {
            //Update screen orientation
            if (this.tabControlPenForm.TabPages[tabControlPenForm.SelectedIndex] == this.tpPenGrid)
            {
                // The grid tab gets the user's chosen rotation. Passing false leaves
                // currentScreenRotation unchanged.
                this.SetScreenRotation(this.currentScreenRotation, false);
            }
            else
            {
                // The other tabs are laid out for portrait only. The user's landscape choice stays
                // stored for when the grid tab is shown again.
                this.SetScreenRotation(ScreenRotation.Portrait, false);
            }

            //Adjust grid settings to the used process controller type
            this.adjustGridToProcessControllerType();

            //Grid sort set?
            if (!this.penList.IsSorted)
            {
                // Reapplies the sort using the property and direction last stored on penList.
                // BeforeSort sets that property from the clicked column.
                this.penList.ApplySort(this.penList.SortProperty, this.penList.SortDirection);
            }

            // Update the datagrid
            this.Invoke(new updateGridRowStyleOnGrid(this.setGridStyle));

            //Update main-menu
            this.UpdateMainMenuToNetworkStatus(this.Menu);

            //Show
            this.Visible = true;
        }

        /// <summary>
        /// Puts the device back to portrait before hiding. Passing false keeps
        /// currentScreenRotation, so the next ShowForm on the grid tab can restore the user's
        /// orientation.
        /// </summary>
        public override void HideForm()
        {
            // Rotation is applied before Visible turns false, so the next form starts in portrait.
            SetScreenRotation(ScreenRotation.Portrait, false);
            this.Visible = false;
        }

        #endregion

        #region Grid control

        /// <summary>
        /// 
        /// </summary>
        private void buildGrid()
        {
            // The data source is set first, so the grid creates one column per PdaPen property.
            // The Remove, Move and style calls below find columns by those property names, so each
            // name used here must match a PdaPen property.
            this.lanrarexCustomGrid1.CustomGrid.DataSource = this.penList;

            //Init grid
            this.lanrarexCustomGrid1.CustomGrid.AutoResize = false;
            // A fixed 7-point Tahoma, the same font the designer code gives the other controls on
            // this form.
            this.lanrarexCustomGrid1.CustomGrid.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lanrarexCustomGrid1.CustomGrid.ForeColor = SystemColors.WindowText;
            this.lanrarexCustomGrid1.CustomGrid.Location = new Point(0, 0);
            this.lanrarexCustomGrid1.CustomGrid.Name = "lanrarexCustomGrid1.CustomGrid";
            this.lanrarexCustomGrid1.CustomGrid.Size = new Size(240, 208);
            this.lanrarexCustomGrid1.CustomGrid.TabIndex = 0;

            //The grid settings are stored in an xml-file
            this.lanrarexCustomGrid1.SettingsXmlFile = "GridSettings";

            //Remove columns not used
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["IsActive"].Index);
            // Each removal reads the column's index at the moment of the call, so the shifts
            // caused by earlier removals do not matter. Several removed columns (Days, Weight,
            // Name, NoOfPigs, and others) are the server-side twins of the Pda columns kept below.
            // setPdaPenSynchronizedWithServer compares those pairs.
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["LastModified"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["FeedingValve_Id"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Curve_Id"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Days"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Deviation"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["DeviationDays"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["DeviationPercent"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["FixedQuantity"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Group_Id"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Name"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["NoOfPigs"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["NoOfSows"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["PcId"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["ValveStatus"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["Weight"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaLastSyncSucceeded"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaLastModified"].Index);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Remove(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaPenSynchronizedWithServer"].Index);

            //Move columns
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["Id"].Index, 1);
            // Moves run in order, each to a fixed target index, so the final layout is Id at 1
            // through Section_Id at 20. Each move shifts the columns between its source and its
            // target, so reordering these lines changes the result.
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaName"].Index, 2);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDays"].Index, 3);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaWeight"].Index, 4);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaNoOfPigs"].Index, 5);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaNoOfSows"].Index, 6);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["Mixture"].Index, 7);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["MultiphaseMixture"].Index, 8);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviation"].Index, 9);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationDays"].Index, 10);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationPercent"].Index, 11);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PercentOfMaxDailyQuantity"].Index, 12);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].Index, 13);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].Index, 14);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaFixedQuantity"].Index, 15);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PenDays"].Index, 16);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaValveStatus"].Index, 17);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaCurve_Id"].Index, 18);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["PdaGroup_Id"].Index, 19);
            this.lanrarexCustomGrid1.CustomGrid.Cols.Move(this.lanrarexCustomGrid1.CustomGrid.Cols["Section_Id"].Index, 20);

            //Updating-style
            CellStyle readonlyStyle = this.lanrarexCustomGrid1.CustomGrid.Styles.Add("readonly");
            // The grey background marks the columns below that have AllowEditing false.
            readonlyStyle.BackColor = Color.Gainsboro;

            //Mixture
            this.lanrarexCustomGrid1.CustomGrid.Cols["Mixture"].AllowEditing = false;
            // Mixture, DistributionQuantityKg, PercentOfMaxDailyQuantity, PenDays, Summation,
            // Section_Id and MultiphaseMixture can be viewed but not typed over. Id is also locked
            // further down.
            this.lanrarexCustomGrid1.CustomGrid.Cols["Mixture"].Style = readonlyStyle;

            //DistributionQuantityKg
            this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].Style = readonlyStyle;

            //PercentOfMaxDailyQuantity
            this.lanrarexCustomGrid1.CustomGrid.Cols["PercentOfMaxDailyQuantity"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["PercentOfMaxDailyQuantity"].Style = readonlyStyle;

            //PenDays
            this.lanrarexCustomGrid1.CustomGrid.Cols["PenDays"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["PenDays"].Style = readonlyStyle;

            //Summation
            this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].Style = readonlyStyle;

            //Section_Id
            this.lanrarexCustomGrid1.CustomGrid.Cols["Section_Id"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["Section_Id"].Style = readonlyStyle;

            //MultiphaseMixture
            this.lanrarexCustomGrid1.CustomGrid.Cols["MultiphaseMixture"].AllowEditing = false;
            this.lanrarexCustomGrid1.CustomGrid.Cols["MultiphaseMixture"].Style = readonlyStyle;

            //Change text alignment for char
            foreach (Column col in this.lanrarexCustomGrid1.CustomGrid.Cols)
            {
                // Only Char-typed columns are realigned to the right. Every other column keeps the
                // grid's default alignment.
                if (col.DataType == typeof(Char))
                {
                    col.TextAlign = TextAlignEnum.RightCenter;
                }
            }

            //Events
            this.lanrarexCustomGrid1.CustomGrid.AfterEdit += new RowColEventHandler(this.lanrarexCustomGrid1_CustomGrid_AfterEdit);
            // AfterEdit and BeforeEdit work as a pair. BeforeEdit records the old cell value and
            // sets editingCell. AfterEdit compares the new value with the old one and clears
            // editingCell.
            this.lanrarexCustomGrid1.CustomGrid.BeforeEdit += new RowColEventHandler(this.lanrarexCustomGrid1_CustomGrid_BeforeEdit);
            // BeforeSort stores the clicked column's PdaPen property on penList, so later
            // ApplySort calls in ShowForm and updatePdaPenView keep the user's sort.
            this.lanrarexCustomGrid1.CustomGrid.BeforeSort += new SortColEventHandler(this.lanrarexCustomGrid1_CustomGrid_BeforeSort);
            // AfterDataRefresh rechecks row colours whenever the bound list reports a change.
            this.lanrarexCustomGrid1.CustomGrid.AfterDataRefresh += new ListChangedEventHandler(this.lanrarexCustomGrid1_CustomGrid_AfterDataRefresh);
            // The four key handlers that follow all swallow Enter while a cell is being edited.
            // Two of them listen to the cell editor and two to the grid itself.
            this.lanrarexCustomGrid1.CustomGrid.KeyPressEdit += new KeyPressEditEventHandler(this.lanrarexCustomGrid1_CustomGrid_KeyPressEdit);
            this.lanrarexCustomGrid1.CustomGrid.KeyDownEdit += new KeyEditEventHandler(this.lanrarexCustomGrid1_CustomGrid_KeyDownEdit);
            this.lanrarexCustomGrid1.CustomGrid.KeyDown += new KeyEventHandler(this.lanrarexCustomGrid1_CustomGrid_KeyDown);
            this.lanrarexCustomGrid1.CustomGrid.KeyPress += new KeyPressEventHandler(this.lanrarexCustomGrid1_CustomGrid_KeyPress);
            // A double-click toggles the on-screen keyboard, and a single click hides it.
            this.lanrarexCustomGrid1.CustomGrid.DoubleClick += new EventHandler(this.CustomGrid_DoubleClick);
            this.lanrarexCustomGrid1.CustomGrid.Click += new EventHandler(this.CustomGrid_Click);

            //CellStyles
            this.cellStyleUpdated = this.lanrarexCustomGrid1.CustomGrid.Styles.Add("updated");
            // A light grey row marks a pen whose edited values differ from the server's values.
            this.cellStyleUpdated.BackColor = Color.LightGray;

            // The grid's own Normal style is reused here, so resetting a row restores its default
            // look. checkGridStyle and setGridStyle compare row styles with these three fields by
            // reference.
            this.cellStyleNormal = this.lanrarexCustomGrid1.CustomGrid.Styles.Normal;

            this.cellStyleError = this.lanrarexCustomGrid1.CustomGrid.Styles.Add("error");
            // A red row marks a pen whose last sync did not succeed. setRowStyle checks this
            // first, so it wins over the grey style.
            this.cellStyleError.BackColor = Color.Red;

            //Tick settings
            this.lanrarexCustomGrid1.CustomGrid.AllowFreezing = AllowFreezingEnum.Columns;
            // Only one column sorts at a time, and each header click passes through BeforeSort.
            this.lanrarexCustomGrid1.CustomGrid.AllowSorting = AllowSortingEnum.SingleColumn;
            // Column dragging is off, so the column order set by the Move calls above stays as it
            // is.
            this.lanrarexCustomGrid1.CustomGrid.AllowDragging = AllowDraggingEnum.None;

            //Freeze columns
            this.lanrarexCustomGrid1.CustomGrid.Cols.Frozen = this.lanrarexCustomGrid1.CustomGrid.Cols["Id"].Index;

            //Hide first column
            this.lanrarexCustomGrid1.CustomGrid.Cols[0].Visible = false;

            //Enable sort on Id
            this.lanrarexCustomGrid1.CustomGrid.Cols["Id"].AllowSorting = true;
            // Id cannot be edited, because penList.get and getRowIndexToPdaPen find each pen by
            // the Id shown in its row.
            this.lanrarexCustomGrid1.CustomGrid.Cols["Id"].AllowEditing = false;

            //Restore the saved column choice
            this.lanrarexCustomGrid1.initGridSettings();
        }

        /// <summary>
        /// 
        /// </summary>
        private void setLanguageOnGrid()
        {
            // The stored language setting is the key into the language tables held by
            // PdaLanguageHolder_BC.
            string currentLanguage = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;

            // The table is keyed by form name. Each value is a table that maps control or column
            // names to translated text.
            Hashtable formHT = PdaLanguageHolder_BC.Instance.getLanguageHT(currentLanguage);
            // If no entry exists for this form, compHT is null and the early return below applies.
            Hashtable compHT = (Hashtable)formHT[this.Name];

            //Check that there is something to do
            if (compHT == null)
            {
                // The method returns before the combo box lists, the context menu texts and the
                // valve map are built, so all of them keep their previous state.
                return;
            }

            //Translate the column names
            lock (this.lanrarexCustomGrid1.CustomGrid)
            {
                // The grid is locked while columns are captioned. A column without an entry keeps
                // its current caption, which is the property name by default.
                foreach (Column col in this.lanrarexCustomGrid1.CustomGrid.Cols)
                {
                    if (compHT.ContainsKey(col.Name))
                    {
                        col.Caption = (string)compHT[col.Name];
                    }
                }
            }

            //Update grid language
            ArrayList arrayList = new ArrayList();
            // The item order must match the numeric values of PenViewFilterCondition, because
            // cbCondition_SelectedIndexChanged casts SelectedIndex straight to that enum. For
            // example, picking the third item (index 2) yields (PenViewFilterCondition)2.
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.NotUsed.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.PenId.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.SectionId.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.GroupId.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.PenDay.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFilterCondition", PenViewFilterCondition.PdaPercentOfMaxDailyQuantity.ToString()));

            // Each combo box gets its own copy of the list. With one shared list, both boxes would
            // share a single binding position, and choosing in one would change the other.
            this.cbConditionOne.DataSource = arrayList.Clone();
            this.cbConditionTwo.DataSource = arrayList.Clone();

            arrayList = new ArrayList();
            // Index 0 must be And and index 1 must be Or, because
            // cbFilterCombiner_SelectedIndexChanged casts SelectedIndex to PenViewFiltercombiner.
            arrayList.Add(this.translateEnumEntry("PenViewFiltercombiner", PenViewFiltercombiner.And.ToString()));
            arrayList.Add(this.translateEnumEntry("PenViewFiltercombiner", PenViewFiltercombiner.Or.ToString()));
            this.cbFilterCombiner.DataSource = arrayList;

            Hashtable grid = new Hashtable();
            // Translated texts for the grid's context menu and its show/hide dialog, keyed by the
            // grid's own StringParameter values.
            grid.Add(CustomGrid.StringParameter.ShowHideContextMenuItem, this.translateEnumEntry("StringParameter", CustomGrid.StringParameter.ShowHideContextMenuItem.ToString()));
            grid.Add(CustomGrid.StringParameter.AutoColSizeContextMenuItem, this.translateEnumEntry("StringParameter", CustomGrid.StringParameter.AutoColSizeContextMenuItem.ToString()));
            grid.Add(CustomGrid.StringParameter.ShowHideDialogFormName, this.translateEnumEntry("StringParameter", CustomGrid.StringParameter.ShowHideDialogFormName.ToString()));
            grid.Add(CustomGrid.StringParameter.ShowHideDialogCloseBtnName, this.translateEnumEntry("StringParameter", CustomGrid.StringParameter.ShowHideDialogCloseBtnName.ToString()));

            // The texts are handed to the grid before its context menu is set up on the next step.
            this.lanrarexCustomGrid1.GridLanguage = grid;

            //Setup context-menu
            this.lanrarexCustomGrid1.lanrarexSetupContextMenu();

            //Call this method again as the valvestatus array has been cleared when languege is being set
            this.adjustGridToProcessControllerType();
        }

        /// <summary>
        /// Adjust the datagrid to match the connected Process Controller
        /// </summary>
        private void adjustGridToProcessControllerType()
        {
            //This Hashtable will hold the feeding valve values to use on this grid
            ListDictionary arrayList = new ListDictionary();

            // The controller type decides which columns show and which valve states the
            // PdaValveStatus column offers. Vms shows every column with ten states. Scales hides
            // six columns and keeps the same ten states. Centrex shows sows, distribution and
            // summation, hides the deviation columns, and offers three states. Any other type
            // leaves the column visibility as it was and assigns an empty map.
            if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.Vms)
            {
                //PdaNoOfSows
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaNoOfSows"].Visible = true;
                //PdaDeviation
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviation"].Visible = true;
                //PdaDeviationDays
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationDays"].Visible = true;
                //PdaDeviationPercent
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationPercent"].Visible = true;
                //DistributionQuantityKg
                this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].Visible = true;
                //Summation
                this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].Visible = true;

                // Each key is the enum value stored on the pen, and each value is its translated
                // name shown in the cell and in the edit dropdown.
                arrayList.Add(FEEDINGVALVE_STATUS.Closed, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Closed.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Open, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Open.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.IdleTime, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.IdleTime.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Resolution, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Resolution.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Fault, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Fault.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.WeightLow, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.WeightLow.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.WeightHigh, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.WeightHigh.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.ResetSeal, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.ResetSeal.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.AutoBleeding, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.AutoBleeding.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Unknown, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Unknown.ToString()));
            }
            else if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.Scales)
            {
                //PdaNoOfSows
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaNoOfSows"].Visible = false;
                //PdaDeviation
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviation"].Visible = false;
                //PdaDeviationDays
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationDays"].Visible = false;
                //PdaDeviationPercent
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationPercent"].Visible = false;
                //DistributionQuantityKg
                this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].Visible = false;
                //Summation
                this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].Visible = false;

                // Same ten states as for Vms. Only the column visibility differs for Scales.
                arrayList.Add(FEEDINGVALVE_STATUS.Closed, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Closed.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Open, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Open.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.IdleTime, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.IdleTime.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Resolution, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Resolution.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Fault, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Fault.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.WeightLow, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.WeightLow.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.WeightHigh, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.WeightHigh.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.ResetSeal, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.ResetSeal.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.AutoBleeding, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.AutoBleeding.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Unknown, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Unknown.ToString()));
            }
            else if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.Centrex)
            {
                //PdaNoOfSows
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaNoOfSows"].Visible = true;
                //DistributionQuantityKg
                this.lanrarexCustomGrid1.CustomGrid.Cols["DistributionQuantityKg"].Visible = true;
                //Summation
                this.lanrarexCustomGrid1.CustomGrid.Cols["Summation"].Visible = true;

                //PdaDeviation
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviation"].Visible = false;
                //PdaDeviationDays
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationDays"].Visible = false;
                //PdaDeviationPercent
                this.lanrarexCustomGrid1.CustomGrid.Cols["PdaDeviationPercent"].Visible = false;

                //PdaValveStatus
                arrayList.Add(FEEDINGVALVE_STATUS.Closed, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Closed.ToString()));
                // Centrex offers only Closed, Open and Fault, so the user can choose only these
                // three in the grid.
                arrayList.Add(FEEDINGVALVE_STATUS.Open, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Open.ToString()));
                arrayList.Add(FEEDINGVALVE_STATUS.Fault, this.translateEnumEntry("FEEDINGVALVE_STATUS", FEEDINGVALVE_STATUS.Fault.ToString()));
            }

            // The new map replaces the old one. A language change rebuilds it through
            // setLanguageOnGrid's last call.
            this.lanrarexCustomGrid1.CustomGrid.Cols["PdaValveStatus"].DataMap = arrayList;
        }

        /// <summary>
        /// Method that will check that the grid is updated with the correct formatting
        /// </summary>
        private void checkGridStyle()
        {
            // Walks the grid rows and restyles any row whose colour does not fit its pen's sync
            // flags.
            int id = 0;
            PdaPen pdaPen;
            bool reformat = false;

            // Starts at 1 to skip the fixed header row.
            for (int i = 1; i < this.lanrarexCustomGrid1.CustomGrid.Rows.Count; i++)
            {
                reformat = false;
                // The Id cell is read as an int. This Id, not the row position, decides which pen
                // the row shows.
                id = (int)this.lanrarexCustomGrid1.CustomGrid[i, "Id"];
                // Tries the matching list position first, which is correct whenever the grid shows
                // the list's order. For example, if row 3 shows Id 17 while penList[2] is pen 12,
                // the lookup by Id below is used.
                pdaPen = this.penList[i - 1];
                if (id != pdaPen.Id)
                {
                    pdaPen = this.penList.get(id);
                }

                // The order of the tests matches setRowStyle: a failed sync wins, then
                // unsynchronized edits, then the normal style.
                if (!pdaPen.PdaLastSyncSucceeded && this.lanrarexCustomGrid1.CustomGrid.Rows[i].Style != this.cellStyleError)
                {
                    reformat = true;
                }
                else if (!pdaPen.PdaPenSynchronizedWithServer && this.lanrarexCustomGrid1.CustomGrid.Rows[i].Style != this.cellStyleUpdated)
                {
                    reformat = true;
                }
                else if (this.lanrarexCustomGrid1.CustomGrid.Rows[i].Style != this.cellStyleNormal)
                {
                    reformat = true;
                }

                if (reformat)
                {
                    // setRowStyle picks the final style, so this loop only decides whether a row
                    // is touched at all.
                    this.setRowStyle(pdaPen, i);
                }
            }
        }

        /// <summary>
        /// When calling this one in UI-tread use this one as we then have the rowindex
        /// </summary>
        /// <param name="pdaPen"></param>
        /// <param name="rowIndex"></param>
        private void setRowStyle(PdaPen pdaPen, int rowIndex)
        {
            // Row 0 is the header and any index past the last row is ignored. For example, a pen
            // appended to a four-pen list gets index 4 and row 5, which takes effect once that row
            // exists.
            if (rowIndex > 0 && this.lanrarexCustomGrid1.CustomGrid.Rows.Count > rowIndex)
            {
                // A failed last sync wins over unsynchronized edits. A pen with both flags false
                // turns red, not grey.
                if (!pdaPen.PdaLastSyncSucceeded)
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleError;
                }
                else if (!pdaPen.PdaPenSynchronizedWithServer)
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleUpdated;
                }
                else
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleNormal;
                }
            }
        }

        /// <summary>
        /// When calling this one the UI-tread is not involved i.e. we don't have the rowindex
        /// </summary>
        /// <param name="pdaPen"></param>
        private void setRowStyle(PdaPen pdaPen)
        {
            // Finds the pen's row by Id. The result is -1 when no row shows the pen, and otherwise
            // it is always below Rows.Count, so no upper bound check is needed.
            int rowIndex = this.getRowIndexToPdaPen(pdaPen);

            // A pen hidden by the filter has no row, so nothing is styled.
            if (rowIndex > 0)
            {
                if (!pdaPen.PdaLastSyncSucceeded)
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleError;
                }
                else if (!pdaPen.PdaPenSynchronizedWithServer)
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleUpdated;
                }
                else
                {
                    this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style = this.cellStyleNormal;
                }
            }
        }

        /// <summary>
        /// Method that will set/update the grid formatting
        /// </summary>
        private void setGridStyle()
        {
            // Walks penList rather than the grid and brings each shown pen's row colour in line
            // with its flags. updatePdaPenView and ShowForm call it through Invoke.
            PdaPen pdaPen;

            for (int i = 0; i < this.penList.Count; i++)
            {
                pdaPen = this.penList[i];

                //Find rowIndex
                int rowIndex = i + 1;
                // The bounds test runs first, so the grid is never indexed past its last row.
                if (rowIndex >= this.lanrarexCustomGrid1.CustomGrid.Rows.Count || (int)this.lanrarexCustomGrid1.CustomGrid[rowIndex, "Id"] != pdaPen.Id)
                {
                    rowIndex = this.getRowIndexToPdaPen(pdaPen);
                }
                // A pen that no grid row shows is skipped.
                if (rowIndex < 1)
                {
                    continue;
                }
                bool reformat = false;
                
                // Only rows that must become red or grey, or must leave red or grey, are touched.
                // Unlike checkGridStyle, a row with any other style is left alone when the pen is
                // synced.
                if (!pdaPen.PdaLastSyncSucceeded && this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style != this.cellStyleError)
                {
                    reformat = true;
                }
                else if (!pdaPen.PdaPenSynchronizedWithServer && this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style != this.cellStyleUpdated)
                {
                    reformat = true;
                }
                else if (this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style == this.cellStyleError
                      || this.lanrarexCustomGrid1.CustomGrid.Rows[rowIndex].Style == this.cellStyleUpdated)
                {
                    // For example, a pen now synced and succeeded whose row is still light grey is
                    // reformatted here, and setRowStyle returns it to the normal style.
                    reformat = true;
                }

                if (reformat)
                {
                    this.setRowStyle(pdaPen, rowIndex);
                }
            }
        }
        #endregion Grid control

        #region Grid events

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_BeforeSort(object sender, SortColEventArgs e)
        {
            //Set the property we want to sort on
            this.penList.SortProperty = TypeDescriptor.GetProperties(typeof(PdaPen)).Find(this.lanrarexCustomGrid1.CustomGrid.Cols[e.Col].Name, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            // The edit has already been committed to the bound pen when this handler runs. A
            // failure anywhere below is logged, and the new value stays in the grid.
            try
            {
                // Hides the on-screen keyboard and clears editingCell, so the Enter handlers stop
                // swallowing Enter.
                this.keyboard.Enabled = false;
                this.editingCell = false;

                // Acts only on data cells whose value differs from the one BeforeEdit recorded.
                // Comparer.Default treats null as less than any value, so filling an empty cell
                // counts as a change. Values of different types make Compare throw, which the
                // catch below logs.
                if (e.Row > 0 && e.Col > 0 && Comparer.Default.Compare(this.oldGridValue, this.lanrarexCustomGrid1.CustomGrid[e.Row, e.Col]) != 0)
                {
                    // The pen is looked up by the row's Id, not by the row number, because sorting
                    // can reorder the rows.
                    PdaPen pdaPen = this.penList.get((int)this.lanrarexCustomGrid1.CustomGrid[e.Row, "Id"]);
                    // Must run before setRowStyle, so a changed pen turns grey in the same step.
                    this.setPdaPenSynchronizedWithServer(pdaPen);
                    this.setRowStyle(pdaPen, e.Row);
                    // The grid has already written the new value into this bound object, so the
                    // controller receives the edited pen itself.
                    PdaController_BW.Instance.UpdatePdaPen(pdaPen);
                }
            }
            catch (Exception ex)
            {
                // The log entry holds the message and the stack trace. The user sees no message.
                ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Header cells are skipped. There, oldGridValue is cleared and editingCell keeps its
            // current value.
            if (e.Row > 0 && e.Col > 0)
            {
                this.editingCell = true;
                // AfterEdit compares against this value to decide whether the pen really changed.
                this.oldGridValue = this.lanrarexCustomGrid1.CustomGrid[e.Row, e.Col];
            }
            else
            {
                this.oldGridValue = null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Colours are checked only while the form is visible. Otherwise the only effect is to
            // set checkGridStyleOnNextView.
            if (this.Visible)
            {
                this.checkGridStyle();
            }
            else
            {
                this.checkGridStyleOnNextView = true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 13 is the same carriage return that the KeyPress handlers test as '\r'.
            // While a cell is being edited, Enter is consumed and the selection moves to the fixed
            // corner cell (0, 0), which leaves the edited cell. All other keys pass through
            // unchanged.
            if (this.editingCell && e.KeyValue == 13)
            {
                e.Handled = true;
                this.lanrarexCustomGrid1.CustomGrid.Select(0, 0);
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
        {
            // Same Enter handling for key-down events raised while the cell editor has focus.
            if (this.editingCell && e.KeyValue == 13)
            {
                e.Handled = true;
                this.lanrarexCustomGrid1.CustomGrid.Select(0, 0);
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the character event on the grid, so Enter is stopped however it
            // arrives.
            if (this.editingCell && e.KeyChar == '\r')
            {
                e.Handled = true;
                this.lanrarexCustomGrid1.CustomGrid.Select(0, 0);
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanrarexCustomGrid1_CustomGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Same rule for character events raised inside the cell editor.
            if (this.editingCell && e.KeyChar == '\r')
            {
                e.Handled = true;
                this.lanrarexCustomGrid1.CustomGrid.Select(0, 0);
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Show onscreen-keyboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomGrid_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click flips the on-screen keyboard between shown and hidden.
            if (this.keyboard.Enabled)
            {
                this.keyboard.Enabled = false;
            }
            else
            {
                this.keyboard.Enabled = true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void CustomGrid_Click(object sender, EventArgs e)
        {
            // Reports user activity to the controller and hides the keyboard. A following
            // double-click can show it again.
            PdaController_BW.Instance.UserActionPerformed();
            this.keyboard.Enabled = false;
        }
        #endregion Grid events

        /// <summary>
        /// Get the actual index where the Id = pdapen.Id within the penList
        /// </summary>
        /// <param name="pdapen"></param>
        /// <returns></returns>
        private int getPdaPenListIndex(PdaPen pdapen)
        {
            // Linear search by Id that returns the position in penList, not the grid row. It
            // returns -1 when the pen is not listed, and the first match wins.
            int index = -1;

            for (int i = 0; i < this.penList.Count; i++)
            {
                if (this.penList[i].Id == pdapen.Id)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        #region EventHandlers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_PensUpdatedEventHandler(object sender, PensUpdatedEventArgs e)
        {
            // The list is changed on the UI thread only, where updatePdaPenView rebuilds it too.
            if (this.InvokeRequired)
            {
                // After this point the code runs on the UI thread, so the Invoke calls further
                // down run at once on that same thread.
                this.Invoke(new EventHandler<PensUpdatedEventArgs>(this.Instance_PensUpdatedEventHandler), sender, e);
                return;
            }
            try
            {
                //Pause grids eventhandlers
                this.penList.BeginInit();

                //Update pens
                int index = -1;
                PdaPen tmpPdaPen;
                // Each updated pen is added if it passes the filter and is not yet listed,
                // replaced if it is listed, and removed if it no longer passes the filter.
                foreach (PdaPen pdaPen in e.UpdatedPensAL)
                {
                    index = this.getPdaPenListIndex(pdaPen);

                    // The filter is read from the holder on every pen, so the filter currently set
                    // always decides which pens are shown.
                    if (this.pdaPenIncludedInView(pdaPen, PenGridViewFilterHolder.Instance.PenGridViewFilter))
                    {
                        // A new pen is added to the list, and its position is then read back from
                        // the list before its row is styled.
                        if (index == -1)
                        {
                            //Add it to the lists
                            this.penList.Add(pdaPen);
                            //Set index to real one
                            index = this.getPdaPenListIndex(pdaPen);
                        }
                        else
                        {
                            //Check if pens are equal
                            tmpPdaPen = this.penList[index];
                            // Equal hash codes are taken to mean the same pen, and the existing
                            // entry is kept.
                            if (tmpPdaPen.GetHashCode() != pdaPen.GetHashCode())
                            {
                                //Replace pen
                                this.penList[index] = pdaPen;
                            }
                        }

                        //Reset the grid-pen-style
                        this.Invoke(new updateGridRowStyleWithRowIndex(this.setRowStyle), pdaPen, index + 1);
                    }
                    else
                    {
                        // A listed pen that no longer passes the filter is taken out of the view.
                        // It is not deleted anywhere else.
                        if (index > -1)
                        {
                            this.penList.RemoveAt(index);
                        }
                    }
                }

                //Remove pens
                foreach (PdaPen pdaPen in e.RemovePensAL)
                {
                    // Removed pens are matched by Id, the same way getPdaPenListIndex does. Ids
                    // that are not listed are ignored.
                    index = -1;
                    for (int i = 0; i < this.penList.Count; i++)
                    {
                        if (this.penList[i].Id == pdaPen.Id)
                        {
                            index = i;
                            break;
                        }
                    }

                    if (index > -1)
                    {
                        this.penList.RemoveAt(index);
                    }
                }

                //Restart grids eventhandlers
                this.Invoke(new EndListInit(this.penList.EndInit));
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the pens after the failing one in this update are not
                // processed. The grid is let go again, so it keeps refreshing.
                ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
                this.penList.EndInit();
            }
        }

        /// <summary>
        /// UI method
        /// </summary>
        /// <param name="penGridViewFilter"></param>
        private void updatePdaPenView(PenGridViewFilter penGridViewFilter)
        {
            //Stop this 'cause the UI is updated by a call to 'checkGridStyle'
            this.penList.BeginInit();

            // Rebuilds the view in two rounds under gridLock. BeginInit, refill and sort are
            // followed by EndInit, which refreshes the grid once. A second BeginInit then lets
            // setGridStyle colour rows without triggering a refresh for each row, and the final
            // EndInit releases the grid again.
            lock (this.gridLock)
            {
                //Update list
                this.penList.Clear();
                // The holder's table is locked while it is enumerated, so a change to it waits
                // until the copy is done.
                lock (PdaPenHolder.Instance.PdaPenHT.SyncRoot)
                {
                    // The hashtable yields pens in no set order, which is why the list is sorted
                    // right after the loop.
                    foreach (PdaPen pdaPen in PdaPenHolder.Instance.PdaPenHT.Values)
                    {
                        if (this.pdaPenIncludedInView(pdaPen, penGridViewFilter))
                        {
                            this.penList.Add(pdaPen);
                        }
                    }
                }
                //Sort the list
                this.penList.ApplySort(this.penList.SortProperty, this.penList.SortDirection);

                //Continue with the UI - as the EndInit will update it
                this.Invoke(new EndListInit(this.penList.EndInit));

                //Stop this 'cause the UI is updated by a call to 'checkGridStyle'
                this.penList.BeginInit();

                //Check grid-style
                this.Invoke(new updateGridRowStyleOnGrid(this.setGridStyle));

                //Continue with the UI
                this.Invoke(new EndListInit(this.penList.EndInit));
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pdaPen"></param>
        /// <param name="penGridViewFilter"></param>
        /// <returns></returns>
        private bool pdaPenIncludedInView(PdaPen pdaPen, PenGridViewFilter penGridViewFilter)
        {
            //use locals in order to perforrm fewer 'GetFast' operations
            var viewFilterConditionOne = penGridViewFilter.ConditionOne;
            // A pen is shown when it passes the two conditions joined by the combiner. A NotUsed
            // condition always passes. Any combiner other than And or Or returns false, which
            // hides every pen.
            var viewFilterConditionTwo = penGridViewFilter.ConditionTwo;

            bool conditionOne = this.pdaPenIncludedInCondition(viewFilterConditionOne, penGridViewFilter.ConditionOneViewFromValue, penGridViewFilter.ConditionOneViewToValue, pdaPen);
            bool conditionTwo = this.pdaPenIncludedInCondition(viewFilterConditionTwo, penGridViewFilter.ConditionTwoViewFromValue, penGridViewFilter.ConditionTwoViewToValue, pdaPen);

            if (penGridViewFilter.ViewFiltercombiner == PenViewFiltercombiner.And)
            {
                // With And, a NotUsed condition reduces the test to the other condition, and two
                // NotUsed conditions show every pen.
                if (conditionOne && conditionTwo)
                {
                    return true;
                }
            }
            else if (penGridViewFilter.ViewFiltercombiner == PenViewFiltercombiner.Or)
            {
                // With Or, a NotUsed condition must not count as a match, or every pen would be
                // shown. For example, with ConditionOne PenId 10 to 20 and ConditionTwo NotUsed,
                // pen 15 is shown and pen 25 is hidden.
                if (conditionOne && viewFilterConditionOne != PenViewFilterCondition.NotUsed)
                {
                    return true;
                }
                else if (conditionTwo && viewFilterConditionTwo != PenViewFilterCondition.NotUsed)
                {
                    return true;
                }
                else if (viewFilterConditionOne == PenViewFilterCondition.NotUsed && viewFilterConditionTwo == PenViewFilterCondition.NotUsed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="penViewFilterCondition"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="pdaPen"></param>
        /// <returns></returns>
        private bool pdaPenIncludedInCondition(PenViewFilterCondition penViewFilterCondition, 
                                                Int32 from, Int32 to, PdaPen pdaPen)
        {
            // Ranges are inclusive at both ends. For example, PenDay with from 5 and to 10 keeps a
            // pen with 10 pen days and drops one with 11. When from is larger than to, nothing
            // matches.
            switch (penViewFilterCondition)
            {
                case PenViewFilterCondition.NotUsed:

                    return true;

                // The default text box values of 0 and 0 match only a value of 0.
                case PenViewFilterCondition.PenId:

                    if (pdaPen.Id >= from && pdaPen.Id <= to)
                    {
                        return true;
                    }
                    break;

                case PenViewFilterCondition.SectionId:

                    if (pdaPen.Section_Id >= from && pdaPen.Section_Id <= to)
                    {
                        return true;
                    }
                    break;

                case PenViewFilterCondition.GroupId:

                    // GroupId filters on PdaGroup_Id, the value edited on the device, while
                    // SectionId filters on Section_Id.
                    if (pdaPen.PdaGroup_Id >= from && pdaPen.PdaGroup_Id <= to)
                    {
                        return true;
                    }
                    break;

                case PenViewFilterCondition.PdaPercentOfMaxDailyQuantity:

                    if (pdaPen.PercentOfMaxDailyQuantity >= from && pdaPen.PercentOfMaxDailyQuantity <= to)
                    {
                        return true;
                    }
                    break;

                case PenViewFilterCondition.PenDay:

                    if (pdaPen.PenDays >= from && pdaPen.PenDays <= to)
                    {
                        return true;
                    }
                    break;
            }
            // A condition value with no case here, such as one cast from a combo index of -1,
            // matches no pen.
            return false;
        }

        /// <summary>
        /// Get the actual rowindex in the grid where the Id = pdaPen.Id
        /// </summary>
        /// <param name="pdaPen"></param>
        /// <returns></returns>
        private int getRowIndexToPdaPen(PdaPen pdaPen)
        {
            // Scans the data rows from 1 and returns the first row whose Id matches, or -1. The
            // cost grows with the row count, which matters when setGridStyle falls back to this
            // search for many pens.
            for (int i = 1; i < this.lanrarexCustomGrid1.CustomGrid.Rows.Count; i++)
            {
                if ((int)this.lanrarexCustomGrid1.CustomGrid[i, "Id"] == pdaPen.Id)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Method that checks if the pen 
        /// </summary>
        /// <param name="pdaPen"></param>
        private void setPdaPenSynchronizedWithServer(PdaPen pdaPen)
        {
            // Compares each value edited on the device with its server counterpart. Any difference
            // clears PdaPenSynchronizedWithServer. This method never sets the flag to true, so
            // editing a value back to its old value leaves the pen grey. Names are compared by
            // content, because != on strings compares their text.
            if (pdaPen.PdaCurve_Id != pdaPen.Curve_Id
             || pdaPen.PdaDays != pdaPen.Days              
             || pdaPen.PdaDeviation != pdaPen.Deviation     
             || pdaPen.PdaDeviationDays != pdaPen.DeviationDays    
             || pdaPen.PdaDeviationPercent != pdaPen.DeviationPercent    
             || pdaPen.PdaFixedQuantity != pdaPen.FixedQuantity    
             || pdaPen.PdaGroup_Id != pdaPen.Group_Id     
             || pdaPen.PdaName != pdaPen.Name       
             || pdaPen.PdaNoOfPigs != pdaPen.NoOfPigs    
             || pdaPen.PdaNoOfSows != pdaPen.NoOfSows    
             || pdaPen.PercentOfMaxDailyQuantity != pdaPen.PercentOfMaxDailyQuantity 
             || pdaPen.PdaValveStatus != pdaPen.ValveStatus   
             || pdaPen.PdaWeight != pdaPen.Weight)
            {
                // A cleared flag makes setRowStyle colour the row grey, unless the last sync
                // failed.
                pdaPen.PdaPenSynchronizedWithServer = false;
            }
        }
        #endregion

        #region TabControlPenForm eventhandlers

        private void tabControlPenForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing tabs counts as user activity.
            PdaController_BW.Instance.UserActionPerformed();

            //Sync screen orientation
            if (this.tabControlPenForm.TabPages[tabControlPenForm.SelectedIndex] == this.tpPenGrid)
            {
                // Same orientation rule as ShowForm. Only the grid tab keeps the user's rotation.
                this.SetScreenRotation(this.currentScreenRotation, false);
            }
            else
            {
                this.SetScreenRotation(ScreenRotation.Portrait, false);
            }

            //Select tab
            if (this.tabControlPenForm.TabPages[tabControlPenForm.SelectedIndex] == this.tpDeadPigs)
            {
                //Check that the Pen exists on this Process Controller
                if (PdaPenHolder.Instance.PdaPenHT.ContainsKey((int)this.nupPenId.Value))
                {
                    // When the dead-pigs tab opens, it shows the chosen pen's current weight and
                    // limits the count to its current number of pigs. An id the holder does not
                    // know leaves the fields as they were.
                    this.txtAvgWeightOfDead.Text = ((PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nupPenId.Value]).PdaWeight.ToString();
                    // The limit comes from PdaNoOfPigs, the pig count held on the device.
                    this.nudNumberOfDeadPigs.Maximum = ((PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nupPenId.Value]).PdaNoOfPigs;
                }
            }
            else if (this.tabControlPenForm.TabPages[tabControlPenForm.SelectedIndex] == this.tpMovePigs)
            {
                //Check that the Pen exists on this Process Controller
                if (PdaPenHolder.Instance.PdaPenHT.ContainsKey((int)this.nudMovePigsFromPenId.Value))
                {
                    // When the move-pigs tab opens, it is filled from the source pen the same way
                    // nudMovePigsFromPenId_ValueChanged does.
                    PdaPen pdaPen = (PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nudMovePigsFromPenId.Value];

                    // The target PcId box is preset to the source pen's PcId. That box accepts
                    // only 1 to 150.
                    this.nudMovePigsToPcid.Value = pdaPen.PcId;
                    this.txtMovePigsAvgWeightOfMoved.Text = pdaPen.PdaWeight.ToString();
                    this.nudMovePigsNumberOfPigs.Maximum = pdaPen.PdaNoOfPigs;
                }
            }
        }
        #endregion

        #region TabPage_Filter eventhandlers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while initForm is true, because setting the combo boxes' DataSource during
            // construction raises this event.
            if (!this.initForm)
            {
                PdaController_BW.Instance.UserActionPerformed();

                // The filter is read from the holder, changed, and handed back through
                // UpdatePenGridViewFilter. The view is then rebuilt from the holder's filter.
                PenGridViewFilter penGridViewFilter = PenGridViewFilterHolder.Instance.PenGridViewFilter;
                if (sender == this.cbConditionOne)
                {
                    // The selected index is cast straight to the enum, which relies on the item
                    // order built in setLanguageOnGrid.
                    penGridViewFilter.ConditionOne = (PenViewFilterCondition)((ComboBox)sender).SelectedIndex;
                }
                else if (sender == this.cbConditionTwo)
                {
                    penGridViewFilter.ConditionTwo = (PenViewFilterCondition)((ComboBox)sender).SelectedIndex;

                }

                //Printable version of penGridViewFilter can be found in ToString function
                PenGridViewFilterHolder.Instance.UpdatePenGridViewFilter(penGridViewFilter);
                // Every change rebuilds the whole list from PdaPenHolder, not just the rows
                // affected.
                this.updatePdaPenView(PenGridViewFilterHolder.Instance.PenGridViewFilter);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbFilterCombiner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for the condition boxes, for the same reason.
            if (!this.initForm)
            {
                PdaController_BW.Instance.UserActionPerformed();

                PenGridViewFilter penGridViewFilter = PenGridViewFilterHolder.Instance.PenGridViewFilter;
                // Index 0 gives And and index 1 gives Or, following the list order set in
                // setLanguageOnGrid.
                penGridViewFilter.ViewFiltercombiner = (PenViewFiltercombiner)((ComboBox)sender).SelectedIndex;

                //Printable version of penGridViewFilter can be found in ToString function
                PenGridViewFilterHolder.Instance.UpdatePenGridViewFilter(penGridViewFilter);
                this.updatePdaPenView(PenGridViewFilterHolder.Instance.PenGridViewFilter);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConditionFromTo_Validated(object sender, EventArgs e)
        {
            // Runs after any of the four bound boxes loses focus, with no initForm check, and
            // applies the typed bound to the stored filter.
            PdaController_BW.Instance.UserActionPerformed();

            PenGridViewFilter penGridViewFilter = PenGridViewFilterHolder.Instance.PenGridViewFilter;
            TextBox textbox = (TextBox)sender;
            int bound;
            // Text that is no whole number, such as a letter or a lone minus, leaves the filter
            // as it was.
            if (textbox.Text.Trim().Length > 0 && !Int32.TryParse(textbox.Text.Trim(), out bound))
            {
                return;
            }
            // The sender decides which of the four bounds changes. Every branch parses the same
            // trimmed text that TryParse accepted above. For example, " 12 " becomes 12.
            if (textbox == this.txtConditionOneFrom)
            {
                // An empty box counts as 0. Any other text is an integer here. MaxLength 3 keeps
                // entries to three characters.
                if (textbox.Text.Trim().Length > 0)
                {
                    penGridViewFilter.ConditionOneViewFromValue = Convert.ToInt32(textbox.Text.Trim());
                }
                else
                {
                    penGridViewFilter.ConditionOneViewFromValue = 0;
                }
                
            }
            else if (textbox == this.txtConditionOneTo)
            {
                // Upper bound of condition one. An empty box gives 0 here too.
                if (textbox.Text.Trim().Length > 0)
                {
                    penGridViewFilter.ConditionOneViewToValue = Convert.ToInt32(textbox.Text.Trim());
                }
                else 
                {
                    penGridViewFilter.ConditionOneViewToValue = 0;
                }
            }
            else if (textbox == this.txtConditionTwoFrom)
            {
                // Lower bound of condition two. The same empty-means-0 rule applies.
                if (textbox.Text.Trim().Length > 0)
                {
                    penGridViewFilter.ConditionTwoViewFromValue = Convert.ToInt32(textbox.Text.Trim());
                }
                else
                {
                    penGridViewFilter.ConditionTwoViewFromValue = 0;
                }
            }
            else if (textbox == this.txtConditionTwoTo)
            {
                // Upper bound of condition two.
                if (textbox.Text.Trim().Length > 0)
                {
                    penGridViewFilter.ConditionTwoViewToValue = Convert.ToInt32(textbox.Text.Trim());
                }
                else
                {
                    penGridViewFilter.ConditionTwoViewToValue = 0;
                }
            }

            //Printable version of penGridViewFilter can be found in ToString function
            PenGridViewFilterHolder.Instance.UpdatePenGridViewFilter(penGridViewFilter);
            // The view is rebuilt even when the value did not change.
            this.updatePdaPenView(PenGridViewFilterHolder.Instance.PenGridViewFilter);
        }
        #endregion

        #region Move Pigs eventhandlers
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudMovePigsFromPenId_ValueChanged(object sender, EventArgs e)
        {
            // Choosing a source pen reports activity, then fills the target PcId, the weight and
            // the pig limit from that pen when the holder knows its id.
            PdaController_BW.Instance.UserActionPerformed();

            //Check that the Pen exists on this Process Controller
            if (PdaPenHolder.Instance.PdaPenHT.ContainsKey((int)this.nudMovePigsFromPenId.Value))
            {
                PdaPen pdaPen = (PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nudMovePigsFromPenId.Value];

                this.nudMovePigsToPcid.Value = pdaPen.PcId;
                this.txtMovePigsAvgWeightOfMoved.Text = pdaPen.PdaWeight.ToString();
                // The count cannot exceed the source pen's current number of pigs.
                this.nudMovePigsNumberOfPigs.Maximum = pdaPen.PdaNoOfPigs;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegisterMovedPigs_Click(object sender, EventArgs e)
        {
            // Builds a pen log entry for moved pigs from the tab's inputs and hands it to the
            // controller.
            PdaController_BW.Instance.UserActionPerformed();

            PdaPenlog pdaPenLog = new PdaPenlog();
            pdaPenLog.PenId = (int)this.nudMovePigsFromPenId.Value;
            pdaPenLog.NoOfMoved = (int)this.nudMovePigsNumberOfPigs.Value;

            if (this.txtMovePigsAvgWeightOfMoved.Text.Trim().Length > 0)
            {
                // A comma becomes a dot before an invariant-culture parse, so "72,5" and "72.5"
                // both give 72.5. This also covers a prefilled weight written with a comma decimal
                // separator. An empty box leaves AvgWeightOfMoved unset.
                pdaPenLog.AvgWeightOfMoved = Convert.ToDouble(this.txtMovePigsAvgWeightOfMoved.Text.Trim().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            }

            // The source node is always the logged-on process controller. The target node comes
            // from the PcId box.
            pdaPenLog.MovedFromNodeId = PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId;
            pdaPenLog.MovedToId = (int)this.nudMovePigsToPenId.Value;
            pdaPenLog.MovedToNodeId = (int)this.nudMovePigsToPcid.Value;

            // On success, the count returns to 1 and the weight is cleared, while both pen ids
            // stay. On failure, every input is kept so the user can try again.
            if (PdaController_BW.Instance.HandlePdaPenlog(pdaPenLog))
            {
                //Running OK
                this.nudMovePigsNumberOfPigs.Value = 1;
                this.txtMovePigsAvgWeightOfMoved.Text = "";

                MessageBox.Show(
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.RegisterMovedPigsSucceeded.ToString()),
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.OperationSucceeded.ToString()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show(
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.RegisterMovedPigsFailed.ToString()),
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.OperationFailed.ToString()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Dead Pigs eventhandlers
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nupPenId_ValueChanged(object sender, EventArgs e)
        {
            // Choosing a pen on the dead-pigs tab prefills its weight and caps the count at its
            // pig number, as the tab-change handler does.
            PdaController_BW.Instance.UserActionPerformed();

            //Check that the Pen exists on this Process Controller
            if (PdaPenHolder.Instance.PdaPenHT.ContainsKey((int)this.nupPenId.Value))
            {
                this.txtAvgWeightOfDead.Text = ((PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nupPenId.Value]).PdaWeight.ToString();
                this.nudNumberOfDeadPigs.Maximum = ((PdaPen)PdaPenHolder.Instance.PdaPenHT[(int)this.nupPenId.Value]).PdaNoOfPigs;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRegisterDeadPigs_Click(object sender, EventArgs e)
        {
            // Builds a log entry for dead pigs. It carries no target pen or node, only the source
            // node of the logged-on controller.
            PdaController_BW.Instance.UserActionPerformed();

            PdaPenlog pdaPenLog = new PdaPenlog();
            pdaPenLog.PenId = (int)this.nupPenId.Value;
            pdaPenLog.NoOfDead = (int)this.nudNumberOfDeadPigs.Value;

            if (this.txtAvgWeightOfDead.Text.Trim().Length > 0)
            {
                // The same comma-to-dot invariant parse as for moved pigs. An empty box leaves
                // AvgWeightOfDead unset.
                pdaPenLog.AvgWeightOfDead = Convert.ToDouble(this.txtAvgWeightOfDead.Text.Trim().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            }

            pdaPenLog.MovedFromNodeId = PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId;

            // On success, the count returns to 1 and the weight is cleared, while the pen id
            // stays. On failure, the inputs are kept.
            if (PdaController_BW.Instance.HandlePdaPenlog(pdaPenLog))
            {
                //Running OK
                this.nudNumberOfDeadPigs.Value = 1;
                this.txtAvgWeightOfDead.Text = "";

                MessageBox.Show(
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.RegisterDeadPigsSucceeded.ToString()),
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.OperationSucceeded.ToString()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show(
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.RegisterDeadPigsFailed.ToString()),
                    this.translateEnumEntry("ClientLanguageEnum", ClientLanguageEnum.OperationFailed.ToString()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Setting TextBox value eventhandlers
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_GotFocus(object sender, EventArgs e)
        {
            // Any text box wired to this handler opens the on-screen keyboard when it gets focus.
            this.keyboard.Enabled = true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_LostFocus(object sender, EventArgs e)
        {
            // The keyboard closes again when the box loses focus.
            this.keyboard.Enabled = false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAsDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only a decimal number be typed: digits, one decimal separator, backspace and
            // Enter.
            PdaController_BW.Instance.UserActionPerformed();

            if (e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3'
                || e.KeyChar == '4' || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7'
                || e.KeyChar == '8' || e.KeyChar == '9')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                // A separator is refused when the text already holds one, or when the box is empty
                // or holds only spaces. For example, "72" plus ',' is accepted, while "72,5" plus
                // '.' splits into two parts and is refused. The check looks at the whole text, not
                // at the caret position.
                if (((TextBox)sender).Text.Split(new char[] { ',', '.' }).Length > 1 || ((TextBox)sender).Text.Trim().Length == 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == 8)
            {
                //BackSpace OK
                e.Handled = false;
            }
            else if (e.KeyChar == '\r')
            {
                // Enter hides the keyboard. e.Handled stays false, so the box still receives the
                // key.
                this.keyboard.Enabled = false;
            }
            else
            {
                // Every other character is swallowed.
                e.Handled = true;
            }
        }
        #endregion

        #region Screen Ratation
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //button used to set a landscape or a portrait screen orientation
        private void btnRotateScreen_Click(object sender, EventArgs e)
        {
            // Toggles between portrait and landscape, and records the new choice by passing true.
            PdaController_BW.Instance.UserActionPerformed();

            if (this.currentScreenRotation == ScreenRotation.Portrait)
            {
                this.SetScreenRotation(ScreenRotation.Landscape, true);
            }
            else if (this.currentScreenRotation == ScreenRotation.Landscape)
            {
                this.SetScreenRotation(ScreenRotation.Portrait, true);
            }
        }

        /// <summary>
        /// The following method is used to actually set the screen orientation
        /// by using the ScreenOrientation library
        /// </summary>
        /// <param name="screenRotation"></param>
        /// <param name="setAsCurrentScreenRotation"></param>
        private void SetScreenRotation(ScreenRotation screenRotation, bool setAsCurrentScreenRotation)
        {
            // Some of these values may not be correct on some devices.
            // Please refer to your device's documentation for values.
            // Set parameters according to landscape or portrait mode.
            if (screenRotation == ScreenRotation.Portrait)
            {
                //Convert to portrait
                this.tabControlPenForm.SuspendLayout();
                // The tab control, its four pages and the form are suspended, so the size and
                // position changes below are applied together when layout resumes.
                this.tpPenGrid.SuspendLayout();
                this.tpFilter.SuspendLayout();
                this.tpDeadPigs.SuspendLayout();
                this.tpMovePigs.SuspendLayout();
                this.SuspendLayout();

                //Change the mode.
                this.screenMode.ChangeMode(0);

                //Set current flag
                if (setAsCurrentScreenRotation)
                {   
                    // Only the rotate button passes true. ShowForm, HideForm and tab changes pass
                    // false, so forcing portrait does not erase the user's choice.
                    this.currentScreenRotation = ScreenRotation.Portrait;
                }

                //PenForm
                this.Size = new Size(480, 536);

                //Networkstatus
                this.pbNetworkStatus.Location = new Point(445, 455);

                //Grid
                this.lanrarexCustomGrid1.Location = new Point(0, 0);
                // The portrait sizes and positions are the same values InitializeComponent sets at
                // design time.
                this.lanrarexCustomGrid1.Size = new Size(480, 372);

                //Tabbar
                this.tabControlPenForm.Location = new System.Drawing.Point(0, 0);
                this.tabControlPenForm.Size = new System.Drawing.Size(480, 536);

                //Button
                this.btnRotateScreen.Location = new System.Drawing.Point(139, 410);

                // ResumeLayout(false) re-enables layout without forcing a layout pass right away.
                this.tabControlPenForm.ResumeLayout(false);
                this.tpPenGrid.ResumeLayout(false);
                this.tpFilter.ResumeLayout(false);
                this.tpDeadPigs.ResumeLayout(false);
                this.tpMovePigs.ResumeLayout(false);
                this.ResumeLayout(false);
            }
            else if (screenRotation == ScreenRotation.Landscape)
            {
                //Convert to landscape
                this.tabControlPenForm.SuspendLayout();
                // Same suspend sequence as the portrait branch. A ScreenRotation value other than
                // these two does nothing.
                this.tpPenGrid.SuspendLayout();
                this.tpFilter.SuspendLayout();
                this.tpDeadPigs.SuspendLayout();
                this.tpMovePigs.SuspendLayout();
                this.SuspendLayout();

                //Change the mode passing in 90 or 270
                this.screenMode.ChangeMode(90);

                //Set current flag
                if (setAsCurrentScreenRotation)
                {
                    // Recorded only when requested, as in the portrait branch.
                    this.currentScreenRotation = ScreenRotation.Landscape;
                }

                //PenForm
                this.Size = new Size(674, 376);

                //Networkstatus
                this.pbNetworkStatus.Location = new Point(600, 295);

                //Grid
                this.lanrarexCustomGrid1.Location = new Point(0, 0);
                // The landscape sizes and positions are set only here. The designer code holds the
                // portrait values.
                this.lanrarexCustomGrid1.Size = new Size(640, 245);

                //Tabbar
                this.tabControlPenForm.Location = new System.Drawing.Point(0, 0);
                this.tabControlPenForm.Size = new System.Drawing.Size(657, 376);

                //Button
                this.btnRotateScreen.Location = new System.Drawing.Point(239, 270);

                // Resumed in the same order as the portrait branch.
                this.tabControlPenForm.ResumeLayout(false);
                this.tpPenGrid.ResumeLayout(false);
                this.tpFilter.ResumeLayout(false);
                this.tpDeadPigs.ResumeLayout(false);
                this.tpMovePigs.ResumeLayout(false);
                this.ResumeLayout(false);
            }
        }
        #endregion Screen Ratation

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        {
            // Passes the new status straight to setNetworkStatusIcon.
            this.setNetworkStatusIcon(eventArgs.NewNetworkStatus);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userActionPerformed(object sender, EventArgs e)
        {
            // Shared ValueChanged handler for the number boxes that have no other work to do. It
            // only reports user activity.
            PdaController_BW.Instance.UserActionPerformed();
        }
        #endregion Methods

        #region Attributes
        /// <summary>
        /// 
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 
        /// </summary>
        private InputPanel keyboard;

        /// <summary>
        /// Used to render the gridcontent
        /// </summary>
        private CustomGrid.LanrarexCustomGrid lanrarexCustomGrid1;

        //Filter
        private System.Windows.Forms.ComboBox cbConditionOne;
        /// <summary>
        /// Filter tab controls. Condition one sits in panel1 and condition two in panel2, with
        /// cbFilterCombiner between them. The four text boxes accept at most three characters each.
        /// </summary>
        private System.Windows.Forms.Label lblFromId;
        private System.Windows.Forms.Label lblToId;
        private System.Windows.Forms.TextBox txtConditionOneFrom;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.TextBox txtConditionOneTo;
        private System.Windows.Forms.TabControl tabControlPenForm;
        private System.Windows.Forms.TabPage tpPenGrid;
        private System.Windows.Forms.TabPage tpFilter;
        private System.Windows.Forms.ComboBox cbConditionTwo;
        private System.Windows.Forms.TextBox txtConditionTwoTo;
        private System.Windows.Forms.Label lblFromId2;
        private System.Windows.Forms.TextBox txtConditionTwoFrom;
        private System.Windows.Forms.Label lblToId2;
        private System.Windows.Forms.ComboBox cbFilterCombiner;
        //DeadPigs
        private System.Windows.Forms.TabPage tpDeadPigs;
        private System.Windows.Forms.Label lblDeadPigsTitle;
        /// <summary>
        /// Pen id on the dead-pigs tab, limited to 1 to 999. Its ValueChanged event prefills the
        /// weight and the count limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nupPenId;
        //MovePigs
        private System.Windows.Forms.TabPage tpMovePigs;
        /// <summary>
        /// lblDeadPigsPenId through txtAvgWeightOfDead belong to tpDeadPigs, as InitializeComponent
        /// adds them there. The move-pigs controls start at btnRegisterMovedPigs.
        /// </summary>
        private System.Windows.Forms.Label lblDeadPigsPenId;
        private System.Windows.Forms.NumericUpDown nudNumberOfDeadPigs;
        private System.Windows.Forms.Label lblAvgWeightOfDead;
        private System.Windows.Forms.Label lblNumberOfDeadPigs;
        private System.Windows.Forms.Button BtnRegisterDeadPigs;
        private System.Windows.Forms.TextBox txtAvgWeightOfDead;
        private System.Windows.Forms.Button btnRegisterMovedPigs;
        private System.Windows.Forms.TextBox txtMovePigsAvgWeightOfMoved;
        private System.Windows.Forms.NumericUpDown nudMovePigsNumberOfPigs;
        private System.Windows.Forms.Label lblAvgWeightOfMoved;
        private System.Windows.Forms.Label lblNumberOfMovedPigs;
        private System.Windows.Forms.Label lblMovedPigsFromPenId;
        private System.Windows.Forms.Label lblMovePigsTitle;
        /// <summary>
        /// Source pen on the move-pigs tab. Changing it refills the target PcId, the weight and the
        /// pig limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMovePigsFromPenId;
        private System.Windows.Forms.Label lblPcId;
        /// <summary>
        /// Target PcId, limited to 1 to 150, unlike the pen id boxes, which go up to 999.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMovePigsToPcid;
        private System.Windows.Forms.Label lblMovedPigsToPenId;
        private System.Windows.Forms.NumericUpDown nudMovePigsToPenId;
        /// <summary>
        /// Shown only on the grid tab. SetScreenRotation moves it between its portrait and
        /// landscape positions.
        /// </summary>
        private System.Windows.Forms.Button btnRotateScreen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// 
        /// </summary>
        private CellStyle cellStyleUpdated;

        /// <summary>
        /// 
        /// </summary>
        private CellStyle cellStyleNormal;

        /// <summary>
        /// 
        /// </summary>
        private CellStyle cellStyleError;

        //28/02-07 Being unable to edit a cell (when hitting enter key) resulted in a sync and 'touch' the row to be able
        //         to edit it once more... the solution is to disable the enter-key when editing a valueplus a change in
        //         the eventhandler 'lanrarexCustomGrid1_CustomGrid_AfterDataRefresh' and 'Instance_PensUpdatedEventHandler'
        //         lanrarexCustomGrid1_CustomGrid_AfterDataRefresh, so the 'Touch-temporary-fix' from the 26/02 is removed...
        private bool editingCell = false;
        
        //The screen orientation
        private ScreenRotation currentScreenRotation = ScreenRotation.Portrait;
        
        //The old value of a grid cell that are beeing edited
        private Object oldGridValue;

        //To avoid problems with checkGridStyle when formatting the grid we flag the an UI-collect is neede when function 'ShowForm' is invoked
        private Boolean checkGridStyleOnNextView = false;


        //Helper to rotate current screen
        private ScreenOrientation.ScreenMode screenMode = new ScreenOrientation.ScreenMode();

        /// <summary>
        /// Stays true until the constructor's last step. While it is true, the filter combo box
        /// handlers do nothing, so setting their DataSource during construction does not rebuild
        /// the filter.
        /// </summary>
        private bool initForm = true;
        #endregion Attributes

        /// <summary>
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.lanrarexCustomGrid1 = new CustomGrid.LanrarexCustomGrid();
            this.cbConditionOne = new System.Windows.Forms.ComboBox();
            this.lblFromId = new System.Windows.Forms.Label();
            this.lblToId = new System.Windows.Forms.Label();
            this.txtConditionOneFrom = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.txtConditionOneTo = new System.Windows.Forms.TextBox();
            this.tabControlPenForm = new System.Windows.Forms.TabControl();
            this.tpPenGrid = new System.Windows.Forms.TabPage();
            this.btnRotateScreen = new System.Windows.Forms.Button();
            this.tpFilter = new System.Windows.Forms.TabPage();
            this.cbFilterCombiner = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblToId2 = new System.Windows.Forms.Label();
            this.cbConditionTwo = new System.Windows.Forms.ComboBox();
            this.txtConditionTwoFrom = new System.Windows.Forms.TextBox();
            this.txtConditionTwoTo = new System.Windows.Forms.TextBox();
            this.lblFromId2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tpDeadPigs = new System.Windows.Forms.TabPage();
            this.BtnRegisterDeadPigs = new System.Windows.Forms.Button();
            this.txtAvgWeightOfDead = new System.Windows.Forms.TextBox();
            this.nudNumberOfDeadPigs = new System.Windows.Forms.NumericUpDown();
            this.lblAvgWeightOfDead = new System.Windows.Forms.Label();
            this.lblNumberOfDeadPigs = new System.Windows.Forms.Label();
            this.lblDeadPigsPenId = new System.Windows.Forms.Label();
            this.lblDeadPigsTitle = new System.Windows.Forms.Label();
            this.nupPenId = new System.Windows.Forms.NumericUpDown();
            this.tpMovePigs = new System.Windows.Forms.TabPage();
            this.lblPcId = new System.Windows.Forms.Label();
            this.nudMovePigsToPcid = new System.Windows.Forms.NumericUpDown();
            this.lblMovedPigsToPenId = new System.Windows.Forms.Label();
            this.nudMovePigsToPenId = new System.Windows.Forms.NumericUpDown();
            this.btnRegisterMovedPigs = new System.Windows.Forms.Button();
            this.txtMovePigsAvgWeightOfMoved = new System.Windows.Forms.TextBox();
            this.nudMovePigsNumberOfPigs = new System.Windows.Forms.NumericUpDown();
            this.lblAvgWeightOfMoved = new System.Windows.Forms.Label();
            this.lblNumberOfMovedPigs = new System.Windows.Forms.Label();
            this.lblMovedPigsFromPenId = new System.Windows.Forms.Label();
            this.lblMovePigsTitle = new System.Windows.Forms.Label();
            this.nudMovePigsFromPenId = new System.Windows.Forms.NumericUpDown();
            this.tabControlPenForm.SuspendLayout();
            this.tpPenGrid.SuspendLayout();
            this.tpFilter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpDeadPigs.SuspendLayout();
            this.tpMovePigs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lanrarexCustomGrid1
            // 
            this.lanrarexCustomGrid1.Location = new System.Drawing.Point(0, 0);
            this.lanrarexCustomGrid1.Name = "lanrarexCustomGrid1";
            this.lanrarexCustomGrid1.Size = new System.Drawing.Size(480, 372);
            this.lanrarexCustomGrid1.TabIndex = 1;
            // 
            // cbConditionOne
            // 
            this.cbConditionOne.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbConditionOne.Location = new System.Drawing.Point(15, 10);
            this.cbConditionOne.Name = "cbConditionOne";
            this.cbConditionOne.Size = new System.Drawing.Size(195, 35);
            this.cbConditionOne.TabIndex = 2;
            this.cbConditionOne.SelectedIndexChanged += new System.EventHandler(this.cbCondition_SelectedIndexChanged);
            // 
            // lblFromId
            // 
            this.lblFromId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFromId.Location = new System.Drawing.Point(15, 55);
            this.lblFromId.Name = "lblFromId";
            this.lblFromId.Size = new System.Drawing.Size(195, 30);
            this.lblFromId.Tag = "lblFromId";
            this.lblFromId.Text = "From";
            // 
            // lblToId
            // 
            this.lblToId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblToId.Location = new System.Drawing.Point(15, 100);
            this.lblToId.Name = "lblToId";
            this.lblToId.Size = new System.Drawing.Size(195, 29);
            this.lblToId.Tag = "lblToId";
            this.lblToId.Text = "To";
            // 
            // txtConditionOneFrom
            // 
            this.txtConditionOneFrom.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtConditionOneFrom.Location = new System.Drawing.Point(246, 49);
            this.txtConditionOneFrom.MaxLength = 3;
            this.txtConditionOneFrom.Name = "txtConditionOneFrom";
            this.txtConditionOneFrom.Size = new System.Drawing.Size(52, 35);
            this.txtConditionOneFrom.TabIndex = 6;
            this.txtConditionOneFrom.Text = "0";
            this.txtConditionOneFrom.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtConditionOneFrom.Validated += new System.EventHandler(this.txtConditionFromTo_Validated);
            this.txtConditionOneFrom.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // txtConditionOneTo
            // 
            this.txtConditionOneTo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtConditionOneTo.Location = new System.Drawing.Point(246, 94);
            this.txtConditionOneTo.MaxLength = 3;
            this.txtConditionOneTo.Name = "txtConditionOneTo";
            this.txtConditionOneTo.Size = new System.Drawing.Size(52, 35);
            this.txtConditionOneTo.TabIndex = 7;
            this.txtConditionOneTo.Text = "0";
            this.txtConditionOneTo.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtConditionOneTo.Validated += new System.EventHandler(this.txtConditionFromTo_Validated);
            this.txtConditionOneTo.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // tabControlPenForm
            // 
            this.tabControlPenForm.Controls.Add(this.tpPenGrid);
            this.tabControlPenForm.Controls.Add(this.tpFilter);
            this.tabControlPenForm.Controls.Add(this.tpDeadPigs);
            this.tabControlPenForm.Controls.Add(this.tpMovePigs);
            this.tabControlPenForm.Location = new System.Drawing.Point(0, 0);
            this.tabControlPenForm.Name = "tabControlPenForm";
            this.tabControlPenForm.SelectedIndex = 0;
            this.tabControlPenForm.Size = new System.Drawing.Size(480, 536);
            this.tabControlPenForm.TabIndex = 10;
            this.tabControlPenForm.SelectedIndexChanged += new System.EventHandler(this.tabControlPenForm_SelectedIndexChanged);
            // 
            // tpPenGrid
            // 
            this.tpPenGrid.Controls.Add(this.btnRotateScreen);
            this.tpPenGrid.Controls.Add(this.lanrarexCustomGrid1);
            this.tpPenGrid.Location = new System.Drawing.Point(0, 0);
            this.tpPenGrid.Name = "tpPenGrid";
            this.tpPenGrid.Size = new System.Drawing.Size(480, 492);
            this.tpPenGrid.Tag = "tpPenGrid";
            this.tpPenGrid.Text = "Pengrid";
            // 
            // btnRotateScreen
            // 
            this.btnRotateScreen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnRotateScreen.Location = new System.Drawing.Point(139, 410);
            this.btnRotateScreen.Name = "btnRotateScreen";
            this.btnRotateScreen.Size = new System.Drawing.Size(190, 50);
            this.btnRotateScreen.TabIndex = 2;
            this.btnRotateScreen.Text = "Rotate Screen";
            this.btnRotateScreen.Click += new System.EventHandler(this.btnRotateScreen_Click);
            // 
            // tpFilter
            // 
            this.tpFilter.Controls.Add(this.cbFilterCombiner);
            this.tpFilter.Controls.Add(this.panel2);
            this.tpFilter.Controls.Add(this.panel1);
            this.tpFilter.Location = new System.Drawing.Point(0, 0);
            this.tpFilter.Name = "tpFilter";
            this.tpFilter.Size = new System.Drawing.Size(472, 498);
            this.tpFilter.Tag = "tpFilter";
            this.tpFilter.Text = "Filter";
            // 
            // cbFilterCombiner
            // 
            this.cbFilterCombiner.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbFilterCombiner.Location = new System.Drawing.Point(7, 163);
            this.cbFilterCombiner.Name = "cbFilterCombiner";
            this.cbFilterCombiner.Size = new System.Drawing.Size(209, 35);
            this.cbFilterCombiner.TabIndex = 10;
            this.cbFilterCombiner.SelectedIndexChanged += new System.EventHandler(this.cbFilterCombiner_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.lblToId2);
            this.panel2.Controls.Add(this.cbConditionTwo);
            this.panel2.Controls.Add(this.txtConditionTwoFrom);
            this.panel2.Controls.Add(this.txtConditionTwoTo);
            this.panel2.Controls.Add(this.lblFromId2);
            this.panel2.Location = new System.Drawing.Point(7, 209);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 145);
            // 
            // lblToId2
            // 
            this.lblToId2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblToId2.Location = new System.Drawing.Point(15, 100);
            this.lblToId2.Name = "lblToId2";
            this.lblToId2.Size = new System.Drawing.Size(195, 30);
            this.lblToId2.Tag = "lblToId";
            this.lblToId2.Text = "To";
            // 
            // cbConditionTwo
            // 
            this.cbConditionTwo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbConditionTwo.Location = new System.Drawing.Point(15, 10);
            this.cbConditionTwo.Name = "cbConditionTwo";
            this.cbConditionTwo.Size = new System.Drawing.Size(195, 35);
            this.cbConditionTwo.TabIndex = 13;
            this.cbConditionTwo.SelectedIndexChanged += new System.EventHandler(this.cbCondition_SelectedIndexChanged);
            // 
            // txtConditionTwoFrom
            // 
            this.txtConditionTwoFrom.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtConditionTwoFrom.Location = new System.Drawing.Point(246, 50);
            this.txtConditionTwoFrom.MaxLength = 3;
            this.txtConditionTwoFrom.Name = "txtConditionTwoFrom";
            this.txtConditionTwoFrom.Size = new System.Drawing.Size(52, 35);
            this.txtConditionTwoFrom.TabIndex = 14;
            this.txtConditionTwoFrom.Text = "0";
            this.txtConditionTwoFrom.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtConditionTwoFrom.Validated += new System.EventHandler(this.txtConditionFromTo_Validated);
            this.txtConditionTwoFrom.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // txtConditionTwoTo
            // 
            this.txtConditionTwoTo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtConditionTwoTo.Location = new System.Drawing.Point(246, 95);
            this.txtConditionTwoTo.MaxLength = 3;
            this.txtConditionTwoTo.Name = "txtConditionTwoTo";
            this.txtConditionTwoTo.Size = new System.Drawing.Size(52, 35);
            this.txtConditionTwoTo.TabIndex = 15;
            this.txtConditionTwoTo.Text = "0";
            this.txtConditionTwoTo.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtConditionTwoTo.Validated += new System.EventHandler(this.txtConditionFromTo_Validated);
            this.txtConditionTwoTo.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // lblFromId2
            // 
            this.lblFromId2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFromId2.Location = new System.Drawing.Point(15, 55);
            this.lblFromId2.Name = "lblFromId2";
            this.lblFromId2.Size = new System.Drawing.Size(195, 30);
            this.lblFromId2.Tag = "lblFromId";
            this.lblFromId2.Text = "From";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.cbConditionOne);
            this.panel1.Controls.Add(this.lblFromId);
            this.panel1.Controls.Add(this.lblToId);
            this.panel1.Controls.Add(this.txtConditionOneFrom);
            this.panel1.Controls.Add(this.txtConditionOneTo);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 145);
            // 
            // tpDeadPigs
            // 
            this.tpDeadPigs.Controls.Add(this.BtnRegisterDeadPigs);
            this.tpDeadPigs.Controls.Add(this.txtAvgWeightOfDead);
            this.tpDeadPigs.Controls.Add(this.nudNumberOfDeadPigs);
            this.tpDeadPigs.Controls.Add(this.lblAvgWeightOfDead);
            this.tpDeadPigs.Controls.Add(this.lblNumberOfDeadPigs);
            this.tpDeadPigs.Controls.Add(this.lblDeadPigsPenId);
            this.tpDeadPigs.Controls.Add(this.lblDeadPigsTitle);
            this.tpDeadPigs.Controls.Add(this.nupPenId);
            this.tpDeadPigs.Location = new System.Drawing.Point(0, 0);
            this.tpDeadPigs.Name = "tpDeadPigs";
            this.tpDeadPigs.Size = new System.Drawing.Size(472, 498);
            this.tpDeadPigs.Tag = "tpDeadPigs";
            this.tpDeadPigs.Text = "Dead pigs";
            // 
            // BtnRegisterDeadPigs
            // 
            this.BtnRegisterDeadPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.BtnRegisterDeadPigs.Location = new System.Drawing.Point(341, 221);
            this.BtnRegisterDeadPigs.Name = "BtnRegisterDeadPigs";
            this.BtnRegisterDeadPigs.Size = new System.Drawing.Size(100, 50);
            this.BtnRegisterDeadPigs.TabIndex = 11;
            this.BtnRegisterDeadPigs.Text = "Ok";
            this.BtnRegisterDeadPigs.Click += new System.EventHandler(this.BtnRegisterDeadPigs_Click);
            // 
            // txtAvgWeightOfDead
            // 
            this.txtAvgWeightOfDead.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAvgWeightOfDead.Location = new System.Drawing.Point(325, 160);
            this.txtAvgWeightOfDead.Name = "txtAvgWeightOfDead";
            this.txtAvgWeightOfDead.Size = new System.Drawing.Size(116, 35);
            this.txtAvgWeightOfDead.TabIndex = 10;
            this.txtAvgWeightOfDead.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtAvgWeightOfDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAsDouble_KeyPress);
            this.txtAvgWeightOfDead.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // nudNumberOfDeadPigs
            // 
            this.nudNumberOfDeadPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nudNumberOfDeadPigs.Location = new System.Drawing.Point(325, 110);
            this.nudNumberOfDeadPigs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudNumberOfDeadPigs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumberOfDeadPigs.Name = "nudNumberOfDeadPigs";
            this.nudNumberOfDeadPigs.Size = new System.Drawing.Size(116, 30);
            this.nudNumberOfDeadPigs.TabIndex = 9;
            this.nudNumberOfDeadPigs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumberOfDeadPigs.ValueChanged += new System.EventHandler(this.userActionPerformed);
            // 
            // lblAvgWeightOfDead
            // 
            this.lblAvgWeightOfDead.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAvgWeightOfDead.Location = new System.Drawing.Point(15, 160);
            this.lblAvgWeightOfDead.Name = "lblAvgWeightOfDead";
            this.lblAvgWeightOfDead.Size = new System.Drawing.Size(251, 64);
            this.lblAvgWeightOfDead.Text = "AvgWeightOfDead";
            // 
            // lblNumberOfDeadPigs
            // 
            this.lblNumberOfDeadPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfDeadPigs.Location = new System.Drawing.Point(15, 110);
            this.lblNumberOfDeadPigs.Name = "lblNumberOfDeadPigs";
            this.lblNumberOfDeadPigs.Size = new System.Drawing.Size(251, 30);
            this.lblNumberOfDeadPigs.Text = "Number of dead pigs";
            // 
            // lblDeadPigsPenId
            // 
            this.lblDeadPigsPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDeadPigsPenId.Location = new System.Drawing.Point(15, 60);
            this.lblDeadPigsPenId.Name = "lblDeadPigsPenId";
            this.lblDeadPigsPenId.Size = new System.Drawing.Size(251, 30);
            this.lblDeadPigsPenId.Tag = "lblPenId";
            this.lblDeadPigsPenId.Text = "Pen id";
            // 
            // lblDeadPigsTitle
            // 
            this.lblDeadPigsTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeadPigsTitle.Location = new System.Drawing.Point(0, 4);
            this.lblDeadPigsTitle.Name = "lblDeadPigsTitle";
            this.lblDeadPigsTitle.Size = new System.Drawing.Size(480, 42);
            this.lblDeadPigsTitle.Text = "Register dead pigs";
            this.lblDeadPigsTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nupPenId
            // 
            this.nupPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nupPenId.Location = new System.Drawing.Point(325, 60);
            this.nupPenId.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nupPenId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupPenId.Name = "nupPenId";
            this.nupPenId.Size = new System.Drawing.Size(116, 30);
            this.nupPenId.TabIndex = 0;
            this.nupPenId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupPenId.ValueChanged += new System.EventHandler(this.nupPenId_ValueChanged);
            // 
            // tpMovePigs
            // 
            this.tpMovePigs.Controls.Add(this.lblPcId);
            this.tpMovePigs.Controls.Add(this.nudMovePigsToPcid);
            this.tpMovePigs.Controls.Add(this.lblMovedPigsToPenId);
            this.tpMovePigs.Controls.Add(this.nudMovePigsToPenId);
            this.tpMovePigs.Controls.Add(this.btnRegisterMovedPigs);
            this.tpMovePigs.Controls.Add(this.txtMovePigsAvgWeightOfMoved);
            this.tpMovePigs.Controls.Add(this.nudMovePigsNumberOfPigs);
            this.tpMovePigs.Controls.Add(this.lblAvgWeightOfMoved);
            this.tpMovePigs.Controls.Add(this.lblNumberOfMovedPigs);
            this.tpMovePigs.Controls.Add(this.lblMovedPigsFromPenId);
            this.tpMovePigs.Controls.Add(this.lblMovePigsTitle);
            this.tpMovePigs.Controls.Add(this.nudMovePigsFromPenId);
            this.tpMovePigs.Location = new System.Drawing.Point(0, 0);
            this.tpMovePigs.Name = "tpMovePigs";
            this.tpMovePigs.Size = new System.Drawing.Size(472, 498);
            this.tpMovePigs.Tag = "tpMovePigs";
            this.tpMovePigs.Text = "Move pigs";
            // 
            // lblPcId
            // 
            this.lblPcId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPcId.Location = new System.Drawing.Point(15, 210);
            this.lblPcId.Name = "lblPcId";
            this.lblPcId.Size = new System.Drawing.Size(251, 30);
            this.lblPcId.Tag = "";
            this.lblPcId.Text = "PcId";
            // 
            // nudMovePigsToPcid
            // 
            this.nudMovePigsToPcid.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nudMovePigsToPcid.Location = new System.Drawing.Point(325, 210);
            this.nudMovePigsToPcid.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nudMovePigsToPcid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsToPcid.Name = "nudMovePigsToPcid";
            this.nudMovePigsToPcid.Size = new System.Drawing.Size(116, 30);
            this.nudMovePigsToPcid.TabIndex = 28;
            this.nudMovePigsToPcid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsToPcid.ValueChanged += new System.EventHandler(this.userActionPerformed);
            // 
            // lblMovedPigsToPenId
            // 
            this.lblMovedPigsToPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMovedPigsToPenId.Location = new System.Drawing.Point(15, 160);
            this.lblMovedPigsToPenId.Name = "lblMovedPigsToPenId";
            this.lblMovedPigsToPenId.Size = new System.Drawing.Size(251, 30);
            this.lblMovedPigsToPenId.Tag = "";
            this.lblMovedPigsToPenId.Text = "To Pen id";
            // 
            // nudMovePigsToPenId
            // 
            this.nudMovePigsToPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nudMovePigsToPenId.Location = new System.Drawing.Point(325, 160);
            this.nudMovePigsToPenId.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudMovePigsToPenId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsToPenId.Name = "nudMovePigsToPenId";
            this.nudMovePigsToPenId.Size = new System.Drawing.Size(116, 30);
            this.nudMovePigsToPenId.TabIndex = 25;
            this.nudMovePigsToPenId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsToPenId.ValueChanged += new System.EventHandler(this.userActionPerformed);
            // 
            // btnRegisterMovedPigs
            // 
            this.btnRegisterMovedPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnRegisterMovedPigs.Location = new System.Drawing.Point(341, 321);
            this.btnRegisterMovedPigs.Name = "btnRegisterMovedPigs";
            this.btnRegisterMovedPigs.Size = new System.Drawing.Size(100, 50);
            this.btnRegisterMovedPigs.TabIndex = 19;
            this.btnRegisterMovedPigs.Text = "Ok";
            this.btnRegisterMovedPigs.Click += new System.EventHandler(this.btnRegisterMovedPigs_Click);
            // 
            // txtMovePigsAvgWeightOfMoved
            // 
            this.txtMovePigsAvgWeightOfMoved.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMovePigsAvgWeightOfMoved.Location = new System.Drawing.Point(325, 260);
            this.txtMovePigsAvgWeightOfMoved.Name = "txtMovePigsAvgWeightOfMoved";
            this.txtMovePigsAvgWeightOfMoved.Size = new System.Drawing.Size(116, 35);
            this.txtMovePigsAvgWeightOfMoved.TabIndex = 18;
            this.txtMovePigsAvgWeightOfMoved.LostFocus += new System.EventHandler(this.txt_LostFocus);
            this.txtMovePigsAvgWeightOfMoved.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAsDouble_KeyPress);
            this.txtMovePigsAvgWeightOfMoved.GotFocus += new System.EventHandler(this.txt_GotFocus);
            // 
            // nudMovePigsNumberOfPigs
            // 
            this.nudMovePigsNumberOfPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nudMovePigsNumberOfPigs.Location = new System.Drawing.Point(325, 110);
            this.nudMovePigsNumberOfPigs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudMovePigsNumberOfPigs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsNumberOfPigs.Name = "nudMovePigsNumberOfPigs";
            this.nudMovePigsNumberOfPigs.Size = new System.Drawing.Size(116, 30);
            this.nudMovePigsNumberOfPigs.TabIndex = 17;
            this.nudMovePigsNumberOfPigs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsNumberOfPigs.ValueChanged += new System.EventHandler(this.userActionPerformed);
            // 
            // lblAvgWeightOfMoved
            // 
            this.lblAvgWeightOfMoved.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAvgWeightOfMoved.Location = new System.Drawing.Point(15, 260);
            this.lblAvgWeightOfMoved.Name = "lblAvgWeightOfMoved";
            this.lblAvgWeightOfMoved.Size = new System.Drawing.Size(251, 69);
            this.lblAvgWeightOfMoved.Text = "AvgWeightOfMoved";
            // 
            // lblNumberOfMovedPigs
            // 
            this.lblNumberOfMovedPigs.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfMovedPigs.Location = new System.Drawing.Point(15, 110);
            this.lblNumberOfMovedPigs.Name = "lblNumberOfMovedPigs";
            this.lblNumberOfMovedPigs.Size = new System.Drawing.Size(251, 30);
            this.lblNumberOfMovedPigs.Text = "Number of moved pigs";
            // 
            // lblMovedPigsFromPenId
            // 
            this.lblMovedPigsFromPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMovedPigsFromPenId.Location = new System.Drawing.Point(15, 60);
            this.lblMovedPigsFromPenId.Name = "lblMovedPigsFromPenId";
            this.lblMovedPigsFromPenId.Size = new System.Drawing.Size(251, 30);
            this.lblMovedPigsFromPenId.Tag = "";
            this.lblMovedPigsFromPenId.Text = "From Pen id";
            // 
            // lblMovePigsTitle
            // 
            this.lblMovePigsTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMovePigsTitle.Location = new System.Drawing.Point(0, 4);
            this.lblMovePigsTitle.Name = "lblMovePigsTitle";
            this.lblMovePigsTitle.Size = new System.Drawing.Size(480, 42);
            this.lblMovePigsTitle.Text = "Move pigs";
            this.lblMovePigsTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nudMovePigsFromPenId
            // 
            this.nudMovePigsFromPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.nudMovePigsFromPenId.Location = new System.Drawing.Point(325, 60);
            this.nudMovePigsFromPenId.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudMovePigsFromPenId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsFromPenId.Name = "nudMovePigsFromPenId";
            this.nudMovePigsFromPenId.Size = new System.Drawing.Size(116, 30);
            this.nudMovePigsFromPenId.TabIndex = 16;
            this.nudMovePigsFromPenId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePigsFromPenId.ValueChanged += new System.EventHandler(this.nudMovePigsFromPenId_ValueChanged);
            // 
            // PenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.tabControlPenForm);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "PenForm";
            this.Text = "PenForm";
            this.tabControlPenForm.ResumeLayout(false);
            this.tpPenGrid.ResumeLayout(false);
            this.tpFilter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tpDeadPigs.ResumeLayout(false);
            this.tpMovePigs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
