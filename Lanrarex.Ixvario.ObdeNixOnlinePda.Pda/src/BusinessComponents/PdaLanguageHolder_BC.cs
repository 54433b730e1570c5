/*
 * Keeps the PDA's translation tables in one shared instance. loadPdaLanguage replaces the whole
 * table with what XmlServiceAgent reads from a directory, and the getters read it under a lock.
 * The outer Hashtable maps a language name to a Hashtable of enum-name tables. TranslateEnumEntry
 * takes the current language from the settings, then looks up the enum name and then the entry
 * name. If either level is missing it returns the entry name unchanged, which is also all it
 * returns before any load.
 */
using System.Collections;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
	internal class PdaLanguageHolder_BC
	{
		/// <summary>
		/// Lock object for creating the single instance.
		/// </summary>
		static object syncInstance = new object();
		static PdaLanguageHolder_BC instance;

		private Hashtable languageHT = new Hashtable();

		private PdaLanguageHolder_BC()
		{
		}

		public static PdaLanguageHolder_BC Instance
		{
			get
			{
				lock (syncInstance)
				{
					if (instance == null)
					{
						instance = new PdaLanguageHolder_BC();
					}
					return instance;
				}
			}
		}

		public void loadPdaLanguage(string currentDirectoryPath)
		{
			lock (languageHT.SyncRoot)
			{
				// Replaces the table reference wholesale rather than merging into it, so languages
				// absent from the new load disappear.
				languageHT = XmlServiceAgent.Instance.LoadLanguageFromXmlFiles(currentDirectoryPath);
			}
		}

		public Hashtable getLanguageHT(string languageName)
		{
			lock (languageHT.SyncRoot)
			{
				Hashtable result;

				// An unknown language yields a new empty table instead of null, so callers can
				// index the result without a check.
				if (languageHT.ContainsKey(languageName))
				{
					result = (Hashtable) languageHT[languageName];
				}
				else
				{
					result = new Hashtable();
				}
				return result;
			}
		}

		public Hashtable getAllLanguageHT()
		{
			lock (languageHT.SyncRoot)
			{
				// Hashtable.Clone is shallow: callers get their own outer table, but the
				// per-language tables inside are the same objects as here.
				return (Hashtable) languageHT.Clone();
			}
		}

		public string TranslateEnumEntry(string enumName, string entryName)
		{
		    // PdaLanguage is the setting whose string value names the language table to use.
		    string languageName = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;

            Hashtable languageTableHt = this.getLanguageHT(languageName);
            // Indexing a Hashtable with a missing key gives null rather than throwing, which the
            // check below depends on.
            Hashtable enumTableHt = (Hashtable)languageTableHt[enumName];
            if (enumTableHt == null)
            {
                return entryName;
            }

            if (enumTableHt.ContainsKey(entryName))
            {
                return (string)enumTableHt[entryName];
            }

            return entryName;
		}

	}
}
