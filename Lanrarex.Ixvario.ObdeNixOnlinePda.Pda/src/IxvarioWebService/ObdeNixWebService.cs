/*
 * Gives the PDA client typed calls to a remote SOAP web service. Each operation packs its
 * arguments into an object array and passes it, with the operation's name, to the base class's
 * Invoke. Invoke serializes a document/literal wrapped request, posts it over HTTP to Url, and
 * returns the decoded reply as an object array: slot 0 holds the return value and later slots hold
 * out parameters in declaration order. Every operation also has a Begin/End pair on BeginInvoke
 * and EndInvoke, so a caller can start a call and collect the same result later through the
 * IAsyncResult. The shared state is the Url set by the constructor and the
 * AuthenticatePdaUserValue header, which only logon sends and reads back.
 */
#pragma warning disable 1591

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.IxvarioWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Step-through keeps the debugger from stopping inside these wrappers. The binding attribute
    /// names the SOAP binding and XML namespace that every operation's action and wrapper elements
    /// below must agree with. The XmlInclude entries let the serializer write and read
    /// ProcessController, UserData and EventArgs instances where a value is typed only as object,
    /// as in the object[] arguments and results further down.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ObdeNix WebServiceSoap", Namespace="http://localhost/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.ProcessController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.UserData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(System.EventArgs))]
    public class ObdeNixWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the header object that logon sends with its request and, because that header is
        /// declared InOut, refreshes from the header the service returns. It starts null, and the
        /// only code here that touches it is the property below and logon's header handling.
        /// </summary>
        private AuthenticatePdaUser authenticatePdaUserValueField;
        /// <summary>
        /// Points the client at the default service address. A caller that needs another host must
        /// assign Url after construction and before the first call, because each Invoke and
        /// BeginInvoke reads Url when it starts.
        /// </summary>
        public ObdeNixWebService() {
            this.Url = "http://localhost/IxvarioWebService/IxvarioService.asmx";
        }
        
        /// <summary>
        /// The SOAP header attribute on logon refers to this property by its name as a string, so
        /// renaming the property without changing that string breaks header handling at runtime
        /// rather than at compile time.
        /// </summary>
        public AuthenticatePdaUser AuthenticatePdaUserValue {
            get {
                return this.authenticatePdaUserValueField;
            }
            set {
                this.authenticatePdaUserValueField = value;
            }
        }
        /// <summary>
        /// The action string and the request and response namespaces must match the service's
        /// contract exactly. Literal use with Wrapped style sends the call as one element named
        /// after the operation, with one child element per parameter named after that parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetPenData", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPenData(int farmId) {
            // Invoke looks up this method's attributes by the name passed here, so the string must
            // stay identical to the method name. The call blocks the calling thread until the
            // response arrives and throws if the transport fails or the service returns a fault.
            object[] results = this.Invoke("GetPenData", new object[] {
                        farmId});
            // Slot 0 holds the operation's return value, and the cast throws if the response
            // carries something other than a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without waiting. BeginInvoke reuses the synchronous method's
        /// attributes, found by the same name, and the callback, if one is given, runs once the
        /// response is in, with asyncState handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetPenData(int farmId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPenData", new object[] {
                        farmId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetPenData. EndInvoke waits if the call
        /// has not finished and rethrows any failure here, then the result is unpacked exactly as
        /// in the synchronous form.
        /// </summary>
        public string EndGetPenData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetSowData", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSowData(int farmId) {
            // Same shape as GetPenData: a single farm identifier goes out and one string comes
            // back in slot 0.
            object[] results = this.Invoke("GetSowData", new object[] {
                        farmId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form sends the same single argument; EndGetSowData collects the reply.
        /// </summary>
        public System.IAsyncResult BeginGetSowData(int farmId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSowData", new object[] {
                        farmId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks slot 0 exactly as GetSowData does, so a change to one of the two must be made in
        /// both.
        /// </summary>
        public string EndGetSowData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetPenLogData", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPenLogData(int farmId, string fromDate, string toDate) {
            // The two dates travel as plain strings in the order farmId, fromDate, toDate. Nothing
            // here parses or checks them, so their format is whatever the service accepts. The
            // array order must follow the parameter order in the signature.
            object[] results = this.Invoke("GetPenLogData", new object[] {
                        farmId,
                        fromDate,
                        toDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same three values in the same order as GetPenLogData.
        /// </summary>
        public System.IAsyncResult BeginGetPenLogData(int farmId, string fromDate, string toDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPenLogData", new object[] {
                        farmId,
                        fromDate,
                        toDate}, callback, asyncState);
        }
        
        public string EndGetPenLogData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetSectionData", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSectionData(int farmId, int sectionId) {
            // Both identifiers go into the argument array in signature order. Each array position
            // is serialized under the element name of the parameter at that position, so swapping
            // the two here would send each value under the other's name.
            object[] results = this.Invoke("GetSectionData", new object[] {
                        farmId,
                        sectionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSectionData(int farmId, int sectionId, System.AsyncCallback callback, object asyncState) {
            // Uses the same argument order as GetSectionData, with the reply read later by
            // EndGetSectionData.
            return this.BeginInvoke("GetSectionData", new object[] {
                        farmId,
                        sectionId}, callback, asyncState);
        }
        
        public string EndGetSectionData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/UpdateWithPenLogs", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateWithPenLogs(int farmId, string penLogXmlString) {
            // The pen log data goes out as one XML string inside the request, so the serializer
            // escapes its markup as text instead of embedding it as elements. The service's reply
            // comes back as a string in slot 0.
            object[] results = this.Invoke("UpdateWithPenLogs", new object[] {
                        farmId,
                        penLogXmlString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateWithPenLogs(int farmId, string penLogXmlString, System.AsyncCallback callback, object asyncState) {
            // Starts the same upload without waiting; the string is escaped the same way as in the
            // synchronous call.
            return this.BeginInvoke("UpdateWithPenLogs", new object[] {
                        farmId,
                        penLogXmlString}, callback, asyncState);
        }
        
        public string EndUpdateWithPenLogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/UpdateWithPens", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateWithPens(int farmId, string penXmlString) {
            // Mirrors UpdateWithPenLogs with pen XML in place of pen log XML. Apart from the
            // escaping applied on the wire, the string is passed through unchanged.
            object[] results = this.Invoke("UpdateWithPens", new object[] {
                        farmId,
                        penXmlString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateWithPens(int farmId, string penXmlString, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of UpdateWithPens, taking the same two arguments in the same
            // order.
            return this.BeginInvoke("UpdateWithPens", new object[] {
                        farmId,
                        penXmlString}, callback, asyncState);
        }
        
        public string EndUpdateWithPens(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetFarmList", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFarmList() {
            // The empty argument array matches the empty parameter list, and the request still
            // carries the wrapper element named after the operation.
            object[] results = this.Invoke("GetFarmList", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFarmList(System.AsyncCallback callback, object asyncState) {
            // Uses the same empty argument array as the synchronous call.
            return this.BeginInvoke("GetFarmList", new object[0], callback, asyncState);
        }
        
        public string EndGetFarmList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/GetProcessControllersOnline", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetProcessControllersOnline(int farmId) {
            // The reply list is typed only as object, so each element's concrete type comes from
            // the type marker the service writes. Types named in the class-level XmlInclude list,
            // such as ProcessController, can be read back, and the caller must cast each element
            // itself.
            object[] results = this.Invoke("GetProcessControllersOnline", new object[] {
                        farmId});
            // The cast to object[] does not check the element types, so a mismatch only shows when
            // the caller casts an element.
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProcessControllersOnline(int farmId, System.AsyncCallback callback, object asyncState) {
            // Same single argument as the synchronous call; the element types behave the same when
            // EndGetProcessControllersOnline unpacks the list.
            return this.BeginInvoke("GetProcessControllersOnline", new object[] {
                        farmId}, callback, asyncState);
        }
        
        public object[] EndGetProcessControllersOnline(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Attaches the AuthenticatePdaUserValue member to this operation only. Its current value
        /// is written into the request header, and because the direction is InOut, the header the
        /// service returns is read back into the same member.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticatePdaUserValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/logon", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.ValidateLogOnResult logon(int farmid, int processControllerId) {
            // This operation spells the parameter farmid, while the others use farmId. The element
            // name on the wire follows this spelling, so it cannot be changed to match the others
            // unless the service changes too.
            object[] results = this.Invoke("logon", new object[] {
                        farmid,
                        processControllerId});
            // The reply is deserialized into a ValidateLogOnResult and returned as it is. This
            // class does not inspect it, so the caller has to read the outcome of the logon from
            // that object.
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.ValidateLogOnResult)(results[0]));
        }
        
        public System.IAsyncResult Beginlogon(int farmid, int processControllerId, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke works from logon's attributes, so the asynchronous logon also carries
            // the header in both directions; the returned header is read into the member as part
            // of completing the call.
            return this.BeginInvoke("logon", new object[] {
                        farmid,
                        processControllerId}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.ValidateLogOnResult Endlogon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.ValidateLogOnResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/receivePdbEvents", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaEventObject receivePdbEvents(int farmId, string language, int processControllerId, long lastUpdated, int activeAlarmId, System.DateTime currentProgramClock, System.DateTime currentClock, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.OperationMode currentOperationMode, out long newUpdated) {
            // Eight values are sent in signature order: farm, language, controller, lastUpdated,
            // active alarm, the two clock readings and the operation mode. The serializer writes
            // the operation mode as the name of its enum member.
            object[] results = this.Invoke("receivePdbEvents", new object[] {
                        farmId,
                        language,
                        processControllerId,
                        lastUpdated,
                        activeAlarmId,
                        currentProgramClock,
                        currentClock,
                        currentOperationMode});
            // The out parameter is not part of the request; it is taken from slot 1 of the reply.
            // The unboxing cast to long throws if that slot is null or holds another type, and in
            // that case the return value in slot 0 is never read.
            newUpdated = ((long)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaEventObject)(results[0]));
        }
        
        public System.IAsyncResult BeginreceivePdbEvents(int farmId, string language, int processControllerId, long lastUpdated, int activeAlarmId, System.DateTime currentProgramClock, System.DateTime currentClock, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.OperationMode currentOperationMode, System.AsyncCallback callback, object asyncState) {
            // Out parameters cannot be returned from a Begin call, so only the eight inputs go
            // here and EndreceivePdbEvents delivers newUpdated.
            return this.BeginInvoke("receivePdbEvents", new object[] {
                        farmId,
                        language,
                        processControllerId,
                        lastUpdated,
                        activeAlarmId,
                        currentProgramClock,
                        currentClock,
                        currentOperationMode}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaEventObject EndreceivePdbEvents(System.IAsyncResult asyncResult, out long newUpdated) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the out value from slot 1 and the return value from slot 0, the same slots as
            // in the synchronous form.
            newUpdated = ((long)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaEventObject)(results[0]));
        }
        
        /// <summary>
        /// The XmlElement attribute on the first parameter makes it travel as an element named
        /// newSetpoint even though the C# parameter is newSetpoint1. The operation name and the
        /// value's element name are therefore the same on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/newSetpoint", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result newSetpoint([System.Xml.Serialization.XmlElementAttribute("newSetpoint")] int newSetpoint1, int processControllerId, int farmId) {
            object[] results = this.Invoke("newSetpoint", new object[] {
                        newSetpoint1,
                        processControllerId,
                        farmId});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginnewSetpoint(int newSetpoint1, int processControllerId, int farmId, System.AsyncCallback callback, object asyncState) {
            // This form has no XmlElement attribute on newSetpoint1, yet the element is still
            // named newSetpoint, because BeginInvoke serializes using the synchronous method's
            // parameter mappings.
            return this.BeginInvoke("newSetpoint", new object[] {
                        newSetpoint1,
                        processControllerId,
                        farmId}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndnewSetpoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/resetAlarm", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result resetAlarm(int alarmId, int processControllerId, int farmId) {
            // Arguments go in the order alarm, controller, farm, as in the signature. The Result
            // from slot 0 is passed on to the caller without being checked.
            object[] results = this.Invoke("resetAlarm", new object[] {
                        alarmId,
                        processControllerId,
                        farmId});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginresetAlarm(int alarmId, int processControllerId, int farmId, System.AsyncCallback callback, object asyncState) {
            // Sends the same three identifiers in the same order; EndresetAlarm returns the
            // Result.
            return this.BeginInvoke("resetAlarm", new object[] {
                        alarmId,
                        processControllerId,
                        farmId}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndresetAlarm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/changeOperationMode", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result changeOperationMode(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.OperationMode operationMode, int processControllerId, int farmId) {
            // The operation mode is written by enum member name. An integer cast to OperationMode
            // that matches no defined member cannot be written, so Invoke throws during
            // serialization.
            object[] results = this.Invoke("changeOperationMode", new object[] {
                        operationMode,
                        processControllerId,
                        farmId});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginchangeOperationMode(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.OperationMode operationMode, int processControllerId, int farmId, System.AsyncCallback callback, object asyncState) {
            // Same arguments and the same rule on defined enum values as changeOperationMode.
            return this.BeginInvoke("changeOperationMode", new object[] {
                        operationMode,
                        processControllerId,
                        farmId}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndchangeOperationMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/receiveEquipmentStatusChange", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.EquipmentStatus receiveEquipmentStatusChange(int processControllerId, int farmId, long lastUpdated, int scaleId) {
            // Here the controller identifier comes before the farm identifier, the reverse of the
            // Get operations above. lastUpdated goes out as a 64-bit value next to the scale
            // identifier. The reply is an EquipmentStatus object, not a Result.
            object[] results = this.Invoke("receiveEquipmentStatusChange", new object[] {
                        processControllerId,
                        farmId,
                        lastUpdated,
                        scaleId});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.EquipmentStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginreceiveEquipmentStatusChange(int processControllerId, int farmId, long lastUpdated, int scaleId, System.AsyncCallback callback, object asyncState) {
            // Sends the four inputs in the same order as the synchronous call.
            return this.BeginInvoke("receiveEquipmentStatusChange", new object[] {
                        processControllerId,
                        farmId,
                        lastUpdated,
                        scaleId}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.EquipmentStatus EndreceiveEquipmentStatusChange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.EquipmentStatus)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/changeManualEquipmentStatus", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result changeManualEquipmentStatus(int processControllerId, int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.ManualEquipmentStatus manualEquipmentStatus, string userName, string password) {
            // The user name and password are ordinary parameters in the request body, not part of
            // the header that logon uses. The ManualEquipmentStatus object is written with its
            // public members as child elements.
            object[] results = this.Invoke("changeManualEquipmentStatus", new object[] {
                        processControllerId,
                        farmId,
                        manualEquipmentStatus,
                        userName,
                        password});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginchangeManualEquipmentStatus(int processControllerId, int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.ManualEquipmentStatus manualEquipmentStatus, string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form taking the same five arguments in the same order.
            return this.BeginInvoke("changeManualEquipmentStatus", new object[] {
                        processControllerId,
                        farmId,
                        manualEquipmentStatus,
                        userName,
                        password}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndchangeManualEquipmentStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/manualOperationKeepAlive", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result manualOperationKeepAlive(int processControllerId, int farmId, string userName, string password) {
            // Sends the same controller, farm and credential values as
            // changeManualEquipmentStatus, but without a status object. Its Result is returned
            // without being checked.
            object[] results = this.Invoke("manualOperationKeepAlive", new object[] {
                        processControllerId,
                        farmId,
                        userName,
                        password});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginmanualOperationKeepAlive(int processControllerId, int farmId, string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as manualOperationKeepAlive.
            return this.BeginInvoke("manualOperationKeepAlive", new object[] {
                        processControllerId,
                        farmId,
                        userName,
                        password}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndmanualOperationKeepAlive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/getUpdatedPdaPenList", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result getUpdatedPdaPenList(int processControllerId, int farmId, long lastUpdated, out long newUpdated, out object[] pdaPenList, out object[] pdaSowList) {
            // Only the three inputs go into the request; the three out values come from the reply,
            // placed after the return value in declaration order.
            object[] results = this.Invoke("getUpdatedPdaPenList", new object[] {
                        processControllerId,
                        farmId,
                        lastUpdated});
            // Slots 1 to 3 map to newUpdated, pdaPenList and pdaSowList in that order, and the
            // Result sits in slot 0. Both lists are typed object[], so callers cast each element.
            newUpdated = ((long)(results[1]));
            pdaPenList = ((object[])(results[2]));
            pdaSowList = ((object[])(results[3]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BegingetUpdatedPdaPenList(int processControllerId, int farmId, long lastUpdated, System.AsyncCallback callback, object asyncState) {
            // Out values cannot be returned from a Begin call, so only the three inputs are passed
            // here.
            return this.BeginInvoke("getUpdatedPdaPenList", new object[] {
                        processControllerId,
                        farmId,
                        lastUpdated}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same four slots as getUpdatedPdaPenList, so a change to one mapping must be
        /// made in both places.
        /// </summary>
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndgetUpdatedPdaPenList(System.IAsyncResult asyncResult, out long newUpdated, out object[] pdaPenList, out object[] pdaSowList) {
            object[] results = this.EndInvoke(asyncResult);
            newUpdated = ((long)(results[1]));
            pdaPenList = ((object[])(results[2]));
            pdaSowList = ((object[])(results[3]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/updatePdaPen", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result updatePdaPen(int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPen pdaPen, out int penId) {
            // The pen object is written with its public members as child elements. The service's
            // pen identifier comes back separately as the out value in slot 1.
            object[] results = this.Invoke("updatePdaPen", new object[] {
                        farmId,
                        pdaPen});
            // Unboxing to int throws if slot 1 does not hold an int, and then the Result in slot 0
            // is never returned.
            penId = ((int)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginupdatePdaPen(int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPen pdaPen, System.AsyncCallback callback, object asyncState) {
            // Sends the farm and pen; EndupdatePdaPen yields the identifier.
            return this.BeginInvoke("updatePdaPen", new object[] {
                        farmId,
                        pdaPen}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndupdatePdaPen(System.IAsyncResult asyncResult, out int penId) {
            object[] results = this.EndInvoke(asyncResult);
            penId = ((int)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/updatePdaPens", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result updatePdaPens(int farmId, object[] pdaPensAL, out object[] listOfFailedPens) {
            // The pens go out as an object array, so each element must be a type the serializer
            // can write as object. The pens the service reports as failed come back in slot 1 as
            // another object array.
            object[] results = this.Invoke("updatePdaPens", new object[] {
                        farmId,
                        pdaPensAL});
            listOfFailedPens = ((object[])(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginupdatePdaPens(int farmId, object[] pdaPensAL, System.AsyncCallback callback, object asyncState) {
            // Same two arguments; EndupdatePdaPens supplies the failed list from slot 1.
            return this.BeginInvoke("updatePdaPens", new object[] {
                        farmId,
                        pdaPensAL}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndupdatePdaPens(System.IAsyncResult asyncResult, out object[] listOfFailedPens) {
            object[] results = this.EndInvoke(asyncResult);
            listOfFailedPens = ((object[])(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/updateWithPenlog", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result updateWithPenlog(int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog pdaPenlog, out Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog returnPdaPenlog) {
            // Sends one pen log and receives a separate PdaPenlog instance back in slot 1. The
            // object passed in is only serialized, not updated, so a caller that wants the
            // service's version must use returnPdaPenlog.
            object[] results = this.Invoke("updateWithPenlog", new object[] {
                        farmId,
                        pdaPenlog});
            returnPdaPenlog = ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateWithPenlog(int farmId, Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog pdaPenlog, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form; the returned pen log arrives through EndupdateWithPenlog.
            return this.BeginInvoke("updateWithPenlog", new object[] {
                        farmId,
                        pdaPenlog}, callback, asyncState);
        }
        
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndupdateWithPenlog(System.IAsyncResult asyncResult, out Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog returnPdaPenlog) {
            object[] results = this.EndInvoke(asyncResult);
            returnPdaPenlog = ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaPenlog)(results[1]));
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/OpenWebServiceForPdaSow", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OpenWebServiceForPdaSow(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaSow PdaSow) {
            // There is no return value, so the reply array is discarded. The call still waits for
            // the reply and still throws on a fault, which is the only way a caller learns of a
            // failure.
            this.Invoke("OpenWebServiceForPdaSow", new object[] {
                        PdaSow});
        }
        
        public System.IAsyncResult BeginOpenWebServiceForPdaSow(Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.PdaSow PdaSow, System.AsyncCallback callback, object asyncState) {
            // Starts the same one-way style call; its completion must still be collected.
            return this.BeginInvoke("OpenWebServiceForPdaSow", new object[] {
                        PdaSow}, callback, asyncState);
        }
        
        /// <summary>
        /// Still needed after BeginOpenWebServiceForPdaSow even though nothing is returned, because
        /// EndInvoke is where a failed call raises its exception.
        /// </summary>
        public void EndOpenWebServiceForPdaSow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/testConnection", RequestNamespace="http://localhost/", ResponseNamespace="http://localhost/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result testConnection(int processControllerId, int farmId) {
            // Only the controller and farm identifiers are sent. Reaching the return means the
            // round trip completed without a fault, and the Result in slot 0 carries whatever
            // status the service adds.
            object[] results = this.Invoke("testConnection", new object[] {
                        processControllerId,
                        farmId});
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
        
        public System.IAsyncResult BegintestConnection(int processControllerId, int farmId, System.AsyncCallback callback, object asyncState) {
            // Sends the same two identifiers; EndtestConnection reports the outcome or throws.
            return this.BeginInvoke("testConnection", new object[] {
                        processControllerId,
                        farmId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any transport or fault error from the asynchronous test, then returns slot 0 as
        /// a Result.
        /// </summary>
        public Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result EndtestConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc.Result)(results[0]));
        }
    }
}

#pragma warning restore 1591
