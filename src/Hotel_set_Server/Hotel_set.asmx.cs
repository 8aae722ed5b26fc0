/*
 * Client proxy for a hotel-settings SOAP web service, built on SoapHttpClientProtocol. Each remote
 * operation has three members here: a blocking method that sends the request and unboxes the first
 * reply value, a pair of Async overloads that start the same request without blocking, and a
 * private callback that turns the finished call into a typed event. Each operation caches its own
 * SendOrPostCallback in a field, created on the first async call and reused after that. Results
 * reach callers either as the blocking method's return value or through the matching
 * CompletedHandlers event, which fires only when a handler is subscribed.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace BLL.Hotel_set_Server
{
    public partial class Hotel_set : SoapHttpClientProtocol
    {
        /// <summary>
        /// The first argument is the SOAPAction header value. Literal use with Wrapped style means
        /// the parameters go out as child elements of one element named after the operation, in the
        /// tempuri.org namespace. The reply is read from the same namespace, so these values must
        /// match the service contract or the reply will not be deserialized.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Set_room_DeleteOneRoomStatePhycial", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Set_room_DeleteOneRoomStatePhycial(string verify, string strWhere)
        {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // equal the C# method name exactly, and the array must list the arguments in declared
            // order. The call blocks until the reply arrives, and a SOAP fault is raised here as
            // an exception.
            object[] results = this.Invoke("Set_room_DeleteOneRoomStatePhycial", new object[] { verify, strWhere });
            // Invoke returns the reply's values as an object array, and index 0 holds the return
            // value. Unboxing to int needs a boxed int there, so a null element would throw
            // instead of giving 0.
            return (int)results[0];
        }

        /// <summary>
        /// Starts the call with a null user state. A null state lets several calls of this kind be
        /// pending at once, but then the caller cannot tell their completions apart or cancel one
        /// of them.
        /// </summary>
        public void Set_room_DeleteOneRoomStatePhycialAsync(string verify, string strWhere)
        {
            this.Set_room_DeleteOneRoomStatePhycialAsync(verify, strWhere, null);
        }

        /// <summary>
        /// A non-null userState comes back unchanged in the completion event's UserState. The base
        /// class also uses it to track the pending call, so it must be unique among this proxy's
        /// calls that are still outstanding.
        /// </summary>
        public void Set_room_DeleteOneRoomStatePhycialAsync(string verify, string strWhere, object userState)
        {
            // The callback delegate is created once per proxy and kept in this field, so repeated
            // async calls do not allocate a new delegate each time.
            if (this.Set_room_DeleteOneRoomStatePhycialOperationCompleted == null)
            {
                this.Set_room_DeleteOneRoomStatePhycialOperationCompleted = new SendOrPostCallback(this.OnSet_room_DeleteOneRoomStatePhycialOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply, fault or cancellation arrives, the
            // cached callback is posted through the synchronization context that was current when
            // the call started, for example the UI thread.
            this.InvokeAsync("Set_room_DeleteOneRoomStatePhycial", new object[] { verify, strWhere }, this.Set_room_DeleteOneRoomStatePhycialOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the posted context. The argument is always the InvokeCompletedEventArgs built by
        /// the base class for this operation.
        /// </summary>
        private void OnSet_room_DeleteOneRoomStatePhycialOperationCompleted(object arg)
        {
            // With no subscriber the completed result, including any error, is dropped without
            // notice.
            if (this.Set_room_DeleteOneRoomStatePhycialCompletedHandlers != null)
            {
                // The base class's completion data carries the result array, any exception, the
                // cancelled flag and the caller's state.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The data is repackaged into the operation's own event-args type, so handlers can
                // read a typed result rather than indexing Results. For example, after
                // Set_room_DeleteOneRoomStatePhycialAsync("k", "w") completes, handlers get
                // Results holding the int reply, with Error null on success.
                this.Set_room_DeleteOneRoomStatePhycialCompletedHandlers(this, new Set_room_DeleteOneRoomStatePhycialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same pattern as the delete operation. Roommodel travels as a single string element, so
        /// any structure inside it is up to the caller and the service to agree on.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetRoom_AddOneRoomState", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetRoom_AddOneRoomState(string verify, string Roommodel)
        {
            // The argument order verify then Roommodel must match the method signature, because
            // Invoke maps array positions to parameters.
            object[] results = this.Invoke("SetRoom_AddOneRoomState", new object[] { verify, Roommodel });
            // An int comes back. Its meaning is set by the service, and this proxy passes it
            // through unchanged.
            return (int)results[0];
        }

        public void SetRoom_AddOneRoomStateAsync(string verify, string Roommodel)
        {
            this.SetRoom_AddOneRoomStateAsync(verify, Roommodel, null);
        }

        /// <summary>
        /// Each async call with the same non-null userState must wait until the previous one
        /// completes, but null may be reused freely.
        /// </summary>
        public void SetRoom_AddOneRoomStateAsync(string verify, string Roommodel, object userState)
        {
            // Shares no field with the other operations, so each operation's callback is set up
            // independently on its first async use.
            if (this.SetRoom_AddOneRoomStateOperationCompleted == null)
            {
                this.SetRoom_AddOneRoomStateOperationCompleted = new SendOrPostCallback(this.OnSetRoom_AddOneRoomStateOperationCompleted);
            }
            this.InvokeAsync("SetRoom_AddOneRoomState", new object[] { verify, Roommodel }, this.SetRoom_AddOneRoomStateOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the add event only when handlers exist. An error or cancellation reaches the
        /// handlers through the event args instead of being thrown here.
        /// </summary>
        private void OnSetRoom_AddOneRoomStateOperationCompleted(object arg)
        {
            if (this.SetRoom_AddOneRoomStateCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SetRoom_AddOneRoomStateCompletedHandlers(this, new SetRoom_AddOneRoomStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update counterpart of the add operation. The wire contract is the same, with a verify
        /// string, one Roommodel string and an int reply, and only the operation name differs.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetRoom_UpdateOneRoomState", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetRoom_UpdateOneRoomState(string verify, string Roommodel)
        {
            // If the name string here is misspelled, Invoke cannot find the method metadata and
            // throws before any request is sent.
            object[] results = this.Invoke("SetRoom_UpdateOneRoomState", new object[] { verify, Roommodel });
            return (int)results[0];
        }

        public void SetRoom_UpdateOneRoomStateAsync(string verify, string Roommodel)
        {
            this.SetRoom_UpdateOneRoomStateAsync(verify, Roommodel, null);
        }

        public void SetRoom_UpdateOneRoomStateAsync(string verify, string Roommodel, object userState)
        {
            // This is the lazy setup again: the first async call creates the callback and later
            // calls reuse it.
            if (this.SetRoom_UpdateOneRoomStateOperationCompleted == null)
            {
                this.SetRoom_UpdateOneRoomStateOperationCompleted = new SendOrPostCallback(this.OnSetRoom_UpdateOneRoomStateOperationCompleted);
            }
            this.InvokeAsync("SetRoom_UpdateOneRoomState", new object[] { verify, Roommodel }, this.SetRoom_UpdateOneRoomStateOperationCompleted, userState);
        }

        /// <summary>
        /// Posted back after the update call finishes, and raises the update event for any
        /// subscribers.
        /// </summary>
        private void OnSetRoom_UpdateOneRoomStateOperationCompleted(object arg)
        {
            if (this.SetRoom_UpdateOneRoomStateCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SetRoom_UpdateOneRoomStateCompletedHandlers(this, new SetRoom_UpdateOneRoomStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the operations above, this one returns a string and takes hotelId as an int. The
        /// int is written as an XML integer element, not as text the caller formats.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_GetAllGoodsType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GoodSet_GetAllGoodsType(string verify, int hotelId)
        {
            object[] results = this.Invoke("GoodSet_GetAllGoodsType", new object[] { verify, hotelId });
            // Casting to string accepts a null element, so an empty or nil reply yields null
            // rather than throwing.
            return (string)results[0];
        }

        public void GoodSet_GetAllGoodsTypeAsync(string verify, int hotelId)
        {
            this.GoodSet_GetAllGoodsTypeAsync(verify, hotelId, null);
        }

        /// <summary>
        /// hotelId is boxed into the argument array here, so the value is fixed when the call
        /// starts, even if the caller changes its own variable afterwards.
        /// </summary>
        public void GoodSet_GetAllGoodsTypeAsync(string verify, int hotelId, object userState)
        {
            if (this.GoodSet_GetAllGoodsTypeOperationCompleted == null)
            {
                this.GoodSet_GetAllGoodsTypeOperationCompleted = new SendOrPostCallback(this.OnGoodSet_GetAllGoodsTypeOperationCompleted);
            }
            this.InvokeAsync("GoodSet_GetAllGoodsType", new object[] { verify, hotelId }, this.GoodSet_GetAllGoodsTypeOperationCompleted, userState);
        }

        /// <summary>
        /// The string result stays inside the event args until the handler reads it. Nothing is
        /// parsed on this side.
        /// </summary>
        private void OnGoodSet_GetAllGoodsTypeOperationCompleted(object arg)
        {
            if (this.GoodSet_GetAllGoodsTypeCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_GetAllGoodsTypeCompletedHandlers(this, new GoodSet_GetAllGoodsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one goodType string and expects an int back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_InsertOneGoodsType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GoodSet_InsertOneGoodsType(string verify, string goodType)
        {
            // goodType is sent as given, and this method does no validation before sending.
            object[] results = this.Invoke("GoodSet_InsertOneGoodsType", new object[] { verify, goodType });
            return (int)results[0];
        }

        public void GoodSet_InsertOneGoodsTypeAsync(string verify, string goodType)
        {
            this.GoodSet_InsertOneGoodsTypeAsync(verify, goodType, null);
        }

        /// <summary>
        /// Two async starts with the same non-null state would clash in the base class's
        /// pending-call tracking, so give each one a distinct state object.
        /// </summary>
        public void GoodSet_InsertOneGoodsTypeAsync(string verify, string goodType, object userState)
        {
            if (this.GoodSet_InsertOneGoodsTypeOperationCompleted == null)
            {
                this.GoodSet_InsertOneGoodsTypeOperationCompleted = new SendOrPostCallback(this.OnGoodSet_InsertOneGoodsTypeOperationCompleted);
            }
            this.InvokeAsync("GoodSet_InsertOneGoodsType", new object[] { verify, goodType }, this.GoodSet_InsertOneGoodsTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for inserting a goods type, with the same null-subscriber rule as every other
        /// operation.
        /// </summary>
        private void OnGoodSet_InsertOneGoodsTypeOperationCompleted(object arg)
        {
            if (this.GoodSet_InsertOneGoodsTypeCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_InsertOneGoodsTypeCompletedHandlers(this, new GoodSet_InsertOneGoodsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the one goods operation with three string arguments. lisgoods is sent as its own
        /// element after goodType, so the order here must match the service's parameter order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_UpdateOneGoodType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GoodSet_UpdateOneGoodType(string verify, string goodType, string lisgoods)
        {
            // The three strings keep their declared order in the array, and swapping goodType and
            // lisgoods would send each one as the other's element.
            object[] results = this.Invoke("GoodSet_UpdateOneGoodType", new object[] { verify, goodType, lisgoods });
            return (int)results[0];
        }

        public void GoodSet_UpdateOneGoodTypeAsync(string verify, string goodType, string lisgoods)
        {
            this.GoodSet_UpdateOneGoodTypeAsync(verify, goodType, lisgoods, null);
        }

        /// <summary>
        /// The four-argument overload is where all the work happens, and the three-argument one
        /// only adds a null state.
        /// </summary>
        public void GoodSet_UpdateOneGoodTypeAsync(string verify, string goodType, string lisgoods, object userState)
        {
            if (this.GoodSet_UpdateOneGoodTypeOperationCompleted == null)
            {
                this.GoodSet_UpdateOneGoodTypeOperationCompleted = new SendOrPostCallback(this.OnGoodSet_UpdateOneGoodTypeOperationCompleted);
            }
            this.InvokeAsync("GoodSet_UpdateOneGoodType", new object[] { verify, goodType, lisgoods }, this.GoodSet_UpdateOneGoodTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the update event for goods types. Results carries the int reply, or Error is set
        /// if the call failed.
        /// </summary>
        private void OnGoodSet_UpdateOneGoodTypeOperationCompleted(object arg)
        {
            if (this.GoodSet_UpdateOneGoodTypeCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_UpdateOneGoodTypeCompletedHandlers(this, new GoodSet_UpdateOneGoodTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read operation for goods details, shaped like GoodSet_GetAllGoodsType, with a verify
        /// string and an int hotelId in and a string out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_GetAllGoodsDetail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GoodSet_GetAllGoodsDetail(string verify, int hotelId)
        {
            // The blocking form ties up the calling thread for the whole round trip, so UI code
            // would normally use the Async overloads instead.
            object[] results = this.Invoke("GoodSet_GetAllGoodsDetail", new object[] { verify, hotelId });
            return (string)results[0];
        }

        public void GoodSet_GetAllGoodsDetailAsync(string verify, int hotelId)
        {
            this.GoodSet_GetAllGoodsDetailAsync(verify, hotelId, null);
        }

        /// <summary>
        /// Shares the pattern of the other async starters: it caches the callback, then queues the
        /// request.
        /// </summary>
        public void GoodSet_GetAllGoodsDetailAsync(string verify, int hotelId, object userState)
        {
            if (this.GoodSet_GetAllGoodsDetailOperationCompleted == null)
            {
                this.GoodSet_GetAllGoodsDetailOperationCompleted = new SendOrPostCallback(this.OnGoodSet_GetAllGoodsDetailOperationCompleted);
            }
            this.InvokeAsync("GoodSet_GetAllGoodsDetail", new object[] { verify, hotelId }, this.GoodSet_GetAllGoodsDetailOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the goods-detail read. The string result is handed over untouched.
        /// </summary>
        private void OnGoodSet_GetAllGoodsDetailOperationCompleted(object arg)
        {
            if (this.GoodSet_GetAllGoodsDetailCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_GetAllGoodsDetailCompletedHandlers(this, new GoodSet_GetAllGoodsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the verify argument, so the request wrapper holds a single child element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_GetAllUnit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GoodSet_GetAllUnit(string verify)
        {
            // A one-element argument array still has to match the single declared parameter.
            object[] results = this.Invoke("GoodSet_GetAllUnit", new object[] { verify });
            return (string)results[0];
        }

        public void GoodSet_GetAllUnitAsync(string verify)
        {
            this.GoodSet_GetAllUnitAsync(verify, null);
        }

        /// <summary>
        /// With one real parameter, the state is the second argument here rather than the third.
        /// </summary>
        public void GoodSet_GetAllUnitAsync(string verify, object userState)
        {
            if (this.GoodSet_GetAllUnitOperationCompleted == null)
            {
                this.GoodSet_GetAllUnitOperationCompleted = new SendOrPostCallback(this.OnGoodSet_GetAllUnitOperationCompleted);
            }
            this.InvokeAsync("GoodSet_GetAllUnit", new object[] { verify }, this.GoodSet_GetAllUnitOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the unit-list event. The returned string is the only payload.
        /// </summary>
        private void OnGoodSet_GetAllUnitOperationCompleted(object arg)
        {
            if (this.GoodSet_GetAllUnitCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_GetAllUnitCompletedHandlers(this, new GoodSet_GetAllUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Insert operation for one good, sent as a single string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_InsertOneGood", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GoodSet_InsertOneGood(string verify, string good)
        {
            // The int reply is returned as received, with no check or mapping in this proxy.
            object[] results = this.Invoke("GoodSet_InsertOneGood", new object[] { verify, good });
            return (int)results[0];
        }

        public void GoodSet_InsertOneGoodAsync(string verify, string good)
        {
            this.GoodSet_InsertOneGoodAsync(verify, good, null);
        }

        /// <summary>
        /// The request starts only when InvokeAsync runs, and setting up the callback beforehand
        /// does nothing on the network.
        /// </summary>
        public void GoodSet_InsertOneGoodAsync(string verify, string good, object userState)
        {
            if (this.GoodSet_InsertOneGoodOperationCompleted == null)
            {
                this.GoodSet_InsertOneGoodOperationCompleted = new SendOrPostCallback(this.OnGoodSet_InsertOneGoodOperationCompleted);
            }
            this.InvokeAsync("GoodSet_InsertOneGood", new object[] { verify, good }, this.GoodSet_InsertOneGoodOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for inserting a good.
        /// </summary>
        private void OnGoodSet_InsertOneGoodOperationCompleted(object arg)
        {
            if (this.GoodSet_InsertOneGoodCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_InsertOneGoodCompletedHandlers(this, new GoodSet_InsertOneGoodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Modify operation with the same wire shape as insert, differing only in name and
        /// SOAPAction.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_ModifyOneGood", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GoodSet_ModifyOneGood(string verify, string good)
        {
            // Blocking call, and any exception from the transport or a SOAP fault reaches the
            // caller here.
            object[] results = this.Invoke("GoodSet_ModifyOneGood", new object[] { verify, good });
            return (int)results[0];
        }

        public void GoodSet_ModifyOneGoodAsync(string verify, string good)
        {
            this.GoodSet_ModifyOneGoodAsync(verify, good, null);
        }

        /// <summary>
        /// Async start for modifying a good.
        /// </summary>
        public void GoodSet_ModifyOneGoodAsync(string verify, string good, object userState)
        {
            if (this.GoodSet_ModifyOneGoodOperationCompleted == null)
            {
                this.GoodSet_ModifyOneGoodOperationCompleted = new SendOrPostCallback(this.OnGoodSet_ModifyOneGoodOperationCompleted);
            }
            this.InvokeAsync("GoodSet_ModifyOneGood", new object[] { verify, good }, this.GoodSet_ModifyOneGoodOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for modifying a good, raised only when handlers are attached.
        /// </summary>
        private void OnGoodSet_ModifyOneGoodOperationCompleted(object arg)
        {
            if (this.GoodSet_ModifyOneGoodCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_ModifyOneGoodCompletedHandlers(this, new GoodSet_ModifyOneGoodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Delete operation for one good, with the same verify-plus-string shape as insert and
        /// modify.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GoodSet_DeleteOneGood", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GoodSet_DeleteOneGood(string verify, string good)
        {
            // The good string is sent the same way as in insert and modify, so how it is read is
            // decided by the service.
            object[] results = this.Invoke("GoodSet_DeleteOneGood", new object[] { verify, good });
            return (int)results[0];
        }

        public void GoodSet_DeleteOneGoodAsync(string verify, string good)
        {
            this.GoodSet_DeleteOneGoodAsync(verify, good, null);
        }

        /// <summary>
        /// Async start for deleting a good.
        /// </summary>
        public void GoodSet_DeleteOneGoodAsync(string verify, string good, object userState)
        {
            if (this.GoodSet_DeleteOneGoodOperationCompleted == null)
            {
                this.GoodSet_DeleteOneGoodOperationCompleted = new SendOrPostCallback(this.OnGoodSet_DeleteOneGoodOperationCompleted);
            }
            this.InvokeAsync("GoodSet_DeleteOneGood", new object[] { verify, good }, this.GoodSet_DeleteOneGoodOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for deleting a good.
        /// </summary>
        private void OnGoodSet_DeleteOneGoodOperationCompleted(object arg)
        {
            if (this.GoodSet_DeleteOneGoodCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GoodSet_DeleteOneGoodCompletedHandlers(this, new GoodSet_DeleteOneGoodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the only operation with two int arguments after verify, and it returns a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetStockControlByGoodsId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetStockControlByGoodsId(string verify, int hotelId, int goodsId)
        {
            // For example, GetStockControlByGoodsId("k", 3, 17) sends the elements verify, hotelId
            // and goodsId with the values "k", 3 and 17, in that order.
            object[] results = this.Invoke("GetStockControlByGoodsId", new object[] { verify, hotelId, goodsId });
            return (string)results[0];
        }

        public void GetStockControlByGoodsIdAsync(string verify, int hotelId, int goodsId)
        {
            this.GetStockControlByGoodsIdAsync(verify, hotelId, goodsId, null);
        }

        /// <summary>
        /// Both ints are boxed when the call is queued, so changes the caller makes later do not
        /// affect the request.
        /// </summary>
        public void GetStockControlByGoodsIdAsync(string verify, int hotelId, int goodsId, object userState)
        {
            if (this.GetStockControlByGoodsIdOperationCompleted == null)
            {
                this.GetStockControlByGoodsIdOperationCompleted = new SendOrPostCallback(this.OnGetStockControlByGoodsIdOperationCompleted);
            }
            this.InvokeAsync("GetStockControlByGoodsId", new object[] { verify, hotelId, goodsId }, this.GetStockControlByGoodsIdOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the stock-control read, with the string result in Results.
        /// </summary>
        private void OnGetStockControlByGoodsIdOperationCompleted(object arg)
        {
            if (this.GetStockControlByGoodsIdCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetStockControlByGoodsIdCompletedHandlers(this, new GetStockControlByGoodsIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a single ckmxString and returns an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyStockControl", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ModifyStockControl(string verify, string ckmxString)
        {
            // The blocking call passes ckmxString through as given.
            object[] results = this.Invoke("ModifyStockControl", new object[] { verify, ckmxString });
            return (int)results[0];
        }

        public void ModifyStockControlAsync(string verify, string ckmxString)
        {
            this.ModifyStockControlAsync(verify, ckmxString, null);
        }

        /// <summary>
        /// Async start for the stock-control change.
        /// </summary>
        public void ModifyStockControlAsync(string verify, string ckmxString, object userState)
        {
            if (this.ModifyStockControlOperationCompleted == null)
            {
                this.ModifyStockControlOperationCompleted = new SendOrPostCallback(this.OnModifyStockControlOperationCompleted);
            }
            this.InvokeAsync("ModifyStockControl", new object[] { verify, ckmxString }, this.ModifyStockControlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the stock-control change.
        /// </summary>
        private void OnModifyStockControlOperationCompleted(object arg)
        {
            if (this.ModifyStockControlCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ModifyStockControlCompletedHandlers(this, new ModifyStockControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// strWhere is sent as plain text, and how it is used is decided entirely by the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/KC_GetList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string KC_GetList(string verify, string strWhere)
        {
            // Returns the service's string reply unchanged.
            object[] results = this.Invoke("KC_GetList", new object[] { verify, strWhere });
            return (string)results[0];
        }

        public void KC_GetListAsync(string verify, string strWhere)
        {
            this.KC_GetListAsync(verify, strWhere, null);
        }

        /// <summary>
        /// Async start for KC_GetList.
        /// </summary>
        public void KC_GetListAsync(string verify, string strWhere, object userState)
        {
            if (this.KC_GetListOperationCompleted == null)
            {
                this.KC_GetListOperationCompleted = new SendOrPostCallback(this.OnKC_GetListOperationCompleted);
            }
            this.InvokeAsync("KC_GetList", new object[] { verify, strWhere }, this.KC_GetListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for KC_GetList.
        /// </summary>
        private void OnKC_GetListOperationCompleted(object arg)
        {
            if (this.KC_GetListCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.KC_GetListCompletedHandlers(this, new KC_GetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike every other operation here, this one takes no verify argument. The four model
        /// strings are the whole request body, in the order xfModelStr, jzModelStr, kcModelStr,
        /// logModelStr.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/KC_Modify_FeiRuZhu", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int KC_Modify_FeiRuZhu(string xfModelStr, string jzModelStr, string kcModelStr, string logModelStr)
        {
            // The array order must match these four parameters exactly, because each string
            // becomes the element named by its position.
            object[] results = this.Invoke("KC_Modify_FeiRuZhu", new object[] { xfModelStr, jzModelStr, kcModelStr, logModelStr });
            return (int)results[0];
        }

        public void KC_Modify_FeiRuZhuAsync(string xfModelStr, string jzModelStr, string kcModelStr, string logModelStr)
        {
            this.KC_Modify_FeiRuZhuAsync(xfModelStr, jzModelStr, kcModelStr, logModelStr, null);
        }

        /// <summary>
        /// This async overload takes five arguments, with the state placed after the four model
        /// strings.
        /// </summary>
        public void KC_Modify_FeiRuZhuAsync(string xfModelStr, string jzModelStr, string kcModelStr, string logModelStr, object userState)
        {
            if (this.KC_Modify_FeiRuZhuOperationCompleted == null)
            {
                this.KC_Modify_FeiRuZhuOperationCompleted = new SendOrPostCallback(this.OnKC_Modify_FeiRuZhuOperationCompleted);
            }
            this.InvokeAsync("KC_Modify_FeiRuZhu", new object[] { xfModelStr, jzModelStr, kcModelStr, logModelStr }, this.KC_Modify_FeiRuZhuOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for KC_Modify_FeiRuZhu, carrying the int result.
        /// </summary>
        private void OnKC_Modify_FeiRuZhuOperationCompleted(object arg)
        {
            if (this.KC_Modify_FeiRuZhuCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.KC_Modify_FeiRuZhuCompletedHandlers(this, new KC_Modify_FeiRuZhuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// List read with only verify as input and a string reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_JiuDianTable_GetAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HotelSet_JiuDianTable_GetAll(string verify)
        {
            object[] results = this.Invoke("HotelSet_JiuDianTable_GetAll", new object[] { verify });
            return (string)results[0];
        }

        public void HotelSet_JiuDianTable_GetAllAsync(string verify)
        {
            this.HotelSet_JiuDianTable_GetAllAsync(verify, null);
        }

        /// <summary>
        /// Async start with a user state.
        /// </summary>
        public void HotelSet_JiuDianTable_GetAllAsync(string verify, object userState)
        {
            if (this.HotelSet_JiuDianTable_GetAllOperationCompleted == null)
            {
                this.HotelSet_JiuDianTable_GetAllOperationCompleted = new SendOrPostCallback(this.OnHotelSet_JiuDianTable_GetAllOperationCompleted);
            }
            this.InvokeAsync("HotelSet_JiuDianTable_GetAll", new object[] { verify }, this.HotelSet_JiuDianTable_GetAllOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the JiuDianTable read.
        /// </summary>
        private void OnHotelSet_JiuDianTable_GetAllOperationCompleted(object arg)
        {
            if (this.HotelSet_JiuDianTable_GetAllCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.HotelSet_JiuDianTable_GetAllCompletedHandlers(this, new HotelSet_JiuDianTable_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// City list read with the same shape as the JiuDianTable read.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_GetAllCity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HotelSet_GetAllCity(string verify)
        {
            object[] results = this.Invoke("HotelSet_GetAllCity", new object[] { verify });
            return (string)results[0];
        }

        public void HotelSet_GetAllCityAsync(string verify)
        {
            this.HotelSet_GetAllCityAsync(verify, null);
        }

        /// <summary>
        /// Async start for the city list.
        /// </summary>
        public void HotelSet_GetAllCityAsync(string verify, object userState)
        {
            if (this.HotelSet_GetAllCityOperationCompleted == null)
            {
                this.HotelSet_GetAllCityOperationCompleted = new SendOrPostCallback(this.OnHotelSet_GetAllCityOperationCompleted);
            }
            this.InvokeAsync("HotelSet_GetAllCity", new object[] { verify }, this.HotelSet_GetAllCityOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the city list.
        /// </summary>
        private void OnHotelSet_GetAllCityOperationCompleted(object arg)
        {
            if (this.HotelSet_GetAllCityCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.HotelSet_GetAllCityCompletedHandlers(this, new HotelSet_GetAllCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read keyed by hotelId, returning a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_GetAllJiuDian", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HotelSet_GetAllJiuDian(string verify, int hotelId)
        {
            object[] results = this.Invoke("HotelSet_GetAllJiuDian", new object[] { verify, hotelId });
            return (string)results[0];
        }

        public void HotelSet_GetAllJiuDianAsync(string verify, int hotelId)
        {
            this.HotelSet_GetAllJiuDianAsync(verify, hotelId, null);
        }

        /// <summary>
        /// Async start for HotelSet_GetAllJiuDian.
        /// </summary>
        public void HotelSet_GetAllJiuDianAsync(string verify, int hotelId, object userState)
        {
            if (this.HotelSet_GetAllJiuDianOperationCompleted == null)
            {
                this.HotelSet_GetAllJiuDianOperationCompleted = new SendOrPostCallback(this.OnHotelSet_GetAllJiuDianOperationCompleted);
            }
            this.InvokeAsync("HotelSet_GetAllJiuDian", new object[] { verify, hotelId }, this.HotelSet_GetAllJiuDianOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for HotelSet_GetAllJiuDian.
        /// </summary>
        private void OnHotelSet_GetAllJiuDianOperationCompleted(object arg)
        {
            if (this.HotelSet_GetAllJiuDianCompletedHandlers != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.HotelSet_GetAllJiuDianCompletedHandlers(this, new HotelSet_GetAllJiuDianCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Insert operation that sends one string argument named good, together with verify.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HotelSet_InsertOneJiuDian", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int HotelSet_InsertOneJiuDian(string verify, string good)
        {
            // This blocking call returns the service's int reply as is.
            object[] results = this.Invoke("HotelSet_InsertOneJiuDian", new object[] { verify, good });
            return (int)results[0];
        }

        public void HotelSet_InsertOneJiuDianAsync(string verify, string good)
        {
            this.HotelSet_InsertOneJiuDianAsync(verify, good, null);
        }

        /// <summary>
        /// The last async starter keeps the same lazy-callback order: the callback must exist
        /// before InvokeAsync is called, because the delegate is passed in as the completion
        /// target.
        /// </summary>
        public void HotelSet_InsertOneJiuDianAsync(string verify, string good, object userState)
        {
            if (this.HotelSet_InsertOneJiuDianOperationCompleted == null)
            {
                // Binds the callback to OnHotelSet_InsertOneJiuDianOperationCompleted, which will
                // raise this operation's completion event.
                this.HotelSet_InsertOneJiuDianOperationCompleted = new SendOrPostCallback(this.OnHotelSet_InsertOneJiuDianOperationCompleted);
            }
            // Queues the insert with the cached callback. Completion arrives through the
            // synchronization context that was captured when the call started.
            this.InvokeAsync("HotelSet_InsertOneJiuDian", new object[] { verify, good }, this.HotelSet_InsertOneJiuDianOperationCompleted, userState);
        }
    }
}
