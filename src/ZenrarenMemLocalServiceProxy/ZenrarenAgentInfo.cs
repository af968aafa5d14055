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
    [DataContract(Name = "ZenrarenAgentInfo", Namespace = "http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract")]
    [Serializable]
    public class ZenrarenAgentInfo : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string agentCompanyField;
        [OptionalField]
        private string agentNameField;
        [OptionalField]
        private string agentTelphoneField;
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
        public string AgentCompany
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.agentCompanyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.agentCompanyField, value) != true)){
                    this.agentCompanyField = value;
                    this.RaisePropertyChanged("AgentCompany");
                }
            }
        }

        [DataMember]
        public string AgentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.agentNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.agentNameField, value) != true)){
                    this.agentNameField = value;
                    this.RaisePropertyChanged("AgentName");
                }
            }
        }

        [DataMember]
        public string AgentTelphone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                return this.agentTelphoneField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                if ((object.ReferenceEquals(this.agentTelphoneField, value) != true)){
                    this.agentTelphoneField = value;
                    this.RaisePropertyChanged("AgentTelphone");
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
        public ZenrarenAgentInfo()
        {
        }
    }
}
