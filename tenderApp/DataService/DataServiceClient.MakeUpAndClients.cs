/*
 * Forwards calls for the IDataService contract to the WCF channel held by ClientBase, offering
 * three styles for every operation. Each operation has a blocking call, a Begin/End pair in the
 * IAsyncResult pattern, and an event-based XxxAsync method that raises a matching XxxCompleted
 * event. The event-based path runs through ClientBase.InvokeAsync in three steps. First a private
 * OnBeginXxx adapter receives the arguments packed into an object array. Then an OnEndXxx adapter
 * unpacks the reply into another object array. Finally OnXxxCompleted is posted to the
 * synchronization context captured when the call started. For each operation, three delegate
 * fields on the instance are created on first use and reused afterward. The argument positions in
 * the packed arrays and the result positions in the reply arrays are what tie the adapters and the
 * completed-event argument types together.
 */
namespace tenderApp.DataService {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Blocks the calling thread until the channel returns. A communication failure or service
        /// fault comes back as an exception thrown from the channel, not as a false return, so
        /// callers need to handle both outcomes.
        /// </summary>
        public bool scheck_DecFile(string guid, string encryptMethod) {
            return base.Channel.scheck_DecFile(guid, encryptMethod);
        }
        
        /// <summary>
        /// Starts scheck_DecFile without blocking. The returned IAsyncResult must later be passed
        /// to Endscheck_DecFile on this same client to collect the bool or the failure. The
        /// Advanced editor-browsable setting hides this pair from default IntelliSense lists but
        /// does not restrict who may call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_DecFile(string guid, string encryptMethod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_DecFile(guid, encryptMethod, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun by Beginscheck_DecFile. It waits if the reply has not arrived
        /// yet, and it rethrows any failure that occurred while the call was in flight.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_DecFile(System.IAsyncResult result) {
            return base.Channel.Endscheck_DecFile(result);
        }
        
        /// <summary>
        /// Adapter handed to InvokeAsync. It reads the arguments back by position from the array
        /// built in scheck_DecFileAsync, so index 0 must stay guid and index 1 must stay
        /// encryptMethod. Swapping them still compiles, because both are strings, but sends each
        /// value to the wrong parameter.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_DecFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string encryptMethod = ((string)(inValues[1]));
            return this.Beginscheck_DecFile(guid, encryptMethod, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync runs once the call completes. Wrapping the bool in a
        /// one-element array puts it at Results[0] for scheck_DecFileCompletedEventArgs. If
        /// Endscheck_DecFile throws, InvokeAsync reports the exception as the event's Error
        /// instead, and this array is never built.
        /// </summary>
        private object[] OnEndscheck_DecFile(System.IAsyncResult result) {
            bool retVal = this.Endscheck_DecFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context InvokeAsync captured when scheck_DecFileAsync was
        /// called, such as a UI thread, so handlers can touch that context's objects directly. With
        /// no subscriber attached, the reply and any error are dropped without notice.
        /// </summary>
        private void Onscheck_DecFileCompleted(object state) {
            if ((this.scheck_DecFileCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built
                // from OnEndscheck_DecFile's array, or from the exception if the call failed. Its
                // values are copied into the operation-specific args type.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_DecFileCompleted(this, new scheck_DecFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Two overlapping calls made through it cannot be
        /// told apart inside the completed handler.
        /// </summary>
        public void scheck_DecFileAsync(string guid, string encryptMethod) {
            this.scheck_DecFileAsync(guid, encryptMethod, null);
        }
        
        /// <summary>
        /// Returns as soon as InvokeAsync has started the call. The bool arrives only through
        /// scheck_DecFileCompleted, so a handler attached after the reply has been posted will miss
        /// it.
        /// </summary>
        public void scheck_DecFileAsync(string guid, string encryptMethod, object userState) {
            // The three delegates are built on the first call and kept in fields, so later calls
            // on the same client reuse them rather than allocating new ones.
            if ((this.onBeginscheck_DecFileDelegate == null)) {
                this.onBeginscheck_DecFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_DecFile);
            }
            if ((this.onEndscheck_DecFileDelegate == null)) {
                this.onEndscheck_DecFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_DecFile);
            }
            if ((this.onscheck_DecFileCompletedDelegate == null)) {
                this.onscheck_DecFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_DecFileCompleted);
            }
            // The element order in this array is the order OnBeginscheck_DecFile reads. userState
            // travels separately and comes back as UserState on the event args, untouched by the
            // service.
            base.InvokeAsync(this.onBeginscheck_DecFileDelegate, new object[] {
                        guid,
                        encryptMethod}, this.onEndscheck_DecFileDelegate, this.onscheck_DecFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same blocking shape as scheck_DecFile, but the reply is a string. Nothing here replaces
        /// a null reply with an empty string, so callers comparing the value should allow for null.
        /// </summary>
        public string scheck_getTypeState(string guid, string stypename) {
            return base.Channel.scheck_getTypeState(guid, stypename);
        }
        
        /// <summary>
        /// Begin half of scheck_getTypeState. Pair it with Endscheck_getTypeState on the same
        /// client to get the string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_getTypeState(string guid, string stypename, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_getTypeState(guid, stypename, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endscheck_getTypeState(System.IAsyncResult result) {
            return base.Channel.Endscheck_getTypeState(result);
        }
        
        /// <summary>
        /// Index 0 is guid and index 1 is stypename, matching the array in
        /// scheck_getTypeStateAsync. Both casts are to string, so a null argument passes through
        /// unchanged to the channel instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_getTypeState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string stypename = ((string)(inValues[1]));
            return this.Beginscheck_getTypeState(guid, stypename, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0] for scheck_getTypeStateCompletedEventArgs. A null
        /// reply is stored as a null element, not omitted.
        /// </summary>
        private object[] OnEndscheck_getTypeState(System.IAsyncResult result) {
            string retVal = this.Endscheck_getTypeState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome of scheck_getTypeState to subscribers, carrying the reply array,
        /// the error, the cancelled flag and the caller's userState.
        /// </summary>
        private void Onscheck_getTypeStateCompleted(object state) {
            if ((this.scheck_getTypeStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_getTypeStateCompleted(this, new scheck_getTypeStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void scheck_getTypeStateAsync(string guid, string stypename) {
            this.scheck_getTypeStateAsync(guid, stypename, null);
        }
        
        /// <summary>
        /// Starts scheck_getTypeState through InvokeAsync and returns at once. The string is
        /// delivered later through scheck_getTypeStateCompleted.
        /// </summary>
        public void scheck_getTypeStateAsync(string guid, string stypename, object userState) {
            if ((this.onBeginscheck_getTypeStateDelegate == null)) {
                this.onBeginscheck_getTypeStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_getTypeState);
            }
            if ((this.onEndscheck_getTypeStateDelegate == null)) {
                this.onEndscheck_getTypeStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_getTypeState);
            }
            if ((this.onscheck_getTypeStateCompletedDelegate == null)) {
                this.onscheck_getTypeStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_getTypeStateCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_getTypeStateDelegate, new object[] {
                        guid,
                        stypename}, this.onEndscheck_getTypeStateDelegate, this.onscheck_getTypeStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only guid. The bool reply is returned as-is, with no local interpretation.
        /// </summary>
        public bool scheck_CheckOver(string guid) {
            return base.Channel.scheck_CheckOver(guid);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscheck_CheckOver(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginscheck_CheckOver(guid, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endscheck_CheckOver(System.IAsyncResult result) {
            return base.Channel.Endscheck_CheckOver(result);
        }
        
        /// <summary>
        /// With a single argument the packed array has length 1, and only inValues[0] is read.
        /// </summary>
        private System.IAsyncResult OnBeginscheck_CheckOver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.Beginscheck_CheckOver(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the bool at Results[0], the same layout as the other single-result operations.
        /// </summary>
        private object[] OnEndscheck_CheckOver(System.IAsyncResult result) {
            bool retVal = this.Endscheck_CheckOver(result);
            return new object[] {
                    retVal};
        }
        
        private void Onscheck_CheckOverCompleted(object state) {
            if ((this.scheck_CheckOverCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.scheck_CheckOverCompleted(this, new scheck_CheckOverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void scheck_CheckOverAsync(string guid) {
            this.scheck_CheckOverAsync(guid, null);
        }
        
        /// <summary>
        /// Calling again before the first reply arrives starts a second call. Both calls raise
        /// scheck_CheckOverCompleted, and the userState passed here is how a handler tells them
        /// apart.
        /// </summary>
        public void scheck_CheckOverAsync(string guid, object userState) {
            if ((this.onBeginscheck_CheckOverDelegate == null)) {
                this.onBeginscheck_CheckOverDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginscheck_CheckOver);
            }
            if ((this.onEndscheck_CheckOverDelegate == null)) {
                this.onEndscheck_CheckOverDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndscheck_CheckOver);
            }
            if ((this.onscheck_CheckOverCompletedDelegate == null)) {
                this.onscheck_CheckOverCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscheck_CheckOverCompleted);
            }
            base.InvokeAsync(this.onBeginscheck_CheckOverDelegate, new object[] {
                        guid}, this.onEndscheck_CheckOverDelegate, this.onscheck_CheckOverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Arguments go out in the order pjno, tenderno, biaoduan, step. save_enkey takes biaoduan
        /// before tenderno, so values copied between the two calls must be reordered.
        /// </summary>
        public string NewMakeup_Check(string pjno, string tenderno, string biaoduan, int step) {
            return base.Channel.NewMakeup_Check(pjno, tenderno, biaoduan, step);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewMakeup_Check(string pjno, string tenderno, string biaoduan, int step, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewMakeup_Check(pjno, tenderno, biaoduan, step, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndNewMakeup_Check(System.IAsyncResult result) {
            return base.Channel.EndNewMakeup_Check(result);
        }
        
        /// <summary>
        /// inValues[3] holds step, boxed as an int by NewMakeup_CheckAsync. The (int) cast unboxes
        /// it and would throw InvalidCastException if a value of another type, such as a long, were
        /// stored at that index. For example, NewMakeup_CheckAsync("p","t","b",2) builds
        /// {"p","t","b",2}, and this adapter forwards step = 2.
        /// </summary>
        private System.IAsyncResult OnBeginNewMakeup_Check(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pjno = ((string)(inValues[0]));
            string tenderno = ((string)(inValues[1]));
            string biaoduan = ((string)(inValues[2]));
            int step = ((int)(inValues[3]));
            return this.BeginNewMakeup_Check(pjno, tenderno, biaoduan, step, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply into Results[0] for NewMakeup_CheckCompletedEventArgs.
        /// </summary>
        private object[] OnEndNewMakeup_Check(System.IAsyncResult result) {
            string retVal = this.EndNewMakeup_Check(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises NewMakeup_CheckCompleted only when a handler is attached. Otherwise the
        /// InvokeAsync state, including any error, is not examined.
        /// </summary>
        private void OnNewMakeup_CheckCompleted(object state) {
            if ((this.NewMakeup_CheckCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewMakeup_CheckCompleted(this, new NewMakeup_CheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NewMakeup_CheckAsync(string pjno, string tenderno, string biaoduan, int step) {
            this.NewMakeup_CheckAsync(pjno, tenderno, biaoduan, step, null);
        }
        
        /// <summary>
        /// Builds the adapters on first use and hands the four arguments to InvokeAsync. The method
        /// does not wait for the reply.
        /// </summary>
        public void NewMakeup_CheckAsync(string pjno, string tenderno, string biaoduan, int step, object userState) {
            if ((this.onBeginNewMakeup_CheckDelegate == null)) {
                this.onBeginNewMakeup_CheckDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewMakeup_Check);
            }
            if ((this.onEndNewMakeup_CheckDelegate == null)) {
                this.onEndNewMakeup_CheckDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewMakeup_Check);
            }
            if ((this.onNewMakeup_CheckCompletedDelegate == null)) {
                this.onNewMakeup_CheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewMakeup_CheckCompleted);
            }
            // step is boxed when this array is built, which is what lets OnBeginNewMakeup_Check
            // unbox it with a plain (int) cast.
            base.InvokeAsync(this.onBeginNewMakeup_CheckDelegate, new object[] {
                        pjno,
                        tenderno,
                        biaoduan,
                        step}, this.onEndNewMakeup_CheckDelegate, this.onNewMakeup_CheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns an Entity_MakeUpInfo built from the reply. Changes made to that object here stay
        /// local unless they are sent back through another operation.
        /// </summary>
        public Entity_MakeUpInfo Makeup_Info(string guid) {
            return base.Channel.Makeup_Info(guid);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeup_Info(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeup_Info(guid, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Entity_MakeUpInfo EndMakeup_Info(System.IAsyncResult result) {
            return base.Channel.EndMakeup_Info(result);
        }
        
        /// <summary>
        /// Reads guid from inValues[0], the only slot Makeup_InfoAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginMakeup_Info(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginMakeup_Info(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] holds the Entity_MakeUpInfo reference typed as object.
        /// Makeup_InfoCompletedEventArgs receives it through the Results array.
        /// </summary>
        private object[] OnEndMakeup_Info(System.IAsyncResult result) {
            Entity_MakeUpInfo retVal = this.EndMakeup_Info(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeup_InfoCompleted(object state) {
            if ((this.Makeup_InfoCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.Makeup_InfoCompleted(this, new Makeup_InfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Makeup_InfoAsync(string guid) {
            this.Makeup_InfoAsync(guid, null);
        }
        
        /// <summary>
        /// Starts Makeup_Info without blocking. The entity arrives later through
        /// Makeup_InfoCompleted, posted on the context that was current when this method ran.
        /// </summary>
        public void Makeup_InfoAsync(string guid, object userState) {
            if ((this.onBeginMakeup_InfoDelegate == null)) {
                this.onBeginMakeup_InfoDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeup_Info);
            }
            if ((this.onEndMakeup_InfoDelegate == null)) {
                this.onEndMakeup_InfoDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeup_Info);
            }
            if ((this.onMakeup_InfoCompletedDelegate == null)) {
                this.onMakeup_InfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeup_InfoCompleted);
            }
            base.InvokeAsync(this.onBeginMakeup_InfoDelegate, new object[] {
                        guid}, this.onEndMakeup_InfoDelegate, this.onMakeup_InfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes upfilepath to the service as a plain string. This method reads and sends no file
        /// content, only the three string arguments.
        /// </summary>
        public bool MakeUp_UpFile(string guid, string upfilepath, string filetype) {
            return base.Channel.MakeUp_UpFile(guid, upfilepath, filetype);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeUp_UpFile(string guid, string upfilepath, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeUp_UpFile(guid, upfilepath, filetype, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndMakeUp_UpFile(System.IAsyncResult result) {
            return base.Channel.EndMakeUp_UpFile(result);
        }
        
        /// <summary>
        /// Three string slots, read in the order guid, upfilepath, filetype as written by
        /// MakeUp_UpFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMakeUp_UpFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string upfilepath = ((string)(inValues[1]));
            string filetype = ((string)(inValues[2]));
            return this.BeginMakeUp_UpFile(guid, upfilepath, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool into Results[0] for MakeUp_UpFileCompletedEventArgs.
        /// </summary>
        private object[] OnEndMakeUp_UpFile(System.IAsyncResult result) {
            bool retVal = this.EndMakeUp_UpFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeUp_UpFileCompleted(object state) {
            if ((this.MakeUp_UpFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MakeUp_UpFileCompleted(this, new MakeUp_UpFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MakeUp_UpFileAsync(string guid, string upfilepath, string filetype) {
            this.MakeUp_UpFileAsync(guid, upfilepath, filetype, null);
        }
        
        /// <summary>
        /// Queues MakeUp_UpFile through InvokeAsync and returns immediately. The bool outcome is
        /// delivered only through MakeUp_UpFileCompleted.
        /// </summary>
        public void MakeUp_UpFileAsync(string guid, string upfilepath, string filetype, object userState) {
            if ((this.onBeginMakeUp_UpFileDelegate == null)) {
                this.onBeginMakeUp_UpFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeUp_UpFile);
            }
            if ((this.onEndMakeUp_UpFileDelegate == null)) {
                this.onEndMakeUp_UpFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeUp_UpFile);
            }
            if ((this.onMakeUp_UpFileCompletedDelegate == null)) {
                this.onMakeUp_UpFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeUp_UpFileCompleted);
            }
            base.InvokeAsync(this.onBeginMakeUp_UpFileDelegate, new object[] {
                        guid,
                        upfilepath,
                        filetype}, this.onEndMakeUp_UpFileDelegate, this.onMakeUp_UpFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same first three arguments as MakeUp_UpFile plus filehashsign. As with the
        /// others, the bool comes straight from the channel, with no local hashing or checking.
        /// </summary>
        public bool MakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign) {
            return base.Channel.MakeUp_UpFile2(guid, upfilepath, filetype, filehashsign);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeUp_UpFile2(guid, upfilepath, filetype, filehashsign, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndMakeUp_UpFile2(System.IAsyncResult result) {
            return base.Channel.EndMakeUp_UpFile2(result);
        }
        
        /// <summary>
        /// Four string slots, read in the same order MakeUp_UpFile2Async writes them: guid,
        /// upfilepath, filetype, filehashsign. Because every slot is a string, a misordered array
        /// would not fail these casts.
        /// </summary>
        private System.IAsyncResult OnBeginMakeUp_UpFile2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string upfilepath = ((string)(inValues[1]));
            string filetype = ((string)(inValues[2]));
            string filehashsign = ((string)(inValues[3]));
            return this.BeginMakeUp_UpFile2(guid, upfilepath, filetype, filehashsign, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the bool reply at Results[0].
        /// </summary>
        private object[] OnEndMakeUp_UpFile2(System.IAsyncResult result) {
            bool retVal = this.EndMakeUp_UpFile2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeUp_UpFile2Completed(object state) {
            if ((this.MakeUp_UpFile2Completed != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MakeUp_UpFile2Completed(this, new MakeUp_UpFile2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MakeUp_UpFile2Async(string guid, string upfilepath, string filetype, string filehashsign) {
            this.MakeUp_UpFile2Async(guid, upfilepath, filetype, filehashsign, null);
        }
        
        /// <summary>
        /// Starts MakeUp_UpFile2 without blocking. The bool outcome is reported through
        /// MakeUp_UpFile2Completed.
        /// </summary>
        public void MakeUp_UpFile2Async(string guid, string upfilepath, string filetype, string filehashsign, object userState) {
            if ((this.onBeginMakeUp_UpFile2Delegate == null)) {
                this.onBeginMakeUp_UpFile2Delegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeUp_UpFile2);
            }
            if ((this.onEndMakeUp_UpFile2Delegate == null)) {
                this.onEndMakeUp_UpFile2Delegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeUp_UpFile2);
            }
            if ((this.onMakeUp_UpFile2CompletedDelegate == null)) {
                this.onMakeUp_UpFile2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeUp_UpFile2Completed);
            }
            base.InvokeAsync(this.onBeginMakeUp_UpFile2Delegate, new object[] {
                        guid,
                        upfilepath,
                        filetype,
                        filehashsign}, this.onEndMakeUp_UpFile2Delegate, this.onMakeUp_UpFile2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends guid and m_str unchanged and returns the service's bool.
        /// </summary>
        public bool MakeUp_Up_mStr(string guid, string m_str) {
            return base.Channel.MakeUp_Up_mStr(guid, m_str);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeUp_Up_mStr(string guid, string m_str, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeUp_Up_mStr(guid, m_str, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndMakeUp_Up_mStr(System.IAsyncResult result) {
            return base.Channel.EndMakeUp_Up_mStr(result);
        }
        
        /// <summary>
        /// Index 0 is guid and index 1 is m_str, matching MakeUp_Up_mStrAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMakeUp_Up_mStr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string m_str = ((string)(inValues[1]));
            return this.BeginMakeUp_Up_mStr(guid, m_str, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the bool reply at Results[0] for MakeUp_Up_mStrCompletedEventArgs.
        /// </summary>
        private object[] OnEndMakeUp_Up_mStr(System.IAsyncResult result) {
            bool retVal = this.EndMakeUp_Up_mStr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeUp_Up_mStrCompleted(object state) {
            if ((this.MakeUp_Up_mStrCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MakeUp_Up_mStrCompleted(this, new MakeUp_Up_mStrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MakeUp_Up_mStrAsync(string guid, string m_str) {
            this.MakeUp_Up_mStrAsync(guid, m_str, null);
        }
        
        /// <summary>
        /// Starts MakeUp_Up_mStr through InvokeAsync. The outcome arrives through
        /// MakeUp_Up_mStrCompleted.
        /// </summary>
        public void MakeUp_Up_mStrAsync(string guid, string m_str, object userState) {
            if ((this.onBeginMakeUp_Up_mStrDelegate == null)) {
                this.onBeginMakeUp_Up_mStrDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeUp_Up_mStr);
            }
            if ((this.onEndMakeUp_Up_mStrDelegate == null)) {
                this.onEndMakeUp_Up_mStrDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeUp_Up_mStr);
            }
            if ((this.onMakeUp_Up_mStrCompletedDelegate == null)) {
                this.onMakeUp_Up_mStrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeUp_Up_mStrCompleted);
            }
            base.InvokeAsync(this.onBeginMakeUp_Up_mStrDelegate, new object[] {
                        guid,
                        m_str}, this.onEndMakeUp_Up_mStrDelegate, this.onMakeUp_Up_mStrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends guid and filetype and returns the service's bool. Nothing is verified locally.
        /// </summary>
        public bool MakeUp_verifyFile(string guid, string filetype) {
            return base.Channel.MakeUp_verifyFile(guid, filetype);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeUp_verifyFile(string guid, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeUp_verifyFile(guid, filetype, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndMakeUp_verifyFile(System.IAsyncResult result) {
            return base.Channel.EndMakeUp_verifyFile(result);
        }
        
        /// <summary>
        /// Index 0 is guid and index 1 is filetype, matching MakeUp_verifyFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMakeUp_verifyFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginMakeUp_verifyFile(guid, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// Places the bool at Results[0].
        /// </summary>
        private object[] OnEndMakeUp_verifyFile(System.IAsyncResult result) {
            bool retVal = this.EndMakeUp_verifyFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeUp_verifyFileCompleted(object state) {
            if ((this.MakeUp_verifyFileCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MakeUp_verifyFileCompleted(this, new MakeUp_verifyFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MakeUp_verifyFileAsync(string guid, string filetype) {
            this.MakeUp_verifyFileAsync(guid, filetype, null);
        }
        
        /// <summary>
        /// Starts MakeUp_verifyFile without blocking. The bool arrives through
        /// MakeUp_verifyFileCompleted.
        /// </summary>
        public void MakeUp_verifyFileAsync(string guid, string filetype, object userState) {
            if ((this.onBeginMakeUp_verifyFileDelegate == null)) {
                this.onBeginMakeUp_verifyFileDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeUp_verifyFile);
            }
            if ((this.onEndMakeUp_verifyFileDelegate == null)) {
                this.onEndMakeUp_verifyFileDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeUp_verifyFile);
            }
            if ((this.onMakeUp_verifyFileCompletedDelegate == null)) {
                this.onMakeUp_verifyFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeUp_verifyFileCompleted);
            }
            base.InvokeAsync(this.onBeginMakeUp_verifyFileDelegate, new object[] {
                        guid,
                        filetype}, this.onEndMakeUp_verifyFileDelegate, this.onMakeUp_verifyFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same two arguments as MakeUp_verifyFile but returns a string. Null is passed
        /// through unchanged if the service returns it.
        /// </summary>
        public string MakeUp_getFileTypeState(string guid, string filetype) {
            return base.Channel.MakeUp_getFileTypeState(guid, filetype);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMakeUp_getFileTypeState(string guid, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeUp_getFileTypeState(guid, filetype, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndMakeUp_getFileTypeState(System.IAsyncResult result) {
            return base.Channel.EndMakeUp_getFileTypeState(result);
        }
        
        /// <summary>
        /// Index 0 is guid and index 1 is filetype, matching MakeUp_getFileTypeStateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMakeUp_getFileTypeState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            string filetype = ((string)(inValues[1]));
            return this.BeginMakeUp_getFileTypeState(guid, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string reply at Results[0].
        /// </summary>
        private object[] OnEndMakeUp_getFileTypeState(System.IAsyncResult result) {
            string retVal = this.EndMakeUp_getFileTypeState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMakeUp_getFileTypeStateCompleted(object state) {
            if ((this.MakeUp_getFileTypeStateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.MakeUp_getFileTypeStateCompleted(this, new MakeUp_getFileTypeStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MakeUp_getFileTypeStateAsync(string guid, string filetype) {
            this.MakeUp_getFileTypeStateAsync(guid, filetype, null);
        }
        
        /// <summary>
        /// Starts MakeUp_getFileTypeState through InvokeAsync. The string arrives through
        /// MakeUp_getFileTypeStateCompleted.
        /// </summary>
        public void MakeUp_getFileTypeStateAsync(string guid, string filetype, object userState) {
            if ((this.onBeginMakeUp_getFileTypeStateDelegate == null)) {
                this.onBeginMakeUp_getFileTypeStateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginMakeUp_getFileTypeState);
            }
            if ((this.onEndMakeUp_getFileTypeStateDelegate == null)) {
                this.onEndMakeUp_getFileTypeStateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndMakeUp_getFileTypeState);
            }
            if ((this.onMakeUp_getFileTypeStateCompletedDelegate == null)) {
                this.onMakeUp_getFileTypeStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMakeUp_getFileTypeStateCompleted);
            }
            base.InvokeAsync(this.onBeginMakeUp_getFileTypeStateDelegate, new object[] {
                        guid,
                        filetype}, this.onEndMakeUp_getFileTypeStateDelegate, this.onMakeUp_getFileTypeStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends six strings in the order pjno, biaoduan, tenderno, usession, enkeymd5, filetype
        /// and returns the service's int unchanged.
        /// </summary>
        public int save_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype) {
            return base.Channel.save_enkey(pjno, biaoduan, tenderno, usession, enkeymd5, filetype);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsave_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsave_enkey(pjno, biaoduan, tenderno, usession, enkeymd5, filetype, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public int Endsave_enkey(System.IAsyncResult result) {
            return base.Channel.Endsave_enkey(result);
        }
        
        /// <summary>
        /// Six positional string slots. Since every slot has the same type, a misordered array in
        /// save_enkeyAsync would not fail the casts here and would silently send values to the
        /// wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginsave_enkey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pjno = ((string)(inValues[0]));
            string biaoduan = ((string)(inValues[1]));
            string tenderno = ((string)(inValues[2]));
            string usession = ((string)(inValues[3]));
            string enkeymd5 = ((string)(inValues[4]));
            string filetype = ((string)(inValues[5]));
            return this.Beginsave_enkey(pjno, biaoduan, tenderno, usession, enkeymd5, filetype, callback, asyncState);
        }
        
        /// <summary>
        /// The int reply is boxed into Results[0], so save_enkeyCompletedEventArgs receives it as
        /// object.
        /// </summary>
        private object[] OnEndsave_enkey(System.IAsyncResult result) {
            int retVal = this.Endsave_enkey(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises save_enkeyCompleted with the reply array, or with the error if the call failed.
        /// </summary>
        private void Onsave_enkeyCompleted(object state) {
            if ((this.save_enkeyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.save_enkeyCompleted(this, new save_enkeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void save_enkeyAsync(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype) {
            this.save_enkeyAsync(pjno, biaoduan, tenderno, usession, enkeymd5, filetype, null);
        }
        
        /// <summary>
        /// Starts save_enkey without blocking. The int result is delivered only through
        /// save_enkeyCompleted.
        /// </summary>
        public void save_enkeyAsync(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype, object userState) {
            if ((this.onBeginsave_enkeyDelegate == null)) {
                this.onBeginsave_enkeyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginsave_enkey);
            }
            if ((this.onEndsave_enkeyDelegate == null)) {
                this.onEndsave_enkeyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndsave_enkey);
            }
            if ((this.onsave_enkeyCompletedDelegate == null)) {
                this.onsave_enkeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onsave_enkeyCompleted);
            }
            base.InvokeAsync(this.onBeginsave_enkeyDelegate, new object[] {
                        pjno,
                        biaoduan,
                        tenderno,
                        usession,
                        enkeymd5,
                        filetype}, this.onEndsave_enkeyDelegate, this.onsave_enkeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's bool.
        /// </summary>
        public bool checkServerBusy() {
            return base.Channel.checkServerBusy();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckServerBusy(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckServerBusy(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndcheckServerBusy(System.IAsyncResult result) {
            return base.Channel.EndcheckServerBusy(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because checkServerBusyAsync passes null rather
        /// than an empty array. This adapter never reads it.
        /// </summary>
        private System.IAsyncResult OnBegincheckServerBusy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincheckServerBusy(callback, asyncState);
        }
        
        /// <summary>
        /// Stores the bool at Results[0] for checkServerBusyCompletedEventArgs.
        /// </summary>
        private object[] OnEndcheckServerBusy(System.IAsyncResult result) {
            bool retVal = this.EndcheckServerBusy(result);
            return new object[] {
                    retVal};
        }
        
        private void OncheckServerBusyCompleted(object state) {
            if ((this.checkServerBusyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.checkServerBusyCompleted(this, new checkServerBusyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void checkServerBusyAsync() {
            this.checkServerBusyAsync(null);
        }
        
        /// <summary>
        /// Starts checkServerBusy without blocking. The answer arrives through
        /// checkServerBusyCompleted on the captured context.
        /// </summary>
        public void checkServerBusyAsync(object userState) {
            if ((this.onBegincheckServerBusyDelegate == null)) {
                this.onBegincheckServerBusyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegincheckServerBusy);
            }
            if ((this.onEndcheckServerBusyDelegate == null)) {
                this.onEndcheckServerBusyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndcheckServerBusy);
            }
            if ((this.oncheckServerBusyCompletedDelegate == null)) {
                this.oncheckServerBusyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckServerBusyCompleted);
            }
            // No argument array is needed, so null is passed for the in-values.
            base.InvokeAsync(this.onBegincheckServerBusyDelegate, null, this.onEndcheckServerBusyDelegate, this.oncheckServerBusyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns nothing to the caller. Any failure the channel reports comes back as an
        /// exception.
        /// </summary>
        public void RegisterClient(string clientName, string usession, string ip) {
            base.Channel.RegisterClient(clientName, usession, ip);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterClient(string clientName, string usession, string ip, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterClient(clientName, usession, ip, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRegisterClient(System.IAsyncResult result) {
            base.Channel.EndRegisterClient(result);
        }
        
        /// <summary>
        /// Index 0 is clientName, index 1 is usession and index 2 is ip, matching
        /// RegisterClientAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string clientName = ((string)(inValues[0]));
            string usession = ((string)(inValues[1]));
            string ip = ((string)(inValues[2]));
            return this.BeginRegisterClient(clientName, usession, ip, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value, so null goes back to InvokeAsync, and the completed event
        /// carries no Results.
        /// </summary>
        private object[] OnEndRegisterClient(System.IAsyncResult result) {
            this.EndRegisterClient(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, which exposes only Error, Cancelled and
        /// UserState, because the operation has nothing to report beyond completion or failure.
        /// </summary>
        private void OnRegisterClientCompleted(object state) {
            if ((this.RegisterClientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterClientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterClientAsync(string clientName, string usession, string ip) {
            this.RegisterClientAsync(clientName, usession, ip, null);
        }
        
        /// <summary>
        /// Starts RegisterClient without blocking. Subscribe to RegisterClientCompleted to learn
        /// whether it failed.
        /// </summary>
        public void RegisterClientAsync(string clientName, string usession, string ip, object userState) {
            if ((this.onBeginRegisterClientDelegate == null)) {
                this.onBeginRegisterClientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginRegisterClient);
            }
            if ((this.onEndRegisterClientDelegate == null)) {
                this.onEndRegisterClientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndRegisterClient);
            }
            if ((this.onRegisterClientCompletedDelegate == null)) {
                this.onRegisterClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterClientCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterClientDelegate, new object[] {
                        clientName,
                        usession,
                        ip}, this.onEndRegisterClientDelegate, this.onRegisterClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only clientName, while RegisterClient also takes usession and ip. Only this name
        /// is sent here.
        /// </summary>
        public void RemoveClient(string clientName) {
            base.Channel.RemoveClient(clientName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveClient(string clientName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveClient(clientName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveClient(System.IAsyncResult result) {
            base.Channel.EndRemoveClient(result);
        }
        
        /// <summary>
        /// Reads clientName from inValues[0], the only slot RemoveClientAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string clientName = ((string)(inValues[0]));
            return this.BeginRemoveClient(clientName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no reply value. RemoveClientCompleted therefore reports
        /// only Error, Cancelled and UserState.
        /// </summary>
        private object[] OnEndRemoveClient(System.IAsyncResult result) {
            this.EndRemoveClient(result);
            return null;
        }
        
        private void OnRemoveClientCompleted(object state) {
            if ((this.RemoveClientCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveClientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveClientAsync(string clientName) {
            this.RemoveClientAsync(clientName, null);
        }
        
        /// <summary>
        /// Starts RemoveClient through InvokeAsync and returns immediately.
        /// </summary>
        public void RemoveClientAsync(string clientName, object userState) {
            if ((this.onBeginRemoveClientDelegate == null)) {
                this.onBeginRemoveClientDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginRemoveClient);
            }
            if ((this.onEndRemoveClientDelegate == null)) {
                this.onEndRemoveClientDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndRemoveClient);
            }
            if ((this.onRemoveClientCompletedDelegate == null)) {
                this.onRemoveClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveClientCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveClientDelegate, new object[] {
                        clientName}, this.onEndRemoveClientDelegate, this.onRemoveClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's bool.
        /// </summary>
        public bool CheckClientCount() {
            return base.Channel.CheckClientCount();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckClientCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckClientCount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckClientCount(System.IAsyncResult result) {
            return base.Channel.EndCheckClientCount(result);
        }
        
        /// <summary>
        /// Ignores inValues, which CheckClientCountAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginCheckClientCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginCheckClientCount(callback, asyncState);
        }
        
        /// <summary>
        /// Stores the bool at Results[0] for CheckClientCountCompletedEventArgs.
        /// </summary>
        private object[] OnEndCheckClientCount(System.IAsyncResult result) {
            bool retVal = this.EndCheckClientCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckClientCountCompleted(object state) {
            if ((this.CheckClientCountCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckClientCountCompleted(this, new CheckClientCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckClientCountAsync() {
            this.CheckClientCountAsync(null);
        }
        
        /// <summary>
        /// Starts CheckClientCount without blocking. The bool arrives through
        /// CheckClientCountCompleted.
        /// </summary>
        public void CheckClientCountAsync(object userState) {
            if ((this.onBeginCheckClientCountDelegate == null)) {
                this.onBeginCheckClientCountDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCheckClientCount);
            }
            if ((this.onEndCheckClientCountDelegate == null)) {
                this.onEndCheckClientCountDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCheckClientCount);
            }
            if ((this.onCheckClientCountCompletedDelegate == null)) {
                this.onCheckClientCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckClientCountCompleted);
            }
            base.InvokeAsync(this.onBeginCheckClientCountDelegate, null, this.onEndCheckClientCountDelegate, this.onCheckClientCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a string and fills two out parameters from the same reply. The caller supplies
        /// no input values.
        /// </summary>
        public string getSzcaDriverVersion(out string szcaDownloadAddress, out bool isVerifySzca) {
            return base.Channel.getSzcaDriverVersion(out szcaDownloadAddress, out isVerifySzca);
        }
        
        /// <summary>
        /// The Begin half takes no out parameters. Their values are delivered only when
        /// EndgetSzcaDriverVersion is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSzcaDriverVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSzcaDriverVersion(callback, asyncState);
        }
        
        /// <summary>
        /// The out parameters come before the IAsyncResult, following the channel's End signature.
        /// Both are assigned from the reply to the call begun by BegingetSzcaDriverVersion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetSzcaDriverVersion(out string szcaDownloadAddress, out bool isVerifySzca, System.IAsyncResult result) {
            return base.Channel.EndgetSzcaDriverVersion(out szcaDownloadAddress, out isVerifySzca, result);
        }
        
        private System.IAsyncResult OnBegingetSzcaDriverVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSzcaDriverVersion(callback, asyncState);
        }
        
        /// <summary>
        /// The locals are seeded with default values (null and false) through
        /// GetDefaultValueForInitialization before End assigns them. The result order is
        /// szcaDownloadAddress, isVerifySzca, then the return value, so the return value sits at
        /// Results[2], not at Results[0] as in the single-result operations.
        /// </summary>
        private object[] OnEndgetSzcaDriverVersion(System.IAsyncResult result) {
            string szcaDownloadAddress = this.GetDefaultValueForInitialization<string>();
            bool isVerifySzca = this.GetDefaultValueForInitialization<bool>();
            string retVal = this.EndgetSzcaDriverVersion(out szcaDownloadAddress, out isVerifySzca, result);
            return new object[] {
                    szcaDownloadAddress,
                    isVerifySzca,
                    retVal};
        }
        
        /// <summary>
        /// getSzcaDriverVersionCompletedEventArgs receives the three-element array, so any change
        /// to its layout in OnEndgetSzcaDriverVersion must be matched by how those args read it.
        /// </summary>
        private void OngetSzcaDriverVersionCompleted(object state) {
            if ((this.getSzcaDriverVersionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.getSzcaDriverVersionCompleted(this, new getSzcaDriverVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSzcaDriverVersionAsync() {
            this.getSzcaDriverVersionAsync(null);
        }
        
        /// <summary>
        /// Starts getSzcaDriverVersion with a null in-values array. The string and both out values
        /// arrive together through getSzcaDriverVersionCompleted.
        /// </summary>
        public void getSzcaDriverVersionAsync(object userState) {
            if ((this.onBegingetSzcaDriverVersionDelegate == null)) {
                this.onBegingetSzcaDriverVersionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBegingetSzcaDriverVersion);
            }
            if ((this.onEndgetSzcaDriverVersionDelegate == null)) {
                this.onEndgetSzcaDriverVersionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndgetSzcaDriverVersion);
            }
            if ((this.ongetSzcaDriverVersionCompletedDelegate == null)) {
                this.ongetSzcaDriverVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSzcaDriverVersionCompleted);
            }
            base.InvokeAsync(this.onBegingetSzcaDriverVersionDelegate, null, this.onEndgetSzcaDriverVersionDelegate, this.ongetSzcaDriverVersionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// msg is passed by reference: its current value goes to the service and the reply can
        /// replace it, so the caller's variable may hold a different string after the call.
        /// </summary>
        public bool NewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg) {
            return base.Channel.NewunLockCheck_zgys(session, pj_no, tender_no, biaoduan, step, ref msg);
        }
        
        /// <summary>
        /// msg is also passed by ref to Begin. The msg returned in the reply is obtained through
        /// EndNewunLockCheck_zgys's ref parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNewunLockCheck_zgys(session, pj_no, tender_no, biaoduan, step, ref msg, callback, asyncState);
        }
        
        /// <summary>
        /// Writes the reply's msg into the caller's variable and returns the bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndNewunLockCheck_zgys(ref string msg, System.IAsyncResult result) {
            return base.Channel.EndNewunLockCheck_zgys(ref msg, result);
        }
        
        /// <summary>
        /// inValues[5] is the msg given to NewunLockCheck_zgysAsync. It is copied into a local so
        /// it can be passed by ref, and any change Begin makes to that local is discarded when this
        /// method returns. inValues[4] is step, unboxed from int.
        /// </summary>
        private System.IAsyncResult OnBeginNewunLockCheck_zgys(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string session = ((string)(inValues[0]));
            string pj_no = ((string)(inValues[1]));
            string tender_no = ((string)(inValues[2]));
            string biaoduan = ((string)(inValues[3]));
            int step = ((int)(inValues[4]));
            string msg = ((string)(inValues[5]));
            return this.BeginNewunLockCheck_zgys(session, pj_no, tender_no, biaoduan, step, ref msg, callback, asyncState);
        }
        
        /// <summary>
        /// msg starts at the default (null) and is filled by EndNewunLockCheck_zgys. Results holds
        /// msg at index 0 and the bool at index 1, the reverse of how the blocking method presents
        /// them.
        /// </summary>
        private object[] OnEndNewunLockCheck_zgys(System.IAsyncResult result) {
            string msg = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndNewunLockCheck_zgys(ref msg, result);
            return new object[] {
                    msg,
                    retVal};
        }
        
        /// <summary>
        /// NewunLockCheck_zgysCompletedEventArgs receives the two-element array with msg first and
        /// the bool second.
        /// </summary>
        private void OnNewunLockCheck_zgysCompleted(object state) {
            if ((this.NewunLockCheck_zgysCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NewunLockCheck_zgysCompleted(this, new NewunLockCheck_zgysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// msg is taken by value here, so the caller's own variable is never updated. The service's
        /// msg arrives in the completed event's Results instead.
        /// </summary>
        public void NewunLockCheck_zgysAsync(string session, string pj_no, string tender_no, string biaoduan, int step, string msg) {
            this.NewunLockCheck_zgysAsync(session, pj_no, tender_no, biaoduan, step, msg, null);
        }
        
        public void NewunLockCheck_zgysAsync(string session, string pj_no, string tender_no, string biaoduan, int step, string msg, object userState) {
            if ((this.onBeginNewunLockCheck_zgysDelegate == null)) {
                this.onBeginNewunLockCheck_zgysDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginNewunLockCheck_zgys);
            }
            if ((this.onEndNewunLockCheck_zgysDelegate == null)) {
                this.onEndNewunLockCheck_zgysDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndNewunLockCheck_zgys);
            }
            if ((this.onNewunLockCheck_zgysCompletedDelegate == null)) {
                this.onNewunLockCheck_zgysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNewunLockCheck_zgysCompleted);
            }
            // step stays boxed as an int at index 4, and msg sits last at index 5, matching the
            // reads in OnBeginNewunLockCheck_zgys.
            base.InvokeAsync(this.onBeginNewunLockCheck_zgysDelegate, new object[] {
                        session,
                        pj_no,
                        tender_no,
                        biaoduan,
                        step,
                        msg}, this.onEndNewunLockCheck_zgysDelegate, this.onNewunLockCheck_zgysCompletedDelegate, userState);
        }

    }
}
