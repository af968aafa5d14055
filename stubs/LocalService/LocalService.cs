// Stand-in for the product's local service: one plain method per ILocalService operation (see
// LocalServiceHost.cs for the endpoint). It keeps in memory the state that the operations imply.
// The licence calls always refuse, and no setting changes that. The devices (bells, gates,
// lights, audio) are not there: their operations answer false, empty or nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QuaviNex.ZenrarenMemLocalServiceProxy;

namespace QuaviNex.Stubs
{
    public class LocalService
    {
        /// <summary>Added to this machine's clock for GetServerDateTime and GetTime.</summary>
        public TimeSpan ClockOffset = TimeSpan.Zero;

        /// <summary>How many times GetServerDateTime has answered.</summary>
        public int ServerDateTimeCalls;

        readonly List<ClientStation> stations = new List<ClientStation>();
        readonly Dictionary<string, SiteBillStateModel> bills = new Dictionary<string, SiteBillStateModel>();
        readonly Dictionary<string, SiteMemberModel> lockedMembers = new Dictionary<string, SiteMemberModel>();
        readonly Dictionary<string, List<string>> dataUpdates = new Dictionary<string, List<string>>();
        string businessStart = "", businessEnd = "";

        DateTime Now => DateTime.Now + ClockOffset;

        // Licence and stations
        public LicenseData GetLicense(ClientStation station) => new LicenseData { Status = ELicenseStatus.Invalid };
        public void ClearAllStation() { lock (stations) stations.Clear(); }
        public LicenseData LoginServer(ClientStation station) => GetLicense(station);
        public void LogoutServer(ClientStation station) { lock (stations) stations.RemoveAll(s => s.MacAddress == station?.MacAddress); }
        public bool KeepLiveToServer(string mac_address) { lock (stations) return stations.Any(s => s.MacAddress == mac_address); }
        public ClientStation[] GetOnlineClient() { lock (stations) return stations.ToArray(); }

        // Shop and cloud
        public ShopInfoData AddShopToZenrarenCloud(ShopInfoData sourceshopInfo) => null;
        public ShopInfoData BingdingShopInfo(string shopNo, string agentTelphone) => null;
        public bool RemoveBingdingShop() => false;
        public string GetTime() => Now.ToString("yyyy-MM-dd HH:mm:ss");
        public ZenrarenAgentInfo GetShopAgentInfo() => null;
        public void GetShopInfo() { }
        public void StartCheckShopStatus(string dogId) { }
        public void OpenTable(string ddNo) { }
        public string GetSvrClientVersion() => "";
        public byte[] TransferFileByte(out long length, long position) { length = 0; return new byte[0]; }
        public void StartCheckWebSystemStatus(string scode) { }
        public ServerInfo GetServerDeviceInfo() => new ServerInfo { ServerName = Environment.MachineName, DiskInfoList = new DiskInfo[0] };
        public void StartVendingMachineService() { }
        public Dictionary<int, decimal> GetGoodsInventory(int[] goods) => new Dictionary<int, decimal>();

        // Staff work queue
        public Dictionary<int, ServerStaffWorkModel[]> GetCurrentUserWork() => new Dictionary<int, ServerStaffWorkModel[]>();
        public void StartCurrentUserWork() { }
        public ServerStaffWorkModel[] GetServerWordUserSort(int i_server_pk) => new ServerStaffWorkModel[0];
        public ServerStaffWorkModel GetNextWordUser(int i_server_pk) => null;
        public void SetWordUserBell(ERowClock eRowClock, int staff_pk, int i_server_pk, bool isChooseClock) { }
        public bool ResetWordUserBell(int i_server_pk, int staff_pk, int index) => false;
        public bool AdjustmentWordUserQueue(int i_server_pk, int staff_pk, bool upperQueue) => false;

        // Bells
        public bool InstallBellDevice() => false;
        public bool UnInstallBellDevice() => false;
        public bool ConnectionBellDevice(string ipAddress) => false;
        public void DownloadData(int dateType, string[] deviceNos) { }
        public void DownWelcom(string[] deviceNos) { }
        public void DownRecommend(string[] deviceNos) { }
        public bool SendText(string deviceNo, string content) => false;
        public bool SendSound(string deviceNo, string content) => false;
        public BellDrviceDataRetrunModel GetBellDrviceDataDownloadRes() => null;
        public void UpdateBellDeviceList() { }

        // Site bills
        public EBillStatus NoticeSiteOperate(SiteBillStateModel siteBillState)
        {
            lock (bills) bills[siteBillState.SiteBillMac ?? ""] = siteBillState;
            return siteBillState.SiteBillStatus;
        }
        public void DeleteSiteBill(string mac) { lock (bills) bills.Remove(mac ?? ""); }
        public SiteBillStateModel[] GetSiteBills() { lock (bills) return bills.Values.ToArray(); }

        // Members locked at a site
        public void LockMember(SiteMemberModel siteMemberModel) { lock (lockedMembers) lockedMembers[siteMemberModel.MemberNo ?? ""] = siteMemberModel; }
        public void UnlockMember(string siteMac)
        {
            lock (lockedMembers)
                foreach (string memberNo in lockedMembers.Where(m => m.Value.SiteMemeberMac == siteMac).Select(m => m.Key).ToList())
                    lockedMembers.Remove(memberNo);
        }
        public SiteMemberModel GetSiteMemberStatus(string memNo) { lock (lockedMembers) return lockedMembers.TryGetValue(memNo ?? "", out SiteMemberModel m) ? m : null; }

        public DateTime GetServerDateTime() { Interlocked.Increment(ref ServerDateTimeCalls); return Now; }

        // Gates and lights
        public void InitAccessGate() { }
        public void OpenAccessGate(string deviceNo, string gateNo, ref string errorMsg) { errorMsg = "no gate device"; }
        public void ManualOperateGate(string deviceNo, string gateNo, int operateType, ref string errorMsg) { errorMsg = "no gate device"; }
        public string MakeAccessGateQrData(string card, ref string errorMsg) { errorMsg = "no gate device"; return ""; }
        public void OperateLightsDevice(string deviceNo, string switchNo, bool isOpenLight) { }

        public void SetBussinessTime(string startTime, string endTime) { businessStart = startTime; businessEnd = endTime; }

        // Audio devices
        public void InitAudoDevice() { }
        public void SendAudioDeviceData(AudioDeviceTask audioDeviceModel) { }
        public bool GetAudioDeviceOnLineState(AudioDevice audioDevice) => false;
        public Dictionary<string, bool> GetAllAudoDeviceState(AudioDevice[] audioDevices) => new Dictionary<string, bool>();

        // Data update signals per station and type
        public string[] GetDataUpdateStatus(string localMac, string type) { lock (dataUpdates) return dataUpdates.TryGetValue(localMac + "/" + type, out List<string> s) ? s.ToArray() : new string[0]; }
        public void SetDataUpdateStatus(string localMac, string signaling, string type)
        {
            lock (dataUpdates)
            {
                if (!dataUpdates.ContainsKey(localMac + "/" + type))
                    dataUpdates[localMac + "/" + type] = new List<string>();
                dataUpdates[localMac + "/" + type].Add(signaling);
            }
        }
    }
}
