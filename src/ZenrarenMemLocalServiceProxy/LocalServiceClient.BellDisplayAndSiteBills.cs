/*
 * Forwards calls from local code to a remote service contract through a WCF client channel. The
 * calls cover device message pushes, bell device data, a server version string, byte transfer from
 * a position, and site bill state. Most operations come in three forms: a blocking call, a
 * Begin/End pair on the channel, and an event-based Async overload. On the Async path, InvokeAsync
 * hands an object[] of arguments to an OnBegin adapter, and an OnEnd adapter packs results into an
 * object[] that a completion handler turns into event args. The delegates for that path are built
 * on first use and kept in fields for reuse.
 */
#pragma warning disable 1591

namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>, QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService {
        /// <summary>
        /// Starts DownWelcom without blocking. Each of the three delegate fields is created only
        /// while it is still null, so the first call builds them and later calls on this client
        /// reuse the same instances. The device numbers become the single element of the argument
        /// array that InvokeAsync later gives to the begin delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownWelcomAsync(string[] deviceNos, object userState) {
            // The begin delegate is what InvokeAsync calls with the argument array to start the
            // channel operation.
            if ((this.DownWelcomOperationDelegate == null)) {
                this.DownWelcomOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginDownWelcom);
            }
            // The end delegate is called by InvokeAsync once the channel operation finishes, and
            // returns the results as an object[].
            if ((this.EndDownWelcomOperationDelegate == null)) {
                this.EndDownWelcomOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndDownWelcom);
            }
            // InvokeAsync posts this completion callback with an InvokeAsyncCompletedEventArgs
            // that carries results, error, cancel flag and userState, on the synchronization
            // context captured when InvokeAsync was called.
            if ((this.onDownWelcomCompletedDelegate == null)) {
                this.onDownWelcomCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownWelcomCompleted);
            }
            // userState is carried through unchanged to the completion, so callers running several
            // DownWelcom requests at once can tell the completions apart.
            base.InvokeAsync(this.DownWelcomOperationDelegate, new object[] {
                        deviceNos}, this.EndDownWelcomOperationDelegate, this.onDownWelcomCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies. Any channel or service fault surfaces here as an
        /// exception, not through DownRecommendCompleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownRecommend(string[] deviceNos) {
            // No local checks are made, so a null or empty deviceNos array goes to the channel as
            // it is.
            base.Channel.DownRecommend(deviceNos);
        }

        /// <summary>
        /// Starts the channel call and returns at once; callback runs when the call finishes. The
        /// returned IAsyncResult must later be passed to EndDownRecommend to finish the call.
        /// EditorBrowsable Advanced hides this pair from default code completion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownRecommend(string[] deviceNos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownRecommend(deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginDownRecommend. It waits if that call is still running and
        /// rethrows any fault it produced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDownRecommend(System.IAsyncResult result) {
            base.Channel.EndDownRecommend(result);
        }
        
        /// <summary>
        /// Adapts InvokeAsync's untyped argument array to the typed Begin method. The argument is
        /// read from index 0 because DownRecommendAsync puts it there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginDownRecommend(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects a string[] or null at index 0; any other type there throws
            // InvalidCastException.
            string[] deviceNos = ((string[])(inValues[0]));
            return this.BeginDownRecommend(deviceNos, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no return value and no out parameters. For that
        /// reason the completion handler builds plain AsyncCompletedEventArgs without results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndDownRecommend(System.IAsyncResult result) {
            // End must still be called: it completes the channel call and throws any fault, which
            // InvokeAsync then reports as the event's Error.
            this.EndDownRecommend(result);
            return null;
        }

        /// <summary>
        /// Raises DownRecommendCompleted on the captured context. If nothing is subscribed, the
        /// outcome is dropped without notice, including any Error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDownRecommendCompletedAsync(object state) {
            if ((this.DownRecommendCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts to this
                // callback, so the cast matches the object it receives.
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is not forwarded, since OnEndDownRecommend returns null.
                this.DownRecommendCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownRecommendAsync(string[] deviceNos) {
            this.DownRecommendAsync(deviceNos, null);
        }
        
        /// <summary>
        /// Uses the same lazy setup as the other Async methods, so every DownRecommendAsync call on
        /// this client shares one begin delegate, one end delegate and one completion callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownRecommendAsync(string[] deviceNos, object userState) {
            // Binds to OnBeginDownRecommend, which reads its argument from index 0.
            if ((this.DownRecommendOperationDelegate == null)) {
                this.DownRecommendOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginDownRecommend);
            }
            // Binds to OnEndDownRecommend, which finishes the call and returns no results.
            if ((this.EndDownRecommendOperationDelegate == null)) {
                this.EndDownRecommendOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndDownRecommend);
            }
            // Binds to OnDownRecommendCompletedAsync, which raises the event.
            if ((this.onDownRecommendCompletedDelegate == null)) {
                this.onDownRecommendCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownRecommendCompletedAsync);
            }
            // Wraps deviceNos in a one-element array. Its position must match the index 0 read in
            // OnBeginDownRecommend.
            base.InvokeAsync(this.DownRecommendOperationDelegate, new object[] {
                        deviceNos}, this.EndDownRecommendOperationDelegate, this.onDownRecommendCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies to the request for one device and content string, and
        /// returns the bool exactly as the channel returns it. Faults are thrown to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SendText(string deviceNo, string content) {
            return base.Channel.SendText(deviceNo, content);
        }
        
        /// <summary>
        /// Passes both strings, the callback and asyncState straight to the channel. The bool
        /// result is available only from EndSendText with this IAsyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendText(string deviceNo, string content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendText(deviceNo, content, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call to end and returns its bool, or rethrows its fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendText(System.IAsyncResult result) {
            return base.Channel.EndSendText(result);
        }
        
        /// <summary>
        /// Reads deviceNo from index 0 and content from index 1. SendTextAsync builds the array in
        /// that order, so swapping either side would pass each string as the other argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginSendText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceNo = ((string)(inValues[0]));
            string content = ((string)(inValues[1]));
            return this.BeginSendText(deviceNo, content, callback, asyncState);
        }
        
        /// <summary>
        /// Places the bool in a one-element array, which reaches SendTextCompletedEventArgs as
        /// e.Results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndSendText(System.IAsyncResult result) {
            bool retVal = this.EndSendText(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SendTextCompleted when a handler is attached. If End threw, e.Error is set and no
        /// result from OnEndSendText exists, so handlers should check Error before using the
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSendTextCompletedAsync(object state) {
            if ((this.SendTextCompleted != null)) {
                // The cast matches the args object that InvokeAsync posts to this callback.
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendTextCompleted(this, new SendTextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState. Use the three-argument form to tell overlapping calls
        /// apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendTextAsync(string deviceNo, string content) {
            this.SendTextAsync(deviceNo, content, null);
        }
        
        /// <summary>
        /// Creates and caches the SendText delegates on first use, then starts the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendTextAsync(string deviceNo, string content, object userState) {
            if ((this.SendTextOperationDelegate == null)) {
                this.SendTextOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginSendText);
            }
            if ((this.EndSendTextOperationDelegate == null)) {
                this.EndSendTextOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndSendText);
            }
            if ((this.onSendTextCompletedDelegate == null)) {
                this.onSendTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendTextCompletedAsync);
            }
            // Arguments are placed in the order deviceNo, content, the same order OnBeginSendText
            // reads them back.
            base.InvokeAsync(this.SendTextOperationDelegate, new object[] {
                        deviceNo,
                        content}, this.EndSendTextOperationDelegate, this.onSendTextCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as SendText: two strings go to the channel, the bool comes back unchanged,
        /// and faults are thrown to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SendSound(string deviceNo, string content) {
            return base.Channel.SendSound(deviceNo, content);
        }
        
        /// <summary>
        /// The result comes only from EndSendSound, called with the IAsyncResult returned here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSound(string deviceNo, string content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSound(deviceNo, content, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if it is still running, then returns the bool or rethrows the fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendSound(System.IAsyncResult result) {
            return base.Channel.EndSendSound(result);
        }
        
        /// <summary>
        /// Unpacks in the order SendSoundAsync packs: deviceNo at index 0, content at index 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginSendSound(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceNo = ((string)(inValues[0]));
            string content = ((string)(inValues[1]));
            return this.BeginSendSound(deviceNo, content, callback, asyncState);
        }
        
        /// <summary>
        /// Places the bool in a one-element array that becomes e.Results for
        /// SendSoundCompletedEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndSendSound(System.IAsyncResult result) {
            bool retVal = this.EndSendSound(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SendSoundCompleted only when a handler is attached; otherwise the result and any
        /// error are discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSendSoundCompletedAsync(object state) {
            if ((this.SendSoundCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSoundCompleted(this, new SendSoundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendSoundAsync(string deviceNo, string content) {
            this.SendSoundAsync(deviceNo, content, null);
        }
        
        /// <summary>
        /// Caches the SendSound delegates on first use so repeated calls reuse them. userState is
        /// passed through to the event args untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendSoundAsync(string deviceNo, string content, object userState) {
            if ((this.SendSoundOperationDelegate == null)) {
                this.SendSoundOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginSendSound);
            }
            if ((this.EndSendSoundOperationDelegate == null)) {
                this.EndSendSoundOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndSendSound);
            }
            if ((this.onSendSoundCompletedDelegate == null)) {
                this.onSendSoundCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSoundCompletedAsync);
            }
            // The argument array holds deviceNo at index 0 and content at index 1, matching
            // OnBeginSendSound.
            base.InvokeAsync(this.SendSoundOperationDelegate, new object[] {
                        deviceNo,
                        content}, this.EndSendSoundOperationDelegate, this.onSendSoundCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and blocks until the service returns its BellDrviceDataRetrunModel or
        /// a fault is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public QuaviNex.ZenrarenMemLocalServiceProxy.BellDrviceDataRetrunModel GetBellDrviceDataDownloadRes() {
            return base.Channel.GetBellDrviceDataDownloadRes();
        }
        
        /// <summary>
        /// The Begin method has no parameters of its own; only callback and asyncState are
        /// forwarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBellDrviceDataDownloadRes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBellDrviceDataDownloadRes(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the model from a call started by BeginGetBellDrviceDataDownloadRes, or rethrows
        /// the fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public QuaviNex.ZenrarenMemLocalServiceProxy.BellDrviceDataRetrunModel EndGetBellDrviceDataDownloadRes(System.IAsyncResult result) {
            return base.Channel.EndGetBellDrviceDataDownloadRes(result);
        }
        
        /// <summary>
        /// inValues is ignored here, which is why GetBellDrviceDataDownloadResAsync can give
        /// InvokeAsync null instead of an argument array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetBellDrviceDataDownloadRes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetBellDrviceDataDownloadRes(callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned model at index 0 of the results array passed on to
        /// GetBellDrviceDataDownloadResCompletedEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndGetBellDrviceDataDownloadRes(System.IAsyncResult result) {
            QuaviNex.ZenrarenMemLocalServiceProxy.BellDrviceDataRetrunModel retVal = this.EndGetBellDrviceDataDownloadRes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the completion event with the results array. Nothing happens when no handler is
        /// attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetBellDrviceDataDownloadResCompletedAsync(object state) {
            if ((this.GetBellDrviceDataDownloadResCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBellDrviceDataDownloadResCompleted(this, new GetBellDrviceDataDownloadResCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetBellDrviceDataDownloadResAsync() {
            this.GetBellDrviceDataDownloadResAsync(null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use, then starts the call with a null
        /// argument array, since the operation takes none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetBellDrviceDataDownloadResAsync(object userState) {
            if ((this.GetBellDrviceDataDownloadResOperationDelegate == null)) {
                this.GetBellDrviceDataDownloadResOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginGetBellDrviceDataDownloadRes);
            }
            if ((this.EndGetBellDrviceDataDownloadResOperationDelegate == null)) {
                this.EndGetBellDrviceDataDownloadResOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndGetBellDrviceDataDownloadRes);
            }
            if ((this.onGetBellDrviceDataDownloadResCompletedDelegate == null)) {
                this.onGetBellDrviceDataDownloadResCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBellDrviceDataDownloadResCompletedAsync);
            }
            base.InvokeAsync(this.GetBellDrviceDataDownloadResOperationDelegate, null, this.EndGetBellDrviceDataDownloadResOperationDelegate, this.onGetBellDrviceDataDownloadResCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. It still blocks until the channel call returns
        /// and rethrows any fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateBellDeviceList() {
            base.Channel.UpdateBellDeviceList();
        }
        
        /// <summary>
        /// Returns at once. EndUpdateBellDeviceList must be called with this IAsyncResult to finish
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateBellDeviceList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateBellDeviceList(callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call to finish and surfaces its fault, if any.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateBellDeviceList(System.IAsyncResult result) {
            base.Channel.EndUpdateBellDeviceList(result);
        }
        
        /// <summary>
        /// Ignores inValues, which matches the null array that UpdateBellDeviceListAsync passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginUpdateBellDeviceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginUpdateBellDeviceList(callback, asyncState);
        }
        
        /// <summary>
        /// Calls End to finish the call and surface faults, then returns null because success or
        /// Error is all there is to report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndUpdateBellDeviceList(System.IAsyncResult result) {
            this.EndUpdateBellDeviceList(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the operation yields no results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUpdateBellDeviceListCompletedAsync(object state) {
            if ((this.UpdateBellDeviceListCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBellDeviceListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateBellDeviceListAsync() {
            this.UpdateBellDeviceListAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with no argument array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateBellDeviceListAsync(object userState) {
            if ((this.UpdateBellDeviceListOperationDelegate == null)) {
                this.UpdateBellDeviceListOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginUpdateBellDeviceList);
            }
            if ((this.EndUpdateBellDeviceListOperationDelegate == null)) {
                this.EndUpdateBellDeviceListOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndUpdateBellDeviceList);
            }
            if ((this.onUpdateBellDeviceListCompletedDelegate == null)) {
                this.onUpdateBellDeviceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBellDeviceListCompletedAsync);
            }
            base.InvokeAsync(this.UpdateBellDeviceListOperationDelegate, null, this.EndUpdateBellDeviceListOperationDelegate, this.onUpdateBellDeviceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies and returns its version string as received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSvrClientVersion() {
            return base.Channel.GetSvrClientVersion();
        }
        
        /// <summary>
        /// Starts the version request. The string is read with EndGetSvrClientVersion on the
        /// returned IAsyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSvrClientVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSvrClientVersion(callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSvrClientVersion(System.IAsyncResult result) {
            return base.Channel.EndGetSvrClientVersion(result);
        }
        
        /// <summary>
        /// inValues is unused; GetSvrClientVersionAsync passes null for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetSvrClientVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSvrClientVersion(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array for GetSvrClientVersionCompletedEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndGetSvrClientVersion(System.IAsyncResult result) {
            string retVal = this.EndGetSvrClientVersion(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into
        /// GetSvrClientVersionCompletedEventArgs when a handler is attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetSvrClientVersionCompletedAsync(object state) {
            if ((this.GetSvrClientVersionCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSvrClientVersionCompleted(this, new GetSvrClientVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetSvrClientVersionAsync() {
            this.GetSvrClientVersionAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use. Because the operation takes no arguments, InvokeAsync
        /// gets null for inValues.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetSvrClientVersionAsync(object userState) {
            if ((this.GetSvrClientVersionOperationDelegate == null)) {
                this.GetSvrClientVersionOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginGetSvrClientVersion);
            }
            if ((this.EndGetSvrClientVersionOperationDelegate == null)) {
                this.EndGetSvrClientVersionOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndGetSvrClientVersion);
            }
            if ((this.onGetSvrClientVersionCompletedDelegate == null)) {
                this.onGetSvrClientVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSvrClientVersionCompletedAsync);
            }
            base.InvokeAsync(this.GetSvrClientVersionOperationDelegate, null, this.EndGetSvrClientVersionOperationDelegate, this.onGetSvrClientVersionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests bytes for the given position. It returns the byte array and fills length from
        /// the service's out value. What position and length measure is set by the service; this
        /// method only passes them through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] TransferFileByte(out long length, long position) {
            return base.Channel.TransferFileByte(out length, position);
        }
        
        /// <summary>
        /// The Begin side takes only position, because length is an out parameter that comes back
        /// from EndTransferFileByte instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransferFileByte(long position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferFileByte(position, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers both outputs of the call, length through the out parameter and the bytes as the
        /// return value, or rethrows the fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndTransferFileByte(out long length, System.IAsyncResult result) {
            return base.Channel.EndTransferFileByte(out length, result);
        }
        
        /// <summary>
        /// Reads position from index 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginTransferFileByte(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact type. TransferFileByteAsync boxes a long here; a boxed
            // int at this index would throw InvalidCastException.
            long position = ((long)(inValues[0]));
            return this.BeginTransferFileByte(position, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndTransferFileByte(System.IAsyncResult result) {
            // GetDefaultValueForInitialization<long>() yields default(long), which is 0. The End
            // call then overwrites it with the service's value.
            long length = this.GetDefaultValueForInitialization<long>();
            byte[] retVal = this.EndTransferFileByte(out length, result);
            // The results array holds length at index 0 and the bytes at index 1. Anything that
            // reads e.Results depends on this order.
            return new object[] {
                    length,
                    retVal};
        }

        /// <summary>
        /// Raises TransferFileByteCompleted with the two-element results array when a handler is
        /// attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTransferFileByteCompletedAsync(object state) {
            if ((this.TransferFileByteCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferFileByteCompleted(this, new TransferFileByteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so completions of overlapping requests cannot be told apart by
        /// userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TransferFileByteAsync(long position) {
            this.TransferFileByteAsync(position, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and boxes position as the single argument that
        /// OnBeginTransferFileByte unboxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TransferFileByteAsync(long position, object userState) {
            if ((this.TransferFileByteOperationDelegate == null)) {
                this.TransferFileByteOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginTransferFileByte);
            }
            if ((this.EndTransferFileByteOperationDelegate == null)) {
                this.EndTransferFileByteOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndTransferFileByte);
            }
            if ((this.onTransferFileByteCompletedDelegate == null)) {
                this.onTransferFileByteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferFileByteCompletedAsync);
            }
            base.InvokeAsync(this.TransferFileByteOperationDelegate, new object[] {
                        position}, this.EndTransferFileByteOperationDelegate, this.onTransferFileByteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a SiteBillStateModel and returns the EBillStatus the service answers with. It
        /// blocks until that reply arrives and throws on faults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public QuaviNex.ZenrarenMemLocalServiceProxy.EBillStatus NoticeSiteOperate(QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel siteBillState) {
            return base.Channel.NoticeSiteOperate(siteBillState);
        }
        
        /// <summary>
        /// The EBillStatus result is read with EndNoticeSiteOperate on the returned IAsyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNoticeSiteOperate(QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel siteBillState, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNoticeSiteOperate(siteBillState, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if it is still running, then returns the status or rethrows the
        /// fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public QuaviNex.ZenrarenMemLocalServiceProxy.EBillStatus EndNoticeSiteOperate(System.IAsyncResult result) {
            return base.Channel.EndNoticeSiteOperate(result);
        }
        
        /// <summary>
        /// Casts index 0 back to SiteBillStateModel, where NoticeSiteOperateAsync stores the model.
        /// A null model passes through as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginNoticeSiteOperate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel siteBillState = ((QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel)(inValues[0]));
            return this.BeginNoticeSiteOperate(siteBillState, callback, asyncState);
        }
        
        /// <summary>
        /// Places the status in the one-element results array for
        /// NoticeSiteOperateCompletedEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndNoticeSiteOperate(System.IAsyncResult result) {
            QuaviNex.ZenrarenMemLocalServiceProxy.EBillStatus retVal = this.EndNoticeSiteOperate(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises NoticeSiteOperateCompleted only when subscribed; otherwise the status and any
        /// Error are discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnNoticeSiteOperateCompletedAsync(object state) {
            if ((this.NoticeSiteOperateCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.NoticeSiteOperateCompleted(this, new NoticeSiteOperateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void NoticeSiteOperateAsync(QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel siteBillState) {
            this.NoticeSiteOperateAsync(siteBillState, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, then starts the call with
        /// the model as its only argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void NoticeSiteOperateAsync(QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel siteBillState, object userState) {
            if ((this.NoticeSiteOperateOperationDelegate == null)) {
                this.NoticeSiteOperateOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginNoticeSiteOperate);
            }
            if ((this.EndNoticeSiteOperateOperationDelegate == null)) {
                this.EndNoticeSiteOperateOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndNoticeSiteOperate);
            }
            if ((this.onNoticeSiteOperateCompletedDelegate == null)) {
                this.onNoticeSiteOperateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNoticeSiteOperateCompletedAsync);
            }
            base.InvokeAsync(this.NoticeSiteOperateOperationDelegate, new object[] {
                        siteBillState}, this.EndNoticeSiteOperateOperationDelegate, this.onNoticeSiteOperateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends mac to the service and gets no result back, so the caller sees only success or a
        /// thrown fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteSiteBill(string mac) {
            base.Channel.DeleteSiteBill(mac);
        }
        
        /// <summary>
        /// Returns at once. Completion must be collected with EndDeleteSiteBill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSiteBill(string mac, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSiteBill(mac, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call to finish and rethrows any fault.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteSiteBill(System.IAsyncResult result) {
            base.Channel.EndDeleteSiteBill(result);
        }
        
        /// <summary>
        /// Reads mac from index 0, where DeleteSiteBillAsync places it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginDeleteSiteBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mac = ((string)(inValues[0]));
            return this.BeginDeleteSiteBill(mac, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call so faults surface, then returns null because there are no results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndDeleteSiteBill(System.IAsyncResult result) {
            this.EndDeleteSiteBill(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, since DeleteSiteBill returns nothing. Without a
        /// handler, errors go unseen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeleteSiteBillCompletedAsync(object state) {
            if ((this.DeleteSiteBillCompleted != null)) {
                System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSiteBillCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteSiteBillAsync(string mac) {
            this.DeleteSiteBillAsync(mac, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use; mac is the only argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteSiteBillAsync(string mac, object userState) {
            if ((this.DeleteSiteBillOperationDelegate == null)) {
                this.DeleteSiteBillOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate(this.OnBeginDeleteSiteBill);
            }
            if ((this.EndDeleteSiteBillOperationDelegate == null)) {
                this.EndDeleteSiteBillOperationDelegate = new System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate(this.OnEndDeleteSiteBill);
            }
            if ((this.onDeleteSiteBillCompletedDelegate == null)) {
                this.onDeleteSiteBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSiteBillCompletedAsync);
            }
            base.InvokeAsync(this.DeleteSiteBillOperationDelegate, new object[] {
                        mac}, this.EndDeleteSiteBillOperationDelegate, this.onDeleteSiteBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies and returns the SiteBillStateModel array exactly as the
        /// channel returns it, with no filtering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public QuaviNex.ZenrarenMemLocalServiceProxy.SiteBillStateModel[] GetSiteBills() {
            return base.Channel.GetSiteBills();
        }
    }
}

#pragma warning restore 1591
