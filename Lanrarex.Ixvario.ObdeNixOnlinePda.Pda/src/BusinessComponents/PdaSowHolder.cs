/*
 * Holds sows in a Hashtable keyed by SowId inside a lazily created singleton. Insert, update and
 * delete each write to the XML store through XmlServiceAgent first and change the table only when
 * that write succeeds, all under the table's SyncRoot. The constructor subscribes to
 * ServiceWatcher_BC, whose sow updates are routed through those same three methods.
 */
using System;
using System.Collections;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    /// <summary>
    /// Process-wide holder of the local sows, keyed by SowId and kept in step with the local XML
    /// store; sows changed on the server arrive through the pen watcher.
    /// </summary>
    internal class PdaSowHolder
    {
        private static PdaSowHolder instance = null;
        private static object syncLock = new Object();

        private Hashtable pdaSowHT = new Hashtable();

        private PdaSowHolder()
        {
            // The subscription is made once, when the singleton is first created.
            ServiceWatcher_BC.Instance.SowUpdatedEventHandler += new EventHandler<SowsUpdatedEventArgs>(Instance_SowUpdatedEventHandler);
        }

        public static PdaSowHolder Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (instance == null)
                    {
                        instance = new PdaSowHolder();
                    }
                    return instance;
                }
            }
        }

        public Hashtable PdaSowHT
        {
            get { return pdaSowHT; }
        }

        public void LoadAllSowsFromXml()
        {
            lock (syncLock)
            {
                // Replaces the table reference as a whole, so PdaSowHT returns the new table from
                // now on.
                pdaSowHT = XmlServiceAgent.Instance.LoadAllPdaSowsFromXmlFile();
            }
        }

        /// <summary>
        /// Returns the held sow itself, or null when the id is unknown.
        /// </summary>
        public PdaSow getPdaSow(string sowId)
        {
            lock (pdaSowHT.SyncRoot)
            {
                return (PdaSow)pdaSowHT[sowId];
            }
        }

        public bool InsertPdaSow(PdaSow pdaSow)
        {
            lock (pdaSowHT.SyncRoot)
            {
                // A duplicate id is refused before the file is touched, so neither the file nor
                // the table changes.
                if (pdaSowHT.ContainsKey(pdaSow.SowId) || !XmlServiceAgent.Instance.InsertPdaSowInXmlFile(pdaSow))
                {
                    return false;
                }
                pdaSowHT.Add(pdaSow.SowId, pdaSow);
                return true;
            }
        }

        public bool UpdatePdaSow(PdaSow pdaSow)
        {
            lock (pdaSowHT.SyncRoot)
            {
                if (!XmlServiceAgent.Instance.UpdatePdaSow(pdaSow))
                {
                    return false;
                }
                // The indexer adds the sow if its id is missing instead of throwing.
                pdaSowHT[pdaSow.SowId] = pdaSow;
                return true;
            }
        }

        public bool DeletePdaSow(PdaSow pdaSow)
        {
            lock (pdaSowHT.SyncRoot)
            {
                // A null sow returns false, e.g. when the handler asks to delete an id that
                // getPdaSow does not find.
                if (pdaSow == null || !XmlServiceAgent.Instance.DeletePdaSow(pdaSow))
                {
                    return false;
                }
                pdaSowHT.Remove(pdaSow.SowId);
                return true;
            }
        }

        /// <summary>
        /// Inactive sows from the server leave the table; the others are inserted or replace the
        /// held sow with the same id.
        /// </summary>
        private void Instance_SowUpdatedEventHandler(object sender, SowsUpdatedEventArgs e)
        {
            foreach (PdaSow serverSow in e.UpdatedSowsAL)
            {
                // An inactive sow with no local copy leads to DeletePdaSow(null), which does
                // nothing; the handler ignores every bool result.
                if (!serverSow.IsActive)
                {
                    this.DeletePdaSow(this.getPdaSow(serverSow.SowId));
                }
                else if (this.getPdaSow(serverSow.SowId) != null)
                {
                    this.UpdatePdaSow(serverSow);
                }
                else
                {
                    this.InsertPdaSow(serverSow);
                }
            }
        }
    }
}
