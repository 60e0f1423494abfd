namespace tenderApp.SZCASafeService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SZCASafeService.ISZCASafeService")]
    public interface ISZCASafeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISZCASafeService/szcaWSCertificateValidateString", ReplyAction="http://tempuri.org/ISZCASafeService/szcaWSCertificateValidateStringResponse")]
        string szcaWSCertificateValidateString(string certBase64);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISZCASafeService/szcaWSCertificateValidateString", ReplyAction="http://tempuri.org/ISZCASafeService/szcaWSCertificateValidateStringResponse")]
        System.IAsyncResult BeginszcaWSCertificateValidateString(string certBase64, System.AsyncCallback callback, object asyncState);
        
        string EndszcaWSCertificateValidateString(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISZCASafeService/szcaGetCertInforeturn", ReplyAction="http://tempuri.org/ISZCASafeService/szcaGetCertInforeturnResponse")]
        string szcaGetCertInforeturn(string base64EncodeCert);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISZCASafeService/szcaGetCertInforeturn", ReplyAction="http://tempuri.org/ISZCASafeService/szcaGetCertInforeturnResponse")]
        System.IAsyncResult BeginszcaGetCertInforeturn(string base64EncodeCert, System.AsyncCallback callback, object asyncState);
        
        string EndszcaGetCertInforeturn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISZCASafeService/szcaWSEnCryptString", ReplyAction="http://tempuri.org/ISZCASafeService/szcaWSEnCryptStringResponse")]
        string szcaWSEnCryptString(string data, string encryptMethod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISZCASafeService/szcaWSEnCryptString", ReplyAction="http://tempuri.org/ISZCASafeService/szcaWSEnCryptStringResponse")]
        System.IAsyncResult BeginszcaWSEnCryptString(string data, string encryptMethod, System.AsyncCallback callback, object asyncState);
        
        string EndszcaWSEnCryptString(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISZCASafeService/getHashFileByP7SignedData", ReplyAction="http://tempuri.org/ISZCASafeService/getHashFileByP7SignedDataResponse")]
        string getHashFileByP7SignedData(int algorithm, string signedData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISZCASafeService/getHashFileByP7SignedData", ReplyAction="http://tempuri.org/ISZCASafeService/getHashFileByP7SignedDataResponse")]
        System.IAsyncResult BegingetHashFileByP7SignedData(int algorithm, string signedData, System.AsyncCallback callback, object asyncState);
        
        string EndgetHashFileByP7SignedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISZCASafeService/validateCertificate", ReplyAction="http://tempuri.org/ISZCASafeService/validateCertificateResponse")]
        string validateCertificate(out int errorCode, int algorithm, string certData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISZCASafeService/validateCertificate", ReplyAction="http://tempuri.org/ISZCASafeService/validateCertificateResponse")]
        System.IAsyncResult BeginvalidateCertificate(int algorithm, string certData, System.AsyncCallback callback, object asyncState);
        
        string EndvalidateCertificate(out int errorCode, System.IAsyncResult result);
    }
}
