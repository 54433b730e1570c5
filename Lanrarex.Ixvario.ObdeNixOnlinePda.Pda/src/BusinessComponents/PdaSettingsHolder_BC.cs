/*
 * Keeps the PDA settings in memory in one shared instance, as a table keyed by setting type, and
 * keeps them in step with the XML settings store. loadPdaSettings fills the table from that store.
 * It has to run before the typed getters and typed updates, because they cast the table entry
 * directly and don't check that it exists. Each update saves through the XML service agent. After
 * a successful save, the web service URL update also passes the new URL to the web service agent,
 * and the auto log-off update notifies event subscribers. Methods that load, copy or change
 * entries lock the table's SyncRoot.
 */
using System;
using System.Collections;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    class PdaSettingsHolder_BC
    {
        #region singleton

        private static object syncInstance = new object();
        private static PdaSettingsHolder_BC instance;

        public static PdaSettingsHolder_BC Instance
        {
            get
            {
                // Every read of Instance takes the lock, so only one instance is made even when
                // several threads race on first use.
                lock (syncInstance)
                {
                    if (instance == null)
                    {
                        instance = new PdaSettingsHolder_BC();
                    }
                    return instance;
                }
            }
        }

        private PdaSettingsHolder_BC()
        {

        }

        #endregion

        public int FontSize
        {
            get
            {
                // If the table has no FontSize entry, the indexer gives null and reading IntValue
                // throws NullReferenceException.
                return ((PdaSetting)pdaSettingsHT[PdaSettingsType.FontSize]).IntValue;
            }
        }

        public void loadPdaSettings(string currentDirectory)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                // Replaces the table's content with what the file holds rather than merging, so
                // entries absent from the file are gone afterwards. The table itself stays, so
                // every lock is on the same SyncRoot.
                Hashtable loadedPdaSettingsHT = XmlServiceAgent.Instance.LoadAllPdaSettingsFromXmlFile();
                pdaSettingsHT.Clear();
                foreach (DictionaryEntry entry in loadedPdaSettingsHT)
                {
                    pdaSettingsHT.Add(entry.Key, entry.Value);
                }
            }
        }

        public PdaSetting getPdaSetting(PdaSettingsType pdaSettingsType)
        {
            PdaSetting pdaSetting;
            lock (pdaSettingsHT.SyncRoot)
            {
                // A missing type gives null rather than an exception; a present one is returned as
                // whatever Clone gives for the held entry.
                if (pdaSettingsHT.ContainsKey(pdaSettingsType))
                {
                    pdaSetting = ((PdaSetting)pdaSettingsHT[pdaSettingsType]).Clone();
                }
                else
                {
                    pdaSetting = null;
                }
            }
            return pdaSetting;
        }

        public bool updatePdaSetting(PdaSetting updatedPdaSetting)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                // Only the value field named by the setting's value type is copied onto the held
                // entry; the entry must already be in the table. A failed save changes nothing.
                if (!XmlServiceAgent.Instance.UpdatePdaSetting(updatedPdaSetting))
                {
                    return false;
                }
                // A value type outside these three cases leaves the held entry unchanged but still
                // returns true.
                switch (updatedPdaSetting.PdaSettingValueType)
                {
                    case PdaSettingsValueType.EnumValue:
                        ((PdaSetting)pdaSettingsHT[updatedPdaSetting.PdaSettingsType]).EnumValue = updatedPdaSetting.EnumValue;
                        break;
                    case PdaSettingsValueType.IntValue:
                        ((PdaSetting)pdaSettingsHT[updatedPdaSetting.PdaSettingsType]).IntValue = updatedPdaSetting.IntValue;
                        break;
                    case PdaSettingsValueType.StringValue:
                        ((PdaSetting)pdaSettingsHT[updatedPdaSetting.PdaSettingsType]).StringValue = updatedPdaSetting.StringValue;
                        break;
                }
            }
            return true;
        }

        public bool updateLanguageSetting(string newLanguage)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                // The held entry is changed before the save, so it keeps the new language even
                // when the save returns false; the URL, font size and auto log-off updates below
                // follow the same order.
                PdaSetting pdaSetting = (PdaSetting)pdaSettingsHT[PdaSettingsType.PdaLanguage];
                pdaSetting.StringValue = newLanguage;
                return (XmlServiceAgent.Instance.UpdatePdaSetting(pdaSetting));
            }
        }

        public bool UpdateWebServiceUrl(string newWebServiceUrl)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                // The WebServiceIPAddress entry holds the whole URL string passed in.
                PdaSetting pdaSetting = (PdaSetting)pdaSettingsHT[PdaSettingsType.WebServiceIPAddress];
                pdaSetting.StringValue = newWebServiceUrl;
                if (XmlServiceAgent.Instance.UpdatePdaSetting(pdaSetting))
                {
                    // The web service agent switches only after the save succeeds, so a failed
                    // save leaves the agent on its old URL.
                    WebServiceAgent.Instance.ChangeWebServiceUrl(newWebServiceUrl);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool UpdateFontSize(int newFontSize)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                PdaSetting pdaSetting = (PdaSetting)pdaSettingsHT[PdaSettingsType.FontSize];
                pdaSetting.IntValue = newFontSize;
                return XmlServiceAgent.Instance.UpdatePdaSetting(pdaSetting);
            }
        }

        public AutoLogOffTime AutoLogOffTimePdaSetting
        {
            get
            {
                // The stored int is cast straight to the enum without a check: a stored 2 gives
                // the member whose value is 2, and an int with no matching member is still
                // returned as that number.
                return (AutoLogOffTime)(((PdaSetting)pdaSettingsHT[PdaSettingsType.AutoLogOffTime]).IntValue);
            }
        }

        public bool UpdateAutoLogOffTimePdaSetting(AutoLogOffTime autoLogOffTime)
        {
            lock (pdaSettingsHT.SyncRoot)
            {
                PdaSetting pdaSetting = (PdaSetting)pdaSettingsHT[PdaSettingsType.AutoLogOffTime];
                pdaSetting.IntValue = (int)autoLogOffTime;
                if (XmlServiceAgent.Instance.UpdatePdaSetting(pdaSetting))
                {
                    // Subscribers are told only after a successful save. They run while the
                    // table's lock is held, so other threads calling a locked method here wait
                    // until every handler returns.
                    onAutoLogOffTimeChanged(autoLogOffTime);
                    return true;
                }
                else
                {
                    return false;
                }

            }

        }

        /// <summary>
        /// The auto log off time has changed.
        /// </summary>
        public event EventHandler<AutoLogOffTimeChangedEventArgs> AutoLogOffTimeChanged;

        private void onAutoLogOffTimeChanged(AutoLogOffTime autoLogOffTime)
        {
            // With no subscribers the event field is null and nothing is raised.
            if (AutoLogOffTimeChanged != null)
            {
                AutoLogOffTimeChanged(this, new AutoLogOffTimeChangedEventArgs(autoLogOffTime));
            }
        }



        /// <summary>
        /// Maps each PdaSettingsType to its PdaSetting. The table object is never replaced, so its
        /// SyncRoot stays the single lock that all the locked methods share.
        /// </summary>
        private Hashtable pdaSettingsHT = new Hashtable();
        private int fontSize = 7;
    }
}
