/*
 * Defines a SOAP header that carries the PDA user's name and password bytes with web service
 * calls; the serialization attributes set its XML namespace and element form.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.IxvarioWebService
{	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://localhost/", IsNullable=false)]
	public class AuthenticatePdaUser : SoapHeader
	{
		private string userNameField;

		/// <summary>
		/// Raw bytes; the XmlElement attribute on PassWord makes the serializer write them as
		/// base64 text.
		/// </summary>
		private byte[] passWordField;
		
        /// <remarks/>
		public string UserName
        {
			get {
				return this.userNameField;
			}
			set {
				this.userNameField = value;
			}
		}
		
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
		public byte[] PassWord
        {
			get {
				return this.passWordField;
			}
			set {
				this.passWordField = value;
			}
		}
	}
}
