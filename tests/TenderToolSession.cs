using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ActiveXHost;
using calroNo;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TenderToolClass;

namespace Tests
{
    /// <summary>
    /// TenderTool as its start joins it: the form with the PDF control stand-in attached by the
    /// ActiveX host stand-in, talking to the tender service stand-in on this machine.
    /// </summary>
    internal sealed class TenderToolSession : IDisposable
    {
        public const string Ca = "CA-0001#某某建设有限公司";

        public TenderTool Form { get; private set; }
        public ZjggzyPdfControl Pdf { get; private set; }
        public List<string> StartTexts { get; private set; }

        /// <summary>The data file the tender service stand-in started by tests/run.sh answers from.</summary>
        public static string ServiceData
        {
            get { return Environment.GetEnvironmentVariable("TENDER_SERVICE_DATA"); }
        }

        public static TenderToolSession Start()
        {
            Host.KeepServiceCallsOffTheUiContext();
            var s = new TenderToolSession();
            s.Form = new TenderTool();
            Host.Attach(s.Form);
            s.Pdf = (ZjggzyPdfControl)Priv.Get<object>(s.Control<AxHost>("ocxPdf"), "ocx");
            s.StartTexts = Dialogs.Answer(() => s.Form.Show());
            return s;
        }

        public T Control<T>(string name) { return Priv.Get<T>(Form, name); }

        public TenderDataMode Tdm { get { return Priv.Get<TenderDataMode>(Form, "_tdm"); } }

        public string SavePath { get { return Priv.Get<string>(Form, "_savePath"); } }

        /// <summary>Runs a button's handler, answering the dialogs it opens.</summary>
        public List<string> Click(string handler, params Func<Form, bool>[] answers)
        {
            return Dialogs.Answer(() => Priv.Call(Form, handler, null, EventArgs.Empty), answers);
        }

        /// <summary>Imports the section's tender file (导入招标文件), choosing the first section the service lists.</summary>
        public List<string> ImportTender()
        {
            return Click("btnOpenTenderParameters_Click", Dialogs.On<ReadZbFile>(f =>
            {
                Priv.Get<Label>(f, "lblCompanyName").Text = Ca.Split('#')[1];  // as read from the certificate
                Priv.Call(f, "ShowFileUploadSect", Ca);
                Priv.Get<DataGridView>(f, "grdTbItem").Rows[0].Selected = true;
                Priv.Call(f, "btnOk_Click", null, EventArgs.Empty);
            }));
        }

        /// <summary>Selects a document tab, answering what its PDF asks.</summary>
        public List<string> SelectDocumentTab(string name)
        {
            return Dialogs.Answer(() =>
            {
                Control<TabControl>("tabs").SelectedTab = Control<TabPage>("tabPDFs");
                Control<TabControl>("tabsDzbs").SelectedTab = Control<TabPage>(name);
            });
        }

        /// <summary>Loads a PDF into a document tab (加载PDF文件).</summary>
        public List<string> LoadPdf(string tab, string file)
        {
            SelectDocumentTab(tab);
            return Click("ImportPDFFile_Click", Dialogs.PickFile(file));
        }

        /// <summary>Fills the bid parameters a submission needs.</summary>
        public void FillParameters()
        {
            Control<TextBox>("txtCompanyName").Text = "某某建设有限公司";
            Control<TextBox>("txtLawMan").Text = "张三";
            Control<TextBox>("txtLawManIdCard").Text = "11010519491231002X";
            Control<TextBox>("txtLawManMb").Text = "13800000000";
            Control<TextBox>("txtPrjManager").Text = "李四";
            Control<TextBox>("txtPrjManagerID").Text = "440524188001010014";
            Control<TextBox>("txtPrjManagerPhone").Text = "13900000000";
            Control<TextBox>("txtPrjManagerCertId").Text = "浙133000000001";
            Control<TextBox>("Quoted").Text = "1500000";
            Control<TextBox>("ProjectTimeScale").Text = "180";
            Control<TextBox>("QualityObjective").Text = "合格";
        }

        /// <summary>A tender imported, its parameters filled and a PDF in every document tab.</summary>
        public static TenderToolSession Prepared(bool signedQualification = true, bool signedPrivate = false)
        {
            var s = Start();
            s.ImportTender();
            s.FillParameters();
            string dir = NewDir("pdfs");
            s.LoadPdf("tabQualification", MakePdf(dir, "资格.pdf", 2, signedQualification));
            s.LoadPdf("tabTechnologyPublic", MakePdf(dir, "明标.pdf", 2, true));
            s.LoadPdf("tabTechnologyPrivate", MakePdf(dir, "暗标.pdf", 2, signedPrivate));
            s.LoadPdf("tabBusinessStandard", MakePdf(dir, "商务.pdf", 1, true));
            return s;
        }

        /// <summary>Submits (确定投标), confirming both questions.</summary>
        public List<string> Submit()
        {
            return Click("SubmitData_Click");
        }

        /// <summary>Exports the bid (导出标书) into the folder.</summary>
        public List<string> Export(string folder)
        {
            return Click("btnLocalFolder_Click", Dialogs.PickFolder(folder));
        }

        /// <summary>Whether an outside program stand-in recorded a line that fits, waiting a moment for it to run.</summary>
        public static bool OutsideProgramRecorded(Func<string, bool> line)
        {
            string log = Environment.GetEnvironmentVariable("OUTSIDE_PROGRAMS_LOG");
            for (int i = 0; i < 50; i++)
            {
                if (File.Exists(log) && File.ReadAllLines(log).Any(line)) return true;
                System.Threading.Thread.Sleep(100);
            }
            return false;
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>A PDF of the given pages; signed ones carry a signature field with its signature dictionary.</summary>
        public static string MakePdf(string dir, string name, int pages, bool signed)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                var doc = new Document();
                var writer = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                for (int i = 1; i <= pages; i++)
                {
                    doc.Add(new Paragraph(name + " page " + i));
                    if (i < pages) doc.NewPage();
                }
                if (signed)
                {
                    PdfFormField sig = PdfFormField.CreateSignature(writer);
                    sig.FieldName = "Signature1";
                    sig.SetWidget(new Rectangle(0, 0, 0, 0), null);
                    sig.Flags = PdfAnnotation.FLAGS_PRINT;
                    var v = new PdfDictionary(PdfName.Sig);
                    v.Put(PdfName.Filter, PdfName.AdobePpklite);
                    v.Put(PdfName.Contents, new PdfString(new byte[] { 1, 2, 3 }).SetHexWriting(true));
                    v.Put(PdfName.Byterange, new PdfArray(new int[] { 0, 10, 20, 10 }));
                    sig.Put(PdfName.V, writer.AddToBody(v).IndirectReference);
                    writer.AddAnnotation(sig);
                }
                doc.Close();
            }
            return path;
        }

        public static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "tendertool-tests", name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
