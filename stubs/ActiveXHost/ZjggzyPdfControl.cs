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

        public string Ep_GetVersion()
        {
            throw new NotSupportedException("Ep_GetVersion is not offered by the PDF control stand-in");
        }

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

        public void Ep_GoToNextPage()
        {
            throw new NotSupportedException("Ep_GoToNextPage is not offered by the PDF control stand-in");
        }

        public void Ep_GoToPrevPage()
        {
            throw new NotSupportedException("Ep_GoToPrevPage is not offered by the PDF control stand-in");
        }

        public void Ep_GoToFirstPage()
        {
            throw new NotSupportedException("Ep_GoToFirstPage is not offered by the PDF control stand-in");
        }

        public void Ep_GoToLastPage()
        {
            throw new NotSupportedException("Ep_GoToLastPage is not offered by the PDF control stand-in");
        }

        /// <summary>The signatures present in the open file.</summary>
        public short Ep_GetSignatureCount()
        {
            return (short)signatureCount;
        }

        public string Ep_GetSignatureData()
        {
            throw new NotSupportedException("Ep_GetSignatureData is not offered by the PDF control stand-in");
        }

        public string Ep_GetSignatureInfo()
        {
            throw new NotSupportedException("Ep_GetSignatureInfo is not offered by the PDF control stand-in");
        }

        public void Ep_AfterDelSignature()
        {
            throw new NotSupportedException("Ep_AfterDelSignature is not offered by the PDF control stand-in");
        }

        public void Ep_AfterSignPDF()
        {
            throw new NotSupportedException("Ep_AfterSignPDF is not offered by the PDF control stand-in");
        }

        public void Ep_EnableDeleteSign(int bEnable)
        {
            throw new NotSupportedException("Ep_EnableDeleteSign is not offered by the PDF control stand-in");
        }

        public string Ep_GetComment()
        {
            throw new NotSupportedException("Ep_GetComment is not offered by the PDF control stand-in");
        }

        public short Ep_SaveComment()
        {
            throw new NotSupportedException("Ep_SaveComment is not offered by the PDF control stand-in");
        }

        public void Ep_SetMode(short ControlMode)
        {
            throw new NotSupportedException("Ep_SetMode is not offered by the PDF control stand-in");
        }

        public void Ep_ShowToolBarButton(short nIndex, int bShow)
        {
            ToolBarButtons[nIndex] = bShow != 0;
        }

        public string EP_GetMegSignatureData()
        {
            throw new NotSupportedException("EP_GetMegSignatureData is not offered by the PDF control stand-in");
        }

        public int EP_DisplayToolBar(int lDisplayFlag, int buttonID)
        {
            ToolBarDisplayed = lDisplayFlag != 0;
            return 0;
        }

        public string EP_GetPDFSignInfo()
        {
            throw new NotSupportedException("EP_GetPDFSignInfo is not offered by the PDF control stand-in");
        }

        public int EP_SetSignImgVisiable(int lType, int lFlag)
        {
            throw new NotSupportedException("EP_SetSignImgVisiable is not offered by the PDF control stand-in");
        }

        public string EP_GetErrorMsg(int errorCode)
        {
            throw new NotSupportedException("EP_GetErrorMsg is not offered by the PDF control stand-in");
        }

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

        public void Ep_SaveAs(string FilePath)
        {
            throw new NotSupportedException("Ep_SaveAs is not offered by the PDF control stand-in");
        }

        public void Ep_AddAboutLicense(string SignLicense)
        {
            throw new NotSupportedException("Ep_AddAboutLicense is not offered by the PDF control stand-in");
        }

        public int Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbKeyPassword, short nParam, int nDeltaPos)
        {
            throw new NotSupportedException("Ep_AddSignatureFromKeyWord is not offered by the PDF control stand-in");
        }

        public int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbKeyPassword)
        {
            throw new NotSupportedException("Ep_AddSignatureFromKeyPosition is not offered by the PDF control stand-in");
        }

        public int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate)
        {
            throw new NotSupportedException("Ep_AddGenerateCode is not offered by the PDF control stand-in");
        }

        public int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate)
        {
            throw new NotSupportedException("Ep_AddWaterMark is not offered by the PDF control stand-in");
        }

        public short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor)
        {
            throw new NotSupportedException("Ep_AddComment is not offered by the PDF control stand-in");
        }

        public void Ep_AfterAddComment(string bstrVal)
        {
            throw new NotSupportedException("Ep_AfterAddComment is not offered by the PDF control stand-in");
        }

        public void Ep_AfterDelComment(string bstrVal)
        {
            throw new NotSupportedException("Ep_AfterDelComment is not offered by the PDF control stand-in");
        }

        public short Ep_AppendSignData(string strSignatureData)
        {
            throw new NotSupportedException("Ep_AppendSignData is not offered by the PDF control stand-in");
        }

        public short Ep_MergeServerSignature(string strPdfpath, string strSignatureData)
        {
            throw new NotSupportedException("Ep_MergeServerSignature is not offered by the PDF control stand-in");
        }

        public short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData)
        {
            throw new NotSupportedException("Ep_API_MergePDFSignature is not offered by the PDF control stand-in");
        }

        public short Ep_AddCommentFromNote(string strNotesInfo, string strVal)
        {
            throw new NotSupportedException("Ep_AddCommentFromNote is not offered by the PDF control stand-in");
        }

        public string Ep_InitCloudStamp(string UserAccount, string UserPassword, string Ip, string Port, string CertSN)
        {
            throw new NotSupportedException("Ep_InitCloudStamp is not offered by the PDF control stand-in");
        }

        public void Ep_InitTimeStamp(string strUrl, string strUserName, string strPassword)
        {
            throw new NotSupportedException("Ep_InitTimeStamp is not offered by the PDF control stand-in");
        }

        public int Ep_Upload(string strUrl)
        {
            throw new NotSupportedException("Ep_Upload is not offered by the PDF control stand-in");
        }

        public int EP_SetESignAccountConfigInfo(string pAccount, string pPassword, string progectId, string progectSecret)
        {
            throw new NotSupportedException("EP_SetESignAccountConfigInfo is not offered by the PDF control stand-in");
        }

        public int EP_GotoBookmark(string bookmarkName)
        {
            throw new NotSupportedException("EP_GotoBookmark is not offered by the PDF control stand-in");
        }

        public int EP_SetLoginType(int loginOrder, string loginType)
        {
            throw new NotSupportedException("EP_SetLoginType is not offered by the PDF control stand-in");
        }

        public int EP_SetHideKeywords(string hideKeywords)
        {
            throw new NotSupportedException("EP_SetHideKeywords is not offered by the PDF control stand-in");
        }

        public string EP_GetTextPos(string FilePath, string text)
        {
            throw new NotSupportedException("EP_GetTextPos is not offered by the PDF control stand-in");
        }

        public int EP_InitServer(string serverInfo)
        {
            throw new NotSupportedException("EP_InitServer is not offered by the PDF control stand-in");
        }

        public int EP_SetLoginInfo(string loginInfo)
        {
            throw new NotSupportedException("EP_SetLoginInfo is not offered by the PDF control stand-in");
        }

        public string EP_EncryptFile(string srcFile, string dstFile, string encParam)
        {
            throw new NotSupportedException("EP_EncryptFile is not offered by the PDF control stand-in");
        }

        public int EP_AddBookmark(string bookmark)
        {
            throw new NotSupportedException("EP_AddBookmark is not offered by the PDF control stand-in");
        }

        public int EP_DeleteBookmark(string bookmark)
        {
            throw new NotSupportedException("EP_DeleteBookmark is not offered by the PDF control stand-in");
        }

        public string EP_EncryptData(string inDataB64, string encParam)
        {
            throw new NotSupportedException("EP_EncryptData is not offered by the PDF control stand-in");
        }

        public string EP_DecryptData(string digitalEnvelopeB64, string symKeyB64)
        {
            throw new NotSupportedException("EP_DecryptData is not offered by the PDF control stand-in");
        }

        public string EP_ServerForward(string jsonParam)
        {
            throw new NotSupportedException("EP_ServerForward is not offered by the PDF control stand-in");
        }

        public string EP_GetCertInfo(string certB64, int type)
        {
            throw new NotSupportedException("EP_GetCertInfo is not offered by the PDF control stand-in");
        }

        public int Ep_PrintFileEx(string jsonParam)
        {
            throw new NotSupportedException("Ep_PrintFileEx is not offered by the PDF control stand-in");
        }

        public string Ep_GetCAProviderList(string extInfo)
        {
            throw new NotSupportedException("Ep_GetCAProviderList is not offered by the PDF control stand-in");
        }

        public string Ep_InitCAPlugin(string jsonParam)
        {
            throw new NotSupportedException("Ep_InitCAPlugin is not offered by the PDF control stand-in");
        }

        public string Ep_GetCertList(string jsonParam)
        {
            throw new NotSupportedException("Ep_GetCertList is not offered by the PDF control stand-in");
        }

        public int Ep_SignPDFByMobileShield(string signParams)
        {
            throw new NotSupportedException("Ep_SignPDFByMobileShield is not offered by the PDF control stand-in");
        }

        public string Ep_InitOpenApiServer(string jsonParam)
        {
            throw new NotSupportedException("Ep_InitOpenApiServer is not offered by the PDF control stand-in");
        }
    }
}
