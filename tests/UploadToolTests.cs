using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using RemoteTenderFileUpload;
using Xunit;

namespace Tests
{
    /// <summary>The upload tool against the FTP server and the service stand-in that tests/run.sh starts.</summary>
    public class UploadToolTests
    {
        /// <summary>
        /// This is the local path of the FTP server's root, used to create and read remote files
        /// without going through FTP.
        /// </summary>
        private static readonly string FtpRoot = Environment.GetEnvironmentVariable("FTP_ROOT");
        private static readonly Uri Ftp = new Uri("ftp://127.0.0.1:2121/");
        private static readonly Type Tools = typeof(FtpClientService).Assembly.GetType("RemoteTenderFileUpload.MyTools");

        private static string MakeFile(string name, int size)
        {
            string path = Path.Combine(TenderToolSession.NewDir("upload"), name);
            var data = new byte[size];
            // Seeding Random with the size makes the bytes identical for every file of that size.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        private static string Folder(string name)
        {
            Directory.CreateDirectory(Path.Combine(FtpRoot, name));
            return name;
        }

        [Fact]
        public void MainFormUploadsAndTellsTheService()
        {
            string file = MakeFile("投标.tdxe", 250000);
            using (var form = new MainForm())
            {
                Dialogs.Answer(() => form.Show());
                // After Show, the form's labels list both the FTP address and the service address.
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text == "FTP: ftp://127.0.0.1:2121/");
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text.Contains("127.0.0.1:8731/RemotelyDecrypt.asmx"));
                var boxes = form.Controls.OfType<TextBox>().ToList();
                // The text boxes in control order are the file, then three identifiers. The second
                // identifier, 2001, is also the remote folder the file lands in, and all three are
                // recorded in the service's uploads.log.
                boxes[0].Text = file; boxes[1].Text = "1001"; boxes[2].Text = "2001"; boxes[3].Text = "C01";
                bool ok = false;
                var texts = Dialogs.Answer(() => ok = form.Upload());
                Assert.True(ok, string.Join(";", texts));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(FtpRoot, "2001", "投标.tdxe")));
                // Progress is compared as a percentage of Maximum, so the check holds whatever
                // scale the bar uses.
                Assert.Equal(100, form.Controls.OfType<ProgressBar>().Single().Value * 100 / form.Controls.OfType<ProgressBar>().Single().Maximum);
                // The hash is uppercase SHA-1 hex without dashes, the form in which both the
                // message and the log line carry it.
                string hash = BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(File.ReadAllBytes(file))).Replace("-", "");
                Assert.Contains(texts, t => t.Contains("投标文件已上传：OK 投标.tdxe " + hash));
                string uploads = File.ReadAllText(Path.Combine(Path.GetDirectoryName(TenderToolSession.ServiceData), "uploads.log"));
                Assert.Contains("\t1001\t2001\tC01\t投标.tdxe\t" + hash, uploads);
            }
        }

        [Fact]
        public void UploadReportsProgressAndResumesFromAnOffset()
        {
            string file = MakeFile("bid.tdxe", 250000);
            var ftp = new FtpClientService();
            var reports = new System.Collections.Generic.List<string>();
            using (var form = new Form())
            {
                // Reading Handle creates the form's window handle before the form is passed to
                // UploadFile.
                var handle = form.Handle;
                string err;
                Uri dir = new Uri(Ftp + Folder("up1"));
                Assert.True(ftp.UploadFile(file, dir, 0, WebRequestMethods.Ftp.UploadFile, out err, form, new Action<string>(reports.Add)), err);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(FtpRoot, "up1", "bid.tdxe")));
                // There is one report per 102400-byte block, written as sent|total. Since 250000 =
                // 2 × 102400 + 45200, the reports are 102400, 204800 and then 250000.
                Assert.Equal(new[] { "102400|250000", "204800|250000", "250000|250000" }, reports);

                // The remote copy is cut to its first 100000 bytes, so uploading again from offset
                // 100000 must rebuild the whole file.
                File.WriteAllBytes(Path.Combine(FtpRoot, "up1", "bid.tdxe"), File.ReadAllBytes(file).Take(100000).ToArray());
                Assert.True(ftp.UploadFile(file, dir, 100000, WebRequestMethods.Ftp.UploadFile, out err, form, new Action<string>(reports.Add)), err);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(FtpRoot, "up1", "bid.tdxe")));

                // The copy stops after its first block; the continuation the server refuses is the upload's result.
                int calls = 0;
                // The reporter throws only on its first call. The copy stops after one block, and
                // UploadFile returns false with a non-empty err.
                Action<string> stopsOnce = r => { if (calls++ == 0) throw new IOException("stopped"); };
                Assert.False(ftp.UploadFile(file, dir, 0, WebRequestMethods.Ftp.UploadFile, out err, form, stopsOnce));
                Assert.NotEqual("", err);

                // A write that fails before any block was sent is the upload's failure, not its end.
                var copy = typeof(FtpClientService).GetMethod("CopyDataToDestination", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // A read-only MemoryStream throws NotSupportedException on write. Invoke wraps
                // that in TargetInvocationException, which shows that CopyDataToDestination lets
                // the failure out.
                var refused = new MemoryStream(new byte[0], false);
                var failed = Assert.Throws<System.Reflection.TargetInvocationException>(() => copy.Invoke(ftp, new object[] { new MemoryStream(new byte[1000]), refused, 0, form, new Action<string>(reports.Add) }));
                Assert.IsType<NotSupportedException>(failed.InnerException);
            }
        }

        [Fact]
        public void FolderAndFileOperations()
        {
            var ftp = new FtpClientService();
            string err;
            Assert.True(ftp.MakeDir("newdir", Ftp, out err));
            Assert.True(Directory.Exists(Path.Combine(FtpRoot, "newdir")));
            // Creating a folder that already exists fails and fills err.
            Assert.False(ftp.MakeDir("newdir", Ftp, out err));
            Assert.NotEqual("", err);

            File.WriteAllText(Path.Combine(FtpRoot, Folder("ops"), "a.txt"), "abc");
            // Download and GetStream receive the folder URI with a trailing slash, while Rename
            // and DeleteFileName receive it without one.
            Uri dir = new Uri(Ftp + "ops/");
            Assert.True(ftp.Rename("a.txt", "b.txt", new Uri(Ftp + "ops")));
            Assert.True(File.Exists(Path.Combine(FtpRoot, "ops", "b.txt")));
            string local = TenderToolSession.NewDir("download");
            Assert.True(ftp.Download(local, "b.txt", dir));
            Assert.Equal("abc", File.ReadAllText(Path.Combine(local, "b.txt")));
            // A second download into a folder that already holds b.txt returns false.
            Assert.False(ftp.Download(local, "b.txt", dir));
            using (var reader = new StreamReader(ftp.GetStream("b.txt", dir)))
                Assert.Equal("abc", reader.ReadToEnd());
            Assert.True(ftp.DeleteFileName("b.txt", new Uri(Ftp + "ops")));
            // Deleting a file that is already gone returns false. DeleteDir then removes the
            // emptied folder.
            Assert.False(ftp.DeleteFileName("b.txt", new Uri(Ftp + "ops")));
            Assert.True(ftp.DeleteDir("ops", Ftp));
            Assert.False(Directory.Exists(Path.Combine(FtpRoot, "ops")));
        }

        [Fact]
        public void WriteLogAppendsAnEncodedLine()
        {
            string file = MakeFile("h.bin", 1000);
            // The parameter-type array selects the WriteLog overload that takes a single string.
            Tools.GetMethod("WriteLog", new[] { typeof(string) }).Invoke(null, new object[] { "上传测试 " + file });
            // Single requires exactly one FileUploadTool_ log in the Log folder under the base
            // directory.
            string log = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"), "FileUploadTool_*.log").Single();
            string last = File.ReadAllLines(log).Last();
            // Each log line is Base64 of UTF-8 text. Decoded, it is a yyyy-MM-dd HH:mm:ss
            // timestamp, a colon, the message and CRLF.
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(last));
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d: 上传测试 " + System.Text.RegularExpressions.Regex.Escape(file) + "\r\n$", text);
        }
    }
}
