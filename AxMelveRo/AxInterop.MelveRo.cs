/*
 * Hosts a COM ActiveX control inside Windows Forms and exposes its methods and events to managed
 * code. AxHost creates the COM object from the class identifier. AttachInterfaces then casts it to
 * MelveRo.IZJGGZYPDFPlugInCtrl and stores it in ocx, and CreateSink registers an event multicaster
 * with the control's _IZJGGZYPDFPlugInCtrlEvents connection point. Every public method first
 * checks that ocx is set, then passes its arguments to the interface and returns the result
 * unchanged, so the COM control alone validates input and defines result codes. The multicaster is
 * built with a reference to this wrapper, whose internal Raise methods invoke the handlers a form
 * has attached, and DetachSink ends the connection through the stored cookie.
 */
namespace AxMelveRo
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    /// <summary>
    /// Marking Ep_AfterControlReady as the default event means double-clicking the control in the
    /// Windows Forms designer generates a handler for that event. DesignTimeVisible lets the
    /// control appear on a design surface.
    /// </summary>
    [System.ComponentModel.DefaultEvent("Ep_AfterControlReady")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{11b8af4d-b07a-47cc-9566-9d551b2c677f}")]
    public class AxZJGGZYPDFPlugInCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed reference to the hosted COM object. It stays null until the cast in
        /// AttachInterfaces succeeds, and while it is null every forwarding method below throws
        /// instead of calling the control.
        /// </summary>
        private MelveRo.IZJGGZYPDFPlugInCtrl ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a reference to this wrapper and handed to the
        /// connection point as the receiver of the control's notifications.
        /// </summary>
        private AxZJGGZYPDFPlugInCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection made in CreateSink. DetachSink needs it to disconnect, so it
        /// has to stay assigned for as long as events should be delivered.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the control's class identifier to AxHost, which creates the COM object from it.
        /// It must stay identical to the GUID in the ClsidAttribute on the class.
        /// </summary>
        public AxZJGGZYPDFPlugInCtrl() : 
                base("11b8af4d-b07a-47cc-9566-9d551b2c677f")
        {
        }

        /// <summary>
        /// The control's events, raised on this wrapper by the Raise methods below.
        /// </summary>
        public event System.EventHandler Ep_AfterControlReady;

        public event System.EventHandler Ep_AfterDelSignatureEvent;

        public event System.EventHandler Ep_AfterSignPDFEvent;

        /// <summary>
        /// Unlike the EventHandler events around it, the two comment events use generated delegate
        /// types. Handlers therefore receive an event-specific argument class rather than plain
        /// EventArgs.
        /// </summary>
        public event _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddCommentEvent;

        public event _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelCommentEvent;

        public event System.EventHandler Ep_AfterUpload;

        /// <summary>
        /// Returns the control's int result as it comes back, without interpreting it. Success or
        /// failure codes are defined by the control, not by this wrapper.
        /// </summary>
        public virtual int Ep_OpenFile(string filePath, string password, string destPath)
        {
            // This guard is the pattern every public method in the class follows. If
            // AttachInterfaces has not run, or its cast failed, the call throws
            // InvalidActiveXStateException naming this method with the MethodInvoke kind, rather
            // than a NullReferenceException.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The three strings, including the password, reach the control exactly as the caller
            // supplied them. The wrapper neither checks them for null nor keeps a copy.
            return this.ocx.Ep_OpenFile(filePath, password, destPath);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure inside the control can only
        /// surface as an exception from the COM call.
        /// </summary>
        public virtual void Ep_CloseFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_CloseFile();
        }
        
        public virtual void Ep_SaveFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveFile();
        }
        
        /// <summary>
        /// The target path goes to the control unchanged; relative paths are resolved by the
        /// control, not here.
        /// </summary>
        public virtual void Ep_SaveAs(string filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveAs(filePath);
        }
        
        /// <summary>
        /// Returns whatever string the control reports for the current file; the wrapper adds no
        /// caching, so each call asks the control again.
        /// </summary>
        public virtual string Ep_GetCurrentFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentFilePath();
        }
        
        public virtual void Ep_AddAboutLicense(string signLicense)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AddAboutLicense(signLicense);
        }
        
        public virtual string Ep_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetVersion();
        }
        
        /// <summary>
        /// The page count comes back as an int, while Ep_GoToPage takes a short, so a count kept as
        /// an int must be cast before it is reused as a page argument.
        /// </summary>
        public virtual int Ep_GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetPageCount();
        }
        
        public virtual int Ep_GetCurrentPageNo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentPageNo();
        }
        
        /// <summary>
        /// page_index is a short, so an int page number needs an explicit cast. In an unchecked
        /// context (short)40000 wraps to -25536, and that wrapped value is what the control would
        /// receive.
        /// </summary>
        public virtual void Ep_GoToPage(short page_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPage(page_index);
        }
        
        /// <summary>
        /// Returns the control's int result directly. Ep_PrintFileEx is a separate entry point
        /// taking a JSON string.
        /// </summary>
        public virtual int Ep_PrintFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFile();
        }
        
        public virtual void Ep_GoToNextPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToNextPage();
        }
        
        public virtual void Ep_GoToPrevPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPrevPage();
        }
        
        public virtual void Ep_GoToFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToFirstPage();
        }
        
        public virtual void Ep_GoToLastPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToLastPage();
        }
        
        /// <summary>
        /// The signature count is a short, unlike the int page count, so the two cannot be compared
        /// without widening.
        /// </summary>
        public virtual short Ep_GetSignatureCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureCount();
        }
        
        /// <summary>
        /// Returns the control's string as is; the wrapper neither parses nor validates its format.
        /// </summary>
        public virtual string Ep_GetSignatureData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureData();
        }
        
        public virtual string Ep_GetSignatureInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureInfo();
        }
        
        /// <summary>
        /// The USB key password passes straight through like any other string argument. nDeltaPos
        /// is an int, while the index and nParam are shorts, so callers must match each argument's
        /// declared width.
        /// </summary>
        public virtual int Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbKeyPassword, short nParam, int nDeltaPos)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyWord(strText, nSignatureIndex, strUsbKeyPassword, nParam, nDeltaPos);
        }
        
        /// <summary>
        /// All three positions and the signature index are shorts. A coordinate of 40000 will not
        /// compile without a cast, and an unchecked (short)40000 arrives at the control as -25536.
        /// </summary>
        public virtual int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbKeyPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyPosition(nPage, nXPos, nYPos, nSignatureIndex, strUsbKeyPassword);
        }
        
        /// <summary>
        /// Despite its After prefix, this is an outgoing call into the control. The wrapper's
        /// notification with a similar name is the Ep_AfterDelSignatureEvent event, raised
        /// separately through RaiseOnEp_AfterDelSignatureEvent.
        /// </summary>
        public virtual void Ep_AfterDelSignature()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterDelSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterDelSignature();
        }
        
        /// <summary>
        /// This is a method call into the control, distinct from the Ep_AfterSignPDFEvent event
        /// that handlers subscribe to.
        /// </summary>
        public virtual void Ep_AfterSignPDF()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterSignPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterSignPDF();
        }
        
        /// <summary>
        /// The flag is an int rather than a bool. Whatever integer the caller passes reaches the
        /// control unchanged, because the wrapper does no conversion.
        /// </summary>
        public virtual void Ep_EnableDeleteSign(int bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// The types differ from Ep_AddWaterMark. Here the page index is an int and alpha and fZoom
        /// are floats, while Ep_AddWaterMark takes a short page index and a short alpha, so values
        /// cannot be shared between the two without conversion.
        /// </summary>
        public virtual int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddGenerateCode(nPageIndex, strWaterMarkContent, nXPos, nYPos, alpha, fZoom, rotate);
        }
        
        /// <summary>
        /// The four floats are ordered left, bottom, picHeight, picWidth. Swapping height and width
        /// still compiles because all four share one type, so argument order must be kept by hand.
        /// </summary>
        public virtual int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddWaterMark(nPageIndex, strWaterMarkContent, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Returns the control's short result. The Ep_AfterAddCommentEvent event is delivered
        /// separately through the sink, not through this return value.
        /// </summary>
        public virtual short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// Returns the control's comment text unchanged; any structure inside the string is defined
        /// by the control.
        /// </summary>
        public virtual string Ep_GetComment()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetComment();
        }
        
        /// <summary>
        /// Returns a short status from the control, not an int like most other result codes in this
        /// class.
        /// </summary>
        public virtual short Ep_SaveComment()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SaveComment();
        }
        
        /// <summary>
        /// This is an outgoing method taking a string. It is not the Ep_AfterAddCommentEvent event,
        /// which handlers receive with its own argument type.
        /// </summary>
        public virtual void Ep_AfterAddComment(string bstrVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterAddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterAddComment(bstrVal);
        }
        
        /// <summary>
        /// This is the outgoing counterpart of the Ep_AfterDelCommentEvent event; calling it does
        /// not go through RaiseOnEp_AfterDelCommentEvent.
        /// </summary>
        public virtual void Ep_AfterDelComment(string bstrVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterDelComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterDelComment(bstrVal);
        }
        
        /// <summary>
        /// The signature data string is forwarded without any decoding or length check.
        /// </summary>
        public virtual short Ep_AppendSignData(string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AppendSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AppendSignData(strSignatureData);
        }
        
        /// <summary>
        /// Has the same signature as Ep_API_MergePDFSignature. The wrapper treats both identically,
        /// so any difference in behaviour comes only from the control.
        /// </summary>
        public virtual short Ep_MergeServerSignature(string strPdfpath, string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_MergeServerSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_MergeServerSignature(strPdfpath, strSignatureData);
        }
        
        public virtual short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_API_MergePDFSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_API_MergePDFSignature(strPdfpath, strSignatureData);
        }
        
        /// <summary>
        /// Both strings are forwarded unchanged, and a short result comes back.
        /// </summary>
        public virtual short Ep_AddCommentFromNote(string strNotesInfo, string strVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddCommentFromNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddCommentFromNote(strNotesInfo, strVal);
        }
        
        /// <summary>
        /// The account, password, address, port and certificate serial all go to the control as
        /// strings. The port is not converted to a number here, so its format is checked only by
        /// the control.
        /// </summary>
        public virtual string Ep_InitCloudStamp(string userAccount, string userPassword, string ip, string port, string certSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitCloudStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitCloudStamp(userAccount, userPassword, ip, port, certSN);
        }
        
        /// <summary>
        /// The mode is a short whose meaning is defined by the control; the wrapper passes it
        /// through without range checks.
        /// </summary>
        public virtual void Ep_SetMode(short controlMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SetMode(controlMode);
        }
        
        /// <summary>
        /// The button index is a short, while the show flag is an int used as a boolean.
        /// </summary>
        public virtual void Ep_ShowToolBarButton(short nIndex, int bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_ShowToolBarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// The URL and credentials are forwarded in one call and nothing is returned, so failures
        /// can surface only as exceptions from the COM call.
        /// </summary>
        public virtual void Ep_InitTimeStamp(string strUrl, string strUserName, string strPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_InitTimeStamp(strUrl, strUserName, strPassword);
        }
        
        /// <summary>
        /// Returns the control's int result. The Ep_AfterUpload event reaches handlers separately,
        /// through RaiseOnEp_AfterUpload.
        /// </summary>
        public virtual int Ep_Upload(string strUrl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_Upload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_Upload(strUrl);
        }
        
        /// <summary>
        /// Methods from here on use the uppercase EP_ prefix. Because C# is case-sensitive, callers
        /// must use each name's exact casing, since Ep_ and EP_ names are distinct members.
        /// </summary>
        public virtual string EP_GetMegSignatureData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetMegSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetMegSignatureData();
        }
        
        /// <summary>
        /// All four account settings are forwarded as plain strings. The wrapper stores none of
        /// them, so each call must supply them again if the control needs them.
        /// </summary>
        public virtual int EP_SetESignAccountConfigInfo(string pAccount, string pPassword, string progectId, string progectSecret)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetESignAccountConfigInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetESignAccountConfigInfo(pAccount, pPassword, progectId, progectSecret);
        }
        
        /// <summary>
        /// Both arguments are ints whose meaning is defined by the control; the wrapper does no
        /// range checks.
        /// </summary>
        public virtual int EP_DisplayToolBar(int lDisplayFlag, int buttonID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DisplayToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DisplayToolBar(lDisplayFlag, buttonID);
        }
        
        public virtual int EP_GotoBookmark(string bookmarkName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GotoBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GotoBookmark(bookmarkName);
        }
        
        public virtual int EP_SetLoginType(int loginOrder, string loginType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetLoginType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetLoginType(loginOrder, loginType);
        }
        
        public virtual string EP_GetPDFSignInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetPDFSignInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetPDFSignInfo();
        }
        
        public virtual int EP_SetHideKeywords(string hideKeywords)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetHideKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetHideKeywords(hideKeywords);
        }
        
        /// <summary>
        /// Both the type and the flag are ints passed as given.
        /// </summary>
        public virtual int EP_SetSignImgVisiable(int lType, int lFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetSignImgVisiable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetSignImgVisiable(lType, lFlag);
        }
        
        /// <summary>
        /// Takes a file path separately from the currently opened file, and returns the control's
        /// string result unchanged.
        /// </summary>
        public virtual string EP_GetTextPos(string filePath, string text)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetTextPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetTextPos(filePath, text);
        }
        
        /// <summary>
        /// Turns an int code into text entirely inside the control; the wrapper keeps no message
        /// table of its own.
        /// </summary>
        public virtual string EP_GetErrorMsg(int errorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetErrorMsg(errorCode);
        }
        
        public virtual int EP_InitServer(string serverInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_InitServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_InitServer(serverInfo);
        }
        
        public virtual int EP_SetLoginInfo(string loginInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetLoginInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetLoginInfo(loginInfo);
        }
        
        /// <summary>
        /// The source and destination paths and the parameter string are forwarded as given, and a
        /// string result is returned.
        /// </summary>
        public virtual string EP_EncryptFile(string srcFile, string dstFile, string encParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_EncryptFile(srcFile, dstFile, encParam);
        }
        
        public virtual int EP_AddBookmark(string bookmark)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_AddBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_AddBookmark(bookmark);
        }
        
        public virtual int EP_DeleteBookmark(string bookmark)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DeleteBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DeleteBookmark(bookmark);
        }
        
        /// <summary>
        /// The string arguments are forwarded without encoding or decoding, so callers must already
        /// supply the text form the control expects.
        /// </summary>
        public virtual string EP_EncryptData(string inDataB64, string encParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_EncryptData(inDataB64, encParam);
        }
        
        /// <summary>
        /// Like EP_EncryptData, this forwards both strings as they are and returns the control's
        /// string.
        /// </summary>
        public virtual string EP_DecryptData(string digitalEnvelopeB64, string symKeyB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DecryptData(digitalEnvelopeB64, symKeyB64);
        }
        
        /// <summary>
        /// The JSON text is not parsed or validated here; malformed input is the control's to
        /// reject.
        /// </summary>
        public virtual string EP_ServerForward(string jsonParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_ServerForward", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_ServerForward(jsonParam);
        }
        
        public virtual string EP_GetCertInfo(string certB64, int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetCertInfo(certB64, type);
        }
        
        /// <summary>
        /// The parameters arrive as one JSON string, unlike the parameterless Ep_PrintFile, and are
        /// passed through without parsing.
        /// </summary>
        public virtual int Ep_PrintFileEx(string jsonParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_PrintFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFileEx(jsonParam);
        }
        
        public virtual string Ep_GetCAProviderList(string extInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCAProviderList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCAProviderList(extInfo);
        }
        
        public virtual string Ep_InitCAPlugin(string jsonParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitCAPlugin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitCAPlugin(jsonParam);
        }
        
        public virtual string Ep_GetCertList(string jsonParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCertList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCertList(jsonParam);
        }
        
        /// <summary>
        /// The parameter string is forwarded whole, and the int result is returned unchanged.
        /// </summary>
        public virtual int Ep_SignPDFByMobileShield(string signParams)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SignPDFByMobileShield", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SignPDFByMobileShield(signParams);
        }
        
        public virtual string Ep_InitOpenApiServer(string jsonParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitOpenApiServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitOpenApiServer(jsonParam);
        }
        
        /// <summary>
        /// Registers the sink with the control through this.ocx, so it relies on AttachInterfaces
        /// having set ocx first. Any exception is caught and dropped. The methods still work
        /// afterwards, but no events reach the wrapper's handlers.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the connection is attempted, so it may exist
                // even when the cookie constructor below fails.
                this.eventMulticaster = new AxZJGGZYPDFPlugInCtrlEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for the
                // _IZJGGZYPDFPlugInCtrlEvents interface and requires the sink to implement that
                // interface; otherwise the constructor throws.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MelveRo._IZJGGZYPDFPlugInCtrlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Ends event delivery through the stored cookie. If CreateSink never assigned a cookie,
        /// calling Disconnect on null throws, and that exception is caught here too, so detaching
        /// stays silent either way.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast to the typed interface is the
        /// only place ocx is assigned. If the cast throws, the exception is discarded, ocx stays
        /// null, and each forwarding method then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((MelveRo.IZJGGZYPDFPlugInCtrl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. With no subscriber the
        /// notification is dropped silently. sender and e are passed on exactly as received, so
        /// sender is whatever the caller supplied, not necessarily this wrapper.
        /// </summary>
        internal void RaiseOnEp_AfterControlReady(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterControlReady != null))
            {
                this.Ep_AfterControlReady(sender, e);
            }
        }
        
        internal void RaiseOnEp_AfterDelSignatureEvent(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterDelSignatureEvent != null))
            {
                this.Ep_AfterDelSignatureEvent(sender, e);
            }
        }
        
        internal void RaiseOnEp_AfterSignPDFEvent(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterSignPDFEvent != null))
            {
                this.Ep_AfterSignPDFEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Hands the event-specific argument object to Ep_AfterAddCommentEvent subscribers
        /// unchanged. When nobody has subscribed, nothing happens.
        /// </summary>
        internal void RaiseOnEp_AfterAddCommentEvent(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e)
        {
            if ((this.Ep_AfterAddCommentEvent != null))
            {
                this.Ep_AfterAddCommentEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Like the add-comment case, this forwards the caller's sender and its argument object to
        /// subscribers, and does nothing when the event has no handlers.
        /// </summary>
        internal void RaiseOnEp_AfterDelCommentEvent(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e)
        {
            if ((this.Ep_AfterDelCommentEvent != null))
            {
                this.Ep_AfterDelCommentEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes Ep_AfterUpload handlers with the received sender and EventArgs. It is separate
        /// from the int result that Ep_Upload returns.
        /// </summary>
        internal void RaiseOnEp_AfterUpload(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterUpload != null))
            {
                this.Ep_AfterUpload(sender, e);
            }
        }
    }
}
