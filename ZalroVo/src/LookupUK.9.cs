namespace ZalroVo.uk.co.postcodeanywhere.services {
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ByPostcodeFilteredCompletedEventHandler aq;
        
        private ByPostcodeFiltered_DataSetCompletedEventHandler ar;
        
        private ByCoordinatesCompletedEventHandler at;
        
        private ByCoordinates_DataSetCompletedEventHandler au;
        
        private ByOutcodeCompletedEventHandler av;
        
        private ByOutcode_DataSetCompletedEventHandler aw;
        
        private ByOrganisationCompletedEventHandler ax;
        
        private ByOrganisation_DataSetCompletedEventHandler ay;
        
        private ByOrganisation_CombinedCompletedEventHandler az;
        
        private ByStreetCompletedEventHandler ba;
        
        private ByStreet_DatasetCompletedEventHandler bb;
        
        private ByStreetFilteredCompletedEventHandler bc;
        
        private ByStreetFiltered_DatasetCompletedEventHandler bd;
        
        private ByStreet_CombinedCompletedEventHandler be;
        
        private ByBuildingCompletedEventHandler bf;
        
        private ByBuilding_DatasetCompletedEventHandler bg;
        
        private ByBuilding_CombinedCompletedEventHandler bh;
        
        private ByStreetKeyCompletedEventHandler bi;
        
        private ByStreetKey_DataSetCompletedEventHandler bj;
        
        private ByStreetKey_CombinedCompletedEventHandler bk;
        
        private ByLocalityKeyCompletedEventHandler bl;
        
        private ByLocalityKey_DataSetCompletedEventHandler bm;
        
        private ByLocationCompletedEventHandler bn;
        
        private ByLocation_DataSetCompletedEventHandler bo;
        
        private Location2CompletedEventHandler bp;
        
        private LocationCompletedEventHandler bq;
        
        private Location_DataSetCompletedEventHandler br;
        
        private ByFreeTextCompletedEventHandler bs;
        
        private ByFreeText_DataSetCompletedEventHandler bt;
        
        private ByFreeText_CombinedCompletedEventHandler bu;
        
        private FetchAddress_SimpleCompletedEventHandler bv;
        
        private FetchAddressCompletedEventHandler bw;
        
        private FetchAddress2CompletedEventHandler bx;
        
        private FastAddress2CompletedEventHandler bz;
        
        private FastAddressCompletedEventHandler ca;
        
        private FetchAddress_DataSetCompletedEventHandler cb;
        
        private FastAddress_DataSetCompletedEventHandler cc;
        
        private DistanceCompletedEventHandler cd;
        
        private NearestPostcodeCompletedEventHandler ce;
        
        private NearestPostcode_DataSetCompletedEventHandler cf;
        
        private NearestPropertyCompletedEventHandler cg;
        
        private NearestProperty_DataSetCompletedEventHandler ch;
        
        private NearestCompletedEventHandler ci;
        
        private Nearest_DataSetCompletedEventHandler cj;
        
        private Nearest2CompletedEventHandler ck;
        
        private Nearest2_DataSetCompletedEventHandler cl;
        
        private StoredNearestCompletedEventHandler cm;
        
        private StoredNearest_DataSetCompletedEventHandler cn;
        
        private StoredNearest2CompletedEventHandler cp;
        
        private StoredNearest2_DataSetCompletedEventHandler cq;
        
        private StoredNearest3CompletedEventHandler cr;
        
        private NearestRadialCompletedEventHandler cs;
        
        private NearestRadial_DataSetCompletedEventHandler ct;
        
        private StoredNearestRadialCompletedEventHandler cu;
        
        private StoredNearestRadial_DataSetCompletedEventHandler cv;
        
        public void Nearest2Async(string Origin, string[] Destinations, enUnitType Units, int Items, enDistance Distance1, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.Nearest2OperationCompleted == null)) {
                this.Nearest2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearest2OperationCompleted);
            }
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
            if ((this.ck != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ck(this, new Nearest2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
