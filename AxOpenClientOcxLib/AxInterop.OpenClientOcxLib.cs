namespace AxOpenClientOcxLib {
    [System.Windows.Forms.AxHost.ClsidAttribute("{63ce7eea-1621-41c1-af84-5143ff516f66}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxOpenClientOcx : System.Windows.Forms.AxHost {
        
        private OpenClientOcxLib._DOpenClientOcx ocx;
        
        private AxOpenClientOcxEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxOpenClientOcx() : 
                base("63ce7eea-1621-41c1-af84-5143ff516f66") {
            // Registers AboutBox so the AxHost about-box verb routes to the control's own dialog;
            // it throws the same state exception when the control is not yet created.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        public virtual void AboutBox() {
            // ocx is only set by AttachInterfaces after the underlying control exists, so calling
            // before the handle is created raises InvalidActiveXStateException rather than a null
            // reference.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual void OpenClient() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenClient();
        }

        public virtual string CheckLibraryFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckLibraryFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckLibraryFile();
        }

        /// <summary>
        /// fileIndex is passed unchanged to the control, which alone decides its valid range and
        /// the meaning of the returned int.
        /// </summary>
        public virtual int DownLoadFile(int fileIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownLoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DownLoadFile(fileIndex);
        }

        public virtual string CheckClientVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckClientVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckClientVersion();
        }

        /// <summary>
        /// The int result comes straight from the control; this wrapper gives it no meaning of its
        /// own.
        /// </summary>
        public virtual int CheckClientUpdate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckClientUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckClientUpdate();
        }

        // Summary:
        // Overridden: "tell me when you have created the Ocx object"
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxOpenClientOcxEventMulticaster(this);
                // Connects the multicaster to the control's _DOpenClientOcxEvents connection
                // point; the returned cookie is what DetachSink later uses to disconnect.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(OpenClientOcxLib._DOpenClientOcxEvents));
            }
            catch (System.Exception e) {
            }
        }

        // Summary:
        // Overridden: "release the Ocx object -- subscribers are automatically detached
        // when it's released"
        protected override void DetachSink() {
            try {
                // The cookie is null when CreateSink failed or never ran; the resulting exception
                // is caught, so detaching does not throw.
                this.cookie.Disconnect();
            }
            catch (System.Exception e) {
            }
        }

        // Summary:
        // Overridden: "Called when the Ocx object is set."
        protected override void AttachInterfaces() {
            try {
                // The cast fails when the created object does not implement _DOpenClientOcx; the
                // exception is swallowed, so ocx stays null and every wrapper method then throws
                // InvalidActiveXStateException instead of calling into the control.
                this.ocx = ((OpenClientOcxLib._DOpenClientOcx)(this.GetOcx()));
            }
            catch (System.Exception e) {
            }
        }

    }

    // Summary:
    // This class contains methods that manage the
    // subscriptions and callbacks for events originating
    // from the COM component that is wrapped by
    // AxOpenClientOcx
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxOpenClientOcxEventMulticaster : OpenClientOcxLib._DOpenClientOcxEvents {
        
        // Summary:
        // Caches a reference to the AxOpenClientOcx that uses this simulated event multicaster.
        private AxOpenClientOcx parent;
        
        // Summary:
        // Creates a new event multicaster object and associates it with the currently
        // active AxOpenClientOcx instance.
        public AxOpenClientOcxEventMulticaster(AxOpenClientOcx parent) {
            // Kept so event callbacks can be raised on the owning AxOpenClientOcx.
            this.parent = parent;
        }
    }
}
