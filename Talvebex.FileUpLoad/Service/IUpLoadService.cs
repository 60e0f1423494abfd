namespace Talvebex.FileUpLoad.Service
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="Service.IUpLoadService")]
    public interface IUpLoadService {
        [OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/BeginUpLoad", ReplyAction="http://tempuri.org/IUpLoadService/BeginUpLoadResponse")]
        Talvebex.FileUpLoad.Service.UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/BeginUpLoad", ReplyAction="http://tempuri.org/IUpLoadService/BeginUpLoadResponse")]
        System.IAsyncResult BeginBeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState);
        
        /// <param name="result">对此方法的调用返回的 IAsyncResult。</param>
        Talvebex.FileUpLoad.Service.UpLoadReadyInfo EndBeginUpLoad(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/UpLoad", ReplyAction="http://tempuri.org/IUpLoadService/UpLoadResponse")]
        string UpLoad(byte[] bytes, string guid, string uppath);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/UpLoad", ReplyAction="http://tempuri.org/IUpLoadService/UpLoadResponse")]
        System.IAsyncResult BeginUpLoad(byte[] bytes, string guid, string uppath, System.AsyncCallback callback, object asyncState);
        
        /// <param name="result">对此方法的调用返回的 IAsyncResult。</param>
        string EndUpLoad(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IUpLoadService/Abort", ReplyAction="http://tempuri.org/IUpLoadService/AbortResponse")]
        string Abort(string guid, bool keepOn, string uppath);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUpLoadService/Abort", ReplyAction="http://tempuri.org/IUpLoadService/AbortResponse")]
        System.IAsyncResult BeginAbort(string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState);
        
        /// <param name="result">对此方法的调用返回的 IAsyncResult。</param>
        string EndAbort(System.IAsyncResult result);
    }
}
