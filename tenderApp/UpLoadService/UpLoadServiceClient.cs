namespace tenderApp.UpLoadService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpLoadServiceClient : System.ServiceModel.ClientBase<IUpLoadService>, IUpLoadService {
        
        private BeginOperationDelegate onBeginBeginUpLoadDelegate;
        
        private EndOperationDelegate onEndBeginUpLoadDelegate;
        
        private System.Threading.SendOrPostCallback onBeginUpLoadCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpLoadDelegate;
        
        private EndOperationDelegate onEndUpLoadDelegate;
        
        private System.Threading.SendOrPostCallback onUpLoadCompletedDelegate;
        
        private BeginOperationDelegate onBeginAbortDelegate;
        
        private EndOperationDelegate onEndAbortDelegate;
        
        private System.Threading.SendOrPostCallback onAbortCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveClientUcountDelegate;
        
        private EndOperationDelegate onEndSaveClientUcountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveClientUcountCompletedDelegate;
        
        public UpLoadServiceClient() {
        }
        
        public UpLoadServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UpLoadServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpLoadServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpLoadServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<BeginUpLoadCompletedEventArgs> BeginUpLoadCompleted;
        
        public event System.EventHandler<UpLoadCompletedEventArgs> UpLoadCompleted;
        
        public event System.EventHandler<AbortCompletedEventArgs> AbortCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveClientUcountCompleted;
        
        public tenderApp.UpLoadService.UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath) {
            return base.Channel.BeginUpLoad(fileName, fileLength, guid, keepOn, uppath);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBeginUpLoad(fileName, fileLength, guid, keepOn, uppath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public tenderApp.UpLoadService.UpLoadReadyInfo EndBeginUpLoad(System.IAsyncResult result) {
            return base.Channel.EndBeginUpLoad(result);
        }
        
        private System.IAsyncResult OnBeginBeginUpLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileName = ((string)(inValues[0]));
            long fileLength = ((long)(inValues[1]));
            string guid = ((string)(inValues[2]));
            bool keepOn = ((bool)(inValues[3]));
            string uppath = ((string)(inValues[4]));
            return this.BeginBeginUpLoad(fileName, fileLength, guid, keepOn, uppath, callback, asyncState);
        }
        
        private object[] OnEndBeginUpLoad(System.IAsyncResult result) {
            tenderApp.UpLoadService.UpLoadReadyInfo retVal = this.EndBeginUpLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBeginUpLoadCompleted(object state) {
            if ((this.BeginUpLoadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BeginUpLoadCompleted(this, new BeginUpLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BeginUpLoadAsync(string fileName, long fileLength, string guid, bool keepOn, string uppath) {
            this.BeginUpLoadAsync(fileName, fileLength, guid, keepOn, uppath, null);
        }
        
        public void BeginUpLoadAsync(string fileName, long fileLength, string guid, bool keepOn, string uppath, object userState) {
            if ((this.onBeginBeginUpLoadDelegate == null)) {
                this.onBeginBeginUpLoadDelegate = new BeginOperationDelegate(this.OnBeginBeginUpLoad);
            }
            if ((this.onEndBeginUpLoadDelegate == null)) {
                this.onEndBeginUpLoadDelegate = new EndOperationDelegate(this.OnEndBeginUpLoad);
            }
            if ((this.onBeginUpLoadCompletedDelegate == null)) {
                this.onBeginUpLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBeginUpLoadCompleted);
            }
            base.InvokeAsync(this.onBeginBeginUpLoadDelegate, new object[] {
                        fileName,
                        fileLength,
                        guid,
                        keepOn,
                        uppath}, this.onEndBeginUpLoadDelegate, this.onBeginUpLoadCompletedDelegate, userState);
        }
        
        public string UpLoad(byte[] bytes, string guid, string uppath) {
            return base.Channel.UpLoad(bytes, guid, uppath);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpLoad(byte[] bytes, string guid, string uppath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpLoad(bytes, guid, uppath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUpLoad(System.IAsyncResult result) {
            return base.Channel.EndUpLoad(result);
        }
        
        private System.IAsyncResult OnBeginUpLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] bytes = ((byte[])(inValues[0]));
            string guid = ((string)(inValues[1]));
            string uppath = ((string)(inValues[2]));
            return this.BeginUpLoad(bytes, guid, uppath, callback, asyncState);
        }
        
        private object[] OnEndUpLoad(System.IAsyncResult result) {
            string retVal = this.EndUpLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpLoadCompleted(object state) {
            if ((this.UpLoadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpLoadCompleted(this, new UpLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpLoadAsync(byte[] bytes, string guid, string uppath) {
            this.UpLoadAsync(bytes, guid, uppath, null);
        }
        
        public void UpLoadAsync(byte[] bytes, string guid, string uppath, object userState) {
            if ((this.onBeginUpLoadDelegate == null)) {
                this.onBeginUpLoadDelegate = new BeginOperationDelegate(this.OnBeginUpLoad);
            }
            if ((this.onEndUpLoadDelegate == null)) {
                this.onEndUpLoadDelegate = new EndOperationDelegate(this.OnEndUpLoad);
            }
            if ((this.onUpLoadCompletedDelegate == null)) {
                this.onUpLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpLoadCompleted);
            }
            base.InvokeAsync(this.onBeginUpLoadDelegate, new object[] {
                        bytes,
                        guid,
                        uppath}, this.onEndUpLoadDelegate, this.onUpLoadCompletedDelegate, userState);
        }
        
        public string Abort(string guid, bool keepOn, string uppath) {
            return base.Channel.Abort(guid, keepOn, uppath);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAbort(string guid, bool keepOn, string uppath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAbort(guid, keepOn, uppath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAbort(System.IAsyncResult result) {
            return base.Channel.EndAbort(result);
        }
        
        private System.IAsyncResult OnBeginAbort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            bool keepOn = ((bool)(inValues[1]));
            string uppath = ((string)(inValues[2]));
            return this.BeginAbort(guid, keepOn, uppath, callback, asyncState);
        }
        
        private object[] OnEndAbort(System.IAsyncResult result) {
            string retVal = this.EndAbort(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAbortCompleted(object state) {
            if ((this.AbortCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AbortCompleted(this, new AbortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AbortAsync(string guid, bool keepOn, string uppath) {
            this.AbortAsync(guid, keepOn, uppath, null);
        }
        
        public void AbortAsync(string guid, bool keepOn, string uppath, object userState) {
            if ((this.onBeginAbortDelegate == null)) {
                this.onBeginAbortDelegate = new BeginOperationDelegate(this.OnBeginAbort);
            }
            if ((this.onEndAbortDelegate == null)) {
                this.onEndAbortDelegate = new EndOperationDelegate(this.OnEndAbort);
            }
            if ((this.onAbortCompletedDelegate == null)) {
                this.onAbortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAbortCompleted);
            }
            base.InvokeAsync(this.onBeginAbortDelegate, new object[] {
                        guid,
                        keepOn,
                        uppath}, this.onEndAbortDelegate, this.onAbortCompletedDelegate, userState);
        }
        
        public void SaveClientUcount(string clientname, int ucount) {
            base.Channel.SaveClientUcount(clientname, ucount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveClientUcount(string clientname, int ucount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClientUcount(clientname, ucount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSaveClientUcount(System.IAsyncResult result) {
            base.Channel.EndSaveClientUcount(result);
        }
        
        private System.IAsyncResult OnBeginSaveClientUcount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string clientname = ((string)(inValues[0]));
            int ucount = ((int)(inValues[1]));
            return this.BeginSaveClientUcount(clientname, ucount, callback, asyncState);
        }
        
        private object[] OnEndSaveClientUcount(System.IAsyncResult result) {
            this.EndSaveClientUcount(result);
            return null;
        }
        
        private void OnSaveClientUcountCompleted(object state) {
            if ((this.SaveClientUcountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveClientUcountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveClientUcountAsync(string clientname, int ucount) {
            this.SaveClientUcountAsync(clientname, ucount, null);
        }
        
        public void SaveClientUcountAsync(string clientname, int ucount, object userState) {
            if ((this.onBeginSaveClientUcountDelegate == null)) {
                this.onBeginSaveClientUcountDelegate = new BeginOperationDelegate(this.OnBeginSaveClientUcount);
            }
            if ((this.onEndSaveClientUcountDelegate == null)) {
                this.onEndSaveClientUcountDelegate = new EndOperationDelegate(this.OnEndSaveClientUcount);
            }
            if ((this.onSaveClientUcountCompletedDelegate == null)) {
                this.onSaveClientUcountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClientUcountCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClientUcountDelegate, new object[] {
                        clientname,
                        ucount}, this.onEndSaveClientUcountDelegate, this.onSaveClientUcountCompletedDelegate, userState);
        }
    }
}
