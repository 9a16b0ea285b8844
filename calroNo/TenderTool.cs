/*
 * Drives the making of an electronic bid: a tender imported through ReadZbFile, or an archive
 * reopened with its password, fills the bid model _tdm; the user then edits the parameters and
 * loads one PDF per required section into the ocxPdf viewer, and the result is packed as a .tdxe
 * archive. Every section file is a working copy in _savePath, under a fixed name taken from its
 * tab name, and the PDF open in the viewer is saved whenever the section tab changes.
 * SaveFormToTdm must run before checkinput, checkCA or use_zip, because those read _tdm and not
 * the controls. Submitting needs both checks to pass; it switches the form to read-only and
 * unlocks export and printing, while withdrawing reverses that and issues a new password.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Ionic.Zip;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TenderToolClass;

using System.Configuration;
using System.Collections.Generic;
using System.Net.Mail;
using System.Diagnostics;
using System.Management;

namespace calroNo
{
    public partial class TenderTool : Form
    {
        private System.ComponentModel.BackgroundWorker _worker;
        /// <summary>
        /// Holds the whole bid. ReadTdmToForm copies it into the controls, SaveFormToTdm copies the
        /// controls back, and use_zip writes it out as tbs.tdx. btnView_Click replaces it with a
        /// fresh instance and puts the old one back if the password is refused.
        /// </summary>
        private TenderDataMode _tdm = new TenderDataMode();
        private string _randomText = string.Empty;
       
        private string _saveFile = string.Empty;
        /// <summary>
        /// Working folder for the bid being edited. It must end in a backslash, because every
        /// section file, tbs.tdx and attachment path is built by plain string concatenation onto
        /// it. Load sets SubmitData\, importing a tender moves to
        /// SubmitData\new\&lt;timestamp&gt;\, and opening an archive moves to
        /// SubmitData\&lt;archive name&gt;\&lt;timestamp&gt;\.
        /// </summary>
        private string _savePath = string.Empty;
        /// <summary>
        /// Target path of the .tdxe archive. An empty string means no target has been chosen yet,
        /// so btnSave1_Click asks for a folder. Importing a tender resets it to empty, and
        /// btnLocalFolder_Click overwrites it with the export name.
        /// </summary>
        private string _SaveTdxFile = string.Empty;
      
        /// <summary>
        /// btnLoadPDFs_Click hands a tab's current list back to the merge form, so the earlier
        /// selection is shown again. It replaces the entry only when the form returns at least one
        /// file.
        /// </summary>
        private Filelists _tagFiles = new Filelists(); //Key是PDF的TabID, Value为多个文件的集合
        /// <summary>
        /// Becomes true once SubmitData_Click passes checkinput and checkCA, or when an opened
        /// archive carries isSubmit "1". It locks the parameter tab, stops
        /// tabsDzbs_SelectedIndexChanged from saving PDFs, and is the only state in which printing
        /// is enabled.
        /// </summary>
        private bool _isSubmit = false;
        /// <summary>
        /// The print warning is shown only until the user confirms it once in this form's lifetime;
        /// later prints go straight to the viewer.
        /// </summary>
        private bool _isFirstPrint = true;
        private Image _image;


        //新增于170518
        private string _curSelPdfTab = "";
        //新增于170518

        //增加修改版本号功能于150625
        private string xmlfile = "";
        /// <summary>
        /// CheckVersionNo parses this as a double and compares it with the server's latest number,
        /// so it must be a numeric string. It is also shown in brackets after the tool version in
        /// lblVer.
        /// </summary>
        private string smallVersionNo = Global.smallVersionNo;
        //增加修改版本号功能于150625


        public TenderTool()
        {
    
            InitializeComponent();

        }

        /// <summary>
        /// 检测系统版本号。如果比最新的旧，提示升级信息
        /// </summary>
        /// <returns></returns>
        private bool CheckVersionNo()
        {
            // The result starts as true, so any failure below counts as up to date and lets the
            // program go on. This covers no network, a service error, or a version string that
            // does not parse.
            bool ret = true;
            try
            {
                // 检测系统新版本
                ServiceReference1.RemoteFileUploadSoapClient soap = new ServiceReference1.RemoteFileUploadSoapClient();
                // The service returns an array: its first element is the latest version number,
                // and its second is shown to the user as the download location.
                string[] lastVer = soap.GetLastVersionNo(GetAuthHeader());
                double curVer = double.Parse(smallVersionNo);
                if (curVer < double.Parse(lastVer[0]))
                {
                    // The OK/Cancel answer is not read. Whichever button is pressed, an older
                    // local number makes the method return false; for example, local 12 against
                    // server 13.5 gives false. TenderTool_Load then exits the application, and
                    // btnOpenTenderParameters_Click stops the import.
                    MessageBox.Show(string.Format("您正在使用的程序版本序列为 {0}，最新的版本为 {1}，请到网上投标系统下载最新版本。\n\n或用浏览器打开下面的地址下载安装最新版本。\n\n{2}", smallVersionNo, lastVer[0], lastVer[1]), "版本信息", MessageBoxButtons.OKCancel);
                    ret = false;
                }
            }
            catch (Exception ex)
            { }
            return ret;
        }
        private void TenderTool_Load(object sender, EventArgs e)
        {
            // Enables SSL3, TLS and TLS 1.2 for every later HTTPS call in the process, including
            // the SOAP version check made a few lines below.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            // Initial working folder only; importing or opening a bid replaces it with a subfolder
            // for that bid.
            _savePath = Application.StartupPath + @"\SubmitData\";
            _SaveTdxFile = "";
            // **************************
            this.Text = ReadAppSet("systemName") + " v" + Global.ToolVer();
            lblVer.Text = " v" + Global.ToolVer() + "(" + smallVersionNo + ")";
            // **************************
             EnablePDF(0);
            //商务标工具
            btnSwb.Visible = ReadAppSet("SwbSoft", "") != "";
            //保函系统
            btnBaohan.Visible = ReadAppSet("BaoHanUrl", "") != "";
            //CA系统
            btnCA.Visible = ReadAppSet("CAUrl", "") != "";
            // The start dialog is modal, so the version check and toolbar setup below run only
            // after it closes.
            Start fStart = new Start();
            fStart.ShowDialog();
            if (!CheckVersionNo())
                Application.Exit();

            // Puts the viewer into editable mode, with its toolbar shown, before any bid is
            // loaded.
            CAPdfInit(0);

        }

        /// <summary>
        /// Switches the form between the editing state (false) and the submitted state (true). The
        /// viewer toolbar, the parameter tab, the submit and withdraw buttons and the attachment
        /// buttons follow the flag, and export and printing become available only when submitted.
        /// It also assigns _isSubmit itself.
        /// </summary>
        private void btnEnabled(bool isSubmit)
        {
            if ( isSubmit )
            {
               CAPdfInit(1); //加载插件后 保存设置为只读
            }
            else
            {
               CAPdfInit(0); //加载插件后 设置为可编辑
            }
            // Saving a draft is allowed in both states once any bid has been loaded.
            btnSave1.Enabled = true;

            _isSubmit = isSubmit;
            tabs.Enabled = true;
            tabs.Visible = true;
            btnLocalFolder.Enabled = isSubmit;
            btnPrint.Enabled = isSubmit;
            btnConverPrint.Enabled = isSubmit;

            // Disabling the whole parameter tab is what keeps submitted values from being edited;
            // btnDelSubmit_Click is the way back to editing.
            tabParameters.Enabled = !isSubmit;
            btnSubmitData.Visible = !isSubmit;
            btnSubmitData.Enabled = !isSubmit;
            btnDelSubmit.Visible = isSubmit;

            btnDelSubmit.Enabled = isSubmit;

            // Attachments can be replaced or cleared only while editing.
            btnFileLoad.Visible = !isSubmit;
            btnClearFile.Visible = !isSubmit;

            btnFileOtherLoad.Visible = !isSubmit;
            btnClearOtherFile.Visible = !isSubmit;
        }

       

        private void TenderTool_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// 选择TAB标签时候会触发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The PDF tab reacts only when a project is loaded, meaning ProjectID was set by an
            // import or an open. It selects the first section tab and then calls the section
            // handler directly. SelectTab(0) raises no SelectedIndexChanged when that tab is
            // already selected, so without the direct call the section's PDF would not be shown.
            if ((!string.IsNullOrEmpty(_tdm.ProjectID) ) && tabs.SelectedTab.Name == "tabPDFs")
            {
                tabsDzbs.SelectTab(0);
                tabsDzbs_SelectedIndexChanged(sender, null);
                // Loading PDFs belongs to editing; printing belongs to a submitted bid only.
                if (!_isSubmit)
                {
                    btnLoadPDF.Enabled = true;
                    btnLoadPDFs.Enabled = true;
                    btnPrint.Enabled = false;
                }
                else
                {
                    btnLoadPDF.Enabled = false;
                    btnLoadPDFs.Enabled = false;
                    btnPrint.Enabled = true; //只有上传后才可以打印
                }
            }
            else
            {
                // On any other tab, or with no project loaded, all three buttons are disabled.
                btnLoadPDF.Enabled = false;
                btnLoadPDFs.Enabled = false;
                btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Disables every control on the form in one step; Unlockform undoes it.
        /// </summary>
        private void Lockform()
        {
            this.Enabled = false;
        }

        private void Unlockform()
        {
            this.Enabled = true;
        }
        /// <summary>
        /// An empty price passes here; CheckParam and checkinput catch it later. Any other text
        /// must parse as a float. On failure the box turns MistyRose and e.Cancel keeps focus in it
        /// until the value parses.
        /// </summary>
        private void Quoted_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Quoted.Text == "") return;
                float data = float.Parse(Quoted.Text);
                Quoted.BackColor = System.Drawing.Color.White;

            }
            catch (Exception ex)
            {
                Quoted.BackColor = System.Drawing.Color.MistyRose;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same rule as Quoted_Validating to the second price box, which
        /// EnablePrjManager shows only for file types 105 and 106.
        /// </summary>
        private void ExplorationQuotation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ExplorationQuotation.Text == "") return;
                float data = float.Parse(ExplorationQuotation.Text);
                ExplorationQuotation.BackColor = System.Drawing.Color.White;

            }
            catch (Exception ex)
            {
                ExplorationQuotation.BackColor = System.Drawing.Color.MistyRose;
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Shared Validating handler for the company name, duration, quality and remark boxes. It
        /// only colours the box, MistyRose when the trimmed text is empty. It never cancels, so
        /// focus can always leave.
        /// </summary>
        private void QualityObjective_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textEdit = (TextBox)sender;
            textEdit.BackColor = textEdit.Text.Trim() == "" ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
        }

        /// <summary>
        /// Stores a new 6-character string from Global.GetRandomNumString in _tdm.RandomText and
        /// shows it. use_zip writes it into tbs.tdx, and btnView_Click asks for it when the archive
        /// is reopened. Import and withdrawal both call this, so each withdrawal changes the
        /// password.
        /// </summary>
        private void passwordCreate()
        {
            _tdm.RandomText = Global.GetRandomNumString(6);
            lblPassword.Text = "本标书密码:" + _tdm.RandomText;
        }
        /// <summary>
        /// 新版本检查
        /// </summary>
        /// <returns></returns>
        private ServiceReference1.AuthHeader GetAuthHeader()
        {
            // Builds the SOAP header sent with GetLastVersionNo; its credentials are fixed strings
            // set in this method.
            ServiceReference1.AuthHeader aHead = new ServiceReference1.AuthHeader();
            aHead.Username = "YOUR_SERVICE_USERNAME";
            aHead.Password = "YOUR_SERVICE_PASSWORD";
            return aHead;

        }

        #region 文件打包与解包（这部分内容版本发生变化，和Global.cs中的解包方法不通用）
        /// <summary>
        /// 用IonicZip这个开源项目进行解压缩
        /// </summary>
        /// <param name="zipfile"></param>
        /// <param name="pdfFilePath"></param>
        private void un_zip(string xmlfileName, TenderDataMode tdm, string pdfFilePath)
        {
            //解压文件
            string zippedFile = xmlfileName;
            // Extracts every entry into pdfFilePath, overwriting existing files, then parses the
            // extracted tbs.tdx into tdm. An entry is skipped when its full path, resolved against
            // the folder, lands outside that folder, for example a name such as ..\x.pdf.
            string extractTo = pdfFilePath;
            string basePath = Path.GetFullPath(extractTo);
            // The trailing separator matters for the prefix test below: without it, a base of
            // C:\a\b would also match C:\a\bc\file.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            using (ZipFile zip = ZipFile.Read(zippedFile))
            {
                foreach (ZipEntry zf in zip)
                {
                    string targetPath = Path.GetFullPath(Path.Combine(basePath, zf.FileName));
                    if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    zf.Extract(extractTo, ExtractExistingFileAction.OverwriteSilently);
                }
            }

            //读取Tdx的内容
            string tdxfile = pdfFilePath + "\\tbs.tdx";
            // tbs.tdx must sit in the archive root, where use_zip puts it; if it is missing,
            // ReadAllText throws FileNotFoundException to the caller.
            string tdxFileContent = File.ReadAllText(tdxfile);
            Global.ReadTdxtoTDM(tdxFileContent, tdm);
        }

        /// <summary>
        /// 用IonicZip这个开源项目进行压缩
        /// </summary>
        /// <param name="tdm"></param>
        private void use_zip(TenderDataMode tdm, string _SaveTdxFile)
        {
            
            // Writes tdm to tbs.tdx in the working folder, then packs it with the section PDFs and
            // attachments into a flat archive with every entry at the root. A section is packed
            // only if it is enabled for this tender, has a file name and its file exists in the
            // working folder. The names come from SaveFormToTdm, so that must run first. The
            // parameter _SaveTdxFile hides the field of the same name.
            Global.WriteTDMtoTdx(tdm, _savePath + "tbs.tdx");
            using (ZipFile zip = new ZipFile())
            {
                //加入文件
                zip.AddFile(_savePath + "tbs.tdx", "");
                if (tdm.IsQualification && tdm.Qualification != "" && File.Exists(_savePath + tdm.Qualification))
                {
                    zip.AddFile(_savePath + tdm.Qualification, "");
                }
                if (tdm.IsTechnologyPublic && tdm.TechnologyPublic != "" && File.Exists(_savePath + tdm.TechnologyPublic))
                {
                    zip.AddFile(_savePath + tdm.TechnologyPublic, "");
                }
                if (tdm.IsTechnologyPrivate&& tdm.TechnologyPrivate != "" && File.Exists(_savePath + tdm.TechnologyPrivate))
                {
                    zip.AddFile(_savePath + tdm.TechnologyPrivate, "");
                }
                if (tdm.IsCreditPosition && tdm.CreditPosition != "" && File.Exists(_savePath + tdm.CreditPosition))
                {
                    zip.AddFile(_savePath + tdm.CreditPosition, "");
                }
                if (tdm.IsBusinessStandard && tdm.BusinessStandard != "" &&File.Exists(_savePath + tdm.BusinessStandard))
                {
                    zip.AddFile(_savePath + tdm.BusinessStandard, "");
                }
                if (tdm.IsUserCustom1 && tdm.UserCustom1 != "" &&File.Exists(_savePath + tdm.UserCustom1))
                {
                    zip.AddFile(_savePath + tdm.UserCustom1, "");
                }
                if (tdm.IsUserCustom2 && tdm.UserCustom2 != "" &&File.Exists(_savePath + tdm.UserCustom2))
                {
                    zip.AddFile(_savePath + tdm.UserCustom2, "");
                }
                // The labels decide which attachments are packed. A non-empty lblFileOther means
                // btnFileLoad_Click copied the bill of quantities to gclqd.jmwj.
                // btnClearFile_Click clears only the label, and that alone is enough to leave the
                // file out.
                if (lblFileOther.Text != "")
                {
                    zip.AddFile(_savePath + "gclqd.jmwj", "");
                }
                // The other attachment was copied as Other plus its original extension, so the
                // extension is taken from the label again; for example, a label C:\x\a.rar packs
                // Other.rar.
                if (lblFileOther1.Text != "")
                {
                    zip.AddFile(_savePath + "Other" + System.IO.Path.GetExtension(lblFileOther1.Text), "");
                }

                // Writes the archive to the chosen path, replacing any existing file there.
                zip.Save(_SaveTdxFile);
            }
        }
        #endregion

        #region 补数文档生成
        /// <summary>
        /// 如果不够指定位数则用0补位
        /// </summary>
        /// <param name="makeStr"></param>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public static string makeXstr(string makeStr, int intNum)
        {
            // Left-pads with zeros to intNum characters: ("7", 2) gives "07" and ("42", 3) gives
            // "042". A string already as long or longer comes back unchanged, because the loop
            // then runs zero times.
            string returnStr = "";

            for (int i = 0; i < intNum - makeStr.Length; i++)
            {
                returnStr += "0";
            }

            returnStr += makeStr;
            return returnStr;
        }
        /// <summary>
        /// 取随机文件名
        /// </summary>
        /// <returns></returns>
        public static string makeDateTimeId()
        {
            // Builds a 17-digit local timestamp: a 4-digit year, then month, day, hour, minute and
            // second padded to 2 digits, and milliseconds padded to 3. Callers use it as a unique
            // folder name and, through Substring(13), as a 4-digit suffix.
            string returnStr = System.DateTime.Now.Year.ToString();

            returnStr += makeXstr(System.DateTime.Now.Month.ToString(), 2);
            returnStr += makeXstr(System.DateTime.Now.Day.ToString(), 2);
            returnStr += makeXstr(System.DateTime.Now.Hour.ToString(), 2);
            returnStr += makeXstr(System.DateTime.Now.Minute.ToString(), 2);
            returnStr += makeXstr(System.DateTime.Now.Second.ToString(), 2);
            returnStr += makeXstr(System.DateTime.Now.Millisecond.ToString(), 3);
            return returnStr;
        }
        #endregion


        private void btnOpenTenderParameters_Click(object sender, EventArgs e)
        {
            // An outdated tool stops the import; CheckVersionNo already catches its own errors, so
            // this catch only guards the call.
            try
            {
                if (!CheckVersionNo())
                {
                    return;
                }
            }
            catch (Exception ex)
            {
            }
            // A non-empty company name is taken as a sign that data has been entered, so the user
            // must confirm before the import replaces it.
            if (txtCompanyName.Text != "")
            {
                Message winMsg = new Message("提示：导入新招标文件将导致目前输入数据全部清空，\r\n\r\n，是否继续导入?\r\n\r\n");
                if (winMsg.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }
            try
            {
                // ReadZbFile is a modal dialog that leaves its result in Global.pTenderXML,
                // Global.pPrjNo and Global.pCustomerName. An empty or null XML means nothing was
                // chosen, and the form stays as it was.
                ReadZbFile zfrm = new ReadZbFile();
                zfrm.ShowDialog();
                xmlfile = Global.pTenderXML;
                if (xmlfile != "" && xmlfile != null)
                {
                    Global.ReadTdxtoTDM(xmlfile, _tdm);
                }
                else
                {
                    return;
                }
                // The project ID comes from the dialog's global, not from the parsed tender
                // content.
                _tdm.ProjectID = Global.pPrjNo;
                // Each import gets a new timestamped working folder, so files from an earlier bid
                // never end up in this archive.
                _savePath = Application.StartupPath + @"\SubmitData\new\" + makeDateTimeId() + @"\";
                if (!Directory.Exists(_savePath))
                {
                    Directory.CreateDirectory(_savePath);
                }

                // A tender made for another tool version is rejected after its working folder is
                // created but before any control is filled.
                if (_tdm.ToolVer != Global.ToolVer().ToString())
                {
                    Msg.Show("当前版本号(" + Global.ToolVer().ToString() + ")打开的文件版本号("+_tdm.ToolVer+")不符,请重新下载!", MsgType.Error);
                    return;
                }

                // The order matters: ReadTdmToForm fills the controls and section tabs,
                // passwordCreate sets the archive password, and btnEnabled(false) puts the form
                // into editing mode.
                ReadTdmToForm(_tdm);
                passwordCreate();
                btnEnabled(false);

                tabs.Visible = true;
                tabs.SelectTab(0);
                tabs.Enabled = true;
                btnLocalFolder.Enabled = false;
                btnPrint.Enabled = false;
                btnConverPrint.Enabled = false;
                // A new tender has no archive yet, so the next draft save asks for a folder.
                _SaveTdxFile = "";

                // The customer name from the dialog overrides whatever company name the tender
                // content carried.
                txtCompanyName.Text = Global.pCustomerName;

            }
            catch (Exception ex)
            {
                Msg.Show(ex.Message, MsgType.Error);
            }
        }
        /// <summary>
        /// 检查输入参数是否完整
        /// </summary>
        /// <returns></returns>
        private bool CheckParam()
        {
            // Minimal check used before saving a draft. It first copies the controls into _tdm,
            // then reports every empty required field in one message and switches to the
            // parameters tab. The project manager fields count only while their panel is visible,
            // which EnablePrjManager decides from the file type. checkinput applies the stricter
            // rules used for submission and export.
            SaveFormToTdm(_tdm);
            string errData = "";
            if (_tdm.ProjectID == "")
                errData += "项目编号不能为空！";
            if (_tdm.ProjectID == "")
                errData += "项目编号不能为空！";
            if (_tdm.CompanyName == "")
                errData += "单位名称不能为空！";
            if (pnlPrjManager.Visible==true )
            {
                if (_tdm.PrjManager == "")
                    errData += "项目负责人不能为空！";
                if (_tdm.PrjManagerID == "")
                    errData += "负责人身份证号不能为空！";
            }
            if (_tdm.SectionNo == "")
                errData += "标段号不能为空！";
            if (_tdm.ProjectName == "")
                errData += "项目名称不能为空！";
            if (_tdm.Quoted == "")
                errData += "报价不能为空！";
            if (_tdm.ProjectTimeScale == "")
                errData += "工期不能为空！";
            if (_tdm.QualityObjective == "")
                errData += "质量目标不能为空！";

            if (errData != "")
            {
                tabs.SelectTab(0);
                Msg.Show("参数填写错误，\r\n " + errData, MsgType.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验合法性
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        public static bool CheckIDCard(string idNumber)
        {
            // Only 18-character numbers are checked further. Any other length, including an empty
            // string, returns false.
            if (idNumber.Length == 18)
            {
                bool check = CheckIDCard18(idNumber);
                return check;
            }
            
                return false;
            
        }
        /// <summary>
        /// 18位身份证验证
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        public static bool CheckIDCard18(string idNumber)
        {
            // Checks, in order, five things. The first 17 characters must be a number of at least
            // 10^16, so the first digit is not 0. The whole string must be numeric once x or X is
            // read as 0. The first two digits must appear in the list below. Characters 7 to 14
            // must form a valid date. The last character must match the check character.
            long n = 0;
            if (long.TryParse(idNumber.Remove(17), out n) == false
            || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//数字验证
            }
            // Two-digit codes separated by x. IndexOf with the two leading digits can match only a
            // listed pair, because every other two-character window contains an x.
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // Characters 7 to 14, YYYYMMDD, become YYYY-MM-DD. The insert at index 6 comes first,
            // so it does not shift the position of the insert at index 4.
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            // Each of the first 17 digits is multiplied by its weight in Wi and the products are
            // summed; the remainder modulo 11 indexes arrVarifyCode to give the expected last
            // character. For example, a sum of 200 leaves 2, so the 18th character must be x; the
            // input is lower-cased before comparing.
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            // Console output only; it has no effect on the result.
            Console.WriteLine("Y的理论值: " + y);
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

    
        /// <summary>
        /// Maps any path to the file of the same name inside the working folder.
        /// </summary>
        private string localfile(string filename)
        {
            return _savePath + Path.GetFileName(filename);
        }
        /// <summary>
        /// Copies a bid model into the form and rebuilds the parts of the UI that depend on it:
        /// unit labels, which section tabs exist, their captions, the scoring tables and the
        /// attachment labels. Controls change only in the branches that run. So a box made
        /// read-only by price type 3, or hidden by price unit 9, stays that way if a later bid with
        /// other codes is loaded in the same session.
        /// </summary>
        private void ReadTdmToForm(TenderDataMode tdm)
        {
            //参数的内容
            txtCompanyName.Text = tdm.CompanyName;
            txtPrjManager.Text = tdm.PrjManager;
            txtPrjManagerID.Text = tdm.PrjManagerID;
            txtPrjManagerPhone.Text = tdm.PrjManagerPhone;
            txtPrjManagerCert.Text = tdm.PrjManagerCert;
            txtPrjManagerCertId.Text = tdm.PrjManagerCertId;
            
        
            txtLawMan.Text = tdm.LegalPeople;
            txtLawManIdCard.Text = tdm.LegalPeopleID;
            txtLawManMb.Text = tdm.LegalPeoplePhone;

            SectionNo.Text = tdm.SectionNo;
            ProjectID.Text = tdm.ProjectID;
            ProjectName.Text = tdm.ProjectName;
            Quoted.Text = tdm.Quoted;
            ProjectTimeScale.Text = tdm.ProjectTimeScale;
            QualityObjective.Text = tdm.QualityObjective;
            SecurityTarget.Text = tdm.SecurityTarget;
            
            ExplorationQuotation.Text = tdm.tbPrice2;

            #region 工期
            // PriceType 2 means the duration is a number of calendar days, so
            // ProjectTimeScale_KeyPress and checkinput accept digits only. PriceType 3 fixes the
            // duration text and locks the box. Any other value clears the unit label.
            if (tdm.PriceType == "2")
            {
                lblTimeLimitType.Text = "日历天";
            }
            else
            {
                lblTimeLimitType.Text ="";
                if (tdm.PriceType == "3")//固定报价
                {
                    lblTimeLimitType.Text = "固定文本";
                    ProjectTimeScale.Text = "符合招标文件要求";
                    ProjectTimeScale.ReadOnly = true;
                    ProjectTimeScale.BackColor = System.Drawing.Color.WhiteSmoke;
                }
            }
            #endregion
            #region 报价单位
            // PriceDw selects how the price is entered: 0 an amount in yuan, 1 a rate, 2 a
            // downward float, 3 a float that may be negative, and 9 no price at all. For 9 the box
            // is hidden and set to 0, which satisfies checkinput. Any other code is shown followed
            // by a decimal hint. checkinput and Quoted_TextChanged branch on the same codes.
            if (tdm.PriceDw == "0")
            {
                lblBjsm.Text = "（元）";
            }
            else
                if (tdm.PriceDw== "1")
                {
                    lblBjsm.Text = "费率（换成小数, 如85%输入0.85）";
                }
                else
                    if (tdm.PriceDw == "2")
                    {
                        lblBjsm.Text = "下浮率（换成小数,如下浮15%输入0.15）";
                
                    }
                    else
                        if (tdm.PriceDw == "3")
                        {
                            lblBjsm.Text = "浮动率（换成小数,分正负浮动）";

                        }
                        else
                            if (tdm.PriceDw == "9")
                            {
                                Quoted.Text = "0";
                                Quoted.Visible = false;
                                lblBjsm.Text = "无需在系统内报价或以开标一览表为准";
                            }
                            else
                            {
                                lblBjsm.Text = tdm.PriceDw + "（换算成小数,如10%输入0.1）";
                            }

            #endregion

            // Setting Parent to null takes a page out of tabsDzbs, so only the sections this
            // tender requires are shown. The page objects stay alive and a later load can put them
            // back.
            tabQualification.Parent = tdm.IsQualification ? tabsDzbs : null;
            tabTechnologyPublic.Parent = tdm.IsTechnologyPublic ? tabsDzbs : null;
            tabTechnologyPrivate.Parent = tdm.IsTechnologyPrivate ? tabsDzbs : null;
            tabCreditPosition.Parent = tdm.IsCreditPosition ? tabsDzbs : null;
            tabBusinessStandard.Parent = tdm.IsBusinessStandard ? tabsDzbs : null;
            tabUserCustom1.Parent = tdm.IsUserCustom1 ? tabsDzbs : null;
            tabUserCustom2.Parent = tdm.IsUserCustom2 ? tabsDzbs : null;

            // The bill-of-quantities page belongs to the outer tab control, not to tabsDzbs.
            tabPageGclqd.Parent = tdm.IsGclQd ? tabs : null;
            txttbPrice3.Text = tdm.tbPrice3;


            tabs.SelectTab(0);

            tabUserCustom1.Text = tdm.UserCustomName1;
            tabUserCustom2.Text = tdm.UserCustomName2;

            tabQualification.Text = tdm.QualificationName;
            tabTechnologyPublic.Text = tdm.TechnologyPublicName;
            tabTechnologyPrivate.Text = tdm.TechnologyPrivateName;
            tabBusinessStandard.Text = tdm.BusinessStandardName;
            tabCreditPosition.Text = tdm.CreditPositionName;

            tabs.Enabled = true;
            tabs.Visible = true;
            //评标要素
            if (tdm.TechnologyList != "")
                dtScoreItem = MyXML.ConvertXml2(tdm.TechnologyList);
            //资格要素
            if (tdm.QualificationList != "")
                dtQualificationItem = MyXML.ConvertXml2(tdm.QualificationList);
            //信完标
            if (tdm.CreditPositionList != "")
                dtCredit = MyXML.ConvertXml2(tdm.CreditPositionList);

            // EnablePrjManager runs after the price settings, so its price captions for file types
            // 105 and 106 replace the default ones.
            EnablePrjManager(tdm.FileType);

            // The labels hold paths inside the working folder. use_zip only tests whether they are
            // empty, and SaveFormToTdm keeps only their file names.
            textGclPwd.Text = tdm.FileGclqdMac;
            lblFileOther.Text = "";
            lblFileOther1.Text = "";
            if (tdm.FileGclqdName != "")
            {
                lblFileOther.Text = _savePath + tdm.FileGclqdName;
            }
            if (tdm.FileGclqd != "")
            {
                lblFileOther1.Text = _savePath + tdm.FileGclqd;
            }

        }
        /// <summary>
        /// The first character of the file type decides the layout: 1 shows the project manager
        /// panel, which also makes those fields required in CheckParam and checkinput, and 2
        /// renames the duration label to supply period. An empty type is treated as "100". Types
        /// 105 and 106 show a second price box with their own captions; every other type hides it
        /// and restores the default price caption.
        /// </summary>
        private void EnablePrjManager(string Filetype)
        {
            if (Filetype.Length<1)
                Filetype = "100";
           pnlPrjManager.Visible = (Filetype.Substring(0, 1) == "1");
           if ((Filetype.Substring(0, 1) == "2"))
           {
               lblTimelimit.Text = "供货期";
           }

            if (Filetype == "105")
            {
                lblQuoted.Text = "勘察报价";
                lblExplorationQuotationName.Visible = true;
                lblExplorationQuotationName.Text = "设计报价";
                ExplorationQuotation.Visible = true;
                
            }
            else if (Filetype == "106")
            {
                lblQuoted.Text = "施工报价";
                lblExplorationQuotationName.Visible = true;
                lblExplorationQuotationName.Text = "残值报价";
                ExplorationQuotation.Visible = true;
            }
            else
            {
                lblQuoted.Text = "投标报价";
                lblExplorationQuotationName.Visible = false;
                ExplorationQuotation.Visible = false;
            }
          
        }
        private void EnablePDF(int boolean)
        {
           
        }

        /// <summary>
        /// 保存资料至Tdm实体类
        /// </summary>
        /// <param name="tdm"></param>
        private void SaveFormToTdm(TenderDataMode tdm)
        {
            // Copies the controls back into the bid model; every path that validates or zips calls
            // it first. Trimmed fields are later compared with "", so input made only of spaces
            // counts as empty. The project manager fields are stored untrimmed.
            tdm.CompanyName = txtCompanyName.Text.Trim();
            tdm.LegalPeople = txtLawMan.Text.Trim();
            tdm.LegalPeopleID = txtLawManIdCard.Text.Trim();
            tdm.LegalPeoplePhone = txtLawManMb.Text.Trim();

            tdm.PrjManager = txtPrjManager.Text;
            tdm.PrjManagerID = txtPrjManagerID.Text;
            tdm.PrjManagerPhone = txtPrjManagerPhone.Text;
            tdm.PrjManagerCert = txtPrjManagerCert.Text;
            tdm.PrjManagerCertId = txtPrjManagerCertId.Text;

            tdm.SectionNo = SectionNo.Text.Trim();
            tdm.ProjectID = ProjectID.Text.Trim();
            tdm.ProjectName = ProjectName.Text.Trim();
            // Commas are removed, so "1,234.5" is stored as 1234.5 and passes the numeric checks.
            tdm.Quoted = Quoted.Text.Trim().Replace(",", "");
            tdm.tbPrice2 = ExplorationQuotation.Text.Trim();
            tdm.tbPrice3 = txttbPrice3.Text;
            tdm.ProjectTimeScale = ProjectTimeScale.Text.Trim();
            tdm.QualityObjective = QualityObjective.Text.Trim();
            tdm.SecurityTarget = SecurityTarget.Text.Trim();
            // Collects this machine's hardware fingerprint on every save, together with the tool
            // version below.
            tdm.CompanyInfo = GetCompanyInfo();
            //新增于170529 版本号强校验 
            tdm.ToolVer = Global.ToolVer().ToString();
            //新增于170529

            tdm.FileGclqdName = Path.GetFileName(lblFileOther.Text);
            // Only file names are stored. After reopening, ReadTdmToForm shows them under the
            // working folder, while the packed files keep their fixed names, gclqd.jmwj and Other
            // plus extension.
            tdm.FileGclqd = Path.GetFileName(lblFileOther1.Text);
            tdm.FileGclqdMac = textGclPwd.Text;
            tdm.FileZbOther = "";

            // Section files always carry these fixed names, the tab name without its "tab" prefix
            // plus .pdf. CAPdfLoad, CAPdfView, checkinput and checkCA find them the same way.
            if (tdm.IsQualification)
            {
                tdm.Qualification = "Qualification.pdf";
            }
            if (tdm.IsTechnologyPublic)
            {
                tdm.TechnologyPublic = "TechnologyPublic.pdf";
            }
            if (tdm.IsTechnologyPrivate)
            {
                tdm.TechnologyPrivate = "TechnologyPrivate.pdf";
            }
            if (tdm.IsCreditPosition)
            {
                tdm.CreditPosition = "CreditPosition.pdf";
            }
            if (tdm.IsBusinessStandard)
            {
                tdm.BusinessStandard = "BusinessStandard.pdf";
            }
            if (tdm.IsUserCustom1)
            {
                tdm.UserCustom1 = "UserCustom1.pdf";
            }
            if (tdm.IsUserCustom2)
            {
                tdm.UserCustom2 = "UserCustom2.pdf";
            }
            //保存CA选项
           
            tdm.UserDefine1 = Global.CASel.ToString();

            // The three scoring tables are stored as XML text with any <root> tags removed.
            // ReadTdmToForm turns them back into DataSets through MyXML.ConvertXml2.
            tdm.QualificationList = dtQualificationItem.GetXml().Replace("<root>", "").Replace("</root>", "");
            tdm.TechnologyList = dtScoreItem.GetXml().Replace("<root>", "").Replace("</root>", "");
            tdm.CreditPositionList = dtCredit.GetXml().Replace("<root>", "").Replace("</root>", "");
            // Six contact fields joined by |, with a leading |, giving
            // |phone|cert|certId|name|id|mobile.
            tdm.ParamList = "|" + txtPrjManagerPhone.Text + "|" + txtPrjManagerCert.Text + "|" + txtPrjManagerCertId.Text
                + "|" + txtLawMan.Text + "|" + txtLawManIdCard.Text + "|" + txtLawManMb.Text;
        }


        /// <summary>
        /// Loads one PDF into the selected section. The file must be within the size limit and have
        /// exactly the lower-case extension .pdf; ".PDF" fails the ordinal comparison.
        /// </summary>
        private void ImportPDFFile_Click(object sender, EventArgs e)
        {
            // The button needs a section page; the parameters tab has no section to load into.
            if (tabs.SelectedTab.Name == "tabParameters")
            {
                Msg.Show("选择下面的标签页", MsgType.Exclamation);
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "选择PDF文件";
            ofd.Filter = "Adobe Acrobat Reader 文件(PDF)|*.pdf";
            ofd.Multiselect = false;
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofd.RestoreDirectory = true;
            ofd.FilterIndex = 1;

            DialogResult dr = ofd.ShowDialog();

            string fileName = ofd.FileName;
            if (dr != DialogResult.OK || fileName == "")
            {
                return;
            }
            

            //读取最大尺寸配置文件
            int maxSize = int.Parse(ReadAppSet("tbFileMaxSize", "200"));

            // The limit is in whole MiB and the length is divided with integer division. A file of
            // 200.9 MiB counts as 200 and passes a limit of 200, while a file of 201 MiB is
            // rejected.
            FileInfo theFile=new FileInfo(fileName);
            if (theFile.Length / (1024 * 1024) > maxSize)
            {
                Msg.Show("目前载入PDF文件不能超过" + maxSize.ToString() + "M", MsgType.Error);
                return;
            }

            string ext = System.IO.Path.GetExtension(fileName);
            string newtempfilename = Global.GetTempPathFileName(_savePath + tabs.SelectedTab.Name.Replace("tab", "") + @".pdf");
           
            if (ext == null || ext != ".pdf")
            {
                Msg.Show("目前只支持 PDF  文件类型, 请选择正确类型的文件!", MsgType.Error);
                return;
            }
            // CAPdfLoad opens a copy made in the working folder; the chosen file itself is not
            // changed.
            CAPdfLoad(fileName); //打开PDF文件
            
        }
  
        /// <summary>
        /// 确定投标按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubmitData_Click(object sender, EventArgs e)
        {
            // Submits the bid locally. After two confirmations it stores the company name and a
            // machine ID in user settings, saves the open PDF and copies the form into _tdm, and
            // it requires a MAC address and a disk serial. Only when checkinput and checkCA both
            // pass does it mark the bid submitted and make the form read-only. Nothing is uploaded
            // here.
            Message winMsg = new Message("确认投标,确认后信息不能修改！\r\n\r\n" +
            "为确保投标文件有效性,标书必须加盖电子签章, 是否继续!");
            if (winMsg.ShowDialog() != DialogResult.Yes)
            {
                return;
            }
            // The price confirmation is skipped when the price box is hidden, which happens for
            // price unit 9.
            if (Quoted.Visible == true)
            {
                winMsg = new Message("您投标参数中的报价为【"+lblBjHint.Text+"  "+Quoted.Text+"】！\r\n\r\n"+
                "，您已经确保和商务标中的报价一致!不一致可能导致投标无效，是否继续？");
                if (winMsg.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
           }

            try
            {
                //保存投标企业的名称和CA登录需要的ID
                Properties.Settings.Default.CompanyName = this.txtCompanyName.Text.Trim();
                // CompanyNameId is created once as a 32-character GUID and then kept across runs;
                // GetCompanyInfo adds it to the machine fingerprint.
                if (Properties.Settings.Default.CompanyNameId.Length < 32)
                {
                    Properties.Settings.Default.CompanyNameId = Guid.NewGuid().ToString("N");
                }
                Properties.Settings.Default.Save();
                // A key shorter than 10 characters is replaced by a new 36-character GUID string,
                // so every submitted bid carries one.
                if (textGclPwd.Text.Trim().Length < 10)
                {
                    textGclPwd.Text = Guid.NewGuid().ToString();
                }
                //保存当前显示的PDF文件
                //没有取得MAC地址不允许生成标书
                string savefile;
                // Saves the open PDF, so any signature added since the last tab switch is on disk
                // before checkCA reopens the files.
                if (_curSelPdfTab!="")
                {
                   savefile = Global.GetTempPathFileName(_savePath + _curSelPdfTab.Replace("tab", "") + @".pdf");
                   CAPdfSave(savefile); //保存PDF文件
                }              
                  
                // Runs after the PDF save and before the checks, which read _tdm.
                SaveFormToTdm(_tdm);
                // GetMac returns "" when no adapter has IP enabled.
                if (GetMac() == "")
                {
                    Msg.Show("无法取得网卡的MAC地址，请联网激活网卡！注意：使用4G网卡（使用的是基站的上网IP）可能导致上传IP地址相同而废标，不建议使用4G网卡", MsgType.Information);
                    return;
                }

                if (GetSerialNumber()=="")
                {
                    Msg.Show("无法取得硬盘序列号，请换电脑制作！", MsgType.Information);
                    return;
                }
                

                // checkCA runs only if checkinput passed, because && short-circuits.
                if ( checkinput() && checkCA())
                {
                    _isSubmit = true;
                    _tdm.isSubmit = "1";
                    btnEnabled(true);
                    Msg.Show("标书制作完成！", MsgType.Information);
                }
            }
            catch (Exception ex)
            {
                Msg.Show(ex.Message, MsgType.Error);
            }
        }
        /// <summary>
        /// Checks signatures section by section in a fixed order and stops at the first failure, so
        /// one call reports one problem. Every enabled section except the blind technical one needs
        /// at least one signature, and the blind one must have none. A missing file counts as
        /// unsigned.
        /// </summary>
        private bool checkCA()
        {
            string errdata = "";
            bool isCAok = true;
            string sTabName = "";
            if (_tdm.IsQualification && !CAPdfCheckSignatureCount("Qualification.pdf"))
            {
                isCAok = false;
                sTabName = tabQualification.Text;
            }
            else if (_tdm.IsTechnologyPublic && !CAPdfCheckSignatureCount("TechnologyPublic.pdf"))
            {
                isCAok = false;
                sTabName = tabTechnologyPublic.Text;
            }
            else if (_tdm.IsTechnologyPrivate && CAPdfCheckSignatureCount("TechnologyPrivate.pdf"))
            {
                // This condition has no negation: a signature found in the blind section is what
                // fails it.
                isCAok = false;
                errdata = "技术标暗标不得加盖电子签章，不得出现单位信息，否则投标无效！";
            }
            else if (_tdm.IsCreditPosition && !CAPdfCheckSignatureCount("CreditPosition.pdf") )
            {
                isCAok = false;
                sTabName = tabCreditPosition.Text;
            }
            else if (_tdm.IsBusinessStandard && !CAPdfCheckSignatureCount("BusinessStandard.pdf"))
            {
                isCAok = false;
                sTabName = tabBusinessStandard.Text;
            }
            else if (_tdm.IsUserCustom1 && !CAPdfCheckSignatureCount("UserCustom1.pdf") )
            {
                isCAok = false;
                sTabName = tabUserCustom1.Text;
            }
            else if (_tdm.IsUserCustom2 && !CAPdfCheckSignatureCount("UserCustom2.pdf"))
            {
                isCAok = false;
                sTabName = tabUserCustom2.Text;
            }
            // The checks leave the last checked PDF open: the selected tab's PDF is opened again,
            // so that it is the one shown and printed.
            string selectedPdf = Global.GetTempPathFileName(_savePath + tabsDzbs.SelectedTab.Name.Replace("tab", "") + @".pdf");
            if (File.Exists(selectedPdf))
            {
                ocxPdf.Ep_OpenFile(selectedPdf, "", "");
            }
            if (isCAok == false)
            {
                // Only the blind section sets its own text; every other failure gets the generic
                // unsigned message naming the tab caption.
                if (errdata == "")
                {
                    errdata += "注意：" + sTabName + "没有加盖电子签章，未盖章的电子标书无效! 插入你的USB Key, 点击\"电子签章\"进行电子签章";
                }
                Msg.Show(errdata, MsgType.Error);
                return isCAok;
            }
            return isCAok;
        }
 
        //测试是否整型
        private bool IsInt(string oText)
        {
            // Convert.ToInt16 accepts only whole numbers from -32768 to 32767, so "365" passes
            // while "1.5" and "40000" fail. checkinput uses this for durations counted in calendar
            // days.
            try
            {
                System.Convert.ToInt16(oText); 
                return true;
            }
            catch
            {
                return false;
            }
        }
        //测试是否数值
        private bool IsNumberic(string oText)
        {
            try
            {
                System.Convert.ToDouble(oText); 
                return true;
            }
            catch
            {
                return false;
            }
        }
  

        /// <summary>
        /// Full validation for submission and export, in two stages. The first collects every
        /// parameter problem into one message, colours the offending boxes and switches to the
        /// parameters tab. Only when that stage passes does the second check that each required
        /// section PDF and the attachment exist in the working folder. It reads _tdm, so
        /// SaveFormToTdm must run first.
        /// </summary>
        private bool checkinput()
        {
            bool isok=true;
            if (_tdm.CompanyName == "")
            {
                isok = false;
            }
            string errdata = "";
            if (_tdm.LegalPeople == "")
            {
                isok = false;
                txtLawMan.BackColor = System.Drawing.Color.MistyRose;
                errdata += "法人（投标委托人）姓名不能为空！";
            }
            else
            {
                txtLawMan.BackColor = System.Drawing.Color.White;
            }
            if (_tdm.LegalPeopleID == "")
            {
                isok = false;
                txtLawManIdCard.BackColor = System.Drawing.Color.MistyRose;
                errdata += "法人（投标委托人）身份证号码不能为空！";
            }
            else
            {
                txtLawManIdCard.BackColor = System.Drawing.Color.White;
                // The representative's ID must pass CheckIDCard: 18 characters ending in a valid
                // check character.
                if (CheckIDCard(_tdm.LegalPeopleID) == false)
                {
                    errdata += "法人（投标委托人）身份证号码错误！" + _tdm.LegalPeopleID;
                    isok = false;
                }
            }
            if (pnlPrjManager.Visible)
            {
                if (_tdm.PrjManager == "")
                {
                    isok = false;
                    txtPrjManager.BackColor = System.Drawing.Color.MistyRose;
                    errdata += "项目负责人姓名不能为空！";
                }
                else
                {
                    txtPrjManager.BackColor = System.Drawing.Color.White;
                }
                // The manager's ID needs at least 18 characters, and only the first 18 are
                // checked, so extra text after a valid number is accepted.
                if (_tdm.PrjManagerID.Length < 18)
                {
                    isok = false;
                    txtPrjManagerID.BackColor = System.Drawing.Color.MistyRose;
                    errdata += "项目负责人身份证号码 错误！";
                }
                else
                {
                    txtPrjManagerID.BackColor = System.Drawing.Color.White;
                    if (CheckIDCard(_tdm.PrjManagerID.Substring(0, 18)) == false)
                    {
                        errdata += "项目负责人身份证号码错误！" + _tdm.PrjManagerID;
                        isok = false;
                    }
                }
                if (_tdm.PrjManagerCertId == "")
                {
                    isok = false;
                    txtPrjManagerCertId.BackColor = System.Drawing.Color.MistyRose;
                    errdata += "项目负责人证书号码不能为空！";
                }
                else
                {
                    txtPrjManagerCertId.BackColor = System.Drawing.Color.White;
                }
                if (_tdm.PrjManagerPhone == "")
                {
                    isok = false;
                    txtPrjManagerPhone.BackColor = System.Drawing.Color.MistyRose;
                    errdata += "项目负责人手机号码不能为空！";
                }
                else
                {
                    txtPrjManagerPhone.BackColor = System.Drawing.Color.White;
                }
            }
            if (_tdm.ProjectID == "")
            {
                isok = false;
                errdata += "项目编号不能为空！";
            }
            if (_tdm.Quoted == "")
            {
                isok = false;
                Quoted.BackColor = System.Drawing.Color.MistyRose;
                errdata += "报价不能为空！";

            }
            else
            {
                Quoted.BackColor = System.Drawing.Color.White;
                if (!IsNumberic(_tdm.Quoted))
                {
                    isok = false;
                    errdata += "报价错误，" + _tdm.Quoted + "不是一个数字";
                }
                else
                {
                    // Range rules by price unit. For any unit other than 0 the value must lie
                    // within [-1, 1], and for any unit other than 3 it must not be negative. So an
                    // amount (0) must be 0 or more, a rate or downward float (1, 2) must be in [0,
                    // 1], and a float (3) may be in [-1, 1]; for example, 0.15 passes for unit 2,
                    // and -0.05 passes only for unit 3.
                    if (_tdm.PriceDw != "0")
                    {
                        if ((float.Parse(_tdm.Quoted) > 1) || (float.Parse(_tdm.Quoted) < -1))
                        {
                            isok = false;
                            errdata += "报价错误，费率时候报价不能超过1";
                        }
                    }
                    if (_tdm.PriceDw != "3")
                    {
                        if (float.Parse(_tdm.Quoted) < 0)
                        {
                            isok = false;
                            errdata += "报价错误，报价不能是一个负数";
                        }
                    }
                }
                
            }
            // The duration must be a whole Int16 only for price type 2; for other types, any
            // non-empty text is accepted.
            if (_tdm.ProjectTimeScale == "")
            {
                isok = false;
                errdata += "工期不能为空！";
                ProjectTimeScale.BackColor = System.Drawing.Color.MistyRose;

            }
            else if (_tdm.PriceType == "2" && !IsInt(_tdm.ProjectTimeScale))
            {
                isok = false;
                errdata += "工期只能是数字！";
                ProjectTimeScale.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                ProjectTimeScale.BackColor = System.Drawing.Color.White;
            }


            if (_tdm.QualityObjective == "")
            {
                isok = false;
                errdata += "质量目标不能为空！";
                QualityObjective.BackColor = System.Drawing.Color.MistyRose;
            }
            else
            {
                QualityObjective.BackColor = System.Drawing.Color.White;
            }
            // The file checks below run only when every parameter check has passed.
            if (!isok)
            {
                tabs.SelectTab(0);
                Msg.Show("请填写完整资料" + errdata, MsgType.Error);
                return isok;
            }


            // Each failed check overwrites errdata, so when several files are missing only the
            // last one is named.
            if (_tdm.IsQualification && !CAPdfCheck("Qualification.pdf"))
            {
                isok = false;
                errdata = tabQualification.Text + "未加载";
            }
            if (_tdm.IsTechnologyPublic && !CAPdfCheck("TechnologyPublic.pdf") )
            {
                isok = false;
                errdata = tabTechnologyPublic.Text + "未加载";
            }
            if (_tdm.IsTechnologyPrivate && !CAPdfCheck("TechnologyPrivate.pdf"))
            {
                isok = false;
                errdata = tabTechnologyPrivate.Text + "未加载";
            }
            if (_tdm.IsCreditPosition && !CAPdfCheck("CreditPosition.pdf"))
            {
                isok = false;
                errdata = tabCreditPosition.Text + "未加载";
            }
            if (_tdm.IsBusinessStandard && !CAPdfCheck("BusinessStandard.pdf"))
            {
                isok = false;
                errdata = tabBusinessStandard.Text + "未加载";
            }
            if (_tdm.IsUserCustom1 && !CAPdfCheck("UserCustom1.pdf"))
            {
                isok = false;
                errdata = tabUserCustom1.Text + "未加载";
                
            }
            if (_tdm.IsUserCustom2 && !CAPdfCheck("UserCustom2.pdf"))
            {
                isok = false;
                errdata = tabUserCustom2.Text + "未加载";
            }
            // The attachment counts as loaded when its copy, gclqd.jmwj, exists; the label is not
            // consulted.
            if (_tdm.IsGclQd && !CAPdfCheck("gclqd.jmwj"))
            {
                isok = false;
                errdata = "工程量清单附件未加载";
                
            }
              
            if (!isok)
            {
                tabs.SelectTab("tabPDFs");
                Msg.Show("请按规定加载PDF文件，" + errdata, MsgType.Error);
                return isok;
            }

            return isok;
        }
        #region 打印标书
        /// <summary>
        /// Prints the PDF that is open in the viewer, then marks the selected section tab with
        /// image 2 of imageList1; the blind technical tab also gets Tag true. The button is enabled
        /// only for a submitted bid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
 
            if (_isFirstPrint)
            {
                Message winMsg = new Message("提示：打印过程断电、当前工具中断或退出、误点撤消投标按钮，\r\n将导致纸质投标标书无效！必须重新打印，是否开始打印?\r\n" +
                    "打印完成后请核对纸质投标标书内容及检查完整性，如果自评表和信息录入表不能打印，可以切换到对应标签单独打印");
                if (winMsg.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                _isFirstPrint = false;
            }

           //打印纸质投标文件
            CA_PrintFile();
          
            if (tabsDzbs.SelectedTab.Name == "tabQualification")
            {
                tabQualification.ImageIndex=2;
            }
            else if (tabsDzbs.SelectedTab.Name == "tabTechnologyPublic")
            {
                tabTechnologyPublic.ImageIndex = 2;
            }
            else if (tabsDzbs.SelectedTab.Name == "tabTechnologyPrivate")
            {
                tabTechnologyPrivate.Tag = true;
                tabTechnologyPrivate.ImageIndex = 2;

            }
            else if (tabsDzbs.SelectedTab.Name == "tabCreditPosition")
            {
                tabCreditPosition.ImageIndex = 2;

            }
            else if (tabsDzbs.SelectedTab.Name == "tabBusinessStandard")
            {
                tabBusinessStandard.ImageIndex = 2;
            }

            else if (tabsDzbs.SelectedTab.Name == "tabUserCustom1")
            {
                tabUserCustom1.ImageIndex = 2;
            }

            else if (tabsDzbs.SelectedTab.Name == "tabUserCustom2")
            {
                tabUserCustom2.ImageIndex = 2;
            }
            else
            {
                Msg.Show("只有pdf的标签页可以打印", MsgType.Exclamation);
                return;
            }
            
        }
        #endregion

        #region 取CPU硬盘ID值
        /// <summary>
        /// 取投标公司特征值
        /// </summary>
        /// <returns></returns>
        private static string GetCompanyInfo()
        {
            // Builds one line of machine identifiers: MAC address, disk serial, CPU ID, board
            // serial and the per-user CompanyNameId. Each part after the first starts with |, and
            // the line breaks added by AppendLine are removed at the end. The three serial helpers
            // return an empty part when their WMI query fails.
            StringBuilder sbInfo = new StringBuilder();
            string mac = GetMac();
            sbInfo.AppendLine("网卡硬件地址:" + mac);
            string SerialNumber = GetSerialNumber();
            sbInfo.AppendLine("|硬盘ID:" + SerialNumber);
            string cpuid = getCpuSerialNumber();
            sbInfo.AppendLine("|CpuId:" + cpuid);
            string boardid = GetboardSerialNumber();
            sbInfo.AppendLine("|主板Id:" + boardid);

            //避免用户重做系统后二次投标时候硬件ID全部相同而报错
            sbInfo.AppendLine("|系统ID:" + Properties.Settings.Default.CompanyNameId);
            return sbInfo.ToString().Replace("\r\n","");
        }
        #endregion

        /// <summary>
        /// Exports the final archive. It re-runs both checks, asks for a folder that must contain
        /// no files, and builds the name from company, project, section, a 4-digit time suffix and
        /// the file version. It zips only after the user confirms, then hides the tab area and
        /// opens Explorer with the file selected.
        /// </summary>
        private void btnLocalFolder_Click(object sender, EventArgs e)
        {
            string fNameend = "_电子投标文件.tdxe";
            if (checkinput() && checkCA())
            {
                SaveFormToTdm(_tdm);
                try
                {
                       FolderBrowserDialog saveDialog = new FolderBrowserDialog();
                       saveDialog.Description = "选择保存位置";
                       saveDialog.ShowDialog();
                       string savepath = saveDialog.SelectedPath;
                       if (!Directory.Exists(savepath))
                       {
                           Directory.CreateDirectory(savepath);
                       }
                      // Only files count; a folder that holds just subfolders is accepted.
                      if (Directory.GetFiles(savepath).Length > 0)
                       {
                          Msg.Show("导出文件失败！！！\r\n\r\n为确保电子投标文件有效，你选择的文件夹内不允许包含其它文件!", MsgType.Exclamation);
                            return;
                        }
                       // Substring(13) keeps the last 4 of the 17 timestamp digits: the units
                       // digit of the second and the 3 millisecond digits. For second 07 and
                       // millisecond 042 this gives 7042.
                       _SaveTdxFile = savepath + "\\" + _tdm.CompanyName + "_" + _tdm.ProjectID + "_" + _tdm.SectionNo + "标段"  + makeDateTimeId().Substring(13)  + "_" + _tdm.FileVer + fNameend;
                        Message winMsg = new Message("导出文件: " + _SaveTdxFile + "！\r\n\r\n"
                            + "请妥善保管好导出的数据, 确保数据内容不被修改!\r\n" + lblPassword.Text );
                        if (winMsg.ShowDialog() == DialogResult.Yes) {
                           use_zip(_tdm, _SaveTdxFile);
                            tabs.Visible = false;


                            Msg.Show("投标文件已经导出!", MsgType.Information);
                            ProcessStartInfo info = new ProcessStartInfo("Explorer.exe");
                            //用/n,表示打开整个资源管理器,/e,表示只打开选择的文件目录
                            info.Arguments = "/e,/select," + _SaveTdxFile;
                            Process.Start(info);
                        }


                }
                catch (Exception ex)
                {
                    Msg.Show(ex.Message, MsgType.Error);
                }
            }
        }

        private void btnConverPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick several PDFs for the selected section through frmMergeFile. The form
        /// gets the working folder, the tab name and the files chosen last time, and returns the
        /// new list plus one merged file. The merged file then goes through the same size and
        /// extension checks as a single PDF before CAPdfLoad opens it.
        /// </summary>
        private void btnLoadPDFs_Click(object sender, EventArgs e)
        {
            string fileName = "";

            Filelists fileNames = new Filelists();
            string key = tabsDzbs.SelectedTab.Name;
            Filelists fileList;
            List<Filelist> filelistCurrent;
            filelistCurrent = _tagFiles[key];
            fileList = new Filelists();
            fileList.Filelist = filelistCurrent;
            
            


            frmMergeFile frmMergeFiles = new frmMergeFile(_savePath,key,fileList);
            frmMergeFiles.ShowDialog();
            if (frmMergeFiles.DialogResult != DialogResult.OK)
            {
                return;
            }
		            
            fileNames = frmMergeFiles.FileNames;
            fileName = frmMergeFiles.FileName;
            // The stored list is replaced only when the form returns at least one file; an empty
            // result keeps the previous list.
            if (fileNames.Filelist.Count > 0)
            {
                if (_tagFiles.ContainsKey(key))
                {
                    _tagFiles.Remove(key);
                }
                _tagFiles.Add(key, fileNames);
            }
            // If the merged file is not on disk, there is nothing to load.
            if (!File.Exists(fileName))
            {
                return;
            }
           
            //读取最大尺寸配置文件

            int maxSize = int.Parse(ReadAppSet("tbFileMaxSize", "200"));

            FileInfo theFile = new FileInfo(fileName);
            if (theFile.Length / (1024 * 1024) > maxSize)
            {
                Msg.Show("目前载入PDF文件不能超过" + maxSize.ToString() + "M", MsgType.Error);
                return;
            }

  

            string ext = System.IO.Path.GetExtension(fileName);

            if (ext == null || ext != ".pdf")
            {
                Msg.Show("目前只支持 PDF 文件类型, 请选择正确类型的文件!", MsgType.Error);
                return;
            }
            CAPdfLoad(fileName); //打开PDF文件
        }

   
 

        /// <summary>
        /// Saves an unfinished draft. Unlike export, it needs only CheckParam and allows a folder
        /// that holds other files. The path chosen the first time is reused for every later save in
        /// this session, and the file name marks it as a temporary file not valid for bidding.
        /// </summary>
        private void btnSave1_Click(object sender, EventArgs e)
        {
            if (CheckParam())
            {
                try
                {
                    if (_SaveTdxFile == "")
                    {
                        FolderBrowserDialog saveDialog = new FolderBrowserDialog();
                        saveDialog.Description = "选择保存位置";
                        saveDialog.ShowDialog();
                        string savepath = saveDialog.SelectedPath;
                        if (!Directory.Exists(savepath))
                        {
                            Directory.CreateDirectory(savepath);
                        }
                        _SaveTdxFile = savepath + @"\临时文件（不可以作为投标用）" + _tdm.CompanyName + "_" + _tdm.ProjectID +"_"+ _tdm.SectionNo + "标段 临时文件.tdxe";
                    }
                    SaveFormToTdm(_tdm);
                    // The archive is written before the dialog appears; the answer only decides
                    // whether Explorer is opened.
                    use_zip(_tdm, _SaveTdxFile);
                    Message winMsg = new Message("导出的文件: " + _SaveTdxFile + "\r\n\r\n"+
                    "注意：保存的是临时文件不可以作为投标使用，如果需要投标一定要使用“导出标书”功能导出标书!\r\n" + lblPassword.Text);
                    if (winMsg.ShowDialog() != DialogResult.Yes){
                        return;
                       }
                    ProcessStartInfo info = new ProcessStartInfo("Explorer.exe");
                    //用/n,表示打开整个资源管理器,/e,表示只打开选择的文件目录
                    info.Arguments = "/e,/select," + _SaveTdxFile;
                    Process.Start(info);


                }
                catch (Exception ex)
                {
                    Msg.Show(ex.Message, MsgType.Error);
                }
            }
        }
        /// <summary>
        /// Updates the hint next to the price on every edit. An empty box, a lone "-", or text that
        /// is not a decimal leaves the previous hint in place. Unit 0 shows the amount in Chinese
        /// capital numerals. Other units show the value times 100 as a percentage; for example,
        /// 0.15 under unit 2 gives 下浮15.00%, because the decimal product keeps two places.
        /// </summary>
        private void Quoted_TextChanged(object sender, EventArgs e)
        {
            decimal quotedValue;
            if (Quoted.Text != "" && Quoted.Text!="-" && Quoted.Visible && decimal.TryParse(Quoted.Text, out quotedValue))
            {
                if (_tdm.PriceDw=="0")
                {
                    lblBjHint.Text = ConvertToCn(decimal.Parse(Quoted.Text));
                }
                else
                    if (_tdm.PriceDw == "1")
                    {
                        lblBjHint.Text = "费率" + (decimal.Parse(Quoted.Text) * 100).ToString() + "%";
                    }
                    else
                        if (_tdm.PriceDw == "2")
                        {
                            lblBjHint.Text = "下浮" + (decimal.Parse(Quoted.Text) * 100).ToString() + "%";
                       
                        }
                        else
                            if (_tdm.PriceDw == "3")
                            {
                                lblBjHint.Text = "浮动率" + (decimal.Parse(Quoted.Text) * 100).ToString() + "%";

                            }
                            else
                            {
                                lblBjHint.Text = (decimal.Parse(Quoted.Text) * 100).ToString() + "%" ;
                            }

            }
        }
        /// <summary>
        /// 数字转大写
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private string ConvertToCn(decimal num)
        {
            // Writes a yuan amount in Chinese capital numerals with place units. The absolute
            // value is rounded to cents and turned into a digit string; its length k selects the
            // last k unit characters, so each digit is paired with its place, and the last two
            // places are 角 and 分. A run of zeros becomes a single 零 before the next non-zero
            // digit. The 元, 万 and 亿 places usually keep their unit, and a final cent digit of 0
            // adds 整.
            string cn = "零壹贰叁肆伍陆柒捌玖";
            string unit = "万仟佰拾亿仟佰拾万仟佰拾元角分";//单位
            string nums = ""; //大写数字存放到变量nums
            string bb = "";
            string result = "";
            string m = "";
            int i, k;
            string j = "";
            string ss = "";
            int zeroCount = 0;
            // The sign is dropped, so -5 and 5 give the same text.
            num = Math.Round(Math.Abs(num), 2);//四舍五入保留两位小数，转换为正数
            bb = ((long)(num * 100)).ToString();//数字去整变字符串
            k = bb.Length;
            // More than 15 digits of cents, that is amounts from 10^13 yuan up, return the
            // overflow marker.
            if (k > 15)
            {
                return "溢出";
            }
            // Worked example, 1005.5: the digits are 100550, k is 6 and the units are 仟佰拾元角分. The
            // 1 gives 壹仟, the two zeros are only counted, the 5 at the 元 place gives 零伍元, and the
            // next 5 gives 伍角. The final 0 is skipped and 整 is appended, so the result is
            // 壹仟零伍元伍角整.
            unit = unit.Substring(15 - k);//位置取模  
            for (i = 0; i < k; i++)
            {
                nums = bb.Substring(i, 1);
                int m1 = Convert.ToInt32(nums);

                // Positions k-3, k-7, k-11 and k-15 are the 元, 万, 亿 and top 万 places counted from
                // the cent end. They are handled separately so that their unit can survive a zero
                // digit.
                if (i != (k - 3) && i != (k - 7) && i != (k - 11) && i != (k - 15))
                {
                    if (nums == "0")
                    {
                        j = ""; ss = ""; zeroCount++;
                    }
                    else
                        if (nums != "0" && zeroCount != 0)
                        {
                            j = "零" + cn.Substring(m1, 1); ss = unit.Substring(i, 1); zeroCount = 0;
                        }
                        else
                        {
                            j = cn.Substring(m1, 1); ss = unit.Substring(i, 1); zeroCount = 0;
                        }

                }
                else
                {
                    if (nums != "0" && zeroCount != 0)
                    {
                        j = "零" + cn.Substring(m1, 1); ss = unit.Substring(i, 1); zeroCount = 0;
                    }
                    else if (nums != "0" && zeroCount == 0)
                    {
                        j = cn.Substring(m1, 1); ss = unit.Substring(i, 1); zeroCount = 0;
                    }
                    else if (nums == "0" && zeroCount >= 3)
                    {
                        // A zero at such a place after three or more zeros loses its unit as well.
                        // For 100000000 this drops the 万, while the 元 is put back below, giving
                        // 壹亿元整.
                        j = ""; ss = ""; zeroCount++;
                    }
                    else
                        if (k >= 11)
                        {
                            // Otherwise a zero at such a place keeps its unit. With fewer than 11
                            // digits it also counts towards the next 零.
                            j = ""; ss = unit.Substring(i, 1);
                        }
                        else
                        {
                            j = ""; ss = unit.Substring(i, 1); zeroCount++;
                        }
                }

                if (i == (k - 11) || i == (k - 3))
                {//如果到达亿或万位，则不去零
                    ss = unit.Substring(i, 1);
                }

                result = result + j + ss;
                //如果数字到分位了又为0，则结果加上"整"
                if (i == k - 1 && nums == "0")
                {
                    result += '整';
                }
            }
            // For 0 the loop yields only 整, which is replaced here.
            if (num == 0)
            {
                result = "零元";
            }
            return result;
        }

        /// <summary>
        /// Lets through only digits, backspace (8), the decimal point (46) and the minus sign (45);
        /// every other key is swallowed. ExplorationQuotation shares this handler. Pasted text
        /// bypasses it, which is one reason Quoted_Validating parses the value again.
        /// </summary>
        private void Quoted_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9')//数字  
                    && e.KeyChar != (char)8 //退格  
                   && e.KeyChar != (char)46// 小数点  
                   && e.KeyChar != (char)45)//减号  
                e.Handled = true;

        }
        /// <summary>
        /// Opens a saved .tdxe archive. It unpacks it into a new timestamped folder under
        /// SubmitData and asks for the password. Only on success does it load the bid into the
        /// form, restore its submitted state and re-run both checks. When these pass and the user
        /// confirms the price, the archive is renamed with the _校验 marker unless its name already
        /// carries it.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
          
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "数据文件(TDXE)|*.tdxe";
            ofd.Multiselect = false;
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofd.RestoreDirectory = true;
            ofd.FilterIndex = 1;
            DialogResult dr = ofd.ShowDialog();

            string fileName = ofd.FileName;
            if (dr != DialogResult.OK || fileName == "" )
            {
                return;
            }
            if (!File.Exists(fileName))
            {
                return;
            }
            string ext = System.IO.Path.GetExtension(fileName);
            // The extension test is case-sensitive.
            if (ext == null || ext != ".tdxe")
            {
                Msg.Show("请选择正确类型的文件!", MsgType.Error);
                return;
            }
            // The bid in hand stays until the password of the opened file is accepted.
            TenderDataMode oldTdm = _tdm;
            string oldSavePath = _savePath;
            _tdm = new TenderDataMode();
            // The folder name joins the archive name with a timestamp, so the deletion below
            // matters only for a repeat within the same millisecond.
            _savePath = Application.StartupPath + @"\SubmitData\" + System.IO.Path.GetFileNameWithoutExtension(fileName) + "\\" + makeDateTimeId() + "\\";
            if (Directory.Exists(_savePath))
            {
                Directory.Delete(_savePath, true);
            }
            Directory.CreateDirectory(_savePath);
            un_zip(ofd.FileName, _tdm, _savePath);

            // A version mismatch only warns here; unlike import, opening goes on.
            if (_tdm.ToolVer != Global.ToolVer().ToString())
            {
                Msg.Show("当前版本号不符!", MsgType.Error);
            }
            //以下弹出密码框            
            InputPassword iPs = new InputPassword();
            iPs.ShowDialog();
            // Either the stored password or the stored price text opens the archive, and an empty
            // entry never does. On failure, the previous bid and working folder become current
            // again.
            if (iPs.Password == string.Empty || (iPs.Password != _tdm.RandomText && iPs.Password != _tdm.Quoted))
            {
                MessageBox.Show("您输入的密码无效!");
                _tdm = oldTdm;
                _savePath = oldSavePath;
                return;
            }
            
            lblPassword.Text = "本标书密码:" + _tdm.RandomText;

            this.Text = "电子投标文件制作工具 v" + Global.ToolVer();
            ReadTdmToForm(_tdm);
            // The submitted flag from the archive decides whether the form opens editable or
            // locked.
            btnEnabled(_tdm.isSubmit == "1");

            if (checkinput()&&checkCA())
            {
                Message winMsg = new Message("您投标参数中的报价为{" + Quoted.Text + "}  【" + lblBjHint.Text + "】！\r\n\r\n" +
                "，您已经确保和商务标中的报价一致!不一致可能导致投标无效，是否一致？");
                // The rename targets names that contain _电子投标文件., as produced by
                // btnLocalFolder_Click; any other name maps to itself and is left alone. An
                // existing file with the target name is deleted first, because File.Move does not
                // overwrite.
                if (winMsg.ShowDialog() == DialogResult.Yes && fileName.IndexOf("_校验") < 0)
                {
                    string newfile = fileName.ToString().Replace("_电子投标文件.", "_电子投标文件_校验.");
                    if (fileName != newfile)
                    {
                        if (File.Exists(newfile))
                        {
                            File.Delete(newfile);
                        }
                        File.Move(fileName, newfile);
                        System.Windows.Forms.MessageBox.Show(" 文件已经自动加上“_校验”标志 用于上传。温馨提示：必须人工仔细核对标书是否准确无误，检查无误后再上传。!");
                    }
                }
                            

            }

        }

    

        private void btnDelSubmit_Click(object sender, EventArgs e)
        {
            // Withdraws a local submission. After confirmation it returns to the parameters tab,
            // creates a new password and puts the form back into editing mode, with isSubmit "0"
            // in the model. btnEnabled(false) enables the submit button again after the line that
            // disables it.
            Message winMsg = new Message("撤销投标：为确保投标资料唯一性,将重新生成投标文件识别码!\r\n\r\n" +
            " 是否继续!");
            if (winMsg.ShowDialog() != DialogResult.Yes)
            {
                return;
            }
            tabs.SelectTab(0);
            btnSubmitData.Enabled = false;
            passwordCreate();
            btnEnabled(false);
            _isSubmit = false;
            _tdm.isSubmit = "0";
        }


        /// <summary>
        /// Starts the given program and waits until it is ready for input. Any exception, including
        /// WaitForInputIdle on a program without a message loop, makes it return silently.
        /// </summary>
        public void StartProcess(string path)
        {
            Process p = new Process();//新建进程对象
            try
            {
                p.StartInfo.FileName = path;//应用程序的名称
                p.Start();//启动应用程序
                p.WaitForInputIdle();//等待应用程序启动
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Attaches the bill-of-quantities file. The dialog filter comes from the gclQdName
        /// setting. The chosen file is copied into the working folder as gclqd.jmwj, replacing any
        /// earlier copy, and its original path is kept in lblFileOther.
        /// </summary>
        private void btnFileLoad_Click(object sender, EventArgs e)
        {
            string strFilter = ReadWebSet("gclQdName", "*.投标文件");
            
            try
            {
                OpenFileDialog ofdYhd = new OpenFileDialog();
                ofdYhd.Filter = strFilter;
                ofdYhd.Multiselect = false;
                ofdYhd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ofdYhd.RestoreDirectory = true;
                ofdYhd.FilterIndex = 1;
                
                DialogResult dr = ofdYhd.ShowDialog();
                string fileName = ofdYhd.FileName; 
                string ext = System.IO.Path.GetExtension(ofdYhd.FileName);
                // This test runs before the dialog result is checked. After Cancel the extension
                // is "", which IndexOf finds at 0, so control reaches the return below. The test
                // is a substring search in the filter text.
                if (strFilter.IndexOf(ext) < 0)
                {
                    Msg.Show("文件扩展名不支持", MsgType.Error);
                    return;
                }
        
                if (dr != DialogResult.OK || fileName == "")
                {
                    return;
                }
                if (!File.Exists(fileName))
                {
                    return;
                }
                lblFileOther.Text = ofdYhd.FileName;

                // When the cscGClqd setting is 1, files with the extension .投标文件 are checked
                // against the price and company name; a mismatch only warns, and the file is still
                // copied.
                string _cscGClqd = ReadWebSet("cscGClqd", "0");
                if (_cscGClqd == "1")
                {
                    if (Path.GetExtension(fileName) == ".投标文件")
                    {
                        if (cscGclqd(System.IO.Path.GetFileNameWithoutExtension(fileName)) == false)
                        {
                            Msg.Show("工程量清单中的报价和投标参数中的报价似乎不一致，请仔细核对或咨询（商务标投标工具开发公司）", MsgType.Error);
                        }
                    }
                }

                string gclqdFile = _savePath + "gclqd.jmwj";
                File.Copy(fileName, gclqdFile, true);

            }
            catch (Exception ex)
            {
                Msg.Show(ex.Message, MsgType.Error);
            }
        }
        /// <summary>
        /// 效验工程量清单加密文件是否有效(如果报价和名称不一致执行，否则不执行)
        /// </summary>
        /// <returns></returns>
        private bool cscGclqd(string filename)
        {
            // Names without _ are accepted unchecked. Otherwise the part after the first _ must
            // equal the 32-digit lower-case MD5 of the integer part of the price, an underscore
            // and the trimmed company name. For a price of 1234.56, the hashed text is "1234_"
            // followed by the company name.
            if (filename.IndexOf("_") < 0)
            {
                return true;
            }
            else
            {
                string scMac = filename.Split('_')[1];

                string tmp = Quoted.Text.Split('.')[0] + "_" + txtCompanyName.Text.Trim();
                return MD5Encrypt(tmp,32) == scMac;
            }
         

        }

        /// <summary>
        /// Hashes the text in the system's default ANSI code page and returns lower-case hex: all
        /// 32 digits for bit 32, the middle 16 (characters 8 to 23) for bit 16, and "" for any
        /// other value. Machines with different default code pages can hash the same non-ASCII text
        /// differently.
        /// </summary>
        public static string MD5Encrypt(string password, int bit)
        {
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            byte[] data = md5CSP.ComputeHash(Encoding.Default.GetBytes(password));

            StringBuilder sb = new StringBuilder();

            foreach (byte d in data)
            {
                sb.Append(d.ToString("x2"));
            }
            if (bit == 16)
            {
                return sb.ToString().Substring(8, 16);
            }
            if (bit == 32)
            {
                return sb.ToString();
            }

            return string.Empty;
        }
        /// <summary>
        /// Clears only the label. The copied gclqd.jmwj stays in the working folder, but use_zip
        /// leaves it out and SaveFormToTdm stores an empty name.
        /// </summary>
        private void btnClearFile_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你是否需要清除附件?", "确认信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                lblFileOther.Text = "";
            }
        }

        /// <summary>
        /// Starts the separate upload program from the application folder and does not wait for it.
        /// </summary>
        private void btnTran_Click(object sender, EventArgs e)
        {
            ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + @"\RemoteTenderFileUpload.exe");
            Process.Start(info);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the user manual stored in the application folder.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            BrowserHelper.OpenBrowserUrl(System.IO.Path.Combine(Application.StartupPath, "投标人电子投标文件制作工具使用手册.doc"));
        }

        /// <summary>
        /// Follows the same flow as btnFileLoad_Click with the fileOther filter, which must exist
        /// in the configuration because the one-argument ReadAppSet has no default. The copy is
        /// named Other plus the original extension, and use_zip packs only the copy whose extension
        /// matches the current label.
        /// </summary>
        private void btnFileOtherLoad_Click(object sender, EventArgs e)
        {
            string strFilter = ReadAppSet("fileOther");
            try
            {
                OpenFileDialog ofdYhd = new OpenFileDialog();
                ofdYhd.Filter = strFilter;
                ofdYhd.Multiselect = false;
                ofdYhd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ofdYhd.RestoreDirectory = true;
                ofdYhd.FilterIndex = 1;
                DialogResult dr = ofdYhd.ShowDialog();
                string fileName = ofdYhd.FileName;
                string ext = System.IO.Path.GetExtension(ofdYhd.FileName);
                if (strFilter.IndexOf(ext) < 0)
                {
                    Msg.Show("文件扩展名不支持", MsgType.Error);
                    return;
                }

                if (dr != DialogResult.OK || fileName == "")
                {
                    return;
                }
                if (!File.Exists(fileName))
                {
                    return;
                }
                this.lblFileOther1.Text = ofdYhd.FileName;

                string gclqdOtherFile = _savePath + "Other" + System.IO.Path.GetExtension(fileName);
                File.Copy(fileName, gclqdOtherFile, true);

            }
            catch (Exception ex)
            {
                Msg.Show(ex.Message, MsgType.Error);
            }

        }

        /// <summary>
        /// Clears only the label, so use_zip leaves the other attachment out.
        /// </summary>
        private void btnClearOtherFile_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你是否需要清除附件?", "确认信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                lblFileOther1.Text = "";
            }
        }

        /// <summary>
        /// Restricts typing to digits, backspace and the decimal point, and only while the price
        /// type is 2 (days). IsInt in checkinput still rejects a value with a decimal point.
        /// </summary>
        private void ProjectTimeScale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_tdm.PriceType == "2")
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9')//数字  
                    && e.KeyChar != (char)8 //退格  
                    && e.KeyChar != (char)46)// 小数点  
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Runs in this order. While editing, it saves and closes the PDF of the tab that was open,
        /// then opens the new tab's file, refreshes the scoring grid and records the new tab.
        /// _curSelPdfTab must change last, because during the save it still names the old tab.
        /// </summary>
        private void tabsDzbs_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            //保存原先的
            if (!_isSubmit)
            {
                // CAPdfSave uses this path only to skip an empty string. The viewer saves to the
                // file it has open, which is the previous tab's working copy.
                string savefile = Global.GetTempPathFileName(_savePath + _curSelPdfTab.Replace("tab", "") + @".pdf");
                CAPdfSave(savefile); //保存至PDF文件   
                CAPdfClose();  //切换标签页需要关闭文件
            }
            CAPdfView(); //打开PDF文件
            scoreItemShow(); //分值条目的显示
            _curSelPdfTab = tabsDzbs.SelectedTab.Name;

        }

        private void scoreItemShow()
        {
            // Shows the scoring grid for the sections that have scoring tables: qualification, the
            // two technical sections (which share one table) and credit. The panel is hidden for
            // other sections and whenever the table has one row or none.
            panelRight.Visible = true;
            this.dgScoreItem.DataSource = null; // the grid takes its columns anew from the binding source set below
            if (tabsDzbs.SelectedTab.Name == "tabQualification")
            {
                // ReadTdmToForm replaces the DataSet fields with newly parsed sets, so on every
                // switch the binding source is pointed at the current field and table name.
                this.bindSQualItem.DataSource = dtQualificationItem;
                this.bindSQualItem.DataMember = dtQualificationItem.Tables[0].TableName;
                this.dgScoreItem.DataSource = bindSQualItem;
                if (dtQualificationItem.Tables[0].Rows.Count <= 1)
                {
                    panelRight.Visible = false;
                }
            }
            else if (tabsDzbs.SelectedTab.Name == "tabTechnologyPublic"||tabsDzbs.SelectedTab.Name == "tabTechnologyPrivate")
            {
                this.bindS_ScoreItem.DataSource = dtScoreItem;
                this.bindS_ScoreItem.DataMember = dtScoreItem.Tables[0].TableName;
                this.dgScoreItem.DataSource = bindS_ScoreItem;
                if (dtScoreItem.Tables[0].Rows.Count <= 1)
                {
                    panelRight.Visible = false;
                }
            }
            else if (tabsDzbs.SelectedTab.Name == "tabCreditPosition")
            {
                this.bindS_Credit.DataSource = dtCredit;
                this.bindS_Credit.DataMember = dtCredit.Tables[0].TableName;
                this.dgScoreItem.DataSource = bindS_Credit;
                if (dtCredit.Tables[0].Rows.Count <= 1)
                {
                    panelRight.Visible = false;
                }
            }
            else
            {
                panelRight.Visible = false;
            }
        }
        /// <summary>
        /// Copies the chosen file over the section's working copy, opens that copy, records its
        /// path in tabsDzbs.Tag and marks the tab with image 1. For the business section with a
        /// price entered, it also shows the price reminder; the answer is not read.
        /// </summary>
        private void CAPdfLoad(string loadFile)
        {
            string newtempfilename = Global.GetTempPathFileName(_savePath + tabsDzbs.SelectedTab.Name.Replace("tab", "") + @".pdf");
            System.IO.File.Copy(loadFile, newtempfilename, true);
            ocxPdf.Ep_OpenFile(newtempfilename, "", "");
            tabsDzbs.Tag = newtempfilename;
            tabsDzbs.SelectedTab.ImageIndex = 1;
            if (tabsDzbs.SelectedTab.Name.Replace("tab", "") == "BusinessStandard" && Quoted.Text!="")
            {
                Message winMsg  = new Message("您投标参数中的报价为{" + Quoted.Text + "}  【" + lblBjHint.Text + "】！\r\n\r\n" +
                "，您已经确保和商务标中的报价一致!不一致可能导致投标无效，是否一致？");
                winMsg.ShowDialog();
            }
        }
        
        /// <summary>
        /// 从临时目录中查看保存的PDF文件 注意：修改后又不保存的问题
        /// </summary>
        private void CAPdfView()
        {
            // Opens the section's working copy if it exists; otherwise the viewer stays as
            // CAPdfClose left it.
            String loadFile = Global.GetTempPathFileName(_savePath + tabsDzbs.SelectedTab.Name.Replace("tab", "") + @".pdf");
            if (File.Exists(loadFile))
            {
                ocxPdf.Ep_OpenFile(loadFile, "", "");      
                if (tabsDzbs.SelectedTab.Name.Replace("tab", "") == "BusinessStandard" && Quoted.Text!="")
                {
                    Message winMsg = new Message("您投标参数中的报价为{" + Quoted.Text + "}  【" + lblBjHint.Text + "】！\r\n\r\n" +
                    "，您已经确保和商务标中的报价一致!不一致可能导致投标无效，是否一致？");
                    winMsg.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Saves through the viewer only when an open document has at least one page; saveFile
        /// serves only to skip the call when empty.
        /// </summary>
        private void CAPdfSave(string saveFile)
        {
           
            if (saveFile == "")
            return;

            int nPage=0;            
            nPage=ocxPdf.Ep_GetPageCount();
            if (nPage > 0)
            {
                ocxPdf.Ep_SaveFile();
            }

        }
        /// <summary>
        /// A section counts as loaded when its working copy exists; the content is not inspected.
        /// </summary>
        private bool CAPdfCheck(string pdfFile)
        {
            string tempFile = Global.GetTempPathFileName(_savePath + pdfFile);
            if (File.Exists(tempFile))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// As a side effect this leaves the file open in the viewer; for that reason checkCA
        /// reopens the selected tab's file afterwards.
        /// </summary>
        private bool CAPdfCheckSignatureCount(string pdfFile)
        {
            string tempFile = Global.GetTempPathFileName(_savePath + pdfFile);
            if (File.Exists(tempFile))
            {
                ocxPdf.Ep_OpenFile(tempFile, "", "");
                if (ocxPdf.Ep_GetSignatureCount() > 0)
                {
                    return true;
                }
                else
                { return false; }

            }
            else
            {
                return false;
            }
        }

        private void CAPdfClose()
        {
            ocxPdf.Ep_CloseFile();
        }
        /// <summary>
        /// Ep_ShowToolBarButton(400, 0) is issued on every call. Mode 0 then shows the toolbar for
        /// editing and mode 1 hides it for a submitted bid; any other mode leaves the toolbar as it
        /// was.
        /// </summary>
        private void CAPdfInit(short mode) //mode 为0设置为可编辑模式，否则为只读模式
        {

            ocxPdf.Ep_ShowToolBarButton(400,0);
            if (mode == 0)
            {
                ocxPdf.EP_DisplayToolBar(1,0);
            }
            else if (mode == 1)
            {

                ocxPdf.EP_DisplayToolBar(0,0);
            }
        }
        
        private void CA_GoToPage(Int16 startIndex)
        {
            ocxPdf.Ep_GoToPage(startIndex);
        }

        private void CA_PrintFile()
        {
            ocxPdf.Ep_PrintFile();
        }

        /// <summary>
        /// Starts the decryption tool from the application folder without waiting.
        /// </summary>
        private void btnDec_Click(object sender, EventArgs e)
        {
            ProcessStartInfo extractInfo = new ProcessStartInfo(Application.StartupPath + @"\RemotelyTBFileDecrypt.exe");
            Process.Start(extractInfo);
        }

        private void dgScoreItem_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a data row moves the viewer to that row's start page; column 4 is
        /// StartIndex in the grid's column order. Header clicks (row -1), empty cells, text that is
        /// not a number, values outside the Int16 range and pages below 1 are ignored.
        /// </summary>
        private void dgScoreItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            object startCell = dgScoreItem.Rows[e.RowIndex].Cells[4].Value;
            short startPage;
            if (startCell != null && short.TryParse(startCell.ToString(), out startPage) && startPage > 0)
            {
                CA_GoToPage(startPage);
            }
        }

        /// <summary>
        /// Columns 4 and 5 (start and end page) get the digit filter on their editing text box,
        /// which is also kept in CellEdit. The whole text is selected, so typing replaces it.
        /// </summary>
        private void dgScoreItem_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            System.Drawing.Point cellAddress = dgScoreItem.CurrentCellAddress;
           
            if (cellAddress.X == 4 || dgScoreItem.CurrentCellAddress.X == 5)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress +=
                   new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// Only digits and backspace reach the page columns. Because the handler checks the current
        /// cell, the same handler can also sit on the grid itself without filtering other columns.
        /// </summary>
        private void Cells_KeyPress(Object sender, KeyPressEventArgs e)
        {
            System.Drawing.Point cellAddress = dgScoreItem.CurrentCellAddress;
            if (cellAddress.X == 4 || dgScoreItem.CurrentCellAddress.X == 5)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)8)//退格  
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Opens the download address from the FileDownUrl setting with the section ID appended.
        /// </summary>
        private void btnOtherFile_Click(object sender, EventArgs e)
        {
            string fileDownUrl = ReadAppSet("FileDownUrl") + Global.pSectId;
            BrowserHelper.OpenBrowserUrl(fileDownUrl);
        }

        /// <summary>
        /// Opens the guarantee purchase page with project, section and company passed as escaped
        /// query values, plus the date as yyyyMMdd and a signature. The signature is the MD5 of the
        /// company name, that same date and a fixed key, so the query date and the signed date
        /// always match.
        /// </summary>
        private void btnBaohan_Click(object sender, EventArgs e)
        {
            string companyName = this.txtCompanyName.Text.Trim();

            // Both the company name and the project ID must be filled in.
            if (companyName == "" || ProjectID.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入单位名称和项目名称！\n");
                return;
            }

            string time = System.DateTime.Now.ToString("yyyyMMdd");
            //取md5签名 开发商提供取32位小写
            string Sign = MyTools.GetMd5Str(companyName + time + "YOUR_BAOHAN_API_KEY");
            string baoHanUrl = ReadAppSet("BaoHanUrl") + Uri.EscapeDataString(ProjectID.Text) + "&SectNo=" + Uri.EscapeDataString(SectionNo.Text) + "&CustomerName=" + Uri.EscapeDataString(companyName) + "&Time=" + time + "&Sign=" + Sign+"&insurers=PAIC";
            BrowserHelper.OpenBrowserUrl(baoHanUrl);
            
        }

        /// <summary>
        /// The SwbSoft setting is appended to the startup path as is, and StartupPath has no
        /// trailing separator, so the setting must begin with one. If the program fails to start,
        /// the message shows the path that was tried.
        /// </summary>
        private void btnSwb_Click(object sender, EventArgs e)
        {

            string swbpath = Application.StartupPath + ReadAppSet("SwbSoft");
            try
            {
                ProcessStartInfo extractInfo = new ProcessStartInfo(swbpath);
                Process.Start(extractInfo);
            }
            catch(Exception ex)
            {
                Message winMsg = new Message("商务标打开出错，请检查" + swbpath + "是否存在！");
                winMsg.ShowDialog();
            }
        }
        /// <summary>
        /// 读取系统配置文件
        /// </summary>
        /// <param name="ParamName"></param>
        /// <param name="defaultkey"></param>
        /// <returns></returns>
        public static string ReadWebSet(string ParamName, string defaultkey)
        {

            // Reads app.config exactly as the two-argument ReadAppSet does.
            return ReadAppSet(ParamName, defaultkey);
        }
        /// <summary>
        /// 读取配置文件app.config 用key值读
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private static string ReadAppSet(string key)
        {
            // The key must exist: for a missing key the indexer returns null and the ToString call
            // throws NullReferenceException.
            return ConfigurationManager.AppSettings[key].ToString();
        }
        /// <summary>
        /// 读取配置文件app.config 用key值读，若不存在用defaultKey
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultKey"></param>
        /// <returns></returns>
        private static string ReadAppSet(string key, string defaultKey)
        {
            // A missing key gives the default. A key present with an empty value returns "", which
            // TenderTool_Load treats as switching that button off.
            if (ConfigurationManager.AppSettings[key] == null)
            {
                return defaultKey;
            }
            return ConfigurationManager.AppSettings[key].ToString();
        }
        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        public static string getCpuSerialNumber()
        {
            // Returns the ProcessorId of the first processor WMI reports, or "" when the query
            // fails or finds none.
            string strHDid = "";
            try
            {
                //可以取出多线程的信息
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
                foreach (ManagementObject mo in searcher.Get())
                {
                    strHDid = mo["ProcessorId"].ToString();
                    break;
                }
            }
            catch (Exception ex)
            {
            }
            return strHDid;
        }
        /// <summary>
        /// 获取硬盘序列值
        /// </summary>
        /// <returns></returns>
        public static string GetSerialNumber()
        {
            // Uses the first Win32_PhysicalMedia entry, trimmed and with every dot removed. Any
            // error, including a null serial, yields "".
            string strHDid = "";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                foreach (ManagementObject mo in searcher.Get())
                {
                    string disknumber = mo["SerialNumber"].ToString().Trim();
                    strHDid = disknumber;
                    //在某台机器上升级dot net 4.0出现硬盘序列值中有"."
                    break;

                }
            }
            catch (Exception ex)
            {
            }
            return strHDid.Replace(".", "");
        }
        /// <summary>
        /// 获取硬盘序列值 基于WMIC.exe
        /// </summary>
        /// <returns></returns>
        public static string GetSerialNumberByCmd()
        {
            // Runs the wmic disk serial query in a hidden cmd.exe, sending it with &exit so the
            // shell ends. It splits the output into non-empty trimmed lines and returns the fifth,
            // or "" when there are fewer than five.
            string cmdStr = "wmic diskdrive get SerialNumber";
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start(); //启动程序
            Thread.Sleep(1000);
            p.StandardInput.WriteLine(cmdStr + "&exit");      //向cmd窗口发送输入信息 
            p.StandardInput.AutoFlush = true;
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            p.Close();
            List<string> rStrings = new List<string>();
            string[] strTmp = output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strTmp.Length; i++)
            {
                rStrings.Add(strTmp[i].Trim());
            }
            if (rStrings.Count > 4)
            {
                return rStrings[4];
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 获取板子序列号SN
        /// </summary>
        /// <returns></returns>
        public static string GetboardSerialNumber()//获取板子SN
        {
            // Returns the serial of the first Win32_BaseBoard instance; any error gives "".
            string snValue = "";
            try
            {
                //检索所有主板实例 
                ManagementClass MyMotherboard = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection MyMotherboards = MyMotherboard.GetInstances();
                foreach (ManagementObject MyCurrent in MyMotherboards)
                {
                    snValue = MyCurrent.Properties["SerialNumber"].Value.ToString();
                    break;
                }
                MyMotherboards.Dispose();
                MyMotherboard.Dispose();
            }
            catch (Exception ex)
            {
            }
            return snValue;
        }
        /// <summary>
        /// 获取网卡MAC地址
        /// </summary>
        /// <returns></returns>
        public static string GetMac()
        {
            // Returns the MAC address, as WMI formats it, of the first adapter configuration with
            // IP enabled, or "" if none has IP enabled. WMI errors are not caught here.
            ManagementClass mc;
            ManagementObjectCollection moc;
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            moc = mc.GetInstances();
            string MacStr = "";
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    MacStr = mo["MacAddress"].ToString();
                    break;
                }
            }
            return MacStr;
        }

        /// <summary>
        /// Opens the CA purchase address. The button is visible only when CAUrl is set, and the
        /// one-argument ReadAppSet requires the key to exist.
        /// </summary>
        private void btnCA_Click(object sender, EventArgs e)
        {
            string caUrl = ReadAppSet("CAUrl");
            BrowserHelper.OpenBrowserUrl(caUrl);
        }

    }
}
