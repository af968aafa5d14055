/*
 * Wraps the ILocalService contract's staff-queue, bell-device and device-download operations in
 * the standard WCF client shapes. Each operation appears as a blocking call on base.Channel, a
 * Begin/End pair, and an event-based XxxAsync method. The XxxAsync method lazily caches three
 * delegates and hands them to ClientBase.InvokeAsync. InvokeAsync then calls the OnBeginXxx
 * adapter, which unpacks the boxed arguments and calls BeginXxx. When the reply arrives, OnEndXxx
 * calls EndXxx and wraps any return value in an object[]. Finally, OnXxxCompleted is posted to the
 * captured synchronization context and raises the matching Completed event. The only shared state
 * is the cached delegate fields and the event fields.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System.ServiceModel;

    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        /// <summary>
        /// Event-based start of the server word user sort call. Its begin and end delegates point
        /// at Begin_GetServerWordUserSort and End_GetServerWordUserSort, not at OnBegin/OnEnd-named
        /// adapters like the operations below, so renaming either side means updating these
        /// references. NoInlining here and on every member keeps each wrapper as its own stack
        /// frame instead of letting the JIT fold it into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetServerWordUserSortAsync(int i_server_pk, object userState) {
            // Each delegate is built on the first call on this client instance and reused
            // afterwards, so repeated calls do not allocate new delegates.
            if ((this.onBeginGetServerWordUserSortDelegate == null)) {
                this.onBeginGetServerWordUserSortDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_GetServerWordUserSort);
            }
            if ((this.onEndGetServerWordUserSortDelegate == null)) {
                this.onEndGetServerWordUserSortDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_GetServerWordUserSort);
            }
            // ClientBase posts this callback through the synchronization context captured when
            // InvokeAsync ran, so the completed handler runs there, for example on a UI thread,
            // rather than on the I/O thread.
            if ((this.onGetServerWordUserSortCompletedDelegate == null)) {
                this.onGetServerWordUserSortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerWordUserSortCompleted);
            }
            // The server key is boxed into slot 0 of the argument array. The begin adapter must
            // read it back from that same slot.
            base.InvokeAsync(this.onBeginGetServerWordUserSortDelegate, new object[] {
                        i_server_pk}, this.onEndGetServerWordUserSortDelegate, this.onGetServerWordUserSortCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the calling thread waits until the service replies. A fault or
        /// communication failure surfaces here as an exception rather than as a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ServerStaffWorkModel GetNextWordUser(int i_server_pk) {
            // Accessing base.Channel uses the client's channel proxy, so this call runs with the
            // endpoint, binding and credentials configured on this client.
            return base.Channel.GetNextWordUser(i_server_pk);
        }
        
        /// <summary>
        /// Asynchronous-programming-model start. It returns at once with an IAsyncResult that must
        /// later be passed to EndGetNextWordUser to obtain the ServerStaffWorkModel or the
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNextWordUser(int i_server_pk, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNextWordUser(i_server_pk, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetNextWordUser. Passing an IAsyncResult from a
        /// different operation is not valid, and a fault from the service is rethrown here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerStaffWorkModel EndGetNextWordUser(System.IAsyncResult result) {
            return base.Channel.EndGetNextWordUser(result);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the boxed argument array built in
        /// GetNextWordUserAsync, turning it back into typed parameters for the Begin call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetNextWordUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the slot to hold exactly a boxed int. If the packing in
            // GetNextWordUserAsync changed type or position, this cast would throw
            // InvalidCastException.
            int i_server_pk = ((int)(inValues[0]));
            return this.BeginGetNextWordUser(i_server_pk, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed result into the one-element object[] that ClientBase carries to the
        /// completion callback as e.Results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndGetNextWordUser(System.IAsyncResult result) {
            // If EndGetNextWordUser throws, ClientBase catches the exception and delivers it as
            // e.Error in the completed event, instead of letting it escape on the callback thread.
            QuaviNex.ZenrarenMemLocalServiceProxy.ServerStaffWorkModel retVal = this.EndGetNextWordUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the call has finished, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetNextWordUserCompleted(object state) {
            // With no subscriber, the finished call is simply dropped. The service call has still
            // run, but its result and any error go unobserved.
            if ((this.getNextWordUserCompleted != null)) {
                // ClientBase always posts an InvokeAsyncCompletedEventArgs as the state object, so
                // this cast matches what InvokeAsync produces.
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes along the object[] built by OnEndGetNextWordUser together with the error,
                // cancel flag and caller's userState. A null Results is possible when e.Error is
                // set.
                this.getNextWordUserCompleted(this, new GetNextWordUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState, so the completed event
        /// cannot tell this call apart from other concurrent calls by state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNextWordUserAsync(int i_server_pk) {
            this.GetNextWordUserAsync(i_server_pk, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and reports the outcome through the
        /// getNextWordUserCompleted event. Subscribe before calling so the completion is not
        /// missed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNextWordUserAsync(int i_server_pk, object userState) {
            if ((this.onBeginGetNextWordUserDelegate == null)) {
                this.onBeginGetNextWordUserDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetNextWordUser);
            }
            if ((this.onEndGetNextWordUserDelegate == null)) {
                this.onEndGetNextWordUserDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetNextWordUser);
            }
            if ((this.onGetNextWordUserCompletedDelegate == null)) {
                this.onGetNextWordUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNextWordUserCompleted);
            }
            // InvokeAsync returns immediately. The slot order in this array is the contract with
            // OnBeginGetNextWordUser.
            base.InvokeAsync(this.onBeginGetNextWordUserDelegate, new object[] {
                        i_server_pk}, this.onEndGetNextWordUserDelegate, this.onGetNextWordUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking one-way-in-shape call with no return value. Success is only implied by the
        /// absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetWordUserBell(ERowClock eRowClock, int staff_pk, int i_server_pk, bool isChooseClock) {
            base.Channel.SetWordUserBell(eRowClock, staff_pk, i_server_pk, isChooseClock);
        }
        
        /// <summary>
        /// Begins the bell setting call. The four arguments are forwarded unchanged and the
        /// completion must be collected with EndSetWordUserBell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetWordUserBell(ERowClock eRowClock, int staff_pk, int i_server_pk, bool isChooseClock, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetWordUserBell(eRowClock, staff_pk, i_server_pk, isChooseClock, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the bell setting call. There is no result, but any service fault is rethrown
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetWordUserBell(System.IAsyncResult result) {
            base.Channel.EndSetWordUserBell(result);
        }
        
        /// <summary>
        /// Unpacks four slots in the order SetWordUserBellAsync packs them. For example, with
        /// staff_pk 7 and i_server_pk 3, slot 1 holds 7 and slot 2 holds 3. Swapping those two int
        /// slots would not fail a cast; it would silently exchange staff and server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginSetWordUserBell(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed ERowClock. A boxed int of the enum's underlying type would
            // fail this unboxing cast.
            QuaviNex.ZenrarenMemLocalServiceProxy.ERowClock eRowClock = ((QuaviNex.ZenrarenMemLocalServiceProxy.ERowClock)(inValues[0]));
            int staff_pk = ((int)(inValues[1]));
            int i_server_pk = ((int)(inValues[2]));
            // Slot 3 must be a boxed bool. This is the last of the four values that the Async
            // method packs.
            bool isChooseClock = ((bool)(inValues[3]));
            return this.BeginSetWordUserBell(eRowClock, staff_pk, i_server_pk, isChooseClock, callback, asyncState);
        }
        
        /// <summary>
        /// For an operation without a return value, the end adapter still runs EndSetWordUserBell
        /// so that faults reach e.Error, then reports no results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndSetWordUserBell(System.IAsyncResult result) {
            this.EndSetWordUserBell(result);
            // The null result makes e.Results null in the completion callback. The completed
            // handler therefore builds a plain AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Completion for a void operation carries only error, cancellation and userState. Handlers
        /// must inspect Error to learn whether the bell was set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSetWordUserBellCompleted(object state) {
            // If there is no subscriber, a failure of this call goes unnoticed by the caller.
            if ((this.setWordUserBellCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.setWordUserBellCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards all four values with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetWordUserBellAsync(ERowClock eRowClock, int staff_pk, int i_server_pk, bool isChooseClock) {
            this.SetWordUserBellAsync(eRowClock, staff_pk, i_server_pk, isChooseClock, null);
        }
        
        /// <summary>
        /// Event-based start. The argument array below fixes the slot order that
        /// OnBeginSetWordUserBell depends on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetWordUserBellAsync(ERowClock eRowClock, int staff_pk, int i_server_pk, bool isChooseClock, object userState) {
            if ((this.onBeginSetWordUserBellDelegate == null)) {
                this.onBeginSetWordUserBellDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginSetWordUserBell);
            }
            if ((this.onEndSetWordUserBellDelegate == null)) {
                this.onEndSetWordUserBellDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndSetWordUserBell);
            }
            if ((this.onSetWordUserBellCompletedDelegate == null)) {
                this.onSetWordUserBellCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetWordUserBellCompleted);
            }
            // Packs eRowClock, staff_pk, i_server_pk and isChooseClock at slots 0 to 3. The ints
            // and the bool are boxed here.
            base.InvokeAsync(this.onBeginSetWordUserBellDelegate, new object[] {
                        eRowClock,
                        staff_pk,
                        i_server_pk,
                        isChooseClock}, this.onEndSetWordUserBellDelegate, this.onSetWordUserBellCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking reset of a staff member's bell that returns the service's bool answer. Here the
        /// server key comes first and the staff key second, the reverse of SetWordUserBell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ResetWordUserBell(int i_server_pk, int staff_pk, int index) {
            return base.Channel.ResetWordUserBell(i_server_pk, staff_pk, index);
        }
        
        /// <summary>
        /// Begins the reset, forwarding server key, staff key and index in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResetWordUserBell(int i_server_pk, int staff_pk, int index, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetWordUserBell(i_server_pk, staff_pk, index, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's bool once the matching Begin call has finished, or rethrows its
        /// fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndResetWordUserBell(System.IAsyncResult result) {
            return base.Channel.EndResetWordUserBell(result);
        }
        
        /// <summary>
        /// Reads back the three slots that ResetWordUserBellAsync packed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginResetWordUserBell(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 here is the server key, whereas in OnBeginSetWordUserBell slot 0 is the clock
            // value and the server key sits in slot 2. Each adapter is tied only to its own Async
            // method.
            int i_server_pk = ((int)(inValues[0]));
            int staff_pk = ((int)(inValues[1]));
            int index = ((int)(inValues[2]));
            return this.BeginResetWordUserBell(i_server_pk, staff_pk, index, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into a one-element array so the typed completed args can expose it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndResetWordUserBell(System.IAsyncResult result) {
            bool retVal = this.EndResetWordUserBell(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ResetWordUserBellCompleted with typed args built from the single-element Results
        /// array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnResetWordUserBellCompleted(object state) {
            // As with the other operations, no subscriber means the reset's outcome is discarded.
            if ((this.ResetWordUserBellCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetWordUserBellCompleted(this, new ResetWordUserBellCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetWordUserBellAsync(int i_server_pk, int staff_pk, int index) {
            this.ResetWordUserBellAsync(i_server_pk, staff_pk, index, null);
        }
        
        /// <summary>
        /// Event-based start of the reset. It caches its three delegates on first use like every
        /// other operation in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetWordUserBellAsync(int i_server_pk, int staff_pk, int index, object userState) {
            if ((this.onBeginResetWordUserBellDelegate == null)) {
                this.onBeginResetWordUserBellDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginResetWordUserBell);
            }
            if ((this.onEndResetWordUserBellDelegate == null)) {
                this.onEndResetWordUserBellDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndResetWordUserBell);
            }
            if ((this.onResetWordUserBellCompletedDelegate == null)) {
                this.onResetWordUserBellCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetWordUserBellCompleted);
            }
            // Slot order server key, staff key, index must match OnBeginResetWordUserBell.
            base.InvokeAsync(this.onBeginResetWordUserBellDelegate, new object[] {
                        i_server_pk,
                        staff_pk,
                        index}, this.onEndResetWordUserBellDelegate, this.onResetWordUserBellCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that moves a staff member within the server's queue. The upperQueue flag
        /// selects the direction, and the service's bool reply is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool AdjustmentWordUserQueue(int i_server_pk, int staff_pk, bool upperQueue) {
            return base.Channel.AdjustmentWordUserQueue(i_server_pk, staff_pk, upperQueue);
        }
        
        /// <summary>
        /// Begins the queue adjustment. The flag and both keys are passed through without checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAdjustmentWordUserQueue(int i_server_pk, int staff_pk, bool upperQueue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAdjustmentWordUserQueue(i_server_pk, staff_pk, upperQueue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the queue adjustment and returns its bool, or rethrows a fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAdjustmentWordUserQueue(System.IAsyncResult result) {
            return base.Channel.EndAdjustmentWordUserQueue(result);
        }
        
        /// <summary>
        /// Unpacks server key, staff key and direction flag from slots 0 to 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginAdjustmentWordUserQueue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int i_server_pk = ((int)(inValues[0]));
            int staff_pk = ((int)(inValues[1]));
            // Slot 2 must be a boxed bool, matching the third element packed in
            // AdjustmentWordUserQueueAsync.
            bool upperQueue = ((bool)(inValues[2]));
            return this.BeginAdjustmentWordUserQueue(i_server_pk, staff_pk, upperQueue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply for ClientBase so AdjustmentWordUserQueueCompletedEventArgs can
        /// read it from Results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndAdjustmentWordUserQueue(System.IAsyncResult result) {
            bool retVal = this.EndAdjustmentWordUserQueue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the queue adjustment outcome on the captured context.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdjustmentWordUserQueueCompleted(object state) {
            // The handler is skipped when nobody has subscribed to
            // AdjustmentWordUserQueueCompleted.
            if ((this.AdjustmentWordUserQueueCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.AdjustmentWordUserQueueCompleted(this, new AdjustmentWordUserQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AdjustmentWordUserQueueAsync(int i_server_pk, int staff_pk, bool upperQueue) {
            this.AdjustmentWordUserQueueAsync(i_server_pk, staff_pk, upperQueue, null);
        }
        
        /// <summary>
        /// Event-based start of the queue adjustment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AdjustmentWordUserQueueAsync(int i_server_pk, int staff_pk, bool upperQueue, object userState) {
            if ((this.onBeginAdjustmentWordUserQueueDelegate == null)) {
                this.onBeginAdjustmentWordUserQueueDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginAdjustmentWordUserQueue);
            }
            if ((this.onEndAdjustmentWordUserQueueDelegate == null)) {
                this.onEndAdjustmentWordUserQueueDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndAdjustmentWordUserQueue);
            }
            if ((this.onAdjustmentWordUserQueueCompletedDelegate == null)) {
                this.onAdjustmentWordUserQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAdjustmentWordUserQueueCompleted);
            }
            // Packs server key, staff key and the direction flag. Their order is relied on by the
            // begin adapter.
            base.InvokeAsync(this.onBeginAdjustmentWordUserQueueDelegate, new object[] {
                        i_server_pk,
                        staff_pk,
                        upperQueue}, this.onEndAdjustmentWordUserQueueDelegate, this.onAdjustmentWordUserQueueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no arguments that returns the service's bool reply for installing the
        /// bell device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool InstallBellDevice() {
            return base.Channel.InstallBellDevice();
        }
        
        /// <summary>
        /// Begins the install call. Only the callback and state are forwarded because the operation
        /// takes no parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInstallBellDevice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInstallBellDevice(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the install result once the matching Begin call completes, or rethrows its
        /// fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndInstallBellDevice(System.IAsyncResult result) {
            return base.Channel.EndInstallBellDevice(result);
        }
        
        /// <summary>
        /// The argument array is never read here because the operation has no parameters.
        /// InstallBellDeviceAsync passes null for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginInstallBellDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInstallBellDevice(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the install result so InstallBellDeviceCompletedEventArgs can read it from
        /// Results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndInstallBellDevice(System.IAsyncResult result) {
            bool retVal = this.EndInstallBellDevice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises InstallBellDeviceCompleted with the wrapped result, error, cancel flag and
        /// userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInstallBellDeviceCompleted(object state) {
            if ((this.InstallBellDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.InstallBellDeviceCompleted(this, new InstallBellDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the install with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InstallBellDeviceAsync() {
            this.InstallBellDeviceAsync(null);
        }
        
        /// <summary>
        /// Event-based install start, following the same lazy delegate caching as the other
        /// operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InstallBellDeviceAsync(object userState) {
            if ((this.onBeginInstallBellDeviceDelegate == null)) {
                this.onBeginInstallBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginInstallBellDevice);
            }
            if ((this.onEndInstallBellDeviceDelegate == null)) {
                this.onEndInstallBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndInstallBellDevice);
            }
            if ((this.onInstallBellDeviceCompletedDelegate == null)) {
                this.onInstallBellDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInstallBellDeviceCompleted);
            }
            // Null is passed as the argument array. This works only because
            // OnBeginInstallBellDevice never indexes into it.
            base.InvokeAsync(this.onBeginInstallBellDeviceDelegate, null, this.onEndInstallBellDeviceDelegate, this.onInstallBellDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking counterpart to InstallBellDevice that returns the service's bool reply for the
        /// uninstall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UnInstallBellDevice() {
            return base.Channel.UnInstallBellDevice();
        }
        
        /// <summary>
        /// Begins the uninstall with only callback and state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnInstallBellDevice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnInstallBellDevice(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the uninstall and returns its bool, or rethrows a fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUnInstallBellDevice(System.IAsyncResult result) {
            return base.Channel.EndUnInstallBellDevice(result);
        }
        
        /// <summary>
        /// Like the install adapter, ignores its argument array, which is null when started from
        /// UnInstallBellDeviceAsync.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginUnInstallBellDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginUnInstallBellDevice(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the uninstall result into the single-element Results array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndUnInstallBellDevice(System.IAsyncResult result) {
            bool retVal = this.EndUnInstallBellDevice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UnInstallBellDeviceCompleted when a handler is attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUnInstallBellDeviceCompleted(object state) {
            if ((this.UnInstallBellDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnInstallBellDeviceCompleted(this, new UnInstallBellDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the uninstall with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnInstallBellDeviceAsync() {
            this.UnInstallBellDeviceAsync(null);
        }
        
        /// <summary>
        /// Event-based uninstall start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnInstallBellDeviceAsync(object userState) {
            if ((this.onBeginUnInstallBellDeviceDelegate == null)) {
                this.onBeginUnInstallBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginUnInstallBellDevice);
            }
            if ((this.onEndUnInstallBellDeviceDelegate == null)) {
                this.onEndUnInstallBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndUnInstallBellDevice);
            }
            if ((this.onUnInstallBellDeviceCompletedDelegate == null)) {
                this.onUnInstallBellDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnInstallBellDeviceCompleted);
            }
            // Null argument array, for the same reason as the install call.
            base.InvokeAsync(this.onBeginUnInstallBellDeviceDelegate, null, this.onEndUnInstallBellDeviceDelegate, this.onUnInstallBellDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking connection attempt to a bell device at the given address, returning the
        /// service's bool reply. The string is forwarded as is, including null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ConnectionBellDevice(string ipAddress) {
            return base.Channel.ConnectionBellDevice(ipAddress);
        }
        
        /// <summary>
        /// Begins the connection attempt with the address string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConnectionBellDevice(string ipAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnectionBellDevice(ipAddress, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the connection result or rethrows the service's fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndConnectionBellDevice(System.IAsyncResult result) {
            return base.Channel.EndConnectionBellDevice(result);
        }
        
        /// <summary>
        /// Reads the address back from slot 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginConnectionBellDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast on string succeeds for null, so a null address reaches the service
            // rather than failing here. A non-string in slot 0 would throw InvalidCastException.
            string ipAddress = ((string)(inValues[0]));
            return this.BeginConnectionBellDevice(ipAddress, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the connection result for ConnectionBellDeviceCompletedEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndConnectionBellDevice(System.IAsyncResult result) {
            bool retVal = this.EndConnectionBellDevice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ConnectionBellDeviceCompleted with the result and any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnConnectionBellDeviceCompleted(object state) {
            if ((this.ConnectionBellDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnectionBellDeviceCompleted(this, new ConnectionBellDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the connection attempt with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ConnectionBellDeviceAsync(string ipAddress) {
            this.ConnectionBellDeviceAsync(ipAddress, null);
        }
        
        /// <summary>
        /// Event-based connection start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ConnectionBellDeviceAsync(string ipAddress, object userState) {
            if ((this.onBeginConnectionBellDeviceDelegate == null)) {
                this.onBeginConnectionBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginConnectionBellDevice);
            }
            if ((this.onEndConnectionBellDeviceDelegate == null)) {
                this.onEndConnectionBellDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndConnectionBellDevice);
            }
            if ((this.onConnectionBellDeviceCompletedDelegate == null)) {
                this.onConnectionBellDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnectionBellDeviceCompleted);
            }
            // The address is the only element and sits at slot 0.
            base.InvokeAsync(this.onBeginConnectionBellDeviceDelegate, new object[] {
                        ipAddress}, this.onEndConnectionBellDeviceDelegate, this.onConnectionBellDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking download request for the listed devices with an integer date type. No result is
        /// returned, so completion without exception is the only success signal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownloadData(int dateType, string[] deviceNos) {
            base.Channel.DownloadData(dateType, deviceNos);
        }
        
        /// <summary>
        /// Begins the download, forwarding the date type and the device number array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadData(int dateType, string[] deviceNos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadData(dateType, deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the download call, rethrowing any fault; there is no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDownloadData(System.IAsyncResult result) {
            base.Channel.EndDownloadData(result);
        }
        
        /// <summary>
        /// Unpacks the date type and the device number array in the order DownloadDataAsync packs
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginDownloadData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dateType = ((int)(inValues[0]));
            // The array is stored in the argument array as a reference and cast back to string[].
            // A null array passes the cast unchanged.
            string[] deviceNos = ((string[])(inValues[1]));
            return this.BeginDownloadData(dateType, deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Runs EndDownloadData so failures reach e.Error, then reports no results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndDownloadData(System.IAsyncResult result) {
            this.EndDownloadData(result);
            return null;
        }
        
        /// <summary>
        /// Raises DownloadDataCompleted with a plain AsyncCompletedEventArgs because the operation
        /// returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDownloadDataCompleted(object state) {
            if ((this.DownloadDataCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards both arguments with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownloadDataAsync(int dateType, string[] deviceNos) {
            this.DownloadDataAsync(dateType, deviceNos, null);
        }
        
        /// <summary>
        /// Event-based download start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownloadDataAsync(int dateType, string[] deviceNos, object userState) {
            if ((this.onBeginDownloadDataDelegate == null)) {
                this.onBeginDownloadDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginDownloadData);
            }
            if ((this.onEndDownloadDataDelegate == null)) {
                this.onEndDownloadDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndDownloadData);
            }
            if ((this.onDownloadDataCompletedDelegate == null)) {
                this.onDownloadDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDataCompleted);
            }
            // Slot 0 is the boxed int date type and slot 1 is the device number array.
            base.InvokeAsync(this.onBeginDownloadDataDelegate, new object[] {
                        dateType,
                        deviceNos}, this.onEndDownloadDataDelegate, this.onDownloadDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the welcome data to the listed devices. It has no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownWelcom(string[] deviceNos) {
            base.Channel.DownWelcom(deviceNos);
        }
        
        /// <summary>
        /// Begins the welcome download with the device number array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownWelcom(string[] deviceNos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownWelcom(deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the welcome download and rethrows any fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDownWelcom(System.IAsyncResult result) {
            base.Channel.EndDownWelcom(result);
        }
        
        /// <summary>
        /// Reads the device number array from slot 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginDownWelcom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] deviceNos = ((string[])(inValues[0]));
            return this.BeginDownWelcom(deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call for fault propagation and returns no results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndDownWelcom(System.IAsyncResult result) {
            this.EndDownWelcom(result);
            return null;
        }
        
        /// <summary>
        /// Raises DownWelcomCompleted with error, cancellation and userState only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDownWelcomCompleted(object state) {
            if ((this.DownWelcomCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownWelcomCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the device numbers with a null userState to the overload that takes a state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownWelcomAsync(string[] deviceNos) {
            this.DownWelcomAsync(deviceNos, null);
        }
    }
}
