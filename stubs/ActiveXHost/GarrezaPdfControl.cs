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

        public int SetHideKeywords(string hideKeywords)
        {
            throw new NotSupportedException("SetHideKeywords is not offered by the PDF control stand-in");
        }

        public int SignPDF(int lContext, ref string signRes)
        {
            throw new NotSupportedException("SignPDF is not offered by the PDF control stand-in");
        }

        public int ControlPDF(int ctrlID)
        {
            throw new NotSupportedException("ControlPDF is not offered by the PDF control stand-in");
        }

        public int GotoPage(short pageNum)
        {
            throw new NotSupportedException("GotoPage is not offered by the PDF control stand-in");
        }

        public int GotoText(string bstrText, int lFlag)
        {
            throw new NotSupportedException("GotoText is not offered by the PDF control stand-in");
        }

        public int SetDocViewZoom(float lZoom)
        {
            throw new NotSupportedException("SetDocViewZoom is not offered by the PDF control stand-in");
        }

        public int GotoBookmark(string bookmarkName)
        {
            throw new NotSupportedException("GotoBookmark is not offered by the PDF control stand-in");
        }

        public int DisplayBookmark(int lFlag)
        {
            throw new NotSupportedException("DisplayBookmark is not offered by the PDF control stand-in");
        }

        public int PrintFile(int lFlag)
        {
            throw new NotSupportedException("PrintFile is not offered by the PDF control stand-in");
        }

        /// <summary>infoID 0: file path, 1: page count, 2: title, 3: author, 4: producer.</summary>
        public int GetCurrentDocInfo(int infoID, ref string pDocInfo, ref int plDocInfoLen)
        {
            if (filePath == null)
            {
                return 2;
            }
            string key = infoID == 2 ? "Title" : infoID == 3 ? "Author" : infoID == 4 ? "Producer" : null;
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

        public int InitSign(ref int plContext)
        {
            throw new NotSupportedException("InitSign is not offered by the PDF control stand-in");
        }

        public int SetSignType(int lContext, int signType, int uersType)
        {
            throw new NotSupportedException("SetSignType is not offered by the PDF control stand-in");
        }

        public int SetSignPos(int lContext, string pageInfo, short posX, short posY)
        {
            throw new NotSupportedException("SetSignPos is not offered by the PDF control stand-in");
        }

        public int SetApproveInfo(int lContext, int approveType, string approveText, short approveFSize, short approveFType, int approveWidth, int approveHeight)
        {
            throw new NotSupportedException("SetApproveInfo is not offered by the PDF control stand-in");
        }

        public int SetSignAccount(int lContext, int accountType, string username, string password)
        {
            throw new NotSupportedException("SetSignAccount is not offered by the PDF control stand-in");
        }

        public int AddedSignParam(int lContext, int paramID, string param)
        {
            throw new NotSupportedException("AddedSignParam is not offered by the PDF control stand-in");
        }

        public int VerifyPDF(int pageNum, int sealType)
        {
            throw new NotSupportedException("VerifyPDF is not offered by the PDF control stand-in");
        }

        public int SetProjectInfo(string projectID, string projectPsw)
        {
            throw new NotSupportedException("SetProjectInfo is not offered by the PDF control stand-in");
        }

        public int ResizePlugin(int left, int top, int right, int bottom)
        {
            throw new NotSupportedException("ResizePlugin is not offered by the PDF control stand-in");
        }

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

        public int SetAsynchronous(int funcID, int isAsyn)
        {
            throw new NotSupportedException("SetAsynchronous is not offered by the PDF control stand-in");
        }

        public int SetSignImgVisiable(int lTpye, int lFlag)
        {
            throw new NotSupportedException("SetSignImgVisiable is not offered by the PDF control stand-in");
        }

        public int DisplayToolBar(int lDisplayFlag, int buttonID)
        {
            throw new NotSupportedException("DisplayToolBar is not offered by the PDF control stand-in");
        }

        public int UploadFileToServer(string serverUrl, string filePath, string fileForm, string extraParam)
        {
            throw new NotSupportedException("UploadFileToServer is not offered by the PDF control stand-in");
        }

        public int ConvertToPDF(string srcFilePath, string despFilePath)
        {
            throw new NotSupportedException("ConvertToPDF is not offered by the PDF control stand-in");
        }

        public int SetScrollFlag(short flag)
        {
            throw new NotSupportedException("SetScrollFlag is not offered by the PDF control stand-in");
        }

        public int ShowPlugIn(int hwndParent)
        {
            throw new NotSupportedException("ShowPlugIn is not offered by the PDF control stand-in");
        }

        public int AddQRCode(int nPageIndex, string bstrQRCodeContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate)
        {
            throw new NotSupportedException("AddQRCode is not offered by the PDF control stand-in");
        }

        public int DecodeDocument(string sourceFile, string despFile, int lFlag)
        {
            throw new NotSupportedException("DecodeDocument is not offered by the PDF control stand-in");
        }

        public string GetApproveInfo()
        {
            throw new NotSupportedException("GetApproveInfo is not offered by the PDF control stand-in");
        }

        public int SetApprovePostfix(string approveText)
        {
            throw new NotSupportedException("SetApprovePostfix is not offered by the PDF control stand-in");
        }

        public int SetUploadFileServerInfo(string serverUrl, string fileForm, string extraParam)
        {
            throw new NotSupportedException("SetUploadFileServerInfo is not offered by the PDF control stand-in");
        }
    }
}
