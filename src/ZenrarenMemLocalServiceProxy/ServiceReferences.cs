namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerStaffWorkModel", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class ServerStaffWorkModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ClockCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClockIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndexCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVerificationClockInField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuaviNex.ZenrarenMemLocalServiceProxy.EStaffWorkStatus StaffStausField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string current_serverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuaviNex.ZenrarenMemLocalServiceProxy.ETechnicianGender staff_genderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string staff_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string staff_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int staff_pkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string work_remakField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string work_statusField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ClockCount {
            get {
                return this.ClockCountField;
            }
            set {
                if ((this.ClockCountField.Equals(value) != true)) {
                    this.ClockCountField = value;
                    this.RaisePropertyChanged("ClockCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClockIndex {
            get {
                return this.ClockIndexField;
            }
            set {
                if ((this.ClockIndexField.Equals(value) != true)) {
                    this.ClockIndexField = value;
                    this.RaisePropertyChanged("ClockIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndexCount {
            get {
                return this.IndexCountField;
            }
            set {
                if ((this.IndexCountField.Equals(value) != true)) {
                    this.IndexCountField = value;
                    this.RaisePropertyChanged("IndexCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVerificationClockIn {
            get {
                return this.IsVerificationClockInField;
            }
            set {
                if ((this.IsVerificationClockInField.Equals(value) != true)) {
                    this.IsVerificationClockInField = value;
                    this.RaisePropertyChanged("IsVerificationClockIn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerIndex {
            get {
                return this.ServerIndexField;
            }
            set {
                if ((this.ServerIndexField.Equals(value) != true)) {
                    this.ServerIndexField = value;
                    this.RaisePropertyChanged("ServerIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuaviNex.ZenrarenMemLocalServiceProxy.EStaffWorkStatus StaffStaus {
            get {
                return this.StaffStausField;
            }
            set {
                if ((this.StaffStausField.Equals(value) != true)) {
                    this.StaffStausField = value;
                    this.RaisePropertyChanged("StaffStaus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string current_server {
            get {
                return this.current_serverField;
            }
            set {
                if ((object.ReferenceEquals(this.current_serverField, value) != true)) {
                    this.current_serverField = value;
                    this.RaisePropertyChanged("current_server");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuaviNex.ZenrarenMemLocalServiceProxy.ETechnicianGender staff_gender {
            get {
                return this.staff_genderField;
            }
            set {
                if ((this.staff_genderField.Equals(value) != true)) {
                    this.staff_genderField = value;
                    this.RaisePropertyChanged("staff_gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string staff_name {
            get {
                return this.staff_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.staff_nameField, value) != true)) {
                    this.staff_nameField = value;
                    this.RaisePropertyChanged("staff_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string staff_no {
            get {
                return this.staff_noField;
            }
            set {
                if ((object.ReferenceEquals(this.staff_noField, value) != true)) {
                    this.staff_noField = value;
                    this.RaisePropertyChanged("staff_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int staff_pk {
            get {
                return this.staff_pkField;
            }
            set {
                if ((this.staff_pkField.Equals(value) != true)) {
                    this.staff_pkField = value;
                    this.RaisePropertyChanged("staff_pk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_remak {
            get {
                return this.work_remakField;
            }
            set {
                if ((object.ReferenceEquals(this.work_remakField, value) != true)) {
                    this.work_remakField = value;
                    this.RaisePropertyChanged("work_remak");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_status {
            get {
                return this.work_statusField;
            }
            set {
                if ((object.ReferenceEquals(this.work_statusField, value) != true)) {
                    this.work_statusField = value;
                    this.RaisePropertyChanged("work_status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
            if ((h != null)) {
                h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BellDrviceDataRetrunModel", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class BellDrviceDataRetrunModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DownloadCompletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DownloadContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DownloadProcessField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DownloadCompleted {
            get {
                return this.DownloadCompletedField;
            }
            set {
                if ((this.DownloadCompletedField.Equals(value) != true)) {
                    this.DownloadCompletedField = value;
                    this.RaisePropertyChanged("DownloadCompleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DownloadContent {
            get {
                return this.DownloadContentField;
            }
            set {
                if ((object.ReferenceEquals(this.DownloadContentField, value) != true)) {
                    this.DownloadContentField = value;
                    this.RaisePropertyChanged("DownloadContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DownloadProcess {
            get {
                return this.DownloadProcessField;
            }
            set {
                if ((this.DownloadProcessField.Equals(value) != true)) {
                    this.DownloadProcessField = value;
                    this.RaisePropertyChanged("DownloadProcess");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
            if ((h != null)) {
                h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteBillStateModel", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class SiteBillStateModel : global::System.Object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteBillIPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteBillMacField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteBillNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuaviNex.ZenrarenMemLocalServiceProxy.EBillStatus SiteBillStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SiteBillTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteCumputerNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteBillIP {
            get {
                return this.SiteBillIPField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteBillIPField, value) != true)) {
                    this.SiteBillIPField = value;
                    this.RaisePropertyChanged("SiteBillIP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteBillMac {
            get {
                return this.SiteBillMacField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteBillMacField, value) != true)) {
                    this.SiteBillMacField = value;
                    this.RaisePropertyChanged("SiteBillMac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteBillNo {
            get {
                return this.SiteBillNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteBillNoField, value) != true)) {
                    this.SiteBillNoField = value;
                    this.RaisePropertyChanged("SiteBillNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QuaviNex.ZenrarenMemLocalServiceProxy.EBillStatus SiteBillStatus {
            get {
                return this.SiteBillStatusField;
            }
            set {
                if ((this.SiteBillStatusField.Equals(value) != true)) {
                    this.SiteBillStatusField = value;
                    this.RaisePropertyChanged("SiteBillStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SiteBillTime {
            get {
                return this.SiteBillTimeField;
            }
            set {
                if ((this.SiteBillTimeField.Equals(value) != true)) {
                    this.SiteBillTimeField = value;
                    this.RaisePropertyChanged("SiteBillTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteCumputerName {
            get {
                return this.SiteCumputerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteCumputerNameField, value) != true)) {
                    this.SiteCumputerNameField = value;
                    this.RaisePropertyChanged("SiteCumputerName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h0;
                System.ComponentModel.PropertyChangedEventHandler h1 = this.propertyChangedHandler;
                do {
                    h0 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h0, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h2, h0);
                }
                    while ((object.ReferenceEquals(h1, h0) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
            if ((h != null)) {
                h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
