/*
 * Keeps the PDA's pen logs in an in-memory Hashtable keyed by an integer key, mirrored in a local
 * XML store through XmlServiceAgent. One shared instance is reached through Instance, and
 * LoadPenlogFromXml must run before any method that locks the table's SyncRoot. A new log is first
 * sent to the web service; if that fails for a reason other than authentication, it gets the next
 * free key, is written to XML and the table, and its sow change is applied through PdaSowHolder.
 * SynchronizePdaPenlog later resends the stored logs in ascending key order and removes the ones
 * the server accepted. Table changes raise PdaPenlogListChanged.
 */
using System;
using System.Xml;
using System.Collections;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    internal class PenLogHolder
    {
        /// <summary>
        /// Created lazily by Instance and never reset afterwards.
        /// </summary>
        private static PenLogHolder instance = null;
        /// <summary>
        /// Guards singleton creation, and LoadPenlogFromXml also takes it when it swaps in a newly
        /// loaded table.
        /// </summary>
        private static object syncLock = new Object();

        /// <summary>
        /// Maps PdaPenlogKey to PdaPenlog and stays null until LoadPenlogFromXml runs; every
        /// read-modify path locks its SyncRoot.
        /// </summary>
        private Hashtable pdaPenlogHT;

        /// <summary>
        /// Raised synchronously with a null sender and null args, while the table lock is still
        /// held.
        /// </summary>
        public event EventHandler PdaPenlogListChanged;

        ////////////////////////CONSTRUCTOR BEGIN HERE /////////////////////////
		private PenLogHolder()
		{
		}

        ///////////////////////GET METHODS BEGIN HERE /////////////////////////
        public static PenLogHolder Instance
        {
		    get
			{
				lock (syncLock)
				{
					// The check and the creation both happen inside the lock, so concurrent first
					// callers get the same object.
					if (instance != null)
						return instance;

					instance = new PenLogHolder();

					return instance;
				}
			}
		}

		public Hashtable PdaPenlogHT
		{
			get
			{
				// Returns the live table, not a copy, so callers see later additions and removals;
				// it is null before loading.
				return pdaPenlogHT;
			}
		}

		/// <summary>
		/// The new key is the highest existing key plus one: keys {1, 4} give 5 and an empty table
		/// gives 1. A deleted highest key can be handed out again. Taking the lock again from
		/// SavePenlogInXml is allowed because Monitor locks are reentrant.
		/// </summary>
		private int getPdaPenlogKey()
		{
			int resultProductid;
			if(pdaPenlogHT != null)
			{		
				lock(pdaPenlogHT.SyncRoot)
				{
					int highestProductId = 0 ;
					foreach(int productId in pdaPenlogHT.Keys)
					{
						if(productId > highestProductId)
						{
							highestProductId = productId;
						}
					}
					//Return 1 more than the highest existing key
					resultProductid = highestProductId + 1;
				}
			}
			else
			{
				// Reached when LoadPenlogFromXml has not run yet.
				throw new Exception("PdaPenlogs not loaded");
			}
			return resultProductid;
		}

        ////////////////////////SET METHODS BEGIN HERE///////////////////////////
        public bool SendPenlogToServer(int farmId, PdaPenlog pdaPenLog)
        {
            // The log is sent directly and is not in the table at this point.
            Result result =  WebServiceAgent.Instance.SendPdaPenLogToServer(farmId, pdaPenLog);

            if(result == Result.Success)
            {
                return true;
            }
            else 
                if(result == Result.Authenticate_Error)
                {
                    // After an authentication failure the log is not stored, so it is never
                    // resent.
                    return false;
                }
                else 
                {
                    // Any other non-success result keeps the log locally for SynchronizePdaPenlog;
                    // the method still returns false, so false alone does not say whether the log
                    // was stored.
                    SavePenlogInXml(pdaPenLog);
                    return false;
                }
        }

		public void LoadPenlogFromXml()
		{
			lock ( syncLock )
			{
				// Replaces the whole table, so a reference obtained earlier through PdaPenlogHT
				// still points at the old one.
				pdaPenlogHT = XmlServiceAgent.Instance.LoadAllPdaPenlogsFromXmlFile();
			}
		}

		public bool SavePenlogInXml(PdaPenlog pdaPenLog)
		{
			// Choosing the key and inserting share one lock, so two threads cannot take the same
			// key.
			lock(pdaPenlogHT.SyncRoot)
			{
				// The key is set before the XML insert so the stored record carries it.
				pdaPenLog.PdaPenlogKey = this.getPdaPenlogKey();

				//******************************************************
				//Save PdaPenlog to Xml
				// ******************
				if(XmlServiceAgent.Instance.InsertPdaPenlogInXmlFile(pdaPenLog) == true)
				{
					//Added to hashtable
                    pdaPenlogHT.Add(pdaPenLog.PdaPenlogKey, pdaPenLog);
                    // Sow data changes only after the XML write succeeded; on failure nothing is
                    // added, but the key already set on pdaPenLog stays.
                    this.updateLocalPdaDataPdaPenlogCreated(pdaPenLog);
					//Raise Event
					onPdaPenlogListChanged();
					return true;
				}
				else
				{
					return false;
				}
				//*******************************************************
			}
		}

        /// <summary>
        /// Sorts the log into a type by testing which fields are filled, in a fixed order where the
        /// first match wins, then applies that type's change to the local sow data.
        /// </summary>
        private void updateLocalPdaDataPdaPenlogCreated(PdaPenlog pdaPenlog)
        {
            PdaPenlogType pdaPenlogType = PdaPenlogType.AddSow;
            // Empty SowId with a dead count is tested first, so NoOfDead 2 and NoOfMoved 5 with no
            // SowId count as DeadPigs.
            if(pdaPenlog.NoOfDead > 0 && pdaPenlog.SowId.Length == 0)
            {
                pdaPenlogType = PdaPenlogType.DeadPigs;
            }
            else
            {
                if(pdaPenlog.NoOfMoved > 0&& pdaPenlog.SowId.Length == 0)
                {
                    pdaPenlogType = PdaPenlogType.MovedPigs;
                }
                else
                {
                    // MovedSow needs all three ids positive and is tested before DeleteSow, so a
                    // sow log that has a dead count and full move fields counts as a move.
                    if(pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedToId > 0 && pdaPenlog.MovedToNodeId >0 && pdaPenlog.MovedFromNodeId > 0)
                    {
                        pdaPenlogType = PdaPenlogType.MovedSow;
                    }
                    else
                    {
                        if(pdaPenlog.SowId.Length >0 && pdaPenlog.NoOfDead > 0)
                        {
                            pdaPenlogType = PdaPenlogType.DeleteSow;
                        }
                        else
                        {
                            // This sets the value already held; a log with a SowId that matches no
                            // earlier test stays AddSow even when MovedFromNodeId is 0.
                            if(pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedFromNodeId > 0)
                            {
                                pdaPenlogType = PdaPenlogType.AddSow;
                            }
                        }
                    }
                }
            }

            // DeadPigs and MovedPigs fall to default and leave sow data untouched.
            switch (pdaPenlogType)
            {
                case PdaPenlogType.AddSow:
                    // The new sow is placed in PenId under node MovedFromNodeId.
                    PdaSow pdaSow = new PdaSow(pdaPenlog.SowId, pdaPenlog.PenId, pdaPenlog.MovedFromNodeId);
                    PdaSowHolder.Instance.InsertPdaSow(pdaSow);
                    break;
                case PdaPenlogType.DeleteSow:
                    pdaSow = PdaSowHolder.Instance.getPdaSow(pdaPenlog.SowId);
                    PdaSowHolder.Instance.DeletePdaSow(pdaSow);
                    break;
                case PdaPenlogType.MovedSow:
                    pdaSow = PdaSowHolder.Instance.getPdaSow(pdaPenlog.SowId);
                    // Both pen ids take the destination pen, and PdaPcid takes the destination
                    // node.
                    pdaSow.PdaPenId = pdaPenlog.MovedToId;
                    pdaSow.PenId = pdaPenlog.MovedToId;
                    pdaSow.PdaPcid = pdaPenlog.MovedToNodeId;
                    PdaSowHolder.Instance.UpdatePdaSow(pdaSow);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the same classification as on creation, then reverses the sow change.
        /// DeletePdaPenlog does not call this method, so callers run it themselves.
        /// </summary>
        public void UpdateLocalPdaDataPdaPenlogDeleted(PdaPenlog pdaPenlog)
        {
            PdaPenlogType pdaPenlogType = PdaPenlogType.AddSow;
            if (pdaPenlog.NoOfDead > 0 && pdaPenlog.SowId.Length == 0)
            {
                pdaPenlogType = PdaPenlogType.DeadPigs;
            }
            else
            {
                if (pdaPenlog.NoOfMoved > 0 && pdaPenlog.SowId.Length == 0)
                {
                    pdaPenlogType = PdaPenlogType.MovedPigs;
                }
                else
                {
                    if (pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedToId > 0 && pdaPenlog.MovedToNodeId > 0 && pdaPenlog.MovedFromNodeId > 0)
                    {
                        pdaPenlogType = PdaPenlogType.MovedSow;
                    }
                    else
                    {
                        if (pdaPenlog.SowId.Length > 0 && pdaPenlog.NoOfDead > 0)
                        {
                            pdaPenlogType = PdaPenlogType.DeleteSow;
                        }
                        else
                        {
                            if (pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedFromNodeId > 0)
                            {
                                pdaPenlogType = PdaPenlogType.AddSow;
                            }
                        }
                    }
                }
            }

            switch (pdaPenlogType)
            {
                case PdaPenlogType.AddSow: //Rollback
                    PdaSow pdaSow = PdaSowHolder.Instance.getPdaSow(pdaPenlog.SowId);
                    PdaSowHolder.Instance.DeletePdaSow(pdaSow);
                    break;
                case PdaPenlogType.DeleteSow: //Rollback
                    pdaSow = new PdaSow(pdaPenlog.SowId, pdaPenlog.PenId, pdaPenlog.MovedFromNodeId);
                    PdaSowHolder.Instance.InsertPdaSow(pdaSow);
                    break;
                case PdaPenlogType.MovedSow: //Rollback
                    pdaSow = PdaSowHolder.Instance.getPdaSow(pdaPenlog.SowId);
                    // Puts the sow back in the source pen and node recorded in the log.
                    pdaSow.PdaPenId = pdaPenlog.PenId;
                    pdaSow.PenId = pdaPenlog.PenId;
                    pdaSow.PdaPcid = pdaPenlog.MovedFromNodeId;
                    PdaSowHolder.Instance.UpdatePdaSow(pdaSow);
                    break;
                case PdaPenlogType.DeadPigs: //do nothing
                    break;
                case PdaPenlogType.MovedPigs: //do nothing
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Stored keys {3, 1, 2} are sent as 1, 2, 3. The method returns true only when the table
        /// ends up empty.
        /// </summary>
        public bool SynchronizePdaPenlog(int farmId)
        {
            lock (pdaPenlogHT.SyncRoot)
            {
                ArrayList penlogToDeleteAL = new ArrayList();

                // The keys are copied into a list so sending never enumerates the table itself;
                // each pass takes out the smallest remaining key.
                ArrayList pdakeysAL = new ArrayList(pdaPenlogHT.Keys);

                //While there exists xml files
                while (pdakeysAL.Count > 0)
                {

                    int key = getLowestKey(pdakeysAL);

                    pdakeysAL.Remove(key);

                    PdaPenlog currentPdaPenlog = (PdaPenlog)pdaPenlogHT[key];

                    Result result = WebServiceAgent.Instance.SendPdaPenLogToServer(farmId, currentPdaPenlog);

                    if (result == Result.Success)
                    {
                        // Removal waits until every log has been sent.
                        penlogToDeleteAL.Add(currentPdaPenlog);
                    }
                    else
                    {
                        // A failed log stays in both the table and the XML store for the next run,
                        // and the loop goes on.
                        ErrorLogger_BC.Instance.LogErrorToLogFile("Send PdaPenlog to ImportExport server failed");
                    }

                }
                //If successful in send the pdapenlogs to server,
                //delete xml files in the penlogToDeleteAL
                foreach (PdaPenlog notSubmittedpenlog in penlogToDeleteAL)
                {
                    if (XmlServiceAgent.Instance.DeletePdaPenlogFromXmlFile(notSubmittedpenlog) == true)
                    {
                        // A log leaves the table only if its XML delete succeeded, so both stores
                        // stay in step.
                        pdaPenlogHT.Remove(notSubmittedpenlog.PdaPenlogKey);
                    }
                    else
                    {
                        ErrorLogger_BC.Instance.LogErrorToLogFile("Delete PdaPenlog from xml file failed");

                    }
                }

                // Raised even when nothing was removed.
                onPdaPenlogListChanged();

                if (pdaPenlogHT.Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private int getLowestKey(ArrayList keyValuesAL)
		{
			// An empty list returns int.MaxValue; SynchronizePdaPenlog only calls this with at
			// least one key.
			int lowestXmlKeyValue = int.MaxValue;
			foreach( int xmlFile in keyValuesAL )
			{
				if(xmlFile < lowestXmlKeyValue)
				{
					lowestXmlKeyValue = xmlFile;
				}
			}
			return lowestXmlKeyValue;

		}

		/// <summary>
		/// Returns false when the key is missing or the XML delete fails, and the table is then
		/// unchanged. Sow data is not reversed here.
		/// </summary>
		public bool DeletePdaPenlog(int pdaPenlogKey)
		{
			lock(pdaPenlogHT.SyncRoot)
			{
				if (pdaPenlogHT.ContainsKey(pdaPenlogKey) == true)
				{
					PdaPenlog pdaPenlog = (PdaPenlog)pdaPenlogHT[pdaPenlogKey];
					if(XmlServiceAgent.Instance.DeletePdaPenlogFromXmlFile(pdaPenlog) == true)
					{
						pdaPenlogHT.Remove(pdaPenlog.PdaPenlogKey);
						onPdaPenlogListChanged();
						return true;
					}
				}
				return false;
			}
		}

		private void onPdaPenlogListChanged()
		{
			// Without subscribers the event is null, and raising it would throw.
			if(PdaPenlogListChanged != null)
			{
				PdaPenlogListChanged(null, null);
			}
		}
	}
}
