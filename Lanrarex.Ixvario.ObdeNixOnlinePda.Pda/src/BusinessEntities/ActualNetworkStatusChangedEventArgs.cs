using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
	/// <summary>
	/// Summary description for ActualNetworkStatusChangedEventArgs.
	/// </summary>
	public class ActualNetworkStatusChangedEventArgs : EventArgs
	{
		private NetworkStatus newNetworkStatus;
		private bool isActive;

        /// <summary>
        /// Create ActualNetworkStatusChangedEventArgs
        /// </summary>
        /// <param name="newNetworkStatus">The assigning values</param>
        public ActualNetworkStatusChangedEventArgs(NetworkStatus newNetworkStatus)
		{
			NewNetworkStatus = newNetworkStatus;
		}

		/// <summary>
		/// Records the status that was switched to. IsActive can be changed afterwards, but
		/// NewNetworkStatus cannot.
		/// </summary>
		public ActualNetworkStatusChangedEventArgs(NetworkStatus newNetworkStatus, 
			bool isActive)
		{
			this.newNetworkStatus = newNetworkStatus;
			this.isActive = isActive;
		}
		public bool IsActive
		{
			get
			{
				return this.isActive;
			}
			set
			{
				this.isActive = value;
			}
		}

        /// <summary>
        /// Returns the new value of NetworkStatus
        /// </summary>
		public NetworkStatus NewNetworkStatus
		{
			get { return newNetworkStatus; }
			set { newNetworkStatus = value; }
		}
	}
}
