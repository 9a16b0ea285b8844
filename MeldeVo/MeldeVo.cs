/*
 * Declares the COM interop bindings for a control that loads, navigates, signs, verifies and
 * converts PDF documents, with no managed logic beyond forwarding. ITGPDFPlugInCtrl lists its
 * methods with their dispatch ids, and GARREZAPlugInCtrlClass is the creatable class whose extern
 * members the runtime routes to the native object. The control reports back through the one-method
 * _ITGPDFPlugInCtrlEvents interface, and _ITGPDFPlugInCtrlEvents_SinkHelper turns that incoming
 * call into an invocation of the shared delegate type. The attributes, dispatch ids and signatures
 * are the whole contract here, so they must stay in step with the native type library.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace MeldeVo {
    /// <summary>
    /// Event sink the native control can call through _ITGPDFPlugInCtrlEvents;
    /// ClassInterfaceType.None stops the runtime generating an extra class interface, so COM sees
    /// only the event interface, and FHidden hides the type in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITGPDFPlugInCtrlEvents_SinkHelper : _ITGPDFPlugInCtrlEvents {
        /// <summary>
        /// Receives every incoming OnEventFinish call; it is public and writable so the code that
        /// creates the sink can set or combine handlers, and while it is null events are dropped.
        /// </summary>
        public _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler m_OnEventFinishDelegate;
        /// <summary>
        /// Public slot that other code may write; this class only sets it to 0 and never reads it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the three callback arguments unchanged to the delegate, so a sink with no handler
        /// accepts the call silently; an exception thrown by a handler propagates back out of this
        /// call.
        /// </summary>
        public void OnEventFinish(int eventID, int errorCode, string msg) {
            if (m_OnEventFinishDelegate != null) {
                m_OnEventFinishDelegate.Invoke(eventID, errorCode, msg);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks; each starts with no handler and a zero
        /// cookie.
        /// </summary>
        internal _ITGPDFPlugInCtrlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnEventFinishDelegate = null;
        }
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime binds this interface as dual:
    /// early-bound calls go through vtable slots in declaration order, which means reordering,
    /// inserting or removing members sends calls to the wrong native method. Because PreserveSig is
    /// not set, each int result is the method's retval, and a failing HRESULT is thrown as
    /// COMException instead of being returned.
    /// </summary>
    [ComImport]
    [Guid("9A597ED9-CA7A-44E3-9A92-B869CE2E7077")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITGPDFPlugInCtrl {
        /// <summary>
        /// Each BStr-marshalled string is copied into a newly allocated BSTR for the call and freed
        /// afterwards.
        /// </summary>
        [DispId(1)]
        int LoadPDF([MarshalAs(UnmanagedType.BStr), In] string bstrFilePath);
        [DispId(2)]
        int CloseCurrentDoc();
        [DispId(3)]
        int SetHideKeywords([MarshalAs(UnmanagedType.BStr), In] string hideKeywords);
        /// <summary>
        /// signRes travels both ways: the current string goes in as a BSTR, and whatever BSTR the
        /// control leaves there replaces the managed string after the call.
        /// </summary>
        [DispId(4)]
        int SignPDF([In] int lContext, [In, MarshalAs(UnmanagedType.BStr), Out] ref string signRes);
        [DispId(5)]
        int ControlPDF([In] int ctrlID);
        /// <summary>
        /// pageNum is a 16-bit short, so page numbers above 32767 cannot be passed and int values
        /// must be cast by the caller.
        /// </summary>
        [DispId(6)]
        int GotoPage([In] short pageNum);
        [DispId(7)]
        int GotoText([MarshalAs(UnmanagedType.BStr), In] string bstrText, [In] int lFlag);
        [DispId(8)]
        int SetDocViewZoom([In] float lZoom);
        [DispId(9)]
        int GotoBookmark([MarshalAs(UnmanagedType.BStr), In] string bookmarkName);
        [DispId(10)]
        int DisplayBookmark([In] int lFlag);
        [DispId(11)]
        int PrintFile([In] int lFlag);
        /// <summary>
        /// pDocInfo and plDocInfoLen are both in/out, so the caller supplies an initial string and
        /// length and reads back what the control writes; nothing in this declaration ties the
        /// returned length to the returned string.
        /// </summary>
        [DispId(12)]
        int GetCurrentDocInfo([In] int infoID, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pDocInfo, [In, Out] ref int plDocInfoLen);
        /// <summary>
        /// InitSign is the only member that returns a context value through a ref parameter, while
        /// DispIds 14 to 18 and SignPDF each take an lContext argument, so a signing sequence
        /// threads one such value through those calls.
        /// </summary>
        [DispId(13)]
        int InitSign([In, Out] ref int plContext);
        [DispId(14)]
        int SetSignType([In] int lContext, [In] int signType, [In] int uersType);
        [DispId(15)]
        int SetSignPos([In] int lContext, [MarshalAs(UnmanagedType.BStr), In] string pageInfo, [In] short posX, [In] short posY);
        [DispId(16)]
        int SetApproveInfo([In] int lContext, [In] int approveType, [MarshalAs(UnmanagedType.BStr), In] string approveText, [In] short approveFSize, [In] short approveFType, [In] int approveWidth, [In] int approveHeight);
        [DispId(17)]
        int SetSignAccount([In] int lContext, [In] int accountType, [MarshalAs(UnmanagedType.BStr), In] string username, [MarshalAs(UnmanagedType.BStr), In] string password);
        [DispId(18)]
        int AddedSignParam([In] int lContext, [In] int paramID, [MarshalAs(UnmanagedType.BStr), In] string param);
        [DispId(19)]
        int VerifyPDF([In] int pageNum, [In] int sealType);
        [DispId(20)]
        int SetProjectInfo([MarshalAs(UnmanagedType.BStr), In] string projectID, [MarshalAs(UnmanagedType.BStr), In] string projectPsw);
        [DispId(21)]
        int ResizePlugin([In] int left, [In] int top, [In] int right, [In] int bottom);
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaller;
        /// errorCode is an int, the same type the other members return.
        /// </summary>
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg([In] int errorCode);
        [DispId(23)]
        int SetAsynchronous([In] int funcID, [In] int isAsyn);
        [DispId(24)]
        int SetSignImgVisiable([In] int lTpye, [In] int lFlag);
        [DispId(25)]
        int DisplayToolBar([In] int lDisplayFlag, [In] int buttonID);
        [DispId(26)]
        int UploadFileToServer([MarshalAs(UnmanagedType.BStr), In] string serverUrl, [MarshalAs(UnmanagedType.BStr), In] string filePath, [MarshalAs(UnmanagedType.BStr), In] string fileForm, [MarshalAs(UnmanagedType.BStr), In] string extraParam);
        [DispId(27)]
        int ConvertToPDF([In, MarshalAs(UnmanagedType.BStr)] string srcFilePath, [MarshalAs(UnmanagedType.BStr), In] string despFilePath);
        [DispId(28)]
        int SetScrollFlag([In] short flag);
        /// <summary>
        /// The parent window handle crosses as a 32-bit int.
        /// </summary>
        [DispId(29)]
        int ShowPlugIn([In] int hwndParent);
        [DispId(30)]
        int AddQRCode([In] int nPageIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrQRCodeContent, [In] short nXPos, [In] short nYPos, [In] float alpha, [In] float fZoom, [In] short rotate);
        [DispId(31)]
        int DecodeDocument([MarshalAs(UnmanagedType.BStr), In] string sourceFile, [MarshalAs(UnmanagedType.BStr), In] string despFile, [In] int lFlag);
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetApproveInfo();
        [DispId(33)]
        int SetApprovePostfix([MarshalAs(UnmanagedType.BStr), In] string approveText);
        [DispId(34)]
        int SetUploadFileServerInfo([MarshalAs(UnmanagedType.BStr), In] string serverUrl, [MarshalAs(UnmanagedType.BStr), In] string fileForm, [MarshalAs(UnmanagedType.BStr), In] string extraParam);

    }

    /// <summary>
    /// ComImport with this Guid means that `new GARREZAPlugInCtrlClass()` asks COM to create the
    /// class registered under that CLSID, which throws COMException if it is not registered.
    /// ComSourceInterfaces takes its interface names as a null-separated list ending in a double
    /// null, and it names the event interface used for OnEventFinish.
    /// </summary>
    [ComSourceInterfaces("MeldeVo._ITGPDFPlugInCtrlEvents\0\0")]
    [Guid("04DDDFAA-0AC0-4D47-9315-9F442F65D403")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GARREZAPlugInCtrlClass : ITGPDFPlugInCtrl, GARREZAPlugInCtrl, _ITGPDFPlugInCtrlEvents_Event {
        /// <summary>
        /// These extern members have no managed body and the runtime forwards each one through the
        /// interface that declares it, so their order here differs from ITGPDFPlugInCtrl without
        /// effect, but each DispId must still match the interface.
        /// </summary>
        [DispId(1)]
        public virtual extern int LoadPDF([MarshalAs(UnmanagedType.BStr), In] string bstrFilePath);
        [DispId(2)]
        public virtual extern int CloseCurrentDoc();
        [DispId(3)]
        public virtual extern int SetHideKeywords([MarshalAs(UnmanagedType.BStr), In] string hideKeywords);
        [DispId(5)]
        public virtual extern int ControlPDF([In] int ctrlID);
        [DispId(7)]
        public virtual extern int GotoText([MarshalAs(UnmanagedType.BStr), In] string bstrText, [In] int lFlag);
        [DispId(19)]
        public virtual extern int VerifyPDF([In] int pageNum, [In] int sealType);
        [DispId(6)]
        public virtual extern int GotoPage([In] short pageNum);
        [DispId(8)]
        public virtual extern int SetDocViewZoom([In] float lZoom);
        [DispId(9)]
        public virtual extern int GotoBookmark([MarshalAs(UnmanagedType.BStr), In] string bookmarkName);
        [DispId(10)]
        public virtual extern int DisplayBookmark([In] int lFlag);
        [DispId(11)]
        public virtual extern int PrintFile([In] int lFlag);
        [DispId(12)]
        public virtual extern int GetCurrentDocInfo([In] int infoID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pDocInfo, [In, Out] ref int plDocInfoLen);
        [DispId(13)]
        public virtual extern int InitSign([In, Out] ref int plContext);
        [DispId(14)]
        public virtual extern int SetSignType([In] int lContext, [In] int signType, [In] int uersType);
        [DispId(15)]
        public virtual extern int SetSignPos([In] int lContext, [MarshalAs(UnmanagedType.BStr), In] string pageInfo, [In] short posX, [In] short posY);
        [DispId(16)]
        public virtual extern int SetApproveInfo([In] int lContext, [In] int approveType, [MarshalAs(UnmanagedType.BStr), In] string approveText, [In] short approveFSize, [In] short approveFType, [In] int approveWidth, [In] int approveHeight);
        [DispId(17)]
        public virtual extern int SetSignAccount([In] int lContext, [In] int accountType, [MarshalAs(UnmanagedType.BStr), In] string username, [MarshalAs(UnmanagedType.BStr), In] string password);
        [DispId(18)]
        public virtual extern int AddedSignParam([In] int lContext, [In] int paramID, [MarshalAs(UnmanagedType.BStr), In] string param);
        [DispId(4)]
        public virtual extern int SignPDF([In] int lContext, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string signRes);
        [DispId(20)]
        public virtual extern int SetProjectInfo([MarshalAs(UnmanagedType.BStr), In] string projectID, [MarshalAs(UnmanagedType.BStr), In] string projectPsw);
        [DispId(21)]
        public virtual extern int ResizePlugin([In] int left, [In] int top, [In] int right, [In] int bottom);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(22)]
        public virtual extern string GetErrorMsg([In] int errorCode);
        [DispId(23)]
        public virtual extern int SetAsynchronous([In] int funcID, [In] int isAsyn);
        [DispId(24)]
        public virtual extern int SetSignImgVisiable([In] int lTpye, [In] int lFlag);
        [DispId(25)]
        public virtual extern int DisplayToolBar([In] int lDisplayFlag, [In] int buttonID);
        [DispId(26)]
        public virtual extern int UploadFileToServer([MarshalAs(UnmanagedType.BStr), In] string serverUrl, [MarshalAs(UnmanagedType.BStr), In] string filePath, [MarshalAs(UnmanagedType.BStr), In] string fileForm, [MarshalAs(UnmanagedType.BStr), In] string extraParam);
        [DispId(27)]
        public virtual extern int ConvertToPDF([MarshalAs(UnmanagedType.BStr), In] string srcFilePath, [MarshalAs(UnmanagedType.BStr), In] string despFilePath);
        [DispId(28)]
        public virtual extern int SetScrollFlag([In] short flag);
        [DispId(29)]
        public virtual extern int ShowPlugIn([In] int hwndParent);
        [DispId(30)]
        public virtual extern int AddQRCode([In] int nPageIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrQRCodeContent, [In] short nXPos, [In] short nYPos, [In] float alpha, [In] float fZoom, [In] short rotate);
        [DispId(31)]
        public virtual extern int DecodeDocument([MarshalAs(UnmanagedType.BStr), In] string sourceFile, [MarshalAs(UnmanagedType.BStr), In] string despFile, [In] int lFlag);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(32)]
        public virtual extern string GetApproveInfo();
        [DispId(33)]
        public virtual extern int SetApprovePostfix([MarshalAs(UnmanagedType.BStr), In] string approveText);
        [DispId(34)]
        public virtual extern int SetUploadFileServerInfo([MarshalAs(UnmanagedType.BStr), In] string serverUrl, [MarshalAs(UnmanagedType.BStr), In] string fileForm, [MarshalAs(UnmanagedType.BStr), In] string extraParam);
        /// <summary>
        /// Extern event whose add and remove accessors come from the runtime; its handler type has
        /// the same three-argument shape as the event interface's callback.
        /// </summary>
        public virtual extern event _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler OnEventFinish;
    }

    /// <summary>
    /// Outgoing event interface bound as pure IDispatch, so the control reaches OnEventFinish
    /// through Invoke with DispId 1 rather than by vtable slot; if that id changes, callbacks no
    /// longer reach the sink.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("47739CD4-6045-4E00-BC57-378D1E659C65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITGPDFPlugInCtrlEvents {
        [DispId(1)]
        void OnEventFinish([In] int eventID, [In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string msg);
    }

    /// <summary>
    /// Handler type shared by the sink's delegate field and the event on GARREZAPlugInCtrlClass;
    /// ComVisible(false) keeps it out of exported COM type information, and the BStr marshalling on
    /// msg mirrors the event interface parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler([In] int eventID, [In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string msg);
}
