/*
 * Carries one sow update to event handlers. It holds a flag for the first update from the server,
 * a list of updated sows and a list of removed ones. Both lists are stored as the references
 * passed in, and nothing checks them for null.
 */
using System;
using System.Collections;
using System.Security.Cryptography;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
	internal class SowsUpdatedEventArgs : EventArgs
	{
		private bool firstUpdateFromServer;

		private ArrayList	updatedSowsAL;

		private ArrayList removeSowsAL;

		public ArrayList RemoveSowsAL
		{
			get { return removeSowsAL; }
			set { removeSowsAL = value; }
		}

		public bool FirstUpdateFromServer
		{
			get { return firstUpdateFromServer; }
			set { firstUpdateFromServer = value; }
		}

        public ArrayList UpdatedSowsAL
        {
            get { return updatedSowsAL; }
            set { updatedSowsAL = value; }
        }


        /// <summary>
        /// The removedSowsAL argument ends up in the RemoveSowsAL property.
        /// </summary>
        public SowsUpdatedEventArgs(bool firstUpdateFromServer, ArrayList updatedSowsAL, ArrayList removedSowsAL)
		{
			this.FirstUpdateFromServer = firstUpdateFromServer;
			this.UpdatedSowsAL = updatedSowsAL;
            this.RemoveSowsAL = removedSowsAL;
		}
	}
}
