/*
 * Static helpers for a WinForms tool: message boxes, Base64 and MD5 string encoding, random
 * strings, app-setting lookup, daily log files and file hashing. The members share no state, so
 * any of them can be called alone and in any order. The log overload that takes an exception folds
 * its messages into the text and then calls the plain writer, which appends to a per-day file
 * under the application base directory. HashFile opens the file and passes the stream to HashData,
 * which picks SHA-1 or MD5. ByteArrayToHexString then turns the hash bytes into hex.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Security.Cryptography;
using System.Management;
using System.Text.RegularExpressions;

using System.Configuration;

class MyTools
{

    /// <summary>
    /// 弹出消息框
    /// </summary>
    /// <param name="text">要显示的消息</param>
    /// <param name="caption">标题文字</param>
    /// <param name="buttons">消息框按钮</param>
    /// <param name="icon">消息框图标</param>
    public static void ShowMessage(string text, string caption = "提示信息"
        , MessageBoxButtons buttons = MessageBoxButtons.OK
        , MessageBoxIcon icon = MessageBoxIcon.Information)
    {
        MessageBox.Show(text, caption, buttons, icon);
    }

    #region "字符串1 加解密"
    /// <summary>
    /// base64方式编码
    /// </summary>
    /// <param name="str">要编码的字符串</param>
    /// <returns></returns>
    public static string EncodeBase64(string str)
    {
        string rs = "";
        // Encoding.Default depends on the runtime and system, so the Base64 result can differ
        // between machines, unlike the UTF-8 bytes used by GetMd5Str and WriteLog.
        byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
        try
        {
            rs = Convert.ToBase64String(bytes);
        }
        catch
        {
            // If encoding throws, the original text comes back unchanged.
            rs = str;
        }
        return rs;
    }

    /// <summary>
    /// 格式化voc的xml，以方便观看XML
    /// </summary>
    /// <param name="orgXml">浓缩的XML</param>
    /// <returns>格式化后的XML</returns>
    public static string FormatXml(string orgXml)
    {
        // For "<a><b>1</b></a>", the first Replace gives "<a>\r\n  <b>1</b>\r\n  </a>" and the
        // second pulls closing tags back up to give "<a>\r\n  <b>1</b></a>". The Insert below then
        // yields "<a>\r\n  <b>1</b>\r\n</a>".
        string rs = orgXml.Replace("><", ">\r\n  <").Replace(">\r\n  </", "></");
        int index = rs.LastIndexOf("</");
        // If orgXml holds no "</", index is -1 and no break is inserted.
        if (index >= 0)
        {
            rs = rs.Insert(index, "\r\n");
        }
        return rs;
    }

    /// <summary>
    /// 判断是否为数字
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static bool IsNumberic(string str, out int result)
    {
        // Signs, spaces and decimal points fail this pattern, so "-5" or " 7" return false even
        // though int.TryParse would accept them.
        Regex reg = new Regex(@"^\d+$");
        result = -1;
        // A digit string longer than int allows, such as "99999999999", matches the pattern, but
        // is not an int.
        if (reg.IsMatch(str) && int.TryParse(str, out result))
        {
            return true;
        }
        // TryParse leaves result at 0 when it fails, so this resets it, and every false return
        // carries -1.
        result = -1;
        return false;
    }

    // <summary>
    /// 利用md5生成MD5加密字符
    /// </summary>
    /// <param name="ConvertString"></param>
    /// <returns></returns>
    public static string GetMd5Str(string ConvertString)
    {
        try
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // ComputeHash yields 16 bytes, and BitConverter renders them as "AB-CD-…", which
            // becomes 32 lowercase hex characters. Any exception yields an empty string instead.
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(ConvertString))).Replace("-", "").ToLower();
        }
        catch (Exception ex)
        {
            return "";
        }
    }
    #endregion

    #region "随机字符串"
    /// <summary>
    /// 获取新种子
    /// </summary>
    private static int GetNewSeed()
    {
        byte[] bytes = new byte[4];
        System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
        rng.GetBytes(bytes);
        // The four random bytes become any Int32, negatives included, and serve only as the seed
        // for Random below.
        return BitConverter.ToInt32(bytes, 0);
    }
    /// <summary>
    /// 获取N位数随机字符串
    /// </summary>
    /// <param name="len">随机字符串的个数</param>
    /// <returns></returns>
    public static string GetRandomString(int len)
    {
        // The set leaves out 0, o and O, giving 59 characters.
        string for_s = "123456789abcdefghijklmnpqrstuvwxyzABCDEFGHIJKLMNPQRSTUVWXYZ";
        string rs = string.Empty;
        System.Random R = new Random(GetNewSeed());
        while (rs.Length < len)
        {
            string str = for_s[R.Next(0, for_s.Length)].ToString();
            // A drawn character already in the result is discarded and the draw repeats, so each
            // character appears at most once. For example, len 4 may give "a7Kq" but never "aa7K".
            if (rs.IndexOf(str) == -1)
            {
                rs += str;
            }
        }
        return rs;
    }
    #endregion

    /// <summary>
    /// 获得配置信息
    /// </summary>
    /// <param name="keyName"></param>
    /// <returns></returns>
    public static string GetConfigSetting(string keyName)
    {
        // A missing key reads as null and maps to an empty string, so an absent key and an empty
        // value look the same to callers.
        if (ConfigurationManager.AppSettings[keyName] != null)
        {
            return ConfigurationManager.AppSettings[keyName];
        }
        else
        {
            return "";
        }
    }

    #region "日志"

    /// <summary>
    /// 写入日志
    /// </summary>
    /// <param name="str"></param>
    public static void WriteLog(string msg)
    {
        string log_filePath = AppDomain.CurrentDomain.BaseDirectory + "Log";
        // CreateDirectory does nothing when Log already exists, so it runs on every write without
        // error.
        System.IO.Directory.CreateDirectory(log_filePath);
        // The date in the name starts a new file each day, and all entries from that day append to
        // the same file.
        string file = AppDomain.CurrentDomain.BaseDirectory + "\\Log\\FileUploadTool_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
        StreamWriter sw;
        if (!File.Exists(file))
        {
            sw = File.CreateText(file);
        }
        else
        {
            sw = File.AppendText(file);
        }

        try
        {
            // Each entry is timestamped, encoded as UTF-8 and written as one Base64 line. Decoding
            // a line gives back "yyyy-MM-dd HH:mm:ss: msg" with its trailing CRLF.
            byte[] array = System.Text.Encoding.UTF8.GetBytes(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss: ") + msg + "\r\n");
            msg = Convert.ToBase64String(array);
            sw.WriteLine(msg);
        }
        finally
        {
            // Disposing in finally flushes and closes the writer even when encoding or writing
            // throws.
            sw.Dispose();
        }
    }
    public static void WriteLog(string msg, Exception ex)
    {
        string msgEx = "错误信息:\r\n" + ex.Message;
        // Only the first inner exception's message is added; deeper inner exceptions and stack
        // traces are not logged.
        if (ex.InnerException != null)
        {
            msgEx += "\r\n内部错误信息：\r\n" + ex.InnerException.Message;
        }
        WriteLog(msg + "\r\n" + msgEx);
    }
    #endregion

    #region "文件HASH值计算"

    /// <summary>
    /// : 文件hash值计算
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="algName"></param>
    /// <returns></returns>
    public static string HashFile(string fileName, string algName)
    {
        if (!System.IO.File.Exists(fileName))
        {
            return string.Empty;
        }
        System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        try
        {
            // HashData reads from the stream's current position to its end, and the stream was
            // just opened, so the whole file is hashed.
            byte[] hashBytes = HashData(fs, algName);
            // This hex is uppercase, unlike the lowercase output of GetMd5Str.
            return ByteArrayToHexString(hashBytes);
        }
        finally
        {
            fs.Close();
        }
    }

    private static byte[] HashData(System.IO.Stream stream, string algName)
    {
        System.Security.Cryptography.HashAlgorithm hashAlg = null;
        if (algName == null)
        {
            throw new System.ArgumentNullException("algName 不能为 null");
        }
        // Names are matched ignoring case, so "SHA1" or "Md5" are accepted. Any other name throws
        // before the stream is read.
        if (string.Compare(algName, "sha1", true) == 0)
        {
            hashAlg = System.Security.Cryptography.SHA1.Create();
        }
        else if (string.Compare(algName, "md5", true) == 0)
        {
            hashAlg = System.Security.Cryptography.MD5.Create();
        }
        else
        {
            throw new System.Exception("algName 只能使用 sha1 或 md5");
        }
        return hashAlg.ComputeHash(stream);
    }


    private static string ByteArrayToHexString(byte[] buf)
    {
        return BitConverter.ToString(buf).Replace("-", "");
    }
    #endregion

    /// <summary>
    /// 判断文件类型是否存在
    /// </summary>
    /// <param name="path"></param>
    /// <param name="extName"></param>
    /// <returns></returns>
    public static bool IsExtNameExist(string path, string extName)
    {

        DirectoryInfo dir = new DirectoryInfo(path);
        // GetFiles lists only this directory, not its subfolders.
        FileInfo[] infos = dir.GetFiles();
        foreach (var info in infos)
        {
            // FileInfo.Extension includes the leading dot, so extName must look like ".txt", and
            // "txt" never matches. Both sides are lowercased, so ".TXT" matches ".txt".
            if (info.Extension.ToLower() == extName.ToLower())
            {
                return true;
            }
        }
        return false;
    }
}
