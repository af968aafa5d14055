namespace QuaviNex.ZenrarenMemLocalServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// A client station that asks the local service for a licence, logs in and out, and is listed
    /// among the online clients.
    /// </summary>
    [DataContract(Name="ClientStation", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ClientStation
    {
        [DataMember]
        public string MacAddress { get; set; }
    }

    /// <summary>
    /// The local service's answer to GetLicense and LoginServer.
    /// </summary>
    [DataContract(Name="LicenseData", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class LicenseData
    {
        [DataMember]
        public ELicenseStatus Status { get; set; }
    }

    [DataContract(Name="EBillStatus", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum EBillStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Open,
        [EnumMember]
        Closed
    }

    [DataContract(Name="ESoftRegisterState", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ESoftRegisterState
    {
        [EnumMember]
        None,
        [EnumMember]
        Registered
    }

    /// <summary>
    /// One disk of the server, as in ServerInfo.DiskInfoList.
    /// </summary>
    [DataContract(Name="DiskInfo", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class DiskInfo
    {
        [DataMember]
        public string HardDiskName { get; set; }

        [DataMember]
        public long HardDiskTotalSpace { get; set; }

        [DataMember]
        public long HardDiskFreeSpace { get; set; }
    }

    /// <summary>
    /// The shop in ShopInfoData.shopInfo.
    /// </summary>
    public class ShopModel
    {
    }
}
