/*
 * Hosts an ActiveX control inside a Windows Forms AxHost so managed code can call its methods and
 * receive its OnEventFinish event. AxHost creates the control from the class id given to the base
 * constructor. It then calls AttachInterfaces, which caches the control's interface in ocx. Each
 * public method checks that cached reference, throws InvalidActiveXStateException while it is
 * null, and otherwise forwards its arguments and returns the control's result unchanged.
 * CreateSink connects an event multicaster to the control's event interface and keeps the
 * connection cookie, which DetachSink disconnects. RaiseOnOnEventFinish is the internal hook that
 * hands an event id, error code and message to OnEventFinish subscribers.
 */
namespace AxMeldeVo {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// AxHost 类的包装配器。
    /// </summary>
    [DefaultEvent("OnEventFinish")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{04dddfaa-0ac0-4d47-9315-9f442f65d403}")]
    public class AxGARREZAPlugInCtrl : AxHost {

        /// <summary>
        /// Interface reference to the running control, assigned only in AttachInterfaces. It stays
        /// null until the control is created, or for good if the cast there fails, and every
        /// wrapper method tests it before use.
        /// </summary>
        private MeldeVo.ITGPDFPlugInCtrl ocx;

        /// <summary>
        /// Sink object that CreateSink registers with the control's connection point. It is
        /// constructed with this host as its argument.
        /// </summary>
        private AxGARREZAPlugInCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Event connection created in CreateSink and released in DetachSink. It remains null if
        /// CreateSink failed before assigning it; the Disconnect call in DetachSink then throws,
        /// and that exception is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost uses this class id string to create the control, and it is the same value as the
        /// ClsidAttribute on the class. The two must stay identical so design-time and runtime
        /// refer to one control.
        /// </summary>
        public AxGARREZAPlugInCtrl() : 
                base("04dddfaa-0ac0-4d47-9315-9f442f65d403") {
        }

        /// <summary>
        /// _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler 事件的包装配器。
        /// </summary>
        public event _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler OnEventFinish;

        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int LoadPDF(string bstrFilePath) {
            // The same guard opens every wrapper below. The call is refused with
            // InvalidActiveXStateException, naming this method as a method invocation, whenever
            // the control has not been attached yet or the interface cast in AttachInterfaces
            // failed.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadPDF(bstrFilePath);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int CloseCurrentDoc() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseCurrentDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseCurrentDoc();
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetHideKeywords(string hideKeywords) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetHideKeywords(hideKeywords);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SignPDF(int lContext, ref string signRes) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SignPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // signRes is passed by reference, so the caller's variable holds whatever string the
            // control writes back. The int return value is the control's own result, passed
            // through untouched.
            return this.ocx.SignPDF(lContext, ref signRes);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int ControlPDF(int ctrlID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ControlPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ControlPDF(ctrlID);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int GotoPage(short pageNum) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pageNum is a short here, so only pages up to 32767 can be requested through this
            // wrapper, while VerifyPDF accepts an int page number.
            return this.ocx.GotoPage(pageNum);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int GotoText(string bstrText, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoText(bstrText, lFlag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetDocViewZoom(float lZoom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDocViewZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The zoom is a float forwarded as given. No range is checked on the managed side, so
            // zero or negative values reach the control as they are.
            return this.ocx.SetDocViewZoom(lZoom);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int GotoBookmark(string bookmarkName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoBookmark(bookmarkName);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int DisplayBookmark(int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisplayBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DisplayBookmark(lFlag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int PrintFile(int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintFile(lFlag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int GetCurrentDocInfo(int infoID, ref string pDocInfo, ref int plDocInfoLen) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentDocInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both pDocInfo and plDocInfoLen go by reference, so the caller's variables receive
            // what the control writes. The wrapper does not check the returned string against the
            // returned length.
            return this.ocx.GetCurrentDocInfo(infoID, ref pDocInfo, ref plDocInfoLen);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int InitSign(ref int plContext) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int written back through plContext has the same type as the lContext parameter
            // taken by SignPDF, SetSignType, SetSignPos, SetApproveInfo, SetSignAccount and
            // AddedSignParam. This host does not store it or tie those calls together, so the
            // caller has to keep it and pass it on.
            return this.ocx.InitSign(ref plContext);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetSignType(int lContext, int signType, int uersType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignType(lContext, signType, uersType);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetSignPos(int lContext, string pageInfo, short posX, short posY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSignPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The page is given as a string, while the coordinates are shorts. A caller holding
            // int positions must cast them, and values outside -32768 to 32767 do not fit.
            return this.ocx.SetSignPos(lContext, pageInfo, posX, posY);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetApproveInfo(int lContext, int approveType, string approveText, short approveFSize, short approveFType, int approveWidth, int approveHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetApproveInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetApproveInfo(lContext, approveType, approveText, approveFSize, approveFType, approveWidth, approveHeight);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetSignAccount(int lContext, int accountType, string username, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSignAccount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The account strings are forwarded as given; this host keeps no copy of them in any
            // field.
            return this.ocx.SetSignAccount(lContext, accountType, username, password);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int AddedSignParam(int lContext, int paramID, string param) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddedSignParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddedSignParam(lContext, paramID, param);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int VerifyPDF(int pageNum, int sealType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyPDF(pageNum, sealType);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetProjectInfo(string projectID, string projectPsw) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetProjectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetProjectInfo(projectID, projectPsw);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int ResizePlugin(int left, int top, int right, int bottom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResizePlugin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResizePlugin(left, top, right, bottom);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual string GetErrorMsg(int errorCode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetErrorMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This method and GetApproveInfo return a string instead of an int code. errorCode is
            // passed through without any range check.
            return this.ocx.GetErrorMsg(errorCode);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetAsynchronous(int funcID, int isAsyn) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAsynchronous", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAsynchronous(funcID, isAsyn);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetSignImgVisiable(int lTpye, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSignImgVisiable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignImgVisiable(lTpye, lFlag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int DisplayToolBar(int lDisplayFlag, int buttonID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisplayToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DisplayToolBar(lDisplayFlag, buttonID);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int UploadFileToServer(string serverUrl, string filePath, string fileForm, string extraParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UploadFileToServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four strings are forwarded unchanged. This call does not use the values given
            // earlier to SetUploadFileServerInfo, because none are stored on the managed side.
            return this.ocx.UploadFileToServer(serverUrl, filePath, fileForm, extraParam);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int ConvertToPDF(string srcFilePath, string despFilePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertToPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertToPDF(srcFilePath, despFilePath);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetScrollFlag(short flag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetScrollFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetScrollFlag(flag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int ShowPlugIn(int hwndParent) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPlugIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The parent window handle is an int parameter, so a caller holding an IntPtr handle
            // must narrow it to int before passing it.
            return this.ocx.ShowPlugIn(hwndParent);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int AddQRCode(int nPageIndex, string bstrQRCodeContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddQRCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Page index is an int, positions and rotation are shorts, and alpha and zoom are
            // floats. For example, an int x of 40000 cannot be passed as nXPos without overflowing
            // the short range.
            return this.ocx.AddQRCode(nPageIndex, bstrQRCodeContent, nXPos, nYPos, alpha, fZoom, rotate);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int DecodeDocument(string sourceFile, string despFile, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DecodeDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecodeDocument(sourceFile, despFile, lFlag);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual string GetApproveInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetApproveInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetApproveInfo();
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetApprovePostfix(string approveText) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetApprovePostfix", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetApprovePostfix(approveText);
        }
        
        /// <summary>
        /// ITGPDFPlugInCtrl 方法的包装配器。
        /// </summary>
        public virtual int SetUploadFileServerInfo(string serverUrl, string fileForm, string extraParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUploadFileServerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the same server, form and extra arguments as UploadFileToServer, minus the
            // file path. The wrapper forwards them and keeps nothing itself.
            return this.ocx.SetUploadFileServerInfo(serverUrl, fileForm, extraParam);
        }

        /// <summary>
        /// AxHost calls this when events are to be connected. The multicaster has to exist first
        /// because the cookie constructor takes it as the sink object, and the cookie also needs
        /// ocx, so AttachInterfaces must already have run.
        /// </summary>
        protected override void CreateSink() {
            // Any exception raised while connecting is swallowed. The host keeps working in that
            // case, but OnEventFinish is never raised and no error surfaces.
            try {
                this.eventMulticaster = new AxGARREZAPlugInCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MeldeVo._ITGPDFPlugInCtrlEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when events are to be disconnected. It releases the connection stored
        /// in cookie.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned cookie, this call throws, and the catch below hides
                // it, so teardown continues either way.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the control object exists. GetOcx returns that object, and the
        /// cast asks it for the ITGPDFPlugInCtrl interface.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // A failed cast is swallowed, which leaves ocx null. Every wrapper method then
                // throws InvalidActiveXStateException instead of reaching the control.
                this.ocx = ((MeldeVo.ITGPDFPlugInCtrl)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Internal entry point that raises OnEventFinish with the given sender and arguments
        /// unchanged. It has internal access, so only code in this assembly can raise the event
        /// through it.
        /// </summary>
        internal void RaiseOnOnEventFinish(object sender, _ITGPDFPlugInCtrlEvents_OnEventFinishEvent e) {
            // With no subscribers the delegate is null, and invoking it would throw
            // NullReferenceException. The test turns that case into a silent no-op.
            if ((this.OnEventFinish != null)) {
                this.OnEventFinish(sender, e);
            }
        }
    }
    
    /// <summary>
    /// _ITGPDFPlugInCtrlEvents_OnEventFinishEvent
    /// </summary>
    public class _ITGPDFPlugInCtrlEvents_OnEventFinishEvent {
        
        /// <summary>
        /// Event id as delivered by the control; this class gives it no meaning or range check.
        /// </summary>
        public int eventID;
        
        /// <summary>
        /// Error code carried with the event, stored unchanged; it is an int like the parameter
        /// GetErrorMsg accepts.
        /// </summary>
        public int errorCode;
        
        /// <summary>
        /// Message text carried with the event. It can be null, since the constructor copies
        /// whatever it is given.
        /// </summary>
        public string msg;
        
        /// <summary>
        /// Copies the three values into public, writable fields without any validation. Any handler
        /// can therefore change them before later handlers of the same event see them.
        /// </summary>
        public _ITGPDFPlugInCtrlEvents_OnEventFinishEvent(int eventID, int errorCode, string msg) {
            this.eventID = eventID;
            this.errorCode = errorCode;
            this.msg = msg;
        }
    }
    
    /// <summary>
    ///_ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler 表示处理 
    ///
    ///     OnEventFinish 事件
    /// </summary>
    public delegate void _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler(object sender, _ITGPDFPlugInCtrlEvents_OnEventFinishEvent e);
}
