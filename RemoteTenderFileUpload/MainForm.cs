/*
 * Builds its window in code and, on the upload button, checks the inputs, creates a folder named
 * by the section id under the configured FTP address, sends the file there while ShowProgress
 * moves the bar, then reports project, section and bidder ids, file name and SHA-1 hash to a SOAP
 * service. Every failure is logged and shown, and Upload returns false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RemoteTenderFileUpload
{
    /// <summary>
    /// Uploads a bid file: into the section's folder on the FTP server, with progress, then tells
    /// the tender platform of it with the file's hash.
    /// </summary>
    public class MainForm : Form
    {
        private readonly TextBox txtFile = new TextBox();
        private readonly TextBox txtPrjId = new TextBox();
        private readonly TextBox txtSectId = new TextBox();
        private readonly TextBox txtCustomerId = new TextBox();
        private readonly ProgressBar progress = new ProgressBar();
        private readonly Label lblFtp = new Label();
        private readonly Label lblService = new Label();

        public MainForm()
        {
            Text = "加密上传标书";
            ClientSize = new Size(560, 250);
            StartPosition = FormStartPosition.CenterScreen;
            // FtpAddress is read here only for display; Upload reads it again on each call.
            lblFtp.Text = "FTP: " + MyTools.GetConfigSetting("FtpAddress");
            lblFtp.SetBounds(12, 12, 536, 20);
            lblService.SetBounds(12, 34, 536, 20);
            AddRow("投标文件", txtFile, 60);
            AddRow("项目ID", txtPrjId, 92);
            AddRow("标段ID", txtSectId, 124);
            AddRow("投标人ID", txtCustomerId, 156);
            // Narrows the box AddRow made 440 wide: 100 plus 330 ends at 430, clear of the browse
            // button at 448.
            txtFile.Width = 330;
            Button browse = new Button { Text = "选择..." };
            browse.SetBounds(448, 58, 100, 26);
            browse.Click += (s, e) => ChooseFile();
            progress.SetBounds(12, 196, 420, 26);
            Button upload = new Button { Text = "上传" };
            upload.SetBounds(448, 196, 100, 26);
            upload.Click += (s, e) => Upload();
            Controls.AddRange(new Control[] { lblFtp, lblService, browse, progress, upload });
            // A client is created only to read the endpoint address it was configured with.
            Load += (s, e) => lblService.Text = "服务: " + new RemotelyDecryptService.RemoteFileUploadSoapClient().Endpoint.Address;
        }

        private void AddRow(string caption, TextBox box, int top)
        {
            Label label = new Label { Text = caption };
            // Four pixels lower than the box so the caption lines up with its text.
            label.SetBounds(12, top + 4, 80, 20);
            box.SetBounds(100, top, 440, 24);
            Controls.Add(label);
            Controls.Add(box);
        }

        private void ChooseFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "电子投标文件(*.tdxe)|*.tdxe|所有文件(*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = ofd.FileName;
            }
        }

        /// <summary>Takes the "offset|size" text the upload reports.</summary>
        private void ShowProgress(string offsetAndSize)
        {
            string[] parts = offsetAndSize.Split('|');
            // At least 1, so a reported size of 0 still gives a valid range; Value is clamped
            // because ProgressBar throws when it exceeds Maximum. Example: "2048|0" gives Maximum
            // 1 and Value 1; "512|2048" gives 2048 and 512.
            progress.Maximum = Math.Max(1, int.Parse(parts[1]));
            progress.Value = Math.Min(progress.Maximum, int.Parse(parts[0]));
        }

        public bool Upload()
        {
            string file = txtFile.Text.Trim();
            // Only the file and section id are required; project and bidder ids may be empty.
            if (!File.Exists(file) || txtSectId.Text.Trim() == "")
            {
                MyTools.ShowMessage("请选择投标文件并填写标段ID");
                return false;
            }
            progress.Value = 0;
            try
            {
                FtpClientService ftp = new FtpClientService();
                string errMsg;
                // The result of MakeDir is not checked, so the upload goes ahead whatever it
                // reports; errMsg is then reused by UploadFile.
                ftp.MakeDir(txtSectId.Text.Trim(), new Uri(MyTools.GetConfigSetting("FtpAddress")), out errMsg);
                // The section id is appended as text, so FtpAddress must end with a slash for it
                // to become a child folder.
                Uri folder = new Uri(MyTools.GetConfigSetting("FtpAddress") + txtSectId.Text.Trim());
                if (!ftp.UploadFile(file, folder, 0, WebRequestMethods.Ftp.UploadFile, out errMsg, this, new Action<string>(ShowProgress)))
                {
                    MyTools.WriteLog("上传投标文件失败：" + errMsg);
                    MyTools.ShowMessage("上传投标文件失败：" + errMsg, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Hashed from the local file after the upload succeeded.
                string hash = MyTools.HashFile(file, "sha1");
                RemotelyDecryptService.AuthHeader auth = new RemotelyDecryptService.AuthHeader();
                auth.Username = "<SERVICE_USERNAME>";
                auth.Password = "<SERVICE_PASSWORD>";
                string result = new RemotelyDecryptService.RemoteFileUploadSoapClient().VerifyUploadedFile2(auth,
                    txtPrjId.Text.Trim(), txtSectId.Text.Trim(), txtCustomerId.Text.Trim(), Path.GetFileName(file), hash);
                MyTools.ShowMessage("投标文件已上传：" + result);
                return true;
            }
            catch (Exception ex)
            {
                MyTools.WriteLog("上传投标文件失败", ex);
                MyTools.ShowMessage("上传投标文件失败：" + ex.Message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
