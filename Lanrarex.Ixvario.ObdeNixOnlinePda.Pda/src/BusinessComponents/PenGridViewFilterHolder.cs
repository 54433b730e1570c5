/*
 * Holds one process-wide PenGridViewFilter object, created lazily under a lock the first time
 * Instance is read. The private constructor builds a fresh filter through LoadPenGridViewFilter,
 * and the PenGridViewFilter property hands out that same object to every caller. Calling
 * LoadPenGridViewFilter again replaces the held filter with a newly constructed one, so references
 * obtained earlier keep pointing at the old object.
 */
using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
    /// <summary>
    /// Summary description for PenGridViewFilterHolder.
    /// </summary>
    internal class PenGridViewFilterHolder
    {

        static PenGridViewFilterHolder instance = null;
        static object syncLock = new System.Object();
        PenGridViewFilter penGridViewFilter;

        private PenGridViewFilterHolder()
        {
            this.LoadPenGridViewFilter();
        }

        public static PenGridViewFilterHolder Instance
        {
            get
            {
                // Every read of Instance takes the lock, so two threads reading at the same time
                // still end up sharing a single holder.
                lock (syncLock)
                {
                    if (instance != null)
                    { return instance; };

                    instance = new PenGridViewFilterHolder();
                    return instance;
                }
            }
        }

        public void LoadPenGridViewFilter()
        {
            // Callers that already fetched the previous filter through the property keep that old
            // object and will not see the replacement.
            this.penGridViewFilter = new PenGridViewFilter();

        }

        public bool UpdatePenGridViewFilter(PenGridViewFilter updatedPenGridViewFilter)
        {
            bool retValue = false;

            return retValue;
        }



        public PenGridViewFilter PenGridViewFilter
        {
            get { return this.penGridViewFilter;}
        }







    }
}
