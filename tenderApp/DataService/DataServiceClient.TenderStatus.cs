namespace tenderApp.DataService {
    using System;
    
    
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<tenderApp.DataService.IDataService>, tenderApp.DataService.IDataService {
        
        /// <remarks/>
        public bool NewupOverDec(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.NewupOverDec(pj_no, tender_no, biaoduan, step);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewupOverDec(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewupOverDec(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewupOverDec(System.IAsyncResult result) {
            return base.Channel.EndNewupOverDec(result);
        }
        
        /// <summary>
        /// These indexes are a contract with the array built in NewupOverDecAsync: pj_no 0,
        /// tender_no 1, biaoduan 2, step 3. The (int) cast unboxes, so index 3 must hold a boxed
        /// int exactly. A boxed long or short there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginNewupOverDec(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return this.BeginNewupOverDec(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        private object[] OnEndNewupOverDec(System.IAsyncResult result) {
            bool retVal = this.EndNewupOverDec(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// If no handler is attached to NewupOverDecCompleted, the result and any error are lost.
        /// Attach the handler before calling NewupOverDecAsync, since the callback may run as soon
        /// as the call completes.
        /// </summary>
        private void OnNewupOverDecCompleted(object state) {
            if ((this.NewupOverDecCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewupOverDecCompleted(this, new NewupOverDecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewupOverDecAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.NewupOverDecAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        /// <remarks/>
        public void NewupOverDecAsync(string pj_no, string tender_no, string biaoduan, int step, object userState) {
            // The delegates are created on the first call and reused afterwards. The completion is
            // posted to the synchronization context captured when InvokeAsync runs.
            if ((this.onBeginNewupOverDecDelegate == null)) {
                this.onBeginNewupOverDecDelegate = new BeginOperationDelegate(this.OnBeginNewupOverDec);
            }
            if ((this.onEndNewupOverDecDelegate == null)) {
                this.onEndNewupOverDecDelegate = new EndOperationDelegate(this.OnEndNewupOverDec);
            }
            if ((this.onNewupOverDecCompletedDelegate == null)) {
                this.onNewupOverDecCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewupOverDecCompleted);
            }
            // The element order must stay in step with the index reads in OnBeginNewupOverDec.
            // Adding or moving an argument means changing both places together.
            base.InvokeAsync(this.onBeginNewupOverDecDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step}, this.onEndNewupOverDecDelegate, this.onNewupOverDecCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp) {
            // fileType is ref, so its current value is sent and then replaced with the value from
            // the reply. Callers should not expect the string they passed in to survive the call.
            return base.Channel.NewftpCheckOver(pj_no, tender_no, biaoduan, step, ref fileType, t_isNeedUp, b_isNeedUp);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewftpCheckOver(pj_no, tender_no, biaoduan, step, ref fileType, t_isNeedUp, b_isNeedUp, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewftpCheckOver(ref string fileType, System.IAsyncResult result) {
            return base.Channel.EndNewftpCheckOver(ref fileType, result);
        }
        
        /// <summary>
        /// Indexes 0 to 6 follow the array built in NewftpCheckOverAsync, with fileType at 4,
        /// t_isNeedUp at 5 and b_isNeedUp at 6. fileType is a local copy here. Anything Begin
        /// writes to it is discarded, and the updated value only arrives through
        /// EndNewftpCheckOver.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpCheckOver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string fileType = ((string)(inValues[4]));
            bool t_isNeedUp = ((bool)(inValues[5]));
            bool b_isNeedUp = ((bool)(inValues[6]));
            return this.BeginNewftpCheckOver(pj_no, tender_no, biaoduan, step, ref fileType, t_isNeedUp, b_isNeedUp, callback, asyncState);
        }
        
        /// <summary>
        /// fileType starts at default(string), which is null, and End fills it from the reply.
        /// e.Results holds fileType at 0 and the bool result at 1.
        /// </summary>
        private object[] OnEndNewftpCheckOver(System.IAsyncResult result) {
            string fileType = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndNewftpCheckOver(ref fileType, result);
            return new object[] {
                        fileType,
                        retVal};
        }
        
        /// <summary>
        /// The cast holds because InvokeAsync always passes its own completed-event args as the
        /// state.
        /// </summary>
        private void OnNewftpCheckOverCompleted(object state) {
            if ((this.NewftpCheckOverCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpCheckOverCompleted(this, new NewftpCheckOverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpCheckOverAsync(string pj_no, string tender_no, string biaoduan, int step, string fileType, bool t_isNeedUp, bool b_isNeedUp) {
            this.NewftpCheckOverAsync(pj_no, tender_no, biaoduan, step, fileType, t_isNeedUp, b_isNeedUp, null);
        }
        
        /// <remarks/>
        public void NewftpCheckOverAsync(string pj_no, string tender_no, string biaoduan, int step, string fileType, bool t_isNeedUp, bool b_isNeedUp, object userState) {
            // fileType is taken by value in the Async form. The caller's variable never changes;
            // the value the service returns comes back only as e.Results[0] in
            // NewftpCheckOverCompleted.
            if ((this.onBeginNewftpCheckOverDelegate == null)) {
                this.onBeginNewftpCheckOverDelegate = new BeginOperationDelegate(this.OnBeginNewftpCheckOver);
            }
            if ((this.onEndNewftpCheckOverDelegate == null)) {
                this.onEndNewftpCheckOverDelegate = new EndOperationDelegate(this.OnEndNewftpCheckOver);
            }
            if ((this.onNewftpCheckOverCompletedDelegate == null)) {
                this.onNewftpCheckOverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpCheckOverCompleted);
            }
            base.InvokeAsync(this.onBeginNewftpCheckOverDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        fileType,
                        t_isNeedUp,
                        b_isNeedUp}, this.onEndNewftpCheckOverDelegate, this.onNewftpCheckOverCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no) {
            // The five ref strings bup, tup, moneyup, m2up and receipt_no are all sent with the
            // request and overwritten from the reply. The string return value is separate from
            // them.
            return base.Channel.NewgetTenderInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref receipt_no);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewgetTenderInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref receipt_no, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewgetTenderInfo(ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no, System.IAsyncResult result) {
            return base.Channel.EndNewgetTenderInfo(ref bup, ref tup, ref moneyup, ref m2up, ref receipt_no, result);
        }
        
        /// <summary>
        /// Indexes 0 to 8 must match the array in NewgetTenderInfoAsync. Indexes 4 to 8 are the ref
        /// values, copied into locals so they can be passed by ref to Begin.
        /// </summary>
        private System.IAsyncResult OnBeginNewgetTenderInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string bup = ((string)(inValues[4]));
            string tup = ((string)(inValues[5]));
            string moneyup = ((string)(inValues[6]));
            string m2up = ((string)(inValues[7]));
            string receipt_no = ((string)(inValues[8]));
            return this.BeginNewgetTenderInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref receipt_no, callback, asyncState);
        }
        
        /// <summary>
        /// Each ref value starts at null and is filled by End. Results has six entries: bup 0, tup
        /// 1, moneyup 2, m2up 3, receipt_no 4, and the string return value 5.
        /// </summary>
        private object[] OnEndNewgetTenderInfo(System.IAsyncResult result) {
            string bup = this.GetDefaultValueForInitialization<string>();
            string tup = this.GetDefaultValueForInitialization<string>();
            string moneyup = this.GetDefaultValueForInitialization<string>();
            string m2up = this.GetDefaultValueForInitialization<string>();
            string receipt_no = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndNewgetTenderInfo(ref bup, ref tup, ref moneyup, ref m2up, ref receipt_no, result);
            return new object[] {
                        bup,
                        tup,
                        moneyup,
                        m2up,
                        receipt_no,
                        retVal};
        }
        
        /// <summary>
        /// Without a handler, the result of NewgetTenderInfoAsync, including the ref values, is
        /// discarded.
        /// </summary>
        private void OnNewgetTenderInfoCompleted(object state) {
            if ((this.NewgetTenderInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewgetTenderInfoCompleted(this, new NewgetTenderInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewgetTenderInfoAsync(string pj_no, string tender_no, string biaoduan, int step, string bup, string tup, string moneyup, string m2up, string receipt_no) {
            // The ref values of the blocking form are taken by value here. Their returned values
            // reach the caller only through the completion event.
            this.NewgetTenderInfoAsync(pj_no, tender_no, biaoduan, step, bup, tup, moneyup, m2up, receipt_no, null);
        }
        
        /// <remarks/>
        public void NewgetTenderInfoAsync(string pj_no, string tender_no, string biaoduan, int step, string bup, string tup, string moneyup, string m2up, string receipt_no, object userState) {
            // Same lazy delegate caching as the other Async methods; the completion is raised on
            // the caller's synchronization context.
            if ((this.onBeginNewgetTenderInfoDelegate == null)) {
                this.onBeginNewgetTenderInfoDelegate = new BeginOperationDelegate(this.OnBeginNewgetTenderInfo);
            }
            if ((this.onEndNewgetTenderInfoDelegate == null)) {
                this.onEndNewgetTenderInfoDelegate = new EndOperationDelegate(this.OnEndNewgetTenderInfo);
            }
            if ((this.onNewgetTenderInfoCompletedDelegate == null)) {
                this.onNewgetTenderInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewgetTenderInfoCompleted);
            }
            base.InvokeAsync(this.onBeginNewgetTenderInfoDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        bup,
                        tup,
                        moneyup,
                        m2up,
                        receipt_no}, this.onEndNewgetTenderInfoDelegate, this.onNewgetTenderInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time) {
            // isCheck, status and tb_time are ref: sent with the request and replaced from the
            // reply. The bool return value is reported separately from isCheck.
            return base.Channel.NewgetTenderStatus(pj_no, tender_no, biaoduan, step, ref isCheck, ref status, ref tb_time);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewgetTenderStatus(pj_no, tender_no, biaoduan, step, ref isCheck, ref status, ref tb_time, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewgetTenderStatus(ref bool isCheck, ref int status, ref string tb_time, System.IAsyncResult result) {
            return base.Channel.EndNewgetTenderStatus(ref isCheck, ref status, ref tb_time, result);
        }
        
        /// <summary>
        /// isCheck at index 4 must be a boxed bool and status at index 5 a boxed int, because both
        /// casts unbox. NewgetTenderStatusAsync takes them as bool and int, which keeps this true.
        /// </summary>
        private System.IAsyncResult OnBeginNewgetTenderStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            bool isCheck = ((bool)(inValues[4]));
            int status = ((int)(inValues[5]));
            string tb_time = ((string)(inValues[6]));
            return this.BeginNewgetTenderStatus(pj_no, tender_no, biaoduan, step, ref isCheck, ref status, ref tb_time, callback, asyncState);
        }
        
        /// <summary>
        /// The ref values start at false, 0 and null before End overwrites them. e.Results holds
        /// isCheck 0, status 1, tb_time 2, and the bool return value 3. The value types come back
        /// boxed.
        /// </summary>
        private object[] OnEndNewgetTenderStatus(System.IAsyncResult result) {
            bool isCheck = this.GetDefaultValueForInitialization<bool>();
            int status = this.GetDefaultValueForInitialization<int>();
            string tb_time = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndNewgetTenderStatus(ref isCheck, ref status, ref tb_time, result);
            return new object[] {
                        isCheck,
                        status,
                        tb_time,
                        retVal};
        }
        
        /// <summary>
        /// Without a handler, NewgetTenderStatusAsync results and errors are discarded.
        /// </summary>
        private void OnNewgetTenderStatusCompleted(object state) {
            if ((this.NewgetTenderStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewgetTenderStatusCompleted(this, new NewgetTenderStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewgetTenderStatusAsync(string pj_no, string tender_no, string biaoduan, int step, bool isCheck, int status, string tb_time) {
            this.NewgetTenderStatusAsync(pj_no, tender_no, biaoduan, step, isCheck, status, tb_time, null);
        }
        
        /// <remarks/>
        public void NewgetTenderStatusAsync(string pj_no, string tender_no, string biaoduan, int step, bool isCheck, int status, string tb_time, object userState) {
            if ((this.onBeginNewgetTenderStatusDelegate == null)) {
                this.onBeginNewgetTenderStatusDelegate = new BeginOperationDelegate(this.OnBeginNewgetTenderStatus);
            }
            if ((this.onEndNewgetTenderStatusDelegate == null)) {
                this.onEndNewgetTenderStatusDelegate = new EndOperationDelegate(this.OnEndNewgetTenderStatus);
            }
            if ((this.onNewgetTenderStatusCompletedDelegate == null)) {
                this.onNewgetTenderStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewgetTenderStatusCompleted);
            }
            // The positions in this array are read back by index in OnBeginNewgetTenderStatus, so
            // the two must change together.
            base.InvokeAsync(this.onBeginNewgetTenderStatusDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        isCheck,
                        status,
                        tb_time}, this.onEndNewgetTenderStatusDelegate, this.onNewgetTenderStatusCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewunLockCheck(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.NewunLockCheck(pj_no, tender_no, biaoduan, step);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewunLockCheck(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewunLockCheck(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewunLockCheck(System.IAsyncResult result) {
            return base.Channel.EndNewunLockCheck(result);
        }
        
        /// <summary>
        /// Same layout as NewupOverDec: pj_no 0, tender_no 1, biaoduan 2, step 3. The step cast
        /// requires a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginNewunLockCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return this.BeginNewunLockCheck(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        private object[] OnEndNewunLockCheck(System.IAsyncResult result) {
            bool retVal = this.EndNewunLockCheck(result);
            return new object[] {
                        retVal};
        }
        
        private void OnNewunLockCheckCompleted(object state) {
            if ((this.NewunLockCheckCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewunLockCheckCompleted(this, new NewunLockCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewunLockCheckAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.NewunLockCheckAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        /// <remarks/>
        public void NewunLockCheckAsync(string pj_no, string tender_no, string biaoduan, int step, object userState) {
            if ((this.onBeginNewunLockCheckDelegate == null)) {
                this.onBeginNewunLockCheckDelegate = new BeginOperationDelegate(this.OnBeginNewunLockCheck);
            }
            if ((this.onEndNewunLockCheckDelegate == null)) {
                this.onEndNewunLockCheckDelegate = new EndOperationDelegate(this.OnEndNewunLockCheck);
            }
            if ((this.onNewunLockCheckCompletedDelegate == null)) {
                this.onNewunLockCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewunLockCheckCompleted);
            }
            base.InvokeAsync(this.onBeginNewunLockCheckDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step}, this.onEndNewunLockCheckDelegate, this.onNewunLockCheckCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time) {
            // Ten ref strings travel in both directions: bup, tup, moneyup, m2up, mfile, bfile,
            // tfile, m2file, tb_time and jm_time. Each is sent with its current value and replaced
            // from the reply.
            return base.Channel.NewgetTenderEncInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref mfile, ref bfile, ref tfile, ref m2file, ref tb_time, ref jm_time);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewgetTenderEncInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref mfile, ref bfile, ref tfile, ref m2file, ref tb_time, ref jm_time, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewgetTenderEncInfo(ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time, System.IAsyncResult result) {
            return base.Channel.EndNewgetTenderEncInfo(ref bup, ref tup, ref moneyup, ref m2up, ref mfile, ref bfile, ref tfile, ref m2file, ref tb_time, ref jm_time, result);
        }
        
        /// <summary>
        /// Fourteen positions: the four identifying arguments at 0 to 3, then the ten ref strings
        /// at 4 to 13 in parameter order. A shift of one index here would silently pass one string
        /// in place of another, because every value at 4 to 13 is a string and no cast would fail.
        /// </summary>
        private System.IAsyncResult OnBeginNewgetTenderEncInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string bup = ((string)(inValues[4]));
            string tup = ((string)(inValues[5]));
            string moneyup = ((string)(inValues[6]));
            string m2up = ((string)(inValues[7]));
            string mfile = ((string)(inValues[8]));
            string bfile = ((string)(inValues[9]));
            string tfile = ((string)(inValues[10]));
            string m2file = ((string)(inValues[11]));
            string tb_time = ((string)(inValues[12]));
            string jm_time = ((string)(inValues[13]));
            return this.BeginNewgetTenderEncInfo(pj_no, tender_no, biaoduan, step, ref bup, ref tup, ref moneyup, ref m2up, ref mfile, ref bfile, ref tfile, ref m2file, ref tb_time, ref jm_time, callback, asyncState);
        }
        
        /// <summary>
        /// All ten ref strings start at null before End. Results has eleven entries: the ten
        /// strings at 0 to 9 in parameter order, and the bool return value at 10. For example,
        /// jm_time is e.Results[9] and tb_time is e.Results[8].
        /// </summary>
        private object[] OnEndNewgetTenderEncInfo(System.IAsyncResult result) {
            string bup = this.GetDefaultValueForInitialization<string>();
            string tup = this.GetDefaultValueForInitialization<string>();
            string moneyup = this.GetDefaultValueForInitialization<string>();
            string m2up = this.GetDefaultValueForInitialization<string>();
            string mfile = this.GetDefaultValueForInitialization<string>();
            string bfile = this.GetDefaultValueForInitialization<string>();
            string tfile = this.GetDefaultValueForInitialization<string>();
            string m2file = this.GetDefaultValueForInitialization<string>();
            string tb_time = this.GetDefaultValueForInitialization<string>();
            string jm_time = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndNewgetTenderEncInfo(ref bup, ref tup, ref moneyup, ref m2up, ref mfile, ref bfile, ref tfile, ref m2file, ref tb_time, ref jm_time, result);
            return new object[] {
                        bup,
                        tup,
                        moneyup,
                        m2up,
                        mfile,
                        bfile,
                        tfile,
                        m2file,
                        tb_time,
                        jm_time,
                        retVal};
        }
        
        /// <summary>
        /// Without a handler, the eleven results and any error are discarded.
        /// </summary>
        private void OnNewgetTenderEncInfoCompleted(object state) {
            if ((this.NewgetTenderEncInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewgetTenderEncInfoCompleted(this, new NewgetTenderEncInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewgetTenderEncInfoAsync(string pj_no, string tender_no, string biaoduan, int step, string bup, string tup, string moneyup, string m2up, string mfile, string bfile, string tfile, string m2file, string tb_time, string jm_time) {
            this.NewgetTenderEncInfoAsync(pj_no, tender_no, biaoduan, step, bup, tup, moneyup, m2up, mfile, bfile, tfile, m2file, tb_time, jm_time, null);
        }
        
        /// <remarks/>
        public void NewgetTenderEncInfoAsync(string pj_no, string tender_no, string biaoduan, int step, string bup, string tup, string moneyup, string m2up, string mfile, string bfile, string tfile, string m2file, string tb_time, string jm_time, object userState) {
            // Delegates are built once per client instance and reused for every later call of this
            // operation.
            if ((this.onBeginNewgetTenderEncInfoDelegate == null)) {
                this.onBeginNewgetTenderEncInfoDelegate = new BeginOperationDelegate(this.OnBeginNewgetTenderEncInfo);
            }
            if ((this.onEndNewgetTenderEncInfoDelegate == null)) {
                this.onEndNewgetTenderEncInfoDelegate = new EndOperationDelegate(this.OnEndNewgetTenderEncInfo);
            }
            if ((this.onNewgetTenderEncInfoCompletedDelegate == null)) {
                this.onNewgetTenderEncInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewgetTenderEncInfoCompleted);
            }
            // This order must match OnBeginNewgetTenderEncInfo index for index. Because the values
            // at 4 to 13 share one type, a mismatch compiles and runs without any error.
            base.InvokeAsync(this.onBeginNewgetTenderEncInfoDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        bup,
                        tup,
                        moneyup,
                        m2up,
                        mfile,
                        bfile,
                        tfile,
                        m2file,
                        tb_time,
                        jm_time}, this.onEndNewgetTenderEncInfoDelegate, this.onNewgetTenderEncInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type) {
            // type is an ordinary input; only the bool comes back.
            return base.Channel.NewreSetUp(pj_no, tender_no, biaoduan, step, type);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewreSetUp(pj_no, tender_no, biaoduan, step, type, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewreSetUp(System.IAsyncResult result) {
            return base.Channel.EndNewreSetUp(result);
        }
        
        /// <summary>
        /// type sits at index 4, after the four identifying arguments shared by every operation in
        /// this file.
        /// </summary>
        private System.IAsyncResult OnBeginNewreSetUp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string type = ((string)(inValues[4]));
            return this.BeginNewreSetUp(pj_no, tender_no, biaoduan, step, type, callback, asyncState);
        }
        
        private object[] OnEndNewreSetUp(System.IAsyncResult result) {
            bool retVal = this.EndNewreSetUp(result);
            return new object[] {
                        retVal};
        }
        
        private void OnNewreSetUpCompleted(object state) {
            if ((this.NewreSetUpCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewreSetUpCompleted(this, new NewreSetUpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewreSetUpAsync(string pj_no, string tender_no, string biaoduan, int step, string type) {
            this.NewreSetUpAsync(pj_no, tender_no, biaoduan, step, type, null);
        }
        
        /// <remarks/>
        public void NewreSetUpAsync(string pj_no, string tender_no, string biaoduan, int step, string type, object userState) {
            if ((this.onBeginNewreSetUpDelegate == null)) {
                this.onBeginNewreSetUpDelegate = new BeginOperationDelegate(this.OnBeginNewreSetUp);
            }
            if ((this.onEndNewreSetUpDelegate == null)) {
                this.onEndNewreSetUpDelegate = new EndOperationDelegate(this.OnEndNewreSetUp);
            }
            if ((this.onNewreSetUpCompletedDelegate == null)) {
                this.onNewreSetUpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewreSetUpCompleted);
            }
            base.InvokeAsync(this.onBeginNewreSetUpDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        type}, this.onEndNewreSetUpDelegate, this.onNewreSetUpCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr) {
            // All nine arguments are inputs only, so nothing but the bool result comes back from
            // this call.
            return base.Channel.NewinitUpContinue(pj_no, tender_no, biaoduan, step, filetype, localPathRealName, localPath, fileHash, enkeystr);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewinitUpContinue(pj_no, tender_no, biaoduan, step, filetype, localPathRealName, localPath, fileHash, enkeystr, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewinitUpContinue(System.IAsyncResult result) {
            return base.Channel.EndNewinitUpContinue(result);
        }
        
        /// <summary>
        /// Indexes 0 to 8 match NewinitUpContinueAsync: filetype 4, localPathRealName 5, localPath
        /// 6, fileHash 7, enkeystr 8. The strings from 4 to 8 share one type, so their order is not
        /// checked by any cast.
        /// </summary>
        private System.IAsyncResult OnBeginNewinitUpContinue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string filetype = ((string)(inValues[4]));
            string localPathRealName = ((string)(inValues[5]));
            string localPath = ((string)(inValues[6]));
            string fileHash = ((string)(inValues[7]));
            string enkeystr = ((string)(inValues[8]));
            return this.BeginNewinitUpContinue(pj_no, tender_no, biaoduan, step, filetype, localPathRealName, localPath, fileHash, enkeystr, callback, asyncState);
        }
        
        private object[] OnEndNewinitUpContinue(System.IAsyncResult result) {
            bool retVal = this.EndNewinitUpContinue(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Without a handler, the bool result and any error from NewinitUpContinueAsync are
        /// discarded.
        /// </summary>
        private void OnNewinitUpContinueCompleted(object state) {
            if ((this.NewinitUpContinueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewinitUpContinueCompleted(this, new NewinitUpContinueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewinitUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr) {
            this.NewinitUpContinueAsync(pj_no, tender_no, biaoduan, step, filetype, localPathRealName, localPath, fileHash, enkeystr, null);
        }
        
        public void NewinitUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr, object userState) {
            // Created on first use and kept for later calls; the completion event follows the
            // calling thread's synchronization context.
            if ((this.onBeginNewinitUpContinueDelegate == null)) {
                this.onBeginNewinitUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewinitUpContinue);
            }
            if ((this.onEndNewinitUpContinueDelegate == null)) {
                this.onEndNewinitUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewinitUpContinue);
            }
            if ((this.onNewinitUpContinueCompletedDelegate == null)) {
                this.onNewinitUpContinueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewinitUpContinueCompleted);
            }
            // Keep this order in step with OnBeginNewinitUpContinue, because the receiving side
            // reads by position alone.
            base.InvokeAsync(this.onBeginNewinitUpContinueDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        filetype,
                        localPathRealName,
                        localPath,
                        fileHash,
                        enkeystr}, this.onEndNewinitUpContinueDelegate, this.onNewinitUpContinueCompletedDelegate, userState);
        }
    }
}
