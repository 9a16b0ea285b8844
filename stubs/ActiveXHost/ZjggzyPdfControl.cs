// STAND-IN: the ZJGGZY PDF plug-in ActiveX control (CLSID 11b8af4d-…) that TenderTool hosts as
// ocxPdf. It works on the real PDF file with iTextSharp for the members TenderTool calls: open, close,
// save, page count, the signatures present in the file, go to page, print (a copy into the folder
// named by the environment variable PDF_PRINTER_DIR, standing in for the printer) and the toolbar
// state. Every other member fails plainly with NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using iTextSharp.text.pdf;

namespace ActiveXHost
{
    [ComVisible(true)]
    [Guid("11b8af4d-b07a-47cc-9566-9d551b2c677f")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZjggzyPdfControl : MelveRo.IZJGGZYPDFPlugInCtrl
    {
        private string filePath;
        private byte[] document;
        private int pageCount;
        private int signatureCount;
        private int currentPage;

        public readonly Dictionary<int, bool> ToolBarButtons = new Dictionary<int, bool>();

        public bool ToolBarDisplayed { get; private set; }

        public static string PrinterFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("PDF_PRINTER_DIR") ?? Path.Combine(Path.GetTempPath(), "pdf-printer");
            }
        }

        /// <summary>What a member that the programs do not call does: fails plainly, naming itself.</summary>
        internal static Exception NotOffered(string member)
        {
            return new NotSupportedException(member + " is not offered by the PDF control stand-in");
        }

        public void Ep_CloseFile()
        {
            filePath = null;
            document = null;
            pageCount = 0;
            signatureCount = 0;
            currentPage = 0;
        }

        /// <summary>Writes the open document back to its file.</summary>
        public void Ep_SaveFile()
        {
            if (document != null)
            {
                File.WriteAllBytes(filePath, document);
            }
        }

        public string Ep_GetCurrentFilePath()
        {
            return filePath ?? "";
        }

        public string Ep_GetVersion() { throw NotOffered("Ep_GetVersion"); }

        public int Ep_GetPageCount()
        {
            return pageCount;
        }

        public int Ep_GetCurrentPageNo()
        {
            return currentPage;
        }

        public void Ep_GoToPage(short page_index)
        {
            if (page_index >= 1 && page_index <= pageCount)
            {
                currentPage = page_index;
            }
        }

        /// <summary>Prints the open document: a copy goes into the folder that stands in for the printer.</summary>
        public int Ep_PrintFile()
        {
            if (document == null)
            {
                return -1;
            }
            Directory.CreateDirectory(PrinterFolder);
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Path.GetFileName(filePath);
            File.WriteAllBytes(Path.Combine(PrinterFolder, name), document);
            return 0;
        }

        public void Ep_GoToNextPage() { throw NotOffered("Ep_GoToNextPage"); }

        public void Ep_GoToPrevPage() { throw NotOffered("Ep_GoToPrevPage"); }

        public void Ep_GoToFirstPage() { throw NotOffered("Ep_GoToFirstPage"); }

        public void Ep_GoToLastPage() { throw NotOffered("Ep_GoToLastPage"); }

        /// <summary>The signatures present in the open file.</summary>
        public short Ep_GetSignatureCount()
        {
            return (short)signatureCount;
        }

        public string Ep_GetSignatureData() { throw NotOffered("Ep_GetSignatureData"); }

        public string Ep_GetSignatureInfo() { throw NotOffered("Ep_GetSignatureInfo"); }

        public void Ep_AfterDelSignature() { throw NotOffered("Ep_AfterDelSignature"); }

        public void Ep_AfterSignPDF() { throw NotOffered("Ep_AfterSignPDF"); }

        public void Ep_EnableDeleteSign(int bEnable) { throw NotOffered("Ep_EnableDeleteSign"); }

        public string Ep_GetComment() { throw NotOffered("Ep_GetComment"); }

        public short Ep_SaveComment() { throw NotOffered("Ep_SaveComment"); }

        public void Ep_SetMode(short ControlMode) { throw NotOffered("Ep_SetMode"); }

        public void Ep_ShowToolBarButton(short nIndex, int bShow)
        {
            ToolBarButtons[nIndex] = bShow != 0;
        }

        public string EP_GetMegSignatureData() { throw NotOffered("EP_GetMegSignatureData"); }

        public int EP_DisplayToolBar(int lDisplayFlag, int buttonID)
        {
            ToolBarDisplayed = lDisplayFlag != 0;
            return 0;
        }

        public string EP_GetPDFSignInfo() { throw NotOffered("EP_GetPDFSignInfo"); }

        public int EP_SetSignImgVisiable(int lType, int lFlag) { throw NotOffered("EP_SetSignImgVisiable"); }

