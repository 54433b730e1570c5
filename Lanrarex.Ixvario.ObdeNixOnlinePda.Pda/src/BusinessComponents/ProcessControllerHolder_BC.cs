using System;
using System.Collections;
using System.Collections.Generic;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    class ProcessControllerHolder_BC
    {
        private static object syncInstance = new object();
        private static ProcessControllerHolder_BC instance = null;
        private bool offlineProcessControllerDataLoaded = false;

        private ProcessControllerHolder_BC()
        {
        }

        public static ProcessControllerHolder_BC Instance
        {
            get
            {
                // Creation is lazy, and the lock ensures concurrent first callers get the same
                // single instance.
                lock (syncInstance)
                {
                    if (instance == null)
                        instance = new ProcessControllerHolder_BC();

                    return instance;
                }
            }
        }

        #region "offline process controllers"

        Hashtable offlineProcessControllerHT = new Hashtable();
        // The table is replaced on each load, so the offline data is locked on this object.
        private object offlineProcessControllerLock = new object();
        public event EventHandler OnlineProcessControllersChanged;
        private Hashtable onlineProcessControllerHT = new Hashtable();

        // return only shallow cloned copy.
        public Hashtable OfflineProcessControllerHT
        {
            get
            {
                // Only the table is copied; the ProcessController objects are shared with the
                // holder, so changes to them show in both.
                return (Hashtable)offlineProcessControllerHT.Clone();
            }
        }

        // return only shallow cloned copy.
        public Hashtable OnlineProcessControllerHT
        {
            get
            {
                return (Hashtable)onlineProcessControllerHT.Clone();
            }
        }

        // Set using shallow copy.
        public void SetOnlineProcessControllerList
            (ArrayList processControllerAL)
        {
            bool isChange = false;
            lock (onlineProcessControllerHT.SyncRoot)
            {
                Hashtable processControllerHT = new Hashtable();
                //1. convert to hashtable
                foreach (ProcessController processController in processControllerAL)
                {
                    // Add throws on a duplicate ProcessControllerId; that happens before the live
                    // table is touched, so the table stays unchanged.
                    processControllerHT.Add(processController.ProcessControllerId,
                        processController);
                }

                //2. Remove the ones not present in new ht.
                // Create a list to store the common where key in internalht but not in online ht for removing the data.
                ArrayList removeProcessControllerKeysAL = new ArrayList();

                // Controllers are collected here and removed afterwards, because a Hashtable
                // cannot be changed while it is being enumerated.
                foreach (ProcessController processController in onlineProcessControllerHT.Values)
                {
                    if (!processControllerHT.ContainsKey(processController.ProcessControllerId))
                    {
                        //The key cannot be removed while enumerating.
                        //Hence storing in a list for removing it after the enumeration has ended.
                        //process Controller not found in new session
                        removeProcessControllerKeysAL.Add(processController); 
                    }
                }
                foreach (ProcessController removeProcessController in
                    removeProcessControllerKeysAL)
                {
                    onlineProcessControllerHT.Remove(
                        removeProcessController.ProcessControllerId);
                    isChange = true;
                }

                //3. if item not present in internal - add it
                foreach (ProcessController processController in processControllerAL)
                {
                    //Checking if the proCon in process not in current 
                    //proceess controller HT add or adding it and sending an event
                    if (!(onlineProcessControllerHT.ContainsKey(processController.ProcessControllerId)))
                    {
                        // An id that is already present keeps its existing object and is not
                        // replaced by the new one.
                        onlineProcessControllerHT.Add(processController.ProcessControllerId,
                            processController);
                        isChange = true;
                    }
                }
                
                // Listeners are notified only when an id was added or removed, and they run while
                // the lock is still held.
                if (isChange)
                {
                    this.onOnlineProcessControllersChanged();
                }
            }
        }

        private void onOnlineProcessControllersChanged()
        {
            if (OnlineProcessControllersChanged != null)
            {
                OnlineProcessControllersChanged.Invoke(this, new EventArgs());
            }
        }

        public void LoadOfflineProcessControllers(string currentDirectoryPath)
        {
            lock (offlineProcessControllerLock)
            {
                // The table is replaced, not merged, and the flag is set only if the load returns
                // without throwing.
                offlineProcessControllerHT =
                    XmlServiceAgent.Instance.LoadProcessControllersFromXmlFile(
                    currentDirectoryPath);
                offlineProcessControllerDataLoaded = true;
            }
        }

        public bool UpdateOfflineProcessControllerData(ArrayList onlineProcessControllerAL,
            string currentDirectoryPath)
        {
            lock (offlineProcessControllerLock)
            {
                try
                {
                    if (!offlineProcessControllerDataLoaded)
                    {
                        LoadOfflineProcessControllers(currentDirectoryPath);
                    }
                    if (XmlServiceAgent.Instance.UpdateOfflineProcessControllerList(onlineProcessControllerAL,
                        offlineProcessControllerHT, currentDirectoryPath))
                    {
                        // Reloading after a successful write makes the in-memory table match the
                        // stored list.
                        LoadOfflineProcessControllers(currentDirectoryPath);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    // Any failure, including one during the load, is logged and reported as false
                    // instead of being thrown.
                    ErrorLogger_BC.Instance.LogErrorToLogFile(e.Message + "\n" + e.StackTrace);
                    return false;
                }
            }
        }
        #endregion
    }
}
