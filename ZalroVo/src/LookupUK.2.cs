#pragma warning disable 1591

namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ByPostcodeFilteredCompletedEventHandler ByPostcodeFilteredCompleted {
            // Each event stores its handlers in its own field, and the Completed notice for that
            // search is raised from that field. Pointing two events at the same field would
            // deliver one search's results to the other's subscribers. Adding the same handler
            // twice means it is called twice per completion.
            add { aq += value; }
            // Removal drops the most recently added copy of a handler. Removing a handler that was
            // never added leaves the list unchanged and does not throw. Once the last handler is
            // removed the list is empty again.
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event ByPostcodeFiltered_DataSetCompletedEventHandler ByPostcodeFiltered_DataSetCompleted {
            // The data-set form has its own handler list, separate from the plain-record form of
            // the same search. Subscribing to one does not deliver the other.
            add { ar += value; }
            remove { ar -= value; }
        }
        
        /// <remarks/>
        public event ByCoordinatesCompletedEventHandler ByCoordinatesCompleted {
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event ByCoordinates_DataSetCompletedEventHandler ByCoordinates_DataSetCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event ByOutcodeCompletedEventHandler ByOutcodeCompleted {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event ByOutcode_DataSetCompletedEventHandler ByOutcode_DataSetCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisationCompletedEventHandler ByOrganisationCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisation_DataSetCompletedEventHandler ByOrganisation_DataSetCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisation_CombinedCompletedEventHandler ByOrganisation_CombinedCompleted {
            // The combined form has a third list, independent of both the record and the data-set
            // lists for organisation searches.
            add { az += value; }
            remove { az -= value; }
        }
        
        /// <remarks/>
        public event ByStreetCompletedEventHandler ByStreetCompleted {
            add { ba += value; }
            remove { ba -= value; }
        }
        
        /// <remarks/>
        public event ByStreet_DatasetCompletedEventHandler ByStreet_DatasetCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        /// <remarks/>
        public event ByStreetFilteredCompletedEventHandler ByStreetFilteredCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event ByStreetFiltered_DatasetCompletedEventHandler ByStreetFiltered_DatasetCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event ByStreet_CombinedCompletedEventHandler ByStreet_CombinedCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        /// <remarks/>
        public event ByBuildingCompletedEventHandler ByBuildingCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event ByBuilding_DatasetCompletedEventHandler ByBuilding_DatasetCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event ByBuilding_CombinedCompletedEventHandler ByBuilding_CombinedCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKeyCompletedEventHandler ByStreetKeyCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKey_DataSetCompletedEventHandler ByStreetKey_DataSetCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKey_CombinedCompletedEventHandler ByStreetKey_CombinedCompleted {
            add { bk += value; }
            remove { bk -= value; }
        }
        
        /// <remarks/>
        public event ByLocalityKeyCompletedEventHandler ByLocalityKeyCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        /// <remarks/>
        public event ByLocalityKey_DataSetCompletedEventHandler ByLocalityKey_DataSetCompleted {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        /// <remarks/>
        public event ByLocationCompletedEventHandler ByLocationCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        /// <remarks/>
        public event ByLocation_DataSetCompletedEventHandler ByLocation_DataSetCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        /// <remarks/>
        public event Location2CompletedEventHandler Location2Completed {
            // Location2, Location and Location_DataSet each keep their own handlers. A subscriber
            // to one is not told when the others complete.
            add { bp += value; }
            remove { bp -= value; }
        }
        
        /// <remarks/>
        public event LocationCompletedEventHandler LocationCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <remarks/>
        public event Location_DataSetCompletedEventHandler Location_DataSetCompleted {
            add { br += value; }
            remove { br -= value; }
        }
    }
}

#pragma warning restore 1591
