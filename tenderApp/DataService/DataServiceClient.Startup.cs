namespace tenderApp.DataService {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Every operation in this class comes in three forms: a blocking call, a Begin/End pair,
        /// and an event-based Async call. The blocking form goes straight through the channel, so
        /// service faults and communication errors throw at the caller. The Async form catches them
        /// and reports them through the Error of the completion event instead.
        /// </summary>
        public string getEcpUrl() {
            // The first call through Channel on a client that has not been opened opens it. That
            // first call can therefore fail during connection setup as well as in the operation
            // itself.
            return base.Channel.getEcpUrl();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetEcpUrl(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetEcpUrl(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetEcpUrl(System.IAsyncResult result) {
            return base.Channel.EndgetEcpUrl(result);
        }
        
        /// <summary>
        /// inValues is not read, because the operation takes no arguments and getEcpUrlAsync passes
        /// null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetEcpUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetEcpUrl(callback, asyncState);
        }
        
        /// <summary>
        /// The single entry at index 0 is what the completion event args receive as the result.
        /// </summary>
        private object[] OnEndgetEcpUrl(System.IAsyncResult result) {
            string retVal = this.EndgetEcpUrl(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is always the InvokeAsyncCompletedEventArgs that InvokeAsync hands to the
        /// completion callback, so the cast holds. If no handler is attached, the result is dropped
        /// without notice, and so is any error.
        /// </summary>
        private void OngetEcpUrlCompleted(object state) {
            if ((this.getEcpUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getEcpUrlCompleted(this, new getEcpUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getEcpUrlAsync() {
            this.getEcpUrlAsync(null);
        }
        
        /// <summary>
        /// The three delegates are built on the first Async call and kept in fields, so later calls
        /// reuse them. InvokeAsync captures the synchronization context current at this call and
        /// posts the completion callback to it. A call made from a UI thread therefore raises
        /// getEcpUrlCompleted on that UI thread. Overlapping calls on one client all raise the same
        /// event, and only userState tells their results apart.
        /// </summary>
        public void getEcpUrlAsync(object userState) {
            if ((this.onBegingetEcpUrlDelegate == null)) {
                this.onBegingetEcpUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetEcpUrl);
            }
            if ((this.onEndgetEcpUrlDelegate == null)) {
                this.onEndgetEcpUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetEcpUrl);
            }
            if ((this.ongetEcpUrlCompletedDelegate == null)) {
                this.ongetEcpUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetEcpUrlCompleted);
            }
            base.InvokeAsync(this.onBegingetEcpUrlDelegate, null, this.onEndgetEcpUrlDelegate, this.ongetEcpUrlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The out values are assigned only when the call returns normally. If the channel throws,
        /// the caller's variables are left unassigned by this call.
        /// </summary>
        public string NewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv) {
            return base.Channel.NewgetEcpUrl(out app_id, out aes_key, out aes_iv);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewgetEcpUrl(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewgetEcpUrl(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv, System.IAsyncResult result) {
            return base.Channel.EndNewgetEcpUrl(out app_id, out aes_key, out aes_iv, result);
        }
        
        private System.IAsyncResult OnBeginNewgetEcpUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginNewgetEcpUrl(callback, asyncState);
        }
        
        /// <summary>
        /// The order of this array is the order of e.Results in the completion event: app_id at 0,
        /// aes_key at 1, aes_iv at 2 and the return value at 3. Reordering it changes which value
        /// each index holds for NewgetEcpUrlCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewgetEcpUrl(System.IAsyncResult result) {
            string app_id;
            string aes_key;
            string aes_iv;
            string retVal = this.EndNewgetEcpUrl(out app_id, out aes_key, out aes_iv, result);
            return new object[] {
                    app_id,
                    aes_key,
                    aes_iv,
                    retVal};
        }
        
        private void OnNewgetEcpUrlCompleted(object state) {
            if ((this.NewgetEcpUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewgetEcpUrlCompleted(this, new NewgetEcpUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NewgetEcpUrlAsync() {
            this.NewgetEcpUrlAsync(null);
        }
        
        /// <summary>
        /// Same caching and context rules as getEcpUrlAsync; null is passed for inValues because
        /// there are no inputs.
        /// </summary>
        public void NewgetEcpUrlAsync(object userState) {
            if ((this.onBeginNewgetEcpUrlDelegate == null)) {
                this.onBeginNewgetEcpUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewgetEcpUrl);
            }
            if ((this.onEndNewgetEcpUrlDelegate == null)) {
                this.onEndNewgetEcpUrlDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewgetEcpUrl);
            }
            if ((this.onNewgetEcpUrlCompletedDelegate == null)) {
                this.onNewgetEcpUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewgetEcpUrlCompleted);
            }
            base.InvokeAsync(this.onBeginNewgetEcpUrlDelegate, null, this.onEndNewgetEcpUrlDelegate, this.onNewgetEcpUrlCompletedDelegate, userState);
        }
        
        public string getTenderAppUp() {
            return base.Channel.getTenderAppUp();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTenderAppUp(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTenderAppUp(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetTenderAppUp(System.IAsyncResult result) {
            return base.Channel.EndgetTenderAppUp(result);
        }
        
        private System.IAsyncResult OnBegingetTenderAppUp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetTenderAppUp(callback, asyncState);
        }
        
        private object[] OnEndgetTenderAppUp(System.IAsyncResult result) {
            string retVal = this.EndgetTenderAppUp(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetTenderAppUpCompleted(object state) {
            if ((this.getTenderAppUpCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getTenderAppUpCompleted(this, new getTenderAppUpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTenderAppUpAsync() {
            this.getTenderAppUpAsync(null);
        }
        
        public void getTenderAppUpAsync(object userState) {
            if ((this.onBegingetTenderAppUpDelegate == null)) {
                this.onBegingetTenderAppUpDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetTenderAppUp);
            }
            if ((this.onEndgetTenderAppUpDelegate == null)) {
                this.onEndgetTenderAppUpDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetTenderAppUp);
            }
            if ((this.ongetTenderAppUpCompletedDelegate == null)) {
                this.ongetTenderAppUpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTenderAppUpCompleted);
            }
            base.InvokeAsync(this.onBegingetTenderAppUpDelegate, null, this.onEndgetTenderAppUpDelegate, this.ongetTenderAppUpCompletedDelegate, userState);
        }
        
        /// <summary>
        /// getServiceData, like getTenderAppUp above, follows the same shape as getEcpUrl, with one
        /// string result at index 0 of e.Results in its Async form.
        /// </summary>
        public string getServiceData() {
            return base.Channel.getServiceData();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServiceData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServiceData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetServiceData(System.IAsyncResult result) {
            return base.Channel.EndgetServiceData(result);
        }
        
        private System.IAsyncResult OnBegingetServiceData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetServiceData(callback, asyncState);
        }
        
        private object[] OnEndgetServiceData(System.IAsyncResult result) {
            string retVal = this.EndgetServiceData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetServiceDataCompleted(object state) {
            if ((this.getServiceDataCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getServiceDataCompleted(this, new getServiceDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getServiceDataAsync() {
            this.getServiceDataAsync(null);
        }
        
        /// <remarks/>
        public void getServiceDataAsync(object userState) {
            if ((this.onBegingetServiceDataDelegate == null)) {
                this.onBegingetServiceDataDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetServiceData);
            }
            if ((this.onEndgetServiceDataDelegate == null)) {
                this.onEndgetServiceDataDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetServiceData);
            }
            if ((this.ongetServiceDataCompletedDelegate == null)) {
                this.ongetServiceDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServiceDataCompleted);
            }
            base.InvokeAsync(this.onBegingetServiceDataDelegate, null, this.onEndgetServiceDataDelegate, this.ongetServiceDataCompletedDelegate, userState);
        }
    }
}
