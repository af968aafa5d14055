// Stand-in for the iCanUPass5 licence dongle's vendor library. No dongle is ever found:
// InitUDrv, ReadKey and WriteKey give false with an error text, so the licence check stays in
// force.
using System;

namespace iCanUPass5
{
    public interface epassMain5
    {
        bool InitUDrv(ref string systemCode, ref string keyTag, ref DateTime currentDate, ref bool useDiskWord, ref string keyString, ref string developKey);

        bool ReadKey(ref bool readed, ref string value, ref bool isLocal);

        bool WriteKey(ref string text, ref string errorInfo, ref bool result, ref string diskWord, ref int initial, ref int startAddress, ref int maxLength,
            ref bool recreate, ref int countFlag, ref string errorMessage, ref int countPC, ref bool cancel, ref string addPassword, ref string addPasswordOut,
            ref string productSN1, ref string productSN2, ref string productSN3);

        string Get_strErr { get; }

        string Get_StrDrvKeyNumber { get; }

        string Get_StrDrvSavedText { get; }

        string Get_StrCurUseDiskWord { get; }
    }

    public class epassMain5Class : epassMain5
    {
        const string NoDongle = "未找到加密锁";

        public bool InitUDrv(ref string systemCode, ref string keyTag, ref DateTime currentDate, ref bool useDiskWord, ref string keyString, ref string developKey) => false;

        public bool ReadKey(ref bool readed, ref string value, ref bool isLocal) => false;

        public bool WriteKey(ref string text, ref string errorInfo, ref bool result, ref string diskWord, ref int initial, ref int startAddress, ref int maxLength,
            ref bool recreate, ref int countFlag, ref string errorMessage, ref int countPC, ref bool cancel, ref string addPassword, ref string addPasswordOut,
            ref string productSN1, ref string productSN2, ref string productSN3)
        {
            errorInfo = NoDongle;
            return false;
        }

        public string Get_strErr => NoDongle;

        public string Get_StrDrvKeyNumber => "";

        public string Get_StrDrvSavedText => "";

        public string Get_StrCurUseDiskWord => "";
    }
}
