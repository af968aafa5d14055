/*
 * Wraps a WCF channel to the local service as a client proxy, exposing each remote operation in
 * three ways: a blocking call, a Begin/End pair, and an event-based Async method. The Begin/End
 * pair forwards to base.Channel. The event-based path goes through ClientBase.InvokeAsync, which
 * calls a private Begin_ adapter with an object array of arguments. When the call finishes,
 * InvokeAsync calls the private End_ adapter, which packs the result into an array, and then posts
 * the On...Completed method to raise the typed completed event. The delegates for that path are
 * created lazily and cached in per-client fields, so every operation follows the same order:
 * Async, Begin_, End_, On...Completed.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ShopInfoData EndBingdingShopInfo(System.IAsyncResult result) {
            // Completes the asynchronous call that BeginBingdingShopInfo started; the IAsyncResult
            // must be the one that call returned. A fault from the service is thrown here, not
            // when the call begins.
            return base.Channel.EndBingdingShopInfo(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_BingdingShopInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the array that BingdingShopInfoAsync builds: index 0 holds shopNo and index
            // 1 holds agentTelphone. These indexes must stay in step with the order in which that
            // method fills the array.
            string _shopNo = ((string)(inValues[0]));
            string _agentTelphone = ((string)(inValues[1]));
            // callback and asyncState are the ones InvokeAsync supplies, so it gets control back
            // when the call ends and can then run End_BingdingShopInfo.
            return this.BeginBingdingShopInfo(_shopNo, _agentTelphone, callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_BingdingShopInfo(System.IAsyncResult result) {
            // Wraps the single ShopInfoData result in a one-element array, the shape InvokeAsync
            // expects from an end delegate and later exposes as Results.
            ShopInfoData _result = this.EndBingdingShopInfo(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnBingdingShopInfoCompleted(object state) {
            // With no handler attached, the completion is dropped silently, so an Async call made
            // before subscribing delivers its result to nobody.
            if ((this.bingdingShopInfoCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds after the
                // end delegate ran. It carries the results array, any exception captured from the
                // End call, the cancelled flag and the caller's userState.
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the base args in the operation's own args type so handlers can read the
                // ShopInfoData result in typed form; they should check Error before reading it.
                this.bingdingShopInfoCompleted(this, new BingdingShopInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BingdingShopInfoAsync(string shopNo, string agentTelphone) {
            // Forwards a null userState, which handlers then see as UserState on the completed
            // args.
            this.BingdingShopInfoAsync(shopNo, agentTelphone, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BingdingShopInfoAsync(string shopNo, string agentTelphone, object userState) {
            // Each delegate is created on first use and stored in a field, so later calls on the
            // same client reuse the same three delegates instead of allocating new ones.
            if ((this.Begin_BingdingShopInfoDelegate == null)) {
                this.Begin_BingdingShopInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_BingdingShopInfo);
            }
            if ((this.End_BingdingShopInfoDelegate == null)) {
                this.End_BingdingShopInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_BingdingShopInfo);
            }
            if ((this.OnBingdingShopInfoCompletedDelegate == null)) {
                this.OnBingdingShopInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBingdingShopInfoCompleted);
            }
            // Starts the call and returns at once. The arguments go in as an array in the order
            // Begin_BingdingShopInfo reads them (shopNo, then agentTelphone). The result arrives
            // only through OnBingdingShopInfoCompleted, which InvokeAsync posts to the
            // synchronization context captured at this call.
            base.InvokeAsync(this.Begin_BingdingShopInfoDelegate, new object[] {
                        shopNo,
                        agentTelphone}, this.End_BingdingShopInfoDelegate, this.OnBingdingShopInfoCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RemoveBingdingShop() {
            // Blocks the calling thread until the service replies and returns its bool unchanged;
            // faults come back as exceptions.
            return base.Channel.RemoveBingdingShop();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveBingdingShop(System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The caller must pass the returned IAsyncResult to
            // EndRemoveBingdingShop to get the bool or the fault.
            return base.Channel.BeginRemoveBingdingShop(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRemoveBingdingShop(System.IAsyncResult result) {
            return base.Channel.EndRemoveBingdingShop(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_RemoveBingdingShop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation because RemoveBingdingShopAsync passes no
            // argument array, so it is never read.
            return this.BeginRemoveBingdingShop(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_RemoveBingdingShop(System.IAsyncResult result) {
            // Boxes the bool into a one-element array; RemoveBingdingShopCompletedEventArgs
            // receives that array as Results.
            bool _result = this.EndRemoveBingdingShop(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRemoveBingdingShopCompleted(object state) {
            // No subscriber means the bool from the service is discarded.
            if ((this.removeBingdingShopCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Converts the base args to RemoveBingdingShopCompletedEventArgs, passing Error,
                // Cancelled and UserState through unchanged.
                this.removeBingdingShopCompleted(this, new RemoveBingdingShopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveBingdingShopAsync() {
            // Forwards a null userState; use the other overload to tell overlapping calls apart in
            // the handler.
            this.RemoveBingdingShopAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveBingdingShopAsync(object userState) {
            // Lazy creation and caching, as for the other operations; the three delegates are
            // bound to this client instance.
            if ((this.Begin_RemoveBingdingShopDelegate == null)) {
                this.Begin_RemoveBingdingShopDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_RemoveBingdingShop);
            }
            if ((this.End_RemoveBingdingShopDelegate == null)) {
                this.End_RemoveBingdingShopDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_RemoveBingdingShop);
            }
            if ((this.OnRemoveBingdingShopCompletedDelegate == null)) {
                this.OnRemoveBingdingShopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveBingdingShopCompleted);
            }
            // Passes null instead of an argument array because the operation takes no inputs.
            base.InvokeAsync(this.Begin_RemoveBingdingShopDelegate, null, this.End_RemoveBingdingShopDelegate, this.OnRemoveBingdingShopCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTime() {
            // Returns the service's string as received; no parsing or conversion happens in the
            // proxy.
            return base.Channel.GetTime();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndGetTime with the returned IAsyncResult yields the string.
            return base.Channel.BeginGetTime(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetTime(System.IAsyncResult result) {
            return base.Channel.EndGetTime(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_GetTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The argument array is ignored because GetTime has no parameters.
            return this.BeginGetTime(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_GetTime(System.IAsyncResult result) {
            // The string result, which may be null if the service sends none, is placed at index 0
            // of the results array.
            string _result = this.EndGetTime(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetTimeCompleted(object state) {
            // Raises getTimeCompleted only when someone subscribed; otherwise the string is lost.
            if ((this.getTimeCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getTimeCompleted(this, new GetTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetTimeAsync() {
            // Forwards a null userState to the overload that does the work.
            this.GetTimeAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetTimeAsync(object userState) {
            if ((this.Begin_GetTimeDelegate == null)) {
                this.Begin_GetTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_GetTime);
            }
            if ((this.End_GetTimeDelegate == null)) {
                this.End_GetTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_GetTime);
            }
            if ((this.OnGetTimeCompletedDelegate == null)) {
                this.OnGetTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeCompleted);
            }
            // Null argument array; Begin_GetTime never reads it.
            base.InvokeAsync(this.Begin_GetTimeDelegate, null, this.End_GetTimeDelegate, this.OnGetTimeCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ZenrarenAgentInfo GetShopAgentInfo() {
            // Blocking call that returns the ZenrarenAgentInfo object built from the service's
            // reply.
            return base.Channel.GetShopAgentInfo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetShopAgentInfo(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start that must be paired with EndGetShopAgentInfo.
            return base.Channel.BeginGetShopAgentInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ZenrarenAgentInfo EndGetShopAgentInfo(System.IAsyncResult result) {
            return base.Channel.EndGetShopAgentInfo(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_GetShopAgentInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // No arguments to unpack, so inValues is not used.
            return this.BeginGetShopAgentInfo(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_GetShopAgentInfo(System.IAsyncResult result) {
            // The single ZenrarenAgentInfo result becomes element 0 of the results array.
            ZenrarenAgentInfo _result = this.EndGetShopAgentInfo(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetShopAgentInfoCompleted(object state) {
            if ((this.getShopAgentInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // GetShopAgentInfoCompletedEventArgs receives the whole results array along with
                // error, cancel and user state.
                this.getShopAgentInfoCompleted(this, new GetShopAgentInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetShopAgentInfoAsync() {
            this.GetShopAgentInfoAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetShopAgentInfoAsync(object userState) {
            if ((this.Begin_GetShopAgentInfoDelegate == null)) {
                this.Begin_GetShopAgentInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_GetShopAgentInfo);
            }
            if ((this.End_GetShopAgentInfoDelegate == null)) {
                this.End_GetShopAgentInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_GetShopAgentInfo);
            }
            if ((this.OnGetShopAgentInfoCompletedDelegate == null)) {
                this.OnGetShopAgentInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShopAgentInfoCompleted);
            }
            // Same cached-delegate pattern; no argument array because the operation takes none.
            base.InvokeAsync(this.Begin_GetShopAgentInfoDelegate, null, this.End_GetShopAgentInfoDelegate, this.OnGetShopAgentInfoCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetShopInfo() {
            // The operation returns nothing, so the caller learns only whether it threw.
            base.Channel.GetShopInfo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetShopInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShopInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndGetShopInfo(System.IAsyncResult result) {
            // Completes the void call. It must still be called, because this is where a service
            // fault is thrown.
            base.Channel.EndGetShopInfo(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_GetShopInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetShopInfo(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_GetShopInfo(System.IAsyncResult result) {
            // Called even though there is no value, because it finishes the operation and rethrows
            // any fault so InvokeAsync can record it in Error.
            this.EndGetShopInfo(result);
            // Returns null because a void operation has no results; the completed event therefore
            // carries no Results.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetShopInfoCompleted(object state) {
            if ((this.getShopInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there is no result, so handlers
                // see only Error, Cancelled and UserState.
                this.getShopInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetShopInfoAsync() {
            this.GetShopInfoAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetShopInfoAsync(object userState) {
            if ((this.Begin_GetShopInfoDelegate == null)) {
                this.Begin_GetShopInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_GetShopInfo);
            }
            if ((this.End_GetShopInfoDelegate == null)) {
                this.End_GetShopInfoDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_GetShopInfo);
            }
            if ((this.OnGetShopInfoCompletedDelegate == null)) {
                this.OnGetShopInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShopInfoCompleted);
            }
            // Null argument array; the operation has no parameters.
            base.InvokeAsync(this.Begin_GetShopInfoDelegate, null, this.End_GetShopInfoDelegate, this.OnGetShopInfoCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckShopStatus(string dogId) {
            // Passes dogId straight to the service; this proxy does no null or empty check.
            base.Channel.StartCheckShopStatus(dogId);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartCheckShopStatus(string dogId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndStartCheckShopStatus must be called with the returned
            // IAsyncResult to surface any fault.
            return base.Channel.BeginStartCheckShopStatus(dogId, callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndStartCheckShopStatus(System.IAsyncResult result) {
            base.Channel.EndStartCheckShopStatus(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_StartCheckShopStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the dogId that StartCheckShopStatusAsync put into the one-element
            // array.
            string _dogId = ((string)(inValues[0]));
            return this.BeginStartCheckShopStatus(_dogId, callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_StartCheckShopStatus(System.IAsyncResult result) {
            this.EndStartCheckShopStatus(result);
            // Void operation: the End call runs only to complete the call and raise faults, and
            // null is returned as the results.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnStartCheckShopStatusCompleted(object state) {
            if ((this.startCheckShopStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, since there is no value to report.
                this.startCheckShopStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckShopStatusAsync(string dogId) {
            // Forwards dogId with a null userState.
            this.StartCheckShopStatusAsync(dogId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckShopStatusAsync(string dogId, object userState) {
            if ((this.Begin_StartCheckShopStatusDelegate == null)) {
                this.Begin_StartCheckShopStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_StartCheckShopStatus);
            }
            if ((this.End_StartCheckShopStatusDelegate == null)) {
                this.End_StartCheckShopStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_StartCheckShopStatus);
            }
            if ((this.OnStartCheckShopStatusCompletedDelegate == null)) {
                this.OnStartCheckShopStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartCheckShopStatusCompleted);
            }
            // Wraps dogId in a one-element array that Begin_StartCheckShopStatus reads at index 0.
            base.InvokeAsync(this.Begin_StartCheckShopStatusDelegate, new object[] {
                        dogId}, this.End_StartCheckShopStatusDelegate, this.OnStartCheckShopStatusCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenTable(string ddNo) {
            // Passes ddNo to the service unchanged and returns when the channel call completes or
            // throws.
            base.Channel.OpenTable(ddNo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOpenTable(string ddNo, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start that must be paired with EndOpenTable.
            return base.Channel.BeginOpenTable(ddNo, callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndOpenTable(System.IAsyncResult result) {
            base.Channel.EndOpenTable(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_OpenTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads ddNo back from index 0 of the array built in OpenTableAsync.
            string _ddNo = ((string)(inValues[0]));
            return this.BeginOpenTable(_ddNo, callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_OpenTable(System.IAsyncResult result) {
            this.EndOpenTable(result);
            // Returns null after completing the call; a fault thrown by EndOpenTable becomes the
            // Error of the completed args instead.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOpenTableCompleted(object state) {
            if ((this.openTableCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancel and user state are reported, because OpenTable returns
                // nothing.
                this.openTableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenTableAsync(string ddNo) {
            // Forwards ddNo with a null userState.
            this.OpenTableAsync(ddNo, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenTableAsync(string ddNo, object userState) {
            if ((this.Begin_OpenTableDelegate == null)) {
                this.Begin_OpenTableDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_OpenTable);
            }
            if ((this.End_OpenTableDelegate == null)) {
                this.End_OpenTableDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_OpenTable);
            }
            if ((this.OnOpenTableCompletedDelegate == null)) {
                this.OnOpenTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenTableCompleted);
            }
            // The single argument goes in as a one-element array, matching the index that
            // Begin_OpenTable reads.
            base.InvokeAsync(this.Begin_OpenTableDelegate, new object[] {
                        ddNo}, this.End_OpenTableDelegate, this.OnOpenTableCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Collections.Generic.Dictionary<int, ServerStaffWorkModel[]> GetCurrentUserWork() {
            // Returns the service's dictionary as received: int keys, each mapped to an array of
            // ServerStaffWorkModel. The proxy neither inspects nor copies it.
            return base.Channel.GetCurrentUserWork();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrentUserWork(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndGetCurrentUserWork yields the dictionary.
            return base.Channel.BeginGetCurrentUserWork(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, ServerStaffWorkModel[]> EndGetCurrentUserWork(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentUserWork(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_GetCurrentUserWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // No inputs, so the argument array is ignored.
            return this.BeginGetCurrentUserWork(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_GetCurrentUserWork(System.IAsyncResult result) {
            // The whole dictionary becomes the single element of the results array.
            System.Collections.Generic.Dictionary<int, ServerStaffWorkModel[]> _result = this.EndGetCurrentUserWork(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetCurrentUserWorkCompleted(object state) {
            if ((this.getCurrentUserWorkCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // GetCurrentUserWorkCompletedEventArgs receives that array; handlers should check
                // Error before using the dictionary.
                this.getCurrentUserWorkCompleted(this, new GetCurrentUserWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetCurrentUserWorkAsync() {
            this.GetCurrentUserWorkAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetCurrentUserWorkAsync(object userState) {
            if ((this.Begin_GetCurrentUserWorkDelegate == null)) {
                this.Begin_GetCurrentUserWorkDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_GetCurrentUserWork);
            }
            if ((this.End_GetCurrentUserWorkDelegate == null)) {
                this.End_GetCurrentUserWorkDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_GetCurrentUserWork);
            }
            if ((this.OnGetCurrentUserWorkCompletedDelegate == null)) {
                this.OnGetCurrentUserWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserWorkCompleted);
            }
            // Same lazy delegate setup and InvokeAsync call, with no argument array.
            base.InvokeAsync(this.Begin_GetCurrentUserWorkDelegate, null, this.End_GetCurrentUserWorkDelegate, this.OnGetCurrentUserWorkCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCurrentUserWork() {
            // Void operation with no parameters; only an exception tells the caller it failed.
            base.Channel.StartCurrentUserWork();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartCurrentUserWork(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; call EndStartCurrentUserWork with the returned IAsyncResult to
            // complete it.
            return base.Channel.BeginStartCurrentUserWork(callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndStartCurrentUserWork(System.IAsyncResult result) {
            base.Channel.EndStartCurrentUserWork(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_StartCurrentUserWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is unused because the operation has no parameters.
            return this.BeginStartCurrentUserWork(callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_StartCurrentUserWork(System.IAsyncResult result) {
            this.EndStartCurrentUserWork(result);
            // Completes the call so faults reach Error, then returns null because there are no
            // results.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnStartCurrentUserWorkCompleted(object state) {
            if ((this.startCurrentUserWorkCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised with plain AsyncCompletedEventArgs, so there is nothing to read beyond
                // error, cancel and user state.
                this.startCurrentUserWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCurrentUserWorkAsync() {
            // Forwards a null userState.
            this.StartCurrentUserWorkAsync(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCurrentUserWorkAsync(object userState) {
            if ((this.Begin_StartCurrentUserWorkDelegate == null)) {
                this.Begin_StartCurrentUserWorkDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.Begin_StartCurrentUserWork);
            }
            if ((this.End_StartCurrentUserWorkDelegate == null)) {
                this.End_StartCurrentUserWorkDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.End_StartCurrentUserWork);
            }
            if ((this.OnStartCurrentUserWorkCompletedDelegate == null)) {
                this.OnStartCurrentUserWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartCurrentUserWorkCompleted);
            }
            // Null argument array; completion is posted to OnStartCurrentUserWorkCompleted.
            base.InvokeAsync(this.Begin_StartCurrentUserWorkDelegate, null, this.End_StartCurrentUserWorkDelegate, this.OnStartCurrentUserWorkCompletedDelegate, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ServerStaffWorkModel[] GetServerWordUserSort(int i_server_pk) {
            // Sends i_server_pk unchanged and returns the service's ServerStaffWorkModel array as
            // received.
            return base.Channel.GetServerWordUserSort(i_server_pk);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerWordUserSort(int i_server_pk, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start that must be paired with EndGetServerWordUserSort.
            return base.Channel.BeginGetServerWordUserSort(i_server_pk, callback, asyncState);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerStaffWorkModel[] EndGetServerWordUserSort(System.IAsyncResult result) {
            return base.Channel.EndGetServerWordUserSort(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult Begin_GetServerWordUserSort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0. The caller passed a boxed int, so the cast holds for calls made
            // through the Async overloads.
            int _i_server_pk = ((int)(inValues[0]));
            return this.BeginGetServerWordUserSort(_i_server_pk, callback, asyncState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] End_GetServerWordUserSort(System.IAsyncResult result) {
            // The returned array, or null if the service sends none, becomes element 0 of the
            // results array.
            ServerStaffWorkModel[] _result = this.EndGetServerWordUserSort(result);
            return new object[] {
                    _result};
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetServerWordUserSortCompleted(object state) {
            if ((this.getServerWordUserSortCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // GetServerWordUserSortCompletedEventArgs receives the results array together with
                // error, cancel and user state.
                this.getServerWordUserSortCompleted(this, new GetServerWordUserSortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetServerWordUserSortAsync(int i_server_pk) {
            // Forwards i_server_pk with a null userState to the two-argument overload.
            this.GetServerWordUserSortAsync(i_server_pk, null);
        }
    }
}
