namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    using System;
    
    
    public partial class LocalServiceClient : System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>, QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService {
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetLicenseDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onGetLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginClearAllStationDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndClearAllStationDelegate;
        
        private System.Threading.SendOrPostCallback onClearAllStationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginLoginServerDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndLoginServerDelegate;
        
        private System.Threading.SendOrPostCallback onLoginServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginKeepLiveToServerDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndKeepLiveToServerDelegate;
        
        private System.Threading.SendOrPostCallback onKeepLiveToServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetOnlineClientDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetOnlineClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetOnlineClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginAddShopToZenrarenCloudDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndAddShopToZenrarenCloudDelegate;
        
        private System.Threading.SendOrPostCallback onAddShopToZenrarenCloudCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginBingdingShopInfoDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndBingdingShopInfoDelegate;
        
        private System.Threading.SendOrPostCallback onBingdingShopInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginRemoveBingdingShopDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndRemoveBingdingShopDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveBingdingShopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetTimeDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetShopAgentInfoDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetShopAgentInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetShopAgentInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginAddOperateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndAddOperateDelegate;
        
        private System.Threading.SendOrPostCallback onAddOperateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginModifyOperateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndModifyOperateDelegate;
        
        private System.Threading.SendOrPostCallback onModifyOperateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginSiteTableInitDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndSiteTableInitDelegate;
        
        private System.Threading.SendOrPostCallback onSiteTableInitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetCurrentUserWorkDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetCurrentUserWorkDelegate;
        
        private System.Threading.SendOrPostCallback onGetCurrentUserWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginMessageSortToGoDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndMessageSortToGoDelegate;
        
        private System.Threading.SendOrPostCallback onMessageSortToGoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetServerWordUserSortDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetServerWordUserSortDelegate;
        
        private System.Threading.SendOrPostCallback onGetServerWordUserSortCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetNextWordUserDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetNextWordUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetNextWordUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginAddUpdateServerWordUserSortDbDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndAddUpdateServerWordUserSortDbDelegate;
        
        private System.Threading.SendOrPostCallback onAddUpdateServerWordUserSortDbCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginResetWordUserBellDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndResetWordUserBellDelegate;
        
        private System.Threading.SendOrPostCallback onResetWordUserBellCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginAdjustmentWordUserQueueDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndAdjustmentWordUserQueueDelegate;
        
        private System.Threading.SendOrPostCallback onAdjustmentWordUserQueueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginInstallBellDeviceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndInstallBellDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onInstallBellDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginUnInstallBellDeviceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndUnInstallBellDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onUnInstallBellDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginConnectionBellDeviceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndConnectionBellDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onConnectionBellDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginInSertUpdateBellDeviceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndInSertUpdateBellDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onInSertUpdateBellDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginReConnServeDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndReConnServeDelegate;
        
        private System.Threading.SendOrPostCallback onReConnServeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginSendTextDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndSendTextDelegate;
        
        private System.Threading.SendOrPostCallback onSendTextCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginSendSoundDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndSendSoundDelegate;
        
        private System.Threading.SendOrPostCallback onSendSoundCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetBellDrviceDataDownloadResDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetBellDrviceDataDownloadResDelegate;
        
        private System.Threading.SendOrPostCallback onGetBellDrviceDataDownloadResCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginReconfigurationBillBellToSaaSDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndReconfigurationBillBellToSaaSDelegate;
        
        private System.Threading.SendOrPostCallback onReconfigurationBillBellToSaaSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetSvrClientVersionDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetSvrClientVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetSvrClientVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginPubDataSynDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndPubDataSynDelegate;
        
        private System.Threading.SendOrPostCallback onPubDataSynCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginTransferFileByteDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndTransferFileByteDelegate;
        
        private System.Threading.SendOrPostCallback onTransferFileByteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginNoticeSiteOperateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndNoticeSiteOperateDelegate;
        
        private System.Threading.SendOrPostCallback onNoticeSiteOperateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetSystemConfigDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetSystemConfigDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemConfigCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetSiteBillsDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetSiteBillsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteBillsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginShopPayRPDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndShopPayRPDelegate;
        
        private System.Threading.SendOrPostCallback onShopPayRPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetSiteMemberStatusDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetSiteMemberStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteMemberStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetServerDateTimeDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetServerDateTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetServerDateTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginUploadFaceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndUploadFaceDelegate;
        
        private System.Threading.SendOrPostCallback onUploadFaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginOpenAccessGateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndOpenAccessGateDelegate;
        
        private System.Threading.SendOrPostCallback onOpenAccessGateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginManualOperateGateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndManualOperateGateDelegate;
        
        private System.Threading.SendOrPostCallback onManualOperateGateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginMakeAccessGateQrDataDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndMakeAccessGateQrDataDelegate;
        
        private System.Threading.SendOrPostCallback onMakeAccessGateQrDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginCreateOrUpdateShopInfoMapDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndCreateOrUpdateShopInfoMapDelegate;
        
        private System.Threading.SendOrPostCallback onCreateOrUpdateShopInfoMapCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginStartBillToSaaSDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndStartBillToSaaSDelegate;
        
        private System.Threading.SendOrPostCallback onStartBillToSaaSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginInstallDevicesOfShoppingBillDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndInstallDevicesOfShoppingBillDelegate;
        
        private System.Threading.SendOrPostCallback onInstallDevicesOfShoppingBillCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginInstallDevicesOfBellDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndInstallDevicesOfBellDelegate;
        
        private System.Threading.SendOrPostCallback onInstallDevicesOfBellCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetGoodsInventoryDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetGoodsInventoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetGoodsInventoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginUploadVoiceDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndUploadVoiceDelegate;
        
        private System.Threading.SendOrPostCallback onUploadVoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginUploadBellAdFileDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndUploadBellAdFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadBellAdFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetAudioDeviceOnLineStateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetAudioDeviceOnLineStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetAudioDeviceOnLineStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetAllAudoDeviceStateDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetAllAudoDeviceStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllAudoDeviceStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetDataUpdateStatusDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetDataUpdateStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataUpdateStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginOpenClientDbFileDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndOpenClientDbFileDelegate;
        
        private System.Threading.SendOrPostCallback onOpenClientDbFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginAlarmDataUploadServerDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndAlarmDataUploadServerDelegate;
        
        private System.Threading.SendOrPostCallback onAlarmDataUploadServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginGetServerDeviceInfoDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndGetServerDeviceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetServerDeviceInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.BeginOperationDelegate onBeginBillOperateOpenFileDelegate;
        
        private System.ServiceModel.ClientBase<QuaviNex.ZenrarenMemLocalServiceProxy.ILocalService>.EndOperationDelegate onEndBillOperateOpenFileDelegate;
        
        private System.Threading.SendOrPostCallback onBillOperateOpenFileCompletedDelegate;
        
        private System.EventHandler<LoginServerCompletedEventArgs> loginServerCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> logoutServerCompleted;
        
        private System.EventHandler<KeepLiveToServerCompletedEventArgs> keepLiveToServerCompleted;
        
        private System.EventHandler<GetOnlineClientCompletedEventArgs> getOnlineClientCompleted;
        
        private System.EventHandler<AddShopToZenrarenCloudCompletedEventArgs> addShopToZenrarenCloudCompleted;
        
        private System.EventHandler<BingdingShopInfoCompletedEventArgs> bingdingShopInfoCompleted;
        
        private System.EventHandler<RemoveBingdingShopCompletedEventArgs> removeBingdingShopCompleted;
        
        private System.EventHandler<GetTimeCompletedEventArgs> getTimeCompleted;
        
        private System.EventHandler<GetShopAgentInfoCompletedEventArgs> getShopAgentInfoCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> getShopInfoCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCheckShopStatusCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openTableCompleted;
        
        private System.EventHandler<GetCurrentUserWorkCompletedEventArgs> getCurrentUserWorkCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCurrentUserWorkCompleted;
        
        private System.EventHandler<GetServerWordUserSortCompletedEventArgs> getServerWordUserSortCompleted;
        
        private System.EventHandler<GetNextWordUserCompletedEventArgs> getNextWordUserCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setWordUserBellCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> lockMemberCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> unlockMemberCompleted;
        
        private System.EventHandler<GetSiteMemberStatusCompletedEventArgs> getSiteMemberStatusCompleted;
        
        private System.EventHandler<GetServerDateTimeCompletedEventArgs> getServerDateTimeCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> initAccessGateCompleted;
        
        private System.EventHandler<OpenAccessGateCompletedEventArgs> openAccessGateCompleted;
        
        private System.EventHandler<ManualOperateGateCompletedEventArgs> manualOperateGateCompleted;
        
        private System.EventHandler<MakeAccessGateQrDataCompletedEventArgs> makeAccessGateQrDataCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> operateLightsDeviceCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setBussinessTimeCompleted;
        
        private System.EventHandler<GetGoodsInventoryCompletedEventArgs> getGoodsInventoryCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> initAudoDeviceCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> sendAudioDeviceDataCompleted;
        
        private System.EventHandler<GetAudioDeviceOnLineStateCompletedEventArgs> getAudioDeviceOnLineStateCompleted;
        
        private System.EventHandler<GetAllAudoDeviceStateCompletedEventArgs> getAllAudoDeviceStateCompleted;
        
        private System.EventHandler<GetDataUpdateStatusCompletedEventArgs> getDataUpdateStatusCompleted;
        
        private System.EventHandler<GetServerDeviceInfoCompletedEventArgs> getServerDeviceInfoCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCheckWebSystemStatusCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setDataUpdateStatusCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startVendingMachineServiceCompleted;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginStartCheckWebSystemStatusDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndStartCheckWebSystemStatusDelegate;
        
        private System.Threading.SendOrPostCallback onStartCheckWebSystemStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginStartVendingMachineServiceDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndStartVendingMachineServiceDelegate;
        
        private System.Threading.SendOrPostCallback onStartVendingMachineServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginLogoutServerDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndLogoutServerDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_BingdingShopInfoDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_BingdingShopInfoDelegate;
        
        private System.Threading.SendOrPostCallback OnBingdingShopInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_RemoveBingdingShopDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_RemoveBingdingShopDelegate;
        
        private System.Threading.SendOrPostCallback OnRemoveBingdingShopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_GetTimeDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_GetTimeDelegate;
        
        private System.Threading.SendOrPostCallback OnGetTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_GetShopAgentInfoDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_GetShopAgentInfoDelegate;
        
        private System.Threading.SendOrPostCallback OnGetShopAgentInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_GetShopInfoDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_GetShopInfoDelegate;
        
        private System.Threading.SendOrPostCallback OnGetShopInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_StartCheckShopStatusDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_StartCheckShopStatusDelegate;
        
        private System.Threading.SendOrPostCallback OnStartCheckShopStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_OpenTableDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_OpenTableDelegate;
        
        private System.Threading.SendOrPostCallback OnOpenTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_GetCurrentUserWorkDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_GetCurrentUserWorkDelegate;
        
        private System.Threading.SendOrPostCallback OnGetCurrentUserWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate Begin_StartCurrentUserWorkDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate End_StartCurrentUserWorkDelegate;
        
        private System.Threading.SendOrPostCallback OnStartCurrentUserWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginSetWordUserBellDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndSetWordUserBellDelegate;
        
        private System.Threading.SendOrPostCallback onSetWordUserBellCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginDownloadDataDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndDownloadDataDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate DownWelcomOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndDownWelcomOperationDelegate;
        
        private System.Threading.SendOrPostCallback onDownWelcomCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate DownRecommendOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndDownRecommendOperationDelegate;
        
        private System.Threading.SendOrPostCallback onDownRecommendCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate SendTextOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndSendTextOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate SendSoundOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndSendSoundOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate GetBellDrviceDataDownloadResOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndGetBellDrviceDataDownloadResOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate UpdateBellDeviceListOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndUpdateBellDeviceListOperationDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBellDeviceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate GetSvrClientVersionOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndGetSvrClientVersionOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate TransferFileByteOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndTransferFileByteOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate NoticeSiteOperateOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndNoticeSiteOperateOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate DeleteSiteBillOperationDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate EndDeleteSiteBillOperationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSiteBillCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginLockMemberDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndLockMemberDelegate;
        
        private System.Threading.SendOrPostCallback onLockMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginUnlockMemberDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndUnlockMemberDelegate;
        
        private System.Threading.SendOrPostCallback onUnlockMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.BeginOperationDelegate onBeginInitAccessGateDelegate;
        
        private System.ServiceModel.ClientBase<ILocalService>.EndOperationDelegate onEndInitAccessGateDelegate;
        
        private System.Threading.SendOrPostCallback onInitAccessGateCompletedDelegate;
        
        public LocalServiceClient() {
        }
        
        public LocalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LocalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetLicenseCompletedEventArgs> GetLicenseCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearAllStationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddOperateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyOperateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SiteTableInitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MessageSortToGoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddUpdateServerWordUserSortDbCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InSertUpdateBellDeviceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReConnServeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReconfigurationBillBellToSaaSCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PubDataSynCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> GetSystemConfigCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ShopPayRPCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadFaceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateOrUpdateShopInfoMapCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StartBillToSaaSCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InstallDevicesOfShoppingBillCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InstallDevicesOfBellCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadVoiceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadBellAdFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenClientDbFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AlarmDataUploadServerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BillOperateOpenFileCompleted;
    }
}
