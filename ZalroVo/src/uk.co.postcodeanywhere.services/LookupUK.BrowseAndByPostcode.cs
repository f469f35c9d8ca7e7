/*
 * Sends fifteen SOAP operations to the endpoint held by the inherited SoapHttpClientProtocol and
 * hands back their replies as typed objects or DataSets. Each operation comes in four parts: a
 * blocking method that packs its arguments into an object array, calls the inherited Invoke and
 * casts the first reply element; two Async overloads, the shorter of which forwards a null
 * userState; and a private handler that turns the completion object into a typed event argument
 * and raises the matching event. The only state the methods keep is one SendOrPostCallback per
 * operation, built on the first async call and reused afterwards. Account code, licence key and
 * other identifiers travel as plain arguments on every call rather than being stored on the
 * instance, so operations can be called in any order.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {

        
        /// <summary>
        /// Declares the SOAP action and namespaces for this call; with Wrapped style the arguments
        /// become child elements of one request element named after the operation, and Literal
        /// means they are serialized by their XML schema types rather than SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Distance2", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DistanceResults Distance2(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke finds this method's parameter list by the name given here and serializes the
            // array against it by position, so the array must keep the exact order of the
            // signature: Origin first, MachineId last.
            object[] results = this.Invoke("Distance2", new object[] {
                        Origin,
                        Destination,
                        DistanceType,
                        Cost,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 of the reply array is the operation's return value; a SOAP fault or
            // transport failure surfaces as an exception from Invoke before this cast, and a null
            // reply casts to null.
            return ((DistanceResults)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves the completion handler
        /// with no token to tell this call apart from others.
        /// </summary>
        public void Distance2Async(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId) {
            this.Distance2Async(Origin, Destination, DistanceType, Cost, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the reply arrives later through
        /// Distance2CompletedEvent rather than as a return value.
        /// </summary>
        public void Distance2Async(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The callback is created lazily on the first async call and then reused, so each
            // later call skips allocating a new delegate.
            if ((this.Distance2OperationCompleted == null)) {
                this.Distance2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDistance2OperationCompleted);
            }
            // InvokeAsync posts the callback through the caller's synchronization context when the
            // reply arrives, so handlers run on the thread context that started the call.
            this.InvokeAsync("Distance2", new object[] {
                        Origin,
                        Destination,
                        DistanceType,
                        Cost,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Distance2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object that InvokeAsync passed to the callback and forwards it
        /// to subscribers.
        /// </summary>
        private void OnDistance2OperationCompleted(object arg) {
            // With no subscriber attached, the reply, including any error or cancellation, is
            // silently discarded.
            if ((this.Distance2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancelled flag and userState through unchanged, so a
                // subscriber must check Error and Cancelled before using the result.
                this.Distance2CompletedEvent(this, new Distance2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as Distance2 under its own action name; the only difference on this side is
        /// that the reply is deserialized into a System.Data.DataSet instead of DistanceResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Distance2_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Distance2_DataSet(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId) {
            // The argument order matches Distance2 exactly, since both methods share one
            // signature.
            object[] results = this.Invoke("Distance2_DataSet", new object[] {
                        Origin,
                        Destination,
                        DistanceType,
                        Cost,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet is returned as sent, with whatever tables the service chose to include;
            // nothing here checks its shape.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Distance2_DataSetAsync(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.Distance2_DataSetAsync(Origin, Destination, DistanceType, Cost, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void Distance2_DataSetAsync(string Origin, string Destination, string DistanceType, string Cost, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Each operation has its own callback field, so DataSet calls never share a delegate
            // with the typed Distance2 calls.
            if ((this.Distance2_DataSetOperationCompleted == null)) {
                this.Distance2_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDistance2_DataSetOperationCompleted);
            }
            this.InvokeAsync("Distance2_DataSet", new object[] {
                        Origin,
                        Destination,
                        DistanceType,
                        Cost,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Distance2_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the Distance2 handler but builds Distance2_DataSetCompletedEventArgs, so
        /// subscribers of one event never see replies meant for the other.
        /// </summary>
        private void OnDistance2_DataSetOperationCompleted(object arg) {
            if ((this.Distance2_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Distance2_DataSetCompletedEvent(this, new Distance2_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a whole array of postcodes in one request, sent as a single array element inside
        /// the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchPostcodeChanges", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BatchPostcodeChangesResults BatchPostcodeChanges(string[] Postcodes, string AccountCode, string LicenseKey) {
            // The Postcodes array is passed as one element of the argument array, not spread out,
            // so a three-item array still yields a three-element argument list: Postcodes,
            // AccountCode, LicenseKey.
            object[] results = this.Invoke("BatchPostcodeChanges", new object[] {
                        Postcodes,
                        AccountCode,
                        LicenseKey});
            // Whatever items the reply holds for the supplied postcodes arrive inside one
            // BatchPostcodeChangesResults object; a null reply casts to null.
            return ((BatchPostcodeChangesResults)(results[0]));
        }
        
        public void BatchPostcodeChangesAsync(string[] Postcodes, string AccountCode, string LicenseKey) {
            // Forwards with a null userState; callers issuing several batches at once should use
            // the longer overload to tell replies apart.
            this.BatchPostcodeChangesAsync(Postcodes, AccountCode, LicenseKey, null);
        }
        
        public void BatchPostcodeChangesAsync(string[] Postcodes, string AccountCode, string LicenseKey, object userState) {
            // Lazily builds the callback on first use, as in every other async method here.
            if ((this.BatchPostcodeChangesOperationCompleted == null)) {
                this.BatchPostcodeChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchPostcodeChangesOperationCompleted);
            }
            // The Postcodes array reference is handed to InvokeAsync, so changing its contents
            // before the request is serialized can alter what is sent.
            this.InvokeAsync("BatchPostcodeChanges", new object[] {
                        Postcodes,
                        AccountCode,
                        LicenseKey}, this.BatchPostcodeChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BatchPostcodeChangesCompletedEvent only when a handler is attached.
        /// </summary>
        private void OnBatchPostcodeChangesOperationCompleted(object arg) {
            if ((this.BatchPostcodeChangesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchPostcodeChangesCompletedEvent(this, new BatchPostcodeChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of the batch request, sharing its parameter list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/BatchPostcodeChanges_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BatchPostcodeChanges_DataSet(string[] Postcodes, string AccountCode, string LicenseKey) {
            object[] results = this.Invoke("BatchPostcodeChanges_DataSet", new object[] {
                        Postcodes,
                        AccountCode,
                        LicenseKey});
            // Casts element 0 to DataSet; no typed result object is produced for this variant.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void BatchPostcodeChanges_DataSetAsync(string[] Postcodes, string AccountCode, string LicenseKey) {
            this.BatchPostcodeChanges_DataSetAsync(Postcodes, AccountCode, LicenseKey, null);
        }
        
        /// <summary>
        /// Same pattern as the typed batch call, but the completion is routed to a separate event.
        /// </summary>
        public void BatchPostcodeChanges_DataSetAsync(string[] Postcodes, string AccountCode, string LicenseKey, object userState) {
            if ((this.BatchPostcodeChanges_DataSetOperationCompleted == null)) {
                this.BatchPostcodeChanges_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchPostcodeChanges_DataSetOperationCompleted);
            }
            this.InvokeAsync("BatchPostcodeChanges_DataSet", new object[] {
                        Postcodes,
                        AccountCode,
                        LicenseKey}, this.BatchPostcodeChanges_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the DataSet batch reply; its event args type differs from the typed batch
        /// variant.
        /// </summary>
        private void OnBatchPostcodeChanges_DataSetOperationCompleted(object arg) {
            if ((this.BatchPostcodeChanges_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchPostcodeChanges_DataSetCompletedEvent(this, new BatchPostcodeChanges_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Language and ContentType are enLanguage and enContentType values serialized by their XML
        /// enum names, not their numeric values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FetchAddress3", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults2 FetchAddress3(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Here Language and ContentType come before AccountCode, unlike ByPostcode_Combined,
            // where they come after MachineId; each array follows its own signature, so copying
            // one into the other would mis-bind the arguments.
            object[] results = this.Invoke("FetchAddress3", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options});
            // FetchAddress3 and FastAddress3 both cast their reply to AddressResults2.
            return ((AddressResults2)(results[0]));
        }
        
        public void FetchAddress3Async(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Forwards all seven arguments plus a null userState.
            this.FetchAddress3Async(Id, Language, ContentType, AccountCode, LicenseKey, MachineId, Options, null);
        }
        
        public void FetchAddress3Async(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options, object userState) {
            // The callback is created once per client instance for this operation.
            if ((this.FetchAddress3OperationCompleted == null)) {
                this.FetchAddress3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAddress3OperationCompleted);
            }
            // The argument order again matches the signature: Id, Language, ContentType, then the
            // account fields and Options last.
            this.InvokeAsync("FetchAddress3", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options}, this.FetchAddress3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in FetchAddress3CompletedEventArgs and raises its event if subscribed.
        /// </summary>
        private void OnFetchAddress3OperationCompleted(object arg) {
            if ((this.FetchAddress3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchAddress3CompletedEvent(this, new FetchAddress3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a Postcode and a Building string in addition to the language and content settings,
        /// eight arguments in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FastAddress3", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults2 FastAddress3(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Postcode and Building lead the array, followed by Language and ContentType, then the
            // account fields, with Options last.
            object[] results = this.Invoke("FastAddress3", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options});
            // Returns the same AddressResults2 type as FetchAddress3.
            return ((AddressResults2)(results[0]));
        }
        
        public void FastAddress3Async(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Forwards with a null userState.
            this.FastAddress3Async(Postcode, Building, Language, ContentType, AccountCode, LicenseKey, MachineId, Options, null);
        }
        
        public void FastAddress3Async(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options, object userState) {
            // Builds the FastAddress3 callback on the first async call only.
            if ((this.FastAddress3OperationCompleted == null)) {
                this.FastAddress3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFastAddress3OperationCompleted);
            }
            // Argument order must mirror the synchronous overload exactly, since both go through
            // the same operation description.
            this.InvokeAsync("FastAddress3", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options}, this.FastAddress3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the FastAddress3 reply to its own event, leaving FetchAddress3 subscribers
        /// untouched even though both return AddressResults2.
        /// </summary>
        private void OnFastAddress3OperationCompleted(object arg) {
            if ((this.FastAddress3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FastAddress3CompletedEvent(this, new FastAddress3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no search term, only the three account fields, and returns InterimResults like
        /// ByArea and ByPostcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Browse", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults Browse(string AccountCode, string LicenseKey, string MachineId) {
            // Only three arguments are sent, all account fields.
            object[] results = this.Invoke("Browse", new object[] {
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A null reply casts to null rather than throwing.
            return ((InterimResults)(results[0]));
        }
        
        public void BrowseAsync(string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.BrowseAsync(AccountCode, LicenseKey, MachineId, null);
        }
        
        public void BrowseAsync(string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates the Browse callback.
            if ((this.BrowseOperationCompleted == null)) {
                this.BrowseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrowseOperationCompleted);
            }
            // Sends the same three fields as the blocking call.
            this.InvokeAsync("Browse", new object[] {
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.BrowseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BrowseCompletedEvent with the wrapped reply when a handler is attached.
        /// </summary>
        private void OnBrowseOperationCompleted(object arg) {
            if ((this.BrowseCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BrowseCompletedEvent(this, new BrowseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of Browse, under its own action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Browse_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Browse_DataSet(string AccountCode, string LicenseKey, string MachineId) {
            // The arguments match Browse.
            object[] results = this.Invoke("Browse_DataSet", new object[] {
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Returns the reply as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Browse_DataSetAsync(string AccountCode, string LicenseKey, string MachineId) {
            this.Browse_DataSetAsync(AccountCode, LicenseKey, MachineId, null);
        }
        
        public void Browse_DataSetAsync(string AccountCode, string LicenseKey, string MachineId, object userState) {
            // This variant keeps its own callback field apart from Browse.
            if ((this.Browse_DataSetOperationCompleted == null)) {
                this.Browse_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrowse_DataSetOperationCompleted);
            }
            this.InvokeAsync("Browse_DataSet", new object[] {
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Browse_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the reply to Browse_DataSetCompletedEvent subscribers.
        /// </summary>
        private void OnBrowse_DataSetOperationCompleted(object arg) {
            if ((this.Browse_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Browse_DataSetCompletedEvent(this, new Browse_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an Area string ahead of the account fields; the reply type is InterimResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByArea", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByArea(string Area, string AccountCode, string LicenseKey, string MachineId) {
            // Area must stay first in the array to line up with the first parameter.
            object[] results = this.Invoke("ByArea", new object[] {
                        Area,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts the reply to InterimResults.
            return ((InterimResults)(results[0]));
        }
        
        public void ByAreaAsync(string Area, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.ByAreaAsync(Area, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByAreaAsync(string Area, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Builds the ByArea callback once.
            if ((this.ByAreaOperationCompleted == null)) {
                this.ByAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByAreaOperationCompleted);
            }
            // Area, then the account fields, in signature order.
            this.InvokeAsync("ByArea", new object[] {
                        Area,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in ByAreaCompletedEventArgs.
        /// </summary>
        private void OnByAreaOperationCompleted(object arg) {
            if ((this.ByAreaCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByAreaCompletedEvent(this, new ByAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of ByArea.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByArea_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByArea_DataSet(string Area, string AccountCode, string LicenseKey, string MachineId) {
            // The arguments match ByArea exactly.
            object[] results = this.Invoke("ByArea_DataSet", new object[] {
                        Area,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A DataSet is returned in place of InterimResults.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByArea_DataSetAsync(string Area, string AccountCode, string LicenseKey, string MachineId) {
            this.ByArea_DataSetAsync(Area, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByArea_DataSetAsync(string Area, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Keeps a separate callback from the typed ByArea call.
            if ((this.ByArea_DataSetOperationCompleted == null)) {
                this.ByArea_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByArea_DataSetOperationCompleted);
            }
            this.InvokeAsync("ByArea_DataSet", new object[] {
                        Area,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByArea_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ByArea_DataSetCompletedEvent when subscribed.
        /// </summary>
        private void OnByArea_DataSetOperationCompleted(object arg) {
            if ((this.ByArea_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByArea_DataSetCompletedEvent(this, new ByArea_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ByArea but keyed by Postcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPostcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByPostcode(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            // Postcode first, then AccountCode, LicenseKey and MachineId.
            object[] results = this.Invoke("ByPostcode", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Returns InterimResults; ByPostcode_Combined is the variant that returns
            // CombinedResults.
            return ((InterimResults)(results[0]));
        }
        
        public void ByPostcodeAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.ByPostcodeAsync(Postcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByPostcodeAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates the ByPostcode callback.
            if ((this.ByPostcodeOperationCompleted == null)) {
                this.ByPostcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPostcodeOperationCompleted);
            }
            this.InvokeAsync("ByPostcode", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPostcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the ByPostcode reply to its event.
        /// </summary>
        private void OnByPostcodeOperationCompleted(object arg) {
            if ((this.ByPostcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByPostcodeCompletedEvent(this, new ByPostcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of ByPostcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPostcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByPostcode_DataSet(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("ByPostcode_DataSet", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByPostcode_DataSetAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId) {
            this.ByPostcode_DataSetAsync(Postcode, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByPostcode_DataSetAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Has its own callback field, separate from the typed variant.
            if ((this.ByPostcode_DataSetOperationCompleted == null)) {
                this.ByPostcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPostcode_DataSetOperationCompleted);
            }
            this.InvokeAsync("ByPostcode_DataSet", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPostcode_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ByPostcode_DataSetCompletedEvent when subscribed.
        /// </summary>
        private void OnByPostcode_DataSetOperationCompleted(object arg) {
            if ((this.ByPostcode_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByPostcode_DataSetCompletedEvent(this, new ByPostcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that takes language and content settings after the account
        /// fields, and the only one that returns CombinedResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPostcode_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByPostcode_Combined(string Postcode, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // The order is Postcode, AccountCode, LicenseKey, MachineId, Language, ContentType;
            // moving the enum values ahead of AccountCode would break positional binding.
            object[] results = this.Invoke("ByPostcode_Combined", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            // Casts element 0 to CombinedResults.
            return ((CombinedResults)(results[0]));
        }
        
        public void ByPostcode_CombinedAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Forwards all six arguments plus a null userState.
            this.ByPostcode_CombinedAsync(Postcode, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }
        
        public void ByPostcode_CombinedAsync(string Postcode, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            // Builds the ByPostcode_Combined callback once.
            if ((this.ByPostcode_CombinedOperationCompleted == null)) {
                this.ByPostcode_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPostcode_CombinedOperationCompleted);
            }
            // Keeps the same trailing position for Language and ContentType as the blocking call.
            this.InvokeAsync("ByPostcode_Combined", new object[] {
                        Postcode,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByPostcode_CombinedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in ByPostcode_CombinedCompletedEventArgs.
        /// </summary>
        private void OnByPostcode_CombinedOperationCompleted(object arg) {
            if ((this.ByPostcode_CombinedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByPostcode_CombinedCompletedEvent(this, new ByPostcode_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ByPostcode with an extra Building string sent right after Postcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPostcodeFiltered", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByPostcodeFiltered(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId) {
            // Building sits second, between Postcode and AccountCode.
            object[] results = this.Invoke("ByPostcodeFiltered", new object[] {
                        Postcode,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Returns the same InterimResults type as the unfiltered ByPostcode.
            return ((InterimResults)(results[0]));
        }
        
        public void ByPostcodeFilteredAsync(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.ByPostcodeFilteredAsync(Postcode, Building, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByPostcodeFilteredAsync(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates the filtered-call callback.
            if ((this.ByPostcodeFilteredOperationCompleted == null)) {
                this.ByPostcodeFilteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPostcodeFilteredOperationCompleted);
            }
            this.InvokeAsync("ByPostcodeFiltered", new object[] {
                        Postcode,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPostcodeFilteredOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ByPostcodeFilteredCompletedEvent when a handler is attached.
        /// </summary>
        private void OnByPostcodeFilteredOperationCompleted(object arg) {
            if ((this.ByPostcodeFilteredCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByPostcodeFilteredCompletedEvent(this, new ByPostcodeFilteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of ByPostcodeFiltered, with the same five parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPostcodeFiltered_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByPostcodeFiltered_DataSet(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("ByPostcodeFiltered_DataSet", new object[] {
                        Postcode,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByPostcodeFiltered_DataSetAsync(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId) {
            this.ByPostcodeFiltered_DataSetAsync(Postcode, Building, AccountCode, LicenseKey, MachineId, null);
        }
        
        public void ByPostcodeFiltered_DataSetAsync(string Postcode, string Building, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Has its own callback, separate from the typed filtered call.
            if ((this.ByPostcodeFiltered_DataSetOperationCompleted == null)) {
                this.ByPostcodeFiltered_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPostcodeFiltered_DataSetOperationCompleted);
            }
            this.InvokeAsync("ByPostcodeFiltered_DataSet", new object[] {
                        Postcode,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPostcodeFiltered_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last handler in the class; like the others it drops the reply when nobody has
        /// subscribed.
        /// </summary>
        private void OnByPostcodeFiltered_DataSetOperationCompleted(object arg) {
            if ((this.ByPostcodeFiltered_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByPostcodeFiltered_DataSetCompletedEvent(this, new ByPostcodeFiltered_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
