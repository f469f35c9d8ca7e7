namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Action URI, namespaces and Literal/Wrapped style must match the service contract. The
        /// body is one element named after the operation, with one child per parameter named
        /// exactly as the parameter, so renaming a parameter changes what the server receives.
        /// StartDate goes out as an xsd dateTime whose offset depends on its Kind. EndDate is sent
        /// as the text given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Changes", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangesResults Changes(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke looks this method up by the name passed, so the string must equal the C#
            // method name. The array must list the arguments in declaration order. A SOAP fault is
            // thrown as SoapException and a transport failure as WebException, and nothing is
            // returned in either case.
            object[] results = this.Invoke("Changes", new object[] {
                        StartDate,
                        EndDate,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The return value is always the first element. A reply that maps to another type
            // fails here with InvalidCastException.
            return ((ChangesResults)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping calls of this operation cannot be told apart in
        /// the completed event.
        /// </summary>
        public void ChangesAsync(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId) {
            this.ChangesAsync(StartDate, EndDate, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// The outcome is reported only through ChangesCompleted, including a failure of the remote
        /// call itself.
        /// </summary>
        public void ChangesAsync(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The completion delegate is built on first use and cached in the field, so every
            // later async call of this operation reuses it.
            if ((this.ChangesOperationCompleted == null)) {
                this.ChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangesOperationCompleted);
            }
            // Returns at once. Completion is posted through the synchronization context current at
            // this call, which in a UI application is the calling thread. userState comes back in
            // the completed event and identifies the call for CancelAsync, so one non-null state
            // must not be shared by two pending calls.
            this.InvokeAsync("Changes", new object[] {
                        StartDate,
                        EndDate,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async call after it ends, whether it succeeded, failed or was cancelled.
        /// The error is handed to subscribers and never thrown here.
        /// </summary>
        private void OnChangesOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded without notice.
            if ((this.ChangesCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response array, error, cancel flag and caller state are passed on unchanged.
                this.ChangesCompleted(this, new ChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as Changes but is a distinct operation. The reply is read into an
        /// untyped DataSet, so its columns are known only at run time and their names are not
        /// checked at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Changes_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Changes_DataSet(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("Changes_DataSet", new object[] {
                        StartDate,
                        EndDate,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A reply that is not a DataSet fails this cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Changes_DataSetAsync(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId) {
            this.Changes_DataSetAsync(StartDate, EndDate, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void Changes_DataSetAsync(System.DateTime StartDate, string EndDate, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Has its own cached delegate, separate from the one for Changes.
            if ((this.Changes_DataSetOperationCompleted == null)) {
                this.Changes_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChanges_DataSetOperationCompleted);
            }
            this.InvokeAsync("Changes_DataSet", new object[] {
                        StartDate,
                        EndDate,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Changes_DataSetOperationCompleted, userState);
        }
        
        private void OnChanges_DataSetOperationCompleted(object arg) {
            // Subscribers to ChangesCompleted are not told when this operation finishes.
            if ((this.Changes_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Changes_DataSetCompleted(this, new Changes_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine strings go out in this fixed order. Passing two of them swapped still compiles but
        /// sends each value under the wrong element name, so named arguments keep callers from
        /// mixing them up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Cleanse", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CleanseResults Cleanse(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("Cleanse", new object[] {
                        Postcode,
                        Street,
                        Organisation,
                        Building,
                        Town,
                        Address,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((CleanseResults)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so overlapping Cleanse calls share no distinguishing state.
        /// </summary>
        public void CleanseAsync(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId) {
            this.CleanseAsync(Postcode, Street, Organisation, Building, Town, Address, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void CleanseAsync(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.CleanseOperationCompleted == null)) {
                this.CleanseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseOperationCompleted);
            }
            // Results arrive only through CleanseCompleted; nothing is returned here.
            this.InvokeAsync("Cleanse", new object[] {
                        Postcode,
                        Street,
                        Organisation,
                        Building,
                        Town,
                        Address,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.CleanseOperationCompleted, userState);
        }
        
        private void OnCleanseOperationCompleted(object arg) {
            if ((this.CleanseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CleanseCompleted(this, new CleanseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same nine inputs as Cleanse but is sent as a separate operation. The reply is
        /// an untyped DataSet, not CleanseResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Cleanse_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Cleanse_DataSet(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("Cleanse_DataSet", new object[] {
                        Postcode,
                        Street,
                        Organisation,
                        Building,
                        Town,
                        Address,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Cleanse_DataSetAsync(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId) {
            this.Cleanse_DataSetAsync(Postcode, Street, Organisation, Building, Town, Address, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void Cleanse_DataSetAsync(string Postcode, string Street, string Organisation, string Building, string Town, string Address, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Cached separately from Cleanse, so the two operations never share a completion
            // route.
            if ((this.Cleanse_DataSetOperationCompleted == null)) {
                this.Cleanse_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanse_DataSetOperationCompleted);
            }
            this.InvokeAsync("Cleanse_DataSet", new object[] {
                        Postcode,
                        Street,
                        Organisation,
                        Building,
                        Town,
                        Address,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Cleanse_DataSetOperationCompleted, userState);
        }
        
        private void OnCleanse_DataSetOperationCompleted(object arg) {
            // Fires Cleanse_DataSetCompleted only; CleanseCompleted subscribers see nothing.
            if ((this.Cleanse_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cleanse_DataSetCompleted(this, new Cleanse_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole Addresses array in one request and gets one AddressResults back, so
        /// request size and time grow with the array length.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchCleanse", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults BatchCleanse(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // The array is passed as a single argument, not spread into separate elements of this
            // list.
            object[] results = this.Invoke("BatchCleanse", new object[] {
                        Addresses,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((AddressResults)(results[0]));
        }
        
        public void BatchCleanseAsync(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            this.BatchCleanseAsync(Addresses, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void BatchCleanseAsync(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.BatchCleanseOperationCompleted == null)) {
                this.BatchCleanseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchCleanseOperationCompleted);
            }
            // A large Addresses array keeps this call pending longer. Cancelling it needs the same
            // userState passed here.
            this.InvokeAsync("BatchCleanse", new object[] {
                        Addresses,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.BatchCleanseOperationCompleted, userState);
        }
        
        private void OnBatchCleanseOperationCompleted(object arg) {
            // Without a BatchCleanseCompleted subscriber, the result for the whole batch is
            // dropped.
            if ((this.BatchCleanseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchCleanseCompleted(this, new BatchCleanseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of BatchCleanse. It takes the same array and enums, and its reply is read
        /// without a typed class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchCleanse_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BatchCleanse_DataSet(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("BatchCleanse_DataSet", new object[] {
                        Addresses,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void BatchCleanse_DataSetAsync(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            this.BatchCleanse_DataSetAsync(Addresses, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void BatchCleanse_DataSetAsync(string[] Addresses, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.BatchCleanse_DataSetOperationCompleted == null)) {
                this.BatchCleanse_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchCleanse_DataSetOperationCompleted);
            }
            this.InvokeAsync("BatchCleanse_DataSet", new object[] {
                        Addresses,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.BatchCleanse_DataSetOperationCompleted, userState);
        }
        
        private void OnBatchCleanse_DataSetOperationCompleted(object arg) {
            if ((this.BatchCleanse_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchCleanse_DataSetCompleted(this, new BatchCleanse_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes IDs rather than address text. The IDs are sent as given, with no local check of
        /// format or duplicates, and one AddressResults covers the whole array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchFetch", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults BatchFetch(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("BatchFetch", new object[] {
                        IDs,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((AddressResults)(results[0]));
        }
        
        public void BatchFetchAsync(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            this.BatchFetchAsync(IDs, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void BatchFetchAsync(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.BatchFetchOperationCompleted == null)) {
                this.BatchFetchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchFetchOperationCompleted);
            }
            // The IDs array goes out as one argument in the same position as in the synchronous
            // call.
            this.InvokeAsync("BatchFetch", new object[] {
                        IDs,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.BatchFetchOperationCompleted, userState);
        }
        
        private void OnBatchFetchOperationCompleted(object arg) {
            // Only BatchFetchCompleted subscribers are told of this result.
            if ((this.BatchFetchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchFetchCompleted(this, new BatchFetchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of BatchFetch, with identical inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchFetch_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BatchFetch_DataSet(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("BatchFetch_DataSet", new object[] {
                        IDs,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void BatchFetch_DataSetAsync(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            this.BatchFetch_DataSetAsync(IDs, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void BatchFetch_DataSetAsync(string[] IDs, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.BatchFetch_DataSetOperationCompleted == null)) {
                this.BatchFetch_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchFetch_DataSetOperationCompleted);
            }
            this.InvokeAsync("BatchFetch_DataSet", new object[] {
                        IDs,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.BatchFetch_DataSetOperationCompleted, userState);
        }
        
        private void OnBatchFetch_DataSetOperationCompleted(object arg) {
            if ((this.BatchFetch_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchFetch_DataSetCompleted(this, new BatchFetch_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four Statistics operations each take one key and share StatisticsResults. Only the
        /// action URI tells the service whether the key is a postcode, outcode, sector or street
        /// key, so a key passed to the wrong method is not caught here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByPostcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatisticsResults StatisticsByPostcode(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsByPostcode", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((StatisticsResults)(results[0]));
        }
        
        public void StatisticsByPostcodeAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByPostcodeAsync(Postcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsByPostcodeAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Each Statistics operation caches its own delegate; none is shared between key types.
            if ((this.StatisticsByPostcodeOperationCompleted == null)) {
                this.StatisticsByPostcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByPostcodeOperationCompleted);
            }
            this.InvokeAsync("StatisticsByPostcode", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByPostcodeOperationCompleted, userState);
        }
        
        private void OnStatisticsByPostcodeOperationCompleted(object arg) {
            if ((this.StatisticsByPostcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsByPostcodeCompleted(this, new StatisticsByPostcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of StatisticsByPostcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByPostcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StatisticsByPostcode_DataSet(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsByPostcode_DataSet", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StatisticsByPostcode_DataSetAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByPostcode_DataSetAsync(Postcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsByPostcode_DataSetAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.StatisticsByPostcode_DataSetOperationCompleted == null)) {
                this.StatisticsByPostcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByPostcode_DataSetOperationCompleted);
            }
            this.InvokeAsync("StatisticsByPostcode_DataSet", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByPostcode_DataSetOperationCompleted, userState);
        }
        
        private void OnStatisticsByPostcode_DataSetOperationCompleted(object arg) {
            if ((this.StatisticsByPostcode_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsByPostcode_DataSetCompleted(this, new StatisticsByPostcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Outcode goes out unchanged; no trimming or case change happens here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByOutcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatisticsResults StatisticsByOutcode(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsByOutcode", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((StatisticsResults)(results[0]));
        }
        
        public void StatisticsByOutcodeAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByOutcodeAsync(Outcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsByOutcodeAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.StatisticsByOutcodeOperationCompleted == null)) {
                this.StatisticsByOutcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByOutcodeOperationCompleted);
            }
            this.InvokeAsync("StatisticsByOutcode", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByOutcodeOperationCompleted, userState);
        }
        
        private void OnStatisticsByOutcodeOperationCompleted(object arg) {
            if ((this.StatisticsByOutcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsByOutcodeCompleted(this, new StatisticsByOutcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of StatisticsByOutcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByOutcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StatisticsByOutcode_DataSet(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsByOutcode_DataSet", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StatisticsByOutcode_DataSetAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByOutcode_DataSetAsync(Outcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsByOutcode_DataSetAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.StatisticsByOutcode_DataSetOperationCompleted == null)) {
                this.StatisticsByOutcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByOutcode_DataSetOperationCompleted);
            }
            this.InvokeAsync("StatisticsByOutcode_DataSet", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByOutcode_DataSetOperationCompleted, userState);
        }
        
        private void OnStatisticsByOutcode_DataSetOperationCompleted(object arg) {
            if ((this.StatisticsByOutcode_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsByOutcode_DataSetCompleted(this, new StatisticsByOutcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sector is sent unchanged under the element name Sector.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsBySector", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatisticsResults StatisticsBySector(string Sector, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsBySector", new object[] {
                        Sector,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((StatisticsResults)(results[0]));
        }
        
        public void StatisticsBySectorAsync(string Sector, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsBySectorAsync(Sector, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsBySectorAsync(string Sector, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.StatisticsBySectorOperationCompleted == null)) {
                this.StatisticsBySectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsBySectorOperationCompleted);
            }
            this.InvokeAsync("StatisticsBySector", new object[] {
                        Sector,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsBySectorOperationCompleted, userState);
        }
        
        private void OnStatisticsBySectorOperationCompleted(object arg) {
            if ((this.StatisticsBySectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsBySectorCompleted(this, new StatisticsBySectorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of StatisticsBySector.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsBySector_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StatisticsBySector_DataSet(string Sector, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsBySector_DataSet", new object[] {
                        Sector,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StatisticsBySector_DataSetAsync(string Sector, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsBySector_DataSetAsync(Sector, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void StatisticsBySector_DataSetAsync(string Sector, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.StatisticsBySector_DataSetOperationCompleted == null)) {
                this.StatisticsBySector_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsBySector_DataSetOperationCompleted);
            }
            this.InvokeAsync("StatisticsBySector_DataSet", new object[] {
                        Sector,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsBySector_DataSetOperationCompleted, userState);
        }
        
        private void OnStatisticsBySector_DataSetOperationCompleted(object arg) {
            if ((this.StatisticsBySector_DataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatisticsBySector_DataSetCompleted(this, new StatisticsBySector_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// StreetKey is passed through as text, and its format is not checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByStreetKey", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatisticsResults StatisticsByStreetKey(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("StatisticsByStreetKey", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((StatisticsResults)(results[0]));
        }
        
        /// <summary>
        /// Null userState, as with the other short overloads.
        /// </summary>
        public void StatisticsByStreetKeyAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByStreetKeyAsync(StreetKey, AccountCode, LicenseKey, MachineId, null);
        }
    }
}
