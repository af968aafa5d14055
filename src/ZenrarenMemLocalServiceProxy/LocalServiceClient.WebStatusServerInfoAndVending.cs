/*
 * Exposes three service operations on the WCF client, each in three calling styles: a blocking
 * call, a Begin/End pair, and an event-based Async method. The blocking and Begin/End calls go
 * straight to ClientBase.Channel. The Async methods hand ClientBase.InvokeAsync a begin adapter,
 * an end adapter and a completion callback. InvokeAsync runs the begin adapter with the packed
 * arguments, then the end adapter when the reply arrives, then the completion callback, which
 * raises the operation's Completed event. The adapter delegates are cached in instance fields, so
 * each client builds them once per operation and reuses them on later calls.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        
        /// <summary>
        /// Sends scode to the service and blocks until the operation finishes. Any fault or
        /// communication error raised by the channel surfaces here as an exception, and nothing is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckWebSystemStatus(string scode) {
            base.Channel.StartCheckWebSystemStatus(scode);
        }
        
        /// <summary>
        /// Starts the same operation without blocking: callback runs when it completes, and
        /// asyncState comes back on the returned IAsyncResult. The EditorBrowsable Advanced setting
        /// keeps this Begin/End pair out of default IntelliSense lists, which steers callers toward
        /// the Async method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartCheckWebSystemStatus(string scode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckWebSystemStatus(scode, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginStartCheckWebSystemStatus. It finishes the call
        /// and rethrows any error the operation hit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndStartCheckWebSystemStatus(System.IAsyncResult result) {
            base.Channel.EndStartCheckWebSystemStatus(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: unpacks the argument array built in
        /// StartCheckWebSystemStatusAsync, where scode sits at index 0. The two methods must stay
        /// in step if a parameter is added or reordered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginStartCheckWebSystemStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null scode casts without error and is sent to the service as null.
            string scode = ((string)(inValues[0]));
            return this.BeginStartCheckWebSystemStatus(scode, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: completes the call and returns null because the operation has no result, so
        /// the Results seen by the completion callback are null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndStartCheckWebSystemStatus(System.IAsyncResult result) {
            this.EndStartCheckWebSystemStatus(result);
            return null;
        }
        
        /// <summary>
        /// Runs after InvokeAsync finishes, and state is the InvokeAsyncCompletedEventArgs that
        /// InvokeAsync built. When no handler is attached, the outcome, errors included, is dropped
        /// without being reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnStartCheckWebSystemStatusCompleted(object state) {
            if ((this.startCheckWebSystemStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the outcome as plain AsyncCompletedEventArgs, carrying only the error,
                // the cancel flag and the user state, since there is no result to expose.
                this.startCheckWebSystemStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckWebSystemStatusAsync(string scode) {
            this.StartCheckWebSystemStatusAsync(scode, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartCheckWebSystemStatusAsync(string scode, object userState) {
            // The three delegates are created on first use and kept in fields, so repeated calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginStartCheckWebSystemStatusDelegate == null)) {
                this.onBeginStartCheckWebSystemStatusDelegate = new BeginOperationDelegate(this.OnBeginStartCheckWebSystemStatus);
            }
            if ((this.onEndStartCheckWebSystemStatusDelegate == null)) {
                this.onEndStartCheckWebSystemStatusDelegate = new EndOperationDelegate(this.OnEndStartCheckWebSystemStatus);
            }
            if ((this.onStartCheckWebSystemStatusCompletedDelegate == null)) {
                this.onStartCheckWebSystemStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartCheckWebSystemStatusCompleted);
            }
            // Packs scode into a one-element array that InvokeAsync passes back to
            // OnBeginStartCheckWebSystemStatus as inValues.
            base.InvokeAsync(this.onBeginStartCheckWebSystemStatusDelegate, new object[] {
                        scode}, this.onEndStartCheckWebSystemStatusDelegate, this.onStartCheckWebSystemStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service returns its ServerInfo. Errors from the channel surface as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ServerInfo GetServerDeviceInfo() {
            return base.Channel.GetServerDeviceInfo();
        }
        
        /// <summary>
        /// Non-blocking form. Pair each call with one EndGetServerDeviceInfo on the returned
        /// IAsyncResult to obtain the ServerInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerDeviceInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerDeviceInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetServerDeviceInfo, returning the ServerInfo or
        /// rethrowing the error the operation hit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerInfo EndGetServerDeviceInfo(System.IAsyncResult result) {
            return base.Channel.EndGetServerDeviceInfo(result);
        }
        
        /// <summary>
        /// Ignores inValues because the operation takes no arguments, which is why
        /// GetServerDeviceInfoAsync passes null for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetServerDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetServerDeviceInfo(callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndGetServerDeviceInfo(System.IAsyncResult result) {
            // Places the single ServerInfo at index 0 of the results array. InvokeAsync hands this
            // array on as e.Results, and OnGetServerDeviceInfoCompleted passes it to
            // GetServerDeviceInfoCompletedEventArgs.
            ServerInfo retVal = this.EndGetServerDeviceInfo(result);
            return new object[] {
                    retVal};
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetServerDeviceInfoCompleted(object state) {
            // Unlike the void operations, these event args carry e.Results so handlers can read
            // the returned ServerInfo. With no handler attached, the result is discarded.
            if ((this.getServerDeviceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getServerDeviceInfoCompleted(this, new GetServerDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetServerDeviceInfoAsync() {
            this.GetServerDeviceInfoAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as StartCheckWebSystemStatusAsync; only the adapters
        /// differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetServerDeviceInfoAsync(object userState) {
            if ((this.onBeginGetServerDeviceInfoDelegate == null)) {
                this.onBeginGetServerDeviceInfoDelegate = new BeginOperationDelegate(this.OnBeginGetServerDeviceInfo);
            }
            if ((this.onEndGetServerDeviceInfoDelegate == null)) {
                this.onEndGetServerDeviceInfoDelegate = new EndOperationDelegate(this.OnEndGetServerDeviceInfo);
            }
            if ((this.onGetServerDeviceInfoCompletedDelegate == null)) {
                this.onGetServerDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerDeviceInfoCompleted);
            }
            // Passes a null argument array, which matches OnBeginGetServerDeviceInfo because that
            // adapter never reads it.
            base.InvokeAsync(this.onBeginGetServerDeviceInfoDelegate, null, this.onEndGetServerDeviceInfoDelegate, this.onGetServerDeviceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Calls the operation and blocks until the service replies. There is no return value, and
        /// channel errors surface as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartVendingMachineService() {
            base.Channel.StartVendingMachineService();
        }
        
        /// <summary>
        /// Non-blocking form of the same call. The result must be finished with
        /// EndStartVendingMachineService.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartVendingMachineService(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartVendingMachineService(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BeginStartVendingMachineService and rethrows any error it
        /// hit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndStartVendingMachineService(System.IAsyncResult result) {
            base.Channel.EndStartVendingMachineService(result);
        }
        
        /// <summary>
        /// Ignores inValues, since StartVendingMachineServiceAsync passes null for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginStartVendingMachineService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStartVendingMachineService(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation is void, so the completion callback has no results to
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] OnEndStartVendingMachineService(System.IAsyncResult result) {
            this.EndStartVendingMachineService(result);
            return null;
        }
        
        /// <summary>
        /// Raises the Completed event with only the error, the cancel flag and the user state.
        /// Without a subscriber, the outcome, failure included, goes unreported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnStartVendingMachineServiceCompleted(object state) {
            if ((this.startVendingMachineServiceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.startVendingMachineServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartVendingMachineServiceAsync() {
            this.StartVendingMachineServiceAsync(null);
        }
        
        /// <summary>
        /// Builds the three adapters once per client, then starts the call through InvokeAsync with
        /// no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartVendingMachineServiceAsync(object userState) {
            if ((this.onBeginStartVendingMachineServiceDelegate == null)) {
                this.onBeginStartVendingMachineServiceDelegate = new BeginOperationDelegate(this.OnBeginStartVendingMachineService);
            }
            if ((this.onEndStartVendingMachineServiceDelegate == null)) {
                this.onEndStartVendingMachineServiceDelegate = new EndOperationDelegate(this.OnEndStartVendingMachineService);
            }
            if ((this.onStartVendingMachineServiceCompletedDelegate == null)) {
                this.onStartVendingMachineServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartVendingMachineServiceCompleted);
            }
            base.InvokeAsync(this.onBeginStartVendingMachineServiceDelegate, null, this.onEndStartVendingMachineServiceDelegate, this.onStartVendingMachineServiceCompletedDelegate, userState);
        }
    }
}
