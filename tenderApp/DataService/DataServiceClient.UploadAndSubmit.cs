/*
 * Calls to a set of IDataService operations, each offered three ways that all end at base.Channel:
 * a blocking call, a Begin/End pair for the IAsyncResult pattern, and an event-based Async method.
 * In the event style, the Async method packs its arguments into an object[] and hands
 * ClientBase.InvokeAsync three cached delegates. OnBegin unpacks that array by position and calls
 * Begin. OnEnd calls End and packs any ref outputs, then the return value, into a result array.
 * OnCompleted wraps that array in the operation's event args and raises its Completed event. The
 * array positions used by Async, OnBegin and OnEnd must stay in step, because the casts read fixed
 * indices.
 */
namespace tenderApp.DataService {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <remarks/>
        public int saveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames) {
            // Makes a blocking round trip and returns the int from the service reply. A
            // communication failure or a service fault surfaces as an exception thrown from this
            // call.
            return base.Channel.saveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The callback runs when the reply is ready, and
            // asyncState comes back as result.AsyncState. The returned handle must be passed to
            // EndsaveExcelParameter to get the result.
            return base.Channel.BeginsaveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndsaveExcelParameter(System.IAsyncResult result) {
            // Takes the handle from BeginsaveExcelParameter and blocks until the reply arrives if
            // it has not arrived yet. An error raised by the call is thrown here, not in Begin.
            return base.Channel.EndsaveExcelParameter(result);
        }
        
        /// <summary>
        /// InvokeAsync uses this adapter as the BeginOperationDelegate. inValues is the array built
        /// in saveExcelParameterAsync, so pj_no is at index 0 and colnames at index 5.
        /// </summary>
        private System.IAsyncResult OnBeginsaveExcelParameter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Each cast unboxes by position. An element placed at the wrong index or with the
            // wrong type throws InvalidCastException here; for example, an int at index 0 fails
            // the string cast.
            string pj_no = ((string)(inValues[0]));
            int rowNums = ((int)(inValues[1]));
            int init_row = ((int)(inValues[2]));
            int end_row = ((int)(inValues[3]));
            int max_cols = ((int)(inValues[4]));
            string colnames = ((string)(inValues[5]));
            // Goes through this class's own Begin method rather than base.Channel directly, so
            // both entry points reach the channel through the same call.
            return this.BeginsaveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync uses this adapter as the EndOperationDelegate. The array it returns becomes
        /// e.Results in the completion step; for this operation it holds just the int result at
        /// index 0.
        /// </summary>
        private object[] OnEndsaveExcelParameter(System.IAsyncResult result) {
            // InvokeAsync catches exceptions thrown by End and delivers them as e.Error, so they
            // do not propagate to the caller of saveExcelParameterAsync.
            int retVal = this.EndsaveExcelParameter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback to the synchronization context captured when
        /// the Async call started, if one was present. In a UI app, handlers therefore run on the
        /// thread that made the call.
        /// </summary>
        private void OnsaveExcelParameterCompleted(object state) {
            // With no subscriber, the result and any error are dropped, and nothing else observes
            // them.
            if ((this.saveExcelParameterCompleted != null)) {
                // For this delegate, state is the InvokeAsyncCompletedEventArgs built by
                // ClientBase. It carries the Results from OnEndsaveExcelParameter plus Error,
                // Cancelled and UserState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the raw object[] in the operation-specific event args and passes this
                // client instance as the sender.
                this.saveExcelParameterCompleted(this, new saveExcelParameterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveExcelParameterAsync(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames) {
            // This convenience overload passes a null userState, so handlers cannot tell
            // concurrent calls apart by e.UserState.
            this.saveExcelParameterAsync(pj_no, rowNums, init_row, end_row, max_cols, colnames, null);
        }
        
        /// <remarks/>
        public void saveExcelParameterAsync(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames, object userState) {
            // The three delegates are created on the first Async call and kept in fields. Later
            // calls on the same client reuse the same instances.
            if ((this.onBeginsaveExcelParameterDelegate == null)) {
                this.onBeginsaveExcelParameterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginsaveExcelParameter);
            }
            if ((this.onEndsaveExcelParameterDelegate == null)) {
                this.onEndsaveExcelParameterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndsaveExcelParameter);
            }
            if ((this.onsaveExcelParameterCompletedDelegate == null)) {
                this.onsaveExcelParameterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveExcelParameterCompleted);
            }
            // The order of this array is the contract with OnBeginsaveExcelParameter: six
            // elements, pj_no first and colnames last. Adding or moving a parameter means changing
            // both places.
            base.InvokeAsync(this.onBeginsaveExcelParameterDelegate, new object[] {
                        pj_no,
                        rowNums,
                        init_row,
                        end_row,
                        max_cols,
                        colnames}, this.onEndsaveExcelParameterDelegate, this.onsaveExcelParameterCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int getExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames) {
            // The four ref parameters are sent to the service and then overwritten with the values
            // in its reply, alongside the int return value. Callers read those results from their
            // own variables after the call.
            return base.Channel.getExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.AsyncCallback callback, object asyncState) {
            // pj_no and the four ref values form the request. The reply values are collected by
            // passing variables to EndgetExcelRowsNum.
            return base.Channel.BegingetExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndgetExcelRowsNum(ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.IAsyncResult result) {
            // Writes the reply's init_row, end_row, max_cols and colnames into the supplied
            // variables and returns the int result. The IAsyncResult comes last, after the ref
            // parameters.
            return base.Channel.EndgetExcelRowsNum(ref init_row, ref end_row, ref max_cols, ref colnames, result);
        }
        
        /// <summary>
        /// Unpacks the five inputs from the array built in getExcelRowsNumAsync. Locals are needed
        /// because a cast expression cannot be passed by ref.
        /// </summary>
        private System.IAsyncResult OnBegingetExcelRowsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            int init_row = ((int)(inValues[1]));
            int end_row = ((int)(inValues[2]));
            int max_cols = ((int)(inValues[3]));
            string colnames = ((string)(inValues[4]));
            // The unpacked values are sent as the request's ref inputs; the replied values are
            // collected later, in OnEndgetExcelRowsNum.
            return this.BegingetExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames, callback, asyncState);
        }
        
        /// <summary>
        /// Builds e.Results for getExcelRowsNumCompleted: the four ref outputs in declaration
        /// order, then the return value. The int result therefore sits at index 4, not at index 0
        /// as in the single-result operations.
        /// </summary>
        private object[] OnEndgetExcelRowsNum(System.IAsyncResult result) {
            // These starting values exist only to satisfy definite assignment for ref.
            // GetDefaultValueForInitialization gives default(T), which is 0 for int and null for
            // string, and End overwrites them.
            int init_row = this.GetDefaultValueForInitialization<int>();
            int end_row = this.GetDefaultValueForInitialization<int>();
            int max_cols = this.GetDefaultValueForInitialization<int>();
            string colnames = this.GetDefaultValueForInitialization<string>();
            // Example: if the reply carries init_row 2, end_row 40, max_cols 8 and colnames "A,B"
            // and returns 5, the array below is {2, 40, 8, "A,B", 5}.
            int retVal = this.EndgetExcelRowsNum(ref init_row, ref end_row, ref max_cols, ref colnames, result);
            return new object[] {
                    init_row,
                    end_row,
                    max_cols,
                    colnames,
                    retVal};
        }
        
        /// <summary>
        /// Raises getExcelRowsNumCompleted only when a handler is attached. Handlers receive the
        /// five-element Results array through the event args.
        /// </summary>
        private void OngetExcelRowsNumCompleted(object state) {
            if ((this.getExcelRowsNumCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getExcelRowsNumCompleted(this, new getExcelRowsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getExcelRowsNumAsync(string pj_no, int init_row, int end_row, int max_cols, string colnames) {
            // Here the int and string inputs are passed by value. Their updated values reach
            // handlers only through the event args, never through the caller's variables.
            this.getExcelRowsNumAsync(pj_no, init_row, end_row, max_cols, colnames, null);
        }
        
        /// <remarks/>
        public void getExcelRowsNumAsync(string pj_no, int init_row, int end_row, int max_cols, string colnames, object userState) {
            // Uses the same lazy caching as the other operations: one delegate of each kind per
            // client, created on the first getExcelRowsNumAsync call.
            if ((this.onBegingetExcelRowsNumDelegate == null)) {
                this.onBegingetExcelRowsNumDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetExcelRowsNum);
            }
            if ((this.onEndgetExcelRowsNumDelegate == null)) {
                this.onEndgetExcelRowsNumDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetExcelRowsNum);
            }
            if ((this.ongetExcelRowsNumCompletedDelegate == null)) {
                this.ongetExcelRowsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExcelRowsNumCompleted);
            }
            // Five inputs, in the order OnBegingetExcelRowsNum reads them: pj_no, init_row,
            // end_row, max_cols, colnames.
            base.InvokeAsync(this.onBegingetExcelRowsNumDelegate, new object[] {
                        pj_no,
                        init_row,
                        end_row,
                        max_cols,
                        colnames}, this.onEndgetExcelRowsNumDelegate, this.ongetExcelRowsNumCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewftpGetFileName(int tenderid, string filetype) {
            // Sends tenderid and filetype and returns the string from the reply unchanged. Neither
            // argument is checked on this side.
            return base.Channel.NewftpGetFileName(tenderid, filetype);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpGetFileName(int tenderid, string filetype, System.AsyncCallback callback, object asyncState) {
            // The Begin half of NewftpGetFileName. Pair it with EndNewftpGetFileName using the
            // returned handle.
            return base.Channel.BeginNewftpGetFileName(tenderid, filetype, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewftpGetFileName(System.IAsyncResult result) {
            // Returns the string result once the call finishes, blocking if it has not finished.
            // Errors from the call are thrown here.
            return base.Channel.EndNewftpGetFileName(result);
        }
        
        /// <summary>
        /// Two inputs: index 0 must hold a boxed int and index 1 a string, matching the array built
        /// in NewftpGetFileNameAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpGetFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginNewftpGetFileName(tenderid, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result as the only element of e.Results.
        /// </summary>
        private object[] OnEndNewftpGetFileName(System.IAsyncResult result) {
            string retVal = this.EndNewftpGetFileName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the ClientBase completion state into NewftpGetFileNameCompletedEventArgs and
        /// raises the event if anyone has subscribed.
        /// </summary>
        private void OnNewftpGetFileNameCompleted(object state) {
            if ((this.NewftpGetFileNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpGetFileNameCompleted(this, new NewftpGetFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpGetFileNameAsync(int tenderid, string filetype) {
            // This overload takes no userState, so e.UserState is null for this call.
            this.NewftpGetFileNameAsync(tenderid, filetype, null);
        }
        
        /// <remarks/>
        public void NewftpGetFileNameAsync(int tenderid, string filetype, object userState) {
            // Creates and caches the begin, end and completion delegates for NewftpGetFileName on
            // first use.
            if ((this.onBeginNewftpGetFileNameDelegate == null)) {
                this.onBeginNewftpGetFileNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpGetFileName);
            }
            if ((this.onEndNewftpGetFileNameDelegate == null)) {
                this.onEndNewftpGetFileNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpGetFileName);
            }
            if ((this.onNewftpGetFileNameCompletedDelegate == null)) {
                this.onNewftpGetFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpGetFileNameCompleted);
            }
            // tenderid is boxed into the object array here and unboxed back to int in
            // OnBeginNewftpGetFileName.
            base.InvokeAsync(this.onBeginNewftpGetFileNameDelegate, new object[] {
                        tenderid,
                        filetype}, this.onEndNewftpGetFileNameDelegate, this.onNewftpGetFileNameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FileServiceInterfaces.DataContracts.FtpFileInfo NewftpConn(int tenderid, string filetype) {
            // Returns an FtpFileInfo deserialized from the reply for the given tenderid and
            // filetype. This client passes it on without inspecting it.
            return base.Channel.NewftpConn(tenderid, filetype);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpConn(int tenderid, string filetype, System.AsyncCallback callback, object asyncState) {
            // Starts NewftpConn asynchronously. callback and asyncState follow the usual
            // IAsyncResult rules.
            return base.Channel.BeginNewftpConn(tenderid, filetype, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FileServiceInterfaces.DataContracts.FtpFileInfo EndNewftpConn(System.IAsyncResult result) {
            // Completes NewftpConn and returns the FtpFileInfo from the reply. Call it once for
            // each Begin handle.
            return base.Channel.EndNewftpConn(result);
        }
        
        /// <summary>
        /// Reads tenderid from index 0 and filetype from index 1 of the array built in
        /// NewftpConnAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpConn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginNewftpConn(tenderid, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// The FtpFileInfo goes into e.Results as an object, and handlers receive it through
        /// NewftpConnCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewftpConn(System.IAsyncResult result) {
            FileServiceInterfaces.DataContracts.FtpFileInfo retVal = this.EndNewftpConn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context. If NewftpConnCompleted is null, the result
        /// is discarded.
        /// </summary>
        private void OnNewftpConnCompleted(object state) {
            if ((this.NewftpConnCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpConnCompleted(this, new NewftpConnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpConnAsync(int tenderid, string filetype) {
            // Overload of NewftpConnAsync that passes a null userState.
            this.NewftpConnAsync(tenderid, filetype, null);
        }
        
        /// <remarks/>
        public void NewftpConnAsync(int tenderid, string filetype, object userState) {
            // Creates the three NewftpConn delegates lazily; every later call on this client
            // reuses them.
            if ((this.onBeginNewftpConnDelegate == null)) {
                this.onBeginNewftpConnDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpConn);
            }
            if ((this.onEndNewftpConnDelegate == null)) {
                this.onEndNewftpConnDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpConn);
            }
            if ((this.onNewftpConnCompletedDelegate == null)) {
                this.onNewftpConnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpConnCompleted);
            }
            // Array layout is tenderid then filetype, and OnBeginNewftpConn depends on that order.
            base.InvokeAsync(this.onBeginNewftpConnDelegate, new object[] {
                        tenderid,
                        filetype}, this.onEndNewftpConnDelegate, this.onNewftpConnCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm) {
            // Passes all sixteen arguments in one request and returns the service's string reply.
            // fileSize is a long, so sizes beyond the int range are sent intact.
            return base.Channel.NewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState) {
            // Takes the same sixteen arguments as the blocking call, with callback and asyncState
            // added at the end.
            return base.Channel.BeginNewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewftpUpOverFile(System.IAsyncResult result) {
            // Returns the string from the reply, or throws here if the call failed.
            return base.Channel.EndNewftpUpOverFile(result);
        }
        
        /// <summary>
        /// Unpacks sixteen positions, indices 0 through 15 in parameter order, from the array built
        /// in NewftpUpOverFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpUpOverFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            string filetype = ((string)(inValues[4]));
            string oldfilename = ((string)(inValues[5]));
            string upfilename = ((string)(inValues[6]));
            string en_filehash_sign = ((string)(inValues[7]));
            string enkeystr = ((string)(inValues[8]));
            string filehash_source = ((string)(inValues[9]));
            string filehash_source_sign = ((string)(inValues[10]));
            // Index 11 must hold a boxed long, because a boxed int cannot be unboxed as long.
            // NewftpUpOverFileAsync meets this by boxing its long-typed fileSize parameter.
            long fileSize = ((long)(inValues[11]));
            string session = ((string)(inValues[12]));
            string sjc = ((string)(inValues[13]));
            string encryptMethod = ((string)(inValues[14]));
            // algorithm, the last input, is read from index 15 as an int.
            int algorithm = ((int)(inValues[15]));
            return this.BeginNewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result goes at index 0 of e.Results.
        /// </summary>
        private object[] OnEndNewftpUpOverFile(System.IAsyncResult result) {
            string retVal = this.EndNewftpUpOverFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises NewftpUpOverFileCompleted with the packed result, the error if the call threw,
        /// the cancelled flag and the caller's userState.
        /// </summary>
        private void OnNewftpUpOverFileCompleted(object state) {
            if ((this.NewftpUpOverFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpUpOverFileCompleted(this, new NewftpUpOverFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpUpOverFileAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm) {
            // Forwards to the userState overload with null.
            this.NewftpUpOverFileAsync(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, null);
        }
        
        /// <remarks/>
        public void NewftpUpOverFileAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm, object userState) {
            // The first call creates the NewftpUpOverFile delegates; later calls reuse the cached
            // fields.
            if ((this.onBeginNewftpUpOverFileDelegate == null)) {
                this.onBeginNewftpUpOverFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpUpOverFile);
            }
            if ((this.onEndNewftpUpOverFileDelegate == null)) {
                this.onEndNewftpUpOverFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpUpOverFile);
            }
            if ((this.onNewftpUpOverFileCompletedDelegate == null)) {
                this.onNewftpUpOverFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpUpOverFileCompleted);
            }
            // The sixteen values go in exactly the order OnBeginNewftpUpOverFile reads them.
            // fileSize stays a long when boxed, which the cast at index 11 requires.
            base.InvokeAsync(this.onBeginNewftpUpOverFileDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        filetype,
                        oldfilename,
                        upfilename,
                        en_filehash_sign,
                        enkeystr,
                        filehash_source,
                        filehash_source_sign,
                        fileSize,
                        session,
                        sjc,
                        encryptMethod,
                        algorithm}, this.onEndNewftpUpOverFileDelegate, this.onNewftpUpOverFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm) {
            // Sends twelve values and returns the bool from the reply. The client itself gives
            // true or false no meaning.
            return base.Channel.NewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState) {
            // The Begin half of NewupOverRmb: the twelve inputs come before callback and
            // asyncState.
            return base.Channel.BeginNewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewupOverRmb(System.IAsyncResult result) {
            // Ends NewupOverRmb and returns the bool result, rethrowing any failure of the call.
            return base.Channel.EndNewupOverRmb(result);
        }
        
        /// <summary>
        /// Twelve positions: tenderid as an int at 0, ten strings at 1 to 10, and algorithm as an
        /// int at 11.
        /// </summary>
        private System.IAsyncResult OnBeginNewupOverRmb(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string en_rmbstr = ((string)(inValues[1]));
            string enrmb_sign = ((string)(inValues[2]));
            string enkeystr = ((string)(inValues[3]));
            string mstr_source = ((string)(inValues[4]));
            string mstr_source_sign = ((string)(inValues[5]));
            string session = ((string)(inValues[6]));
            string tender_type = ((string)(inValues[7]));
            string is_need_dec = ((string)(inValues[8]));
            string sjc = ((string)(inValues[9]));
            string encryptMethod = ((string)(inValues[10]));
            int algorithm = ((int)(inValues[11]));
            // Re-enters through BeginNewupOverRmb with the unpacked values.
            return this.BeginNewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed as the only element of e.Results.
        /// </summary>
        private object[] OnEndNewupOverRmb(System.IAsyncResult result) {
            bool retVal = this.EndNewupOverRmb(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for NewupOverRmb. It does nothing unless NewupOverRmbCompleted has a
        /// subscriber.
        /// </summary>
        private void OnNewupOverRmbCompleted(object state) {
            if ((this.NewupOverRmbCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewupOverRmbCompleted(this, new NewupOverRmbCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewupOverRmbAsync(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm) {
            // Overload that passes a null userState.
            this.NewupOverRmbAsync(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, null);
        }
        
        /// <remarks/>
        public void NewupOverRmbAsync(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm, object userState) {
            // Caches the NewupOverRmb begin, end and completion delegates on first use.
            if ((this.onBeginNewupOverRmbDelegate == null)) {
                this.onBeginNewupOverRmbDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewupOverRmb);
            }
            if ((this.onEndNewupOverRmbDelegate == null)) {
                this.onEndNewupOverRmbDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewupOverRmb);
            }
            if ((this.onNewupOverRmbCompletedDelegate == null)) {
                this.onNewupOverRmbCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewupOverRmbCompleted);
            }
            // The order of this array must match the indices 0 to 11 that OnBeginNewupOverRmb
            // reads.
            base.InvokeAsync(this.onBeginNewupOverRmbDelegate, new object[] {
                        tenderid,
                        en_rmbstr,
                        enrmb_sign,
                        enkeystr,
                        mstr_source,
                        mstr_source_sign,
                        session,
                        tender_type,
                        is_need_dec,
                        sjc,
                        encryptMethod,
                        algorithm}, this.onEndNewupOverRmbDelegate, this.onNewupOverRmbCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool NewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod) {
            // Sends ten inputs and returns a bool. Compared with NewupOverRmb, it sends no
            // enrmb_sign and no algorithm.
            return base.Channel.NewupOverChangbiao(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, System.AsyncCallback callback, object asyncState) {
            // Starts NewupOverChangbiao asynchronously; finish it with EndNewupOverChangbiao.
            return base.Channel.BeginNewupOverChangbiao(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewupOverChangbiao(System.IAsyncResult result) {
            // Returns the bool reply for a NewupOverChangbiao call started with Begin.
            return base.Channel.EndNewupOverChangbiao(result);
        }
        
        /// <summary>
        /// The index layout differs from NewupOverRmb: enkeystr is at 2 rather than 3, and there
        /// are ten elements. Indices in code copied between the two adapters must be checked again.
        /// </summary>
        private System.IAsyncResult OnBeginNewupOverChangbiao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string en_rmbstr = ((string)(inValues[1]));
            string enkeystr = ((string)(inValues[2]));
            string mstr_source = ((string)(inValues[3]));
            string mstr_source_sign = ((string)(inValues[4]));
            string session = ((string)(inValues[5]));
            string tender_type = ((string)(inValues[6]));
            string is_need_dec = ((string)(inValues[7]));
            string sjc = ((string)(inValues[8]));
            string encryptMethod = ((string)(inValues[9]));
            return this.BeginNewupOverChangbiao(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, callback, asyncState);
        }
        
        /// <summary>
        /// The single bool result goes at index 0.
        /// </summary>
        private object[] OnEndNewupOverChangbiao(System.IAsyncResult result) {
            bool retVal = this.EndNewupOverChangbiao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises NewupOverChangbiaoCompleted with the packed result when there is a subscriber.
        /// </summary>
        private void OnNewupOverChangbiaoCompleted(object state) {
            if ((this.NewupOverChangbiaoCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewupOverChangbiaoCompleted(this, new NewupOverChangbiaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewupOverChangbiaoAsync(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod) {
            // Overload of NewupOverChangbiaoAsync that passes a null userState.
            this.NewupOverChangbiaoAsync(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, null);
        }
        
        /// <remarks/>
        public void NewupOverChangbiaoAsync(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, object userState) {
            // Caches the NewupOverChangbiao delegates lazily, once per client.
            if ((this.onBeginNewupOverChangbiaoDelegate == null)) {
                this.onBeginNewupOverChangbiaoDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewupOverChangbiao);
            }
            if ((this.onEndNewupOverChangbiaoDelegate == null)) {
                this.onEndNewupOverChangbiaoDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewupOverChangbiao);
            }
            if ((this.onNewupOverChangbiaoCompletedDelegate == null)) {
                this.onNewupOverChangbiaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewupOverChangbiaoCompleted);
            }
            // Ten values in the order OnBeginNewupOverChangbiao reads them, with encryptMethod
            // last at index 9.
            base.InvokeAsync(this.onBeginNewupOverChangbiaoDelegate, new object[] {
                        tenderid,
                        en_rmbstr,
                        enkeystr,
                        mstr_source,
                        mstr_source_sign,
                        session,
                        tender_type,
                        is_need_dec,
                        sjc,
                        encryptMethod}, this.onEndNewupOverChangbiaoDelegate, this.onNewupOverChangbiaoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int NewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime) {
            // Sends five string inputs and returns the int result as the service sent it.
            return base.Channel.NewoverTender(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime, System.AsyncCallback callback, object asyncState) {
            // Starts NewoverTender asynchronously with the same five strings.
            return base.Channel.BeginNewoverTender(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndNewoverTender(System.IAsyncResult result) {
            // Returns NewoverTender's int result, or throws the call's error.
            return base.Channel.EndNewoverTender(result);
        }
        
        /// <summary>
        /// Reads five strings from indices 0 to 4: pj_no, tender_no, biaoduan, receipt_no,
        /// tender_stoptime.
        /// </summary>
        private System.IAsyncResult OnBeginNewoverTender(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            string tender_no = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            string receipt_no = ((string)(inValues[3]));
            string tender_stoptime = ((string)(inValues[4]));
            return this.BeginNewoverTender(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime, callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into e.Results at index 0.
        /// </summary>
        private object[] OnEndNewoverTender(System.IAsyncResult result) {
            int retVal = this.EndNewoverTender(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for NewoverTender; it does nothing when no handler is attached.
        /// </summary>
        private void OnNewoverTenderCompleted(object state) {
            if ((this.NewoverTenderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewoverTenderCompleted(this, new NewoverTenderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewoverTenderAsync(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime) {
            // Overload that passes a null userState.
            this.NewoverTenderAsync(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime, null);
        }
        
        /// <remarks/>
        public void NewoverTenderAsync(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime, object userState) {
            // Creates the NewoverTender delegates once and reuses them.
            if ((this.onBeginNewoverTenderDelegate == null)) {
                this.onBeginNewoverTenderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewoverTender);
            }
            if ((this.onEndNewoverTenderDelegate == null)) {
                this.onEndNewoverTenderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewoverTender);
            }
            if ((this.onNewoverTenderCompletedDelegate == null)) {
                this.onNewoverTenderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewoverTenderCompleted);
            }
            // Here receipt_no is a plain input at index 3, unlike NewoverTender_zige, where it is
            // a ref value at the end.
            base.InvokeAsync(this.onBeginNewoverTenderDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        receipt_no,
                        tender_stoptime}, this.onEndNewoverTenderDelegate, this.onNewoverTenderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no) {
            // receipt_no is ref: its value is sent, and the value in the reply replaces it in the
            // caller's variable. The string return value is separate.
            return base.Channel.NewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no, System.AsyncCallback callback, object asyncState) {
            // The ref receipt_no comes after tender_stoptime and before callback and asyncState.
            return base.Channel.BeginNewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewoverTender_zige(ref string receipt_no, System.IAsyncResult result) {
            // The ref receipt_no comes before the IAsyncResult, as in the other End methods with
            // ref outputs. On return it holds the reply's value.
            return base.Channel.EndNewoverTender_zige(ref receipt_no, result);
        }
        
        /// <summary>
        /// Six inputs, with session first here, while the other operations that take session place
        /// it late.
        /// </summary>
        private System.IAsyncResult OnBeginNewoverTender_zige(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string session = ((string)(inValues[0]));
            string pj_no = ((string)(inValues[1]));
            string tender_no = ((string)(inValues[2]));
            string biaoduan = ((string)(inValues[3]));
            string tender_stoptime = ((string)(inValues[4]));
            // The ref input is read from index 5 into a local so it can be passed by ref.
            string receipt_no = ((string)(inValues[5]));
            return this.BeginNewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no, callback, asyncState);
        }
        
        /// <summary>
        /// Result layout: receipt_no at index 0 and the string return value at index 1. Handlers
        /// must not read the return value from index 0.
        /// </summary>
        private object[] OnEndNewoverTender_zige(System.IAsyncResult result) {
            // Starts as null, the default for string, only to satisfy ref; EndNewoverTender_zige
            // overwrites it.
            string receipt_no = this.GetDefaultValueForInitialization<string>();
            // Example: if the reply returns "x" with receipt_no "R1", the array below is {"R1",
            // "x"}.
            string retVal = this.EndNewoverTender_zige(ref receipt_no, result);
            return new object[] {
                        receipt_no,
                        retVal};
        }
        
        /// <summary>
        /// Raises NewoverTender_zigeCompleted with the two-element Results when a handler is
        /// attached.
        /// </summary>
        private void OnNewoverTender_zigeCompleted(object state) {
            if ((this.NewoverTender_zigeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewoverTender_zigeCompleted(this, new NewoverTender_zigeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewoverTender_zigeAsync(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, string receipt_no) {
            // Overload with a null userState. receipt_no goes in by value, and its updated value
            // reaches handlers only through the event args.
            this.NewoverTender_zigeAsync(session, pj_no, tender_no, biaoduan, tender_stoptime, receipt_no, null);
        }
        
        /// <remarks/>
        public void NewoverTender_zigeAsync(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, string receipt_no, object userState) {
            // Uses the same lazy caching as the other operations.
            if ((this.onBeginNewoverTender_zigeDelegate == null)) {
                // The unqualified BeginOperationDelegate and EndOperationDelegate resolve through
                // inheritance to the nested ClientBase<IDataService> types. These are the same
                // types the other operations name in full.
                this.onBeginNewoverTender_zigeDelegate = new BeginOperationDelegate(this.OnBeginNewoverTender_zige);
            }
            if ((this.onEndNewoverTender_zigeDelegate == null)) {
                this.onEndNewoverTender_zigeDelegate = new EndOperationDelegate(this.OnEndNewoverTender_zige);
            }
            if ((this.onNewoverTender_zigeCompletedDelegate == null)) {
                this.onNewoverTender_zigeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewoverTender_zigeCompleted);
            }
            // Six values, with session first and receipt_no last, matching the indices in
            // OnBeginNewoverTender_zige.
            base.InvokeAsync(this.onBeginNewoverTender_zigeDelegate, new object[] {
                        session,
                        pj_no,
                        tender_no,
                        biaoduan,
                        tender_stoptime,
                        receipt_no}, this.onEndNewoverTender_zigeDelegate, this.onNewoverTender_zigeCompletedDelegate, userState);
        }
    }
}
