/*
 * Declares the completion events of a WCF client for the ILocalService contract, covering
 * word-user bell and queue changes, bell device install, removal and connection, downloads, text
 * and sound sends, version and file-transfer calls, and site bill operations. Each is a field-like
 * event, so its only state is the list of attached handlers, which is null until the first
 * subscriber attaches.
 */
namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<ILocalService>, ILocalService {
        
        public event System.EventHandler<ResetWordUserBellCompletedEventArgs> ResetWordUserBellCompleted;
        
        public event System.EventHandler<AdjustmentWordUserQueueCompletedEventArgs> AdjustmentWordUserQueueCompleted;
        
        public event System.EventHandler<InstallBellDeviceCompletedEventArgs> InstallBellDeviceCompleted;
        
        public event System.EventHandler<UnInstallBellDeviceCompletedEventArgs> UnInstallBellDeviceCompleted;
        
        public event System.EventHandler<ConnectionBellDeviceCompletedEventArgs> ConnectionBellDeviceCompleted;
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState, so handlers
        /// of this event get no result value. The same holds for DownWelcomCompleted,
        /// DownRecommendCompleted, UpdateBellDeviceListCompleted and DeleteSiteBillCompleted.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DownloadDataCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DownWelcomCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DownRecommendCompleted;
        
        public event System.EventHandler<SendTextCompletedEventArgs> SendTextCompleted;
        
        public event System.EventHandler<SendSoundCompletedEventArgs> SendSoundCompleted;
        
        public event System.EventHandler<GetBellDrviceDataDownloadResCompletedEventArgs> GetBellDrviceDataDownloadResCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateBellDeviceListCompleted;
        
        public event System.EventHandler<GetSvrClientVersionCompletedEventArgs> GetSvrClientVersionCompleted;
        
        public event System.EventHandler<TransferFileByteCompletedEventArgs> TransferFileByteCompleted;
        
        public event System.EventHandler<NoticeSiteOperateCompletedEventArgs> NoticeSiteOperateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSiteBillCompleted;
        
        public event System.EventHandler<GetSiteBillsCompletedEventArgs> GetSiteBillsCompleted;
    }
}
