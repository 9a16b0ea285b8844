// STAND-IN: the GARREZA PDF plug-in ActiveX control (CLSID 04dddfaa-…) that AxMeldeVo wraps. It
// works on the real PDF file with iTextSharp for open, close, document info and error texts; every
// other member fails plainly with NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using iTextSharp.text.pdf;

namespace ActiveXHost
{
    [ComVisible(true)]
    [Guid("04dddfaa-0ac0-4d47-9315-9f442f65d403")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GarrezaPdfControl : MeldeVo.ITGPDFPlugInCtrl
    {
        private string filePath;
        private Dictionary<string, string> info;
        private int pageCount;

        public int LoadPDF(string bstrFilePath)
        {
            try
            {
                PdfReader reader = new PdfReader(File.ReadAllBytes(bstrFilePath));
                info = new Dictionary<string, string>(reader.Info);
                pageCount = reader.NumberOfPages;
                reader.Close();
            }
            catch (Exception)
            {
                return 1;
            }
            filePath = bstrFilePath;
            return 0;
        }

        public int CloseCurrentDoc()
        {
            filePath = null;
            info = null;
            pageCount = 0;
            return 0;
        }

        public int SetHideKeywords(string hideKeywords) { throw ZjggzyPdfControl.NotOffered("SetHideKeywords"); }

        public int SignPDF(int lContext, ref string signRes) { throw ZjggzyPdfControl.NotOffered("SignPDF"); }

        public int ControlPDF(int ctrlID) { throw ZjggzyPdfControl.NotOffered("ControlPDF"); }

        public int GotoPage(short pageNum) { throw ZjggzyPdfControl.NotOffered("GotoPage"); }

        public int GotoText(string bstrText, int lFlag) { throw ZjggzyPdfControl.NotOffered("GotoText"); }

        public int SetDocViewZoom(float lZoom) { throw ZjggzyPdfControl.NotOffered("SetDocViewZoom"); }

        public int GotoBookmark(string bookmarkName) { throw ZjggzyPdfControl.NotOffered("GotoBookmark"); }

        public int DisplayBookmark(int lFlag) { throw ZjggzyPdfControl.NotOffered("DisplayBookmark"); }

        public int PrintFile(int lFlag) { throw ZjggzyPdfControl.NotOffered("PrintFile"); }

        /// <summary>infoID 0: file path, 1: page count, 2: title, 3: author.</summary>
        public int GetCurrentDocInfo(int infoID, ref string pDocInfo, ref int plDocInfoLen)
        {
            if (filePath == null)
            {
                return 2;
            }
            string key = infoID == 2 ? "Title" : infoID == 3 ? "Author" : null;
            string value;
            if (infoID == 0)
            {
                pDocInfo = filePath;
            }
            else if (infoID == 1)
            {
                pDocInfo = pageCount.ToString();
            }
            else if (key != null)
            {
                pDocInfo = info.TryGetValue(key, out value) ? value : "";
            }
            else
            {
                return 3;
            }
            plDocInfoLen = pDocInfo.Length;
            return 0;
        }

        public int InitSign(ref int plContext) { throw ZjggzyPdfControl.NotOffered("InitSign"); }

        public int SetSignType(int lContext, int signType, int uersType) { throw ZjggzyPdfControl.NotOffered("SetSignType"); }

        public int SetSignPos(int lContext, string pageInfo, short posX, short posY) { throw ZjggzyPdfControl.NotOffered("SetSignPos"); }

        public int SetApproveInfo(int lContext, int approveType, string approveText, short approveFSize, short approveFType, int approveWidth, int approveHeight) { throw ZjggzyPdfControl.NotOffered("SetApproveInfo"); }

        public int SetSignAccount(int lContext, int accountType, string username, string password) { throw ZjggzyPdfControl.NotOffered("SetSignAccount"); }

        public int AddedSignParam(int lContext, int paramID, string param) { throw ZjggzyPdfControl.NotOffered("AddedSignParam"); }

        public int VerifyPDF(int pageNum, int sealType) { throw ZjggzyPdfControl.NotOffered("VerifyPDF"); }

        public int SetProjectInfo(string projectID, string projectPsw) { throw ZjggzyPdfControl.NotOffered("SetProjectInfo"); }

        public int ResizePlugin(int left, int top, int right, int bottom) { throw ZjggzyPdfControl.NotOffered("ResizePlugin"); }

        public string GetErrorMsg(int errorCode)
        {
            switch (errorCode)
            {
                case 0: return "成功";
                case 1: return "文件打开失败";
                case 2: return "没有打开的文档";
                case 3: return "不支持的信息类型";
                default: return "未知错误 " + errorCode;
            }
        }

        public int SetAsynchronous(int funcID, int isAsyn) { throw ZjggzyPdfControl.NotOffered("SetAsynchronous"); }

        public int SetSignImgVisiable(int lTpye, int lFlag) { throw ZjggzyPdfControl.NotOffered("SetSignImgVisiable"); }

        public int DisplayToolBar(int lDisplayFlag, int buttonID) { throw ZjggzyPdfControl.NotOffered("DisplayToolBar"); }

        public int UploadFileToServer(string serverUrl, string filePath, string fileForm, string extraParam) { throw ZjggzyPdfControl.NotOffered("UploadFileToServer"); }

        public int ConvertToPDF(string srcFilePath, string despFilePath) { throw ZjggzyPdfControl.NotOffered("ConvertToPDF"); }

        public int SetScrollFlag(short flag) { throw ZjggzyPdfControl.NotOffered("SetScrollFlag"); }

        public int ShowPlugIn(int hwndParent) { throw ZjggzyPdfControl.NotOffered("ShowPlugIn"); }

        public int AddQRCode(int nPageIndex, string bstrQRCodeContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate) { throw ZjggzyPdfControl.NotOffered("AddQRCode"); }

        public int DecodeDocument(string sourceFile, string despFile, int lFlag) { throw ZjggzyPdfControl.NotOffered("DecodeDocument"); }

        public string GetApproveInfo() { throw ZjggzyPdfControl.NotOffered("GetApproveInfo"); }

        public int SetApprovePostfix(string approveText) { throw ZjggzyPdfControl.NotOffered("SetApprovePostfix"); }

        public int SetUploadFileServerInfo(string serverUrl, string fileForm, string extraParam) { throw ZjggzyPdfControl.NotOffered("SetUploadFileServerInfo"); }
    }
}
