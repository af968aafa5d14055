/*
 * Exposes each ILocalService operation in three calling styles, all of which end at base.Channel.
 * The synchronous method blocks on the channel. The Begin/End pair forwards the APM calls
 * unchanged. The event-based XxxAsync method hands three cached delegates to
 * ClientBase.InvokeAsync, which runs OnBeginXxx with the packed argument array and then runs
 * OnEndXxx when the reply arrives. It then posts OnXxxCompleted through the synchronization
 * context captured at the call, and that method raises the matching completed event. The order in
 * which XxxAsync packs arguments must match the indexes OnBeginXxx reads, and OnEndXxx's output
 * order becomes Results.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        
        /// <summary>
        /// Starts the GetSiteBills call on the channel and returns the IAsyncResult that
        /// EndGetSiteBills needs later. The callback and asyncState pass straight through, and the
        /// attribute only hides the method from default editor listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSiteBills(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteBills(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginGetSiteBills and returns the array of bill states. It
        /// must receive the IAsyncResult that BeginGetSiteBills returned, and any fault recorded
        /// for the call is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SiteBillStateModel[] EndGetSiteBills(System.IAsyncResult result) {
            return base.Channel.EndGetSiteBills(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. inValues is not read because
        /// GetSiteBillsAsync passes null for it, since the operation takes no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginGetSiteBills(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSiteBills(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. InvokeAsync exposes this array as
        /// Results, so the bills travel to the completed event at index 0.
        /// </summary>
        private object[] OnEndGetSiteBills(System.IAsyncResult result) {
            SiteBillStateModel[] retVal = this.EndGetSiteBills(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when GetSiteBillsAsync was called. state is the
        /// InvokeAsyncCompletedEventArgs built by InvokeAsync, so the cast holds. Results, Error,
        /// Cancelled and UserState are copied into the typed args. With no subscriber, nothing is
        /// raised and the outcome, error included, is not reported anywhere.
        /// </summary>
        private void OnGetSiteBillsCompleted(object state) {
            if ((this.GetSiteBillsCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSiteBillsCompleted(this, new GetSiteBillsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which comes back as UserState in the
        /// completed event.
        /// </summary>
        public void GetSiteBillsAsync() {
            this.GetSiteBillsAsync(null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and kept in its field, so later
        /// calls reuse the same instances. userState is handed back unchanged in the completed
        /// event, which lets a caller tell overlapping requests apart.
        /// </summary>
        public void GetSiteBillsAsync(object userState) {
            if ((this.onBeginGetSiteBillsDelegate == null)) {
                this.onBeginGetSiteBillsDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetSiteBills);
            }
            if ((this.onEndGetSiteBillsDelegate == null)) {
                this.onEndGetSiteBillsDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetSiteBills);
            }
            if ((this.onGetSiteBillsCompletedDelegate == null)) {
                this.onGetSiteBillsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteBillsCompleted);
            }
            // Null stands in for inValues because there are no arguments to pack, which matches
            // OnBeginGetSiteBills never reading it.
            base.InvokeAsync(this.onBeginGetSiteBillsDelegate, null, this.onEndGetSiteBillsDelegate, this.onGetSiteBillsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the member model to the LockMember operation and blocks until the channel
        /// returns. There is no return value, so a failure shows only as an exception from the
        /// channel.
        /// </summary>
        public void LockMember(SiteMemberModel siteMemberModel) {
            base.Channel.LockMember(siteMemberModel);
        }
        
        /// <summary>
        /// Begins the LockMember call with the given model; pair it with EndLockMember on the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLockMember(SiteMemberModel siteMemberModel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLockMember(siteMemberModel, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the LockMember call. Because the operation returns void, the only effect the
        /// caller can see is a thrown fault, if there is one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLockMember(System.IAsyncResult result) {
            base.Channel.EndLockMember(result);
        }
        
        /// <summary>
        /// Reads the model back from index 0 of the array built in LockMemberAsync. A null element
        /// passes the cast, but an element of another type throws InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginLockMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SiteMemberModel siteMemberModel = ((SiteMemberModel)(inValues[0]));
            return this.BeginLockMember(siteMemberModel, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of an array because the operation has no outputs, so the completed
        /// event carries no Results.
        /// </summary>
        private object[] OnEndLockMember(System.IAsyncResult result) {
            this.EndLockMember(result);
            return null;
        }
        
        /// <summary>
        /// Raises lockMemberCompleted with a plain AsyncCompletedEventArgs. It exposes Error,
        /// Cancelled and UserState but no result value, since OnEndLockMember produced none.
        /// </summary>
        private void OnLockMemberCompleted(object state) {
            if ((this.lockMemberCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.lockMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void LockMemberAsync(SiteMemberModel siteMemberModel) {
            this.LockMemberAsync(siteMemberModel, null);
        }
        
        /// <summary>
        /// Packs siteMemberModel as the only element of inValues. OnBeginLockMember reads it from
        /// index 0, so the two must change together if the operation gains parameters.
        /// </summary>
        public void LockMemberAsync(SiteMemberModel siteMemberModel, object userState) {
            if ((this.onBeginLockMemberDelegate == null)) {
                this.onBeginLockMemberDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginLockMember);
            }
            if ((this.onEndLockMemberDelegate == null)) {
                this.onEndLockMemberDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndLockMember);
            }
            if ((this.onLockMemberCompletedDelegate == null)) {
                this.onLockMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLockMemberCompleted);
            }
            // InvokeAsync calls the begin adapter with this array, calls the end adapter on
            // completion, and then posts the completion callback.
            base.InvokeAsync(this.onBeginLockMemberDelegate, new object[] {
                        siteMemberModel}, this.onEndLockMemberDelegate, this.onLockMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards siteMac to UnlockMember exactly as given. The client does no format or null
        /// check before the channel serializes it.
        /// </summary>
        public void UnlockMember(string siteMac) {
            base.Channel.UnlockMember(siteMac);
        }
        
        /// <summary>
        /// Begins UnlockMember, passing the string, callback and state directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnlockMember(string siteMac, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnlockMember(siteMac, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the UnlockMember call. It returns nothing and rethrows any fault recorded for the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUnlockMember(System.IAsyncResult result) {
            base.Channel.EndUnlockMember(result);
        }
        
        /// <summary>
        /// Reads siteMac back from index 0. The string cast accepts null, so a null value reaches
        /// the service unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginUnlockMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteMac = ((string)(inValues[0]));
            return this.BeginUnlockMember(siteMac, callback, asyncState);
        }
        
        /// <summary>
        /// There are no outputs to report, so null is returned and OnUnlockMemberCompleted builds
        /// args without Results.
        /// </summary>
        private object[] OnEndUnlockMember(System.IAsyncResult result) {
            this.EndUnlockMember(result);
            return null;
        }
        
        /// <summary>
        /// Forwards the outcome to unlockMemberCompleted subscribers, if any, on the posted
        /// context. Error holds any fault thrown by EndUnlockMember.
        /// </summary>
        private void OnUnlockMemberCompleted(object state) {
            if ((this.unlockMemberCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.unlockMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends a null userState.
        /// </summary>
        public void UnlockMemberAsync(string siteMac) {
            this.UnlockMemberAsync(siteMac, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the other async methods. siteMac is the only
        /// packed argument, at index 0.
        /// </summary>
        public void UnlockMemberAsync(string siteMac, object userState) {
            if ((this.onBeginUnlockMemberDelegate == null)) {
                this.onBeginUnlockMemberDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginUnlockMember);
            }
            if ((this.onEndUnlockMemberDelegate == null)) {
                this.onEndUnlockMemberDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndUnlockMember);
            }
            if ((this.onUnlockMemberCompletedDelegate == null)) {
                this.onUnlockMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnlockMemberCompleted);
            }
            base.InvokeAsync(this.onBeginUnlockMemberDelegate, new object[] {
                        siteMac}, this.onEndUnlockMemberDelegate, this.onUnlockMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns whatever SiteMemberModel the service sends back for memNo. The client neither
        /// inspects nor replaces the reply.
        /// </summary>
        public SiteMemberModel GetSiteMemberStatus(string memNo) {
            return base.Channel.GetSiteMemberStatus(memNo);
        }
        
        /// <summary>
        /// Begins GetSiteMemberStatus for memNo; the reply is collected with
        /// EndGetSiteMemberStatus.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSiteMemberStatus(string memNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteMemberStatus(memNo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the model from the reply. The IAsyncResult must be the one returned by
        /// BeginGetSiteMemberStatus.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SiteMemberModel EndGetSiteMemberStatus(System.IAsyncResult result) {
            return base.Channel.EndGetSiteMemberStatus(result);
        }
        
        /// <summary>
        /// memNo comes back from index 0 of the array packed in GetSiteMemberStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSiteMemberStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string memNo = ((string)(inValues[0]));
            return this.BeginGetSiteMemberStatus(memNo, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned model at index 0 of the output array, which InvokeAsync exposes as
        /// Results.
        /// </summary>
        private object[] OnEndGetSiteMemberStatus(System.IAsyncResult result) {
            SiteMemberModel retVal = this.EndGetSiteMemberStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetSiteMemberStatusCompletedEventArgs from Results, so subscribers get the typed
        /// reply along with Error, Cancelled and UserState.
        /// </summary>
        private void OnGetSiteMemberStatusCompleted(object state) {
            if ((this.getSiteMemberStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getSiteMemberStatusCompleted(this, new GetSiteMemberStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetSiteMemberStatusAsync(string memNo) {
            this.GetSiteMemberStatusAsync(memNo, null);
        }
        
        /// <summary>
        /// Creates and caches the begin, end and completion delegates on first use, then packs
        /// memNo alone into inValues.
        /// </summary>
        public void GetSiteMemberStatusAsync(string memNo, object userState) {
            if ((this.onBeginGetSiteMemberStatusDelegate == null)) {
                this.onBeginGetSiteMemberStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetSiteMemberStatus);
            }
            if ((this.onEndGetSiteMemberStatusDelegate == null)) {
                this.onEndGetSiteMemberStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetSiteMemberStatus);
            }
            if ((this.onGetSiteMemberStatusCompletedDelegate == null)) {
                this.onGetSiteMemberStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteMemberStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetSiteMemberStatusDelegate, new object[] {
                        memNo}, this.onEndGetSiteMemberStatusDelegate, this.onGetSiteMemberStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the DateTime deserialized from the reply. The client does not adjust it for the
        /// local clock or for transit delay.
        /// </summary>
        public System.DateTime GetServerDateTime() {
            return base.Channel.GetServerDateTime();
        }
        
        /// <summary>
        /// Begins GetServerDateTime, which takes no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerDateTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerDateTime(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the server's DateTime for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndGetServerDateTime(System.IAsyncResult result) {
            return base.Channel.EndGetServerDateTime(result);
        }
        
        /// <summary>
        /// inValues is unused because GetServerDateTimeAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginGetServerDateTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetServerDateTime(callback, asyncState);
        }
        
        /// <summary>
        /// DateTime is a value type, so putting it in the object array boxes it. Readers of
        /// Results[0] unbox it back to DateTime.
        /// </summary>
        private object[] OnEndGetServerDateTime(System.IAsyncResult result) {
            System.DateTime retVal = this.EndGetServerDateTime(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps Results in GetServerDateTimeCompletedEventArgs for subscribers of
        /// getServerDateTimeCompleted.
        /// </summary>
        private void OnGetServerDateTimeCompleted(object state) {
            if ((this.getServerDateTimeCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getServerDateTimeCompleted(this, new GetServerDateTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetServerDateTimeAsync() {
            this.GetServerDateTimeAsync(null);
        }
        
        /// <summary>
        /// Passes null inValues to InvokeAsync because there are no arguments to carry.
        /// </summary>
        public void GetServerDateTimeAsync(object userState) {
            if ((this.onBeginGetServerDateTimeDelegate == null)) {
                this.onBeginGetServerDateTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetServerDateTime);
            }
            if ((this.onEndGetServerDateTimeDelegate == null)) {
                this.onEndGetServerDateTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetServerDateTime);
            }
            if ((this.onGetServerDateTimeCompletedDelegate == null)) {
                this.onGetServerDateTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerDateTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetServerDateTimeDelegate, null, this.onEndGetServerDateTimeDelegate, this.onGetServerDateTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards InitAccessGate with no arguments and no result; the call blocks until the
        /// channel returns.
        /// </summary>
        public void InitAccessGate() {
            base.Channel.InitAccessGate();
        }
        
        /// <summary>
        /// Begins InitAccessGate; the callback and state reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInitAccessGate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitAccessGate(callback, asyncState);
        }
        
        /// <summary>
        /// Completes InitAccessGate; a fault from the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndInitAccessGate(System.IAsyncResult result) {
            base.Channel.EndInitAccessGate(result);
        }
        
        /// <summary>
        /// inValues is null here, because InitAccessGateAsync passes null, and it is never read.
        /// </summary>
        private System.IAsyncResult OnBeginInitAccessGate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInitAccessGate(callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndInitAccessGate(System.IAsyncResult result) {
            this.EndInitAccessGate(result);
            return null;
        }
        
        /// <summary>
        /// Raises initAccessGateCompleted with base AsyncCompletedEventArgs, since there is no
        /// result to carry.
        /// </summary>
        private void OnInitAccessGateCompleted(object state) {
            if ((this.initAccessGateCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.initAccessGateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void InitAccessGateAsync() {
            this.InitAccessGateAsync(null);
        }
        
        /// <summary>
        /// Creates the three InitAccessGate delegates once each and reuses them on every later
        /// call.
        /// </summary>
        public void InitAccessGateAsync(object userState) {
            if ((this.onBeginInitAccessGateDelegate == null)) {
                this.onBeginInitAccessGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginInitAccessGate);
            }
            if ((this.onEndInitAccessGateDelegate == null)) {
                this.onEndInitAccessGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndInitAccessGate);
            }
            if ((this.onInitAccessGateCompletedDelegate == null)) {
                this.onInitAccessGateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInitAccessGateCompleted);
            }
            base.InvokeAsync(this.onBeginInitAccessGateDelegate, null, this.onEndInitAccessGateDelegate, this.onInitAccessGateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// errorMsg is sent with the request and overwritten with the text the reply carries. The
        /// caller reads it after the call returns, and any value placed in it beforehand is what
        /// the service receives.
        /// </summary>
        public void OpenAccessGate(string deviceNo, string gateNo, ref string errorMsg) {
            base.Channel.OpenAccessGate(deviceNo, gateNo, ref errorMsg);
        }
        
        /// <summary>
        /// In the Begin form, errorMsg goes by ref but the reply has not arrived yet. The service's
        /// message is delivered through EndOpenAccessGate instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOpenAccessGate(string deviceNo, string gateNo, ref string errorMsg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenAccessGate(deviceNo, gateNo, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// Writes the reply's errorMsg into the caller's variable and completes the call. errorMsg
        /// comes before the IAsyncResult to match the channel's End signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndOpenAccessGate(ref string errorMsg, System.IAsyncResult result) {
            base.Channel.EndOpenAccessGate(ref errorMsg, result);
        }
        
        /// <summary>
        /// Rebuilds deviceNo, gateNo and errorMsg from indexes 0, 1 and 2. The local errorMsg copy
        /// is dropped when this method returns, so the service's message reaches the caller only
        /// through OnEndOpenAccessGate.
        /// </summary>
        private System.IAsyncResult OnBeginOpenAccessGate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceNo = ((string)(inValues[0]));
            string gateNo = ((string)(inValues[1]));
            string errorMsg = ((string)(inValues[2]));
            return this.BeginOpenAccessGate(deviceNo, gateNo, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// Starts errorMsg at default(string), which is null, because a ref argument must be
        /// assigned first. EndOpenAccessGate then fills it, and the filled text becomes Results[0].
        /// </summary>
        private object[] OnEndOpenAccessGate(System.IAsyncResult result) {
            string errorMsg = this.GetDefaultValueForInitialization<string>();
            this.EndOpenAccessGate(ref errorMsg, result);
            return new object[] {
                    errorMsg};
        }
        
        /// <summary>
        /// OpenAccessGateCompletedEventArgs receives Results, so the reply's errorMsg travels to
        /// subscribers. The operation has no other output.
        /// </summary>
        private void OnOpenAccessGateCompleted(object state) {
            if ((this.openAccessGateCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.openAccessGateCompleted(this, new OpenAccessGateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The async forms take errorMsg by value because there is no caller variable to write back
        /// into. The reply's text arrives in the completed event instead.
        /// </summary>
        public void OpenAccessGateAsync(string deviceNo, string gateNo, string errorMsg) {
            this.OpenAccessGateAsync(deviceNo, gateNo, errorMsg, null);
        }
        
        /// <summary>
        /// Packs deviceNo, gateNo and errorMsg at indexes 0, 1 and 2, which is the order
        /// OnBeginOpenAccessGate reads.
        /// </summary>
        public void OpenAccessGateAsync(string deviceNo, string gateNo, string errorMsg, object userState) {
            if ((this.onBeginOpenAccessGateDelegate == null)) {
                this.onBeginOpenAccessGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginOpenAccessGate);
            }
            if ((this.onEndOpenAccessGateDelegate == null)) {
                this.onEndOpenAccessGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndOpenAccessGate);
            }
            if ((this.onOpenAccessGateCompletedDelegate == null)) {
                this.onOpenAccessGateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenAccessGateCompleted);
            }
            base.InvokeAsync(this.onBeginOpenAccessGateDelegate, new object[] {
                        deviceNo,
                        gateNo,
                        errorMsg}, this.onEndOpenAccessGateDelegate, this.onOpenAccessGateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same shape as OpenAccessGate plus an int operateType before errorMsg. The values
        /// operateType accepts are defined by the service, and errorMsg returns by ref from the
        /// reply.
        /// </summary>
        public void ManualOperateGate(string deviceNo, string gateNo, int operateType, ref string errorMsg) {
            base.Channel.ManualOperateGate(deviceNo, gateNo, operateType, ref errorMsg);
        }
        
        /// <summary>
        /// Begins ManualOperateGate. As with the other ref forms, the message from the service
        /// comes from the End call, not from this one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginManualOperateGate(string deviceNo, string gateNo, int operateType, ref string errorMsg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginManualOperateGate(deviceNo, gateNo, operateType, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// Writes the reply's errorMsg into the caller's variable and completes the call begun by
        /// BeginManualOperateGate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndManualOperateGate(ref string errorMsg, System.IAsyncResult result) {
            base.Channel.EndManualOperateGate(ref errorMsg, result);
        }
        
        /// <summary>
        /// The array holds deviceNo at 0, gateNo at 1, operateType at 2 and errorMsg at 3.
        /// operateType was boxed when packed, so the (int) unbox succeeds only because an int sits
        /// at index 2; any other boxed type throws.
        /// </summary>
        private System.IAsyncResult OnBeginManualOperateGate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceNo = ((string)(inValues[0]));
            string gateNo = ((string)(inValues[1]));
            int operateType = ((int)(inValues[2]));
            string errorMsg = ((string)(inValues[3]));
            return this.BeginManualOperateGate(deviceNo, gateNo, operateType, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns void, so Results holds only errorMsg at index 0, after
        /// EndManualOperateGate fills it from the reply.
        /// </summary>
        private object[] OnEndManualOperateGate(System.IAsyncResult result) {
            string errorMsg = this.GetDefaultValueForInitialization<string>();
            this.EndManualOperateGate(ref errorMsg, result);
            return new object[] {
                    errorMsg};
        }
        
        /// <summary>
        /// Passes Results to ManualOperateGateCompletedEventArgs so subscribers receive the reply's
        /// errorMsg together with Error, Cancelled and UserState.
        /// </summary>
        private void OnManualOperateGateCompleted(object state) {
            if ((this.manualOperateGateCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.manualOperateGateCompleted(this, new ManualOperateGateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void ManualOperateGateAsync(string deviceNo, string gateNo, int operateType, string errorMsg) {
            this.ManualOperateGateAsync(deviceNo, gateNo, operateType, errorMsg, null);
        }
        
        /// <summary>
        /// Packing order must match OnBeginManualOperateGate. For example, the arguments ("D1",
        /// "G1", 2, null) produce {"D1", "G1", 2, null}, and the begin adapter unboxes 2 back from
        /// index 2.
        /// </summary>
        public void ManualOperateGateAsync(string deviceNo, string gateNo, int operateType, string errorMsg, object userState) {
            if ((this.onBeginManualOperateGateDelegate == null)) {
                this.onBeginManualOperateGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginManualOperateGate);
            }
            if ((this.onEndManualOperateGateDelegate == null)) {
                this.onEndManualOperateGateDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndManualOperateGate);
            }
            if ((this.onManualOperateGateCompletedDelegate == null)) {
                this.onManualOperateGateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManualOperateGateCompleted);
            }
            base.InvokeAsync(this.onBeginManualOperateGateDelegate, new object[] {
                        deviceNo,
                        gateNo,
                        operateType,
                        errorMsg}, this.onEndManualOperateGateDelegate, this.onManualOperateGateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the string the service produces for card and also sets errorMsg by ref from the
        /// same reply, so one call yields two outputs.
        /// </summary>
        public string MakeAccessGateQrData(string card, ref string errorMsg) {
            return base.Channel.MakeAccessGateQrData(card, ref errorMsg);
        }
        
        /// <summary>
        /// Begins MakeAccessGateQrData. The string result and the message both come back through
        /// EndMakeAccessGateQrData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeAccessGateQrData(string card, ref string errorMsg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeAccessGateQrData(card, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result and writes errorMsg. Like every End method here, it needs the
        /// IAsyncResult from the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndMakeAccessGateQrData(ref string errorMsg, System.IAsyncResult result) {
            return base.Channel.EndMakeAccessGateQrData(ref errorMsg, result);
        }
        
        /// <summary>
        /// card is read from index 0 and errorMsg from index 1. The local errorMsg copy is dropped
        /// once Begin returns.
        /// </summary>
        private System.IAsyncResult OnBeginMakeAccessGateQrData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string card = ((string)(inValues[0]));
            string errorMsg = ((string)(inValues[1]));
            return this.BeginMakeAccessGateQrData(card, ref errorMsg, callback, asyncState);
        }
        
        /// <summary>
        /// The output array lists errorMsg first and the return value second, so Results[0] is the
        /// message and Results[1] is the string. For example, a reply returning "abc" with a null
        /// message gives {null, "abc"}, and anything reading Results by position depends on this
        /// order.
        /// </summary>
        private object[] OnEndMakeAccessGateQrData(System.IAsyncResult result) {
            string errorMsg = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndMakeAccessGateQrData(ref errorMsg, result);
            return new object[] {
                    errorMsg,
                    retVal};
        }
        
        /// <summary>
        /// Builds MakeAccessGateQrDataCompletedEventArgs from that two-element Results array for
        /// makeAccessGateQrDataCompleted subscribers.
        /// </summary>
        private void OnMakeAccessGateQrDataCompleted(object state) {
            if ((this.makeAccessGateQrDataCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.makeAccessGateQrDataCompleted(this, new MakeAccessGateQrDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void MakeAccessGateQrDataAsync(string card, string errorMsg) {
            this.MakeAccessGateQrDataAsync(card, errorMsg, null);
        }
        
        /// <summary>
        /// Packs card and errorMsg at indexes 0 and 1. Both are strings, so a swapped order would
        /// pass every cast unnoticed.
        /// </summary>
        public void MakeAccessGateQrDataAsync(string card, string errorMsg, object userState) {
            if ((this.onBeginMakeAccessGateQrDataDelegate == null)) {
                this.onBeginMakeAccessGateQrDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginMakeAccessGateQrData);
            }
            if ((this.onEndMakeAccessGateQrDataDelegate == null)) {
                this.onEndMakeAccessGateQrDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndMakeAccessGateQrData);
            }
            if ((this.onMakeAccessGateQrDataCompletedDelegate == null)) {
                this.onMakeAccessGateQrDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeAccessGateQrDataCompleted);
            }
            base.InvokeAsync(this.onBeginMakeAccessGateQrDataDelegate, new object[] {
                        card,
                        errorMsg}, this.onEndMakeAccessGateQrDataDelegate, this.onMakeAccessGateQrDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards deviceNo, switchNo and isOpenLight to OperateLightsDevice and blocks until the
        /// channel returns. Nothing is returned.
        /// </summary>
        public void OperateLightsDevice(string deviceNo, string switchNo, bool isOpenLight) {
            base.Channel.OperateLightsDevice(deviceNo, switchNo, isOpenLight);
        }
        
        /// <summary>
        /// Cached begin adapter for OperateLightsDeviceAsync. Like every delegate field declared
        /// here, it stays null until the first async call creates it.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginOperateLightsDeviceDelegate;
        
        /// <summary>
        /// Cached end adapter for OperateLightsDeviceAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndOperateLightsDeviceDelegate;
        
        /// <summary>
        /// Cached completion callback for OperateLightsDeviceAsync, posted by InvokeAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback onOperateLightsDeviceCompletedDelegate;
        
        /// <summary>
        /// Begin adapter cache for SetBussinessTimeAsync; its end and completion partners follow.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginSetBussinessTimeDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndSetBussinessTimeDelegate;
        
        private System.Threading.SendOrPostCallback onSetBussinessTimeCompletedDelegate;
        
        /// <summary>
        /// Begin adapter cache for InitAudoDeviceAsync; its end and completion partners follow.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginInitAudoDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndInitAudoDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onInitAudoDeviceCompletedDelegate;
        
        /// <summary>
        /// Begin adapter cache for SendAudioDeviceDataAsync; its end and completion partners
        /// follow.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginSendAudioDeviceDataDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndSendAudioDeviceDataDelegate;
        
        private System.Threading.SendOrPostCallback onSendAudioDeviceDataCompletedDelegate;
        
        /// <summary>
        /// Begin adapter cache for SetDataUpdateStatusAsync; its end and completion partners
        /// follow.
        /// </summary>
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginSetDataUpdateStatusDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndSetDataUpdateStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSetDataUpdateStatusCompletedDelegate;
        
        /// <summary>
        /// Begins OperateLightsDevice with the three arguments and passes the callback and state
        /// through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOperateLightsDevice(string deviceNo, string switchNo, bool isOpenLight, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOperateLightsDevice(deviceNo, switchNo, isOpenLight, callback, asyncState);
        }
        
        /// <summary>
        /// Completes OperateLightsDevice and rethrows any fault recorded for the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndOperateLightsDevice(System.IAsyncResult result) {
            base.Channel.EndOperateLightsDevice(result);
        }
        
        /// <summary>
        /// isOpenLight was boxed as a bool at index 2 by OperateLightsDeviceAsync, so the (bool)
        /// unbox matches. Indexes 0 and 1 hold the two strings.
        /// </summary>
        private System.IAsyncResult OnBeginOperateLightsDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deviceNo = ((string)(inValues[0]));
            string switchNo = ((string)(inValues[1]));
            bool isOpenLight = ((bool)(inValues[2]));
            return this.BeginOperateLightsDevice(deviceNo, switchNo, isOpenLight, callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndOperateLightsDevice(System.IAsyncResult result) {
            this.EndOperateLightsDevice(result);
            return null;
        }
        
        /// <summary>
        /// Raises operateLightsDeviceCompleted with base AsyncCompletedEventArgs, since there is no
        /// result to carry.
        /// </summary>
        private void OnOperateLightsDeviceCompleted(object state) {
            if ((this.operateLightsDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.operateLightsDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void OperateLightsDeviceAsync(string deviceNo, string switchNo, bool isOpenLight) {
            this.OperateLightsDeviceAsync(deviceNo, switchNo, isOpenLight, null);
        }
        
        /// <summary>
        /// Packs deviceNo, switchNo and isOpenLight in the order the begin adapter reads them.
        /// </summary>
        public void OperateLightsDeviceAsync(string deviceNo, string switchNo, bool isOpenLight, object userState) {
            if ((this.onBeginOperateLightsDeviceDelegate == null)) {
                this.onBeginOperateLightsDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginOperateLightsDevice);
            }
            if ((this.onEndOperateLightsDeviceDelegate == null)) {
                this.onEndOperateLightsDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndOperateLightsDevice);
            }
            if ((this.onOperateLightsDeviceCompletedDelegate == null)) {
                this.onOperateLightsDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOperateLightsDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginOperateLightsDeviceDelegate, new object[] {
                        deviceNo,
                        switchNo,
                        isOpenLight}, this.onEndOperateLightsDeviceDelegate, this.onOperateLightsDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards startTime and endTime as strings. The client does no parsing and no ordering
        /// check, so their format is whatever the service accepts.
        /// </summary>
        public void SetBussinessTime(string startTime, string endTime) {
            base.Channel.SetBussinessTime(startTime, endTime);
        }
        
        /// <summary>
        /// Begins SetBussinessTime with both strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetBussinessTime(string startTime, string endTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetBussinessTime(startTime, endTime, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetBussinessTime; it has no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetBussinessTime(System.IAsyncResult result) {
            base.Channel.EndSetBussinessTime(result);
        }
        
        /// <summary>
        /// startTime is read from index 0 and endTime from index 1. Both are strings, so swapping
        /// the packing order in SetBussinessTimeAsync would swap them without any cast failing.
        /// </summary>
        private System.IAsyncResult OnBeginSetBussinessTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string startTime = ((string)(inValues[0]));
            string endTime = ((string)(inValues[1]));
            return this.BeginSetBussinessTime(startTime, endTime, callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndSetBussinessTime(System.IAsyncResult result) {
            this.EndSetBussinessTime(result);
            return null;
        }
        
        /// <summary>
        /// Raises setBussinessTimeCompleted with only Error, Cancelled and UserState.
        /// </summary>
        private void OnSetBussinessTimeCompleted(object state) {
            if ((this.setBussinessTimeCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.setBussinessTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void SetBussinessTimeAsync(string startTime, string endTime) {
            this.SetBussinessTimeAsync(startTime, endTime, null);
        }
        
        /// <summary>
        /// Lazily creates the three cached delegates, then packs startTime before endTime.
        /// </summary>
        public void SetBussinessTimeAsync(string startTime, string endTime, object userState) {
            if ((this.onBeginSetBussinessTimeDelegate == null)) {
                this.onBeginSetBussinessTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginSetBussinessTime);
            }
            if ((this.onEndSetBussinessTimeDelegate == null)) {
                this.onEndSetBussinessTimeDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndSetBussinessTime);
            }
            if ((this.onSetBussinessTimeCompletedDelegate == null)) {
                this.onSetBussinessTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetBussinessTimeCompleted);
            }
            base.InvokeAsync(this.onBeginSetBussinessTimeDelegate, new object[] {
                        startTime,
                        endTime}, this.onEndSetBussinessTimeDelegate, this.onSetBussinessTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole goods array and returns the service's map from int key to decimal. The
        /// client does not check which keys come back.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, decimal> GetGoodsInventory(int[] goods) {
            return base.Channel.GetGoodsInventory(goods);
        }
        
        /// <summary>
        /// Begins GetGoodsInventory with the array reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGoodsInventory(int[] goods, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGoodsInventory(goods, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the dictionary from the reply of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<int, decimal> EndGetGoodsInventory(System.IAsyncResult result) {
            return base.Channel.EndGetGoodsInventory(result);
        }
        
        /// <summary>
        /// The array reference is stored in inValues and cast back here without copying. The int[]
        /// cast needs index 0 to hold an int[] or null.
        /// </summary>
        private System.IAsyncResult OnBeginGetGoodsInventory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] goods = ((int[])(inValues[0]));
            return this.BeginGetGoodsInventory(goods, callback, asyncState);
        }
        
        /// <summary>
        /// Places the dictionary at index 0 of the output array, which InvokeAsync exposes as
        /// Results.
        /// </summary>
        private object[] OnEndGetGoodsInventory(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, decimal> retVal = this.EndGetGoodsInventory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps Results in GetGoodsInventoryCompletedEventArgs for subscribers of
        /// getGoodsInventoryCompleted.
        /// </summary>
        private void OnGetGoodsInventoryCompleted(object state) {
            if ((this.getGoodsInventoryCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getGoodsInventoryCompleted(this, new GetGoodsInventoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetGoodsInventoryAsync(int[] goods) {
            this.GetGoodsInventoryAsync(goods, null);
        }
        
        /// <summary>
        /// Packs goods as the only element of inValues.
        /// </summary>
        public void GetGoodsInventoryAsync(int[] goods, object userState) {
            if ((this.onBeginGetGoodsInventoryDelegate == null)) {
                this.onBeginGetGoodsInventoryDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetGoodsInventory);
            }
            if ((this.onEndGetGoodsInventoryDelegate == null)) {
                this.onEndGetGoodsInventoryDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetGoodsInventory);
            }
            if ((this.onGetGoodsInventoryCompletedDelegate == null)) {
                this.onGetGoodsInventoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGoodsInventoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetGoodsInventoryDelegate, new object[] {
                        goods}, this.onEndGetGoodsInventoryDelegate, this.onGetGoodsInventoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards InitAudoDevice with no arguments and no result; the call blocks until the
        /// channel returns.
        /// </summary>
        public void InitAudoDevice() {
            base.Channel.InitAudoDevice();
        }
        
        /// <summary>
        /// Begins InitAudoDevice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInitAudoDevice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitAudoDevice(callback, asyncState);
        }
        
        /// <summary>
        /// Completes InitAudoDevice; a fault from the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndInitAudoDevice(System.IAsyncResult result) {
            base.Channel.EndInitAudoDevice(result);
        }
        
        /// <summary>
        /// inValues is null here and is not read, because InitAudoDeviceAsync packs nothing.
        /// </summary>
        private System.IAsyncResult OnBeginInitAudoDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInitAudoDevice(callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndInitAudoDevice(System.IAsyncResult result) {
            this.EndInitAudoDevice(result);
            return null;
        }
        
        /// <summary>
        /// Raises initAudoDeviceCompleted without Results.
        /// </summary>
        private void OnInitAudoDeviceCompleted(object state) {
            if ((this.initAudoDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.initAudoDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void InitAudoDeviceAsync() {
            this.InitAudoDeviceAsync(null);
        }
        
        /// <summary>
        /// Passes null inValues because the operation takes no arguments.
        /// </summary>
        public void InitAudoDeviceAsync(object userState) {
            if ((this.onBeginInitAudoDeviceDelegate == null)) {
                this.onBeginInitAudoDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginInitAudoDevice);
            }
            if ((this.onEndInitAudoDeviceDelegate == null)) {
                this.onEndInitAudoDeviceDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndInitAudoDevice);
            }
            if ((this.onInitAudoDeviceCompletedDelegate == null)) {
                this.onInitAudoDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInitAudoDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginInitAudoDeviceDelegate, null, this.onEndInitAudoDeviceDelegate, this.onInitAudoDeviceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the AudioDeviceTask to the service, where the channel serializes it. The
        /// parameter keeps the name audioDeviceModel.
        /// </summary>
        public void SendAudioDeviceData(AudioDeviceTask audioDeviceModel) {
            base.Channel.SendAudioDeviceData(audioDeviceModel);
        }
        
        /// <summary>
        /// Begins SendAudioDeviceData with the task object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendAudioDeviceData(AudioDeviceTask audioDeviceModel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendAudioDeviceData(audioDeviceModel, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SendAudioDeviceData; it has no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendAudioDeviceData(System.IAsyncResult result) {
            base.Channel.EndSendAudioDeviceData(result);
        }
        
        /// <summary>
        /// Reads the task back from index 0; a null element passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSendAudioDeviceData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AudioDeviceTask audioDeviceModel = ((AudioDeviceTask)(inValues[0]));
            return this.BeginSendAudioDeviceData(audioDeviceModel, callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndSendAudioDeviceData(System.IAsyncResult result) {
            this.EndSendAudioDeviceData(result);
            return null;
        }
        
        /// <summary>
        /// Raises sendAudioDeviceDataCompleted with only Error, Cancelled and UserState.
        /// </summary>
        private void OnSendAudioDeviceDataCompleted(object state) {
            if ((this.sendAudioDeviceDataCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.sendAudioDeviceDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void SendAudioDeviceDataAsync(AudioDeviceTask audioDeviceModel) {
            this.SendAudioDeviceDataAsync(audioDeviceModel, null);
        }
        
        /// <summary>
        /// Packs the task as the only element of inValues.
        /// </summary>
        public void SendAudioDeviceDataAsync(AudioDeviceTask audioDeviceModel, object userState) {
            if ((this.onBeginSendAudioDeviceDataDelegate == null)) {
                this.onBeginSendAudioDeviceDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginSendAudioDeviceData);
            }
            if ((this.onEndSendAudioDeviceDataDelegate == null)) {
                this.onEndSendAudioDeviceDataDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndSendAudioDeviceData);
            }
            if ((this.onSendAudioDeviceDataCompletedDelegate == null)) {
                this.onSendAudioDeviceDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendAudioDeviceDataCompleted);
            }
            base.InvokeAsync(this.onBeginSendAudioDeviceDataDelegate, new object[] {
                        audioDeviceModel}, this.onEndSendAudioDeviceDataDelegate, this.onSendAudioDeviceDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the bool the service reports for one AudioDevice.
        /// </summary>
        public bool GetAudioDeviceOnLineState(AudioDevice audioDevice) {
            return base.Channel.GetAudioDeviceOnLineState(audioDevice);
        }
        
        /// <summary>
        /// Begins GetAudioDeviceOnLineState for one device.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAudioDeviceOnLineState(AudioDevice audioDevice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioDeviceOnLineState(audioDevice, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the reply of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetAudioDeviceOnLineState(System.IAsyncResult result) {
            return base.Channel.EndGetAudioDeviceOnLineState(result);
        }
        
        /// <summary>
        /// Reads the device back from index 0 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAudioDeviceOnLineState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AudioDevice audioDevice = ((AudioDevice)(inValues[0]));
            return this.BeginGetAudioDeviceOnLineState(audioDevice, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into Results[0] and unboxed by whoever reads it there.
        /// </summary>
        private object[] OnEndGetAudioDeviceOnLineState(System.IAsyncResult result) {
            bool retVal = this.EndGetAudioDeviceOnLineState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps Results in GetAudioDeviceOnLineStateCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetAudioDeviceOnLineStateCompleted(object state) {
            if ((this.getAudioDeviceOnLineStateCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getAudioDeviceOnLineStateCompleted(this, new GetAudioDeviceOnLineStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetAudioDeviceOnLineStateAsync(AudioDevice audioDevice) {
            this.GetAudioDeviceOnLineStateAsync(audioDevice, null);
        }
        
        /// <summary>
        /// Packs audioDevice alone into inValues.
        /// </summary>
        public void GetAudioDeviceOnLineStateAsync(AudioDevice audioDevice, object userState) {
            if ((this.onBeginGetAudioDeviceOnLineStateDelegate == null)) {
                this.onBeginGetAudioDeviceOnLineStateDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetAudioDeviceOnLineState);
            }
            if ((this.onEndGetAudioDeviceOnLineStateDelegate == null)) {
                this.onEndGetAudioDeviceOnLineStateDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetAudioDeviceOnLineState);
            }
            if ((this.onGetAudioDeviceOnLineStateCompletedDelegate == null)) {
                this.onGetAudioDeviceOnLineStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAudioDeviceOnLineStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetAudioDeviceOnLineStateDelegate, new object[] {
                        audioDevice}, this.onEndGetAudioDeviceOnLineStateDelegate, this.onGetAudioDeviceOnLineStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes an array of devices and returns a map from string key to bool. The service decides
        /// what the key holds.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> GetAllAudoDeviceState(AudioDevice[] audioDevices) {
            return base.Channel.GetAllAudoDeviceState(audioDevices);
        }
        
        /// <summary>
        /// Begins GetAllAudoDeviceState with the device array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllAudoDeviceState(AudioDevice[] audioDevices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAudoDeviceState(audioDevices, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the dictionary from the reply of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, bool> EndGetAllAudoDeviceState(System.IAsyncResult result) {
            return base.Channel.EndGetAllAudoDeviceState(result);
        }
        
        /// <summary>
        /// The device array comes back from index 0 as the same reference that was packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllAudoDeviceState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AudioDevice[] audioDevices = ((AudioDevice[])(inValues[0]));
            return this.BeginGetAllAudoDeviceState(audioDevices, callback, asyncState);
        }
        
        /// <summary>
        /// Places the dictionary at index 0 of Results.
        /// </summary>
        private object[] OnEndGetAllAudoDeviceState(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, bool> retVal = this.EndGetAllAudoDeviceState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps Results in GetAllAudoDeviceStateCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetAllAudoDeviceStateCompleted(object state) {
            if ((this.getAllAudoDeviceStateCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllAudoDeviceStateCompleted(this, new GetAllAudoDeviceStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetAllAudoDeviceStateAsync(AudioDevice[] audioDevices) {
            this.GetAllAudoDeviceStateAsync(audioDevices, null);
        }
        
        /// <summary>
        /// Packs the device array as the only element of inValues.
        /// </summary>
        public void GetAllAudoDeviceStateAsync(AudioDevice[] audioDevices, object userState) {
            if ((this.onBeginGetAllAudoDeviceStateDelegate == null)) {
                this.onBeginGetAllAudoDeviceStateDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetAllAudoDeviceState);
            }
            if ((this.onEndGetAllAudoDeviceStateDelegate == null)) {
                this.onEndGetAllAudoDeviceStateDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetAllAudoDeviceState);
            }
            if ((this.onGetAllAudoDeviceStateCompletedDelegate == null)) {
                this.onGetAllAudoDeviceStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllAudoDeviceStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllAudoDeviceStateDelegate, new object[] {
                        audioDevices}, this.onEndGetAllAudoDeviceStateDelegate, this.onGetAllAudoDeviceStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the string array the service reports for localMac and type.
        /// </summary>
        public string[] GetDataUpdateStatus(string localMac, string type) {
            return base.Channel.GetDataUpdateStatus(localMac, type);
        }
        
        /// <summary>
        /// Begins GetDataUpdateStatus with both strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDataUpdateStatus(string localMac, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataUpdateStatus(localMac, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string array from the reply of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetDataUpdateStatus(System.IAsyncResult result) {
            return base.Channel.EndGetDataUpdateStatus(result);
        }
        
        /// <summary>
        /// localMac is read from index 0 and type from index 1. Both are strings, so their order in
        /// the packed array cannot be checked by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataUpdateStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string localMac = ((string)(inValues[0]));
            string type = ((string)(inValues[1]));
            return this.BeginGetDataUpdateStatus(localMac, type, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string array at index 0 of Results.
        /// </summary>
        private object[] OnEndGetDataUpdateStatus(System.IAsyncResult result) {
            string[] retVal = this.EndGetDataUpdateStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps Results in GetDataUpdateStatusCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetDataUpdateStatusCompleted(object state) {
            if ((this.getDataUpdateStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.getDataUpdateStatusCompleted(this, new GetDataUpdateStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void GetDataUpdateStatusAsync(string localMac, string type) {
            this.GetDataUpdateStatusAsync(localMac, type, null);
        }
        
        /// <summary>
        /// Packs localMac before type, the order OnBeginGetDataUpdateStatus reads.
        /// </summary>
        public void GetDataUpdateStatusAsync(string localMac, string type, object userState) {
            if ((this.onBeginGetDataUpdateStatusDelegate == null)) {
                this.onBeginGetDataUpdateStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetDataUpdateStatus);
            }
            if ((this.onEndGetDataUpdateStatusDelegate == null)) {
                this.onEndGetDataUpdateStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetDataUpdateStatus);
            }
            if ((this.onGetDataUpdateStatusCompletedDelegate == null)) {
                this.onGetDataUpdateStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataUpdateStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataUpdateStatusDelegate, new object[] {
                        localMac,
                        type}, this.onEndGetDataUpdateStatusDelegate, this.onGetDataUpdateStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards localMac, signaling and type to SetDataUpdateStatus. Nothing is returned, so
        /// failure shows only as an exception.
        /// </summary>
        public void SetDataUpdateStatus(string localMac, string signaling, string type) {
            base.Channel.SetDataUpdateStatus(localMac, signaling, type);
        }
        
        /// <summary>
        /// Begins SetDataUpdateStatus with the three strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDataUpdateStatus(string localMac, string signaling, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDataUpdateStatus(localMac, signaling, type, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetDataUpdateStatus and rethrows any fault recorded for the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetDataUpdateStatus(System.IAsyncResult result) {
            base.Channel.EndSetDataUpdateStatus(result);
        }
        
        /// <summary>
        /// Indexes 0 to 2 hold localMac, signaling and type, all strings. A swapped packing order
        /// would pass every cast and send the values in the wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginSetDataUpdateStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string localMac = ((string)(inValues[0]));
            string signaling = ((string)(inValues[1]));
            string type = ((string)(inValues[2]));
            return this.BeginSetDataUpdateStatus(localMac, signaling, type, callback, asyncState);
        }
        
        /// <summary>
        /// No outputs, so null becomes Results.
        /// </summary>
        private object[] OnEndSetDataUpdateStatus(System.IAsyncResult result) {
            this.EndSetDataUpdateStatus(result);
            return null;
        }
        
        /// <summary>
        /// Raises setDataUpdateStatusCompleted with only Error, Cancelled and UserState.
        /// </summary>
        private void OnSetDataUpdateStatusCompleted(object state) {
            if ((this.setDataUpdateStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILocalService>.InvokeAsyncCompletedEventArgs)(state));
                this.setDataUpdateStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void SetDataUpdateStatusAsync(string localMac, string signaling, string type) {
            this.SetDataUpdateStatusAsync(localMac, signaling, type, null);
        }
        
        /// <summary>
        /// Lazily creates the cached delegates, then packs the three strings in the order the begin
        /// adapter expects.
        /// </summary>
        public void SetDataUpdateStatusAsync(string localMac, string signaling, string type, object userState) {
            if ((this.onBeginSetDataUpdateStatusDelegate == null)) {
                this.onBeginSetDataUpdateStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginSetDataUpdateStatus);
            }
            if ((this.onEndSetDataUpdateStatusDelegate == null)) {
                this.onEndSetDataUpdateStatusDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndSetDataUpdateStatus);
            }
            if ((this.onSetDataUpdateStatusCompletedDelegate == null)) {
                this.onSetDataUpdateStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDataUpdateStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSetDataUpdateStatusDelegate, new object[] {
                        localMac,
                        signaling,
                        type}, this.onEndSetDataUpdateStatusDelegate, this.onSetDataUpdateStatusCompletedDelegate, userState);
        }
    }
}
