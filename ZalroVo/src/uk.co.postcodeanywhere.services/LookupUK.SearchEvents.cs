/*
 * Declares the public events of the LookupUK client, which derives from SoapHttpClientProtocol,
 * one event for each lookup variant. No event keeps its own handler list. Each add and remove
 * accessor passes the delegate straight to the member with the same name plus an Event suffix, so
 * handlers run only when that member is invoked. Disabling warning 1591 silences the
 * missing-XML-documentation warning for these public members until it is restored after the
 * namespace.
 */
#pragma warning disable 1591

namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ByPostcodeFilteredCompletedEventHandler ByPostcodeFilteredCompleted {
            // Forwards the caller's delegate to ByPostcodeFilteredCompletedEvent. If the same
            // handler is subscribed twice it has two entries, so it runs twice and needs two
            // removals.
            add { ByPostcodeFilteredCompletedEvent += value; }
            // Removal takes out only the last matching entry. Removing a handler that was never
            // added leaves the invocation list unchanged and does not throw.
            remove { ByPostcodeFilteredCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByPostcodeFiltered_DataSetCompletedEventHandler ByPostcodeFiltered_DataSetCompleted {
            // The DataSet variant has its own backing member, so a handler attached to
            // ByPostcodeFilteredCompleted is not called for this variant, and the reverse also
            // holds.
            add { ByPostcodeFiltered_DataSetCompletedEvent += value; }
            remove { ByPostcodeFiltered_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByCoordinatesCompletedEventHandler ByCoordinatesCompleted {
            add { ByCoordinatesCompletedEvent += value; }
            remove { ByCoordinatesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByCoordinates_DataSetCompletedEventHandler ByCoordinates_DataSetCompleted {
            add { ByCoordinates_DataSetCompletedEvent += value; }
            remove { ByCoordinates_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByOutcodeCompletedEventHandler ByOutcodeCompleted {
            // The outcode events follow the same pattern, with separate plain and DataSet
            // subscriptions.
            add { ByOutcodeCompletedEvent += value; }
            remove { ByOutcodeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByOutcode_DataSetCompletedEventHandler ByOutcode_DataSetCompleted {
            add { ByOutcode_DataSetCompletedEvent += value; }
            remove { ByOutcode_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisationCompletedEventHandler ByOrganisationCompleted {
            add { ByOrganisationCompletedEvent += value; }
            remove { ByOrganisationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisation_DataSetCompletedEventHandler ByOrganisation_DataSetCompleted {
            add { ByOrganisation_DataSetCompletedEvent += value; }
            remove { ByOrganisation_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByOrganisation_CombinedCompletedEventHandler ByOrganisation_CombinedCompleted {
            // The Combined organisation event is subscribed separately from both the plain and the
            // DataSet organisation events.
            add { ByOrganisation_CombinedCompletedEvent += value; }
            remove { ByOrganisation_CombinedCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetCompletedEventHandler ByStreetCompleted {
            add { ByStreetCompletedEvent += value; }
            remove { ByStreetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreet_DatasetCompletedEventHandler ByStreet_DatasetCompleted {
            // The casing Dataset here differs from the DataSet used by the postcode, coordinates
            // and outcode events. C# names are case-sensitive, so subscribers must use this exact
            // spelling.
            add { ByStreet_DatasetCompletedEvent += value; }
            remove { ByStreet_DatasetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetFilteredCompletedEventHandler ByStreetFilteredCompleted {
            add { ByStreetFilteredCompletedEvent += value; }
            remove { ByStreetFilteredCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetFiltered_DatasetCompletedEventHandler ByStreetFiltered_DatasetCompleted {
            add { ByStreetFiltered_DatasetCompletedEvent += value; }
            remove { ByStreetFiltered_DatasetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreet_CombinedCompletedEventHandler ByStreet_CombinedCompleted {
            add { ByStreet_CombinedCompletedEvent += value; }
            remove { ByStreet_CombinedCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByBuildingCompletedEventHandler ByBuildingCompleted {
            add { ByBuildingCompletedEvent += value; }
            remove { ByBuildingCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByBuilding_DatasetCompletedEventHandler ByBuilding_DatasetCompleted {
            add { ByBuilding_DatasetCompletedEvent += value; }
            remove { ByBuilding_DatasetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByBuilding_CombinedCompletedEventHandler ByBuilding_CombinedCompleted {
            add { ByBuilding_CombinedCompletedEvent += value; }
            remove { ByBuilding_CombinedCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKeyCompletedEventHandler ByStreetKeyCompleted {
            // The street key events come in three forms, plain, DataSet and Combined, and each
            // forwards to its own backing member.
            add { ByStreetKeyCompletedEvent += value; }
            remove { ByStreetKeyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKey_DataSetCompletedEventHandler ByStreetKey_DataSetCompleted {
            add { ByStreetKey_DataSetCompletedEvent += value; }
            remove { ByStreetKey_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByStreetKey_CombinedCompletedEventHandler ByStreetKey_CombinedCompleted {
            add { ByStreetKey_CombinedCompletedEvent += value; }
            remove { ByStreetKey_CombinedCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByLocalityKeyCompletedEventHandler ByLocalityKeyCompleted {
            // The locality key events have a plain and a DataSet form but no Combined form.
            add { ByLocalityKeyCompletedEvent += value; }
            remove { ByLocalityKeyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByLocalityKey_DataSetCompletedEventHandler ByLocalityKey_DataSetCompleted {
            add { ByLocalityKey_DataSetCompletedEvent += value; }
            remove { ByLocalityKey_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByLocationCompletedEventHandler ByLocationCompleted {
            // The location events forward to ByLocationCompletedEvent and
            // ByLocation_DataSetCompletedEvent. They are distinct from the LocationCompleted and
            // Location_DataSetCompleted events further down.
            add { ByLocationCompletedEvent += value; }
            remove { ByLocationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ByLocation_DataSetCompletedEventHandler ByLocation_DataSetCompleted {
            add { ByLocation_DataSetCompletedEvent += value; }
            remove { ByLocation_DataSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event Location2CompletedEventHandler Location2Completed {
            // Location2CompletedEvent is separate from LocationCompletedEvent, so a handler on one
            // is not called when the other is raised.
            add { Location2CompletedEvent += value; }
            remove { Location2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event LocationCompletedEventHandler LocationCompleted {
            // Subscribing here does not also subscribe to Location2Completed or
            // Location_DataSetCompleted. Each needs its own handler.
            add { LocationCompletedEvent += value; }
            remove { LocationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event Location_DataSetCompletedEventHandler Location_DataSetCompleted {
            add { Location_DataSetCompletedEvent += value; }
            // Removing every handler leaves Location_DataSetCompletedEvent null, because a
            // delegate whose invocation list becomes empty is represented as null.
            remove { Location_DataSetCompletedEvent -= value; }
        }
    }
}

#pragma warning restore 1591
