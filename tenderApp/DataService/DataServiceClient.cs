namespace tenderApp.DataService {
    using System.Diagnostics;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegingetEcpUrlDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndgetEcpUrlDelegate;
        private System.Threading.SendOrPostCallback ongetEcpUrlCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewgetEcpUrlDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewgetEcpUrlDelegate;
        private System.Threading.SendOrPostCallback onNewgetEcpUrlCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegingetTenderAppUpDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndgetTenderAppUpDelegate;
        private System.Threading.SendOrPostCallback ongetTenderAppUpCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegingetServiceDataDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndgetServiceDataDelegate;
        private System.Threading.SendOrPostCallback ongetServiceDataCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginsaveExcelParameterDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndsaveExcelParameterDelegate;
        private System.Threading.SendOrPostCallback onsaveExcelParameterCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegingetExcelRowsNumDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndgetExcelRowsNumDelegate;
        private System.Threading.SendOrPostCallback ongetExcelRowsNumCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewftpGetFileNameDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewftpGetFileNameDelegate;
        private System.Threading.SendOrPostCallback onNewftpGetFileNameCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewftpConnDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewftpConnDelegate;
        private System.Threading.SendOrPostCallback onNewftpConnCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewftpUpOverFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewftpUpOverFileDelegate;
        private System.Threading.SendOrPostCallback onNewftpUpOverFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewupOverRmbDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewupOverRmbDelegate;
        private System.Threading.SendOrPostCallback onNewupOverRmbCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewupOverChangbiaoDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewupOverChangbiaoDelegate;
        private System.Threading.SendOrPostCallback onNewupOverChangbiaoCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewoverTenderDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewoverTenderDelegate;
        private System.Threading.SendOrPostCallback onNewoverTenderCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewoverTender_zigeDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewoverTender_zigeDelegate;
        private System.Threading.SendOrPostCallback onNewoverTender_zigeCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewupOverDecDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewupOverDecDelegate;
        private System.Threading.SendOrPostCallback onNewupOverDecCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewftpCheckOverDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewftpCheckOverDelegate;
        private System.Threading.SendOrPostCallback onNewftpCheckOverCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewgetTenderInfoDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewgetTenderInfoDelegate;
        private System.Threading.SendOrPostCallback onNewgetTenderInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewgetTenderStatusDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewgetTenderStatusDelegate;
        private System.Threading.SendOrPostCallback onNewgetTenderStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewunLockCheckDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewunLockCheckDelegate;
        private System.Threading.SendOrPostCallback onNewunLockCheckCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewgetTenderEncInfoDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewgetTenderEncInfoDelegate;
        private System.Threading.SendOrPostCallback onNewgetTenderEncInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewreSetUpDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewreSetUpDelegate;
        private System.Threading.SendOrPostCallback onNewreSetUpCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewinitUpContinueDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewinitUpContinueDelegate;
        private System.Threading.SendOrPostCallback onNewinitUpContinueCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewloadUpContinueDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewloadUpContinueDelegate;
        private System.Threading.SendOrPostCallback onNewloadUpContinueCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewoverUpContinueDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewoverUpContinueDelegate;
        private System.Threading.SendOrPostCallback onNewoverUpContinueCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginGetChangbiao_StatusDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndGetChangbiao_StatusDelegate;
        private System.Threading.SendOrPostCallback onGetChangbiao_StatusCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginReChangbiao_StatusDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndReChangbiao_StatusDelegate;
        private System.Threading.SendOrPostCallback onReChangbiao_StatusCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegintenderInitDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndtenderInitDelegate;
        private System.Threading.SendOrPostCallback ontenderInitCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_InitDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_InitDelegate;
        private System.Threading.SendOrPostCallback onscheck_InitCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_upSpInfoDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_upSpInfoDelegate;
        private System.Threading.SendOrPostCallback onscheck_upSpInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_CheckErrDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_CheckErrDelegate;
        private System.Threading.SendOrPostCallback onscheck_CheckErrCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_UpFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_UpFileDelegate;
        private System.Threading.SendOrPostCallback onscheck_UpFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_verifyFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_verifyFileDelegate;
        private System.Threading.SendOrPostCallback onscheck_verifyFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_DecFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_DecFileDelegate;
        private System.Threading.SendOrPostCallback onscheck_DecFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_getTypeStateDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_getTypeStateDelegate;
        private System.Threading.SendOrPostCallback onscheck_getTypeStateCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginscheck_CheckOverDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndscheck_CheckOverDelegate;
        private System.Threading.SendOrPostCallback onscheck_CheckOverCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewMakeup_CheckDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewMakeup_CheckDelegate;
        private System.Threading.SendOrPostCallback onNewMakeup_CheckCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeup_InfoDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeup_InfoDelegate;
        private System.Threading.SendOrPostCallback onMakeup_InfoCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeUp_UpFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeUp_UpFileDelegate;
        private System.Threading.SendOrPostCallback onMakeUp_UpFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeUp_UpFile2Delegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeUp_UpFile2Delegate;
        private System.Threading.SendOrPostCallback onMakeUp_UpFile2CompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeUp_Up_mStrDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeUp_Up_mStrDelegate;
        private System.Threading.SendOrPostCallback onMakeUp_Up_mStrCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeUp_verifyFileDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeUp_verifyFileDelegate;
        private System.Threading.SendOrPostCallback onMakeUp_verifyFileCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginMakeUp_getFileTypeStateDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndMakeUp_getFileTypeStateDelegate;
        private System.Threading.SendOrPostCallback onMakeUp_getFileTypeStateCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginsave_enkeyDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndsave_enkeyDelegate;
        private System.Threading.SendOrPostCallback onsave_enkeyCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegincheckServerBusyDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndcheckServerBusyDelegate;
        private System.Threading.SendOrPostCallback oncheckServerBusyCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginRegisterClientDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndRegisterClientDelegate;
        private System.Threading.SendOrPostCallback onRegisterClientCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginRemoveClientDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndRemoveClientDelegate;
        private System.Threading.SendOrPostCallback onRemoveClientCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginCheckClientCountDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndCheckClientCountDelegate;
        private System.Threading.SendOrPostCallback onCheckClientCountCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBegingetSzcaDriverVersionDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndgetSzcaDriverVersionDelegate;
        private System.Threading.SendOrPostCallback ongetSzcaDriverVersionCompletedDelegate;
        private System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate onBeginNewunLockCheck_zgysDelegate;
        private System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate onEndNewunLockCheck_zgysDelegate;
        private System.Threading.SendOrPostCallback onNewunLockCheck_zgysCompletedDelegate;

        public DataServiceClient() {
        }

        public DataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public DataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<getEcpUrlCompletedEventArgs> getEcpUrlCompleted;

        public event System.EventHandler<NewgetEcpUrlCompletedEventArgs> NewgetEcpUrlCompleted;

        public event System.EventHandler<getTenderAppUpCompletedEventArgs> getTenderAppUpCompleted;

        public event System.EventHandler<getServiceDataCompletedEventArgs> getServiceDataCompleted;

        public event System.EventHandler<saveExcelParameterCompletedEventArgs> saveExcelParameterCompleted;

        public event System.EventHandler<getExcelRowsNumCompletedEventArgs> getExcelRowsNumCompleted;

        public event System.EventHandler<NewftpGetFileNameCompletedEventArgs> NewftpGetFileNameCompleted;

        public event System.EventHandler<NewftpConnCompletedEventArgs> NewftpConnCompleted;

        public event System.EventHandler<NewftpUpOverFileCompletedEventArgs> NewftpUpOverFileCompleted;

        public event System.EventHandler<NewupOverRmbCompletedEventArgs> NewupOverRmbCompleted;

        public event System.EventHandler<NewupOverChangbiaoCompletedEventArgs> NewupOverChangbiaoCompleted;

        public event System.EventHandler<NewoverTenderCompletedEventArgs> NewoverTenderCompleted;

        public event System.EventHandler<NewoverTender_zigeCompletedEventArgs> NewoverTender_zigeCompleted;

        public event System.EventHandler<NewupOverDecCompletedEventArgs> NewupOverDecCompleted;

        public event System.EventHandler<NewftpCheckOverCompletedEventArgs> NewftpCheckOverCompleted;

        public event System.EventHandler<NewgetTenderInfoCompletedEventArgs> NewgetTenderInfoCompleted;

        public event System.EventHandler<NewgetTenderStatusCompletedEventArgs> NewgetTenderStatusCompleted;

        public event System.EventHandler<NewunLockCheckCompletedEventArgs> NewunLockCheckCompleted;

        public event System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> NewgetTenderEncInfoCompleted;

        public event System.EventHandler<NewreSetUpCompletedEventArgs> NewreSetUpCompleted;

        public event System.EventHandler<NewinitUpContinueCompletedEventArgs> NewinitUpContinueCompleted;

        public event System.EventHandler<NewloadUpContinueCompletedEventArgs> NewloadUpContinueCompleted;

        public event System.EventHandler<NewoverUpContinueCompletedEventArgs> NewoverUpContinueCompleted;

        public event System.EventHandler<GetChangbiao_StatusCompletedEventArgs> GetChangbiao_StatusCompleted;

        public event System.EventHandler<ReChangbiao_StatusCompletedEventArgs> ReChangbiao_StatusCompleted;

        public event System.EventHandler<tenderInitCompletedEventArgs> tenderInitCompleted;

        public event System.EventHandler<scheck_InitCompletedEventArgs> scheck_InitCompleted;

        public event System.EventHandler<scheck_upSpInfoCompletedEventArgs> scheck_upSpInfoCompleted;

        public event System.EventHandler<scheck_CheckErrCompletedEventArgs> scheck_CheckErrCompleted;

        public event System.EventHandler<scheck_UpFileCompletedEventArgs> scheck_UpFileCompleted;

        public event System.EventHandler<scheck_verifyFileCompletedEventArgs> scheck_verifyFileCompleted;

        public event System.EventHandler<scheck_DecFileCompletedEventArgs> scheck_DecFileCompleted;

        public event System.EventHandler<scheck_getTypeStateCompletedEventArgs> scheck_getTypeStateCompleted;

        public event System.EventHandler<scheck_CheckOverCompletedEventArgs> scheck_CheckOverCompleted;

        public event System.EventHandler<NewMakeup_CheckCompletedEventArgs> NewMakeup_CheckCompleted;

        public event System.EventHandler<Makeup_InfoCompletedEventArgs> Makeup_InfoCompleted;

        public event System.EventHandler<MakeUp_UpFileCompletedEventArgs> MakeUp_UpFileCompleted;

        public event System.EventHandler<MakeUp_UpFile2CompletedEventArgs> MakeUp_UpFile2Completed;

        public event System.EventHandler<MakeUp_Up_mStrCompletedEventArgs> MakeUp_Up_mStrCompleted;

        public event System.EventHandler<MakeUp_verifyFileCompletedEventArgs> MakeUp_verifyFileCompleted;

        public event System.EventHandler<MakeUp_getFileTypeStateCompletedEventArgs> MakeUp_getFileTypeStateCompleted;

        public event System.EventHandler<save_enkeyCompletedEventArgs> save_enkeyCompleted;

        public event System.EventHandler<checkServerBusyCompletedEventArgs> checkServerBusyCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegisterClientCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveClientCompleted;

        public event System.EventHandler<CheckClientCountCompletedEventArgs> CheckClientCountCompleted;

        public event System.EventHandler<getSzcaDriverVersionCompletedEventArgs> getSzcaDriverVersionCompleted;

        public event System.EventHandler<NewunLockCheck_zgysCompletedEventArgs> NewunLockCheck_zgysCompleted;
    }
}
