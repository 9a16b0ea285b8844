/*
 * Declares, for COM interop, the PDF plug-in control's dual interface, its coclass interface and
 * its event-subscription interface, plus the release step of the event provider. Calls on
 * IZJGGZYPDFPlugInCtrl are carried out by the runtime on the COM object, with strings passed and
 * returned as BSTRs, shorts as 16-bit and ints as 32-bit values. Because ZJGGZYPDFPlugInCtrl names
 * ZJGGZYPDFPlugInCtrlClass as its CoClass, new ZJGGZYPDFPlugInCtrl() creates that class. Handlers
 * are attached with the add_/remove_ pairs, which the provider serves through connection-point
 * sinks that Finalize later unadvises by cookie.
 */
namespace MelveRo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface of the control; the DispIds are those of ZJGGZYPDFPlugInCtrlClass. The sources
    /// do not hold its IID, so the value below is only a fixed placeholder.
    /// </summary>
    [ComImport, Guid("5E2FDC5E-3C9D-4B0F-9E4A-6A3F4D0C2B11"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IZJGGZYPDFPlugInCtrl
    {
        /// <summary>
        /// No managed body: the runtime forwards each call to the COM object. With no InterfaceType
        /// set, a ComImport interface is dual and early-bound calls go through vtable slots in the
        /// order declared here, so moving, adding or removing a member shifts every later slot;
        /// DispIds are used only when the control is called through IDispatch. A null string
        /// argument goes as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int Ep_OpenFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string DestPath);
        /// <summary>
        /// Void members return nothing to check; a failing HRESULT from the control is raised by
        /// the runtime as an exception, since none of these members uses PreserveSig.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_CloseFile();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_SaveFile();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees it; a null BSTR
        /// becomes null.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetCurrentFilePath();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AddAboutLicense([In, MarshalAs(UnmanagedType.BStr)] string SignLicense);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetVersion();
        /// <summary>
        /// Page count and current page are 32-bit ints, while Ep_GoToPage takes a short.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_GetPageCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        int Ep_GetCurrentPageNo();
        /// <summary>
        /// A value from Ep_GetPageCount or Ep_GetCurrentPageNo must be cast to short; an unchecked
        /// cast of 32768 gives -32768, so pages above 32767 can't be named here.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_GoToPage([In] short page_index);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void Ep_GoToNextPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void Ep_GoToPrevPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Ep_GoToFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void Ep_GoToLastPage();
        /// <summary>
        /// DispIds from here are written in hex: 0x10 is 16 and 0x13 is 19, and the decimal 20 on
        /// Ep_AddSignatureFromKeyPosition is the next in the same run, so compare DispIds by value
        /// when adding one.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Ep_GetSignatureCount();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignatureData();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignatureInfo();
        /// <summary>
        /// nDeltaPos is the only 32-bit number here; the index and nParam are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        int Ep_AddSignatureFromKeyWord([In, MarshalAs(UnmanagedType.BStr)] string strText, [In] short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbKeyPassword, [In] short nParam, [In] int nDeltaPos);
        /// <summary>
        /// Page, coordinates and index are all shorts, each limited to -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        int Ep_AddSignatureFromKeyPosition([In] short nPage, [In] short nXPos, [In] short nYPos, [In] short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbKeyPassword);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterDelSignature();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterSignPDF();
        /// <summary>
        /// The flag is a 32-bit int, not bool, and reaches the control as the exact number given;
        /// no bool conversion takes place.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_EnableDeleteSign([In] int bEnable);
        /// <summary>
        /// Unlike Ep_AddWaterMark, the page index here is an int and alpha a float, so arguments
        /// can't be passed between the two unchanged.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_AddGenerateCode([In] int nPageIndex, [In, MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, [In] short nXPos, [In] short nYPos, [In] float alpha, [In] float fZoom, [In] short rotate);
        /// <summary>
        /// Placement and size are floats, given as left, bottom, then height before width; alpha
        /// and rotate are shorts.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_AddWaterMark([In] short nPageIndex, [In, MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, [In] float left, [In] float bottom, [In] float picHeight, [In] float picWidth, [In] short alpha, [In] short rotate);
        /// <summary>
        /// Page and position are shorts, and the result is a short rather than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        short Ep_AddComment([In] short nPageIndex, [In] short nXPos, [In] short nYPos, [In, MarshalAs(UnmanagedType.BStr)] string strContent, [In, MarshalAs(UnmanagedType.BStr)] string strAuthor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetComment();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Ep_SaveComment();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterAddComment([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void Ep_AfterDelComment([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);
        /// <summary>
        /// Returns a short, as do Ep_MergeServerSignature, Ep_API_MergePDFSignature and
        /// Ep_AddCommentFromNote below.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Ep_AppendSignData([In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Ep_MergeServerSignature([In, MarshalAs(UnmanagedType.BStr)] string strPdfpath, [In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        short Ep_API_MergePDFSignature([In, MarshalAs(UnmanagedType.BStr)] string strPdfpath, [In, MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Ep_AddCommentFromNote([In, MarshalAs(UnmanagedType.BStr)] string strNotesInfo, [In, MarshalAs(UnmanagedType.BStr)] string strVal);
        /// <summary>
        /// All five arguments, port included, go as BSTRs, so a numeric port is passed as its text.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_InitCloudStamp([In, MarshalAs(UnmanagedType.BStr)] string UserAccount, [In, MarshalAs(UnmanagedType.BStr)] string UserPassword, [In, MarshalAs(UnmanagedType.BStr)] string Ip, [In, MarshalAs(UnmanagedType.BStr)] string Port, [In, MarshalAs(UnmanagedType.BStr)] string CertSN);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_SetMode([In] short ControlMode);
        /// <summary>
        /// Index is a short and the show flag a 32-bit int, whereas EP_DisplayToolBar takes both of
        /// its arguments as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        void Ep_ShowToolBarButton([In] short nIndex, [In] int bShow);
        /// <summary>
        /// DispId 0x27 is 39, and Ep_Upload's decimal 40 follows it.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_InitTimeStamp([In, MarshalAs(UnmanagedType.BStr)] string strUrl, [In, MarshalAs(UnmanagedType.BStr)] string strUserName, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_Upload([In, MarshalAs(UnmanagedType.BStr)] string strUrl);
        /// <summary>
        /// Names from here through EP_GetCertInfo begin with EP_ instead of Ep_; C# callers must
        /// use the exact case, while the vtable call depends only on position.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_GetMegSignatureData();
        /// <summary>
        /// Account, password and both project values go as BSTRs; the int result is the only
        /// outcome the caller sees besides an exception.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_SetESignAccountConfigInfo([In, MarshalAs(UnmanagedType.BStr)] string pAccount, [In, MarshalAs(UnmanagedType.BStr)] string pPassword, [In, MarshalAs(UnmanagedType.BStr)] string progectId, [In, MarshalAs(UnmanagedType.BStr)] string progectSecret);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_DisplayToolBar([In] int lDisplayFlag, [In] int buttonID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        int EP_GotoBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmarkName);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_SetLoginType([In] int loginOrder, [In, MarshalAs(UnmanagedType.BStr)] string loginType);
        /// <summary>
        /// Returns a BSTR with no arguments, like Ep_GetSignatureInfo and Ep_GetSignatureData
        /// above.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_GetPDFSignInfo();
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_SetHideKeywords([In, MarshalAs(UnmanagedType.BStr)] string hideKeywords);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_SetSignImgVisiable([In] int lType, [In] int lFlag);
        /// <summary>
        /// Takes a file path as its first argument, besides the text.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_GetTextPos([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// DispId 50 equals 0x32, between 0x31 above and 0x33 below.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_GetErrorMsg([In] int errorCode);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_InitServer([In, MarshalAs(UnmanagedType.BStr)] string serverInfo);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_SetLoginInfo([In, MarshalAs(UnmanagedType.BStr)] string loginInfo);
        /// <summary>
        /// Source, destination and parameters all go as BSTRs, and the result comes back as a BSTR
        /// rather than an int code.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string srcFile, [In, MarshalAs(UnmanagedType.BStr)] string dstFile, [In, MarshalAs(UnmanagedType.BStr)] string encParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        int EP_AddBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmark);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EP_DeleteBookmark([In, MarshalAs(UnmanagedType.BStr)] string bookmark);
        /// <summary>
        /// Both arguments and the result are BSTRs; no byte array crosses this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_EncryptData([In, MarshalAs(UnmanagedType.BStr)] string inDataB64, [In, MarshalAs(UnmanagedType.BStr)] string encParam);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_DecryptData([In, MarshalAs(UnmanagedType.BStr)] string digitalEnvelopeB64, [In, MarshalAs(UnmanagedType.BStr)] string symKeyB64);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_ServerForward([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EP_GetCertInfo([In, MarshalAs(UnmanagedType.BStr)] string certB64, [In] int type);
        /// <summary>
        /// DispId 60 follows 0x3b (59) in decimal; unlike Ep_PrintFile at DispId 11, this variant
        /// takes one string argument.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_PrintFileEx([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetCAProviderList([In, MarshalAs(UnmanagedType.BStr)] string extInfo);
        [DispId(62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_InitCAPlugin([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetCertList([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
        [DispId(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Ep_SignPDFByMobileShield([In, MarshalAs(UnmanagedType.BStr)] string signParams);
        /// <summary>
        /// DispId 65 is the highest declared here, and this is the last vtable slot of the
        /// interface.
        /// </summary>
        [DispId(65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_InitOpenApiServer([In, MarshalAs(UnmanagedType.BStr)] string jsonParam);
    }
    /// <summary>
    /// Uses the same Guid as IZJGGZYPDFPlugInCtrl, so a cast to either asks the COM object for the
    /// same interface.
    /// </summary>
    [ComImport, Guid("5E2FDC5E-3C9D-4B0F-9E4A-6A3F4D0C2B11"), CoClass(typeof(ZJGGZYPDFPlugInCtrlClass))]
    public interface ZJGGZYPDFPlugInCtrl : IZJGGZYPDFPlugInCtrl, _IZJGGZYPDFPlugInCtrlEvents_Event
    {
    }

    /// <summary>
    /// Event interface of the control; the provider implements its events as add_/remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(_IZJGGZYPDFPlugInCtrlEvents), typeof(_IZJGGZYPDFPlugInCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IZJGGZYPDFPlugInCtrlEvents_Event
    {
        /// <summary>
        /// Plain methods rather than C# events, so callers call add_ and remove_ directly instead
        /// of += and -=; the runtime routes them to the provider named in ComEventInterface.
        /// </summary>
        void add_Ep_AfterControlReady(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h);
        void remove_Ep_AfterControlReady(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h);
        /// <summary>
        /// Ep_AfterDelSignature, Ep_AfterSignPDF, Ep_AfterAddComment and Ep_AfterDelComment are
        /// also methods of IZJGGZYPDFPlugInCtrl: calling those calls the control, while these pairs
        /// subscribe to its events of the same names.
        /// </summary>
        void add_Ep_AfterDelSignature(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h);
        void remove_Ep_AfterDelSignature(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h);
        void add_Ep_AfterSignPDF(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h);
        void remove_Ep_AfterSignPDF(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h);
        void add_Ep_AfterAddComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h);
        void remove_Ep_AfterAddComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h);
        void add_Ep_AfterDelComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h);
        void remove_Ep_AfterDelComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h);
        /// <summary>
        /// Ep_AfterControlReady and this event have no method of the same name on
        /// IZJGGZYPDFPlugInCtrl.
        /// </summary>
        void add_Ep_AfterUpload(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h);
        void remove_Ep_AfterUpload(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h);
    }

    internal sealed partial class _IZJGGZYPDFPlugInCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Two callers on the same provider run this one after the other.
            lock (this)
            {
                // Null when nothing was advised or this already ran; the fields are cleared below,
                // so a repeat call returns here.
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    // Each sink is detached with the cookie it was advised under.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                // Released only after every Unadvise returned; if one throws, the exception leaves
                // the lock and the fields keep their values.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Clearing the list drops the last reference to the sinks held here.
                m_aEventSinkHelpers = null;
            }
        }
    }
}
