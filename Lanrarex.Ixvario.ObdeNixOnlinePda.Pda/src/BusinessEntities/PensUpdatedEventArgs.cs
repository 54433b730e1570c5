/*
 * Carries the data for a pens update to event handlers: a flag marking whether this is the first
 * update from the server, plus one list of updated pens and one of removed pens.
 */
using System;
using System.Collections;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
    class PensUpdatedEventArgs : EventArgs
    {
        private bool firstUpdateFromServer;

        public bool FirstUpdateFromServer
        {
            get { return firstUpdateFromServer; }
            set { firstUpdateFromServer = value; }
        }

        private ArrayList updatedPensAL;

        public ArrayList UpdatedPensAL
        {
            get { return updatedPensAL; }
            set { updatedPensAL = value; }
        }

        private ArrayList removePensAL;

        public ArrayList RemovePensAL
        {
            get { return removePensAL; }
            set { removePensAL = value; }
        }

        /// <summary>
        /// Stores the list references it is given, so if the sender changes those lists later,
        /// handlers see the changes.
        /// </summary>
        public PensUpdatedEventArgs(bool firstUpdateFromServer, ArrayList updatedPensAL, ArrayList removedPensAL)
        {
            FirstUpdateFromServer = firstUpdateFromServer;
            UpdatedPensAL = updatedPensAL;
            RemovePensAL = removedPensAL;
        }
    }
}
