/*
 * Lets a bidder choose an electronic tender file from a list tied to the digital certificate in
 * their USB key. On load the form creates and licenses a late-bound signing COM component, then
 * runs the same refresh as the "刷新" button. The refresh reads the certificate serial and holder
 * name, derives an enterprise name according to the issuer, and queries a SOAP service with
 * "serial#name" to fill the grid. OK copies the selected row and the company name into Global and
 * closes; Cancel, or OK with no row selected, leaves Global.pTenderXML empty so the caller can
 * tell nothing was chosen.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using TenderToolClass;
using System.Text.RegularExpressions;

namespace calroNo
{
    public partial class ReadZbFile : Form
    {
        public ReadZbFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Late-bound COM instance used through InvokeMember for every certificate call. It stays
        /// null if creation failed, so a later refresh throws inside its try and only shows the
        /// serial-number error.
        /// </summary>
        private Object signx;
        public string prjId;
        public string sectId;

        public string prjNo;
        public string sectNo;
        /// <summary>
        /// Certificate serial number, set on each refresh and sent as the first half of the
        /// "serial#name" lookup key.
        /// </summary>
        public string caId;

        private void ReadZbFile_Load(object sender, EventArgs e)
        {

            // Enables TLS 1.0 to 1.2 for the whole process before the web service is called.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                Type type = Type.GetTypeFromCLSID(new Guid("42C168BC-7070-4734-8877-DA5C3447E7E2"));
                signx = Activator.CreateInstance(type);
                Type t = signx.GetType();
                string strVal = t.InvokeMember("AddLicense", System.Reflection.BindingFlags.InvokeMethod, null, signx, new object[] { "<SIGNATURE_COMPONENT_LICENSE>" }).ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowMessage("CA互认组件初始化失败，错误信息：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            grdTbItem.AutoGenerateColumns = false;
            // Runs the refresh directly with a null EventArgs so the grid fills without a click.
            btnSelectCert_Click(this, null);
        }

        /// <summary>
        /// Serial is read first; if that fails nothing else runs and the grid keeps its previous
        /// contents.
        /// </summary>
        private void btnSelectCert_Click(object sender, EventArgs e)
        {
            try
            {
                caId = signx.GetType().InvokeMember("ESSClientSignCertSN", System.Reflection.BindingFlags.InvokeMethod, null, signx, null).ToString();
                //"ESSClientSignCertSN"，保证证书序列号唯一，得到证书序列号
            }
            catch (Exception ex)
            {
                MyTools.ShowMessage("读取证书序列号失败，错误信息：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 判断CA的电子签名证书进行明确
            string tmpCompanyName;
            try
            {
                tmpCompanyName = signx.GetType().InvokeMember("ESSClientSignCertCN", System.Reflection.BindingFlags.InvokeMethod, null, signx, null).ToString();
                //"ESSClientSignCertCN"，ESS客户端用户默认签名证书的CN属性项，得到企业名称
                string tmpIssuer = signx.GetType().InvokeMember("ESSGetCertIssuer", System.Reflection.BindingFlags.InvokeMethod, null, signx, null).ToString();
                string entName = tmpCompanyName;
                if (tmpIssuer.ToUpper().Contains("CFCA"))
                {
                    // CFCA names are '@'-separated with the company in the third part:
                    // "a@b@ACME@c" gives "ACME". With fewer than three parts the index throws and
                    // the outer catch reports it.
                    entName = tmpCompanyName.Split('@')[2];
                }
                else if (tmpIssuer.ToUpper().Contains("ZJCA"))
                {
                    if (tmpIssuer.ToUpper().Contains("ZJCA OCA3"))
                    {
                        entName = tmpCompanyName;
                    }
                    else
                    {
                        // For other ZJCA issuers the name comes from the "G=" item of the
                        // certificate info rather than the CN.
                        string cert = signx.GetType().InvokeMember("ESSSignCert", System.Reflection.BindingFlags.InvokeMethod, null, signx, null).ToString();
                        tmpCompanyName = signx.GetType().InvokeMember("ESSGetCertItemInfo", System.Reflection.BindingFlags.InvokeMethod, null, signx, new object[] { cert, 2 }).ToString();
                        // Example: "C=CN,G=ACME,O=x" becomes "G=ACME,O=x", then "G=ACME", then
                        // "ACME". If there is no "G=", LastIndexOf returns -1, Substring throws,
                        // and the outer catch shows the error.
                        entName = tmpCompanyName.Substring(tmpCompanyName.LastIndexOf("G="), tmpCompanyName.Length - tmpCompanyName.LastIndexOf("G=")); // "G=***,***"中取出 "G=***"
                        entName = entName.Split(',')[0];
                        entName = entName.Substring(2, entName.Length - 2); //去掉 "G="
                        // The issuer is passed already upper-cased, so the OCA1/OCA3 checks in
                        // formate match case-insensitively.
                        entName = formate(tmpIssuer.ToUpper(), entName);
                    }

                }
                else
                {
                    // Any other issuer uses the CN up to the first comma.
                    entName = tmpCompanyName.Split(',')[0];
                }
                lblCompanyName.Text = entName;

                // The grid lookup key joins the serial and the displayed name with '#'.
                if (caId != string.Empty)
                {
                    ShowFileUploadSect(caId + "#" + lblCompanyName.Text);

                }
                else
                {
                    MyTools.ShowMessage(
                        "数字证书读取失败，请检查是否插入USB Key、驱动程序是否正确安装。",
                        "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


            }
            catch (Exception ex)
            {
                MyTools.ShowMessage(
                    "读取证书序列号失败，上传文件之前请插入USB Key。错误信息：" + ex.Message, "提示信息", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 格式化
        /// </summary>
        /// <param name="dn"></param>
        /// <param name="orgdate"></param>
        /// <returns></returns>
        private string formate(string dn, string orgdate)
        {
            try
            {
                // OCA1 and OCA3 names are returned unchanged. OCA3 never reaches this point from
                // the refresh, because its branch does not call formate.
                if (dn.ToUpper().Contains("OCA3") || dn.ToUpper().Contains("OCA1"))
                {
                    return orgdate;
                }
                //去除dn的机构编号
                Regex rgx_01 = new Regex(@"^.*\d{6}$", RegexOptions.IgnoreCase);
                Match ma_01 = rgx_01.Match(orgdate);
                // Drops a trailing six-digit institution number: "ACME(LLC)123456" becomes
                // "ACME(LLC)".
                if (ma_01.Success)
                {
                    orgdate = orgdate.Substring(0, orgdate.Length - 6);
                }
                //去除dn的机构类型
                Regex rgx_02 = new Regex(@"(?<=[(（]{1}).*(?=[)）]{1}$)", RegexOptions.IgnoreCase);
                // Captures the text between the first opening bracket and a closing bracket at the
                // end, accepting both ASCII and full-width brackets.
                Match ma_02 = rgx_02.Match(orgdate);
                if (ma_02.Success)
                {
                    string orgType = ma_02.Value;
                    if (!"有限合伙".Equals(orgType))
                    {
                        // Removes the captured type plus its two brackets from the end:
                        // "ACME（普通合伙）" becomes "ACME". A "有限合伙" suffix is kept.
                        orgdate = orgdate.Substring(0, orgdate.Length - orgType.Length - 2);
                    }
                }
                return orgdate;
            }
            catch (Exception ex)
            {
                // On any error, returns orgdate as far as it was processed, not necessarily the
                // original input.
                return orgdate;
            }
        }

        private void ShowFileUploadSect(string caSN)
        {

            lblLoadData.Text = "远程读取数据中，请稍候...";

            // Lets the status label repaint before the blocking pause and the synchronous service
            // call.
            Application.DoEvents();
            System.Threading.Thread.Sleep(1000);

            ServiceReference1.RemoteFileUploadSoapClient webClient = new ServiceReference1.RemoteFileUploadSoapClient();

            try
            {
                // The call is synchronous, so the UI is frozen until the service answers or fails.
                DataTable dt = webClient.GetSectZbFile(GetAuthHeader(), caSN);

                if (dt.Rows.Count == 0)
                {
                    lblLoadData.Text = "";
                    MyTools.ShowMessage("目前没有发现可以下载的电子招标文件，请稍后点击“刷新”按钮再试。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The grid is cleared on an empty result so rows from an earlier certificate
                    // are not left showing.
                    grdTbItem.DataSource = null;
                }
                else {
                    grdTbItem.DataSource = dt;
                    lblLoadData.Text = "";
                }

            }
            catch (Exception ex)
            {
                lblLoadData.Text = "";
                MyTools.WriteLog(string.Format("从远程服务器获取已报名项目标段信息时发生错误。\r\n错误信息：{0}\r\n堆栈追踪：{1}", ex.Message, ex.StackTrace));
                MyTools.ShowMessage("从远程服务器获取数据失败，请检查您的电脑是否可以访问互联网。" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // A faulted WCF channel is aborted rather than closed, because Close on a faulted
                // channel throws.
                if (webClient.State == System.ServiceModel.CommunicationState.Faulted) webClient.Abort(); else webClient.Close();
            }

            // Runs after every attempt, whether it succeeded or failed, leaving the refresh button
            // usable.
            btnSelectCert.Enabled = true;

        }


        private ServiceReference1.AuthHeader GetAuthHeader()
        {
            ServiceReference1.AuthHeader auth = new ServiceReference1.AuthHeader();
            auth.Username = "<SERVICE_USERNAME>";
            auth.Password = "<SERVICE_PASSWORD>";

            return auth;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Global.pTenderXML = "";
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (grdTbItem.SelectedRows.Count > 0)
            {
                // Cells are looked up by column Name, including hidden columns, so these strings
                // must match the designer names. MultiSelect is off, so row 0 is the only selected
                // row.
                Global.pSectId = grdTbItem.SelectedRows[0].Cells["ProjectSectId"].Value.ToString();
                // "&lt;" and "&gt;" are removed outright, not turned back into angle brackets.
                Global.pTenderXML = grdTbItem.SelectedRows[0].Cells["TenderXML"].Value.ToString().Replace("&lt;", string.Empty).Replace("&gt;", string.Empty);
                Global.pCustomerName = lblCompanyName.Text.Trim();
                Global.pPrjNo = grdTbItem.SelectedRows[0].Cells["ProjectNo"].Value.ToString();
            }
            else
            {
                // An empty value is the signal to the caller that no file was chosen.
                Global.pTenderXML = "";
            }

            Close();
        }
    }
}
