namespace tenderApp.DataService {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// The single return value goes in slot 0, which is where getServiceDataCompletedEventArgs
        /// expects it.
        /// </summary>
        private object[] OnEndgetServiceData(System.IAsyncResult result) {
            string retVal = this.EndgetServiceData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback that InvokeAsync posts. When the call starts on
        /// a WPF UI thread, the handler therefore runs back on that thread.
        /// </summary>
        private void OngetServiceDataCompleted(object state) {
            // If nothing is subscribed, the result is dropped, and so is any error from the call.
            // A failed call with no handler goes unnoticed.
            if ((this.getServiceDataCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state.
                // That object carries the array built by OnEndgetServiceData in Results, plus any
                // exception from the End call in Error.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getServiceDataCompleted(this, new getServiceDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getServiceDataAsync() {
            // Passing a null userState means overlapping calls cannot be told apart in the
            // completed handler. Use the other overload when several calls may be in flight.
            this.getServiceDataAsync(null);
        }
        
        /// <remarks/>
        public void getServiceDataAsync(object userState) {
            // The three delegates are created on first use and cached on this client instance.
            // Later calls reuse them instead of allocating new ones, and every async operation
            // below follows the same pattern.
            if ((this.onBegingetServiceDataDelegate == null)) {
                this.onBegingetServiceDataDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetServiceData);
            }
            if ((this.onEndgetServiceDataDelegate == null)) {
                this.onEndgetServiceDataDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetServiceData);
            }
            if ((this.ongetServiceDataCompletedDelegate == null)) {
                this.ongetServiceDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServiceDataCompleted);
            }
            // The operation takes no arguments, so inValues is null and OnBegingetServiceData
            // receives nothing to unpack.
            base.InvokeAsync(this.onBegingetServiceDataDelegate, null, this.onEndgetServiceDataDelegate, this.ongetServiceDataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int saveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames) {
            return base.Channel.saveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndsaveExcelParameter(System.IAsyncResult result) {
            return base.Channel.EndsaveExcelParameter(result);
        }
        
        /// <summary>
        /// The indexes here must match the order of the array built in saveExcelParameterAsync:
        /// pj_no 0, rowNums 1, init_row 2, end_row 3, max_cols 4, colnames 5. Each value type is
        /// unboxed with an exact cast, so the boxed types must match too.
        /// </summary>
        private System.IAsyncResult OnBeginsaveExcelParameter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            int rowNums = ((int)(inValues[1]));
            int init_row = ((int)(inValues[2]));
            int end_row = ((int)(inValues[3]));
            int max_cols = ((int)(inValues[4]));
            string colnames = ((string)(inValues[5]));
            return this.BeginsaveExcelParameter(pj_no, rowNums, init_row, end_row, max_cols, colnames, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault or communication exception from the End call is not thrown to the caller of
        /// the Async method. ClientBase catches it and delivers it as Error on the completed event.
        /// </summary>
        private object[] OnEndsaveExcelParameter(System.IAsyncResult result) {
            int retVal = this.EndsaveExcelParameter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The single-element array from OnEndsaveExcelParameter is wrapped for the handler, with
        /// the int result at index 0.
        /// </summary>
        private void OnsaveExcelParameterCompleted(object state) {
            if ((this.saveExcelParameterCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.saveExcelParameterCompleted(this, new saveExcelParameterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveExcelParameterAsync(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames) {
            this.saveExcelParameterAsync(pj_no, rowNums, init_row, end_row, max_cols, colnames, null);
        }
        
        /// <remarks/>
        public void saveExcelParameterAsync(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames, object userState) {
            if ((this.onBeginsaveExcelParameterDelegate == null)) {
                this.onBeginsaveExcelParameterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginsaveExcelParameter);
            }
            if ((this.onEndsaveExcelParameterDelegate == null)) {
                this.onEndsaveExcelParameterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndsaveExcelParameter);
            }
            if ((this.onsaveExcelParameterCompletedDelegate == null)) {
                this.onsaveExcelParameterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveExcelParameterCompleted);
            }
            // The array order is what OnBeginsaveExcelParameter relies on when it unpacks by
            // index.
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
            return base.Channel.getExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndgetExcelRowsNum(ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.IAsyncResult result) {
            return base.Channel.EndgetExcelRowsNum(ref init_row, ref end_row, ref max_cols, ref colnames, result);
        }
        
        private System.IAsyncResult OnBegingetExcelRowsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pj_no = ((string)(inValues[0]));
            int init_row = ((int)(inValues[1]));
            int end_row = ((int)(inValues[2]));
            int max_cols = ((int)(inValues[3]));
            string colnames = ((string)(inValues[4]));
            // The ref locals here are copies unboxed from inValues, so anything written to them
            // never reaches the caller of getExcelRowsNumAsync. The values the service returns
            // come back only through the completed event.
            return this.BegingetExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames, callback, asyncState);
        }
        
        /// <summary>
        /// The End call throws here if the service faulted. ClientBase then reports that exception
        /// through the completed event instead of a result array.
        /// </summary>
        private object[] OnEndgetExcelRowsNum(System.IAsyncResult result) {
            // The End call overwrites all four ref slots with values from the reply. These
            // defaults are only placeholders so the locals are definitely assigned before being
            // passed by ref.
            int init_row = this.GetDefaultValueForInitialization<int>();
            int end_row = this.GetDefaultValueForInitialization<int>();
            int max_cols = this.GetDefaultValueForInitialization<int>();
            string colnames = this.GetDefaultValueForInitialization<string>();
            int retVal = this.EndgetExcelRowsNum(ref init_row, ref end_row, ref max_cols, ref colnames, result);
            // The order here is a contract with getExcelRowsNumCompletedEventArgs. The four ref
            // values come first at indexes 0 to 3, and the return value comes last at index 4.
            // Reordering this array without matching the event args would hand callers the wrong
            // numbers.
            return new object[] {
                    init_row,
                    end_row,
                    max_cols,
                    colnames,
                    retVal};
        }
        
        /// <summary>
        /// The results array holds five entries in the order built by OnEndgetExcelRowsNum.
        /// </summary>
        private void OngetExcelRowsNumCompleted(object state) {
            if ((this.getExcelRowsNumCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getExcelRowsNumCompleted(this, new getExcelRowsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getExcelRowsNumAsync(string pj_no, int init_row, int end_row, int max_cols, string colnames) {
            this.getExcelRowsNumAsync(pj_no, init_row, end_row, max_cols, colnames, null);
        }
        
        /// <remarks/>
        public void getExcelRowsNumAsync(string pj_no, int init_row, int end_row, int max_cols, string colnames, object userState) {
            if ((this.onBegingetExcelRowsNumDelegate == null)) {
                this.onBegingetExcelRowsNumDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetExcelRowsNum);
            }
            if ((this.onEndgetExcelRowsNumDelegate == null)) {
                this.onEndgetExcelRowsNumDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetExcelRowsNum);
            }
            if ((this.ongetExcelRowsNumCompletedDelegate == null)) {
                this.ongetExcelRowsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExcelRowsNumCompleted);
            }
            // The array order must match the indexes unpacked in OnBegingetExcelRowsNum: pj_no 0,
            // init_row 1, end_row 2, max_cols 3, colnames 4.
            base.InvokeAsync(this.onBegingetExcelRowsNumDelegate, new object[] {
                        pj_no,
                        init_row,
                        end_row,
                        max_cols,
                        colnames}, this.onEndgetExcelRowsNumDelegate, this.ongetExcelRowsNumCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewftpGetFileName(int tenderid, string filetype) {
            return base.Channel.NewftpGetFileName(tenderid, filetype);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpGetFileName(int tenderid, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewftpGetFileName(tenderid, filetype, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewftpGetFileName(System.IAsyncResult result) {
            return base.Channel.EndNewftpGetFileName(result);
        }
        
        /// <summary>
        /// tenderid is unboxed with an exact int cast from slot 0, and filetype is read from slot
        /// 1, matching NewftpGetFileNameAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpGetFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginNewftpGetFileName(tenderid, filetype, callback, asyncState);
        }
        
        private object[] OnEndNewftpGetFileName(System.IAsyncResult result) {
            string retVal = this.EndNewftpGetFileName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, both the generated file name and any error are discarded.
        /// </summary>
        private void OnNewftpGetFileNameCompleted(object state) {
            if ((this.NewftpGetFileNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpGetFileNameCompleted(this, new NewftpGetFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpGetFileNameAsync(int tenderid, string filetype) {
            this.NewftpGetFileNameAsync(tenderid, filetype, null);
        }
        
        /// <remarks/>
        public void NewftpGetFileNameAsync(int tenderid, string filetype, object userState) {
            if ((this.onBeginNewftpGetFileNameDelegate == null)) {
                this.onBeginNewftpGetFileNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpGetFileName);
            }
            if ((this.onEndNewftpGetFileNameDelegate == null)) {
                this.onEndNewftpGetFileNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpGetFileName);
            }
            if ((this.onNewftpGetFileNameCompletedDelegate == null)) {
                this.onNewftpGetFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpGetFileNameCompleted);
            }
            // The order tenderid then filetype must stay in step with OnBeginNewftpGetFileName.
            base.InvokeAsync(this.onBeginNewftpGetFileNameDelegate, new object[] {
                        tenderid,
                        filetype}, this.onEndNewftpGetFileNameDelegate, this.onNewftpGetFileNameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public FileServiceInterfaces.DataContracts.FtpFileInfo NewftpConn(int tenderid, string filetype) {
            return base.Channel.NewftpConn(tenderid, filetype);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpConn(int tenderid, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewftpConn(tenderid, filetype, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FileServiceInterfaces.DataContracts.FtpFileInfo EndNewftpConn(System.IAsyncResult result) {
            return base.Channel.EndNewftpConn(result);
        }
        
        /// <summary>
        /// The unpacking matches the two-element array built in NewftpConnAsync: tenderid at 0,
        /// filetype at 1.
        /// </summary>
        private System.IAsyncResult OnBeginNewftpConn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int tenderid = ((int)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginNewftpConn(tenderid, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// The FtpFileInfo result is stored at index 0 for NewftpConnCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewftpConn(System.IAsyncResult result) {
            FileServiceInterfaces.DataContracts.FtpFileInfo retVal = this.EndNewftpConn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context that was current when NewftpConnAsync was called.
        /// </summary>
        private void OnNewftpConnCompleted(object state) {
            if ((this.NewftpConnCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewftpConnCompleted(this, new NewftpConnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpConnAsync(int tenderid, string filetype) {
            this.NewftpConnAsync(tenderid, filetype, null);
        }
        
        /// <remarks/>
        public void NewftpConnAsync(int tenderid, string filetype, object userState) {
            if ((this.onBeginNewftpConnDelegate == null)) {
                this.onBeginNewftpConnDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpConn);
            }
            if ((this.onEndNewftpConnDelegate == null)) {
                this.onEndNewftpConnDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpConn);
            }
            if ((this.onNewftpConnCompletedDelegate == null)) {
                this.onNewftpConnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpConnCompleted);
            }
            base.InvokeAsync(this.onBeginNewftpConnDelegate, new object[] {
                        tenderid,
                        filetype}, this.onEndNewftpConnDelegate, this.onNewftpConnCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm) {
            return base.Channel.NewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewftpUpOverFile(System.IAsyncResult result) {
            return base.Channel.EndNewftpUpOverFile(result);
        }
        
        /// <summary>
        /// Sixteen positional slots are read here. Strings cast from a null slot stay null, but the
        /// two int slots and the one long slot throw if they are null or hold a different boxed
        /// type.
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
            // This is an unboxing cast, so slot 11 must hold a boxed long. A boxed int would throw
            // InvalidCastException here. The Async overload guarantees a long because its fileSize
            // parameter is typed long.
            long fileSize = ((long)(inValues[11]));
            string session = ((string)(inValues[12]));
            string sjc = ((string)(inValues[13]));
            string encryptMethod = ((string)(inValues[14]));
            int algorithm = ((int)(inValues[15]));
            return this.BeginNewftpUpOverFile(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the service is passed through unchanged at index 0.
        /// </summary>
        private object[] OnEndNewftpUpOverFile(System.IAsyncResult result) {
            string retVal = this.EndNewftpUpOverFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completion handlers, an upload that fails with no handler attached is
        /// reported nowhere.
        /// </summary>
        private void OnNewftpUpOverFileCompleted(object state) {
            if ((this.dy != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.dy(this, new NewftpUpOverFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewftpUpOverFileAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm) {
            this.NewftpUpOverFileAsync(pj_no, tender_no, biaoduan, step, filetype, oldfilename, upfilename, en_filehash_sign, enkeystr, filehash_source, filehash_source_sign, fileSize, session, sjc, encryptMethod, algorithm, null);
        }
        
        /// <remarks/>
        public void NewftpUpOverFileAsync(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm, object userState) {
            if ((this.onBeginNewftpUpOverFileDelegate == null)) {
                this.onBeginNewftpUpOverFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewftpUpOverFile);
            }
            if ((this.onEndNewftpUpOverFileDelegate == null)) {
                this.onEndNewftpUpOverFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewftpUpOverFile);
            }
            if ((this.onNewftpUpOverFileCompletedDelegate == null)) {
                this.onNewftpUpOverFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewftpUpOverFileCompleted);
            }
            // All sixteen values are boxed in the exact order OnBeginNewftpUpOverFile reads them.
            // For example, algorithm is at index 15 and fileSize at index 11. Inserting or
            // removing a parameter means renumbering every index there.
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
            return base.Channel.NewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewupOverRmb(System.IAsyncResult result) {
            return base.Channel.EndNewupOverRmb(result);
        }
        
        /// <summary>
        /// The indexes must follow NewupOverRmbAsync. tenderid is at 0 and algorithm at 11, and
        /// both are unboxed as int.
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
            // This is the last slot. It has to be a boxed int, and the typed parameter of
            // NewupOverRmbAsync ensures that.
            int algorithm = ((int)(inValues[11]));
            return this.BeginNewupOverRmb(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed at index 0. Its only route to the caller of NewupOverRmbAsync
        /// is through NewupOverRmbCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewupOverRmb(System.IAsyncResult result) {
            bool retVal = this.EndNewupOverRmb(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The outcome of the price submission reaches the caller only through this event. If
        /// nobody subscribes, neither success nor failure is seen.
        /// </summary>
        private void OnNewupOverRmbCompleted(object state) {
            if ((this.dz != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.dz(this, new NewupOverRmbCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewupOverRmbAsync(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm) {
            this.NewupOverRmbAsync(tenderid, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, algorithm, null);
        }
        
        /// <remarks/>
        public void NewupOverRmbAsync(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm, object userState) {
            if ((this.onBeginNewupOverRmbDelegate == null)) {
                this.onBeginNewupOverRmbDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewupOverRmb);
            }
            if ((this.onEndNewupOverRmbDelegate == null)) {
                this.onEndNewupOverRmbDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewupOverRmb);
            }
            if ((this.onNewupOverRmbCompletedDelegate == null)) {
                this.onNewupOverRmbCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewupOverRmbCompleted);
            }
            // There are twelve values in the order OnBeginNewupOverRmb unpacks them.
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
            return base.Channel.NewupOverChangbiao(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewupOverChangbiao(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewupOverChangbiao(System.IAsyncResult result) {
            return base.Channel.EndNewupOverChangbiao(result);
        }
        
        /// <summary>
        /// Slots 0 to 9 follow NewupOverChangbiaoAsync. Only tenderid is a value type, so only slot
        /// 0 can throw on a null or mistyped value.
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
        
        private object[] OnEndNewupOverChangbiao(System.IAsyncResult result) {
            bool retVal = this.EndNewupOverChangbiao(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNewupOverChangbiaoCompleted(object state) {
            if ((this.ea != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ea(this, new NewupOverChangbiaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewupOverChangbiaoAsync(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod) {
            this.NewupOverChangbiaoAsync(tenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, session, tender_type, is_need_dec, sjc, encryptMethod, null);
        }
        
        /// <remarks/>
        public void NewupOverChangbiaoAsync(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, object userState) {
            if ((this.onBeginNewupOverChangbiaoDelegate == null)) {
                this.onBeginNewupOverChangbiaoDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewupOverChangbiao);
            }
            if ((this.onEndNewupOverChangbiaoDelegate == null)) {
                this.onEndNewupOverChangbiaoDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewupOverChangbiao);
            }
            if ((this.onNewupOverChangbiaoCompletedDelegate == null)) {
                this.onNewupOverChangbiaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewupOverChangbiaoCompleted);
            }
            // The order must match OnBeginNewupOverChangbiao. encryptMethod is last, at index 9.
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
            return base.Channel.NewoverTender(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewoverTender(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndNewoverTender(System.IAsyncResult result) {
            return base.Channel.EndNewoverTender(result);
        }
        
        /// <summary>
        /// All five slots are strings, so a null in any of them is passed through to the service as
        /// null.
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
        /// The int result is placed at index 0 for NewoverTenderCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewoverTender(System.IAsyncResult result) {
            int retVal = this.EndNewoverTender(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the int result of closing the bid and any error are both dropped.
        /// </summary>
        private void OnNewoverTenderCompleted(object state) {
            if ((this.eb != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.eb(this, new NewoverTenderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NewoverTenderAsync(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime) {
            this.NewoverTenderAsync(pj_no, tender_no, biaoduan, receipt_no, tender_stoptime, null);
        }
        
        /// <remarks/>
        public void NewoverTenderAsync(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime, object userState) {
            if ((this.onBeginNewoverTenderDelegate == null)) {
                this.onBeginNewoverTenderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewoverTender);
            }
            if ((this.onEndNewoverTenderDelegate == null)) {
                this.onEndNewoverTenderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewoverTender);
            }
            if ((this.onNewoverTenderCompletedDelegate == null)) {
                this.onNewoverTenderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewoverTenderCompleted);
            }
            // The order must follow OnBeginNewoverTender, with receipt_no at 3 and tender_stoptime
            // at 4.
            base.InvokeAsync(this.onBeginNewoverTenderDelegate, new object[] {
                        pj_no,
                        tender_no,
                        biaoduan,
                        receipt_no,
                        tender_stoptime}, this.onEndNewoverTenderDelegate, this.onNewoverTenderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string NewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no) {
            return base.Channel.NewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewoverTender_zige(ref string receipt_no, System.IAsyncResult result) {
            return base.Channel.EndNewoverTender_zige(ref receipt_no, result);
        }
        
        /// <summary>
        /// The stoptime is at index 4 and receipt_no at index 5, which is the reverse of the order
        /// in the blocking signature. Session comes first, ahead of pj_no.
        /// </summary>
        private System.IAsyncResult OnBeginNewoverTender_zige(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string session = ((string)(inValues[0]));
            string pj_no = ((string)(inValues[1]));
            string tender_no = ((string)(inValues[2]));
            string biaoduan = ((string)(inValues[3]));
            string tender_stoptime = ((string)(inValues[4]));
            string receipt_no = ((string)(inValues[5]));
            // receipt_no is passed by ref to Begin, but the value the service sends back is only
            // available from the matching End call.
            return this.BeginNewoverTender_zige(session, pj_no, tender_no, biaoduan, tender_stoptime, ref receipt_no, callback, asyncState);
        }
    }
}
