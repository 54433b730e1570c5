/*
 * Holds a user's id and name, together with either a plain-text password or an encrypted byte
 * form. Each constructor fills one form and leaves the other at its default: an empty string or
 * null.
 */
using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	[Serializable]
	public class UserData
	{
		private int userId;
		private string userName = "";
		private string password = "";
		private byte[] encryptedPassword;

		public UserData()
		{}

		public UserData(int userId, string userName, string password)
		{
			this.UserId = userId;
			this.UserName = userName;
			this.Password = password;
		}

		/// <summary>
		/// The bytes go into EncryptedPassword, not Password, so Password stays an empty string.
		/// </summary>
		public UserData(int userId, string userName, byte[] password)
		{
			this.UserId = userId;
			this.UserName = userName;
			this.EncryptedPassword = password;
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}
		public int UserId
		{
			get
			{
				return userId;
			}
			set
			{
				userId = value;
			}
		}
		/// <summary>
		/// Returns the stored array itself, so a caller that changes its bytes changes this object.
		/// </summary>
		public byte[] EncryptedPassword
		{
			get
			{
				return encryptedPassword;
			}
			set
			{
				encryptedPassword = value;
			}
		}
	}
}
