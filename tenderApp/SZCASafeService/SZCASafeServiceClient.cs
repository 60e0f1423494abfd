#pragma warning disable 1591

namespace tenderApp.SZCASafeService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SZCASafeServiceClient : System.ServiceModel.ClientBase<ISZCASafeService>, ISZCASafeService {
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate onBeginszcaWSCertificateValidateStringDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate onEndszcaWSCertificateValidateStringDelegate;
        
        private System.Threading.SendOrPostCallback onszcaWSCertificateValidateStringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate onBeginszcaGetCertInforeturnDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate onEndszcaGetCertInforeturnDelegate;
        
        private System.Threading.SendOrPostCallback onszcaGetCertInforeturnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate onBeginszcaWSEnCryptStringDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate onEndszcaWSEnCryptStringDelegate;
        
        private System.Threading.SendOrPostCallback onszcaWSEnCryptStringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate onBegingetHashFileByP7SignedDataDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate onEndgetHashFileByP7SignedDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetHashFileByP7SignedDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate onBeginvalidateCertificateDelegate;
        
        private System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate onEndvalidateCertificateDelegate;
        
        private System.Threading.SendOrPostCallback onvalidateCertificateCompletedDelegate;
        
        public SZCASafeServiceClient() {
        }
        
        public SZCASafeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SZCASafeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SZCASafeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SZCASafeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<szcaWSCertificateValidateStringCompletedEventArgs> szcaWSCertificateValidateStringCompleted;
        
        public event System.EventHandler<szcaGetCertInforeturnCompletedEventArgs> szcaGetCertInforeturnCompleted;
        
        public event System.EventHandler<szcaWSEnCryptStringCompletedEventArgs> szcaWSEnCryptStringCompleted;
        
        public event System.EventHandler<getHashFileByP7SignedDataCompletedEventArgs> getHashFileByP7SignedDataCompleted;
        
        public event System.EventHandler<validateCertificateCompletedEventArgs> validateCertificateCompleted;
        
