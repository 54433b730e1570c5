using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
    internal class ActualNetworkStatusChangedEventArgs : EventArgs
	{
		private NetworkStatus newNetworkStatus;

        /// <summary>
        /// Create ActualNetworkStatusChangedEventArgs
        /// </summary>
        /// <param name="newNetworkStatus">The assigning values</param>
        public ActualNetworkStatusChangedEventArgs(NetworkStatus newNetworkStatus)
		{
			NewNetworkStatus = newNetworkStatus;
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
