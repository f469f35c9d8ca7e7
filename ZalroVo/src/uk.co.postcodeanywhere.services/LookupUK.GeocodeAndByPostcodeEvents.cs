namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private StatisticsByStreetKeyCompletedEventHandler StatisticsByStreetKeyCompletedEvent;
        
        private StatisticsByStreetKey_DataSetCompletedEventHandler StatisticsByStreetKey_DataSetCompletedEvent;
        
        private NearestOutcodesCompletedEventHandler NearestOutcodesCompletedEvent;
        
        private NearestOutcodes_DataSetCompletedEventHandler NearestOutcodes_DataSetCompletedEvent;
        
        private NearestSectorsCompletedEventHandler NearestSectorsCompletedEvent;
        
        private NearestSectors_DataSetCompletedEventHandler NearestSectors_DataSetCompletedEvent;
        
        private ByPoBoxCompletedEventHandler ByPoBoxCompletedEvent;
        
        private ByPoBox_DataSetCompletedEventHandler ByPoBox_DataSetCompletedEvent;
        
        private GeocodePostcodeCompletedEventHandler GeocodePostcodeCompletedEvent;
        
        private GeocodePostcode_DataSetCompletedEventHandler GeocodePostcode_DataSetCompletedEvent;
        
        private GeocodeAddressIdCompletedEventHandler GeocodeAddressIdCompletedEvent;
        
        private GeocodeAddressId_DataSetCompletedEventHandler GeocodeAddressId_DataSetCompletedEvent;
        
        private GeocodeAddressCompletedEventHandler GeocodeAddressCompletedEvent;
        
        private GeocodeAddress_DataSetCompletedEventHandler GeocodeAddress_DataSetCompletedEvent;
        
        private Distance2CompletedEventHandler Distance2CompletedEvent;
        
        private Distance2_DataSetCompletedEventHandler Distance2_DataSetCompletedEvent;
        
        private BatchPostcodeChangesCompletedEventHandler BatchPostcodeChangesCompletedEvent;
        
        private BatchPostcodeChanges_DataSetCompletedEventHandler BatchPostcodeChanges_DataSetCompletedEvent;
        
        private FetchAddress3CompletedEventHandler FetchAddress3CompletedEvent;
        
        private FastAddress3CompletedEventHandler FastAddress3CompletedEvent;
        
        private BrowseCompletedEventHandler BrowseCompletedEvent;
        
        private Browse_DataSetCompletedEventHandler Browse_DataSetCompletedEvent;
        
        private ByAreaCompletedEventHandler ByAreaCompletedEvent;
        
        private ByArea_DataSetCompletedEventHandler ByArea_DataSetCompletedEvent;
        
        private ByPostcodeCompletedEventHandler ByPostcodeCompletedEvent;
        
        private ByPostcode_DataSetCompletedEventHandler ByPostcode_DataSetCompletedEvent;
        
        private ByPostcode_CombinedCompletedEventHandler ByPostcode_CombinedCompletedEvent;
        
        public event StatisticsByStreetKeyCompletedEventHandler StatisticsByStreetKeyCompleted {
            add { StatisticsByStreetKeyCompletedEvent += value; }
            remove { StatisticsByStreetKeyCompletedEvent -= value; }
        }
        
        public event StatisticsByStreetKey_DataSetCompletedEventHandler StatisticsByStreetKey_DataSetCompleted {
            add { StatisticsByStreetKey_DataSetCompletedEvent += value; }
            remove { StatisticsByStreetKey_DataSetCompletedEvent -= value; }
        }
        
        public event NearestOutcodesCompletedEventHandler NearestOutcodesCompleted {
            add { NearestOutcodesCompletedEvent += value; }
            remove { NearestOutcodesCompletedEvent -= value; }
        }
        
        public event NearestOutcodes_DataSetCompletedEventHandler NearestOutcodes_DataSetCompleted {
            add { NearestOutcodes_DataSetCompletedEvent += value; }
            remove { NearestOutcodes_DataSetCompletedEvent -= value; }
        }
        
        public event NearestSectorsCompletedEventHandler NearestSectorsCompleted {
            add { NearestSectorsCompletedEvent += value; }
            remove { NearestSectorsCompletedEvent -= value; }
        }
        
        public event NearestSectors_DataSetCompletedEventHandler NearestSectors_DataSetCompleted {
            add { NearestSectors_DataSetCompletedEvent += value; }
            remove { NearestSectors_DataSetCompletedEvent -= value; }
        }
        
        public event ByPoBoxCompletedEventHandler ByPoBoxCompleted {
            add { ByPoBoxCompletedEvent += value; }
            remove { ByPoBoxCompletedEvent -= value; }
        }
        
        public event ByPoBox_DataSetCompletedEventHandler ByPoBox_DataSetCompleted {
            add { ByPoBox_DataSetCompletedEvent += value; }
            remove { ByPoBox_DataSetCompletedEvent -= value; }
        }
        
        public event GeocodePostcodeCompletedEventHandler GeocodePostcodeCompleted {
            add { GeocodePostcodeCompletedEvent += value; }
            remove { GeocodePostcodeCompletedEvent -= value; }
        }
        
        public event GeocodePostcode_DataSetCompletedEventHandler GeocodePostcode_DataSetCompleted {
            add { GeocodePostcode_DataSetCompletedEvent += value; }
            remove { GeocodePostcode_DataSetCompletedEvent -= value; }
        }
        
        public event GeocodeAddressIdCompletedEventHandler GeocodeAddressIdCompleted {
            add { GeocodeAddressIdCompletedEvent += value; }
            remove { GeocodeAddressIdCompletedEvent -= value; }
        }
        
        public event GeocodeAddressId_DataSetCompletedEventHandler GeocodeAddressId_DataSetCompleted {
            add { GeocodeAddressId_DataSetCompletedEvent += value; }
            remove { GeocodeAddressId_DataSetCompletedEvent -= value; }
        }
        
        public event GeocodeAddressCompletedEventHandler GeocodeAddressCompleted {
            add { GeocodeAddressCompletedEvent += value; }
            remove { GeocodeAddressCompletedEvent -= value; }
        }
        
        public event GeocodeAddress_DataSetCompletedEventHandler GeocodeAddress_DataSetCompleted {
            add { GeocodeAddress_DataSetCompletedEvent += value; }
            remove { GeocodeAddress_DataSetCompletedEvent -= value; }
        }
        
        public event Distance2CompletedEventHandler Distance2Completed {
            add { Distance2CompletedEvent += value; }
            remove { Distance2CompletedEvent -= value; }
        }
        
        public event Distance2_DataSetCompletedEventHandler Distance2_DataSetCompleted {
            add { Distance2_DataSetCompletedEvent += value; }
            remove { Distance2_DataSetCompletedEvent -= value; }
        }
        
        public event BatchPostcodeChangesCompletedEventHandler BatchPostcodeChangesCompleted {
            add { BatchPostcodeChangesCompletedEvent += value; }
            remove { BatchPostcodeChangesCompletedEvent -= value; }
        }
        
        public event BatchPostcodeChanges_DataSetCompletedEventHandler BatchPostcodeChanges_DataSetCompleted {
            add { BatchPostcodeChanges_DataSetCompletedEvent += value; }
            remove { BatchPostcodeChanges_DataSetCompletedEvent -= value; }
        }
        
        public event FetchAddress3CompletedEventHandler FetchAddress3Completed {
            add { FetchAddress3CompletedEvent += value; }
            remove { FetchAddress3CompletedEvent -= value; }
        }
        
        public event FastAddress3CompletedEventHandler FastAddress3Completed {
            add { FastAddress3CompletedEvent += value; }
            remove { FastAddress3CompletedEvent -= value; }
        }
        
        public event BrowseCompletedEventHandler BrowseCompleted {
            add { BrowseCompletedEvent += value; }
            remove { BrowseCompletedEvent -= value; }
        }
        
        public event Browse_DataSetCompletedEventHandler Browse_DataSetCompleted {
            add { Browse_DataSetCompletedEvent += value; }
            remove { Browse_DataSetCompletedEvent -= value; }
        }
        
        public event ByAreaCompletedEventHandler ByAreaCompleted {
            add { ByAreaCompletedEvent += value; }
            remove { ByAreaCompletedEvent -= value; }
        }
        
        public event ByArea_DataSetCompletedEventHandler ByArea_DataSetCompleted {
            add { ByArea_DataSetCompletedEvent += value; }
            remove { ByArea_DataSetCompletedEvent -= value; }
        }
        
        public event ByPostcodeCompletedEventHandler ByPostcodeCompleted {
            add { ByPostcodeCompletedEvent += value; }
            remove { ByPostcodeCompletedEvent -= value; }
        }
        
        public event ByPostcode_DataSetCompletedEventHandler ByPostcode_DataSetCompleted {
            add { ByPostcode_DataSetCompletedEvent += value; }
            remove { ByPostcode_DataSetCompletedEvent -= value; }
        }
        
        public event ByPostcode_CombinedCompletedEventHandler ByPostcode_CombinedCompleted {
            add { ByPostcode_CombinedCompletedEvent += value; }
            remove { ByPostcode_CombinedCompletedEvent -= value; }
        }
    }
}
