/*
 * Forwards ten IDataService operations from this client to its WCF channel. Each operation is
 * offered three ways: a blocking call, a Begin/End pair that returns IAsyncResult, and an
 * event-based Async method whose outcome arrives through a Completed event. The event-based path
 * runs through ClientBase.InvokeAsync. The Async method packs its arguments into an object array,
 * and an OnBegin method unpacks them by position and calls Begin. An OnEnd method calls End and
 * packs the outputs into an array, and an On...Completed method wraps that array in
 * operation-specific event args. The three delegates each Async method hands to InvokeAsync are
 * built on first use and kept in fields, so later calls reuse them.
 */
namespace tenderApp.DataService {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Blocking call. It sends the four identifying values plus the current contents of the six
        /// ref variables, then overwrites those variables with the values the service returns. The
        /// caller must supply all six variables even if it only wants the replies. A service fault
        /// or communication failure comes back as an exception, not as a return value.
        /// </summary>
        public void NewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr) {
            base.Channel.NewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr);
        }
        
        /// <summary>
        /// Starts the same operation without blocking. The ref arguments supply request values, and
        /// the updated values are obtained by calling EndNewloadUpContinue with the IAsyncResult
        /// returned here. The attribute hides this pair from default IntelliSense lists, which
        /// steers callers toward the simpler overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun by BeginNewloadUpContinue and writes the six returned values into
        /// the caller's ref variables. result must be the IAsyncResult from that Begin call. If the
        /// call is still running, End waits for it, and a service fault surfaces here as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndNewloadUpContinue(ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.IAsyncResult result) {
            base.Channel.EndNewloadUpContinue(ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, result);
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter to start the operation. It unpacks, by fixed position,
        /// the argument array built in NewloadUpContinueAsync. Index 3 is unboxed to int and index
        /// 4 to bool, so the array must hold exactly those types in those slots or the cast throws
        /// InvalidCastException. The string slots accept null.
        /// </summary>
        private System.IAsyncResult OnBeginNewloadUpContinue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            bool userUpisContinue = ((bool)(inValues[4]));
            string fileType = ((string)(inValues[5]));
            string localPathRealName = ((string)(inValues[6]));
            string localPath = ((string)(inValues[7]));
            string fileHash = ((string)(inValues[8]));
            string enkeystr = ((string)(inValues[9]));
            // The locals are passed by ref only to fit the Begin signature. Whatever they hold
            // afterwards is discarded when this method returns, because the reply is read in
            // OnEndNewloadUpContinue.
            return this.BeginNewloadUpContinue(pj_no, tender_no, biaoduan, step, ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync calls this adapter once the call finishes. It collects the six ref outputs
        /// of End into an array, and that array becomes e.Results in the Completed event.
        /// </summary>
        private object[] OnEndNewloadUpContinue(System.IAsyncResult result) {
            // End takes its outputs by ref, so each variable must be initialized first. Each one
            // starts at its type's default (false for the bool, null for the strings), and End
            // then replaces it with the service's value.
            bool userUpisContinue = this.GetDefaultValueForInitialization<bool>();
            string fileType = this.GetDefaultValueForInitialization<string>();
            string localPathRealName = this.GetDefaultValueForInitialization<string>();
            string localPath = this.GetDefaultValueForInitialization<string>();
            string fileHash = this.GetDefaultValueForInitialization<string>();
            string enkeystr = this.GetDefaultValueForInitialization<string>();
            this.EndNewloadUpContinue(ref userUpisContinue, ref fileType, ref localPathRealName, ref localPath, ref fileHash, ref enkeystr, result);
            // This order fixes the positions in Results: 0 userUpisContinue, 1 fileType, 2
            // localPathRealName, 3 localPath, 4 fileHash, 5 enkeystr. Reordering would shift what
            // every reader of Results gets, for example handing fileHash to code expecting
            // localPath.
            return new object[] {
                    userUpisContinue,
                    fileType,
                    localPathRealName,
                    localPath,
                    fileHash,
                    enkeystr};
        }

        /// <summary>
        /// Runs when InvokeAsync posts completion. If no handler is attached, nothing is raised and
        /// the results, including any error, are dropped.
        /// </summary>
        private void OnNewloadUpContinueCompleted(object state) {
            if ((this.NewloadUpContinueCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds. Its Results,
                // Error, Cancelled and UserState pass unchanged into this operation's own event
                // args type.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewloadUpContinueCompleted(this, new NewloadUpContinueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with no userState; it passes null. When several of these calls overlap,
        /// handlers then cannot tell them apart by UserState.
        /// </summary>
        public void NewloadUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, bool userUpisContinue, string fileType, string localPathRealName, string localPath, string fileHash, string enkeystr) {
            this.NewloadUpContinueAsync(pj_no, tender_no, biaoduan, step, userUpisContinue, fileType, localPathRealName, localPath, fileHash, enkeystr, null);
        }
        
        /// <summary>
        /// Event-based start: it returns at once and reports through NewloadUpContinueCompleted.
        /// The values that are ref in the blocking form are plain inputs here. Their updated values
        /// come back only in the event's Results, in the order set by OnEndNewloadUpContinue.
        /// </summary>
        public void NewloadUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step, bool userUpisContinue, string fileType, string localPathRealName, string localPath, string fileHash, string enkeystr, object userState) {
            // Each of the three delegates is created on the first call and reused afterwards, so
            // repeated calls do not allocate new ones.
            if ((this.onBeginNewloadUpContinueDelegate == null)) {
                this.onBeginNewloadUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewloadUpContinue);
            }
            if ((this.onEndNewloadUpContinueDelegate == null)) {
                this.onEndNewloadUpContinueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewloadUpContinue);
            }
            if ((this.onNewloadUpContinueCompletedDelegate == null)) {
                this.onNewloadUpContinueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewloadUpContinueCompleted);
            }
            // The array order must match the indices read in OnBeginNewloadUpContinue; for
            // example, step sits in slot 3 and must stay a boxed int. InvokeAsync runs the begin
            // delegate and, on completion, the end delegate. It then posts the completed delegate
            // through the AsyncOperation it creates for userState, so handlers run in the
            // SynchronizationContext that was current when this method was called.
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
        /// Blocking call taking the same four identifying values as NewloadUpContinue. It returns
        /// only the service's bool, and no ref data flows back.
        /// </summary>
        public bool NewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.NewoverUpContinue(pj_no, tender_no, biaoduan, step);
        }
        
        /// <summary>
        /// Non-blocking start; pass the returned IAsyncResult to EndNewoverUpContinue to obtain the
        /// bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewoverUpContinue(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the call started by BeginNewoverUpContinue, waiting if that call
        /// has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewoverUpContinue(System.IAsyncResult result) {
            return base.Channel.EndNewoverUpContinue(result);
        }
        
        /// <summary>
        /// Unpacks the four values placed by NewoverUpContinueAsync. Slots 0 to 2 are strings and
        /// slot 3 must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginNewoverUpContinue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return this.BeginNewoverUpContinue(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single bool in a one-element array, so in the Completed event Results[0] holds
        /// it.
        /// </summary>
        private object[] OnEndNewoverUpContinue(System.IAsyncResult result) {
            bool retVal = this.EndNewoverUpContinue(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises NewoverUpContinueCompleted only when a handler is attached. Error and Cancelled
        /// are carried through for handlers to inspect next to the result.
        /// </summary>
        private void OnNewoverUpContinueCompleted(object state) {
            if ((this.NewoverUpContinueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewoverUpContinueCompleted(this, new NewoverUpContinueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void NewoverUpContinueAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.NewoverUpContinueAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup and InvokeAsync sequence as NewloadUpContinueAsync,
        /// with a four-slot array.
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
            // Slot order is the one OnBeginNewoverUpContinue reads: pj_no, tender_no, biaoduan,
            // step.
            base.InvokeAsync(this.onBeginNewoverUpContinueDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step}, this.onEndNewoverUpContinueDelegate, this.onNewoverUpContinueCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that yields two results: the bool return value, and the new isCheck
        /// written back through ref. The isCheck value passed in is sent with the request.
        /// </summary>
        public bool GetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck) {
            return base.Channel.GetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck);
        }
        
        /// <summary>
        /// isCheck is sent with the request. Both the returned isCheck and the bool are read
        /// through EndGetChangbiao_Status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck, callback, asyncState);
        }
        
        /// <summary>
        /// Writes the returned isCheck into the caller's variable and returns the bool. Call it
        /// once with the IAsyncResult from the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetChangbiao_Status(ref bool isCheck, System.IAsyncResult result) {
            return base.Channel.EndGetChangbiao_Status(ref isCheck, result);
        }
        
        /// <summary>
        /// Slot 4 is unboxed to bool, so GetChangbiao_StatusAsync must put a bool there; null or
        /// any other type makes the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetChangbiao_Status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            bool isCheck = ((bool)(inValues[4]));
            return this.BeginGetChangbiao_Status(pj_no, tender_no, biaoduan, step, ref isCheck, callback, asyncState);
        }

        /// <summary>
        /// Results come out as [isCheck, retVal]. The ref output takes index 0 and the return value
        /// index 1, unlike the single-result operations in this class, where the return value sits
        /// at index 0.
        /// </summary>
        private object[] OnEndGetChangbiao_Status(System.IAsyncResult result) {
            // Starts as false because End requires an initialized variable; End then overwrites it
            // with the service's value.
            bool isCheck = this.GetDefaultValueForInitialization<bool>();
            bool retVal = this.EndGetChangbiao_Status(ref isCheck, result);
            return new object[] {
                    isCheck,
                    retVal};
        }

        /// <summary>
        /// Raises GetChangbiao_StatusCompleted only when a handler is attached; otherwise both
        /// results are dropped.
        /// </summary>
        private void OnGetChangbiao_StatusCompleted(object state) {
            if ((this.GetChangbiao_StatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChangbiao_StatusCompleted(this, new GetChangbiao_StatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void GetChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step, bool isCheck) {
            this.GetChangbiao_StatusAsync(pj_no, tender_no, biaoduan, step, isCheck, null);
        }
        
        /// <summary>
        /// The isCheck argument is an input only. The service's updated value arrives as Results[0]
        /// in GetChangbiao_StatusCompleted, with the bool result at Results[1].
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
            // Order must match OnBeginGetChangbiao_Status: four identifying values, then isCheck
            // as a boxed bool in slot 4.
            base.InvokeAsync(this.onBeginGetChangbiao_StatusDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        isCheck}, this.onEndGetChangbiao_StatusDelegate, this.onGetChangbiao_StatusCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with the same four inputs as GetChangbiao_Status but no ref output; only
        /// the bool comes back.
        /// </summary>
        public bool ReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step) {
            return base.Channel.ReChangbiao_Status(pj_no, tender_no, biaoduan, step);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through EndReChangbiao_Status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReChangbiao_Status(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool for the matching Begin call, waiting if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndReChangbiao_Status(System.IAsyncResult result) {
            return base.Channel.EndReChangbiao_Status(result);
        }
        
        /// <summary>
        /// Unpacks the four values placed by ReChangbiao_StatusAsync; slot 3 must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginReChangbiao_Status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return this.BeginReChangbiao_Status(pj_no, tender_no, biaoduan, step, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndReChangbiao_Status(System.IAsyncResult result) {
            bool retVal = this.EndReChangbiao_Status(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ReChangbiao_StatusCompleted only when a handler is attached.
        /// </summary>
        private void OnReChangbiao_StatusCompleted(object state) {
            if ((this.ReChangbiao_StatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ReChangbiao_StatusCompleted(this, new ReChangbiao_StatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void ReChangbiao_StatusAsync(string pj_no, string tender_no, string biaoduan, int step) {
            this.ReChangbiao_StatusAsync(pj_no, tender_no, biaoduan, step, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods; the completion is reported through
        /// ReChangbiao_StatusCompleted.
        /// </summary>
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
        /// Blocking call sending eleven values and returning an int. isnew is typed int while
        /// is_need_dec is sent as a string, and this side passes both through unchecked.
        /// </summary>
        public int tenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id) {
            return base.Channel.tenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id);
        }
        
        /// <summary>
        /// Non-blocking start; the int result is read through EndtenderInit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int for the matching Begin call, waiting if it has not completed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndtenderInit(System.IAsyncResult result) {
            return base.Channel.EndtenderInit(result);
        }
        
        /// <summary>
        /// Slots 3 and 4 are unboxed to int, and every other slot is a string. If step and isnew
        /// were swapped in the array, the casts would still succeed because both are ints, but the
        /// service would receive the wrong values. For example, step 2 and isnew 1 would arrive as
        /// step 1 and isnew 2.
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
            return this.BegintenderInit(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the boxed int returned by the service.
        /// </summary>
        private object[] OnEndtenderInit(System.IAsyncResult result) {
            int retVal = this.EndtenderInit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises tenderInitCompleted only when a handler is attached.
        /// </summary>
        private void OntenderInitCompleted(object state) {
            if ((this.tenderInitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.tenderInitCompleted(this, new tenderInitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void tenderInitAsync(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id) {
            this.tenderInitAsync(pj_no, tender_no, biaoduan, step, isnew, tender_type, changbiao_format, is_need_dec, tender_name, username, supper_id, null);
        }
        
        /// <summary>
        /// Event-based start; the int result reaches handlers as Results[0] in tenderInitCompleted.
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
            // Slot order must match OnBegintenderInit exactly, with step at 3 and isnew at 4 as
            // ints, and supper_id last at 10.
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
        /// Blocking call sending seven strings (guid, pcname, cip, diskno, cpuno, target_tender_no,
        /// target_tender_name) and returning the service's bool.
        /// </summary>
        public bool scheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name) {
            return base.Channel.scheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through Endscheck_Init.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_Init(System.IAsyncResult result) {
            return base.Channel.Endscheck_Init(result);
        }
        
        /// <summary>
        /// All seven slots are strings, so a null in any of them passes the cast and is sent on
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_Init(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string pcname = ((string)(inValues[1]));
            string cip = ((string)(inValues[2]));
            string diskno = ((string)(inValues[3]));
            string cpuno = ((string)(inValues[4]));
            string target_tender_no = ((string)(inValues[5]));
            string target_tender_name = ((string)(inValues[6]));
            return this.Beginscheck_Init(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndscheck_Init(System.IAsyncResult result) {
            bool retVal = this.Endscheck_Init(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises scheck_InitCompleted only when a handler is attached.
        /// </summary>
        private void Onscheck_InitCompleted(object state) {
            if ((this.scheck_InitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_InitCompleted(this, new scheck_InitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void scheck_InitAsync(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name) {
            this.scheck_InitAsync(guid, pcname, cip, diskno, cpuno, target_tender_no, target_tender_name, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync sequence as the other operations.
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
            // Order must match OnBeginscheck_Init, from guid at slot 0 through target_tender_name
            // at slot 6.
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
        /// Blocking call sending guid, spno and spname and returning the service's bool.
        /// </summary>
        public bool scheck_upSpInfo(string guid, string spno, string spname) {
            return base.Channel.scheck_upSpInfo(guid, spno, spname);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through Endscheck_upSpInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_upSpInfo(string guid, string spno, string spname, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_upSpInfo(guid, spno, spname, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_upSpInfo(System.IAsyncResult result) {
            return base.Channel.Endscheck_upSpInfo(result);
        }
        
        /// <summary>
        /// All three slots are strings, in the order guid, spno, spname.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_upSpInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string spno = ((string)(inValues[1]));
            string spname = ((string)(inValues[2]));
            return this.Beginscheck_upSpInfo(guid, spno, spname, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndscheck_upSpInfo(System.IAsyncResult result) {
            bool retVal = this.Endscheck_upSpInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises scheck_upSpInfoCompleted only when a handler is attached.
        /// </summary>
        private void Onscheck_upSpInfoCompleted(object state) {
            if ((this.scheck_upSpInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_upSpInfoCompleted(this, new scheck_upSpInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void scheck_upSpInfoAsync(string guid, string spno, string spname) {
            this.scheck_upSpInfoAsync(guid, spno, spname, null);
        }
        
        /// <summary>
        /// Event-based start with a three-slot argument array.
        /// </summary>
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
        /// Blocking call sending guid and the int errsteps and returning the service's bool.
        /// errsteps is passed as given, with no range check on this side.
        /// </summary>
        public bool scheck_CheckErr(string guid, int errsteps) {
            return base.Channel.scheck_CheckErr(guid, errsteps);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through Endscheck_CheckErr.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_CheckErr(string guid, int errsteps, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_CheckErr(guid, errsteps, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_CheckErr(System.IAsyncResult result) {
            return base.Channel.Endscheck_CheckErr(result);
        }
        
        /// <summary>
        /// Slot 1 is unboxed to int, so scheck_CheckErrAsync must box an int there.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_CheckErr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            int errsteps = ((int)(inValues[1]));
            return this.Beginscheck_CheckErr(guid, errsteps, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndscheck_CheckErr(System.IAsyncResult result) {
            bool retVal = this.Endscheck_CheckErr(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises scheck_CheckErrCompleted only when a handler is attached.
        /// </summary>
        private void Onscheck_CheckErrCompleted(object state) {
            if ((this.scheck_CheckErrCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_CheckErrCompleted(this, new scheck_CheckErrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void scheck_CheckErrAsync(string guid, int errsteps) {
            this.scheck_CheckErrAsync(guid, errsteps, null);
        }
        
        /// <summary>
        /// Event-based start with a two-slot array: guid at 0, errsteps at 1.
        /// </summary>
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
        /// Blocking call sending six strings (guid, upfilepath, filehash_soure,
        /// filehash_soure_sign, filehash_sign, enckeys) and returning a bool. The method sends the
        /// strings as given and reads no file itself.
        /// </summary>
        public bool scheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys) {
            return base.Channel.scheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through Endscheck_UpFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_UpFile(System.IAsyncResult result) {
            return base.Channel.Endscheck_UpFile(result);
        }
        
        /// <summary>
        /// All six slots are strings; their order must match scheck_UpFileAsync, because swapping
        /// two hash strings would go unnoticed by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_UpFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string upfilepath = ((string)(inValues[1]));
            string filehash_soure = ((string)(inValues[2]));
            string filehash_soure_sign = ((string)(inValues[3]));
            string filehash_sign = ((string)(inValues[4]));
            string enckeys = ((string)(inValues[5]));
            return this.Beginscheck_UpFile(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndscheck_UpFile(System.IAsyncResult result) {
            bool retVal = this.Endscheck_UpFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises scheck_UpFileCompleted only when a handler is attached.
        /// </summary>
        private void Onscheck_UpFileCompleted(object state) {
            if ((this.scheck_UpFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_UpFileCompleted(this, new scheck_UpFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void scheck_UpFileAsync(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys) {
            this.scheck_UpFileAsync(guid, upfilepath, filehash_soure, filehash_soure_sign, filehash_sign, enckeys, null);
        }
        
        /// <summary>
        /// Event-based start; the completion is reported through scheck_UpFileCompleted.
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
            // Slot order mirrors the blocking signature: guid, upfilepath, the three hash strings,
            // then enckeys.
            base.InvokeAsync(this.onBeginscheck_UpFileDelegate, new object[] {
                        guid,
                        upfilepath,
                        filehash_soure,
                        filehash_soure_sign,
                        filehash_sign,
                        enckeys}, this.onEndscheck_UpFileDelegate, this.onscheck_UpFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call sending only guid and returning the service's bool.
        /// </summary>
        public bool scheck_verifyFile(string guid) {
            return base.Channel.scheck_verifyFile(guid);
        }
        
        /// <summary>
        /// Non-blocking start; the bool is read through Endscheck_verifyFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_verifyFile(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_verifyFile(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_verifyFile(System.IAsyncResult result) {
            return base.Channel.Endscheck_verifyFile(result);
        }
        
        /// <summary>
        /// The single slot holds guid as a string.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_verifyFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.Beginscheck_verifyFile(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] holds the returned bool.
        /// </summary>
        private object[] OnEndscheck_verifyFile(System.IAsyncResult result) {
            bool retVal = this.Endscheck_verifyFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises scheck_verifyFileCompleted only when a handler is attached.
        /// </summary>
        private void Onscheck_verifyFileCompleted(object state) {
            if ((this.scheck_verifyFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_verifyFileCompleted(this, new scheck_verifyFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void scheck_verifyFileAsync(string guid) {
            this.scheck_verifyFileAsync(guid, null);
        }
        
        /// <summary>
        /// Event-based start using a one-element argument array, with the same lazy delegate setup
        /// as the other Async methods.
        /// </summary>
        public void scheck_verifyFileAsync(string guid, object userState) {
            if ((this.onBeginscheck_verifyFileDelegate == null)) {
                this.onBeginscheck_verifyFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_verifyFile);
            }
            if ((this.onEndscheck_verifyFileDelegate == null)) {
                this.onEndscheck_verifyFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_verifyFile);
            }
            if ((this.onscheck_verifyFileCompletedDelegate == null)) {
                this.onscheck_verifyFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_verifyFileCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_verifyFileDelegate, new object[] {
                        guid}, this.onEndscheck_verifyFileDelegate, this.onscheck_verifyFileCompletedDelegate, userState);
        }
    }
}
