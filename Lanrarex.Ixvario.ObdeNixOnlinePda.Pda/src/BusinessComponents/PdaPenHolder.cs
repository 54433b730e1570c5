using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Threading;
using System.Reflection;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;


namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    /// <summary>
    /// Summary description for PdaPenHolder.
    /// </summary>
    class PdaPenHolder
    {
        private static PdaPenHolder instance; //a reference to our singleton wrapper

        private int processControllerId;
        private static object syncLock = new object();

        public event EventHandler<PensUpdatedEventArgs> PensUpdatedEventHandler;

        /*  a hashtable containing Pda version of web service PdaPen objects
         * the Key of the Pda PenHashtable is the Id of the PdaPen (also from web service)*/
        private Hashtable pdaPenHT = new Hashtable();

        private ArrayList ignorePdaPenPropertiesAL = new ArrayList(); //list of PdaPen properties that should be ignored when comparing
        //Pdapen object with a Webservice Pdapen 

        // This Queue holds objects of PdaPen  and NetworkStatus that needs to be race-updated
        // using the UpdatePdaPenFromPda Method
        private Queue updatePdaPenQueue = new Queue();

        /// <summary>
        /// constructor defined as private so to ensure that there can only be one instance of this class (singleton)
        /// </summary>
        private PdaPenHolder()
        {
            // A single background thread drains updatePdaPenQueue, so queued uploads run one at a
            // time, in the order they were added.
            Thread PdapenUpdateThread = new Thread(new ThreadStart(UpdatePdaPenThread));
            PdapenUpdateThread.IsBackground = true; // end this Thread if main Thread is disposed
            PdapenUpdateThread.Start();
            PdaController_BW.Instance.ThreadStarted(PdapenUpdateThread); // log the Thread in PdaController

            ServiceWatcher_BC.Instance.PenUpdatedEventHandler += new EventHandler<PensUpdatedEventArgs>(Instance_PenUpdatedEventHandler);

            // Properties whose names start with "Pda" hold device-side state. copyProperties never
            // overwrites them from server data, and this list is built only once, when the
            // instance is created.
            foreach (PropertyInfo info in typeof(PdaPen).GetProperties())
            {
                if (info.Name.Length >= 3 && info.Name.Substring(0, 3) == "Pda")
                {
                    this.ignorePdaPenPropertiesAL.Add(info.Name);
                }
            }
          
            WebServiceAgent.Instance.UpdatePenFailedEventHandler += new EventHandler<UpdatePenEventArgs>(Instance_UpdatePenFailedEventHandler);
            WebServiceAgent.Instance.UpdatePenSucceededEventHandler += new EventHandler<UpdatePenEventArgs>(Instance_UpdatePenSucceededEventHandler);
        }

        private void Instance_UpdatePenSucceededEventHandler(object sender, UpdatePenEventArgs e)
        {
            ArrayList updatedPenAL = new ArrayList();
            PdaPen updatedPen = (PdaPen)this.pdaPenHT[e.UpdatedPdaPenId];

            // Only a change in the success flag is saved to XML and reported.
            // NetworkStatus.Offline persists the flag locally without sending the pen to the
            // server again. Listeners are called even when the list is empty.
            if (updatedPen != null && updatedPen.PdaLastSyncSucceeded == false)
            {
                updatedPen.PdaLastSyncSucceeded = true;
                updatedPenAL.Add(updatedPen);
                UpdatePdaPenFromPda(updatedPen, NetworkStatus.Offline, PdaController_BW.Instance.LoggedOnProcessController.FarmId);
            }
            
            OnPensUpdated(updatedPenAL, new ArrayList());
        }

        private void Instance_UpdatePenFailedEventHandler(object sender, UpdatePenEventArgs e)
        {
            ArrayList updatedPenAL = new ArrayList();
            PdaPen updatedPen = (PdaPen)this.pdaPenHT[e.UpdatedPdaPenId];

            // Same as the success handler in reverse. A pen already marked as failed is neither
            // saved nor re-sent.
            if (updatedPen != null && updatedPen.PdaLastSyncSucceeded == true)
            {
                updatedPen.PdaLastSyncSucceeded = false;
                updatedPenAL.Add(updatedPen);
                UpdatePdaPenFromPda(updatedPen, NetworkStatus.Offline, PdaController_BW.Instance.LoggedOnProcessController.FarmId);
            }

            OnPensUpdated(updatedPenAL, new ArrayList());
        }

        void Instance_PenUpdatedEventHandler(object sender, PensUpdatedEventArgs e)
        {
            UpdatePdaPenFromImportExportServer(e.UpdatedPensAL, e.FirstUpdateFromServer);
        }


        /// <summary>
        /// provides a global access point for retreiving an instance of the singleton wrapper
        /// </summary>
        public static PdaPenHolder Instance
        {
            get
            {
                // Creation happens inside the lock, so only one instance is built, which means
                // only one update thread and one set of event subscriptions.
                lock (syncLock)
                {
                    if (instance != null)
                    {
                        return instance;
                    }
                    else
                    {
                        instance = new PdaPenHolder();
                        return instance;
                    }
                }
            }
        }

        public Hashtable PdaPenHT
        {
            get { return pdaPenHT; }
        }

        /// <summary>
        /// Resets the pdaPenList
        /// This method should only be used for testing purpose
        /// </summary>
        public void _ClearPdaPenHolder()
        {
            lock (this.pdaPenHT.SyncRoot)
            {
                this.pdaPenHT.Clear();
            }
        }

        #region OnPensUpdated
        /// <summary>
        /// OnPensUpdated Method- raises the Events with 2 arraylists so that atomic updation can be done
        /// </summary>
        /// <param name="updatedPdaPensAL"></param>
        /// <param name="removedPensAL"></param>
        private void OnPensUpdated(ArrayList updatedPdaPensAL, ArrayList removedPensAL)
        {
            // Listeners run on whichever thread called this method: a web service callback, the
            // server watcher, or the caller of SynchronizedPdaPenData.
            if (this.PensUpdatedEventHandler != null)
            {
                this.PensUpdatedEventHandler(this, new PensUpdatedEventArgs(false, updatedPdaPensAL, removedPensAL));
            }
        }
        #endregion

        public void LoadPdaPensFromXMLFile(int processcontrollerId, int farmId, NetworkStatus networkStatus)
        {
            this.processControllerId = processcontrollerId;
            lock (this.pdaPenHT.SyncRoot)
            {
                // The table's content is replaced with the one loaded from the file; the table
                // itself stays, so every lock on its SyncRoot is on the same object.
                Hashtable loadedPdaPenHT = XmlServiceAgent.Instance.LoadPdaPensFromXmlFile(processcontrollerId);
                this.pdaPenHT.Clear();
                foreach (DictionaryEntry entry in loadedPdaPenHT)
                {
                    this.pdaPenHT.Add(entry.Key, entry.Value);
                }
                if (networkStatus == NetworkStatus.Online)
                {
                    // Pending local edits are uploaded only when online, and this happens while
                    // the lock is still held.
                    this.SynchronizedPdaPenData(networkStatus, farmId);
                }
            }

        }

        public bool UpdatePdaPenFromImportExportServer(ArrayList updatedPdaPensAL, bool firstUpdateFromImportExportServer)
        {
            DateTime startTime = DateTime.Now;

            ArrayList pensToBeDeletedAL = new ArrayList();

            #region Delete Pens
            lock (this.pdaPenHT.SyncRoot)
            {
                // The first server update is treated as the full active set. Local pens missing from
                // it or inactive in it are removed, but only if they have no unsynchronized local
                // edits, so pending edits survive.
                if (firstUpdateFromImportExportServer == true)
                {
                    //if this is the first update then it contains the "active" Pdapens
                    // delete all the PdaPens that are not in the arraylist
                    Hashtable ht = new Hashtable();
                    foreach (PdaPen pdaPen in updatedPdaPensAL)
                    {
                        ht[pdaPen.Id] = pdaPen;
                    }

                    foreach (PdaPen pdaPen in this.pdaPenHT.Values)
                    {
                        if (!ht.ContainsKey(pdaPen.Id) || !((PdaPen)ht[pdaPen.Id]).IsActive)
                        {
                            if (pdaPen.PdaPenSynchronizedWithServer)
                            {
                                pensToBeDeletedAL.Add(pdaPen);
                            }
                        }
                    }

                    this.deletePdaPensFromHolderAndXmlFile(pensToBeDeletedAL);
                }
                else
                {
                    // if this is not the first update from the Web Service, then it contains the pens which are no longer in the webservice list
                    // all these pens could be inactive or may have moved to different cnfgdmr
                    foreach (PdaPen updatedPdaPen in updatedPdaPensAL)
                    {
                        // Later updates only carry changed pens. A pen is removed only when the server
                        // marks it inactive and the local copy has nothing waiting to upload. The
                        // server object is what goes to the delete list, and it is matched by Id.
                        if (updatedPdaPen.IsActive == false && this.pdaPenHT.ContainsKey(updatedPdaPen.Id) && ((PdaPen)this.pdaPenHT[updatedPdaPen.Id]).PdaPenSynchronizedWithServer)
                        {
                            pensToBeDeletedAL.Add(updatedPdaPen);
                        }
                    }

                    this.deletePdaPensFromHolderAndXmlFile(pensToBeDeletedAL);
                }
            }
            #endregion

            // add / update the pens
            ArrayList updatedPensAL = new ArrayList();
            {
                ArrayList insertedPensAL = new ArrayList();
                ArrayList copiedPensAL = new ArrayList();

                // The table is locked while it is read and changed, as in the other methods.
                lock (this.pdaPenHT.SyncRoot)
                {
                    foreach (PdaPen webServicePen in updatedPdaPensAL)
                    {

                        if (!this.pdaPenHT.ContainsKey(webServicePen.Id) && webServicePen.IsActive)
                        {
                            //inserted pen
                            insertedPensAL.Add(webServicePen);
                            // A server pen with a new Id is stored as the same object in the table,
                            // not as a copy.
                            this.pdaPenHT.Add(webServicePen.Id, webServicePen);
                            updatedPensAL.Add(webServicePen);
                        }
                        else if (this.pdaPenHT.ContainsKey(webServicePen.Id))
                        {
                            PdaPen localPdaPen = (PdaPen)this.pdaPenHT[webServicePen.Id];
                            // A pen that is still unsynchronized is always merged again, so its
                            // synchronized flag is recalculated even when the server data is
                            // unchanged.
                            if (checkIfPdaPenDataHasBeenUpdated(webServicePen, localPdaPen) || !localPdaPen.PdaPenSynchronizedWithServer)
                            {
                                updatedPensAL.Add(localPdaPen);
                                lock (localPdaPen)
                                {
                                    copyProperties(webServicePen, localPdaPen, this.ignorePdaPenPropertiesAL);
                                    copiedPensAL.Add(localPdaPen);
                                }
                            }
                        }
                    }
                }

                DateTime pensInsertXmlStartTime = DateTime.Now;
                // New and changed pens are written to XML in one call before listeners hear about
                // them, so the file is already current when handlers run.
                XmlServiceAgent.Instance.InsertUpdatePdaPenInXml(this.processControllerId, insertedPensAL, copiedPensAL);
                DateTime penInsertXmlEndTime = DateTime.Now;
                this.OnPensUpdated(updatedPensAL, pensToBeDeletedAL);
                DateTime onPenUpdatedEndTime = DateTime.Now;

                ErrorLogger_BC.Instance.LogErrorToLogFile("XmlServiceAgent.Instance.InsertUpdatePdaPenInXml call time in sec.: " + penInsertXmlEndTime.Subtract(pensInsertXmlStartTime).TotalSeconds);
                ErrorLogger_BC.Instance.LogErrorToLogFile("this.OnPensUpdated time in sec.: " + onPenUpdatedEndTime.Subtract(penInsertXmlEndTime).TotalSeconds);
                ErrorLogger_BC.Instance.LogErrorToLogFile("UpdatePdaPenFromImportExportServer time in sec.: " + onPenUpdatedEndTime.Subtract(startTime).TotalSeconds);
            }

            return true;
        }

        /// <summary>
        /// returns true if the pend date has been updated
        /// </summary>
        /// <param name="pen1"></param>
        /// <param name="pen2"></param>
        /// <returns></returns>
        private bool checkIfPdaPenDataHasBeenUpdated(PdaPen pen1, PdaPen pen2)
        {
            // Every public property is compared through Comparer.Default, including the "Pda"
            // ones, so a local edit that has not yet been uploaded also counts as a change. Each
            // property value must implement IComparable or be null, or Compare throws.
            foreach (PropertyInfo info in typeof(PdaPen).GetProperties())
            {
                if (info.Name != "LastModified" && info.Name != "PdaLastModified")
                {
                    if (Comparer.Default.Compare(typeof(PdaPen).GetProperty(info.Name).GetValue(pen1, null), typeof(PdaPen).GetProperty(info.Name).GetValue(pen2, null)) != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// call this function when pdapensynchronized is false on aplication start
        /// </summary>
        public void SynchronizedPdaPenData(NetworkStatus networkStatus, int farmId)
        {
            ArrayList notSyncPensAl = new ArrayList();
            lock (this.pdaPenHT.SyncRoot)
            {
                foreach (PdaPen penObj in this.pdaPenHT.Values)
                {
                    if (!penObj.PdaPenSynchronizedWithServer)
                    {
                        notSyncPensAl.Add(penObj);
                    }
                }
            }
            if (notSyncPensAl.Count > 0)
            {
                object[] osaPensId;
                // Pens returned in osaPensId are marked as failed and saved again. Each id must be
                // a boxed int or the cast throws. Ids that are no longer in the table are skipped.
                WebServiceAgent.Instance.UpdatePdaPens(notSyncPensAl.ToArray(), farmId, out osaPensId);

                if (osaPensId.Length > 0)
                {
                    for(int i = 0; i < osaPensId.Length; i++)
                    {
                        int penId = (int)osaPensId[i];
                        PdaPen pen = (PdaPen)this.pdaPenHT[penId];

                        if (pen != null)
                        {
                            pen.PdaLastSyncSucceeded = false;
                            this.UpdatePdaPenFromPda(pen, networkStatus, farmId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This will delete pex list from hashmap and xml file
        /// </summary>
        /// <param name="pendsToBeDeletedAL"></param>
        private void deletePdaPensFromHolderAndXmlFile(ArrayList pdaPensToBeDeletedAL)
        {
            if (pdaPensToBeDeletedAL.Count > 0)
            {
                // The XML file is updated before the in-memory table, so a failure in
                // DeletePdaPens leaves both stores unchanged.
                XmlServiceAgent.Instance.DeletePdaPens(this.processControllerId, pdaPensToBeDeletedAL);

                foreach (PdaPen pdaPen in pdaPensToBeDeletedAL)
                {
                    lock (this.pdaPenHT.SyncRoot)
                    {
                        this.pdaPenHT.Remove(pdaPen.Id);
                    }
                }
            }

        }

        #region Queueable UpdatePdapen methods

        /// <summary>
        /// Enqueues the given UpdatePdaPen object to be raced and updated to the online database
        /// </summary>
        /// <param name="updatePdaPen"></param>
        public void UpdatePdaPen(UpdatePdaPen updatePdaPen)
        {
            lock (this.updatePdaPenQueue.SyncRoot)
            {
                this.updatePdaPenQueue.Enqueue(updatePdaPen);
            }
        }

        /// <summary>
        /// This thread will look at the updatePdaPenQueue and Updatepdapen Methods that need to be
        /// Raced and call them
        /// When the queue is empty it will sleep for 100ms
        /// ** This thread should die with the main thread
        /// </summary>
        private void UpdatePdaPenThread()
        {
            UpdatePdaPen workItem;
            bool keepRunning = true;

            while (keepRunning)
            {
                // Check if an updatepdaPen Item needs to be Raced and Updated
                // We only sleep when there is nothing to process, so that queued
                // objects are handled without delay.

                try
                {
                    // The lock covers only the dequeue step. The XML write and the upload happen
                    // outside it, so UpdatePdaPen callers are not blocked by slow I/O.
                    lock (this.updatePdaPenQueue.SyncRoot)
                    {
                        if (this.updatePdaPenQueue.Count > 0)
                        {
                            workItem = (UpdatePdaPen)this.updatePdaPenQueue.Dequeue();
                        }
                        else
                        {
                            workItem = null;
                        }
                    }

                    if (workItem != null)
                    {
                        UpdatePdaPenFromPda(workItem.Pdapen, workItem.NetworkStatus, workItem.FarmId);
                    }
                    else
                    {
                        // When the queue is empty, the thread polls every 100 ms. In the worst
                        // case a new item therefore waits about that long before it is picked up.
                        Thread.Sleep(100);
                    }
                }
                catch (ThreadAbortException)
                {
                    // A thread abort ends the loop. Any other exception is logged, and the loop
                    // continues after a pause, so one bad item does not stop later uploads.
                    keepRunning = false;
                }
                catch (Exception ex)
                {
                    ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
                    // The pause keeps an error that repeats on every pass from filling the log in
                    // a tight loop.
                    Thread.Sleep(100);
                }
            }
        }
        #endregion



        public bool UpdatePdaPenFromPda(PdaPen updatedPdaPen, NetworkStatus currentNetworkStatus, int farmId)
        {
            // Locking the pen object serializes this method with the copyProperties call in the
            // server merge, so the XML write and the upload see a consistent pen.
            lock (updatedPdaPen)
            {

                //update all the entries for this pen in the XML file with the new Data
                ArrayList updatedPensAL = new ArrayList();
                updatedPensAL.Add(updatedPdaPen);
                XmlServiceAgent.Instance.InsertUpdatePdaPenInXml(this.processControllerId, new ArrayList(), updatedPensAL);


                // if Networkstatus is Online then update the data on web server too
                if (currentNetworkStatus == NetworkStatus.Online)
                {
                    // When online, the pen is sent asynchronously. The outcome arrives later
                    // through the UpdatePenSucceeded and UpdatePenFailed events, which update
                    // PdaLastSyncSucceeded.
                    WebServiceAgent.Instance.AsyncUpdatePdaPen(farmId, updatedPdaPen);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies every non-"Pda" property from the server pen onto the local pen, then marks the
        /// local pen synchronized only if each property with a "Pda" twin now equals that twin
        /// (LastModified is left out of this test). For example, if Name is "A" on both the server
        /// and PdaName, the pen stays synchronized; if PdaName is "B", the local edit is still
        /// pending and the flag goes false.
        /// </summary>
        private void copyProperties(PdaPen fromPdaPen, PdaPen toPdaPen, ArrayList ignorePropertiesAL)
        {
            bool isSame = true;

            foreach (PropertyInfo info in typeof(PdaPen).GetProperties())
            {
                if (!ignorePropertiesAL.Contains(info.Name))
                {
                    // the following block ensures that we dont write new values from server if the Pda and server
                    // information already match. This will ensure that hasPdaDataChanged indicator is not set
                    // to true in en empty startup

                    if (typeof(PdaPen).GetProperty("Pda" + info.Name) != null
                        && Comparer.Default.Compare(typeof(PdaPen).GetProperty(info.Name).GetValue(toPdaPen, null), typeof(PdaPen).GetProperty("Pda" + info.Name).GetValue(toPdaPen, null)) == 0)
                    {
                        // this statement ensures resetting of the pda values

                        typeof(PdaPen).GetProperty("Pda" + info.Name).SetValue(toPdaPen, typeof(PdaPen).GetProperty(info.Name).GetValue(fromPdaPen, null), null);
                    }

                    typeof(PdaPen).GetProperty(info.Name).SetValue(toPdaPen, typeof(PdaPen).GetProperty(info.Name).GetValue(fromPdaPen, null), null);
                    if (typeof(PdaPen).GetProperty("Pda" + info.Name) != null && info.Name != "LastModified" && Comparer.Default.Compare(typeof(PdaPen).GetProperty(info.Name).GetValue(toPdaPen, null), typeof(PdaPen).GetProperty("Pda" + info.Name).GetValue(toPdaPen, null)) != 0)
                    {
                        isSame = false;
                    }
                }
            }

            if (isSame)
            {
                toPdaPen.PdaPenSynchronizedWithServer = true;
            }
            else
            {
                toPdaPen.PdaPenSynchronizedWithServer = false;
            }
        }
    }

}
