/*
 * Makes a COM PDF control callable from managed code. The control class is an empty shell
 * activated by its CLSID: each extern member carries a DispId naming the control member it stands
 * for, with strings marshaled as BSTRs and numbers passed as 16- or 32-bit integers or 32-bit
 * floats. Results come back to the caller as int or short values or as strings. In the other
 * direction, the dispatch-only source interface lists the callbacks the control raises, the
 * class's add_ and remove_ pairs attach or detach managed handlers for them, and the six delegate
 * types give each handler its signature.
 */
namespace MelveRo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for the COM control: the Guid is the CLSID, and each extern member
    /// is dispatched by the runtime through COM rather than having a managed body. ClassInterface None
    /// means no class interface is generated, so calls reach the control only through the
    /// interfaces listed after the base.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("11B8AF4D-B07A-47CC-9566-9D551B2C677F"), ComSourceInterfaces("MelveRo._IZJGGZYPDFPlugInCtrlEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class ZJGGZYPDFPlugInCtrlClass : IZJGGZYPDFPlugInCtrl, ZJGGZYPDFPlugInCtrl, _IZJGGZYPDFPlugInCtrlEvents_Event
    {
        /// <summary>
        /// Each string argument is copied into a BSTR for the duration of the call, and because all
        /// three are [In] only, nothing the control writes into them flows back; a null string goes
        /// across as a null BSTR. The int result is handed back unchanged, so the meaning of its
        /// values is decided by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern int Ep_OpenFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string DestPath);
        /// <summary>
        /// The DispId, not the position of the member in this class, is what ties the declaration
        /// to the control member; reordering these declarations changes nothing, but changing a
        /// number redirects the call.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_CloseFile();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_SaveFile();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetCurrentFilePath();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_AddAboutLicense([In, MarshalAs(UnmanagedType.BStr)] string SignLicense);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetVersion();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_GetPageCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern int Ep_GetCurrentPageNo();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_GoToPage([In] short page_index);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Ep_GoToNextPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void Ep_GoToPrevPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Ep_GoToFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void Ep_GoToLastPage();
        /// <summary>
        /// From here most DispIds are written in hex: 0x10 is 16, continuing straight on from 15
        /// above, and 0x13 is 19, so the decimal 20 on the next-but-one member is the next value.
        /// Only the numeric value matters to the runtime, and a new member must not reuse a value
        /// already taken in this class.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Ep_GetSignatureCount();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignatureData();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignatureInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern int Ep_AddSignatureFromKeyWord([In, MarshalAs(UnmanagedType.BStr)] string strText, [In] short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbKeyPassword, [In] short nParam, [In] int nDeltaPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern int Ep_AddSignatureFromKeyPosition([In] short nPage, [In] short nXPos, [In] short nYPos, [In] short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbKeyPassword);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_AfterDelSignature();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_AfterSignPDF();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_EnableDeleteSign([In] int bEnable);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_AddGenerateCode([In] int nPageIndex, [In, MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, [In] short nXPos, [In] short nYPos, [In] float alpha, [In] float fZoom, [In] short rotate);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_AddWaterMark([In] short nPageIndex, [In, MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, [In] float left, [In] float bottom, [In] float picHeight, [In] float picWidth, [In] short alpha, [In] short rotate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern short Ep_AddComment([In] short nPageIndex, [In] short nXPos, [In] short nYPos, [In, MarshalAs(UnmanagedType.BStr)] string strContent, [In, MarshalAs(UnmanagedType.BStr)] string strAuthor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetComment();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Ep_SaveComment();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_AfterAddComment([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void Ep_AfterDelComment([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Ep_AppendSignData([In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Ep_MergeServerSignature([In, MarshalAs(UnmanagedType.BStr)] string strPdfpath, [In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern short Ep_API_MergePDFSignature([In, MarshalAs(UnmanagedType.BStr)] string strPdfpath, [In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short Ep_AddCommentFromNote([In, MarshalAs(UnmanagedType.BStr)] string strNotesInfo, [In, MarshalAs(UnmanagedType.BStr)] string strVal);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_InitCloudStamp([In, MarshalAs(UnmanagedType.BStr)] string UserAccount, [In, MarshalAs(UnmanagedType.BStr)] string UserPassword, [In, MarshalAs(UnmanagedType.BStr)] string Ip, [In, MarshalAs(UnmanagedType.BStr)] string Port, [In, MarshalAs(UnmanagedType.BStr)] string CertSN);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_SetMode([In] short ControlMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern void Ep_ShowToolBarButton([In] short nIndex, [In] int bShow);
        /// <summary>
        /// 0x27 is 39, and the next member's decimal 40 follows it.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ep_InitTimeStamp([In, MarshalAs(UnmanagedType.BStr)] string strUrl, [In, MarshalAs(UnmanagedType.BStr)] string strUserName, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_Upload([In, MarshalAs(UnmanagedType.BStr)] string strUrl);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_GetMegSignatureData();
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_SetESignAccountConfigInfo([In, MarshalAs(UnmanagedType.BStr)] string pAccount, [In, MarshalAs(UnmanagedType.BStr)] string pPassword, [In, MarshalAs(UnmanagedType.BStr)] string progectId, [In, MarshalAs(UnmanagedType.BStr)] string progectSecret);
        /// <summary>
        /// Both arguments are 32-bit ints, unlike Ep_ShowToolBarButton, whose index is a short.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_DisplayToolBar([In] int lDisplayFlag, [In] int buttonID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern int EP_GotoBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmarkName);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_SetLoginType([In] int loginOrder, [In, MarshalAs(UnmanagedType.BStr)] string loginType);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_GetPDFSignInfo();
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_SetHideKeywords([In, MarshalAs(UnmanagedType.BStr)] string hideKeywords);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_SetSignImgVisiable([In] int lType, [In] int lFlag);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_GetTextPos([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// DispId 50 is 0x32, the value right after the 0x31 above. The error code is an int, the
        /// same width as the int results of many members here.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_GetErrorMsg([In] int errorCode);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_InitServer([In, MarshalAs(UnmanagedType.BStr)] string serverInfo);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_SetLoginInfo([In, MarshalAs(UnmanagedType.BStr)] string loginInfo);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string srcFile, [In, MarshalAs(UnmanagedType.BStr)] string dstFile, [In, MarshalAs(UnmanagedType.BStr)] string encParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern int EP_AddBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmark);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EP_DeleteBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmark);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_EncryptData([In, MarshalAs(UnmanagedType.BStr)] string inDataB64, [In, MarshalAs(UnmanagedType.BStr)] string encParam);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_DecryptData([In, MarshalAs(UnmanagedType.BStr)] string digitalEnvelopeB64, [In, MarshalAs(UnmanagedType.BStr)] string symKeyB64);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_ServerForward([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EP_GetCertInfo([In, MarshalAs(UnmanagedType.BStr)] string certB64, [In] int type);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_PrintFileEx([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetCAProviderList([In, MarshalAs(UnmanagedType.BStr)] string extInfo);
        [DispId(62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_InitCAPlugin([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetCertList([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Ep_SignPDFByMobileShield([In, MarshalAs(UnmanagedType.BStr)] string signParams);
        [DispId(65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_InitOpenApiServer([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        /// <summary>
        /// The add_ and remove_ members carry no DispId because they are event accessors, not
        /// control methods. The runtime links a handler to the control's callbacks through the
        /// source interface named in ComSourceInterfaces, whose string ends in two nulls as that
        /// attribute's list format requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterControlReady([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h);
        /// <summary>
        /// Removal matches on the delegate, so the handler must equal the one passed to add_, or it
        /// stays attached and keeps receiving callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterControlReady([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h);
        /// <summary>
        /// Handler type takes no arguments, matching DispId 2 in the source interface; it shares
        /// its name with the outgoing method at DispId 0x15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterDelSignature([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterDelSignature([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterSignPDF([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterSignPDF([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h);
        /// <summary>
        /// Handlers receive one string, matching DispId 4 in the source interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterAddComment([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterAddComment([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterDelComment([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterDelComment([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h);
        /// <summary>
        /// Ep_AfterUpload, like Ep_AfterControlReady, exists only as an event; the class has no
        /// outgoing method of that name, unlike the other four events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Ep_AfterUpload([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Ep_AfterUpload([In] _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h);
    }

    /// <summary>
    /// Source interface for the control's events. InterfaceIsIDispatch makes it dispatch-only, so
    /// handlers are matched by DispId and not by vtable order. These DispIds (1 to 6) are a
    /// separate numbering from the ones on the control class.
    /// </summary>
    [ComImport, Guid("3C9A07DE-9BBA-40FB-B528-F7D161CE52CB"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IZJGGZYPDFPlugInCtrlEvents
    {
        /// <summary>
        /// PreserveSig keeps each callback exactly as declared, void with no HRESULT rewriting,
        /// which matches the void delegates that receive these calls.
        /// </summary>
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterControlReady();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Ep_AfterDelSignature();
        [PreserveSig, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterSignPDF();
        /// <summary>
        /// The BSTR from the control is turned into a managed string before it reaches the handler.
        /// </summary>
        [DispId(4), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterAddComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Ep_AfterDelComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);
        /// <summary>
        /// Of the six callbacks, only DispIds 4 and 5 carry an argument; the rest, this one
        /// included, pass nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), PreserveSig]
        void Ep_AfterUpload();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types off the COM side; they serve only the managed
    /// add_ and remove_ accessors, and each signature has to match its source interface member,
    /// here one string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrVal);

    /// <summary>
    /// No arguments, matching Ep_AfterControlReady at DispId 1 in the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler();

    /// <summary>
    /// One string argument, matching Ep_AfterDelComment at DispId 5 in the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrVal);

    /// <summary>
    /// No arguments, matching DispId 2 in the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler();

    /// <summary>
    /// No arguments, matching DispId 3 in the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler();

    /// <summary>
    /// No arguments, matching Ep_AfterUpload at DispId 6 in the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler();
}
