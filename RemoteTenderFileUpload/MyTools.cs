/*
 * Static helpers for the upload tool: message boxes, config lookups, Base64 text, XML line breaks,
 * number checks, random codes, daily log files, file hashes, extension checks and byte-unit
 * conversion. The helpers share no state; each call stands alone. WriteLog writes each entry as a
 * Base64 line in a file named for the current date, and the exception overload builds on the plain
 * one. HashFile opens the file, hashes it through HashData and formats the digest through
 * ByteArrayToHexString.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RemoteTenderFileUpload
{
    class MyTools
    {
        /// <summary>
        /// Shows a modal box; with no extra arguments it is a plain information box with an OK
        /// button.
        /// </summary>
        public static void ShowMessage(string text, string caption = "提示信息", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// base64编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EncodeBase64(string str)
        {
            string result = "";
            // Encoding.Default depends on the runtime and system settings, so the same text may
            // give different Base64 on other machines. If conversion throws, the input comes back
            // unchanged.
            byte[] encode = Encoding.Default.GetBytes(str);
            try
            {
                result = Convert.ToBase64String(encode);
            }
            catch
            {
                result = str;
            }
            return result;
        }

        /// <summary>
        /// 格式化xml文件便于观察
        /// </summary>
        /// <param name="orgXml"></param>
        /// <returns></returns>
        public static string FormatXml(string orgXml)
        {
            // For example, "<a><b>1</b></a>" becomes "<a>\r\n  <b>1</b>\r\n</a>". The second
            // Replace rejoins closing tags that follow a tag directly. Input with no "</" gets no
            // last break.
            string s = orgXml.Replace("><", ">\r\n  <").Replace(">\r\n  </", "></");
            int last_index = s.LastIndexOf("</");
            if (last_index >= 0)
            {
                s = s.Insert(last_index, "\r\n");
            }
            return s;
        }

        public static bool IsNumberic(string str, out int result)
        {
            // Digit strings above int.MaxValue still match the pattern, but are not an int.
            Regex regex = new Regex(@"^\d+$");
            result = -1;
            // The regex rejects empty strings, signs and spaces before TryParse runs; result is -1
            // whenever the method returns false.
            if (regex.IsMatch(str) && int.TryParse(str, out result))
            {
                return true;
            }
            result = -1;
            return false;
        }

        /// <summary>
        /// Seeds Random with four cryptographic random bytes read as an int, which may be negative;
        /// Random accepts a negative seed.
        /// </summary>
        private static int GetNewSeed()
        {
            byte[] randomBytes = new byte[4];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetBytes(randomBytes);
            return BitConverter.ToInt32(randomBytes, 0);
        }

        /// <summary>
        /// No character repeats in the result. The alphabet has 59 characters (no 0, o or O), so
        /// len must be at most 59 or the loop never ends; len of 0 or below gives "".
        /// </summary>
        public static string GetRandomString(int len)
        {
            string chars = "123456789abcdefghijklmnpqrstuvwxyzABCDEFGHIJKLMNPQRSTUVWXYZ";
            string result = string.Empty;
            Random random = new Random(GetNewSeed());
            while (result.Length < len)
            {
                string str = chars[random.Next(0, chars.Length)].ToString();
                if (result.IndexOf(str) == -1)
                {
                    result += str;
                }
            }
            return result;
        }

        /// <summary>
        /// A missing key returns "" rather than null.
        /// </summary>
        public static string GetConfigSetting(string keyName)
        {
            if (ConfigurationManager.AppSettings[keyName] != null)
            {
                return ConfigurationManager.AppSettings[keyName];
            }
            else return "";
        }

        public static void WriteLog(string msg)
        {
            StreamWriter sw = null;
            // Creates the Log folder under the base directory if needed, one file per day.
            var folderPath = AppDomain.CurrentDomain.BaseDirectory + "Log";
            System.IO.Directory.CreateDirectory(folderPath);
            string m = AppDomain.CurrentDomain.BaseDirectory + "\\Log\\FileUploadTool_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            //使用IO流操作文本文件
            //1.创建StreamWriter对象
            if (!System.IO.File.Exists(m))
            {
                sw = System.IO.File.CreateText(m);//文件不存在则创建文件
            }
            else
            {
                sw = System.IO.File.AppendText(m);//文件存在则写入文件
            }

            try
            {
                // The whole entry, timestamp included, is UTF-8 encoded and stored as one Base64
                // line, so the log must be decoded to be read.
                byte[] data = Encoding.UTF8.GetBytes(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss: ") + msg + "\r\n");
                msg = Convert.ToBase64String(data);
                sw.WriteLine(msg);
            }
            finally
            {
                sw.Dispose();
            }
        }

        /// <summary>
        /// Only the outer exception and one inner level are logged, as messages without stack
        /// traces.
        /// </summary>
        public static void WriteLog(string msg, Exception ex)
        {
            string str = "错误信息:\r\n" + ex.Message;
            if (ex.InnerException != null)
            {
                str += "\r\n内部错误信息：\r\n" + ex.InnerException.Message;
            }
            WriteLog(msg + "\r\n" + str);
        }

        /// <summary>
        /// 使用 sha1 或 md5 进行文件 s哈希校验
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="algName">算法：sha1 或 md5.</param>
        /// <returns></returns>
        public static string HashFile(string fileName, string algName)
        {
            // A missing file gives an empty string instead of an exception.
            if (!System.IO.File.Exists(fileName))
            {
                return string.Empty;
            }

            System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            try
            {
                // An unsupported algName throws here, after the stream is open; the finally block
                // still closes it.
                byte[] hashByte = HashData(stream, algName);
                return ByteArrayToHexString(hashByte);
            }
            finally
            {
                stream.Close();
            }
        }

        /// <summary>
        /// algName is matched case-insensitively, so "SHA1" and "Md5" work; anything else throws.
        /// </summary>
        private static byte[] HashData(System.IO.Stream stream, string algName)
        {
            if (algName == null)
            {
                throw new ArgumentNullException("algName 不能为 null");
            }

            System.Security.Cryptography.HashAlgorithm hashAlg;
            if (string.Compare(algName, "sha1", true) == 0)
            {
                hashAlg = System.Security.Cryptography.SHA1.Create();
            }
            else
            {
                if (string.Compare(algName, "md5", true) != 0)
                {
                    throw new Exception("algName 只能使用 sha1 或 md5");
                }
                hashAlg = System.Security.Cryptography.MD5.Create();
            }
            return hashAlg.ComputeHash(stream);
        }

        private static string ByteArrayToHexString(byte[] buf)
        {
            // Bytes 0x0A, 0xFF become "0A-FF" and then "0AFF": uppercase hex, two characters per
            // byte (40 for SHA1, 32 for MD5).
            return BitConverter.ToString(buf).Replace("-", "");
        }

        /// <summary>
        /// 获取指定文件后缀是否存在
        /// </summary>
        /// <param name="path"></param>
        /// <param name="extName"></param>
        /// <returns></returns>
        public static bool IsExtNameExist(string path, string extName)
        {
            DirectoryInfo folder = new DirectoryInfo(path);
            FileInfo[] files = folder.GetFiles();
            foreach (FileInfo file in files)
            {
                if (file.Extension.ToLower() == extName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// B KB MB GB 大小转换
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static double ConvertSize(double bytes, string type)
        {
            try
            {
                switch (type)
                {
                    case "BY": return (bytes);
                    case "KB": return (bytes / 1024);
                    case "MB": return (bytes / System.Math.Pow(1024, 2));
                    case "GB": return (bytes / System.Math.Pow(1024, 3));
                    default: return (bytes);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 0;
            }
        }
    }
}
