/*
 * WCF data-contract enumerations for a local service's license, member, playback, bell, staff,
 * task and gender states. Each type carries a contract name and namespace that must match the
 * service side. Every member is marked EnumMember, so DataContractSerializer sends it by name.
 * Renaming a member or a contract changes the wire format, and a member without EnumMember cannot
 * be serialized.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// Enum values travel as member names, so a member added here that the other side does not know
    /// fails deserialization on the receiving end.
    /// </summary>
    [DataContract(Name="ELicenseStatus", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ELicenseStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Expired,
        [EnumMember]
        Exceptioned,
        [EnumMember]
        SiteOver,
        [EnumMember]
        TrialOut,
        [EnumMember]
        Invalid,
        [EnumMember]
        Normal,
        [EnumMember]
        HardwareInvalid,
        [EnumMember]
        WaitForActive,
        [EnumMember]
        Deactivated
    }

    /// <summary>
    /// None is the first member and so the zero value, which is what an uninitialized field of this
    /// type holds.
    /// </summary>
    [DataContract(Name="EMemberStatus", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum EMemberStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        CheckOut,
        [EnumMember]
        Recharge,
        [EnumMember]
        ChargeTimes,
        [EnumMember]
        RedRecharge,
        [EnumMember]
        AntiSettlement,
        [EnumMember]
        Other
    }

    [DataContract(Name="EPlayType", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum EPlayType
    {
        [EnumMember]
        TEXT,
        [EnumMember]
        MP3
    }

    [DataContract(Name="ERowClock", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ERowClock
    {
        [EnumMember]
        UpperBell,
        [EnumMember]
        DownBell,
        [EnumMember]
        ReturnBackBell,
        [EnumMember]
        ChangeBell
    }

    /// <summary>
    /// Here None is not the zero value: Normal is, so a default-initialized field reads as Normal.
    /// </summary>
    [DataContract(Name="EStaffWorkStatus", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum EStaffWorkStatus
    {
        [EnumMember]
        Normal,
        [EnumMember]
        Locked,
        [EnumMember]
        Busy,
        [EnumMember]
        OffWork,
        [EnumMember]
        Rest,
        [EnumMember]
        Vacation,
        [EnumMember]
        NotWork,
        [EnumMember]
        None,
        [EnumMember]
        Resign
    }

    /// <summary>
    /// Member order sets the underlying numbers, with PLAY at 0 and RESUME at 3, but the wire
    /// carries the names.
    /// </summary>
    [DataContract(Name="ETaskState", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ETaskState
    {
        [EnumMember]
        PLAY,
        [EnumMember]
        STOP,
        [EnumMember]
        PAUSE,
        [EnumMember]
        RESUME
    }

    [DataContract(Name="ETechnicianGender", Namespace="http://schemas.datacontract.org/2004/07/ZenrarenMemProLocalServerLib.DataContract"), GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ETechnicianGender
    {
        [EnumMember]
        None,
        [EnumMember]
        Male,
        [EnumMember]
        Female
    }
}
