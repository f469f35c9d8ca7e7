/*
 * Client-side SOAP calls to a UK address lookup service, built on the inherited
 * SoapHttpClientProtocol. Each remote operation comes as three methods. A blocking method calls
 * Invoke and casts the first returned value. A short asynchronous overload forwards with a null
 * userState. A long overload creates its completion delegate on first use and calls InvokeAsync.
 * The matching private On...Completed handler then turns the InvokeCompletedEventArgs into an
 * operation-specific event argument and raises that operation's event. Each call sends
 * AccountCode, LicenseKey and MachineId after its search values, or between them and Language and
 * ContentType.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {

    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute sets the SOAPAction header to its first string and places request and
        /// response elements in the PostcodeAnywhere2 namespace. Wrapped style nests the arguments
        /// inside one element named after the operation, so renaming a parameter changes the XML
        /// element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByCoordinates", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByCoordinates(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke looks up this method's attribute by the name passed in, so the string must
            // stay equal to the C# method name, and the array must follow the parameter order. The
            // call blocks until the reply arrives, and a SOAP fault is thrown as an exception. No
            // check here keeps EastingMin at or below EastingMax.
            object[] results = this.Invoke("ByCoordinates", new object[] {
                        EastingMin,
                        EastingMax,
                        NorthingMin,
                        NorthingMax,
                        Options,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // With no out or ref parameters, the deserialized return value is the only entry in
            // results, at index 0. A reply of another type makes this cast throw
            // InvalidCastException.
            return ((InterimResults)(results[0]));
        }

        /// <summary>
        /// Without a userState, this overload passes null, so every completion raised for calls
        /// started here carries a null UserState and callers cannot tell overlapping calls apart by
        /// it.
        /// </summary>
        public void ByCoordinatesAsync(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId) {
            this.ByCoordinatesAsync(EastingMin, EastingMax, NorthingMin, NorthingMax, Options, AccountCode, LicenseKey, MachineId, null);
        }

        /// <summary>
        /// Pass a distinct userState per call when several ByCoordinates requests may be in flight,
        /// since it comes back unchanged in the completion event.
        /// </summary>
        public void ByCoordinatesAsync(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same callback instead of allocating a new one.
            if ((this.ByCoordinatesOperationCompleted == null)) {
                this.ByCoordinatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByCoordinatesOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply is ready, the callback is posted through
            // the synchronization context captured when the call started, so in a UI application
            // the handler below runs on the thread that made the call.
            this.InvokeAsync("ByCoordinates", new object[] {
                        EastingMin,
                        EastingMax,
                        NorthingMin,
                        NorthingMax,
                        Options,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByCoordinatesOperationCompleted, userState);
        }

        /// <summary>
        /// This handler is only reached through the callback field set above. It is where a
        /// background reply re-enters the class.
        /// </summary>
        private void OnByCoordinatesOperationCompleted(object arg) {
            // With no subscribers, the finished call's result, error and cancel flag are dropped
            // silently. A failed asynchronous call never throws, and is seen only through the
            // Error of the raised event.
            if ((this.ByCoordinatesCompletedEvent != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, with this proxy
                // as the sender.
                this.ByCoordinatesCompletedEvent(this, new ByCoordinatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same eight arguments as ByCoordinates, but targets the ByCoordinates_DataSet
        /// action. The reply is read as a System.Data.DataSet rather than InterimResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByCoordinates_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByCoordinates_DataSet(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId) {
            // The string must match this method's own name, ByCoordinates_DataSet, not
            // ByCoordinates, or Invoke picks up the wrong attribute.
            object[] results = this.Invoke("ByCoordinates_DataSet", new object[] {
                        EastingMin,
                        EastingMax,
                        NorthingMin,
                        NorthingMax,
                        Options,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Callers get tables and rows rather than typed objects, so column names come from the
            // service reply and are not fixed by this code.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same forwarding as ByCoordinatesAsync: the null userState reaches InvokeAsync as is.
        /// </summary>
        public void ByCoordinates_DataSetAsync(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId) {
            this.ByCoordinates_DataSetAsync(EastingMin, EastingMax, NorthingMin, NorthingMax, Options, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByCoordinates_DataSetAsync(int EastingMin, int EastingMax, int NorthingMin, int NorthingMax, string Options, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // This operation keeps its own delegate field, separate from the ByCoordinates one, so
            // its completions raise only the DataSet event.
            if ((this.ByCoordinates_DataSetOperationCompleted == null)) {
                this.ByCoordinates_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByCoordinates_DataSetOperationCompleted);
            }
            // The argument array repeats the blocking call's order. If the signature changes, both
            // arrays must be changed together.
            this.InvokeAsync("ByCoordinates_DataSet", new object[] {
                        EastingMin,
                        EastingMax,
                        NorthingMin,
                        NorthingMax,
                        Options,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByCoordinates_DataSetOperationCompleted, userState);
        }

        private void OnByCoordinates_DataSetOperationCompleted(object arg) {
            // No subscriber means the returned DataSet is discarded once the call ends.
            if ((this.ByCoordinates_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance. Handlers that share one handler across
                // operations can tell them apart by the event args type.
                this.ByCoordinates_DataSetCompletedEvent(this, new ByCoordinates_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only an Outcode string and the three account values. The outcode is passed exactly
        /// as given, with no trimming or case change in this code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByOutcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByOutcode(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            // The four-entry array order, Outcode first, must match both the signature and the
            // attribute's wrapped element layout.
            object[] results = this.Invoke("ByOutcode", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The first result entry is cast to InterimResults, the same result type as the
            // coordinate search.
            return ((InterimResults)(results[0]));
        }

        public void ByOutcodeAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            // Delegates with a null userState, so completions from this overload cannot be matched
            // to a specific call by state.
            this.ByOutcodeAsync(Outcode, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByOutcodeAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The callback field is created lazily on the first asynchronous outcode lookup and
            // reused afterwards.
            if ((this.ByOutcodeOperationCompleted == null)) {
                this.ByOutcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByOutcodeOperationCompleted);
            }
            this.InvokeAsync("ByOutcode", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByOutcodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raised on the context captured at the start of the call, after the outcode reply has
        /// been deserialized.
        /// </summary>
        private void OnByOutcodeOperationCompleted(object arg) {
            // An absent ByOutcodeCompletedEvent subscriber leaves any error unseen, because
            // nothing is rethrown.
            if ((this.ByOutcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByOutcodeCompletedEvent(this, new ByOutcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DataSet form of the outcode lookup. The SOAPAction and method name end in _DataSet
        /// with a capital S.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByOutcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByOutcode_DataSet(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("ByOutcode_DataSet", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A reply whose element holds something other than a DataSet makes this cast throw.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ByOutcode_DataSetAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId) {
            this.ByOutcode_DataSetAsync(Outcode, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByOutcode_DataSetAsync(string Outcode, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The DataSet outcode variant has its own callback field, so its completion never
            // fires ByOutcodeCompletedEvent.
            if ((this.ByOutcode_DataSetOperationCompleted == null)) {
                this.ByOutcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByOutcode_DataSetOperationCompleted);
            }
            this.InvokeAsync("ByOutcode_DataSet", new object[] {
                        Outcode,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByOutcode_DataSetOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome to ByOutcode_DataSetCompletedEvent only when at least one handler
        /// is attached.
        /// </summary>
        private void OnByOutcode_DataSetOperationCompleted(object arg) {
            if ((this.ByOutcode_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByOutcode_DataSetCompletedEvent(this, new ByOutcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Organisation, Town and the Fuzzy flag are sent in that order. Fuzzy is serialized as an
        /// XML boolean element inside the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByOrganisation", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByOrganisation(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            // Town travels as the second element, so swapping the entries here would send a town
            // in the organisation slot without any compile error.
            object[] results = this.Invoke("ByOrganisation", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((InterimResults)(results[0]));
        }

        public void ByOrganisationAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            // A null userState is the only difference from the full overload.
            this.ByOrganisationAsync(Organisation, Town, Fuzzy, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByOrganisationAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The first asynchronous organisation lookup creates this delegate. Later lookups
            // reuse it.
            if ((this.ByOrganisationOperationCompleted == null)) {
                this.ByOrganisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByOrganisationOperationCompleted);
            }
            // The call starts in the background and returns immediately. Results arrive only
            // through ByOrganisationCompletedEvent.
            this.InvokeAsync("ByOrganisation", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByOrganisationOperationCompleted, userState);
        }

        private void OnByOrganisationOperationCompleted(object arg) {
            // Checks for subscribers before building the event args, so no args object is created
            // when nobody listens.
            if ((this.ByOrganisationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByOrganisationCompletedEvent(this, new ByOrganisationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DataSet counterpart of ByOrganisation, with identical arguments and ordering.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByOrganisation_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByOrganisation_DataSet(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("ByOrganisation_DataSet", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Returns whatever DataSet the service produced. This code does not inspect tables or
            // row counts, so an empty DataSet is passed back as is.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ByOrganisation_DataSetAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            this.ByOrganisation_DataSetAsync(Organisation, Town, Fuzzy, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByOrganisation_DataSetAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates the delegate for DataSet organisation lookups, kept apart from the
            // typed variant's field.
            if ((this.ByOrganisation_DataSetOperationCompleted == null)) {
                this.ByOrganisation_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByOrganisation_DataSetOperationCompleted);
            }
            this.InvokeAsync("ByOrganisation_DataSet", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByOrganisation_DataSetOperationCompleted, userState);
        }

        private void OnByOrganisation_DataSetOperationCompleted(object arg) {
            // Completion is reported to ByOrganisation_DataSetCompletedEvent, and not to the
            // InterimResults event.
            if ((this.ByOrganisation_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByOrganisation_DataSetCompletedEvent(this, new ByOrganisation_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds the Language and ContentType enum arguments after the account values, and reads the
        /// reply as CombinedResults. XmlSerializer writes enum values as their member names, so
        /// renaming an enum member changes what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByOrganisation_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByOrganisation_Combined(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Eight entries. Language and ContentType come last, matching the signature order.
            object[] results = this.Invoke("ByOrganisation_Combined", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            // The first result entry is cast to CombinedResults, not InterimResults.
            return ((CombinedResults)(results[0]));
        }

        public void ByOrganisation_CombinedAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Forwards all eight arguments plus a null userState.
            this.ByOrganisation_CombinedAsync(Organisation, Town, Fuzzy, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }

        public void ByOrganisation_CombinedAsync(string Organisation, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            // Delegate for the combined organisation lookup, created on first use.
            if ((this.ByOrganisation_CombinedOperationCompleted == null)) {
                this.ByOrganisation_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByOrganisation_CombinedOperationCompleted);
            }
            // Language and ContentType are boxed into the object array like the other arguments.
            // InvokeAsync serializes them when the request is written.
            this.InvokeAsync("ByOrganisation_Combined", new object[] {
                        Organisation,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByOrganisation_CombinedOperationCompleted, userState);
        }

        private void OnByOrganisation_CombinedOperationCompleted(object arg) {
            // Reports through ByOrganisation_CombinedCompletedEvent. Errors and cancellation
            // appear only in the event args.
            if ((this.ByOrganisation_CombinedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByOrganisation_CombinedCompletedEvent(this, new ByOrganisation_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Street, Town and Fuzzy in that order, with the same shape as ByOrganisation but a
        /// different action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByStreet(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke resolves the attribute by this exact name, ByStreet.
            object[] results = this.Invoke("ByStreet", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((InterimResults)(results[0]));
        }

        public void ByStreetAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            this.ByStreetAsync(Street, Town, Fuzzy, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByStreetAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The ByStreet delegate is created once, on the first asynchronous street lookup.
            if ((this.ByStreetOperationCompleted == null)) {
                this.ByStreetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetOperationCompleted);
            }
            this.InvokeAsync("ByStreet", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreetOperationCompleted, userState);
        }

        private void OnByStreetOperationCompleted(object arg) {
            // Without a handler on ByStreetCompletedEvent, the street results are discarded.
            if ((this.ByStreetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByStreetCompletedEvent(this, new ByStreetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This action and method name end in _Dataset with a lowercase s, unlike the _DataSet
        /// coordinate and outcode variants. The strings must keep this spelling to match the method
        /// and its attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreet_Dataset", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByStreet_Dataset(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            // The name passed here must match the lowercase-s spelling of the method exactly.
            object[] results = this.Invoke("ByStreet_Dataset", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is read as a DataSet instead of InterimResults.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ByStreet_DatasetAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId) {
            this.ByStreet_DatasetAsync(Street, Town, Fuzzy, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByStreet_DatasetAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Own delegate field for ByStreet_Dataset, kept separate from ByStreet.
            if ((this.ByStreet_DatasetOperationCompleted == null)) {
                this.ByStreet_DatasetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreet_DatasetOperationCompleted);
            }
            this.InvokeAsync("ByStreet_Dataset", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreet_DatasetOperationCompleted, userState);
        }

        private void OnByStreet_DatasetOperationCompleted(object arg) {
            // Raised only when ByStreet_DatasetCompletedEvent has subscribers.
            if ((this.ByStreet_DatasetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByStreet_DatasetCompletedEvent(this, new ByStreet_DatasetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Replaces the Fuzzy flag with a Building string, sent third, after Street and Town.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreetFiltered", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByStreetFiltered(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId) {
            // The Building entry sits between Town and AccountCode, matching the parameter list.
            object[] results = this.Invoke("ByStreetFiltered", new object[] {
                        Street,
                        Town,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((InterimResults)(results[0]));
        }

        public void ByStreetFilteredAsync(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId) {
            this.ByStreetFilteredAsync(Street, Town, Building, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByStreetFilteredAsync(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Created on the first asynchronous filtered street call and reused afterwards.
            if ((this.ByStreetFilteredOperationCompleted == null)) {
                this.ByStreetFilteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetFilteredOperationCompleted);
            }
            this.InvokeAsync("ByStreetFiltered", new object[] {
                        Street,
                        Town,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreetFilteredOperationCompleted, userState);
        }

        private void OnByStreetFilteredOperationCompleted(object arg) {
            // The filtered lookup's outcome goes to ByStreetFilteredCompletedEvent, and not to
            // ByStreetCompletedEvent.
            if ((this.ByStreetFilteredCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByStreetFilteredCompletedEvent(this, new ByStreetFilteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DataSet form of the filtered street lookup, again spelled _Dataset with a lowercase
        /// s.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreetFiltered_Dataset", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByStreetFiltered_Dataset(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("ByStreetFiltered_Dataset", new object[] {
                        Street,
                        Town,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The first and only result entry is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ByStreetFiltered_DatasetAsync(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId) {
            this.ByStreetFiltered_DatasetAsync(Street, Town, Building, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByStreetFiltered_DatasetAsync(string Street, string Town, string Building, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // A separate delegate keeps DataSet completions apart from the typed filtered lookup.
            if ((this.ByStreetFiltered_DatasetOperationCompleted == null)) {
                this.ByStreetFiltered_DatasetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetFiltered_DatasetOperationCompleted);
            }
            this.InvokeAsync("ByStreetFiltered_Dataset", new object[] {
                        Street,
                        Town,
                        Building,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreetFiltered_DatasetOperationCompleted, userState);
        }

        private void OnByStreetFiltered_DatasetOperationCompleted(object arg) {
            if ((this.ByStreetFiltered_DatasetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByStreetFiltered_DatasetCompletedEvent(this, new ByStreetFiltered_DatasetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Street search with Language and ContentType added. It returns CombinedResults, like
        /// ByOrganisation_Combined.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreet_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByStreet_Combined(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Argument order is Street, Town, Fuzzy, the three account values, then the two enums.
            object[] results = this.Invoke("ByStreet_Combined", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            return ((CombinedResults)(results[0]));
        }

        public void ByStreet_CombinedAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            this.ByStreet_CombinedAsync(Street, Town, Fuzzy, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }

        public void ByStreet_CombinedAsync(string Street, string Town, bool Fuzzy, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            // Lazily creates the combined street callback on first use.
            if ((this.ByStreet_CombinedOperationCompleted == null)) {
                this.ByStreet_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreet_CombinedOperationCompleted);
            }
            this.InvokeAsync("ByStreet_Combined", new object[] {
                        Street,
                        Town,
                        Fuzzy,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByStreet_CombinedOperationCompleted, userState);
        }

        private void OnByStreet_CombinedOperationCompleted(object arg) {
            // Completion flows to ByStreet_CombinedCompletedEvent only if it has subscribers.
            if ((this.ByStreet_CombinedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByStreet_CombinedCompletedEvent(this, new ByStreet_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends Building, Town and the JustBuildings flag, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByBuilding", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByBuilding(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId) {
            // JustBuildings is the third entry, after Town, in this method.
            object[] results = this.Invoke("ByBuilding", new object[] {
                        Building,
                        Town,
                        JustBuildings,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            return ((InterimResults)(results[0]));
        }

        public void ByBuildingAsync(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId) {
            this.ByBuildingAsync(Building, Town, JustBuildings, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByBuildingAsync(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The ByBuilding delegate is built on the first asynchronous building lookup.
            if ((this.ByBuildingOperationCompleted == null)) {
                this.ByBuildingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByBuildingOperationCompleted);
            }
            this.InvokeAsync("ByBuilding", new object[] {
                        Building,
                        Town,
                        JustBuildings,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByBuildingOperationCompleted, userState);
        }

        private void OnByBuildingOperationCompleted(object arg) {
            // Nothing is raised when ByBuildingCompletedEvent has no handlers.
            if ((this.ByBuildingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ByBuildingCompletedEvent(this, new ByBuildingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike ByBuilding, this signature takes JustBuildings before Town. Callers switching
        /// between the two must reorder their arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByBuilding_Dataset", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByBuilding_Dataset(string Building, bool JustBuildings, string Town, string AccountCode, string LicenseKey, string MachineId) {
            // The array follows this method's own order, with JustBuildings second and Town third,
            // so the wrapped request lists them in that order.
            object[] results = this.Invoke("ByBuilding_Dataset", new object[] {
                        Building,
                        JustBuildings,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is returned as a DataSet rather than InterimResults.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ByBuilding_DatasetAsync(string Building, bool JustBuildings, string Town, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState, keeping the JustBuildings-before-Town order.
            this.ByBuilding_DatasetAsync(Building, JustBuildings, Town, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByBuilding_DatasetAsync(string Building, bool JustBuildings, string Town, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Own delegate field, created on the first asynchronous DataSet building lookup.
            if ((this.ByBuilding_DatasetOperationCompleted == null)) {
                this.ByBuilding_DatasetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByBuilding_DatasetOperationCompleted);
            }
            // Starts the call and returns at once. The outcome is delivered through
            // OnByBuilding_DatasetOperationCompleted.
            this.InvokeAsync("ByBuilding_Dataset", new object[] {
                        Building,
                        JustBuildings,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByBuilding_DatasetOperationCompleted, userState);
        }
    }
}
