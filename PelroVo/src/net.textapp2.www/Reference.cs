/*
 * A SOAP client proxy for a partner interface of the same text-messaging service. Each synchronous
 * call packs its arguments in parameter order, passes them with the operation name to Invoke, and
 * casts the first reply element to string. The endpoint is read from application settings when the
 * object is built, from a setting separate from the other service client's.
 */
namespace PelroVo.net.textapp2.www {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicePartnerSoap", Namespace="http://www.textapp.net/")]
    public partial class ServicePartner : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ServicePartner() {
            this.Url = global::PelroVo.Properties.Settings.Default.PelroVo_net_textapp2_www_ServicePartner;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.textapp.net/CreateAccount", RequestNamespace="http://www.textapp.net/", ResponseNamespace="http://www.textapp.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateAccount(bool returnCSVString, string partnerLogin, string partnerPassword, string partnerKey, string companyName, string address1, string address2, string town, string county, string postcode, int countryID, string firstname, string lastname, string email, string password, string telephone, string mobile, string fax, string website, string vatNumber, bool marketingOptIn, string promotionCode) {
            // These twenty-two values must stay in parameter order; with so many string parameters
            // in a row, a swapped pair still compiles but sends values under the wrong element
            // names, and countryID and marketingOptIn are boxed into the array.
            object[] results = this.Invoke("CreateAccount", new object[] {
                        returnCSVString,
                        partnerLogin,
                        partnerPassword,
                        partnerKey,
                        companyName,
                        address1,
                        address2,
                        town,
                        county,
                        postcode,
                        countryID,
                        firstname,
                        lastname,
                        email,
                        password,
                        telephone,
                        mobile,
                        fax,
                        website,
                        vatNumber,
                        marketingOptIn,
                        promotionCode});
            // A null reply comes back as null, and any other non-string type throws
            // InvalidCastException.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.textapp.net/RequestPaymentKey", RequestNamespace="http://www.textapp.net/", ResponseNamespace="http://www.textapp.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RequestPaymentKey(bool returnCSVString, string externalLogin, string password, string partnerKey) {
            // partnerKey goes last, after the account's own login and password, and the order must
            // match the signature.
            object[] results = this.Invoke("RequestPaymentKey", new object[] {
                        returnCSVString,
                        externalLogin,
                        password,
                        partnerKey});
            return ((string)(results[0]));
        }
    }
}