        public string EP_GetErrorMsg(int errorCode) { throw NotOffered("EP_GetErrorMsg"); }

        public int Ep_OpenFile(string FilePath, string Password, string DestPath)
        {
            try
            {
                PdfReader reader = new PdfReader(File.ReadAllBytes(FilePath));
                pageCount = reader.NumberOfPages;
                signatureCount = reader.AcroFields.GetSignatureNames().Count;
                reader.Close();
            }
            catch (Exception)
            {
                return -1;
            }
            filePath = FilePath;
            document = File.ReadAllBytes(FilePath);
            currentPage = 1;
            return 0;
        }

        public void Ep_SaveAs(string FilePath) { throw NotOffered("Ep_SaveAs"); }

        public void Ep_AddAboutLicense(string SignLicense) { throw NotOffered("Ep_AddAboutLicense"); }

        public int Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbKeyPassword, short nParam, int nDeltaPos) { throw NotOffered("Ep_AddSignatureFromKeyWord"); }

        public int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbKeyPassword) { throw NotOffered("Ep_AddSignatureFromKeyPosition"); }

        public int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate) { throw NotOffered("Ep_AddGenerateCode"); }

        public int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) { throw NotOffered("Ep_AddWaterMark"); }

        public short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor) { throw NotOffered("Ep_AddComment"); }

        public void Ep_AfterAddComment(string bstrVal) { throw NotOffered("Ep_AfterAddComment"); }

        public void Ep_AfterDelComment(string bstrVal) { throw NotOffered("Ep_AfterDelComment"); }

        public short Ep_AppendSignData(string strSignatureData) { throw NotOffered("Ep_AppendSignData"); }

        public short Ep_MergeServerSignature(string strPdfpath, string strSignatureData) { throw NotOffered("Ep_MergeServerSignature"); }

        public short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData) { throw NotOffered("Ep_API_MergePDFSignature"); }

        public short Ep_AddCommentFromNote(string strNotesInfo, string strVal) { throw NotOffered("Ep_AddCommentFromNote"); }

        public string Ep_InitCloudStamp(string UserAccount, string UserPassword, string Ip, string Port, string CertSN) { throw NotOffered("Ep_InitCloudStamp"); }

        public void Ep_InitTimeStamp(string strUrl, string strUserName, string strPassword) { throw NotOffered("Ep_InitTimeStamp"); }

        public int Ep_Upload(string strUrl) { throw NotOffered("Ep_Upload"); }

        public int EP_SetESignAccountConfigInfo(string pAccount, string pPassword, string progectId, string progectSecret) { throw NotOffered("EP_SetESignAccountConfigInfo"); }

        public int EP_GotoBookmark(string bookmarkName) { throw NotOffered("EP_GotoBookmark"); }

        public int EP_SetLoginType(int loginOrder, string loginType) { throw NotOffered("EP_SetLoginType"); }

        public int EP_SetHideKeywords(string hideKeywords) { throw NotOffered("EP_SetHideKeywords"); }

        public string EP_GetTextPos(string FilePath, string text) { throw NotOffered("EP_GetTextPos"); }

        public int EP_InitServer(string serverInfo) { throw NotOffered("EP_InitServer"); }

        public int EP_SetLoginInfo(string loginInfo) { throw NotOffered("EP_SetLoginInfo"); }

        public string EP_EncryptFile(string srcFile, string dstFile, string encParam) { throw NotOffered("EP_EncryptFile"); }

        public int EP_AddBookmark(string bookmark) { throw NotOffered("EP_AddBookmark"); }

        public int EP_DeleteBookmark(string bookmark) { throw NotOffered("EP_DeleteBookmark"); }

        public string EP_EncryptData(string inDataB64, string encParam) { throw NotOffered("EP_EncryptData"); }

        public string EP_DecryptData(string digitalEnvelopeB64, string symKeyB64) { throw NotOffered("EP_DecryptData"); }

        public string EP_ServerForward(string jsonParam) { throw NotOffered("EP_ServerForward"); }

        public string EP_GetCertInfo(string certB64, int type) { throw NotOffered("EP_GetCertInfo"); }

        public int Ep_PrintFileEx(string jsonParam) { throw NotOffered("Ep_PrintFileEx"); }

        public string Ep_GetCAProviderList(string extInfo) { throw NotOffered("Ep_GetCAProviderList"); }

        public string Ep_InitCAPlugin(string jsonParam) { throw NotOffered("Ep_InitCAPlugin"); }

        public string Ep_GetCertList(string jsonParam) { throw NotOffered("Ep_GetCertList"); }

        public int Ep_SignPDFByMobileShield(string signParams) { throw NotOffered("Ep_SignPDFByMobileShield"); }

        public string Ep_InitOpenApiServer(string jsonParam) { throw NotOffered("Ep_InitOpenApiServer"); }
    }
}
