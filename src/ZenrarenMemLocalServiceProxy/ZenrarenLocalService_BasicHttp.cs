namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System.Runtime.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteMemberModel", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class SiteMemberModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LockSiteNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LockSiteNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LockTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemberCardNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemberNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EMemberStatus SiteMemStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteMemeberIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteMemeberMacField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string LockSiteName {
            get {
                return this.LockSiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LockSiteNameField, value) != true)) {
                    this.LockSiteNameField = value;
                    this.RaisePropertyChanged("LockSiteName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LockSiteNo {
            get {
                return this.LockSiteNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LockSiteNoField, value) != true)) {
                    this.LockSiteNoField = value;
                    this.RaisePropertyChanged("LockSiteNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LockTime {
            get {
                return this.LockTimeField;
            }
            set {
                if ((this.LockTimeField.Equals(value) != true)) {
                    this.LockTimeField = value;
                    this.RaisePropertyChanged("LockTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberCardNo {
            get {
                return this.MemberCardNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemberCardNoField, value) != true)) {
                    this.MemberCardNoField = value;
                    this.RaisePropertyChanged("MemberCardNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberNo {
            get {
                return this.MemberNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemberNoField, value) != true)) {
                    this.MemberNoField = value;
                    this.RaisePropertyChanged("MemberNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EMemberStatus SiteMemStatus {
            get {
                return this.SiteMemStatusField;
            }
            set {
                if ((this.SiteMemStatusField.Equals(value) != true)) {
                    this.SiteMemStatusField = value;
                    this.RaisePropertyChanged("SiteMemStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteMemeberIP {
            get {
                return this.SiteMemeberIPField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteMemeberIPField, value) != true)) {
                    this.SiteMemeberIPField = value;
                    this.RaisePropertyChanged("SiteMemeberIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteMemeberMac {
            get {
                return this.SiteMemeberMacField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteMemeberMacField, value) != true)) {
                    this.SiteMemeberMacField = value;
                    this.RaisePropertyChanged("SiteMemeberMac");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioDevice", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class AudioDevice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceCallNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevicePwdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string DeviceCallNo {
            get {
                return this.DeviceCallNoField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceCallNoField, value) != true)) {
                    this.DeviceCallNoField = value;
                    this.RaisePropertyChanged("DeviceCallNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceIP {
            get {
                return this.DeviceIPField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceIPField, value) != true)) {
                    this.DeviceIPField = value;
                    this.RaisePropertyChanged("DeviceIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceNameField, value) != true)) {
                    this.DeviceNameField = value;
                    this.RaisePropertyChanged("DeviceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevicePwd {
            get {
                return this.DevicePwdField;
            }
            set {
                if ((object.ReferenceEquals(this.DevicePwdField, value) != true)) {
                    this.DevicePwdField = value;
                    this.RaisePropertyChanged("DevicePwd");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioDeviceTask", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class AudioDeviceTask : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceCallNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevicePwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeviceStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeviceVolumeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlayContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EPlayType PlayTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ETaskState TaskStateField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string DeviceCallNo {
            get {
                return this.DeviceCallNoField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceCallNoField, value) != true)) {
                    this.DeviceCallNoField = value;
                    this.RaisePropertyChanged("DeviceCallNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceIP {
            get {
                return this.DeviceIPField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceIPField, value) != true)) {
                    this.DeviceIPField = value;
                    this.RaisePropertyChanged("DeviceIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceNameField, value) != true)) {
                    this.DeviceNameField = value;
                    this.RaisePropertyChanged("DeviceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevicePwd {
            get {
                return this.DevicePwdField;
            }
            set {
                if ((object.ReferenceEquals(this.DevicePwdField, value) != true)) {
                    this.DevicePwdField = value;
                    this.RaisePropertyChanged("DevicePwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceState {
            get {
                return this.DeviceStateField;
            }
            set {
                if ((this.DeviceStateField.Equals(value) != true)) {
                    this.DeviceStateField = value;
                    this.RaisePropertyChanged("DeviceState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceVolume {
            get {
                return this.DeviceVolumeField;
            }
            set {
                if ((this.DeviceVolumeField.Equals(value) != true)) {
                    this.DeviceVolumeField = value;
                    this.RaisePropertyChanged("DeviceVolume");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlayContent {
            get {
                return this.PlayContentField;
            }
            set {
                if ((object.ReferenceEquals(this.PlayContentField, value) != true)) {
                    this.PlayContentField = value;
                    this.RaisePropertyChanged("PlayContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EPlayType PlayType {
            get {
                return this.PlayTypeField;
            }
            set {
                if ((this.PlayTypeField.Equals(value) != true)) {
                    this.PlayTypeField = value;
                    this.RaisePropertyChanged("PlayType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ETaskState TaskState {
            get {
                return this.TaskStateField;
            }
            set {
                if ((this.TaskStateField.Equals(value) != true)) {
                    this.TaskStateField = value;
                    this.RaisePropertyChanged("TaskState");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerInfo", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    public class ServerInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float CpuLoadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuaviNex.ZenrarenMemLocalServiceProxy.DiskInfo[] DiskInfoListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FreeMemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TotalMemField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public float CpuLoad {
            get {
                return this.CpuLoadField;
            }
            set {
                if ((this.CpuLoadField.Equals(value) != true)) {
                    this.CpuLoadField = value;
                    this.RaisePropertyChanged("CpuLoad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuaviNex.ZenrarenMemLocalServiceProxy.DiskInfo[] DiskInfoList {
            get {
                return this.DiskInfoListField;
            }
            set {
                if ((object.ReferenceEquals(this.DiskInfoListField, value) != true)) {
                    this.DiskInfoListField = value;
                    this.RaisePropertyChanged("DiskInfoList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FreeMem {
            get {
                return this.FreeMemField;
            }
            set {
                if ((this.FreeMemField.Equals(value) != true)) {
                    this.FreeMemField = value;
                    this.RaisePropertyChanged("FreeMem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerNameField, value) != true)) {
                    this.ServerNameField = value;
                    this.RaisePropertyChanged("ServerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TotalMem {
            get {
                return this.TotalMemField;
            }
            set {
                if ((this.TotalMemField.Equals(value) != true)) {
                    this.TotalMemField = value;
                    this.RaisePropertyChanged("TotalMem");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                } while ((object.ReferenceEquals(PropertyChanged, propertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
