// Example of the FtpClientService calls the upload form does not make: rename, download, stream,
// delete a file, delete a folder. Run against the FTP server of the README (127.0.0.1:2121):
//   mono FtpOperations.exe [ftp://127.0.0.1:2121/]
using System;
using System.IO;
using RemoteTenderFileUpload;

namespace FtpOperations
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Folder URIs below are built by string concatenation. A root given with a path must
            // therefore end with "/".
            Uri root = new Uri(args.Length > 0 ? args[0] : "ftp://127.0.0.1:2121/");
            FtpClientService ftp = new FtpClientService();
            string errMsg;
            // Each run writes into its own temp folder, named from the first 8 hex digits of a new
            // GUID.
            string local = Path.Combine(Path.GetTempPath(), "ftp-example-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(local);
            string file = Path.Combine(local, "example.txt");
            File.WriteAllText(file, "FtpClientService example " + DateTime.Now);

            Console.WriteLine("MakeDir example: " + ftp.MakeDir("example", root, out errMsg) + " " + errMsg);
            Uri folder = new Uri(root + "example");
            // A throwaway Form and an Action that ignores its argument fill UploadFile's last two
            // parameters.
            Console.WriteLine("UploadFile: " + ftp.UploadFile(file, folder, 0, System.Net.WebRequestMethods.Ftp.UploadFile, out errMsg,
                new System.Windows.Forms.Form(), new Action<string>(p => { })) + " " + errMsg);
            // Rename and the deletes take the folder URI as is, while Download and GetStream take
            // it with a trailing "/".
            Console.WriteLine("Rename to renamed.txt: " + ftp.Rename("example.txt", "renamed.txt", folder));
            string target = Path.Combine(local, "downloaded");
            Directory.CreateDirectory(target);
            Console.WriteLine("Download: " + ftp.Download(target, "renamed.txt", new Uri(folder + "/")));
            // The previous line has already put renamed.txt into target, so this call meets an
            // existing file.
            Console.WriteLine("Download again (refuses to overwrite): " + ftp.Download(target, "renamed.txt", new Uri(folder + "/")));
            // Disposing the StreamReader also disposes the stream returned by GetStream.
            using (StreamReader reader = new StreamReader(ftp.GetStream("renamed.txt", new Uri(folder + "/"))))
            {
                Console.WriteLine("GetStream: " + reader.ReadToEnd());
            }
            // The file is removed first, because FTP servers commonly refuse to remove a folder
            // that still holds files.
            Console.WriteLine("DeleteFileName: " + ftp.DeleteFileName("renamed.txt", folder));
            Console.WriteLine("DeleteDir: " + ftp.DeleteDir("example", root));
        }
    }
}
