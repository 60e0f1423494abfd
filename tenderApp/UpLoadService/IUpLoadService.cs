namespace tenderApp.UpLoadService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UpLoadService.IUpLoadService")]
    public interface IUpLoadService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/BeginUpLoad", ReplyAction="http://tempuri.org/IUpLoadService/BeginUpLoadResponse")]
        UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/BeginUpLoad", ReplyAction="http://tempuri.org/IUpLoadService/BeginUpLoadResponse")]
        System.IAsyncResult BeginBeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState);
        
        UpLoadReadyInfo EndBeginUpLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/UpLoad", ReplyAction="http://tempuri.org/IUpLoadService/UpLoadResponse")]
        string UpLoad(byte[] bytes, string guid, string uppath);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/UpLoad", ReplyAction="http://tempuri.org/IUpLoadService/UpLoadResponse")]
        System.IAsyncResult BeginUpLoad(byte[] bytes, string guid, string uppath, System.AsyncCallback callback, object asyncState);
        
        string EndUpLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/Abort", ReplyAction="http://tempuri.org/IUpLoadService/AbortResponse")]
        string Abort(string guid, bool keepOn, string uppath);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/Abort", ReplyAction="http://tempuri.org/IUpLoadService/AbortResponse")]
        System.IAsyncResult BeginAbort(string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState);
        
        string EndAbort(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/SaveClientUcount", ReplyAction="http://tempuri.org/IUpLoadService/SaveClientUcountResponse")]
        void SaveClientUcount(string clientname, int ucount);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/SaveClientUcount", ReplyAction="http://tempuri.org/IUpLoadService/SaveClientUcountResponse")]
        System.IAsyncResult BeginSaveClientUcount(string clientname, int ucount, System.AsyncCallback callback, object asyncState);
        
        void EndSaveClientUcount(System.IAsyncResult result);
    }
}
