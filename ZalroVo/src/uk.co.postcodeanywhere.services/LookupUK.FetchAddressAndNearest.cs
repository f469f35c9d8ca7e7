/*
 * Calls a remote SOAP web service for UK address lookups, distances and nearest-location searches.
 * Most operations come as a blocking method plus two Async overloads. The blocking method passes
 * its arguments to the base class Invoke and casts the first returned value. The shorter Async
 * overload forwards a null user state to the longer one. The longer overload creates a
 * SendOrPostCallback once, keeps it in a per-operation field, and hands it to InvokeAsync. When
 * the call ends, the base class calls that callback, and the matching private handler raises the
 * operation's completed event with typed event args.
 */
#pragma warning disable 1591

namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Invoke finds this method by the name string it is given. It then serializes the object
        /// array by position against this method's signature, so the array must list the arguments
        /// in the same order and with the same types. Because the style is Wrapped, the arguments
        /// travel as child elements of one FetchAddress request element in the PostcodeAnywhere2
        /// namespace. The first attribute argument becomes the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FetchAddress", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults FetchAddress(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke blocks until the response has arrived and been deserialized. It throws on a
            // SOAP fault or a transport failure rather than returning, so callers of the
            // synchronous methods have to catch those exceptions themselves.
            object[] results = this.Invoke("FetchAddress", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The operation's return value is element 0 of the results array. A nil or absent
            // response element comes back as null and passes through this reference cast
            // unchanged, so callers should check for null before reading it.
            return ((AddressResults)(results[0]));
        }

        /// <summary>
        /// Passes null as userState. Completed event args raised for calls made through this
        /// overload therefore carry a null UserState, and a handler cannot tell two such
        /// overlapping calls apart by their state.
        /// </summary>
        public void FetchAddressAsync(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            this.FetchAddressAsync(Id, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }

        public void FetchAddressAsync(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Builds the delegate only on the first async call and caches it in
            // FetchAddressOperationCompleted. Later calls on the same client object reuse that one
            // callback instead of allocating a new one each time.
            if ((this.FetchAddressOperationCompleted == null)) {
                this.FetchAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAddressOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When the request
            // succeeds, fails or is cancelled, the base class posts the callback through the
            // SynchronizationContext that was current at this call. It passes an
            // InvokeCompletedEventArgs holding the results, the exception and the userState given
            // here.
            this.InvokeAsync("FetchAddress", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.FetchAddressOperationCompleted, userState);
        }
        
        private void OnFetchAddressOperationCompleted(object arg) {
            // When no handler is subscribed, the completion is simply dropped, including any
            // Error. Exceptions from async calls are never thrown to the caller, so subscribers
            // are the only place a failed FetchAddressAsync becomes visible.
            if ((this.FetchAddressCompletedEvent != null)) {
                // The state object the base class posts to this callback is an
                // InvokeCompletedEventArgs, so it is cast directly to that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base args' Results, Error, Cancelled and UserState into the
                // operation-specific args, with this client as the sender, so handlers receive the
                // outcome in a type tied to FetchAddress.
                this.FetchAddressCompletedEvent(this, new FetchAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same request as FetchAddress with one more trailing Options string as the last
        /// child element. Options sits at the end of this signature and of both arrays below, which
        /// keeps every earlier value at the same position as in FetchAddress.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FetchAddress2", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults FetchAddress2(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // The seven values must follow the signature exactly. Inserting Options anywhere but
            // last in this array would shift it and the credential values into the wrong request
            // elements.
            object[] results = this.Invoke("FetchAddress2", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options});
            // Like FetchAddress, the result is read from element 0 and cast to AddressResults.
            return ((AddressResults)(results[0]));
        }

        /// <summary>
        /// Forwards Options and the other arguments with a null userState to the full overload.
        /// </summary>
        public void FetchAddress2Async(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            this.FetchAddress2Async(Id, Language, ContentType, AccountCode, LicenseKey, MachineId, Options, null);
        }

        public void FetchAddress2Async(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options, object userState) {
            // Each operation keeps its own callback field. Completions of FetchAddress2 calls are
            // therefore routed to OnFetchAddress2OperationCompleted and not to the FetchAddress
            // handler.
            if ((this.FetchAddress2OperationCompleted == null)) {
                this.FetchAddress2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAddress2OperationCompleted);
            }
            // The name string must match the synchronous method's name exactly, because
            // InvokeAsync uses it to look up the serialization details of that method. A misspelt
            // name fails only at run time.
            this.InvokeAsync("FetchAddress2", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options}, this.FetchAddress2OperationCompleted, userState);
        }
        
        private void OnFetchAddress2OperationCompleted(object arg) {
            // Testing the event for null before raising it avoids a NullReferenceException when no
            // handler has subscribed.
            if ((this.FetchAddress2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds FetchAddress2CompletedEventArgs from the base args in the order Results,
                // Error, Cancelled, UserState, the same order every handler here uses.
                this.FetchAddress2CompletedEvent(this, new FetchAddress2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an address by Postcode and Building instead of by an Id. These two lead the
        /// parameter list and so become the first two children of the request element. The same
        /// Language, ContentType and credential fields as the fetch calls follow, with Options
        /// last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FastAddress2", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults FastAddress2(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Passes eight values. A parameter added to the signature must also be added here at
            // the same position, or every later value drifts out of step with the element the
            // serializer writes it as.
            object[] results = this.Invoke("FastAddress2", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options});
            // The result is cast to the same AddressResults type that the fetch calls return.
            return ((AddressResults)(results[0]));
        }

        public void FastAddress2Async(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options) {
            // Passes null as userState, so handlers see no caller state for calls made this way.
            this.FastAddress2Async(Postcode, Building, Language, ContentType, AccountCode, LicenseKey, MachineId, Options, null);
        }

        public void FastAddress2Async(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, string Options, object userState) {
            // The callback is created lazily on the first FastAddress2Async call and reused
            // afterwards.
            if ((this.FastAddress2OperationCompleted == null)) {
                this.FastAddress2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFastAddress2OperationCompleted);
            }
            // Supplies Postcode and Building first, mirroring the synchronous array, so async and
            // blocking calls send identical request bodies.
            this.InvokeAsync("FastAddress2", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Options}, this.FastAddress2OperationCompleted, userState);
        }
        
        private void OnFastAddress2OperationCompleted(object arg) {
            // With no FastAddress2Completed subscriber, the outcome of the call, including errors,
            // is discarded.
            if ((this.FastAddress2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FastAddress2CompletedEvent(this, new FastAddress2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Performs the same postcode-and-building lookup as FastAddress2 but has no Options
        /// argument. The two operations differ in that trailing element and in their SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FastAddress", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults FastAddress(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Seven values in signature order, ending with MachineId.
            object[] results = this.Invoke("FastAddress", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 is the AddressResults returned by the service.
            return ((AddressResults)(results[0]));
        }

        public void FastAddressAsync(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards the arguments with a null userState to the full overload.
            this.FastAddressAsync(Postcode, Building, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }

        public void FastAddressAsync(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Caches the completion callback on the first use.
            if ((this.FastAddressOperationCompleted == null)) {
                this.FastAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFastAddressOperationCompleted);
            }
            // Starts the background request. Its outcome arrives later in
            // OnFastAddressOperationCompleted through the cached callback.
            this.InvokeAsync("FastAddress", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.FastAddressOperationCompleted, userState);
        }
        
        private void OnFastAddressOperationCompleted(object arg) {
            // Raises FastAddressCompleted only when a handler exists; otherwise the completion is
            // silently ignored.
            if ((this.FastAddressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FastAddressCompletedEvent(this, new FastAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as FetchAddress, but the response is deserialized into a
        /// System.Data.DataSet rather than AddressResults. Callers read tables and rows instead of
        /// typed properties.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FetchAddress_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchAddress_DataSet(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // The argument order is identical to FetchAddress, so switching between the two calls
            // needs no change to the inputs.
            object[] results = this.Invoke("FetchAddress_DataSet", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts element 0 to DataSet. Code that moves from the typed variant to this one also
            // has to change how it reads the result.
            return ((System.Data.DataSet)(results[0]));
        }

        public void FetchAddress_DataSetAsync(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.FetchAddress_DataSetAsync(Id, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }

        public void FetchAddress_DataSetAsync(string Id, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Creates the completion delegate once per client object.
            if ((this.FetchAddress_DataSetOperationCompleted == null)) {
                this.FetchAddress_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAddress_DataSetOperationCompleted);
            }
            // Queues the DataSet request in the background. The cached callback receives its
            // outcome when it finishes.
            this.InvokeAsync("FetchAddress_DataSet", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.FetchAddress_DataSetOperationCompleted, userState);
        }
        
        private void OnFetchAddress_DataSetOperationCompleted(object arg) {
            // Unsubscribed completions are dropped along with any error they carry.
            if ((this.FetchAddress_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in FetchAddress_DataSetCompletedEventArgs for the handler.
                this.FetchAddress_DataSetCompletedEvent(this, new FetchAddress_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same postcode-and-building inputs as FastAddress, returning the match as a DataSet
        /// instead of AddressResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FastAddress_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FastAddress_DataSet(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Postcode and Building come first, as in FastAddress.
            object[] results = this.Invoke("FastAddress_DataSet", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 holds the DataSet built from the response.
            return ((System.Data.DataSet)(results[0]));
        }

        public void FastAddress_DataSetAsync(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.FastAddress_DataSetAsync(Postcode, Building, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }

        public void FastAddress_DataSetAsync(string Postcode, string Building, enLanguage Language, enContentType ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.FastAddress_DataSetOperationCompleted == null)) {
                this.FastAddress_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFastAddress_DataSetOperationCompleted);
            }
            // Starts the asynchronous FastAddress_DataSet request with the cached callback and the
            // caller's state.
            this.InvokeAsync("FastAddress_DataSet", new object[] {
                        Postcode,
                        Building,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.FastAddress_DataSetOperationCompleted, userState);
        }
        
        private void OnFastAddress_DataSetOperationCompleted(object arg) {
            // Raises the completed event only when a handler has subscribed.
            if ((this.FastAddress_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FastAddress_DataSetCompletedEvent(this, new FastAddress_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an Origin and a Destination string plus the three credential strings and returns a
        /// single double. Unlike the address calls, it sends no Language or ContentType element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Distance", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double Distance(string Origin, string Destination, string AccountCode, string LicenseKey, string MachineId) {
            // Five values, with Origin before Destination as in the signature.
            object[] results = this.Invoke("Distance", new object[] {
                        Origin,
                        Destination,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The boxed return value is unboxed with a cast to double. That cast needs the boxed
            // object to be a double, and a null element would throw here rather than yield zero.
            return ((double)(results[0]));
        }

        public void DistanceAsync(string Origin, string Destination, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.DistanceAsync(Origin, Destination, AccountCode, LicenseKey, MachineId, null);
        }

        public void DistanceAsync(string Origin, string Destination, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Caches the callback for Distance completions.
            if ((this.DistanceOperationCompleted == null)) {
                this.DistanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDistanceOperationCompleted);
            }
            // Sends the same five values asynchronously. The double result reaches handlers inside
            // DistanceCompletedEventArgs.
            this.InvokeAsync("Distance", new object[] {
                        Origin,
                        Destination,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.DistanceOperationCompleted, userState);
        }
        
        private void OnDistanceOperationCompleted(object arg) {
            // When no handler is attached, the computed distance or the error is discarded.
            if ((this.DistanceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DistanceCompletedEvent(this, new DistanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends Easting and Northing as ints and Latitude and Longitude as doubles, followed by
        /// Datum. These are value types, so all five position values are serialized on every call,
        /// whatever the caller intends to use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestPostcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults NearestPostcode(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Order matters here: the two ints come first, then the two doubles, then the datum
            // enum, then the credentials.
            object[] results = this.Invoke("NearestPostcode", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 is cast to NearestResults.
            return ((NearestResults)(results[0]));
        }

        public void NearestPostcodeAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards the coordinates with a null userState.
            this.NearestPostcodeAsync(Easting, Northing, Latitude, Longitude, Datum, AccountCode, LicenseKey, MachineId, null);
        }

        public void NearestPostcodeAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Creates the callback on the first NearestPostcodeAsync call.
            if ((this.NearestPostcodeOperationCompleted == null)) {
                this.NearestPostcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestPostcodeOperationCompleted);
            }
            // Same eight values as the synchronous call, sent in the background.
            this.InvokeAsync("NearestPostcode", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestPostcodeOperationCompleted, userState);
        }
        
        private void OnNearestPostcodeOperationCompleted(object arg) {
            // Ignores the completion if nothing listens for NearestPostcodeCompleted.
            if ((this.NearestPostcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NearestPostcodeCompletedEvent(this, new NearestPostcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same coordinate inputs as NearestPostcode, but the response is deserialized into a
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestPostcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NearestPostcode_DataSet(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("NearestPostcode_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 holds the DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        public void NearestPostcode_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.NearestPostcode_DataSetAsync(Easting, Northing, Latitude, Longitude, Datum, AccountCode, LicenseKey, MachineId, null);
        }

        public void NearestPostcode_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazily creates and caches the callback.
            if ((this.NearestPostcode_DataSetOperationCompleted == null)) {
                this.NearestPostcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestPostcode_DataSetOperationCompleted);
            }
            // Starts the request asynchronously with the cached callback.
            this.InvokeAsync("NearestPostcode_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestPostcode_DataSetOperationCompleted, userState);
        }
        
        private void OnNearestPostcode_DataSetOperationCompleted(object arg) {
            // Raises the event only when a handler exists.
            if ((this.NearestPostcode_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NearestPostcode_DataSetCompletedEvent(this, new NearestPostcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same coordinate and datum inputs and returns the same NearestResults type as
        /// NearestPostcode. Only the operation name and SOAPAction differ, so the service decides
        /// what kind of nearest item comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestProperty", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults NearestProperty(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Eight values in the same layout as NearestPostcode.
            object[] results = this.Invoke("NearestProperty", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The result is cast to NearestResults.
            return ((NearestResults)(results[0]));
        }

        public void NearestPropertyAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.NearestPropertyAsync(Easting, Northing, Latitude, Longitude, Datum, AccountCode, LicenseKey, MachineId, null);
        }

        public void NearestPropertyAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Caches the completion callback on the first call.
            if ((this.NearestPropertyOperationCompleted == null)) {
                this.NearestPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestPropertyOperationCompleted);
            }
            // Sends the coordinates in the background.
            this.InvokeAsync("NearestProperty", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestPropertyOperationCompleted, userState);
        }
        
        private void OnNearestPropertyOperationCompleted(object arg) {
            // Completions with no subscriber are discarded, errors included.
            if ((this.NearestPropertyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NearestPropertyCompletedEvent(this, new NearestPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of NearestProperty with identical inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestProperty_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NearestProperty_DataSet(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("NearestProperty_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        public void NearestProperty_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.NearestProperty_DataSetAsync(Easting, Northing, Latitude, Longitude, Datum, AccountCode, LicenseKey, MachineId, null);
        }

        public void NearestProperty_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Creates the callback once per client.
            if ((this.NearestProperty_DataSetOperationCompleted == null)) {
                this.NearestProperty_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestProperty_DataSetOperationCompleted);
            }
            // Starts the request asynchronously.
            this.InvokeAsync("NearestProperty_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestProperty_DataSetOperationCompleted, userState);
        }
        
        private void OnNearestProperty_DataSetOperationCompleted(object arg) {
            // Raises the completed event only when subscribed.
            if ((this.NearestProperty_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NearestProperty_DataSetCompletedEvent(this, new NearestProperty_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Origin and an array of Destinations. The array is serialized as a Destinations
        /// element with one child per string, in array order. Units and Items are value types and
        /// so are always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Nearest", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults Nearest(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Destinations is passed as the array object itself, in second place.
            object[] results = this.Invoke("Nearest", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The ranked result comes back as NearestResults.
            return ((NearestResults)(results[0]));
        }

        public void NearestAsync(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.NearestAsync(Origin, Destinations, Units, Items, AccountCode, LicenseKey, MachineId, null);
        }

        public void NearestAsync(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Caches the callback for Nearest completions.
            if ((this.NearestOperationCompleted == null)) {
                this.NearestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestOperationCompleted);
            }
            // Starts the request in the background with the same seven values as the blocking
            // call.
            this.InvokeAsync("Nearest", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestOperationCompleted, userState);
        }
        
        private void OnNearestOperationCompleted(object arg) {
            // Drops the outcome when no handler is attached.
            if ((this.NearestCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NearestCompletedEvent(this, new NearestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Origin, Destinations, Units and Items inputs as Nearest, with the result returned
        /// as a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Nearest_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Nearest_DataSet(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId) {
            object[] results = this.Invoke("Nearest_DataSet", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Element 0 is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        public void Nearest_DataSetAsync(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null userState.
            this.Nearest_DataSetAsync(Origin, Destinations, Units, Items, AccountCode, LicenseKey, MachineId, null);
        }

        public void Nearest_DataSetAsync(string Origin, string[] Destinations, enUnitType Units, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Creates the callback lazily.
            if ((this.Nearest_DataSetOperationCompleted == null)) {
                this.Nearest_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearest_DataSetOperationCompleted);
            }
            // Sends the request asynchronously.
            this.InvokeAsync("Nearest_DataSet", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Nearest_DataSetOperationCompleted, userState);
        }
        
        private void OnNearest_DataSetOperationCompleted(object arg) {
            // Raises Nearest_DataSetCompleted only when a handler exists.
            if ((this.Nearest_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Nearest_DataSetCompletedEvent(this, new Nearest_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an enDistance argument to the Nearest inputs. The XmlElement attribute sends the C#
        /// parameter Distance1 as an element named Distance, so renaming the parameter does not
        /// change the request, but removing the attribute would send Distance1 on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Nearest2", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults Nearest2(string Origin, string[] Destinations, enUnitType Units, int Items, [System.Xml.Serialization.XmlElementAttribute("Distance")] enDistance Distance1, string AccountCode, string LicenseKey, string MachineId) {
            // Distance1 goes fifth, between Items and AccountCode, matching its position in the
            // signature.
            object[] results = this.Invoke("Nearest2", new object[] {
                        Origin,
                        Destinations,
                        Units,
                        Items,
                        Distance1,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The result is cast to NearestResults, like the other nearest calls.
            return ((NearestResults)(results[0]));
        }

        /// <summary>
        /// This overload has no XmlElement attribute on Distance1. Async calls reuse the
        /// serialization details of the synchronous Nearest2, looked up by name, so the element is
        /// still sent as Distance.
        /// </summary>
        public void Nearest2Async(string Origin, string[] Destinations, enUnitType Units, int Items, enDistance Distance1, string AccountCode, string LicenseKey, string MachineId) {
            // Passes null as userState to the overload that also takes a state object.
            this.Nearest2Async(Origin, Destinations, Units, Items, Distance1, AccountCode, LicenseKey, MachineId, null);
        }
    }
}

#pragma warning restore 1591
