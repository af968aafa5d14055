using System.Runtime.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;

namespace QuaviNex.ZenrarenMemLocalServiceProxy
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "ShopInfoData", Namespace = "http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    [Serializable]
    public partial class ShopInfoData : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string accountCodeField;
        [OptionalField]
        private int bindingStatusField;
        [OptionalField]
        private ESoftRegisterState eSoftRegisterField;
        [OptionalField]
        private string enterpriseIdField;
        [OptionalField]
        private bool hardwareIsMatchField;
        [OptionalField]
        private string licenseJsonStrField;
        [OptionalField]
        private string resErrorField;
        [OptionalField]
        private string shopAddressField;
        [OptionalField]
        private string shopAreaField;
        [OptionalField]
        private string shopCityField;
        [OptionalField]
        private string shopCountyField;
        [OptionalField]
        private string shopFeastCodeField;
        [OptionalField]
        private string shopIdField;
        [OptionalField]
        private int shopModeField;
        [OptionalField]
        private string shopNameField;
        [OptionalField]
        private string shopProvinceField;
        [OptionalField]
        private string shopTelphoneField;
        private PropertyChangedEventHandler propertyChangedHandler;

        [BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.extensionDataField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public string AccountCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.accountCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.accountCodeField, value) != true)){
                    this.accountCodeField = value;
                    this.RaisePropertyChanged("AccountCode");
                }
            }
        }

        [DataMember]
        public int BindingStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.bindingStatusField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((this.bindingStatusField.Equals(value) != true)){
                    this.bindingStatusField = value;
                    this.RaisePropertyChanged("BindingStatus");
                }
            }
        }

        [DataMember]
        public ESoftRegisterState ESoftRegister
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.eSoftRegisterField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((this.eSoftRegisterField.Equals(value) != true)){
                    this.eSoftRegisterField = value;
                    this.RaisePropertyChanged("ESoftRegister");
                }
            }
        }

        [DataMember]
        public string EnterpriseId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.enterpriseIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.enterpriseIdField, value) != true)){
                    this.enterpriseIdField = value;
                    this.RaisePropertyChanged("EnterpriseId");
                }
            }
        }

        [DataMember]
        public bool HardwareIsMatch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.hardwareIsMatchField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((this.hardwareIsMatchField.Equals(value) != true)){
                    this.hardwareIsMatchField = value;
                    this.RaisePropertyChanged("HardwareIsMatch");
                }
            }
        }

        [DataMember]
        public string LicenseJsonStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.licenseJsonStrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.licenseJsonStrField, value) != true)){
                    this.licenseJsonStrField = value;
                    this.RaisePropertyChanged("LicenseJsonStr");
                }
            }
        }

        [DataMember]
        public string ResError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.resErrorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.resErrorField, value) != true)){
                    this.resErrorField = value;
                    this.RaisePropertyChanged("ResError");
                }
            }
        }

        [DataMember]
        public string ShopAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopAddressField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopAddressField, value) != true)){
                    this.shopAddressField = value;
                    this.RaisePropertyChanged("ShopAddress");
                }
            }
        }

        [DataMember]
        public string ShopArea
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopAreaField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopAreaField, value) != true)){
                    this.shopAreaField = value;
                    this.RaisePropertyChanged("ShopArea");
                }
            }
        }

        [DataMember]
        public string ShopCity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopCityField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopCityField, value) != true)){
                    this.shopCityField = value;
                    this.RaisePropertyChanged("ShopCity");
                }
            }
        }

        [DataMember]
        public string ShopCounty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopCountyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopCountyField, value) != true)){
                    this.shopCountyField = value;
                    this.RaisePropertyChanged("ShopCounty");
                }
            }
        }

        [DataMember]
        public string ShopFeastCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopFeastCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopFeastCodeField, value) != true)){
                    this.shopFeastCodeField = value;
                    this.RaisePropertyChanged("ShopFeastCode");
                }
            }
        }

        [DataMember]
        public string ShopId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopIdField, value) != true)){
                    this.shopIdField = value;
                    this.RaisePropertyChanged("ShopId");
                }
            }
        }

        [DataMember]
        public int ShopMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopModeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((this.shopModeField.Equals(value) != true)){
                    this.shopModeField = value;
                    this.RaisePropertyChanged("ShopMode");
                }
            }
        }

        [DataMember]
        public string ShopName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopNameField, value) != true)){
                    this.shopNameField = value;
                    this.RaisePropertyChanged("ShopName");
                }
            }
        }

        [DataMember]
        public string ShopProvince
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopProvinceField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopProvinceField, value) != true)){
                    this.shopProvinceField = value;
                    this.RaisePropertyChanged("ShopProvince");
                }
            }
        }

        [DataMember]
        public string ShopTelphone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.shopTelphoneField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.shopTelphoneField, value) != true)){
                    this.shopTelphoneField = value;
                    this.RaisePropertyChanged("ShopTelphone");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add{
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do{
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != (object)propertyChangedEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove{
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do{
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != (object)propertyChangedEventHandler2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)){
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShopInfoData()
        {
        }
    }
}
