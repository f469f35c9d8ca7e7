/*
 * A client proxy that calls a remote postcode lookup web service over SOAP. It covers street
 * statistics, the nearest outcodes or sectors to a point, PO box lookup, and geocoding by
 * postcode, by address id or by free-text address. Most operations come in a typed form and a form
 * whose action name ends in _DataSet and returns a System.Data.DataSet. Each has a blocking call
 * built on the base class Invoke and Async overloads built on InvokeAsync. The async overloads
 * share one pattern: lazily cache a SendOrPostCallback, pass it to InvokeAsync, then repackage the
 * completion data into an operation-specific event-args object and raise a matching event.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the StatisticsByStreetKey call without blocking and returns at once. userState is
        /// handed to InvokeAsync unchanged; it comes back as UserState in the completed event and
        /// is the key that CancelAsync on the base class uses to find this call.
        /// </summary>
        public void StatisticsByStreetKeyAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The callback delegate is built only on the first async call and kept in this field,
            // so every later StatisticsByStreetKey call reuses the same delegate instance.
            if ((this.StatisticsByStreetKeyOperationCompleted == null)) {
                this.StatisticsByStreetKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByStreetKeyOperationCompleted);
            }
            // InvokeAsync looks up the SOAP metadata of the class method named by the first
            // string. That string must match such a method exactly, and the array must keep that
            // method's parameter order, because values are serialized by position.
            this.InvokeAsync("StatisticsByStreetKey", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByStreetKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async StatisticsByStreetKey call ends, whether it succeeded, failed or was
        /// cancelled. arg carries the outcome that InvokeAsync gathered.
        /// </summary>
        private void OnStatisticsByStreetKeyOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped here, including any Error. A caller
            // that uses the Async overloads must therefore subscribe before starting the call to
            // see either a result or a failure.
            if ((this.StatisticsByStreetKeyCompletedEvent != null)) {
                // InvokeAsync delivers an InvokeCompletedEventArgs to its callback, so this cast
                // holds for arguments passed by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. The handler reads the outcome from there, not from a return value.
                this.StatisticsByStreetKeyCompletedEvent(this, new StatisticsByStreetKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the arguments are sent as child elements of a wrapper
        /// element named after the method, in the PostcodeAnywhere2 namespace. The first string is
        /// the SOAPAction header value, which the service uses to pick the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/StatisticsByStreetKey_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StatisticsByStreetKey_DataSet(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            // Invoke blocks until the response arrives. A SOAP fault from the service comes back
            // as a SoapException, and a transport failure as a WebException; neither is caught
            // here, so both reach the caller.
            object[] results = this.Invoke("StatisticsByStreetKey_DataSet", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Invoke returns the return value first, followed by any out parameters. A method like
            // this, with only a return value, gets a one-element array. A null element passes
            // through the cast as null; an element of another type throws InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completed event then reports a
        /// null UserState, so the handler cannot tell overlapping calls of this operation apart by
        /// state.
        /// </summary>
        public void StatisticsByStreetKey_DataSetAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            this.StatisticsByStreetKey_DataSetAsync(StreetKey, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Same shape as the statistics Async overload, but it targets the _DataSet action. It has
        /// its own cached callback and its own completed event, so handlers for the typed and
        /// DataSet forms never see each other's results.
        /// </summary>
        public void StatisticsByStreetKey_DataSetAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazy, one-time creation of the delegate that routes the completion to the handler
            // below.
            if ((this.StatisticsByStreetKey_DataSetOperationCompleted == null)) {
                this.StatisticsByStreetKey_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatisticsByStreetKey_DataSetOperationCompleted);
            }
            // The operation name passed here must be the _DataSet method name above. That method's
            // attribute supplies the SOAPAction and the response type, DataSet.
            this.InvokeAsync("StatisticsByStreetKey_DataSet", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.StatisticsByStreetKey_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet statistics call. The DataSet inside Results reaches
        /// subscribers only through the event args.
        /// </summary>
        private void OnStatisticsByStreetKey_DataSetOperationCompleted(object arg) {
            // No subscriber means the response and any error are discarded without notice.
            if ((this.StatisticsByStreetKey_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are wrapped in the DataSet-specific args type and
                // raised with this proxy as the sender.
                this.StatisticsByStreetKey_DataSetCompletedEvent(this, new StatisticsByStreetKey_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Posts to the NearestOutcodes action. The response body is deserialized into a
        /// NearestResults object because of the method's return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestOutcodes", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults NearestOutcodes(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Both grid coordinates (Easting, Northing) and geographic ones (Latitude, Longitude
            // with Datum) are always sent; the proxy does not choose between them or check them.
            // Radius and Items likewise go out exactly as given; for example, Items = 5 and Radius
            // = 1000 are serialized as those numbers with no range check. Value-type arguments are
            // boxed into this array.
            object[] results = this.Invoke("NearestOutcodes", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Only the first element carries the deserialized NearestResults; no further elements
            // are read.
            return ((NearestResults)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState, keeping all ten service arguments
        /// in the same order.
        /// </summary>
        public void NearestOutcodesAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            this.NearestOutcodesAsync(Easting, Northing, Latitude, Longitude, Datum, Radius, Items, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Non-blocking NearestOutcodes. The arguments are captured in the array at call time, so
        /// later changes to the caller's variables do not affect the request.
        /// </summary>
        public void NearestOutcodesAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // First use creates the completion delegate; later calls reuse it.
            if ((this.NearestOutcodesOperationCompleted == null)) {
                this.NearestOutcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestOutcodesOperationCompleted);
            }
            // The name string ties this async call to the NearestOutcodes method's SOAP metadata.
            // Renaming that method without updating the string would break the lookup at run time,
            // not at compile time.
            this.InvokeAsync("NearestOutcodes", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestOutcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion posted by InvokeAsync into the NearestOutcodes event.
        /// </summary>
        private void OnNearestOutcodesOperationCompleted(object arg) {
            // Skipping when nobody listens means a failed NearestOutcodes call raises nothing and
            // throws nothing.
            if ((this.NearestOutcodesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get Results, Error, Cancelled and UserState in
                // NearestOutcodesCompletedEventArgs. They should check Error and Cancelled before
                // reading any result.
                this.NearestOutcodesCompletedEvent(this, new NearestOutcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as NearestOutcodes, posted to a different SOAPAction. The response is read
        /// as a DataSet, not as NearestResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestOutcodes_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NearestOutcodes_DataSet(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // The argument order matches the typed NearestOutcodes call, so one set of values can
            // feed either form.
            object[] results = this.Invoke("NearestOutcodes_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet comes from the first and only result element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the DataSet nearest-outcode call.
        /// </summary>
        public void NearestOutcodes_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            this.NearestOutcodes_DataSetAsync(Easting, Northing, Latitude, Longitude, Datum, Radius, Items, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async form of NearestOutcodes_DataSet, with its own cached callback and its own event,
        /// independent of the typed form.
        /// </summary>
        public void NearestOutcodes_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // One-time creation of this operation's callback delegate.
            if ((this.NearestOutcodes_DataSetOperationCompleted == null)) {
                this.NearestOutcodes_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestOutcodes_DataSetOperationCompleted);
            }
            // The operation name selects the _DataSet method's metadata, and with it the DataSet
            // return type used to read the response.
            this.InvokeAsync("NearestOutcodes_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestOutcodes_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet nearest-outcode call.
        /// </summary>
        private void OnNearestOutcodes_DataSetOperationCompleted(object arg) {
            // Without a subscriber the outcome is lost, as with every handler in this class.
            if ((this.NearestOutcodes_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the DataSet-specific event with this proxy as the sender.
                this.NearestOutcodes_DataSetCompletedEvent(this, new NearestOutcodes_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Posts to NearestSectors with the same ten-argument shape as NearestOutcodes and returns
        /// NearestResults. Only the SOAP action and operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestSectors", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestResults NearestSectors(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Coordinates, datum, radius and item count are forwarded without checks; any
            // validation happens on the service side.
            object[] results = this.Invoke("NearestSectors", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A response carrying one return value yields a one-element array, so index 0 holds
            // the NearestResults.
            return ((NearestResults)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void NearestSectorsAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            this.NearestSectorsAsync(Easting, Northing, Latitude, Longitude, Datum, Radius, Items, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Starts NearestSectors in the background. Results arrive only through the completed
        /// event.
        /// </summary>
        public void NearestSectorsAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The delegate is cached after the first call, so repeated calls do not allocate a new
            // one each time.
            if ((this.NearestSectorsOperationCompleted == null)) {
                this.NearestSectorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestSectorsOperationCompleted);
            }
            // The argument order must match the NearestSectors method's parameter list, because
            // serialization is by position.
            this.InvokeAsync("NearestSectors", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestSectorsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the NearestSectors exchange ends, in any outcome.
        /// </summary>
        private void OnNearestSectorsOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.NearestSectorsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // NearestSectorsCompletedEventArgs is built from the same four completion values
                // used by every other handler here.
                this.NearestSectorsCompletedEvent(this, new NearestSectorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet variant of NearestSectors, posted to its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/NearestSectors_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NearestSectors_DataSet(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            // Arguments are sent in the same order as the typed sector call.
            object[] results = this.Invoke("NearestSectors_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // A null first element, if the response has no body content for it, comes back as null
            // rather than throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload, forwarding all ten service arguments.
        /// </summary>
        public void NearestSectors_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId) {
            this.NearestSectors_DataSetAsync(Easting, Northing, Latitude, Longitude, Datum, Radius, Items, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async DataSet sector lookup, with its own callback and event.
        /// </summary>
        public void NearestSectors_DataSetAsync(int Easting, int Northing, double Latitude, double Longitude, enDatum Datum, int Radius, int Items, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazy one-time delegate creation.
            if ((this.NearestSectors_DataSetOperationCompleted == null)) {
                this.NearestSectors_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNearestSectors_DataSetOperationCompleted);
            }
            // The name string must match NearestSectors_DataSet exactly for InvokeAsync to find
            // its metadata.
            this.InvokeAsync("NearestSectors_DataSet", new object[] {
                        Easting,
                        Northing,
                        Latitude,
                        Longitude,
                        Datum,
                        Radius,
                        Items,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.NearestSectors_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet sector call.
        /// </summary>
        private void OnNearestSectors_DataSetOperationCompleted(object arg) {
            // Drops the outcome when no one has subscribed.
            if ((this.NearestSectors_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises NearestSectors_DataSetCompletedEvent with the packaged outcome.
                this.NearestSectors_DataSetCompletedEvent(this, new NearestSectors_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by PO box and town through the ByPoBox action. The reply is deserialized as
        /// InterimResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPoBox", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByPoBox(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId) {
            // PoBox and Town are sent as strings exactly as passed, together with the three
            // account fields shared by all calls here.
            object[] results = this.Invoke("ByPoBox", new object[] {
                        PoBox,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts the single returned element to InterimResults.
            return ((InterimResults)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the PO box lookup.
        /// </summary>
        public void ByPoBoxAsync(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId) {
            this.ByPoBoxAsync(PoBox, Town, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async PO box lookup. The five arguments are captured now and sent later on the base
        /// class's background path.
        /// </summary>
        public void ByPoBoxAsync(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The callback is made once per proxy instance and reused.
            if ((this.ByPoBoxOperationCompleted == null)) {
                this.ByPoBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPoBoxOperationCompleted);
            }
            // Positional array; PoBox must stay first and Town second to match the ByPoBox
            // parameter list.
            this.InvokeAsync("ByPoBox", new object[] {
                        PoBox,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPoBoxOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the ByPoBox completion into its event.
        /// </summary>
        private void OnByPoBoxOperationCompleted(object arg) {
            // A missing subscriber means the InterimResults or any error never surfaces.
            if ((this.ByPoBoxCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packages the outcome as ByPoBoxCompletedEventArgs.
                this.ByPoBoxCompletedEvent(this, new ByPoBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of the PO box lookup, with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByPoBox_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByPoBox_DataSet(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId) {
            // Same five arguments in the same order as ByPoBox.
            object[] results = this.Invoke("ByPoBox_DataSet", new object[] {
                        PoBox,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The first result element is read as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ByPoBox_DataSetAsync(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId) {
            this.ByPoBox_DataSetAsync(PoBox, Town, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async DataSet PO box lookup with a separate callback and event.
        /// </summary>
        public void ByPoBox_DataSetAsync(string PoBox, string Town, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // One-time delegate creation for this operation.
            if ((this.ByPoBox_DataSetOperationCompleted == null)) {
                this.ByPoBox_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByPoBox_DataSetOperationCompleted);
            }
            // The name must match ByPoBox_DataSet for the metadata lookup.
            this.InvokeAsync("ByPoBox_DataSet", new object[] {
                        PoBox,
                        Town,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByPoBox_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet PO box call.
        /// </summary>
        private void OnByPoBox_DataSetOperationCompleted(object arg) {
            // Skips raising when no handler is attached.
            if ((this.ByPoBox_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as the sender.
                this.ByPoBox_DataSetCompletedEvent(this, new ByPoBox_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Geocodes a postcode, optionally narrowed by Building, at the requested Accuracy. The
        /// reply is deserialized as GeocodeResults. Accuracy is a free string; the proxy passes it
        /// on without interpreting it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodePostcode", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeocodeResults GeocodePostcode(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Six arguments, in the order of the parameter list; Building and Accuracy go out as
            // given.
            object[] results = this.Invoke("GeocodePostcode", new object[] {
                        Postcode,
                        Building,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The single returned element is cast to GeocodeResults.
            return ((GeocodeResults)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the postcode geocode.
        /// </summary>
        public void GeocodePostcodeAsync(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodePostcodeAsync(Postcode, Building, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async postcode geocode, reporting through GeocodePostcodeCompletedEvent.
        /// </summary>
        public void GeocodePostcodeAsync(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The delegate is created lazily and kept for reuse.
            if ((this.GeocodePostcodeOperationCompleted == null)) {
                this.GeocodePostcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodePostcodeOperationCompleted);
            }
            // The positional order must track GeocodePostcode's six parameters.
            this.InvokeAsync("GeocodePostcode", new object[] {
                        Postcode,
                        Building,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodePostcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the postcode geocode completion into its event.
        /// </summary>
        private void OnGeocodePostcodeOperationCompleted(object arg) {
            // With no subscriber the geocode result or error is discarded.
            if ((this.GeocodePostcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GeocodePostcodeCompletedEventArgs from the completion data.
                this.GeocodePostcodeCompletedEvent(this, new GeocodePostcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of the postcode geocode, posted to its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodePostcode_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GeocodePostcode_DataSet(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Argument order matches the typed postcode geocode.
            object[] results = this.Invoke("GeocodePostcode_DataSet", new object[] {
                        Postcode,
                        Building,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Reads the DataSet from the first element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeocodePostcode_DataSetAsync(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodePostcode_DataSetAsync(Postcode, Building, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async DataSet postcode geocode, with its own callback and event.
        /// </summary>
        public void GeocodePostcode_DataSetAsync(string Postcode, string Building, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Delegate made once, then reused.
            if ((this.GeocodePostcode_DataSetOperationCompleted == null)) {
                this.GeocodePostcode_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodePostcode_DataSetOperationCompleted);
            }
            // The name must match GeocodePostcode_DataSet exactly.
            this.InvokeAsync("GeocodePostcode_DataSet", new object[] {
                        Postcode,
                        Building,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodePostcode_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet postcode geocode.
        /// </summary>
        private void OnGeocodePostcode_DataSetOperationCompleted(object arg) {
            // The event is raised only if a handler is attached.
            if ((this.GeocodePostcode_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the DataSet geocode event.
                this.GeocodePostcode_DataSetCompletedEvent(this, new GeocodePostcode_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Geocodes by an address Id string rather than by postcode text, returning GeocodeResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodeAddressId", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeocodeResults GeocodeAddressId(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Id and Accuracy lead the array, followed by the account fields.
            object[] results = this.Invoke("GeocodeAddressId", new object[] {
                        Id,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts the first element to GeocodeResults.
            return ((GeocodeResults)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the address-id geocode.
        /// </summary>
        public void GeocodeAddressIdAsync(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodeAddressIdAsync(Id, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async address-id geocode, reporting through its own completed event.
        /// </summary>
        public void GeocodeAddressIdAsync(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Lazy, one-time delegate setup.
            if ((this.GeocodeAddressIdOperationCompleted == null)) {
                this.GeocodeAddressIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressIdOperationCompleted);
            }
            // The name string binds this call to GeocodeAddressId's SOAP metadata.
            this.InvokeAsync("GeocodeAddressId", new object[] {
                        Id,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodeAddressIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the address-id geocode.
        /// </summary>
        private void OnGeocodeAddressIdOperationCompleted(object arg) {
            // Without subscribers the outcome is silently lost.
            if ((this.GeocodeAddressIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packages the outcome as GeocodeAddressIdCompletedEventArgs.
                this.GeocodeAddressIdCompletedEvent(this, new GeocodeAddressIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of the address-id geocode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodeAddressId_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GeocodeAddressId_DataSet(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Same order as the typed address-id call.
            object[] results = this.Invoke("GeocodeAddressId_DataSet", new object[] {
                        Id,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet is taken from index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeocodeAddressId_DataSetAsync(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodeAddressId_DataSetAsync(Id, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async DataSet address-id geocode.
        /// </summary>
        public void GeocodeAddressId_DataSetAsync(string Id, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The delegate is built on first use.
            if ((this.GeocodeAddressId_DataSetOperationCompleted == null)) {
                this.GeocodeAddressId_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressId_DataSetOperationCompleted);
            }
            // Must name GeocodeAddressId_DataSet for the metadata lookup to succeed.
            this.InvokeAsync("GeocodeAddressId_DataSet", new object[] {
                        Id,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodeAddressId_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet address-id geocode.
        /// </summary>
        private void OnGeocodeAddressId_DataSetOperationCompleted(object arg) {
            // Raised only when a handler exists.
            if ((this.GeocodeAddressId_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the packaged outcome.
                this.GeocodeAddressId_DataSetCompletedEvent(this, new GeocodeAddressId_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Geocodes a free-text Address string at the given Accuracy and returns GeocodeResults. It
        /// is the last typed operation in this part of the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodeAddress", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeocodeResults GeocodeAddress(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Address and Accuracy are sent unchanged, before the account fields.
            object[] results = this.Invoke("GeocodeAddress", new object[] {
                        Address,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts the single returned element to GeocodeResults.
            return ((GeocodeResults)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the address geocode.
        /// </summary>
        public void GeocodeAddressAsync(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodeAddressAsync(Address, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async address geocode, reporting through GeocodeAddressCompletedEvent.
        /// </summary>
        public void GeocodeAddressAsync(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // One-time delegate creation.
            if ((this.GeocodeAddressOperationCompleted == null)) {
                this.GeocodeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressOperationCompleted);
            }
            // The name must match GeocodeAddress so InvokeAsync finds the right SOAPAction and
            // return type.
            this.InvokeAsync("GeocodeAddress", new object[] {
                        Address,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the address geocode.
        /// </summary>
        private void OnGeocodeAddressOperationCompleted(object arg) {
            // Skipped when nothing is subscribed, so errors go unseen.
            if ((this.GeocodeAddressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GeocodeAddressCompletedEventArgs from the four completion values.
                this.GeocodeAddressCompletedEvent(this, new GeocodeAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form of the address geocode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/GeocodeAddress_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GeocodeAddress_DataSet(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            // Same order as the typed address geocode.
            object[] results = this.Invoke("GeocodeAddress_DataSet", new object[] {
                        Address,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet comes from the first element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeocodeAddress_DataSetAsync(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId) {
            this.GeocodeAddress_DataSetAsync(Address, Accuracy, AccountCode, LicenseKey, MachineId, null);
        }
        
        /// <summary>
        /// Async DataSet address geocode, with its own callback and event.
        /// </summary>
        public void GeocodeAddress_DataSetAsync(string Address, string Accuracy, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The delegate is made on first use and reused afterwards.
            if ((this.GeocodeAddress_DataSetOperationCompleted == null)) {
                this.GeocodeAddress_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddress_DataSetOperationCompleted);
            }
            // Must name GeocodeAddress_DataSet exactly.
            this.InvokeAsync("GeocodeAddress_DataSet", new object[] {
                        Address,
                        Accuracy,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.GeocodeAddress_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler; it routes the DataSet address geocode outcome to its event.
        /// </summary>
        private void OnGeocodeAddress_DataSetOperationCompleted(object arg) {
            // As in every handler here, the outcome is dropped when no subscriber exists.
            if ((this.GeocodeAddress_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as the sender and the packaged results.
                this.GeocodeAddress_DataSetCompletedEvent(this, new GeocodeAddress_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

}