        public string szcaWSCertificateValidateString(string certBase64) {
            return base.Channel.szcaWSCertificateValidateString(certBase64);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginszcaWSCertificateValidateString(string certBase64, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginszcaWSCertificateValidateString(certBase64, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndszcaWSCertificateValidateString(System.IAsyncResult result) {
            return base.Channel.EndszcaWSCertificateValidateString(result);
        }
        
        private System.IAsyncResult OnBeginszcaWSCertificateValidateString(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string certBase64 = ((string)(inValues[0]));
            return this.BeginszcaWSCertificateValidateString(certBase64, callback, asyncState);
        }
        
        private object[] OnEndszcaWSCertificateValidateString(System.IAsyncResult result) {
            string retVal = this.EndszcaWSCertificateValidateString(result);
            return new object[] {
                    retVal};
        }
        
        private void OnszcaWSCertificateValidateStringCompleted(object state) {
            if ((this.szcaWSCertificateValidateStringCompleted != null)) {
                System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs)(state));
                this.szcaWSCertificateValidateStringCompleted(this, new szcaWSCertificateValidateStringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void szcaWSCertificateValidateStringAsync(string certBase64) {
            this.szcaWSCertificateValidateStringAsync(certBase64, null);
        }
        
        public void szcaWSCertificateValidateStringAsync(string certBase64, object userState) {
            if ((this.onBeginszcaWSCertificateValidateStringDelegate == null)) {
                this.onBeginszcaWSCertificateValidateStringDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate(this.OnBeginszcaWSCertificateValidateString);
            }
            if ((this.onEndszcaWSCertificateValidateStringDelegate == null)) {
                this.onEndszcaWSCertificateValidateStringDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate(this.OnEndszcaWSCertificateValidateString);
            }
            if ((this.onszcaWSCertificateValidateStringCompletedDelegate == null)) {
                this.onszcaWSCertificateValidateStringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnszcaWSCertificateValidateStringCompleted);
            }
            base.InvokeAsync(this.onBeginszcaWSCertificateValidateStringDelegate, new object[] {
                        certBase64}, this.onEndszcaWSCertificateValidateStringDelegate, this.onszcaWSCertificateValidateStringCompletedDelegate, userState);
        }
        
        public string szcaGetCertInforeturn(string base64EncodeCert) {
            return base.Channel.szcaGetCertInforeturn(base64EncodeCert);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginszcaGetCertInforeturn(string base64EncodeCert, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginszcaGetCertInforeturn(base64EncodeCert, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndszcaGetCertInforeturn(System.IAsyncResult result) {
            return base.Channel.EndszcaGetCertInforeturn(result);
        }
        
        private System.IAsyncResult OnBeginszcaGetCertInforeturn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string base64EncodeCert = ((string)(inValues[0]));
            return this.BeginszcaGetCertInforeturn(base64EncodeCert, callback, asyncState);
        }
        
        private object[] OnEndszcaGetCertInforeturn(System.IAsyncResult result) {
            string retVal = this.EndszcaGetCertInforeturn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnszcaGetCertInforeturnCompleted(object state) {
            if ((this.szcaGetCertInforeturnCompleted != null)) {
                System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs)(state));
                this.szcaGetCertInforeturnCompleted(this, new szcaGetCertInforeturnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void szcaGetCertInforeturnAsync(string base64EncodeCert) {
            this.szcaGetCertInforeturnAsync(base64EncodeCert, null);
        }
        
        public void szcaGetCertInforeturnAsync(string base64EncodeCert, object userState) {
            if ((this.onBeginszcaGetCertInforeturnDelegate == null)) {
                this.onBeginszcaGetCertInforeturnDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate(this.OnBeginszcaGetCertInforeturn);
            }
            if ((this.onEndszcaGetCertInforeturnDelegate == null)) {
                this.onEndszcaGetCertInforeturnDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate(this.OnEndszcaGetCertInforeturn);
            }
            if ((this.onszcaGetCertInforeturnCompletedDelegate == null)) {
                this.onszcaGetCertInforeturnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnszcaGetCertInforeturnCompleted);
            }
            base.InvokeAsync(this.onBeginszcaGetCertInforeturnDelegate, new object[] {
                        base64EncodeCert}, this.onEndszcaGetCertInforeturnDelegate, this.onszcaGetCertInforeturnCompletedDelegate, userState);
        }
        
        public string szcaWSEnCryptString(string data, string encryptMethod) {
            return base.Channel.szcaWSEnCryptString(data, encryptMethod);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginszcaWSEnCryptString(string data, string encryptMethod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginszcaWSEnCryptString(data, encryptMethod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndszcaWSEnCryptString(System.IAsyncResult result) {
            return base.Channel.EndszcaWSEnCryptString(result);
        }
        
        private System.IAsyncResult OnBeginszcaWSEnCryptString(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string data = ((string)(inValues[0]));
            string encryptMethod = ((string)(inValues[1]));
            return this.BeginszcaWSEnCryptString(data, encryptMethod, callback, asyncState);
        }
        
        private object[] OnEndszcaWSEnCryptString(System.IAsyncResult result) {
            string retVal = this.EndszcaWSEnCryptString(result);
            return new object[] {
                    retVal};
        }
        
        private void OnszcaWSEnCryptStringCompleted(object state) {
            if ((this.szcaWSEnCryptStringCompleted != null)) {
                System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs)(state));
                this.szcaWSEnCryptStringCompleted(this, new szcaWSEnCryptStringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void szcaWSEnCryptStringAsync(string data, string encryptMethod) {
            this.szcaWSEnCryptStringAsync(data, encryptMethod, null);
        }
        
        public void szcaWSEnCryptStringAsync(string data, string encryptMethod, object userState) {
            if ((this.onBeginszcaWSEnCryptStringDelegate == null)) {
                this.onBeginszcaWSEnCryptStringDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate(this.OnBeginszcaWSEnCryptString);
            }
            if ((this.onEndszcaWSEnCryptStringDelegate == null)) {
                this.onEndszcaWSEnCryptStringDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate(this.OnEndszcaWSEnCryptString);
            }
            if ((this.onszcaWSEnCryptStringCompletedDelegate == null)) {
                this.onszcaWSEnCryptStringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnszcaWSEnCryptStringCompleted);
            }
            base.InvokeAsync(this.onBeginszcaWSEnCryptStringDelegate, new object[] {
                        data,
                        encryptMethod}, this.onEndszcaWSEnCryptStringDelegate, this.onszcaWSEnCryptStringCompletedDelegate, userState);
        }
        
        public string getHashFileByP7SignedData(int algorithm, string signedData) {
            return base.Channel.getHashFileByP7SignedData(algorithm, signedData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHashFileByP7SignedData(int algorithm, string signedData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHashFileByP7SignedData(algorithm, signedData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetHashFileByP7SignedData(System.IAsyncResult result) {
            return base.Channel.EndgetHashFileByP7SignedData(result);
        }
        
        private System.IAsyncResult OnBegingetHashFileByP7SignedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int algorithm = ((int)(inValues[0]));
            string signedData = ((string)(inValues[1]));
            return this.BegingetHashFileByP7SignedData(algorithm, signedData, callback, asyncState);
        }
        
        private object[] OnEndgetHashFileByP7SignedData(System.IAsyncResult result) {
            string retVal = this.EndgetHashFileByP7SignedData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetHashFileByP7SignedDataCompleted(object state) {
            if ((this.getHashFileByP7SignedDataCompleted != null)) {
                System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs)(state));
                this.getHashFileByP7SignedDataCompleted(this, new getHashFileByP7SignedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHashFileByP7SignedDataAsync(int algorithm, string signedData) {
            this.getHashFileByP7SignedDataAsync(algorithm, signedData, null);
        }
        
        public void getHashFileByP7SignedDataAsync(int algorithm, string signedData, object userState) {
            if ((this.onBegingetHashFileByP7SignedDataDelegate == null)) {
                this.onBegingetHashFileByP7SignedDataDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate(this.OnBegingetHashFileByP7SignedData);
            }
            if ((this.onEndgetHashFileByP7SignedDataDelegate == null)) {
                this.onEndgetHashFileByP7SignedDataDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate(this.OnEndgetHashFileByP7SignedData);
            }
            if ((this.ongetHashFileByP7SignedDataCompletedDelegate == null)) {
                this.ongetHashFileByP7SignedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHashFileByP7SignedDataCompleted);
            }
            base.InvokeAsync(this.onBegingetHashFileByP7SignedDataDelegate, new object[] {
                        algorithm,
                        signedData}, this.onEndgetHashFileByP7SignedDataDelegate, this.ongetHashFileByP7SignedDataCompletedDelegate, userState);
        }
        
        public string validateCertificate(out int errorCode, int algorithm, string certData) {
            return base.Channel.validateCertificate(out errorCode, algorithm, certData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginvalidateCertificate(int algorithm, string certData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginvalidateCertificate(algorithm, certData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndvalidateCertificate(out int errorCode, System.IAsyncResult result) {
            return base.Channel.EndvalidateCertificate(out errorCode, result);
        }
        
        private System.IAsyncResult OnBeginvalidateCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int algorithm = ((int)(inValues[0]));
            string certData = ((string)(inValues[1]));
            return this.BeginvalidateCertificate(algorithm, certData, callback, asyncState);
        }
        
        private object[] OnEndvalidateCertificate(System.IAsyncResult result) {
            int errorCode = this.GetDefaultValueForInitialization<int>();
            string retVal = this.EndvalidateCertificate(out errorCode, result);
            return new object[] {
                    errorCode,
                    retVal};
        }
        
        private void OnvalidateCertificateCompleted(object state) {
            if ((this.validateCertificateCompleted != null)) {
                System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISZCASafeService>.InvokeAsyncCompletedEventArgs)(state));
                this.validateCertificateCompleted(this, new validateCertificateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void validateCertificateAsync(int algorithm, string certData) {
            this.validateCertificateAsync(algorithm, certData, null);
        }
        
        public void validateCertificateAsync(int algorithm, string certData, object userState) {
            if ((this.onBeginvalidateCertificateDelegate == null)) {
                this.onBeginvalidateCertificateDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.BeginOperationDelegate(this.OnBeginvalidateCertificate);
            }
            if ((this.onEndvalidateCertificateDelegate == null)) {
                this.onEndvalidateCertificateDelegate = new System.ServiceModel.ClientBase<ISZCASafeService>.EndOperationDelegate(this.OnEndvalidateCertificate);
            }
            if ((this.onvalidateCertificateCompletedDelegate == null)) {
                this.onvalidateCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnvalidateCertificateCompleted);
            }
            base.InvokeAsync(this.onBeginvalidateCertificateDelegate, new object[] {
                        algorithm,
                        certData}, this.onEndvalidateCertificateDelegate, this.onvalidateCertificateCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
