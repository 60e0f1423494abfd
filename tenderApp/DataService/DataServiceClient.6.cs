namespace tenderApp.DataService {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the call without blocking; the outcome comes back only through the completed
        /// callback. The nine values go into the array in a fixed order, and
        /// OnBeginNewinitUpContinue must read them back at the same positions, so adding, removing
        /// or reordering a parameter means changing both places together.
        /// </summary>
        public void NewinitUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr, object userState) {
            // The three delegates are created on first use and then cached in fields, so later
            // calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginNewinitUpContinueDelegate == null)) {
                this.onBeginNewinitUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewinitUpContinue);
            }
            if ((this.onEndNewinitUpContinueDelegate == null)) {
                this.onEndNewinitUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewinitUpContinue);
            }
            if ((this.onNewinitUpContinueCompletedDelegate == null)) {
                this.onNewinitUpContinueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewinitUpContinueCompleted);
            }
            // The value-type argument step is boxed as an int here. The matching OnBegin method
            // unboxes it with an (int) cast, so any other boxed type would throw
            // InvalidCastException there.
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

        /// <summary>
        /// Blocking call. Every ref argument is both sent and overwritten with the value the
        /// service returns, so callers must not expect their input values to survive the call.
        /// </summary>
        public void NewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr) {
            base.Channel.NewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr);
        }
        
        /// <summary>
        /// Hidden from IntelliSense because the event-based NewloadUpContinueAsync is the intended
        /// async entry point. The ref values passed here are only inputs; the returned values
        /// arrive through EndNewloadUpContinue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called exactly once with the IAsyncResult from the matching Begin call. It fills
        /// the six ref arguments with the service's outputs and rethrows any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndNewloadUpContinue(ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.IAsyncResult result) {
            base.Channel.EndNewloadUpContinue(ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, result);
        }
        
        /// <summary>
        /// Rebuilds typed arguments from the array built in NewloadUpContinueAsync. Index i here
        /// must be the same parameter as index i in that array: 0 to 3 are the keys and step, and 4
        /// to 9 are the upload state. The bool and int casts unbox, so a null or wrongly typed
        /// element throws.
        /// </summary>
        private System.IAsyncResult OnBeginNewloadUpContinue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            // These are local copies. Whatever the Begin call writes back through ref is
            // discarded, because the real outputs are collected in OnEndNewloadUpContinue.
            bool userUpisContinue = ((bool)(inValues[4]));
            string fileType = ((string)(inValues[5]));
            string localPathRealName = ((string)(inValues[6]));
            string localPath = ((string)(inValues[7]));
            string fileHash = ((string)(inValues[8]));
            string enkeystr = ((string)(inValues[9]));
            return ((IDataService)(this)).BeginNewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, callback, asyncState);
        }

        /// <summary>
        /// Gathers the ref outputs into the Results array handed to
        /// NewloadUpContinueCompletedEventArgs. Its order (userUpisContinue, fileType,
        /// localPathRealName, localPath, fileHash, enkeystr) is the order the event args receive,
        /// so it must not change without changing them too.
        /// </summary>
        private object[] OnEndNewloadUpContinue(System.IAsyncResult result) {
            // Placeholders only: false for the bool and null for the strings. EndNewloadUpContinue
            // overwrites all six before they are returned.
            bool userUpisContinue = this.GetDefaultValueForInitialization<bool>();
            string fileType = this.GetDefaultValueForInitialization<string>();
            string localPathRealName = this.GetDefaultValueForInitialization<string>();
            string localPath = this.GetDefaultValueForInitialization<string>();
            string fileHash = this.GetDefaultValueForInitialization<string>();
            string enkeystr = this.GetDefaultValueForInitialization<string>();
            ((IDataService)(this)).EndNewloadUpContinue(ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, result);
            return new object[] {
                    userUpisContinue,
                    fileType,
                    localPathRealName,
                    localPath,
                    fileHash,
                    enkeystr};
        }

        /// <summary>
        /// Runs through the operation's SendOrPostCallback once the call ends. If nothing is
        /// subscribed, the results are dropped, and so is any error, which is then never seen.
        /// </summary>
        private void OnNewloadUpContinueCompleted(object state) {
            if ((this.el != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase passes to
                // this callback. Error and Cancelled are forwarded, so a failed call still raises
                // the event, with Error set.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.el(this, new NewloadUpContinueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with no user state. Completions of concurrent calls then cannot be
        /// told apart by UserState.
        /// </summary>
        public void NewloadUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, bool userUpisContinue, string fileType, string localPathRealName, string localPath, string fileHash, string enkeystr) {
            this.NewloadUpContinueAsync(pj_no, tender_no, biaoduan, step, userUpisContinue, fileType, localPathRealName, localPath, fileHash, enkeystr, null);
        }
        
        /// <summary>
        /// The six ref values of the synchronous form are passed here by value. They travel to the
        /// service as inputs, and the updated values are read from the completed event's results,
        /// not from these arguments.
        /// </summary>
        public void NewloadUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, bool userUpisContinue, string fileType, string localPathRealName, string localPath, string fileHash, string enkeystr, object userState) {
            if ((this.onBeginNewloadUpContinueDelegate == null)) {
                this.onBeginNewloadUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewloadUpContinue);
            }
            if ((this.onEndNewloadUpContinueDelegate == null)) {
                this.onEndNewloadUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewloadUpContinue);
            }
            if ((this.onNewloadUpContinueCompletedDelegate == null)) {
                this.onNewloadUpContinueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewloadUpContinueCompleted);
            }
            // The array order must match the indexes cast in OnBeginNewloadUpContinue: step at 3
            // and userUpisContinue at 4 are unboxed as int and bool.
            base.InvokeAsync(this.onBeginNewloadUpContinueDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        userUpisContinue,
                        fileType,
                        localPathRealName,
                        localPath,
                        fileHash,
                        enkeystr}, this.onEndNewloadUpContinueDelegate, this.onNewloadUpContinueCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call. Its bool result is whatever the service reports for this project, tender,
        /// biaoduan and step.
        /// </summary>
        public bool NewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.NewoverUpContinue(pj_no, tender_no, biaoduan, step);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewoverUpContinue(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewoverUpContinue(System.IAsyncResult result) {
            return base.Channel.EndNewoverUpContinue(result);
        }
        
        /// <summary>
        /// Indexes 0 to 3 must match the array built in NewoverUpContinueAsync, and step at index 3
        /// must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginNewoverUpContinue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginNewoverUpContinue(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }

        /// <summary>
        /// The single result sits at index 0 of Results, and NewoverUpContinueCompletedEventArgs
        /// receives that array.
        /// </summary>
        private object[] OnEndNewoverUpContinue(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).EndNewoverUpContinue(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, both the bool result and any error are silently discarded.
        /// </summary>
        private void OnNewoverUpContinueCompleted(object state) {
            if ((this.em != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.em(this, new NewoverUpContinueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void NewoverUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.NewoverUpContinueAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        /// <summary>
        /// The delegates are cached after their first creation and shared by every later call of
        /// this operation.
        /// </summary>
        public void NewoverUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, object userState) {
            if ((this.onBeginNewoverUpContinueDelegate == null)) {
                this.onBeginNewoverUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewoverUpContinue);
            }
            if ((this.onEndNewoverUpContinueDelegate == null)) {
                this.onEndNewoverUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewoverUpContinue);
            }
            if ((this.onNewoverUpContinueCompletedDelegate == null)) {
                this.onNewoverUpContinueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewoverUpContinueCompleted);
            }
            base.InvokeAsync(this.onBeginNewoverUpContinueDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step}, this.onEndNewoverUpContinueDelegate, this.onNewoverUpContinueCompletedDelegate, userState);
        }

        /// <summary>
        /// The service returns a bool and also sets isCheck through ref, so the caller gets two
        /// separate outputs from one call.
        /// </summary>
        public bool GetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck) {
            return base.Channel.GetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck, callback, asyncState);
        }
        
        /// <summary>
        /// isCheck is filled from the reply here, and not from the value that was passed to
        /// BeginGetChangbiao_Status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetChangbiao_Status(ref bool isCheck, System.IAsyncResult result) {
            return base.Channel.EndGetChangbiao_Status(ref isCheck, result);
        }
        
        /// <summary>
        /// isCheck at index 4 is an input copy only. Anything the Begin call writes to it is lost,
        /// and the reply value is taken in OnEndGetChangbiao_Status.
        /// </summary>
        private System.IAsyncResult OnBeginGetChangbiao_Status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            bool isCheck = ((bool)(inValues[4]));
            return ((IDataService)(this)).BeginGetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck, callback, asyncState);
        }

        /// <summary>
        /// Results order is isCheck at index 0, then the return value at index 1. Unlike the
        /// operations that have no ref parameter, the return value here is not first, and
        /// GetChangbiao_StatusCompletedEventArgs receives the array in exactly this order.
        /// </summary>
        private object[] OnEndGetChangbiao_Status(System.IAsyncResult result) {
            // false placeholder, overwritten by EndGetChangbiao_Status.
            bool isCheck = this.GetDefaultValueForInitialization<bool>();
            bool retValue = ((IDataService)(this)).EndGetChangbiao_Status(ref isCheck, result);
            return new object[] {
                    isCheck,
                    retValue};
        }

        /// <summary>
        /// A call that is not observed loses both outputs and any fault.
        /// </summary>
        private void OnGetChangbiao_StatusCompleted(object state) {
            if ((this.en != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.en(this, new GetChangbiao_StatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step, bool isCheck) {
            this.GetChangbiao_StatusAsync(pj_no, tender_no, biaoduan, step, isCheck, null);
        }
        
        /// <summary>
        /// isCheck is sent by value. The value the service sets comes back in the completed event's
        /// results.
        /// </summary>
        public void GetChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step, bool isCheck, object userState) {
            if ((this.onBeginGetChangbiao_StatusDelegate == null)) {
                this.onBeginGetChangbiao_StatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginGetChangbiao_Status);
            }
            if ((this.onEndGetChangbiao_StatusDelegate == null)) {
                this.onEndGetChangbiao_StatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndGetChangbiao_Status);
            }
            if ((this.onGetChangbiao_StatusCompletedDelegate == null)) {
                this.onGetChangbiao_StatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChangbiao_StatusCompleted);
            }
            // step must stay at index 3 and isCheck at index 4, matching the unboxing casts in
            // OnBeginGetChangbiao_Status.
            base.InvokeAsync(this.onBeginGetChangbiao_StatusDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        isCheck}, this.onEndGetChangbiao_StatusDelegate, this.onGetChangbiao_StatusCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that takes the same four keys as GetChangbiao_Status and returns only the
        /// service's bool.
        /// </summary>
        public bool ReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.ReChangbiao_Status(pj_no, tender_no, biaoduan, step);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReChangbiao_Status(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndReChangbiao_Status(System.IAsyncResult result) {
            return base.Channel.EndReChangbiao_Status(result);
        }
        
        /// <summary>
        /// Indexes must match the array in ReChangbiao_StatusAsync, with step unboxed as an int at
        /// index 3.
        /// </summary>
        private System.IAsyncResult OnBeginReChangbiao_Status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginReChangbiao_Status(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }

        /// <summary>
        /// The single bool result goes at index 0 of Results.
        /// </summary>
        private object[] OnEndReChangbiao_Status(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).EndReChangbiao_Status(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the result and any error are dropped.
        /// </summary>
        private void OnReChangbiao_StatusCompleted(object state) {
            if ((this.eo != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.eo(this, new ReChangbiao_StatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void ReChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.ReChangbiao_StatusAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        public void ReChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step, object userState) {
            if ((this.onBeginReChangbiao_StatusDelegate == null)) {
                this.onBeginReChangbiao_StatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginReChangbiao_Status);
            }
            if ((this.onEndReChangbiao_StatusDelegate == null)) {
                this.onEndReChangbiao_StatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndReChangbiao_Status);
            }
            if ((this.onReChangbiao_StatusCompletedDelegate == null)) {
                this.onReChangbiao_StatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReChangbiao_StatusCompleted);
            }
            base.InvokeAsync(this.onBeginReChangbiao_StatusDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step}, this.onEndReChangbiao_StatusDelegate, this.onReChangbiao_StatusCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call returning the service's int. isnew is an int while is_need_dec is a
        /// string, so the two must not be swapped even though both read as flags.
        /// </summary>
        public int tenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id) {
            return base.Channel.tenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndtenderInit(System.IAsyncResult result) {
            return base.Channel.EndtenderInit(result);
        }
        
        /// <summary>
        /// Eleven positional values. isnew at index 4 is unboxed as an int, just like step at index
        /// 3, so both must be added to the array as ints and not as strings or longs.
        /// </summary>
        private System.IAsyncResult OnBegintenderInit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            int isnew = ((int)(inValues[4]));
            string tender_type = ((string)(inValues[5]));
            string changbiao_format = ((string)(inValues[6]));
            string is_need_dec = ((string)(inValues[7]));
            string tender_name = ((string)(inValues[8]));
            string username = ((string)(inValues[9]));
            string supper_id = ((string)(inValues[10]));
            return ((IDataService)(this)).BegintenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, callback, asyncState);
        }

        /// <summary>
        /// The int result is boxed at index 0 of Results.
        /// </summary>
        private object[] OnEndtenderInit(System.IAsyncResult result) {
            int retValue = ((IDataService)(this)).EndtenderInit(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the int result and any error are lost.
        /// </summary>
        private void OntenderInitCompleted(object state) {
            if ((this.ep != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ep(this, new tenderInitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void tenderInitAsync(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id) {
            this.tenderInitAsync(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, null);
        }
        
        /// <summary>
        /// The array order must match the indexes read in OnBegintenderInit; inserting a parameter
        /// shifts every later index.
        /// </summary>
        public void tenderInitAsync(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id, object userState) {
            if ((this.onBegintenderInitDelegate == null)) {
                this.onBegintenderInitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegintenderInit);
            }
            if ((this.onEndtenderInitDelegate == null)) {
                this.onEndtenderInitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndtenderInit);
            }
            if ((this.ontenderInitCompletedDelegate == null)) {
                this.ontenderInitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntenderInitCompleted);
            }
            base.InvokeAsync(this.onBegintenderInitDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        isnew,
                        tender_type,
                        changbiao_format,
                        is_need_dec,
                        tender_name,
                        username,
                        supper_id}, this.onEndtenderInitDelegate, this.ontenderInitCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that sends the machine details keyed by guid. The other scheck_ operations
        /// take the same guid, so they relate to whatever this call registered under it.
        /// </summary>
        public bool scheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name) {
            return base.Channel.scheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_Init(System.IAsyncResult result) {
            return base.Channel.Endscheck_Init(result);
        }
        
        /// <summary>
        /// All seven values are strings, so a reordering here would not fail a cast. It would
        /// silently send the wrong field, so the order must be checked by hand against
        /// scheck_InitAsync.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_Init(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string pcname = ((string)(inValues[1]));
            string cip = ((string)(inValues[2]));
            string diskno = ((string)(inValues[3]));
            string cpuno = ((string)(inValues[4]));
            string target_tender_no = ((string)(inValues[5]));
            string target_tender_name = ((string)(inValues[6]));
            return ((IDataService)(this)).Beginscheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, callback, asyncState);
        }

        /// <summary>
        /// The bool result is placed at index 0 of Results.
        /// </summary>
        private object[] OnEndscheck_Init(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).Endscheck_Init(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the outcome and any error are discarded.
        /// </summary>
        private void Onscheck_InitCompleted(object state) {
            if ((this.eq != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.eq(this, new scheck_InitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void scheck_InitAsync(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name) {
            this.scheck_InitAsync(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, null);
        }
        
        /// <summary>
        /// The order guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name must
        /// match OnBeginscheck_Init.
        /// </summary>
        public void scheck_InitAsync(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name, object userState) {
            if ((this.onBeginscheck_InitDelegate == null)) {
                this.onBeginscheck_InitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_Init);
            }
            if ((this.onEndscheck_InitDelegate == null)) {
                this.onEndscheck_InitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_Init);
            }
            if ((this.onscheck_InitCompletedDelegate == null)) {
                this.onscheck_InitCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_InitCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_InitDelegate, new object[] {
                        guid,
                        pcname,
                        cip,
                        diskno,
                        cpuno,
                        target_tender_no,
                        target_tender_name}, this.onEndscheck_InitDelegate, this.onscheck_InitCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call, keyed by the same guid passed to scheck_Init.
        /// </summary>
        public bool scheck_upSpInfo(string guid, string spno, string spname) {
            return base.Channel.scheck_upSpInfo(guid, spno, spname);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_upSpInfo(string guid, string spno, string spname, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_upSpInfo(guid, spno, spname, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_upSpInfo(System.IAsyncResult result) {
            return base.Channel.Endscheck_upSpInfo(result);
        }
        
        /// <summary>
        /// The three strings are read by position only, so a swap between spno and spname would go
        /// unnoticed at run time.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_upSpInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string spno = ((string)(inValues[1]));
            string spname = ((string)(inValues[2]));
            return ((IDataService)(this)).Beginscheck_upSpInfo(guid, spno, spname, callback, asyncState);
        }

        private object[] OnEndscheck_upSpInfo(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).Endscheck_upSpInfo(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the result and any error are discarded.
        /// </summary>
        private void Onscheck_upSpInfoCompleted(object state) {
            if ((this.er != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.er(this, new scheck_upSpInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void scheck_upSpInfoAsync(string guid, string spno, string spname) {
            this.scheck_upSpInfoAsync(guid, spno, spname, null);
        }
        
        public void scheck_upSpInfoAsync(string guid, string spno, string spname, object userState) {
            if ((this.onBeginscheck_upSpInfoDelegate == null)) {
                this.onBeginscheck_upSpInfoDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_upSpInfo);
            }
            if ((this.onEndscheck_upSpInfoDelegate == null)) {
                this.onEndscheck_upSpInfoDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_upSpInfo);
            }
            if ((this.onscheck_upSpInfoCompletedDelegate == null)) {
                this.onscheck_upSpInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_upSpInfoCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_upSpInfoDelegate, new object[] {
                        guid,
                        spno,
                        spname}, this.onEndscheck_upSpInfoDelegate, this.onscheck_upSpInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// errsteps is sent as an int alongside the guid.
        /// </summary>
        public bool scheck_CheckErr(string guid, int errsteps) {
            return base.Channel.scheck_CheckErr(guid, errsteps);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_CheckErr(string guid, int errsteps, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_CheckErr(guid, errsteps, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_CheckErr(System.IAsyncResult result) {
            return base.Channel.Endscheck_CheckErr(result);
        }
        
        /// <summary>
        /// errsteps at index 1 is unboxed as an int and must be added to the array as an int.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_CheckErr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            int errsteps = ((int)(inValues[1]));
            return ((IDataService)(this)).Beginscheck_CheckErr(guid, errsteps, callback, asyncState);
        }

        private object[] OnEndscheck_CheckErr(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).Endscheck_CheckErr(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the result and any error are discarded.
        /// </summary>
        private void Onscheck_CheckErrCompleted(object state) {
            if ((this.es != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.es(this, new scheck_CheckErrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void scheck_CheckErrAsync(string guid, int errsteps) {
            this.scheck_CheckErrAsync(guid, errsteps, null);
        }
        
        public void scheck_CheckErrAsync(string guid, int errsteps, object userState) {
            if ((this.onBeginscheck_CheckErrDelegate == null)) {
                this.onBeginscheck_CheckErrDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_CheckErr);
            }
            if ((this.onEndscheck_CheckErrDelegate == null)) {
                this.onEndscheck_CheckErrDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_CheckErr);
            }
            if ((this.onscheck_CheckErrCompletedDelegate == null)) {
                this.onscheck_CheckErrCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_CheckErrCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_CheckErrDelegate, new object[] {
                        guid,
                        errsteps}, this.onEndscheck_CheckErrDelegate, this.onscheck_CheckErrCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call. The three hash and signature strings have the same type, so the compiler
        /// cannot catch them being passed in the wrong order.
        /// </summary>
        public bool scheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys) {
            return base.Channel.scheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_UpFile(System.IAsyncResult result) {
            return base.Channel.Endscheck_UpFile(result);
        }
        
        /// <summary>
        /// All six values are strings read by position. The order of filehash_soure,
        /// filehash_soure_sign and filehash_sign must match scheck_UpFileAsync exactly, or the
        /// service gets the wrong values with no error raised.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_UpFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string upfilepath = ((string)(inValues[1]));
            string filehash_soure = ((string)(inValues[2]));
            string filehash_soure_sign = ((string)(inValues[3]));
            string filehash_sign = ((string)(inValues[4]));
            string enckeys = ((string)(inValues[5]));
            return ((IDataService)(this)).Beginscheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, callback, asyncState);
        }

        /// <summary>
        /// The bool result is placed at index 0 of Results.
        /// </summary>
        private object[] OnEndscheck_UpFile(System.IAsyncResult result) {
            bool retValue = ((IDataService)(this)).Endscheck_UpFile(result);
            return new object[] {
                    retValue};
        }

        /// <summary>
        /// With no subscriber, the upload result and any error are lost.
        /// </summary>
        private void Onscheck_UpFileCompleted(object state) {
            if ((this.et != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.et(this, new scheck_UpFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void scheck_UpFileAsync(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys) {
            this.scheck_UpFileAsync(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, null);
        }
        
        /// <summary>
        /// The array order must match OnBeginscheck_UpFile index for index.
        /// </summary>
        public void scheck_UpFileAsync(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys, object userState) {
            if ((this.onBeginscheck_UpFileDelegate == null)) {
                this.onBeginscheck_UpFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_UpFile);
            }
            if ((this.onEndscheck_UpFileDelegate == null)) {
                this.onEndscheck_UpFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_UpFile);
            }
            if ((this.onscheck_UpFileCompletedDelegate == null)) {
                this.onscheck_UpFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_UpFileCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_UpFileDelegate, new object[] {
                        guid,
                        upfilepath,
                        filehash_soure,
                        filehash_soure_sign,
                        filehash_sign,
                        enckeys}, this.onEndscheck_UpFileDelegate, this.onscheck_UpFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that takes only the guid used by the earlier scheck_ calls.
        /// </summary>
        public bool scheck_verifyFile(string guid) {
            return base.Channel.scheck_verifyFile(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_verifyFile(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_verifyFile(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from Beginscheck_verifyFile, and rethrows any fault from
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_verifyFile(System.IAsyncResult result) {
            return base.Channel.Endscheck_verifyFile(result);
        }
    }
}
