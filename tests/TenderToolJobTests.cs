/*
 * Drives the bid preparation tool end to end through TenderToolSession. Each test starts the main
 * form, or a prepared one with a tender imported, parameters filled and documents loaded. It calls
 * the form's private handlers by name and lets Dialogs answer the modal dialogs they open. The
 * assertions look at the dialog texts returned, the form's controls, the bid model Tdm and the
 * files written under SavePath. Programs opened through xdg-open or Explorer.exe are checked in
 * the session's record with OutsideProgramRecorded, while the upload tool is found as a running
 * process. The service data file is shared by all tests, so a test that edits it restores it in
 * finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ActiveXHost;
using calroNo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Start-up, version check, tender import, the side buttons and loading a single PDF.
    /// </summary>
    public class TenderToolJobTests
    {
        [Fact]
        public void StartShowsTitleVersionSplashAndSetsToolbar()
        {
            using (var s = TenderToolSession.Start())
            {
                // The title carries the version, the label adds a bracketed 1, and StartTexts, the
                // dialog texts seen while starting, must include the title text.
                Assert.Equal("电子投标文件制作工具 v3.0", s.Form.Text);
                Assert.Equal(" v3.0(1)", s.Control<Label>("lblVer").Text);
                Assert.Contains(s.StartTexts, t => t.Contains("电子投标文件制作工具 v3.0"));
                Assert.True(s.Form.Visible);
                // Toolbar button index 400 is expected off while the toolbar itself is shown.
                Assert.False(s.Pdf.ToolBarButtons[400]);
                Assert.True(s.Pdf.ToolBarDisplayed);
            }
        }

        [Fact]
        public void NewerVersionOnTheServerEndsTheProgram()
        {
            string original = File.ReadAllText(TenderToolSession.ServiceData);
            // Raising the server's latest version from 1 to 2 makes the running tool outdated: the
            // start-up dialog must name 2, and the form stays hidden.
            File.WriteAllText(TenderToolSession.ServiceData, original.Replace("<LastVersion No=\"1\"", "<LastVersion No=\"2\""));
            try
            {
                using (var s = TenderToolSession.Start())
                {
                    Assert.Contains(s.StartTexts, t => t.Contains("最新的版本为 2"));
                    Assert.False(s.Form.Visible);
                }
            }
            finally
            {
                // Restored before anything else, so later tests read version 1 even when the
                // assertions above failed.
                File.WriteAllText(TenderToolSession.ServiceData, original);
                // The program's process would end here; the runner's takes the quit that Application.Exit
                // posted, or the next modal loop of a later test would end on it at once.
                Application.DoEvents();
            }
        }

        [Fact]
        public void ImportTenderFileBehindTheCaComponent()
        {
            using (var s = TenderToolSession.Start())
            {
                // Without the CA component the import dialog reports that initialisation failed;
                // cancelling it must leave the tender XML empty and the tabs hidden.
                var texts = s.Click("btnOpenTenderParameters_Click", Dialogs.On<ReadZbFile>(f => Priv.Call(f, "btnCancel_Click", null, EventArgs.Empty)));
                Assert.Contains(texts, t => t.Contains("CA互认组件初始化失败"));
                Assert.Equal("", TenderToolClass.Global.pTenderXML);
                Assert.False(s.Control<TabControl>("tabs").Visible);

                // After a successful import, the section id, project fields and company name are
                // filled and the tabs appear.
                s.ImportTender();
                Assert.Equal("2001", TenderToolClass.Global.pSectId);
                Assert.Equal("P2026-001", s.Control<TextBox>("ProjectID").Text);
                Assert.Equal("城东道路改造工程", s.Control<TextBox>("ProjectName").Text);
                Assert.Equal("某某建设有限公司", s.Control<TextBox>("txtCompanyName").Text);
                Assert.True(s.Control<TabControl>("tabs").Visible);
                // SavePath may hold backslashes, which are turned into slashes before comparing
                // with the Path.Combine result under SubmitData.
                Assert.StartsWith(Path.Combine(Application.StartupPath, "SubmitData"), s.SavePath.Replace('\\', '/'));
            }
        }

        [Fact]
        public void OtherButtonsReachTheUploadToolTheManualAndTheGuaranteeUrl()
        {
            using (var s = TenderToolSession.Start())
            {
                s.Click("btnTran_Click");
                string upload = Path.Combine(Application.StartupPath, "RemoteTenderFileUpload.exe");
                System.Diagnostics.Process started = null;
                // The upload tool is a separate process, searched for by command line for up to 50
                // × 100 ms, five seconds, and then killed so it does not outlive the test.
                for (int i = 0; i < 50 && started == null; i++, System.Threading.Thread.Sleep(100))
                    started = System.Diagnostics.Process.GetProcesses().FirstOrDefault(p => CommandLine(p.Id).Contains(upload));
                Assert.NotNull(started);
                started.Kill();

                s.Click("btnHelp_Click");
                // The manual is opened through xdg-open with its full path in the start-up folder.
                Assert.True(TenderToolSession.OutsideProgramRecorded(l => l.EndsWith("xdg-open " + Path.Combine(Application.StartupPath, "投标人电子投标文件制作工具使用手册.doc"), StringComparison.Ordinal)));

                // Before an import there is no company or project name, so the guarantee button
                // only asks for them.
                Assert.Contains(s.Click("btnBaohan_Click"), t => t.Contains("请输入单位名称和项目名称"));
                s.ImportTender();
                s.Click("btnBaohan_Click");
                // The expected URL carries the project, section 01, the escaped company name and
                // today's date as yyyyMMdd; the pattern then requires a 32-hex-digit Sign followed
                // by the insurers parameter.
                string url = "http://localhost:8732/baohan/apply?PrjNo=P2026-001&SectNo=01&CustomerName=" + Uri.EscapeDataString("某某建设有限公司") + "&Time=" + DateTime.Now.ToString("yyyyMMdd") + "&Sign=";
                Assert.True(TenderToolSession.OutsideProgramRecorded(l => System.Text.RegularExpressions.Regex.IsMatch(l, "xdg-open " + System.Text.RegularExpressions.Regex.Escape(url) + "[0-9a-f]{32}&insurers=PAIC$")));
            }
        }

        private static string CommandLine(int pid)
        {
            // /proc/<pid>/cmdline holds the arguments separated by NUL bytes, and Contains still
            // finds the path among them; a process that ends before its file is read gives an
            // IOException and counts as no match.
            try { return File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\\', '/'); }
            catch (IOException) { return ""; }
        }

        [Fact]
        public void LoadPdfIntoDocumentTab()
        {
            using (var s = TenderToolSession.Start())
            {
                s.ImportTender();
                string dir = TenderToolSession.NewDir("t4");
                // Loading copies the three-page PDF into SavePath as Qualification.pdf, opens the
                // copy and sets the tab's image index to 1.
                string pdf = TenderToolSession.MakePdf(dir, "资格.pdf", 3, true);
                s.LoadPdf("tabQualification", pdf);
                string copy = s.SavePath + "Qualification.pdf";
                Assert.True(File.Exists(copy));
                Assert.Equal(copy, s.Pdf.Ep_GetCurrentFilePath());
                Assert.Equal(3, s.Pdf.Ep_GetPageCount());
                Assert.Equal(1, s.Control<TabPage>("tabQualification").ImageIndex);

                File.WriteAllText(Path.Combine(dir, "说明.txt"), "x");
                // A file that is not a PDF is refused with a message, and nothing is copied into
                // SavePath.
                var texts = s.LoadPdf("tabTechnologyPublic", Path.Combine(dir, "说明.txt"));
                Assert.Contains(texts, t => t.Contains("目前只支持 PDF"));
                Assert.False(File.Exists(s.SavePath + "TechnologyPublic.pdf"));
            }
        }
    }
}

namespace Tests
{
    /// <summary>
    /// Merging, tab switching and attachments, each after an import.
    /// </summary>
    public class TenderToolDocumentJobTests
    {
        [Fact]
        public void MergeSeveralPdfsIntoOneTab()
        {
            using (var s = TenderToolSession.Start())
            {
                s.ImportTender();
                string dir = TenderToolSession.NewDir("t5");
                string a = TenderToolSession.MakePdf(dir, "a.pdf", 2, false), b = TenderToolSession.MakePdf(dir, "b.pdf", 3, false);
                s.SelectDocumentTab("tabTechnologyPublic");
                // The merge dialog is filled by adding both paths to its list and calling Merge,
                // as its own button would; 2 + 3 pages give the 5 asserted.
                s.Click("btnLoadPDFs_Click", Dialogs.On<frmMergeFile>(f =>
                {
                    Priv.Get<ListBox>(f, "lstFiles").Items.AddRange(new object[] { a, b });
                    Priv.Call(f, "Merge");
                }));
                Assert.Equal(s.SavePath + "TechnologyPublic.pdf", s.Pdf.Ep_GetCurrentFilePath());
                Assert.Equal(5, s.Pdf.Ep_GetPageCount());
                Assert.Equal(1, s.Control<TabPage>("tabTechnologyPublic").ImageIndex);

                // Reopening the dialog on the same tab must offer the files merged before; Cancel
                // leaves the tab as it was.
                string[] offered = null;
                s.Click("btnLoadPDFs_Click", Dialogs.On<frmMergeFile>(f =>
                {
                    offered = Priv.Get<ListBox>(f, "lstFiles").Items.Cast<string>().ToArray();
                    f.DialogResult = DialogResult.Cancel;
                }));
                Assert.Equal(new[] { a, b }, offered);
                s.SelectDocumentTab("tabQualification");
                s.Click("btnLoadPDFs_Click", Dialogs.On<frmMergeFile>(f =>
                {
                    offered = Priv.Get<ListBox>(f, "lstFiles").Items.Cast<string>().ToArray();
                    f.DialogResult = DialogResult.Cancel;
                }));
                // Another tab keeps its own list, which starts empty.
                Assert.Empty(offered);
            }
        }

        [Fact]
        public void SwitchTabsOpensTheTabsPdfAndShowsScoreItems()
        {
            using (var s = TenderToolSession.Start())
            {
                s.ImportTender();
                string dir = TenderToolSession.NewDir("t6");
                s.LoadPdf("tabQualification", TenderToolSession.MakePdf(dir, "资格.pdf", 2, true));
                var grid = s.Control<DataGridView>("dgScoreItem");
                // On the qualification tab the grid is bound to the qualification score items;
                // double-clicking column 4 of row 1 is expected to move the viewer to page 2.
                Assert.Same(s.Control<BindingSource>("bindSQualItem"), grid.DataSource);
                Assert.Equal("资质证书", grid.Rows[1].Cells[2].Value);
                Priv.Call(s.Form, "dgScoreItem_CellDoubleClick", grid, new DataGridViewCellEventArgs(4, 1));
                Assert.Equal(2, s.Pdf.Ep_GetCurrentPageNo());

                s.LoadPdf("tabTechnologyPublic", TenderToolSession.MakePdf(dir, "明标.pdf", 2, true));
                // Loading the public technical tab rebinds the same grid to that tab's
                // BindingSource.
                Assert.Same(s.Control<BindingSource>("bindS_ScoreItem"), grid.DataSource);
                Assert.Equal("进度计划", grid.Rows[1].Cells[2].Value);
                s.SelectDocumentTab("tabQualification");
                // Returning to a tab reopens that tab's copy in SavePath.
                Assert.Equal(s.SavePath + "Qualification.pdf", s.Pdf.Ep_GetCurrentFilePath());
                s.SelectDocumentTab("tabBusinessStandard");
                // The business standard tab hides the right panel that holds the grid.
                Assert.False(s.Control<Panel>("panelRight").Visible);
            }
        }

        [Fact]
        public void AttachBillOfQuantitiesAndOtherFile()
        {
            using (var s = TenderToolSession.Start())
            {
                s.ImportTender();
                s.FillParameters();
                string dir = TenderToolSession.NewDir("t7");
                // The bill's name carries the 32-digit MD5 of "quote_company"; 1500000 is the
                // quote FillParameters enters, so no mismatch warning appears.
                string bill = Path.Combine(dir, "清单_" + TenderTool.MD5Encrypt("1500000_某某建设有限公司", 32) + ".投标文件");
                File.WriteAllText(bill, "bill");
                Assert.DoesNotContain(s.Click("btnFileLoad_Click", Dialogs.PickFile(bill)), t => t.Contains("报价似乎不一致"));
                // The bill is copied unchanged as gclqd.jmwj.
                Assert.Equal("bill", File.ReadAllText(s.SavePath + "gclqd.jmwj"));
                Assert.Equal(bill, s.Control<Label>("lblFileOther").Text);

                // The same pattern with quote 1 no longer matches, and the warning appears.
                string wrong = Path.Combine(dir, "清单_" + TenderTool.MD5Encrypt("1_某某建设有限公司", 32) + ".投标文件");
                File.WriteAllText(wrong, "wrong");
                Assert.Contains(s.Click("btnFileLoad_Click", Dialogs.PickFile(wrong)), t => t.Contains("报价似乎不一致"));

                // A .zip is stored as Other.zip, while a .txt is refused with the
                // unsupported-extension message.
                string other = Path.Combine(dir, "资料.zip");
                File.WriteAllText(other, "zip");
                s.Click("btnFileOtherLoad_Click", Dialogs.PickFile(other));
                Assert.Equal("zip", File.ReadAllText(s.SavePath + "Other.zip"));
                string txt = Path.Combine(dir, "资料.txt");
                File.WriteAllText(txt, "txt");
                Assert.Contains(s.Click("btnFileOtherLoad_Click", Dialogs.PickFile(txt)), t => t.Contains("文件扩展名不支持"));

                // Both clear buttons empty their labels.
                s.Click("btnClearFile_Click");
                s.Click("btnClearOtherFile_Click");
                Assert.Equal("", s.Control<Label>("lblFileOther").Text);
                Assert.Equal("", s.Control<Label>("lblFileOther1").Text);
            }
        }
    }

    /// <summary>
    /// Submission, export, reopening with a password, temporary saving, printing and cancelling a
    /// submission.
    /// </summary>
    public class TenderToolSubmitJobTests
    {
        [Fact]
        public void SubmitChecksSignaturesThenLocks()
        {
            // Prepared starts with the tender imported, parameters filled and PDFs loaded; its
            // flags choose whether the qualification and private technical PDFs carry a signature.
            using (var s = TenderToolSession.Prepared())
            {
                // A valid submission sets isSubmit to "1", hides the submit button, disables the
                // parameters tab and hides the PDF toolbar, and copies the duration and the
                // network card address into the bid model.
                var texts = s.Submit();
                Assert.Contains(texts, t => t.Contains("标书制作完成"));
                Assert.Equal("1", s.Tdm.isSubmit);
                Assert.False(s.Control<Button>("btnSubmitData").Visible);
                Assert.False(s.Control<TabPage>("tabParameters").Enabled);
                Assert.False(s.Pdf.ToolBarDisplayed);
                Assert.Equal("180", s.Tdm.ProjectTimeScale);
                Assert.Contains("网卡硬件地址:", s.Tdm.CompanyInfo);
            }
            // An unsigned qualification PDF stops the submission before isSubmit is set.
            using (var s = TenderToolSession.Prepared(signedQualification: false))
            {
                Assert.Contains(s.Submit(), t => t.Contains("资格审查文件没有加盖电子签章"));
                Assert.NotEqual("1", s.Tdm.isSubmit);
            }
            // A signature on the private technical PDF also stops the submission.
            using (var s = TenderToolSession.Prepared(signedPrivate: true))
            {
                Assert.Contains(s.Submit(), t => t.Contains("技术标暗标不得加盖电子签章"));
            }
        }

        [Fact]
        public void SubmitRefusesBadInput()
        {
            using (var s = TenderToolSession.Prepared())
            {
                // This ID number must be refused with the ID error; FillParameters then restores
                // valid values so that the next check is reached.
                s.Control<TextBox>("txtLawManIdCard").Text = "110105194912310021";
                Assert.Contains(s.Submit(), t => t.Contains("身份证号码错误"));
                s.FillParameters();
                // A duration that is not a number is refused, and its box turns MistyRose.
                s.Control<TextBox>("ProjectTimeScale").Text = "半年";
                Assert.Contains(s.Submit(), t => t.Contains("工期只能是数字"));
                Assert.Equal(System.Drawing.Color.MistyRose, s.Control<TextBox>("ProjectTimeScale").BackColor);
                Assert.NotEqual("1", s.Tdm.isSubmit);
            }
        }

        [Fact]
        public void ExportThenOpenWithPassword()
        {
            string folder = TenderToolSession.NewDir("t9");
            string password;
            using (var s = TenderToolSession.Prepared())
            {
                s.Submit();
                // RandomText is the bid's password, kept to reopen the exported file later.
                password = s.Tdm.RandomText;
                s.Export(folder);
                string[] files = Directory.GetFiles(folder);
                Assert.Single(files);
                // Name: company, project, section 01, four digits, then _1_ and the fixed suffix;
                // the file is a zip holding tbs.tdx and the three PDFs.
                Assert.Matches(@"某某建设有限公司_P2026-001_01标段\d{4}_1_电子投标文件\.tdxe$", files[0]);
                using (var zip = Ionic.Zip.ZipFile.Read(files[0]))
                {
                    var names = zip.EntryFileNames.ToList();
                    Assert.Contains("tbs.tdx", names);
                    Assert.Contains("Qualification.pdf", names);
                    Assert.Contains("TechnologyPrivate.pdf", names);
                    Assert.Contains("BusinessStandard.pdf", names);
                }
                // Explorer.exe is asked to select the new file.
                Assert.True(TenderToolSession.OutsideProgramRecorded(l => l.Contains("Explorer.exe /e,/select,") && l.EndsWith(Path.GetFileName(files[0]), StringComparison.Ordinal)));
                // A second export into the same folder is expected to report failure.
                Assert.Contains(s.Export(folder), t => t.Contains("导出文件失败"));
            }
            string tdxe = Directory.GetFiles(folder).Single();
            using (var s = TenderToolSession.Start())
            {
                string savePath = s.SavePath;
                // A wrong password leaves the form, the bid model and SavePath as they were.
                Assert.Contains(s.Click("btnView_Click", Dialogs.PickFile(tdxe), Password("000000x")), t => t.Contains("您输入的密码无效"));
                Assert.Equal("", s.Control<TextBox>("txtCompanyName").Text);
                Assert.Equal("", s.Tdm.RandomText);  // the rejected file's data stays out of the bid in hand
                Assert.Equal(savePath, s.SavePath);
                // The right password loads the bid's company, quote, password label and submitted
                // flag; the opened file then exists only under its _校验 name.
                s.Click("btnView_Click", Dialogs.PickFile(tdxe), Password(password));
                Assert.Equal("某某建设有限公司", s.Control<TextBox>("txtCompanyName").Text);
                Assert.Equal("1500000", s.Control<TextBox>("Quoted").Text);
                Assert.Equal("本标书密码:" + password, s.Control<Label>("lblPassword").Text);
                Assert.Equal("1", s.Tdm.isSubmit);
                Assert.True(File.Exists(tdxe.Replace("_电子投标文件.", "_电子投标文件_校验.")));
                Assert.False(File.Exists(tdxe));
            }
        }

        /// <summary>
        /// Types the password into the only TextBox of InputPassword and presses its 确定 button.
        /// </summary>
        private static Func<Form, bool> Password(string password)
        {
            return Dialogs.On<InputPassword>(f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = password;
                f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
        }

        [Fact]
        public void SaveTemporaryFile()
        {
            using (var s = TenderToolSession.Prepared())
            {
                string folder = TenderToolSession.NewDir("t10");
                // The temporary save writes into the picked folder under a fixed prefix and
                // suffix, as a zip holding tbs.tdx.
                s.Click("btnSave1_Click", Dialogs.PickFolder(folder));
                string file = Path.Combine(folder, "临时文件（不可以作为投标用）某某建设有限公司_P2026-001_01标段 临时文件.tdxe");
                Assert.True(File.Exists(file));
                using (var zip = Ionic.Zip.ZipFile.Read(file))
                    Assert.Contains("tbs.tdx", zip.EntryFileNames);

                // An empty quality objective stops the temporary save with a message.
                s.Control<TextBox>("QualityObjective").Text = "";
                Assert.Contains(s.Click("btnSave1_Click"), t => t.Contains("质量目标不能为空"));
            }
        }

        [Fact]
        public void PrintThenCancelSubmission()
        {
            using (var s = TenderToolSession.Prepared())
            {
                s.SelectDocumentTab("tabQualification");
                s.Submit();
                string printer = ZjggzyPdfControl.PrinterFolder;
                // Each print adds one file to ZjggzyPdfControl.PrinterFolder; the count is taken
                // first because earlier tests may have printed there.
                int before = Directory.Exists(printer) ? Directory.GetFiles(printer).Length : 0;
                // The first print shows the power-loss warning and sets the tab's image index to
                // 2; the second print shows no dialog.
                Assert.Contains(s.Click("btnPrint_Click"), t => t.Contains("打印过程断电"));
                Assert.Equal(before + 1, Directory.GetFiles(printer).Length);
                // The selected tab's PDF is printed, not the last one the submission checked.
                Assert.EndsWith("_Qualification.pdf", Directory.GetFiles(printer).OrderBy(f => f).Last());
                Assert.Equal(2, s.Control<TabPage>("tabQualification").ImageIndex);
                Assert.Empty(s.Click("btnPrint_Click"));
                Assert.Equal(before + 2, Directory.GetFiles(printer).Length);

                string password = s.Tdm.RandomText;
                // Cancelling resets isSubmit to "0", brings back the submit button, the parameters
                // tab and the toolbar, and the password label shows the current RandomText.
                s.Click("btnDelSubmit_Click");
                Assert.Equal("0", s.Tdm.isSubmit);
                Assert.True(s.Control<Button>("btnSubmitData").Visible);
                Assert.True(s.Control<TabPage>("tabParameters").Enabled);
                Assert.True(s.Pdf.ToolBarDisplayed);
                Assert.Equal("本标书密码:" + s.Tdm.RandomText, s.Control<Label>("lblPassword").Text);
            }
        }
    }
}
