/*
 * Exposes a remote SOAP service's address lookup operations as typed methods on a
 * SoapHttpClientProtocol proxy, each sent as a document-literal wrapped call under one namespace.
 * Every operation follows one pattern: a blocking method passes its arguments, in order, to Invoke
 * and casts element 0 of the reply; two Async overloads start InvokeAsync with a per-operation
 * SendOrPostCallback field created on first use; and a private handler turns the base class
 * completion into an operation-specific event args object and raises that operation's event.
 * Several searches come as a plain form returning InterimResults, a _DataSet form returning an
 * untyped DataSet, and a _Combined form that adds Language and ContentType enums and returns
 * CombinedResults. The blocking and asynchronous forms of an operation share only the operation
 * name and the argument order, so the two must change together.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Raised through the completion callback on the context captured when the call started.
        /// With no subscriber the result, and any error, is dropped without notice.
        /// </summary>
        private void OnByBuilding_DatasetOperationCompleted(object arg) {
            // The argument is cast and a new event args object is built only when a handler is
            // attached. Otherwise the method returns at once and does no other work.
            if ((this.ByBuilding_DatasetCompletedEvent != null)) {
                // The base class always passes InvokeCompletedEventArgs here. Results holds the
                // decoded return values, and Error is set instead when the call fails.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so handlers must
                // check Error and Cancelled before reading the result.
                this.ByBuilding_DatasetCompletedEvent(this, new ByBuilding_DatasetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and the request and response namespaces must match the service contract
        /// exactly. If they drift, the server rejects the request or the response does not bind to
        /// the return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByBuilding_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByBuilding_Combined(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // The name passed to Invoke must be this method's own name, because the base class
            // reads the SOAP attributes from it. The array must list the arguments in the same
            // order as the parameters, since they are mapped by position.
            object[] results = this.Invoke("ByBuilding_Combined", new object[] {
                        Building,
                        Town,
                        JustBuildings,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            // A wrapped response has a single return value at index 0. The cast throws if the
            // reply does not deserialize to this type.
            return ((CombinedResults)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Calls started this way cannot be told apart in the completion
        /// event or cancelled one by one.
        /// </summary>
        public void ByBuilding_CombinedAsync(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Forwards with null as the last argument. This overload and the one below therefore
            // share one callback field, one completion handler and one event.
            this.ByBuilding_CombinedAsync(Building, Town, JustBuildings, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }

        /// <summary>
        /// The user state comes back in the completion event and is the handle for CancelAsync. Use
        /// a distinct object for each call that is in flight at the same time.
        /// </summary>
        public void ByBuilding_CombinedAsync(string Building, string Town, bool JustBuildings, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            // The callback delegate is created once and then reused for every later call. This
            // avoids a new allocation on each call and keeps one callback for this operation.
            if ((this.ByBuilding_CombinedOperationCompleted == null)) {
                // The delegate is bound to this instance. The completion is handled by the same
                // proxy that started the call, and the event is raised with that proxy as sender.
                this.ByBuilding_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByBuilding_CombinedOperationCompleted);
            }
            // Starts the call and returns at once. Network and server faults arrive later as the
            // completion event's Error, not as an exception from this call.
            this.InvokeAsync("ByBuilding_Combined", new object[] {
                        Building,
                        Town,
                        JustBuildings,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByBuilding_CombinedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same dispatch rule as the other completion handlers: if nothing is subscribed when the
        /// call finishes, the result is lost.
        /// </summary>
        private void OnByBuilding_CombinedOperationCompleted(object arg) {
            // Only ByBuilding_Combined calls reach this handler, because InvokeAsync above passes
            // this operation's own callback. A ByBuilding_Dataset call goes to its own handler and
            // event.
            if ((this.ByBuilding_CombinedCompletedEvent != null)) {
                // The cast throws InvalidCastException if anything other than an
                // InvokeCompletedEventArgs reaches this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not element 0. Reading and casting the
                // return value is left to ByBuilding_CombinedCompletedEventArgs.
                this.ByBuilding_CombinedCompletedEvent(this, new ByBuilding_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a street key, presumably from an earlier search, and returns interim results
        /// rather than full addresses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreetKey", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByStreetKey(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            // The argument order must match the parameters: key first, then account code, licence
            // key and machine id.
            object[] results = this.Invoke("ByStreetKey", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is deserialized as InterimResults, the same type the free text and
            // location searches return.
            return ((InterimResults)(results[0]));
        }
        
        /// <summary>
        /// Suited to one outstanding request at a time, because every completion raised from it
        /// carries a null UserState.
        /// </summary>
        public void ByStreetKeyAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            // All four arguments are strings, so this call must keep StreetKey, AccountCode,
            // LicenseKey and MachineId in exactly this order. A swap would still compile and would
            // send, for example, the licence key as the street key.
            this.ByStreetKeyAsync(StreetKey, AccountCode, LicenseKey, MachineId, null);
        }

        /// <summary>
        /// Shares the lazily created callback with the one-argument-shorter overload above.
        /// </summary>
        public void ByStreetKeyAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // The field is null only until the first asynchronous ByStreetKey call on this proxy.
            // After that the check is skipped and the stored delegate is reused.
            if ((this.ByStreetKeyOperationCompleted == null)) {
                // The delegate points at OnByStreetKeyOperationCompleted. If it pointed at another
                // operation's handler, replies would be raised on the wrong event.
                this.ByStreetKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetKeyOperationCompleted);
            }
            // The name passed must be ByStreetKey, the method that carries the SOAP attribute, not
            // ByStreetKeyAsync, because the base class reads the request shape from that method.
            this.InvokeAsync("ByStreetKey", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreetKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class completion for ByStreetKey calls only and republishes it to
        /// subscribers of ByStreetKeyCompletedEvent.
        /// </summary>
        private void OnByStreetKeyOperationCompleted(object arg) {
            if ((this.ByStreetKeyCompletedEvent != null)) {
                // Results in these args holds the reply as an object array, in the same layout the
                // blocking ByStreetKey reads element 0 from.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender and the call's user state travels in the args. When
                // several searches overlap, a handler can match a reply to its request by
                // UserState.
                this.ByStreetKeyCompletedEvent(this, new ByStreetKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The _DataSet variant returns an untyped DataSet. Callers must find tables and columns by
        /// name, and nothing checks them at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreetKey_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByStreetKey_DataSet(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            // Sends the same four arguments as ByStreetKey to the ByStreetKey_DataSet action. Only
            // the action and the reply type differ, so the two argument lists must stay identical.
            object[] results = this.Invoke("ByStreetKey_DataSet", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The cast throws if the reply is not a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts ByStreetKey_DataSet without a user state, so its completions carry null in
        /// UserState.
        /// </summary>
        public void ByStreetKey_DataSetAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId) {
            this.ByStreetKey_DataSetAsync(StreetKey, AccountCode, LicenseKey, MachineId, null);
        }

        /// <summary>
        /// Unlike the blocking form, this returns before any reply. The DataSet arrives later
        /// through ByStreetKey_DataSetCompletedEvent.
        /// </summary>
        public void ByStreetKey_DataSetAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByStreetKey_DataSetOperationCompleted == null)) {
                // This field is separate from ByStreetKeyOperationCompleted, so the first call of
                // each operation creates its own delegate.
                this.ByStreetKey_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetKey_DataSetOperationCompleted);
            }
            // Passes its own callback field. This completion therefore raises only
            // ByStreetKey_DataSetCompletedEvent and never the ByStreetKey event, even when both
            // operations run at once on the same proxy.
            this.InvokeAsync("ByStreetKey_DataSet", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByStreetKey_DataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each ByStreetKey_DataSetAsync call that finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnByStreetKey_DataSetOperationCompleted(object arg) {
            if ((this.ByStreetKey_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each operation builds its own args class from the same four values. To add a
                // handler by copying this one, rename the args type, the event field and the
                // callback field together.
                this.ByStreetKey_DataSetCompletedEvent(this, new ByStreetKey_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The _Combined variant also sends Language and ContentType as enums and returns
        /// CombinedResults rather than interim results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByStreetKey_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByStreetKey_Combined(string StreetKey, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Language and ContentType come after the credentials here. Keep this order in step
            // with the parameter list.
            object[] results = this.Invoke("ByStreetKey_Combined", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            // Only element 0 is read. In the wrapped style it holds the operation's return value,
            // and any later elements are ignored.
            return ((CombinedResults)(results[0]));
        }
        
        /// <summary>
        /// Passes the two enums to the seven-parameter overload after the credentials, with a null
        /// user state.
        /// </summary>
        public void ByStreetKey_CombinedAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            this.ByStreetKey_CombinedAsync(StreetKey, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }

        public void ByStreetKey_CombinedAsync(string StreetKey, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            // Each operation has its own delegate field, and this one serves only
            // ByStreetKey_Combined.
            if ((this.ByStreetKey_CombinedOperationCompleted == null)) {
                this.ByStreetKey_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByStreetKey_CombinedOperationCompleted);
            }
            // The six values are boxed into the array in parameter order. Index 4 holds Language
            // and index 5 holds ContentType, matching the blocking ByStreetKey_Combined call.
            this.InvokeAsync("ByStreetKey_Combined", new object[] {
                        StreetKey,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByStreetKey_CombinedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles ByStreetKey_Combined completions and raises nothing else.
        /// </summary>
        private void OnByStreetKey_CombinedOperationCompleted(object arg) {
            if ((this.ByStreetKey_CombinedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The CombinedResults value stays inside Results until
                // ByStreetKey_CombinedCompletedEventArgs reads it.
                this.ByStreetKey_CombinedCompletedEvent(this, new ByStreetKey_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like ByStreetKey but takes a locality key, and sends the same credential triple
        /// after it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByLocalityKey", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByLocalityKey(string LocalityKey, string AccountCode, string LicenseKey, string MachineId) {
            // Index 0 is LocalityKey and indexes 1 to 3 are the credentials. This is the same
            // layout as ByStreetKey, ByLocation and ByFreeText.
            object[] results = this.Invoke("ByLocalityKey", new object[] {
                        LocalityKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The cast throws InvalidCastException if element 0 holds another type. If element 0
            // is null, the cast succeeds and null is returned to the caller.
            return ((InterimResults)(results[0]));
        }
        
        /// <summary>
        /// Starts ByLocalityKey with a null user state, so CancelAsync cannot single this call out.
        /// </summary>
        public void ByLocalityKeyAsync(string LocalityKey, string AccountCode, string LicenseKey, string MachineId) {
            this.ByLocalityKeyAsync(LocalityKey, AccountCode, LicenseKey, MachineId, null);
        }

        /// <summary>
        /// Several calls may be in flight at once. Each one is told apart only by the userState
        /// given here.
        /// </summary>
        public void ByLocalityKeyAsync(string LocalityKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Created on the first asynchronous ByLocalityKey call, then reused for every later
            // one on this proxy.
            if ((this.ByLocalityKeyOperationCompleted == null)) {
                this.ByLocalityKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByLocalityKeyOperationCompleted);
            }
            // The operation name and argument order match the blocking ByLocalityKey exactly. Any
            // difference would make the two paths send different requests.
            this.InvokeAsync("ByLocalityKey", new object[] {
                        LocalityKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByLocalityKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when ByLocalityKeyAsync was called. If no
        /// context was captured, it runs on a thread-pool thread.
        /// </summary>
        private void OnByLocalityKeyOperationCompleted(object arg) {
            if ((this.ByLocalityKeyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args wrap the reply array without unpacking it, so an error or a
                // cancellation does not fail here.
                this.ByLocalityKeyCompletedEvent(this, new ByLocalityKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the locality search as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByLocalityKey_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByLocalityKey_DataSet(string LocalityKey, string AccountCode, string LicenseKey, string MachineId) {
            // Same arguments as ByLocalityKey, sent to the ByLocalityKey_DataSet action.
            object[] results = this.Invoke("ByLocalityKey_DataSet", new object[] {
                        LocalityKey,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet is returned as it was deserialized. Its table and column names come from
            // the reply, not from any type this proxy defines.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByLocalityKey_DataSetAsync(string LocalityKey, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null user state, so ByLocalityKey_DataSetCompletedEvent receives
            // null in UserState.
            this.ByLocalityKey_DataSetAsync(LocalityKey, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByLocalityKey_DataSetAsync(string LocalityKey, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByLocalityKey_DataSetOperationCompleted == null)) {
                // Tied to OnByLocalityKey_DataSetOperationCompleted. Pointing it at the
                // ByLocalityKey handler would raise the InterimResults event for a DataSet reply.
                this.ByLocalityKey_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByLocalityKey_DataSetOperationCompleted);
            }
            // The operation name must match the blocking method that carries the SOAP attribute,
            // ByLocalityKey_DataSet.
            this.InvokeAsync("ByLocalityKey_DataSet", new object[] {
                        LocalityKey,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByLocalityKey_DataSetOperationCompleted, userState);
        }
        
        private void OnByLocalityKey_DataSetOperationCompleted(object arg) {
            if ((this.ByLocalityKey_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of ByLocalityKey_DataSetCompletedEvent get this proxy as sender.
                this.ByLocalityKey_DataSetCompletedEvent(this, new ByLocalityKey_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches by a location string. The reply has the same InterimResults shape as the other
        /// searches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByLocation", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByLocation(string Location, string AccountCode, string LicenseKey, string MachineId) {
            // Nothing here checks Location, so empty text reaches the server unchanged and any
            // rejection comes back in the reply or as a fault.
            object[] results = this.Invoke("ByLocation", new object[] {
                        Location,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Same InterimResults cast as the key-based searches. A caller can therefore handle
            // the result of ByLocation with the same code as ByLocalityKey.
            return ((InterimResults)(results[0]));
        }
        
        public void ByLocationAsync(string Location, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards the four strings unchanged and adds a null user state.
            this.ByLocationAsync(Location, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByLocationAsync(string Location, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByLocationOperationCompleted == null)) {
                // Stored for reuse, so repeated ByLocationAsync calls do not allocate new
                // callbacks.
                this.ByLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByLocationOperationCompleted);
            }
            // Faults arrive through ByLocationCompletedEvent, not from this call, so a try block
            // around it does not see them.
            this.InvokeAsync("ByLocation", new object[] {
                        Location,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each finished asynchronous ByLocation request.
        /// </summary>
        private void OnByLocationOperationCompleted(object arg) {
            if ((this.ByLocationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args are built fresh for each completion, so handlers of overlapping calls
                // do not share state through them.
                this.ByLocationCompletedEvent(this, new ByLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the location search as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByLocation_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByLocation_DataSet(string Location, string AccountCode, string LicenseKey, string MachineId) {
            // Same four arguments as ByLocation, sent to the ByLocation_DataSet action, so the
            // reply is a DataSet rather than InterimResults.
            object[] results = this.Invoke("ByLocation_DataSet", new object[] {
                        Location,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Returns the DataSet as the reply built it, with no schema check on its contents.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByLocation_DataSetAsync(string Location, string AccountCode, string LicenseKey, string MachineId) {
            // A null user state means completions of this call cannot be told apart from one
            // another.
            this.ByLocation_DataSetAsync(Location, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByLocation_DataSetAsync(string Location, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByLocation_DataSetOperationCompleted == null)) {
                // Separate from ByLocationOperationCompleted, so DataSet and InterimResults
                // replies go to different events.
                this.ByLocation_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByLocation_DataSetOperationCompleted);
            }
            // Argument layout: Location at index 0 and the credentials at 1 to 3, as in the
            // blocking ByLocation_DataSet.
            this.InvokeAsync("ByLocation_DataSet", new object[] {
                        Location,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByLocation_DataSetOperationCompleted, userState);
        }
        
        private void OnByLocation_DataSetOperationCompleted(object arg) {
            if ((this.ByLocation_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ByLocation_DataSetCompletedEvent with the reply array left inside the
                // args.
                this.ByLocation_DataSetCompletedEvent(this, new ByLocation_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Location2 and Location take the same arguments but return different types,
        /// LocationResults2 and LocationResults. They are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Location2", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationResults2 Location2(string Id, string AccountCode, string LicenseKey, string MachineId) {
            // Id is at index 0 and the credentials at indexes 1 to 3. Location and
            // Location_DataSet use the same layout.
            object[] results = this.Invoke("Location2", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The cast must match the return type above. Copying this line from Location would
            // fail at run time.
            return ((LocationResults2)(results[0]));
        }
        
        /// <summary>
        /// Starts Location2 with a null user state.
        /// </summary>
        public void Location2Async(string Id, string AccountCode, string LicenseKey, string MachineId) {
            this.Location2Async(Id, AccountCode, LicenseKey, MachineId, null);
        }

        public void Location2Async(string Id, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.Location2OperationCompleted == null)) {
                // Bound to the Location2 handler, not the Location handler, so the
                // LocationResults2 event is the one raised.
                this.Location2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocation2OperationCompleted);
            }
            // The name must be Location2. Location is a separate operation with its own SOAP
            // attribute and return type.
            this.InvokeAsync("Location2", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Location2OperationCompleted, userState);
        }
        
        private void OnLocation2OperationCompleted(object arg) {
            if ((this.Location2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get Location2CompletedEventArgs. LocationCompletedEvent is not
                // raised for this call.
                this.Location2CompletedEvent(this, new Location2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns LocationResults. Use Location2 when LocationResults2 is needed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Location", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationResults Location(string Id, string AccountCode, string LicenseKey, string MachineId) {
            // Sends exactly the same array as Location2. Only the action name, and with it the
            // reply type, differ.
            object[] results = this.Invoke("Location", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // Casts to LocationResults. A LocationResults2 reply would not pass this cast.
            return ((LocationResults)(results[0]));
        }
        
        public void LocationAsync(string Id, string AccountCode, string LicenseKey, string MachineId) {
            // Null user state, as in the other short overloads.
            this.LocationAsync(Id, AccountCode, LicenseKey, MachineId, null);
        }

        public void LocationAsync(string Id, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.LocationOperationCompleted == null)) {
                // Created on the first asynchronous Location call and reused afterwards.
                this.LocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocationOperationCompleted);
            }
            // Returns immediately. The reply comes later through LocationCompletedEvent.
            this.InvokeAsync("Location", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.LocationOperationCompleted, userState);
        }
        
        private void OnLocationOperationCompleted(object arg) {
            if ((this.LocationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises LocationCompletedEvent with this proxy as sender.
                this.LocationCompletedEvent(this, new LocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the location details as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/Location_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Location_DataSet(string Id, string AccountCode, string LicenseKey, string MachineId) {
            // Same arguments as Location, sent to the Location_DataSet action.
            object[] results = this.Invoke("Location_DataSet", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet has no compile-time shape, so any change in its columns is noticed only
            // at run time.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Location_DataSetAsync(string Id, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards with a null user state.
            this.Location_DataSetAsync(Id, AccountCode, LicenseKey, MachineId, null);
        }

        public void Location_DataSetAsync(string Id, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.Location_DataSetOperationCompleted == null)) {
                // Kept in its own field, apart from the Location and Location2 callbacks.
                this.Location_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocation_DataSetOperationCompleted);
            }
            // The operation name and argument order mirror the blocking Location_DataSet.
            this.InvokeAsync("Location_DataSet", new object[] {
                        Id,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.Location_DataSetOperationCompleted, userState);
        }
        
        private void OnLocation_DataSetOperationCompleted(object arg) {
            if ((this.Location_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Location_DataSetCompletedEvent and no other event.
                this.Location_DataSetCompletedEvent(this, new Location_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the free text as given. Any trimming or checks must be done by the caller, because
        /// nothing is done here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByFreeText", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterimResults ByFreeText(string FreeText, string AccountCode, string LicenseKey, string MachineId) {
            // FreeText is at index 0, ahead of the credentials, the same position the key takes in
            // ByStreetKey and ByLocalityKey.
            object[] results = this.Invoke("ByFreeText", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is cast to InterimResults, like the other plain searches, so the same
            // result handling applies.
            return ((InterimResults)(results[0]));
        }
        
        public void ByFreeTextAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards the four strings with a null user state.
            this.ByFreeTextAsync(FreeText, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByFreeTextAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByFreeTextOperationCompleted == null)) {
                // Created once for each proxy and reused for every ByFreeTextAsync call.
                this.ByFreeTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByFreeTextOperationCompleted);
            }
            // The text is sent without trimming, exactly as in the blocking ByFreeText.
            this.InvokeAsync("ByFreeText", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByFreeTextOperationCompleted, userState);
        }
        
        private void OnByFreeTextOperationCompleted(object arg) {
            if ((this.ByFreeTextCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ByFreeTextCompletedEvent, carrying the caller's user state back
                // unchanged.
                this.ByFreeTextCompletedEvent(this, new ByFreeTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the free text search as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByFreeText_DataSet", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ByFreeText_DataSet(string FreeText, string AccountCode, string LicenseKey, string MachineId) {
            // Same four arguments as ByFreeText, sent to the ByFreeText_DataSet action.
            object[] results = this.Invoke("ByFreeText_DataSet", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The DataSet is returned as deserialized from the reply.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ByFreeText_DataSetAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId) {
            // A null user state, so this call cannot be cancelled on its own.
            this.ByFreeText_DataSetAsync(FreeText, AccountCode, LicenseKey, MachineId, null);
        }

        public void ByFreeText_DataSetAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId, object userState) {
            if ((this.ByFreeText_DataSetOperationCompleted == null)) {
                // Separate from ByFreeTextOperationCompleted, so each free text form raises its
                // own event.
                this.ByFreeText_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByFreeText_DataSetOperationCompleted);
            }
            // The argument layout matches the blocking ByFreeText_DataSet exactly.
            this.InvokeAsync("ByFreeText_DataSet", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.ByFreeText_DataSetOperationCompleted, userState);
        }
        
        private void OnByFreeText_DataSetOperationCompleted(object arg) {
            if ((this.ByFreeText_DataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ByFreeText_DataSetCompletedEvent with this proxy as sender.
                this.ByFreeText_DataSetCompletedEvent(this, new ByFreeText_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds Language and ContentType to a free text search and returns CombinedResults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/ByFreeText_Combined", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CombinedResults ByFreeText_Combined(string FreeText, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // The enum arguments sit at indexes 4 and 5, after the credentials, as in
            // ByStreetKey_Combined. FetchAddress_Simple is the call that orders them differently.
            object[] results = this.Invoke("ByFreeText_Combined", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType});
            // Only element 0 is read, and it is cast to CombinedResults.
            return ((CombinedResults)(results[0]));
        }
        
        public void ByFreeText_CombinedAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType) {
            // Forwards the enums after the credentials and adds a null user state.
            this.ByFreeText_CombinedAsync(FreeText, AccountCode, LicenseKey, MachineId, Language, ContentType, null);
        }

        public void ByFreeText_CombinedAsync(string FreeText, string AccountCode, string LicenseKey, string MachineId, enLanguage Language, enContentType ContentType, object userState) {
            if ((this.ByFreeText_CombinedOperationCompleted == null)) {
                // Created on the first asynchronous ByFreeText_Combined call and reused
                // afterwards.
                this.ByFreeText_CombinedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnByFreeText_CombinedOperationCompleted);
            }
            // Enum order is the same as in the blocking call: Language at index 4, then
            // ContentType at index 5.
            this.InvokeAsync("ByFreeText_Combined", new object[] {
                        FreeText,
                        AccountCode,
                        LicenseKey,
                        MachineId,
                        Language,
                        ContentType}, this.ByFreeText_CombinedOperationCompleted, userState);
        }
        
        private void OnByFreeText_CombinedOperationCompleted(object arg) {
            if ((this.ByFreeText_CombinedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ByFreeText_CombinedCompletedEvent. Subscribers must check Error before
                // they read the CombinedResults.
                this.ByFreeText_CombinedCompletedEvent(this, new ByFreeText_CombinedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the _Combined calls, Language and ContentType are plain strings here, and they
        /// come before the credentials, not after. The compiler cannot catch values passed in the
        /// wrong order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PostcodeAnywhere2/FetchAddress_Simple", RequestNamespace="PostcodeAnywhere2", ResponseNamespace="PostcodeAnywhere2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressResults FetchAddress_Simple(string Id, string Language, string ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // The positional order Id, Language, ContentType, then the credentials must match the
            // parameter list.
            object[] results = this.Invoke("FetchAddress_Simple", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId});
            // The reply is deserialized as AddressResults.
            return ((AddressResults)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so this call cannot be cancelled on its own.
        /// </summary>
        public void FetchAddress_SimpleAsync(string Id, string Language, string ContentType, string AccountCode, string LicenseKey, string MachineId) {
            // Forwards all six strings in the same order. This is one place where Language and
            // ContentType must stay ahead of the credentials.
            this.FetchAddress_SimpleAsync(Id, Language, ContentType, AccountCode, LicenseKey, MachineId, null);
        }

        /// <summary>
        /// The user state is handed back in FetchAddress_SimpleCompleted, and CancelAsync can use
        /// it.
        /// </summary>
        public void FetchAddress_SimpleAsync(string Id, string Language, string ContentType, string AccountCode, string LicenseKey, string MachineId, object userState) {
            // Created on first use and kept for later FetchAddress_Simple calls on this proxy.
            if ((this.FetchAddress_SimpleOperationCompleted == null)) {
                this.FetchAddress_SimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAddress_SimpleOperationCompleted);
            }
            // Indexes: Id 0, Language 1, ContentType 2, AccountCode 3, LicenseKey 4, MachineId 5.
            // The other operations here put the credentials at 1 to 3, so copying their array
            // would misplace every value.
            this.InvokeAsync("FetchAddress_Simple", new object[] {
                        Id,
                        Language,
                        ContentType,
                        AccountCode,
                        LicenseKey,
                        MachineId}, this.FetchAddress_SimpleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call started. On a UI thread it is therefore safe
        /// to touch controls from the event handler.
        /// </summary>
        private void OnFetchAddress_SimpleOperationCompleted(object arg) {
            // The subscriber check comes first. A FetchAddress_Simple reply that completes with no
            // handler attached is discarded.
            if ((this.FetchAddress_SimpleCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied through, so the handler can tell a
                // fault or a cancellation from a normal reply before it reads the AddressResults.
                this.FetchAddress_SimpleCompletedEvent(this, new FetchAddress_SimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
