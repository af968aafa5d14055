namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        
        public event System.EventHandler<GetServerDeviceInfoCompletedEventArgs> GetServerDeviceInfoCompleted {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<GetServerDeviceInfoCompletedEventArgs> current = getServerDeviceInfoCompleted;
                System.EventHandler<GetServerDeviceInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetServerDeviceInfoCompletedEventArgs> combined = ((System.EventHandler<GetServerDeviceInfoCompletedEventArgs>)(object)(System.Delegate.Combine(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref getServerDeviceInfoCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<GetServerDeviceInfoCompletedEventArgs> current = getServerDeviceInfoCompleted;
                System.EventHandler<GetServerDeviceInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetServerDeviceInfoCompletedEventArgs> combined = ((System.EventHandler<GetServerDeviceInfoCompletedEventArgs>)(object)(System.Delegate.Remove(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref getServerDeviceInfoCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StartCheckWebSystemStatusCompleted {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = startCheckWebSystemStatusCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Combine(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref startCheckWebSystemStatusCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = startCheckWebSystemStatusCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Remove(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref startCheckWebSystemStatusCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetDataUpdateStatusCompleted {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = setDataUpdateStatusCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Combine(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref setDataUpdateStatusCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = setDataUpdateStatusCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Remove(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref setDataUpdateStatusCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StartVendingMachineServiceCompleted {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = startVendingMachineServiceCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Combine(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref startVendingMachineServiceCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> current = startVendingMachineServiceCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(object)(System.Delegate.Remove(((System.Delegate)(previous)), ((System.Delegate)(value)))));
                    current = System.Threading.Interlocked.CompareExchange(ref startVendingMachineServiceCompleted, combined, previous);
                } 
                while ((object)(current) != (object)(previous));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseData GetLicense(ClientStation station) {
            return base.Channel.GetLicense(station);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicense(ClientStation station, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicense(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LicenseData EndGetLicense(System.IAsyncResult result) {
            return base.Channel.EndGetLicense(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ClientStation station = ((ClientStation)(inValues[0]));
            return this.BeginGetLicense(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndGetLicense(System.IAsyncResult result) {
            LicenseData retVal = this.EndGetLicense(result);
            return new object[] {
                    retVal};
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGetLicenseCompleted(object state) {
            if ((this.GetLicenseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLicenseCompleted(this, new GetLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetLicenseAsync(ClientStation station) {
            this.GetLicenseAsync(station, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetLicenseAsync(ClientStation station, object userState) {
            if ((this.onBeginGetLicenseDelegate == null)) {
                this.onBeginGetLicenseDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetLicense);
            }
            if ((this.onEndGetLicenseDelegate == null)) {
                this.onEndGetLicenseDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetLicense);
            }
            if ((this.onGetLicenseCompletedDelegate == null)) {
                this.onGetLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicenseCompleted);
            }
            this.InvokeAsync(this.onBeginGetLicenseDelegate, new object[] {
                        station}, this.onEndGetLicenseDelegate, this.onGetLicenseCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearAllStation() {
            base.Channel.ClearAllStation();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClearAllStation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAllStation(callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndClearAllStation(System.IAsyncResult result) {
            base.Channel.EndClearAllStation(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginClearAllStation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginClearAllStation(callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndClearAllStation(System.IAsyncResult result) {
            this.EndClearAllStation(result);
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnClearAllStationCompleted(object state) {
            if ((this.ClearAllStationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ClearAllStationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearAllStationAsync() {
            this.ClearAllStationAsync(null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearAllStationAsync(object userState) {
            if ((this.onBeginClearAllStationDelegate == null)) {
                this.onBeginClearAllStationDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginClearAllStation);
            }
            if ((this.onEndClearAllStationDelegate == null)) {
                this.onEndClearAllStationDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndClearAllStation);
            }
            if ((this.onClearAllStationCompletedDelegate == null)) {
                this.onClearAllStationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearAllStationCompleted);
            }
            this.InvokeAsync(this.onBeginClearAllStationDelegate, null, this.onEndClearAllStationDelegate, this.onClearAllStationCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseData LoginServer(ClientStation station) {
            return base.Channel.LoginServer(station);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoginServer(ClientStation station, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginServer(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LicenseData EndLoginServer(System.IAsyncResult result) {
            return base.Channel.EndLoginServer(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginLoginServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ClientStation station = ((ClientStation)(inValues[0]));
            return this.BeginLoginServer(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndLoginServer(System.IAsyncResult result) {
            LicenseData retVal = this.EndLoginServer(result);
            return new object[] {
                    retVal};
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoginServerCompleted(object state) {
            if ((this.loginServerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.loginServerCompleted(this, new LoginServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoginServerAsync(ClientStation station) {
            this.LoginServerAsync(station, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoginServerAsync(ClientStation station, object userState) {
            if ((this.onBeginLoginServerDelegate == null)) {
                this.onBeginLoginServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginLoginServer);
            }
            if ((this.onEndLoginServerDelegate == null)) {
                this.onEndLoginServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndLoginServer);
            }
            if ((this.onLoginServerCompletedDelegate == null)) {
                this.onLoginServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginServerCompleted);
            }
            this.InvokeAsync(this.onBeginLoginServerDelegate, new object[] {
                        station}, this.onEndLoginServerDelegate, this.onLoginServerCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogoutServer(ClientStation station) {
            base.Channel.LogoutServer(station);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogoutServer(ClientStation station, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogoutServer(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogoutServer(System.IAsyncResult result) {
            base.Channel.EndLogoutServer(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginLogoutServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ClientStation station = ((ClientStation)(inValues[0]));
            return this.BeginLogoutServer(station, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndLogoutServer(System.IAsyncResult result) {
            this.EndLogoutServer(result);
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLogoutServerCompleted(object state) {
            if ((this.logoutServerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.logoutServerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogoutServerAsync(ClientStation station) {
            this.LogoutServerAsync(station, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogoutServerAsync(ClientStation station, object userState) {
            if ((this.onBeginLogoutServerDelegate == null)) {
                this.onBeginLogoutServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginLogoutServer);
            }
            if ((this.onEndLogoutServerDelegate == null)) {
                this.onEndLogoutServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndLogoutServer);
            }
            if ((this.onLogoutServerCompletedDelegate == null)) {
                this.onLogoutServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutServerCompleted);
            }
            this.InvokeAsync(this.onBeginLogoutServerDelegate, new object[] {
                        station}, this.onEndLogoutServerDelegate, this.onLogoutServerCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool KeepLiveToServer(string mac_address) {
            return base.Channel.KeepLiveToServer(mac_address);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginKeepLiveToServer(string mac_address, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginKeepLiveToServer(mac_address, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndKeepLiveToServer(System.IAsyncResult result) {
            return base.Channel.EndKeepLiveToServer(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginKeepLiveToServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mac_address = ((string)(inValues[0]));
            return this.BeginKeepLiveToServer(mac_address, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndKeepLiveToServer(System.IAsyncResult result) {
            bool retVal = this.EndKeepLiveToServer(result);
            return new object[] {
                    retVal};
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnKeepLiveToServerCompleted(object state) {
            if ((this.keepLiveToServerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.keepLiveToServerCompleted(this, new KeepLiveToServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KeepLiveToServerAsync(string mac_address) {
            this.KeepLiveToServerAsync(mac_address, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KeepLiveToServerAsync(string mac_address, object userState) {
            if ((this.onBeginKeepLiveToServerDelegate == null)) {
                this.onBeginKeepLiveToServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginKeepLiveToServer);
            }
            if ((this.onEndKeepLiveToServerDelegate == null)) {
                this.onEndKeepLiveToServerDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndKeepLiveToServer);
            }
            if ((this.onKeepLiveToServerCompletedDelegate == null)) {
                this.onKeepLiveToServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKeepLiveToServerCompleted);
            }
            this.InvokeAsync(this.onBeginKeepLiveToServerDelegate, new object[] {
                        mac_address}, this.onEndKeepLiveToServerDelegate, this.onKeepLiveToServerCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClientStation[] GetOnlineClient() {
            return base.Channel.GetOnlineClient();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOnlineClient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOnlineClient(callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ClientStation[] EndGetOnlineClient(System.IAsyncResult result) {
            return base.Channel.EndGetOnlineClient(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginGetOnlineClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetOnlineClient(callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndGetOnlineClient(System.IAsyncResult result) {
            ClientStation[] retVal = this.EndGetOnlineClient(result);
            return new object[] {
                    retVal};
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGetOnlineClientCompleted(object state) {
            if ((this.getOnlineClientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getOnlineClientCompleted(this, new GetOnlineClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetOnlineClientAsync() {
            this.GetOnlineClientAsync(null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetOnlineClientAsync(object userState) {
            if ((this.onBeginGetOnlineClientDelegate == null)) {
                this.onBeginGetOnlineClientDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginGetOnlineClient);
            }
            if ((this.onEndGetOnlineClientDelegate == null)) {
                this.onEndGetOnlineClientDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndGetOnlineClient);
            }
            if ((this.onGetOnlineClientCompletedDelegate == null)) {
                this.onGetOnlineClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOnlineClientCompleted);
            }
            this.InvokeAsync(this.onBeginGetOnlineClientDelegate, null, this.onEndGetOnlineClientDelegate, this.onGetOnlineClientCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShopInfoData AddShopToZenrarenCloud(ShopInfoData sourceshopInfo) {
            return base.Channel.AddShopToZenrarenCloud(sourceshopInfo);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddShopToZenrarenCloud(ShopInfoData sourceshopInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddShopToZenrarenCloud(sourceshopInfo, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ShopInfoData EndAddShopToZenrarenCloud(System.IAsyncResult result) {
            return base.Channel.EndAddShopToZenrarenCloud(result);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.IAsyncResult OnBeginAddShopToZenrarenCloud(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ShopInfoData sourceshopInfo = ((ShopInfoData)(inValues[0]));
            return this.BeginAddShopToZenrarenCloud(sourceshopInfo, callback, asyncState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] OnEndAddShopToZenrarenCloud(System.IAsyncResult result) {
            ShopInfoData retVal = this.EndAddShopToZenrarenCloud(result);
            return new object[] {
                    retVal};
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAddShopToZenrarenCloudCompleted(object state) {
            if ((this.addShopToZenrarenCloudCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addShopToZenrarenCloudCompleted(this, new AddShopToZenrarenCloudCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddShopToZenrarenCloudAsync(ShopInfoData sourceshopInfo) {
            this.AddShopToZenrarenCloudAsync(sourceshopInfo, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddShopToZenrarenCloudAsync(ShopInfoData sourceshopInfo, object userState) {
            if ((this.onBeginAddShopToZenrarenCloudDelegate == null)) {
                this.onBeginAddShopToZenrarenCloudDelegate = new System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate(this.OnBeginAddShopToZenrarenCloud);
            }
            if ((this.onEndAddShopToZenrarenCloudDelegate == null)) {
                this.onEndAddShopToZenrarenCloudDelegate = new System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate(this.OnEndAddShopToZenrarenCloud);
            }
            if ((this.onAddShopToZenrarenCloudCompletedDelegate == null)) {
                this.onAddShopToZenrarenCloudCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddShopToZenrarenCloudCompleted);
            }
            this.InvokeAsync(this.onBeginAddShopToZenrarenCloudDelegate, new object[] {
                        sourceshopInfo}, this.onEndAddShopToZenrarenCloudDelegate, this.onAddShopToZenrarenCloudCompletedDelegate, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShopInfoData BingdingShopInfo(string shopNo, string agentTelphone) {
            return base.Channel.BingdingShopInfo(shopNo, agentTelphone);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBingdingShopInfo(string shopNo, string agentTelphone, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBingdingShopInfo(shopNo, agentTelphone, callback, asyncState);
        }
    }
}
