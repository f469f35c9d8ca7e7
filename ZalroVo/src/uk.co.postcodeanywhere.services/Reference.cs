#pragma warning disable 1591

namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class LocationResult2 {
        
        private string descriptionField;
        
        private int gridEastMField;
        
        private int gridNorthMField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private string osReferenceField;
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public int GridEastM {
            get {
                return this.gridEastMField;
            }
            set {
                this.gridEastMField = value;
            }
        }
        
        /// <remarks/>
        public int GridNorthM {
            get {
                return this.gridNorthMField;
            }
            set {
                this.gridNorthMField = value;
            }
        }
        
        /// <remarks/>
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public string OsReference {
            get {
                return this.osReferenceField;
            }
            set {
                this.osReferenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class LocationResults2 {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private LocationResult2[] resultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LocationResult2[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class CombinedResults {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private enResultType resultTypeField;
        
        private InterimResults interimResultsField;
        
        private AddressResults addressResultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        public enResultType ResultType {
            get {
                return this.resultTypeField;
            }
            set {
                this.resultTypeField = value;
            }
        }
        
        /// <remarks/>
        public InterimResults InterimResults {
            get {
                return this.interimResultsField;
            }
            set {
                this.interimResultsField = value;
            }
        }
        
        /// <remarks/>
        public AddressResults AddressResults {
            get {
                return this.addressResultsField;
            }
            set {
                this.addressResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class InterimResults {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private InterimResult[] resultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InterimResult[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class InterimResult {
        
        private string idField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class AddressResults {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private Address[] resultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Address[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class Address {
        
        private string idField;
        
        private string organisationNameField;
        
        private string departmentNameField;
        
        private string line1Field;
        
        private string line2Field;
        
        private string line3Field;
        
        private string line4Field;
        
        private string line5Field;
        
        private string postTownField;
        
        private string countyField;
        
        private string postcodeField;
        
        private string mailsortField;
        
        private string barcodeField;
        
        private bool isResidentialField;
        
        private bool isSmallOrganisationField;
        
        private bool isLargeOrganisationField;
        
        private AddressRawData rawDataField;
        
        private AddressGeographicData geographicDataField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string OrganisationName {
            get {
                return this.organisationNameField;
            }
            set {
                this.organisationNameField = value;
            }
        }
        
        /// <remarks/>
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        /// <remarks/>
        public string Line1 {
            get {
                return this.line1Field;
            }
            set {
                this.line1Field = value;
            }
        }
        
        /// <remarks/>
        public string Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
            }
        }
        
        /// <remarks/>
        public string Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
            }
        }
        
        /// <remarks/>
        public string Line4 {
            get {
                return this.line4Field;
            }
            set {
                this.line4Field = value;
            }
        }
        
        /// <remarks/>
        public string Line5 {
            get {
                return this.line5Field;
            }
            set {
                this.line5Field = value;
            }
        }
        
        /// <remarks/>
        public string PostTown {
            get {
                return this.postTownField;
            }
            set {
                this.postTownField = value;
            }
        }
        
        /// <remarks/>
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        /// <remarks/>
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        public string Mailsort {
            get {
                return this.mailsortField;
            }
            set {
                this.mailsortField = value;
            }
        }
        
        /// <remarks/>
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsResidential {
            get {
                return this.isResidentialField;
            }
            set {
                this.isResidentialField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSmallOrganisation {
            get {
                return this.isSmallOrganisationField;
            }
            set {
                this.isSmallOrganisationField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLargeOrganisation {
            get {
                return this.isLargeOrganisationField;
            }
            set {
                this.isLargeOrganisationField = value;
            }
        }
        
        /// <remarks/>
        public AddressRawData RawData {
            get {
                return this.rawDataField;
            }
            set {
                this.rawDataField = value;
            }
        }
        
        /// <remarks/>
        public AddressGeographicData GeographicData {
            get {
                return this.geographicDataField;
            }
            set {
                this.geographicDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class AddressRawData {
        
        private string deliveryPointSuffixField;
        
        private string checksumField;
        
        private string nameOrNumberField;
        
        private string subBuildingNameField;
        
        private string buildingNameField;
        
        private string buildingNumberField;
        
        private string thoroughfareNameField;
        
        private string thoroughfareDescriptorField;
        
        private string dependentThoroughfareNameField;
        
        private string dependentThoroughfareDescriptorField;
        
        private string doubleDependentLocalityField;
        
        private string dependentLocalityField;
        
        private string pOBoxNumberField;
        
        private string numberOfHouseholdsField;
        
        private string concatenationOperatorField;
        
        private string buildingNameOrNumberField;
        
        private string buildingFlatField;
        
        /// <remarks/>
        public string DeliveryPointSuffix {
            get {
                return this.deliveryPointSuffixField;
            }
            set {
                this.deliveryPointSuffixField = value;
            }
        }
        
        /// <remarks/>
        public string Checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        /// <remarks/>
        public string NameOrNumber {
            get {
                return this.nameOrNumberField;
            }
            set {
                this.nameOrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SubBuildingName {
            get {
                return this.subBuildingNameField;
            }
            set {
                this.subBuildingNameField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingName {
            get {
                return this.buildingNameField;
            }
            set {
                this.buildingNameField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingNumber {
            get {
                return this.buildingNumberField;
            }
            set {
                this.buildingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ThoroughfareName {
            get {
                return this.thoroughfareNameField;
            }
            set {
                this.thoroughfareNameField = value;
            }
        }
        
        /// <remarks/>
        public string ThoroughfareDescriptor {
            get {
                return this.thoroughfareDescriptorField;
            }
            set {
                this.thoroughfareDescriptorField = value;
            }
        }
        
        /// <remarks/>
        public string DependentThoroughfareName {
            get {
                return this.dependentThoroughfareNameField;
            }
            set {
                this.dependentThoroughfareNameField = value;
            }
        }
        
        /// <remarks/>
        public string DependentThoroughfareDescriptor {
            get {
                return this.dependentThoroughfareDescriptorField;
            }
            set {
                this.dependentThoroughfareDescriptorField = value;
            }
        }
        
        /// <remarks/>
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        /// <remarks/>
        public string DependentLocality {
            get {
                return this.dependentLocalityField;
            }
            set {
                this.dependentLocalityField = value;
            }
        }
        
        /// <remarks/>
        public string POBoxNumber {
            get {
                return this.pOBoxNumberField;
            }
            set {
                this.pOBoxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfHouseholds {
            get {
                return this.numberOfHouseholdsField;
            }
            set {
                this.numberOfHouseholdsField = value;
            }
        }
        
        /// <remarks/>
        public string ConcatenationOperator {
            get {
                return this.concatenationOperatorField;
            }
            set {
                this.concatenationOperatorField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingNameOrNumber {
            get {
                return this.buildingNameOrNumberField;
            }
            set {
                this.buildingNameOrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingFlat {
            get {
                return this.buildingFlatField;
            }
            set {
                this.buildingFlatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class AddressGeographicData {
        
        private int gridEastMField;
        
        private int gridNorthMField;
        
        private string districtCodeField;
        
        private string wardCodeField;
        
        private string nHSCodeField;
        
        private string nHSRegionCodeField;
        
        private string countyCodeField;
        
        private string countryCodeField;
        
        private string wardStatusField;
        
        private string wardNameField;
        
        private string districtNameField;
        
        private bool objective2Field;
        
        private string objective2RegionField;
        
        private bool transitionalField;
        
        private double longitudeField;
        
        private double latitudeField;
        
        private string oSReferenceField;
        
        private double wGS84LongitudeField;
        
        private double wGS84LatitudeField;
        
        /// <remarks/>
        public int GridEastM {
            get {
                return this.gridEastMField;
            }
            set {
                this.gridEastMField = value;
            }
        }
        
        /// <remarks/>
        public int GridNorthM {
            get {
                return this.gridNorthMField;
            }
            set {
                this.gridNorthMField = value;
            }
        }
        
        /// <remarks/>
        public string DistrictCode {
            get {
                return this.districtCodeField;
            }
            set {
                this.districtCodeField = value;
            }
        }
        
        /// <remarks/>
        public string WardCode {
            get {
                return this.wardCodeField;
            }
            set {
                this.wardCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NHSCode {
            get {
                return this.nHSCodeField;
            }
            set {
                this.nHSCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NHSRegionCode {
            get {
                return this.nHSRegionCodeField;
            }
            set {
                this.nHSRegionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountyCode {
            get {
                return this.countyCodeField;
            }
            set {
                this.countyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string WardStatus {
            get {
                return this.wardStatusField;
            }
            set {
                this.wardStatusField = value;
            }
        }
        
        /// <remarks/>
        public string WardName {
            get {
                return this.wardNameField;
            }
            set {
                this.wardNameField = value;
            }
        }
        
        /// <remarks/>
        public string DistrictName {
            get {
                return this.districtNameField;
            }
            set {
                this.districtNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Objective2 {
            get {
                return this.objective2Field;
            }
            set {
                this.objective2Field = value;
            }
        }
        
        /// <remarks/>
        public string Objective2Region {
            get {
                return this.objective2RegionField;
            }
            set {
                this.objective2RegionField = value;
            }
        }
        
        /// <remarks/>
        public bool Transitional {
            get {
                return this.transitionalField;
            }
            set {
                this.transitionalField = value;
            }
        }
        
        /// <remarks/>
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public string OSReference {
            get {
                return this.oSReferenceField;
            }
            set {
                this.oSReferenceField = value;
            }
        }
        
        /// <remarks/>
        public double WGS84Longitude {
            get {
                return this.wGS84LongitudeField;
            }
            set {
                this.wGS84LongitudeField = value;
            }
        }
        
        /// <remarks/>
        public double WGS84Latitude {
            get {
                return this.wGS84LatitudeField;
            }
            set {
                this.wGS84LatitudeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class AddressResult2 {
        
        private string idField;
        
        private int seqField;
        
        private string organisationNameField;
        
        private string departmentNameField;
        
        private string line1Field;
        
        private string line2Field;
        
        private string line3Field;
        
        private string line4Field;
        
        private string line5Field;
        
        private string postTownField;
        
        private string countyField;
        
        private string postcodeField;
        
        private string mailsortField;
        
        private string barcodeField;
        
        private bool isResidentialField;
        
        private bool isSmallOrganisationField;
        
        private bool isLargeOrganisationField;

        private string deliveryPointSuffixField;
        
        private string checksumField;
        
        private string nameOrNumberField;
        
        private string subBuildingNameField;
        
        private string buildingNameField;
        
        private string buildingNumberField;
        
        private string thoroughfareNameField;
        
        private string thoroughfareDescriptorField;
        
        private string dependentThoroughfareNameField;
        
        private string dependentThoroughfareDescriptorField;
        
        private string doubleDependentLocalityField;
        
        private string dependentLocalityField;
        
        private string pOBoxNumberField;
        
        private string numberOfHouseholdsField;
        
        private string concatenationOperatorField;
        
        private string buildingNameOrNumberField;
        
        private string buildingFlatField;

        private string reformattedSubBuildingField;
        
        private string reformattedBuildingNumberField;
        
        private string reformattedBuildingNameField;

        private string adminCountyField;
        
        private string traditionalCountyField;
        
        private string postalCountyField;

        private int gridEastMField;
        
        private int gridNorthMField;
        
        private string districtCodeField;
        
        private string wardCodeField;
        
        private string nHSCodeField;
        
        private string nHSRegionCodeField;
        
        private string countyCodeField;
        
        private string countryCodeField;
        
        private string wardStatusField;
        
        private string wardNameField;
        
        private string districtNameField;
        
        private bool objective2Field;
        
        private string objective2RegionField;
        
        private bool transitionalField;
        
        private double longitudeField;
        
        private double latitudeField;
        
        private string oSReferenceField;
        
        private double wGS84LongitudeField;
        
        private double wGS84LatitudeField;

        private string constituencyCodeField;

        private string constituencyField;

        private string mpField;

        private string partyField;

        private string countryNameField;

        private string leaCodeField;

        private string leaNameField;

        private string nhsNameField;
        
        private string nhsRegionNameField;

        private string nhsPctCodeField;

        private string nhsPctNameField;

        private string goCodeField;

        private string goNameField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
        
        /// <remarks/>
        public string OrganisationName {
            get {
                return this.organisationNameField;
            }
            set {
                this.organisationNameField = value;
            }
        }
        
        /// <remarks/>
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        /// <remarks/>
        public string Line1 {
            get {
                return this.line1Field;
            }
            set {
                this.line1Field = value;
            }
        }
        
        /// <remarks/>
        public string Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
            }
        }
        
        /// <remarks/>
        public string Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
            }
        }
        
        /// <remarks/>
        public string Line4 {
            get {
                return this.line4Field;
            }
            set {
                this.line4Field = value;
            }
        }
        
        /// <remarks/>
        public string Line5 {
            get {
                return this.line5Field;
            }
            set {
                this.line5Field = value;
            }
        }
        
        /// <remarks/>
        public string PostTown {
            get {
                return this.postTownField;
            }
            set {
                this.postTownField = value;
            }
        }
        
        /// <remarks/>
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        /// <remarks/>
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        public string Mailsort {
            get {
                return this.mailsortField;
            }
            set {
                this.mailsortField = value;
            }
        }
        
        /// <remarks/>
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsResidential {
            get {
                return this.isResidentialField;
            }
            set {
                this.isResidentialField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSmallOrganisation {
            get {
                return this.isSmallOrganisationField;
            }
            set {
                this.isSmallOrganisationField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLargeOrganisation {
            get {
                return this.isLargeOrganisationField;
            }
            set {
                this.isLargeOrganisationField = value;
            }
        }

        /// <remarks/>
        public string DeliveryPointSuffix {
            get {
                return this.deliveryPointSuffixField;
            }
            set {
                this.deliveryPointSuffixField = value;
            }
        }
        
        /// <remarks/>
        public string Checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        /// <remarks/>
        public string NameOrNumber {
            get {
                return this.nameOrNumberField;
            }
            set {
                this.nameOrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SubBuildingName {
            get {
                return this.subBuildingNameField;
            }
            set {
                this.subBuildingNameField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingName {
            get {
                return this.buildingNameField;
            }
            set {
                this.buildingNameField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingNumber {
            get {
                return this.buildingNumberField;
            }
            set {
                this.buildingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ThoroughfareName {
            get {
                return this.thoroughfareNameField;
            }
            set {
                this.thoroughfareNameField = value;
            }
        }
        
        /// <remarks/>
        public string ThoroughfareDescriptor {
            get {
                return this.thoroughfareDescriptorField;
            }
            set {
                this.thoroughfareDescriptorField = value;
            }
        }
        
        /// <remarks/>
        public string DependentThoroughfareName {
            get {
                return this.dependentThoroughfareNameField;
            }
            set {
                this.dependentThoroughfareNameField = value;
            }
        }
        
        /// <remarks/>
        public string DependentThoroughfareDescriptor {
            get {
                return this.dependentThoroughfareDescriptorField;
            }
            set {
                this.dependentThoroughfareDescriptorField = value;
            }
        }
        
        /// <remarks/>
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        /// <remarks/>
        public string DependentLocality {
            get {
                return this.dependentLocalityField;
            }
            set {
                this.dependentLocalityField = value;
            }
        }
        
        /// <remarks/>
        public string POBoxNumber {
            get {
                return this.pOBoxNumberField;
            }
            set {
                this.pOBoxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfHouseholds {
            get {
                return this.numberOfHouseholdsField;
            }
            set {
                this.numberOfHouseholdsField = value;
            }
        }
        
        /// <remarks/>
        public string ConcatenationOperator {
            get {
                return this.concatenationOperatorField;
            }
            set {
                this.concatenationOperatorField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingNameOrNumber {
            get {
                return this.buildingNameOrNumberField;
            }
            set {
                this.buildingNameOrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingFlat {
            get {
                return this.buildingFlatField;
            }
            set {
                this.buildingFlatField = value;
            }
        }

        /// <remarks/>
        public string ReformattedSubBuilding {
            get {
                return this.reformattedSubBuildingField;
            }
            set {
                this.reformattedSubBuildingField = value;
            }
        }
        
        /// <remarks/>
        public string ReformattedBuildingNumber {
            get {
                return this.reformattedBuildingNumberField;
            }
            set {
                this.reformattedBuildingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ReformattedBuildingName {
            get {
                return this.reformattedBuildingNameField;
            }
            set {
                this.reformattedBuildingNameField = value;
            }
        }

        /// <remarks/>
        public string AdminCounty {
            get {
                return this.adminCountyField;
            }
            set {
                this.adminCountyField = value;
            }
        }
        
        /// <remarks/>
        public string TraditionalCounty {
            get {
                return this.traditionalCountyField;
            }
            set {
                this.traditionalCountyField = value;
            }
        }
        
        /// <remarks/>
        public string PostalCounty {
            get {
                return this.postalCountyField;
            }
            set {
                this.postalCountyField = value;
            }
        }

        /// <remarks/>
        public int GridEastM {
            get {
                return this.gridEastMField;
            }
            set {
                this.gridEastMField = value;
            }
        }
        
        /// <remarks/>
        public int GridNorthM {
            get {
                return this.gridNorthMField;
            }
            set {
                this.gridNorthMField = value;
            }
        }
        
        /// <remarks/>
        public string DistrictCode {
            get {
                return this.districtCodeField;
            }
            set {
                this.districtCodeField = value;
            }
        }
        
        /// <remarks/>
        public string WardCode {
            get {
                return this.wardCodeField;
            }
            set {
                this.wardCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NHSCode {
            get {
                return this.nHSCodeField;
            }
            set {
                this.nHSCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NHSRegionCode {
            get {
                return this.nHSRegionCodeField;
            }
            set {
                this.nHSRegionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountyCode {
            get {
                return this.countyCodeField;
            }
            set {
                this.countyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string WardStatus {
            get {
                return this.wardStatusField;
            }
            set {
                this.wardStatusField = value;
            }
        }
        
        /// <remarks/>
        public string WardName {
            get {
                return this.wardNameField;
            }
            set {
                this.wardNameField = value;
            }
        }
        
        /// <remarks/>
        public string DistrictName {
            get {
                return this.districtNameField;
            }
            set {
                this.districtNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Objective2 {
            get {
                return this.objective2Field;
            }
            set {
                this.objective2Field = value;
            }
        }
        
        /// <remarks/>
        public string Objective2Region {
            get {
                return this.objective2RegionField;
            }
            set {
                this.objective2RegionField = value;
            }
        }
        
        /// <remarks/>
        public bool Transitional {
            get {
                return this.transitionalField;
            }
            set {
                this.transitionalField = value;
            }
        }
        
        /// <remarks/>
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public string OSReference {
            get {
                return this.oSReferenceField;
            }
            set {
                this.oSReferenceField = value;
            }
        }
        
        /// <remarks/>
        public double WGS84Longitude {
            get {
                return this.wGS84LongitudeField;
            }
            set {
                this.wGS84LongitudeField = value;
            }
        }
        
        /// <remarks/>
        public double WGS84Latitude {
            get {
                return this.wGS84LatitudeField;
            }
            set {
                this.wGS84LatitudeField = value;
            }
        }

        /// <remarks/>
        public string ConstituencyCode {
            get {
                return this.constituencyCodeField;
            }
            set {
                this.constituencyCodeField = value;
            }
        }

        /// <remarks/>
        public string Constituency {
            get {
                return this.constituencyField;
            }
            set {
                this.constituencyField = value;
            }
        }

        /// <remarks/>
        public string Mp {
            get {
                return this.mpField;
            }
            set {
                this.mpField = value;
            }
        }

        /// <remarks/>
        public string Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }

        /// <remarks/>
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }

        /// <remarks/>
        public string LeaCode {
            get {
                return this.leaCodeField;
            }
            set {
                this.leaCodeField = value;
            }
        }

        /// <remarks/>
        public string LeaName {
            get {
                return this.leaNameField;
            }
            set {
                this.leaNameField = value;
            }
        }

        /// <remarks/>
        public string NhsName {
            get {
                return this.nhsNameField;
            }
            set {
                this.nhsNameField = value;
            }
        }
        
        /// <remarks/>
        public string NhsRegionName {
            get {
                return this.nhsRegionNameField;
            }
            set {
                this.nhsRegionNameField = value;
            }
        }

        /// <remarks/>
        public string NhsPctCode {
            get {
                return this.nhsPctCodeField;
            }
            set {
                this.nhsPctCodeField = value;
            }
        }

        /// <remarks/>
        public string NhsPctName {
            get {
                return this.nhsPctNameField;
            }
            set {
                this.nhsPctNameField = value;
            }
        }

        /// <remarks/>
        public string GoCode {
            get {
                return this.goCodeField;
            }
            set {
                this.goCodeField = value;
            }
        }

        /// <remarks/>
        public string GoName {
            get {
                return this.goNameField;
            }
            set {
                this.goNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class AddressResults2 {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private AddressResult2[] resultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AddressResult2[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class BatchPostcodeChangesResult {
        
        private System.DateTime dateChangedField;
        
        private string oldOutcodeField;
        
        private string oldIncodeField;
        
        private string newOutcodeField;
        
        private string newIncodeField;
        
        /// <remarks/>
        public System.DateTime DateChanged {
            get {
                return this.dateChangedField;
            }
            set {
                this.dateChangedField = value;
            }
        }
        
        /// <remarks/>
        public string OldOutcode {
            get {
                return this.oldOutcodeField;
            }
            set {
                this.oldOutcodeField = value;
            }
        }
        
        /// <remarks/>
        public string OldIncode {
            get {
                return this.oldIncodeField;
            }
            set {
                this.oldIncodeField = value;
            }
        }
        
        /// <remarks/>
        public string NewOutcode {
            get {
                return this.newOutcodeField;
            }
            set {
                this.newOutcodeField = value;
            }
        }
        
        /// <remarks/>
        public string NewIncode {
            get {
                return this.newIncodeField;
            }
            set {
                this.newIncodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class BatchPostcodeChangesResults {
        
        private bool isErrorField;
        
        private int errorNumberField;
        
        private string errorMessageField;
        
        private BatchPostcodeChangesResult[] resultsField;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BatchPostcodeChangesResult[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PostcodeAnywhere2")]
    public partial class DistanceResult {
        
        private string originField;
        
        private string destinationField;
        
        private double distanceField;
        
        private int timeField;
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        public int Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
}

#pragma warning restore 1591
