using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
    /// <summary>
    /// Update Pen Event Arguments
    /// </summary>
    internal class UpdatePenEventArgs : System.EventArgs
    {
        private int updatedPdaPenId;

        /// <summary>
        /// Gets or sets the UpdatedPdaPenId
        /// </summary>
        public int UpdatedPdaPenId
        {
            get { return updatedPdaPenId; }
            set { updatedPdaPenId = value; }
        }

        /// <summary>
        /// Initializes an instance of the UpdatePenEventArgs class.
        /// </summary>
        /// <param name="updatedPdaPenId">Contains the updated pen id</param>
        public UpdatePenEventArgs(int updatedPdaPenId)
        {
            this.UpdatedPdaPenId = updatedPdaPenId;
        }
    }
}
