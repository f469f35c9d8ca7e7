/*
 * A SOAP client proxy for a text-messaging web service. Each call is synchronous: it packs its
 * arguments into an object array in parameter order, hands them with the operation name to Invoke,
 * and casts the first element of the reply to string. The endpoint comes from application settings
 * when the object is built.
 */
namespace PelroVo.net.textapp.www {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://www.textapp.net/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service() {
            // Url is read once here, so a later change to the setting does not reach an existing
            // instance unless Url is set again.
            this.Url = global::PelroVo.Properties.Settings.Default.PelroVo_net_textapp_www_Service;
        }
        
        /// <summary>
        /// The SOAP action and namespaces must match the service contract exactly; a mismatch is
        /// not caught at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.textapp.net/TestSendSMS", RequestNamespace="http://www.textapp.net/", ResponseNamespace="http://www.textapp.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestSendSMS(bool returnCSVString, string externalLogin, string password, string clientBillingReference, string clientMessageReference, string originator, string destinations, string body, int validity, int characterSetID, int replyMethodID, string replyData, string statusNotificationUrl) {
            // Invoke serializes these thirteen values by position against the method's parameters,
            // so a swapped pair sends each value under the other's element name.
            object[] results = this.Invoke("TestSendSMS", new object[] {
                        returnCSVString,
                        externalLogin,
                        password,
                        clientBillingReference,
                        clientMessageReference,
                        originator,
                        destinations,
                        body,
                        validity,
                        characterSetID,
                        replyMethodID,
                        replyData,
                        statusNotificationUrl});
            // The wrapped response carries a single return value, so results[0] is the whole
            // reply; a null reply comes back as null, and a non-string type throws
            // InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// SendSMS takes the same parameters as TestSendSMS, and only the operation name and SOAP
        /// action differ, so a change to one signature belongs in both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.textapp.net/SendSMS", RequestNamespace="http://www.textapp.net/", ResponseNamespace="http://www.textapp.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendSMS(bool returnCSVString, string externalLogin, string password, string clientBillingReference, string clientMessageReference, string originator, string destinations, string body, int validity, int characterSetID, int replyMethodID, string replyData, string statusNotificationUrl) {
            object[] results = this.Invoke("SendSMS", new object[] {
                        returnCSVString,
                        externalLogin,
                        password,
                        clientBillingReference,
                        clientMessageReference,
                        originator,
                        destinations,
                        body,
                        validity,
                        characterSetID,
                        replyMethodID,
                        replyData,
                        statusNotificationUrl});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The credit count is returned as a string, not a number, so callers must parse it
        /// themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.textapp.net/GetCreditsLeft", RequestNamespace="http://www.textapp.net/", ResponseNamespace="http://www.textapp.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCreditsLeft(bool returnCSVString, string externalLogin, string password) {
            object[] results = this.Invoke("GetCreditsLeft", new object[] {
                        returnCSVString,
                        externalLogin,
                        password});
            return ((string)(results[0]));
        }
    }
}
