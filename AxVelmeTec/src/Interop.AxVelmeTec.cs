namespace AxVelmeTec {
    
    
    /// <summary>
    /// Annotation to enable designtime support
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{686ec335-8830-4646-a803-9506ec6af7ae}")]
    public class AxSecure : System.Windows.Forms.AxHost {
        
        private VelmeTec._Secure ocx;
        
        private AxSecureEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The CLSID passed here must match the ClsidAttribute on this class, since both name the
        /// control that AxHost creates.
        /// </summary>
        public AxSecure() : 
                base("686ec335-8830-4646-a803-9506ec6af7ae") {
        }
        
        /// <summary>
        /// AxInterop wrapper for the Register method.
        /// </summary>
        public virtual bool Register() {
            // Every wrapper checks ocx first because it is set only in AttachInterfaces. A call
            // made before the control is created, or after a failed attach, throws instead of
            // dereferencing null.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Register", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Register();
        }
        
        /// <summary>
        /// AxInterop wrapper for the Initialize method.
        /// </summary>
        public virtual bool Initialize() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Initialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload calls Initialize through reflection and passes an empty string as its
            // single argument, rather than calling the interface method directly.
            object[] @params = new object[] { "" };
            // GetMethod by name alone throws AmbiguousMatchException if _Secure declares more than
            // one method named Initialize.
            System.Reflection.MethodInfo _refMethodInfo = typeof(VelmeTec._Secure).GetMethod("Initialize");
            // Because this goes through MethodInfo.Invoke, an exception from the control arrives
            // wrapped in TargetInvocationException, unlike the direct-call wrappers. A null result
            // would fail the unboxing cast to bool.
            return ((bool)(_refMethodInfo.Invoke(this.ocx, @params)));
        }
        
        /// <summary>
        /// AxInterop wrapper for the Initialize method.
        /// </summary>
        public virtual bool Initialize(string protected_file) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Initialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Initialize(protected_file);
        }
        
        /// <summary>
        /// AxInterop wrapper for the Authenticate method.
        /// </summary>
        public virtual string Authenticate(string pass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Authenticate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Authenticate(pass);
        }
        
        /// <summary>
        /// AxInterop wrapper for the RegistrationName method.
        /// </summary>
        public virtual string RegistrationName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegistrationName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RegistrationName();
        }
        
        /// <summary>
        /// AxInterop wrapper for the Title method.
        /// </summary>
        public virtual void Title(string text) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Title", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Title(text);
        }
        
        /// <summary>
        /// AxInterop wrapper for the prog_data method.
        /// </summary>
        public virtual void prog_data(string text) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("prog_data", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.prog_data(text);
        }
        
        /// <summary>
        /// AxInterop wrapper for the Auth method.
        /// </summary>
        public virtual string Auth(string text) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Auth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Auth(text);
        }
        
        /// <summary>
        /// AxInterop wrapper for the UserName method.
        /// </summary>
        public virtual void UserName(string name) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UserName(name);
        }
        
        /// <summary>
        /// AxInterop wrapper for the UserID method.
        /// </summary>
        public virtual void UserID(string iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UserID(iD);
        }
        
        /// <summary>
        /// AxInterop wrapper for the UserKey method.
        /// </summary>
        public virtual void UserKey(string key) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UserKey(key);
        }
        
        /// <summary>
        /// AxInterop wrapper for the EndIt method.
        /// </summary>
        public virtual void EndIt() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndIt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndIt();
        }
        
        /// <summary>
        /// AxInterop wrapper for the Integrity method.
        /// </summary>
        public virtual bool Integrity() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Integrity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Integrity();
        }
        
        /// <summary>
        /// AxInterop wrapper for the Caving method.
        /// </summary>
        public virtual void Caving(bool enable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caving", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Caving(enable);
        }
        
        /// <summary>
        /// AxInterop wrapper for the GetString method.
        /// </summary>
        public virtual string GetString(short number) {
            // A short maps to a 16-bit COM integer, so only values from -32768 to 32767 can be
            // passed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetString(number);
        }
        
        /// <summary>
        /// AxInterop wrapper for the Request method.
        /// </summary>
        public virtual string Request(string pass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Request", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Request(pass);
        }
        
        /// <summary>
        /// AxInterop wrapper for the UserRoutine method.
        /// </summary>
        public virtual System.Array UserRoutine(string pass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserRoutine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UserRoutine(pass);
        }
        
        /// <summary>
        /// AxInterop wrapper for the GetUserData method.
        /// </summary>
        public virtual string GetUserData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserData();
        }
        
        /// <summary>
        /// Creates a connection between the connectionpoint and the event handlers
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSecureEventMulticaster(this);
                // If connecting the event sink fails, the error is swallowed, cookie stays null
                // and no control events reach the multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VelmeTec.__Secure));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Terminates the connection between the connectionpoint and the event handlers
        /// </summary>
        protected override void DetachSink() {
            try {
                // The catch also covers a null cookie left by a failed CreateSink, so detaching
                // never throws out of this method.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called to get a reference to the actual ocx, called when the ocx is being attached to the AxHost.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // Any failure here is swallowed and leaves ocx null. A control that fails to
                // attach then shows up later as InvalidActiveXStateException from each wrapper,
                // not as the original cast or creation error.
                this.ocx = ((VelmeTec._Secure)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
    
    /// <summary>
    /// Contains an event multicaster for sinking connectionpoint events
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSecureEventMulticaster : VelmeTec.__Secure {
        
        /// <summary>
        /// The hosting control, kept so event handlers can reach it. ClassInterfaceType.None means
        /// COM sees only the implemented __Secure interface, with no generated class interface.
        /// </summary>
        private AxSecure parent;
        
        public AxSecureEventMulticaster(AxSecure parent) {
            this.parent = parent;
        }
    }
}
