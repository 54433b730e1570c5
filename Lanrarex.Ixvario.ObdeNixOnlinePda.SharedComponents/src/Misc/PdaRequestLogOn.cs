/*
 * Log-on request that fixes RequestType to LogOn and carries the user name, password, farm id and
 * controller id in its own fields. EntityObj stays null.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaRequestLogOn.
	/// </summary>
	public class PdaRequestLogOn : PdaRequestObject	{
		#region Constructor
		/// <summary>
		/// Sets the request tag first, then the four values through their properties, which assign
		/// without checks.
		/// </summary>
		public PdaRequestLogOn(string userName, string password, int farmId, int processControllerId)	{
			this.RequestType = RequestType.LogOn;
			this.UserName = userName;
			this.Password = password;
			this.FarmId = farmId;
			this.ProcessControllerId = processControllerId;
		}
		#endregion

		#region Private
		/// <summary>
		/// These empty-string defaults are overwritten by whatever the constructor receives,
		/// including null.
		/// </summary>
		private string username = "";
		private string password = "";
		private int farmId;
		private int processControllerId;
		#endregion
		
		#region Public
		public string UserName {
			get {return username;}
			set {username = value;}
		}
		public string Password {
			get {return password;}
			set {password = value;}
		}
		public int FarmId {
			get {return farmId;}
			set {farmId = value;}
		}
		public int ProcessControllerId	{
			get {return processControllerId;}
			set {processControllerId = value;}
		}
		#endregion
	}
}
