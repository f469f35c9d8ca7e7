/*
 * Part of a SOAP client, holding the handler fields of its asynchronous calls and the code for the
 * Nearest2 call. Nearest2Async queues the request with a callback that is made once and then
 * reused. When the call finishes, the callback wraps the results, error, cancel flag and user
 * state in Nearest2CompletedEventArgs and raises Nearest2CompletedEvent if a handler is attached.
 * A separate check tells whether a URL names localhost on a port of 1024 or above.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each field holds the handlers for one operation's completion and stays null while none
        /// is attached. Nearest2CompletedEvent is the one raised below, when a Nearest2Async call
        /// finishes.
        /// </summary>
        private ByPostcodeFilteredCompletedEventHandler ByPostcodeFilteredCompletedEvent;
        
        private ByPostcodeFiltered_DataSetCompletedEventHandler ByPostcodeFiltered_DataSetCompletedEvent;
        
        private ByCoordinatesCompletedEventHandler ByCoordinatesCompletedEvent;
        
        private ByCoordinates_DataSetCompletedEventHandler ByCoordinates_DataSetCompletedEvent;
        
        private ByOutcodeCompletedEventHandler ByOutcodeCompletedEvent;
        
        private ByOutcode_DataSetCompletedEventHandler ByOutcode_DataSetCompletedEvent;
        
        private ByOrganisationCompletedEventHandler ByOrganisationCompletedEvent;
        
        private ByOrganisation_DataSetCompletedEventHandler ByOrganisation_DataSetCompletedEvent;
        
        private ByOrganisation_CombinedCompletedEventHandler ByOrganisation_CombinedCompletedEvent;
        
        private ByStreetCompletedEventHandler ByStreetCompletedEvent;
        
        private ByStreet_DatasetCompletedEventHandler ByStreet_DatasetCompletedEvent;
        
        private ByStreetFilteredCompletedEventHandler ByStreetFilteredCompletedEvent;
        
        private ByStreetFiltered_DatasetCompletedEventHandler ByStreetFiltered_DatasetCompletedEvent;
        
        private ByStreet_CombinedCompletedEventHandler ByStreet_CombinedCompletedEvent;
        
        private ByBuildingCompletedEventHandler ByBuildingCompletedEvent;
        
        private ByBuilding_DatasetCompletedEventHandler ByBuilding_DatasetCompletedEvent;
        
        private ByBuilding_CombinedCompletedEventHandler ByBuilding_CombinedCompletedEvent;
        
        private ByStreetKeyCompletedEventHandler ByStreetKeyCompletedEvent;
        
        private ByStreetKey_DataSetCompletedEventHandler ByStreetKey_DataSetCompletedEvent;
        
        private ByStreetKey_CombinedCompletedEventHandler ByStreetKey_CombinedCompletedEvent;
        
        private ByLocalityKeyCompletedEventHandler ByLocalityKeyCompletedEvent;
        
        private ByLocalityKey_DataSetCompletedEventHandler ByLocalityKey_DataSetCompletedEvent;
        
        private ByLocationCompletedEventHandler ByLocationCompletedEvent;
        
        private ByLocation_DataSetCompletedEventHandler ByLocation_DataSetCompletedEvent;
        
        private Location2CompletedEventHandler Location2CompletedEvent;
        
        private LocationCompletedEventHandler LocationCompletedEvent;
        
        private Location_DataSetCompletedEventHandler Location_DataSetCompletedEvent;
        
        private ByFreeTextCompletedEventHandler ByFreeTextCompletedEvent;
        
        private ByFreeText_DataSetCompletedEventHandler ByFreeText_DataSetCompletedEvent;
        
        private ByFreeText_CombinedCompletedEventHandler ByFreeText_CombinedCompletedEvent;
        
        private FetchAddress_SimpleCompletedEventHandler FetchAddress_SimpleCompletedEvent;
        
        private FetchAddressCompletedEventHandler FetchAddressCompletedEvent;
        
        private FetchAddress2CompletedEventHandler FetchAddress2CompletedEvent;
        
        private FastAddress2CompletedEventHandler FastAddress2CompletedEvent;
        
        private FastAddressCompletedEventHandler FastAddressCompletedEvent;
        
        private FetchAddress_DataSetCompletedEventHandler FetchAddress_DataSetCompletedEvent;
        
        private FastAddress_DataSetCompletedEventHandler FastAddress_DataSetCompletedEvent;
        
        private DistanceCompletedEventHandler DistanceCompletedEvent;
        
        private NearestPostcodeCompletedEventHandler NearestPostcodeCompletedEvent;
        
        private NearestPostcode_DataSetCompletedEventHandler NearestPostcode_DataSetCompletedEvent;
        
        private NearestPropertyCompletedEventHandler NearestPropertyCompletedEvent;
        
        private NearestProperty_DataSetCompletedEventHandler NearestProperty_DataSetCompletedEvent;
        
        private NearestCompletedEventHandler NearestCompletedEvent;
        
        private Nearest_DataSetCompletedEventHandler Nearest_DataSetCompletedEvent;
        
        private Nearest2CompletedEventHandler Nearest2CompletedEvent;
        
        private Nearest2_DataSetCompletedEventHandler Nearest2_DataSetCompletedEvent;
        
        private StoredNearestCompletedEventHandler StoredNearestCompletedEvent;
        
        private StoredNearest_DataSetCompletedEventHandler StoredNearest_DataSetCompletedEvent;
        
        private StoredNearest2CompletedEventHandler StoredNearest2CompletedEvent;
        
        private StoredNearest2_DataSetCompletedEventHandler StoredNearest2_DataSetCompletedEvent;
        
        private StoredNearest3CompletedEventHandler StoredNearest3CompletedEvent;
        
        private NearestRadialCompletedEventHandler NearestRadialCompletedEvent;
        
        private NearestRadial_DataSetCompletedEventHandler NearestRadial_DataSetCompletedEvent;
        
        private StoredNearestRadialCompletedEventHandler StoredNearestRadialCompletedEvent;
        
        private StoredNearestRadial_DataSetCompletedEventHandler StoredNearestRadial_DataSetCompletedEvent;
        
        public void Nearest2Async(string Origin, string[] Destinations, enUnitType Units, int Items, enDistance Distance1, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The callback delegate is built on the first call and reused by every later one.
            if ((this.Nearest2OperationCompleted == null)) {
                this.Nearest2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearest2OperationCompleted);
            }
            // The eight values must stay in the order of the web method's parameters. userState
            // comes back unchanged in the completion args, which tells apart several calls in
            // flight. InvokeAsync returns at once, and the callback is posted to the
            // synchronization context that was current at this call; on a UI thread, that is that
            // thread.
            this.InvokeAsync("Nearest2", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        Distance1,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Nearest2OperationCompleted, userState);
        }
        
        private void OnNearest2OperationCompleted(object arg) {
            // Without a handler, the result is dropped, and so is any error.
            if ((this.Nearest2CompletedEvent != null)) {
                // The callback receives InvokeCompletedEventArgs from InvokeAsync; errors arrive
                // in Error instead of being thrown here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Nearest2CompletedEvent(this, new Nearest2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty URLs give false before any parsing. Any other string that is not an
            // absolute URI makes the Uri constructor throw.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            // The host is compared by name only, ignoring case. Host localhost with port 8080
            // gives true. Port 80, which http uses when no port is written, gives false, and so
            // does the host written as a loopback IP address.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
