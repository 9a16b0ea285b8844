/*
 * Performs FTP uploads, downloads, deletes, renames and directory changes through FtpWebRequest,
 * signing every request with one credential set in the constructor. Each operation builds its
 * request with CreateFtpWebRequest and targets a URI made from a remote folder URI and a bare file
 * or directory name. An upload runs UploadFile, which opens both streams and hands them to
 * CopyDataToDestination; that method copies in blocks, reports progress on the form's UI thread,
 * closes both streams and returns where it stopped. UploadFile resumes from that offset with
 * AppendFile until the copy reports 0. Most operations return a bool and swallow exceptions;
 * GetStream lets them propagate.
 */
using FluentFTP;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace RemoteTenderFileUpload
{
    public class FtpClientService
    {

        public delegate void UpdateProgress(int total, int value);

        /// <summary>
        /// Every request built by CreateFtpWebRequest carries this credential.
        /// </summary>
        private NetworkCredential certificate;

        public FtpClientService()
        {
            certificate = new NetworkCredential("FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Applies the settings shared by all operations: no proxy, binary mode, passive mode and
        /// the shared credential. Callers change only what differs, such as KeepAlive or RenameTo,
        /// before sending.
        /// </summary>
        private FtpWebRequest CreateFtpWebRequest(Uri uri, string method)
        {
            FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);
            //创建ftp服务器请求对象
            ftpWebRequest.Proxy = null;
            ftpWebRequest.Credentials = certificate; //设置FTP帐号和密码
            ftpWebRequest.KeepAlive = true;
            ftpWebRequest.UseBinary = true;
            ftpWebRequest.UsePassive = true;
            ftpWebRequest.Method = method; //设置ftp上传方法
            // -1 is Timeout.Infinite, so a stalled server blocks the calling thread without limit.
            ftpWebRequest.Timeout = -1;
            return ftpWebRequest;
        }

        /// <summary>
        /// Returns true once the whole file is on the server, or false with the exception message
        /// in errMsg. For a 250000-byte file sent from offset 0, the copy reaches the end and
        /// returns 0, so no further request follows. If a block write fails after 204800 bytes were
        /// sent, the method calls itself with offset 204800 and AppendFile. Progress is reported
        /// through form.Invoke, so form must have a window handle.
        /// </summary>
        public bool UploadFile(string sourceFile, Uri destinationPath, int offSet, string ftpMethod, out string errMsg,
            Form form, Delegate updateProgress)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(sourceFile);
                // Only the local file's name is kept; its local folders never reach the server
                // path.
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + "/" + fileInfo.Name); //上传路径和被上传文件名字的组合
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, ftpMethod);
                // The upload connection is not kept open afterwards.
                request.KeepAlive = false;

                request.ContentOffset = offSet; //设置偏移量，这非常重要

                // The request stream is obtained before the local file is opened, so a missing
                // local file fails after the server connection is made, and the catch below
                // reports it.
                Stream uploadDataStream = request.GetRequestStream();
                FileStream localFile = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
                localFile.Seek(offSet, SeekOrigin.Begin); //续传从偏移量处读起
                long fileSize = localFile.Length;
                // CopyDataToDestination closes both streams, and GetResponse runs only after that,
                // once the upload stream is closed.
                offSet = CopyDataToDestination(localFile, uploadDataStream, offSet, form, updateProgress);
                WebResponse response = request.GetResponse();
                response.Close();

                //递归调用,确保上传完成
                if (offSet != 0)
                {
                    // A non-zero offset means the copy stopped before the end of the file. The
                    // rest is sent with AppendFile, starting at that offset; its result is the upload's.
                    return UploadFile(sourceFile, destinationPath, offSet, WebRequestMethods.Ftp.AppendFile, out errMsg,
                        form, updateProgress); //使用续传 
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
            errMsg = string.Empty;
            return true;
        }

        /// <summary>
        /// Copies the data in 100 KB blocks (102400 = 100 * 1024) and reports progress on the
        /// form's UI thread. It returns 0 when the copy reached the end of the file. Otherwise,
        /// including when an exception is caught, it returns the offset reached so far; an
        /// exception before the end with no block sent is passed on. Both streams are always closed.
        /// </summary>
        private int CopyDataToDestination(Stream sourceStream, Stream destinationStream, int offSet, Form form,
            Delegate updateProgress)
        {
            // The catch block compares against this starting point to tell whether any block got
            // through.
            int startOffSet = offSet;
            int bytes = -1;
            try
            {
                // Size and offsets are int, so the arithmetic covers files up to int.MaxValue
                // bytes.
                int fileSize = (int)sourceStream.Length; //获得文件大小

                //每次文件传输的块大小
                int allSize = fileSize - offSet;
                int size = 102400;
                byte[] buffer = new byte[size];
                // The loop reads one block ahead, so it can tell after each write whether that
                // block was the last.
                bytes = sourceStream.Read(buffer, 0, size);

                while (bytes != 0) //传输方式
                {
                    destinationStream.Write(buffer, 0, bytes);
                    int written = bytes;

                    bytes = sourceStream.Read(buffer, 0, size);

                    allSize -= bytes;
                    // For a 250000-byte file from offset 0: after the first write offSet is
                    // 102400, after the second 204800, and after the third write the next read
                    // returns 0, so offSet becomes 0 to signal completion.
                    offSet = (bytes == 0) ? 0 : offSet + written; //设置偏移量

                    if (offSet != 0)
                    {
                        // Invoke runs the delegate on the form's UI thread with one string
                        // argument, "sent|total", e.g. "102400|250000". The final call reports
                        // total over total.
                        form.Invoke(updateProgress, (offSet + "|" + fileSize)); //用ProgressBar进行可视化
                    }
                    else
                    {
                        form.Invoke(updateProgress, (fileSize + "|" + fileSize));
                    }
                }

                return offSet;
            }
            catch (Exception)
            {
                if (bytes != 0 && offSet == startOffSet)
                {
                    throw; // nothing more was sent: the upload failed, and a resume would not move on
                }
                return offSet;
            }
            finally
            {
                destinationStream.Close();
                sourceStream.Close();
            }
        }

        /// <summary>
        /// Removes the remote file named like deletefile's last segment; returns false on any
        /// failure.
        /// </summary>
        public bool DeleteFileName(string deletefile, Uri destinationPath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(deletefile);
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + "/" + fileInfo.Name); //上传路径和被上传文件名字的组合
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.DeleteFile); //创建ftp服务器请求对象
                FtpWebResponse ftpWebResponse = (FtpWebResponse)request.GetResponse();

                ftpWebResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates a remote directory named after the last segment of dirName. The FtpWebRequest
        /// call fails with an exception when the server refuses the directory, for instance when it
        /// already exists, so the method then returns false with the message in errMsg.
        /// </summary>
        public bool MakeDir(String dirName, Uri destinationPath, out string errMsg) //新建文件夹
        {
            FtpWebResponse response = null;

            try
            {
                FileInfo fileInfo = new FileInfo(dirName);
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + "/" + fileInfo.Name); //上传路径和被上传文件名字的组合
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.MakeDirectory); //创建ftp服务器请求对象
                response = (FtpWebResponse)request.GetResponse();
                response.Close();
                errMsg = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the remote directory named after dirName's last segment; returns false on any
        /// failure.
        /// </summary>
        public bool DeleteDir(string dirName, Uri destinationPath) //删除文件夹
        {
            FtpWebResponse response = null;
            try
            {
                FileInfo fileInfo = new FileInfo(dirName);
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + "/" + fileInfo.Name); //上传路径和被上传文件名字的组合
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.RemoveDirectory);
                response = (FtpWebResponse)request.GetResponse();

                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //重命名文件
        public bool Rename(string currentFilename, string newFilename, Uri destinationPath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(currentFilename);
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + "/" + fileInfo.Name); //上传路径和被上传文件名字的组合

                // RenameTo supplies the new name.
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.Rename);

                // newFilename is passed to the server as given.
                request.RenameTo = newFilename;
                FtpWebResponse ftpWebResponse = (FtpWebResponse)request.GetResponse();

                ftpWebResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// No separator is inserted, so ftpPath must end with "/" (or fileName begin with one). The
        /// response stays open behind the returned stream, and the caller must close the stream;
        /// exceptions reach the caller.
        /// </summary>
        public Stream GetStream(string fileName, Uri ftpPath)
        {
            Uri destinationUri = new Uri(ftpPath.AbsoluteUri + fileName); //上传路径和被上传文件名字的组合

            FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.DownloadFile);
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            Stream st = response.GetResponseStream(); //从流中获取响应
            return st;
        }

        /// <summary>
        /// Downloads into filePath under the remote file's bare name. Returns false, and does not
        /// overwrite, when that local file already exists, and also on any exception.
        /// </summary>
        public bool Download(string filePath, string fileName, Uri destinationPath)
        {
            try
            {
                string onlyFileName = Path.GetFileName(fileName);
                string newFileName = filePath + "\\" + onlyFileName;

                if (File.Exists(newFileName))
                {
                    return false;
                }

                //creatfile子函数不能只创建文件名，新文件的创建路径必须要清楚
                Uri destinationUri = new Uri(destinationPath.AbsoluteUri + onlyFileName);
                FtpWebRequest request = CreateFtpWebRequest(destinationUri, WebRequestMethods.Ftp.DownloadFile);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream()) //从流中获取响应
                {
                    long length = response.ContentLength;
                    int bufferSize = 2048;

                    int readCount;
                    byte[] buffer = new byte[bufferSize];
                    readCount = responseStream.Read(buffer, 0, bufferSize);

                    using (FileStream outputStream = new FileStream(newFileName, FileMode.Create))
                    {
                        // Copies in 2048-byte blocks until a read returns 0, which marks the end
                        // of the response stream.
                        while (readCount > 0)
                        {
                            outputStream.Write(buffer, 0, readCount);
                            readCount = responseStream.Read(buffer, 0, bufferSize);
                        }

                        responseStream.Close();

                        outputStream.Close();
                    }
                    response.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


    }
}
