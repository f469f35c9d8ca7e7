namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LookupUKSoap", Namespace="PostcodeAnywhere2")]
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Changes_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CleanseOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cleanse_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchCleanseOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchCleanse_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchFetchOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchFetch_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByPostcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByPostcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByOutcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByOutcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsBySectorOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsBySector_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByStreetKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsByStreetKey_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestOutcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestOutcodes_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestSectorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestSectors_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPoBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPoBox_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodePostcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodePostcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodeAddressIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodeAddressId_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodeAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodeAddress_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Distance2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Distance2_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchPostcodeChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchPostcodeChanges_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAddress3OperationCompleted;
        
        private System.Threading.SendOrPostCallback FastAddress3OperationCompleted;
        
        private System.Threading.SendOrPostCallback BrowseOperationCompleted;
        
        private System.Threading.SendOrPostCallback Browse_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByArea_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPostcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPostcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPostcode_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPostcodeFilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByPostcodeFiltered_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByCoordinatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByCoordinates_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByOutcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByOutcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByOrganisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByOrganisation_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByOrganisation_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreet_DatasetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetFilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetFiltered_DatasetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreet_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByBuildingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByBuilding_DatasetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByBuilding_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetKey_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByStreetKey_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByLocalityKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByLocalityKey_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByLocation_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Location2OperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Location_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByFreeTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByFreeText_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ByFreeText_CombinedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAddress_SimpleOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAddress2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FastAddress2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FastAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAddress_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FastAddress_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DistanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestPostcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestPostcode_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestProperty_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestOperationCompleted;
        
        private System.Threading.SendOrPostCallback Nearest_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Nearest2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Nearest2_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearestOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearest_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearest2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearest2_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearest3OperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestRadialOperationCompleted;
        
        private System.Threading.SendOrPostCallback NearestRadial_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearestRadialOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoredNearestRadial_DataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LookupUK() {
            this.Url = global::ZalroVo.Properties.Settings.Default.ZalroVo_uk_co_postcodeanywhere_services_LookupUK;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ChangesCompletedEventHandler ChangesCompleted;
        
        public event Changes_DataSetCompletedEventHandler Changes_DataSetCompleted;
        
        public event CleanseCompletedEventHandler CleanseCompleted;
        
        public event Cleanse_DataSetCompletedEventHandler Cleanse_DataSetCompleted;
        
        public event BatchCleanseCompletedEventHandler BatchCleanseCompleted;
        
        public event BatchCleanse_DataSetCompletedEventHandler BatchCleanse_DataSetCompleted;
        
        public event BatchFetchCompletedEventHandler BatchFetchCompleted;
        
        public event BatchFetch_DataSetCompletedEventHandler BatchFetch_DataSetCompleted;
        
        public event StatisticsByPostcodeCompletedEventHandler StatisticsByPostcodeCompleted;
        
        public event StatisticsByPostcode_DataSetCompletedEventHandler StatisticsByPostcode_DataSetCompleted;
        
        public event StatisticsByOutcodeCompletedEventHandler StatisticsByOutcodeCompleted;
        
        public event StatisticsByOutcode_DataSetCompletedEventHandler StatisticsByOutcode_DataSetCompleted;
        
        public event StatisticsBySectorCompletedEventHandler StatisticsBySectorCompleted;
        
        public event StatisticsBySector_DataSetCompletedEventHandler StatisticsBySector_DataSetCompleted;
    }
}
