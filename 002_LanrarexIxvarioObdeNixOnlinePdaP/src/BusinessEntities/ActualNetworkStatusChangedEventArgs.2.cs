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
		public NetworkStatus NewNetworkStatus
		{
			get
			{
				return this.newNetworkStatus;
			}
		}
	}
}
