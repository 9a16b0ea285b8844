/*
 * Builds, checks and encrypts delimited text envelopes that travel as UTF-8 byte arrays.
 * CEBPUBSERVICE_Envelope validates seven fields, encrypts the secret code with CytaRa.encrypt,
 * joins the fields as "key::value" pairs separated by "#_#", Base64-encodes the result, and
 * digests it with pubKey appended. CEBPUBSERVICE_VerifyEnvelope repeats that digest over the
 * Base64 text and then finds the tender-file digest inside the decoded envelope.
 * CEBPUBSERVICE_VerifyDigest runs the same text-plus-pubKey digest on arbitrary data, so an
 * envelope must be verified with the exact bytes and key it was produced with.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using com.evtafen.client.crypto;

namespace ceb_guaranteeserivice
{
    /// <summary>
    /// 文件作用：
    /// 电子保函封装api方法：
    /// 保函制作
    /// 保函验证
    /// 保函摘要校验
    /// 电子保函加密
    /// </summary>
    public class IxviViaService
    {
        /// <summary>
        /// Decoded from Base64 to serve as the CytaRa.encrypt key, and also appended verbatim to
        /// the text before every SHA-256 digest in this class, so changing it breaks verification
        /// of anything produced with the old value.
        /// </summary>
        private static string pubKey = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCwqFbWSE7kJlQPD9m+P7qhwNLzCqTJ3Qj54fJSvIjveC6OzqcN1KLKBoE6NoWRW6yBBqAm/5XI9NdIynhQf3YQnJtJ8soV75rV1tl9JUYOfxQog3jVirL9h7VeAapX65ENKKVV/ZDShmmJDRLcj/6isnnRH1XUpuv2YoZJYBGnIwIDAQAB";

        /// <summary>
        /// A single character class: one match anywhere in the string, such as a space, a dot or a
        /// full-width comma, is enough to reject the input.
        /// </summary>
        private static string regExI = @"[\s`~!@#%$^&*()+=|{}':;',\[\].<>/?~！@#￥……&*（）;——|+{}【】‘；：”“'。，、？]";

        //属性值关键字
        private static string[] KEY_WORDS = { "strOrgSecretCode", "strOrgBidderName", "strOrgBidSectionCode", "strOrgOpenFileType", "strOrgPlatCode", "strCASerialNumber", "strOrgTenderFileDigest", "strDigitalEnvelopeNumber", "#_#", "::" };

        /// <summary>
        /// Returns an envelope with resultFlag false and both arrays null on any null or empty
        /// argument, failed check or exception. Only on success are strOutDevelope (Base64 text,
        /// line breaks removed) and strOutDevelopeDigest filled.
        /// </summary>
        public static DigitalEnvelope CEBPUBSERVICE_Envelope(byte[] strOrgSecretCode, byte[] strOrgBidderName, byte[] strOrgBidSectionCode, byte[] strOrgOpenFileType,
              byte[] strOrgPlatCode, byte[] strCASerialNumber, byte[] strOrgTenderFileDigest)
        {
            DigitalEnvelope env = new DigitalEnvelope();
            // 参数检查
            if (strOrgSecretCode != null
                && strOrgSecretCode.Length != 0
                && strOrgBidderName != null
                && strOrgBidderName.Length != 0
                && strOrgBidSectionCode != null
                && strOrgBidSectionCode.Length != 0
                && strOrgOpenFileType != null
                && strOrgOpenFileType.Length != 0
                && strOrgPlatCode != null
                && strOrgPlatCode.Length != 0
                && strCASerialNumber != null
                && strCASerialNumber.Length != 0
                && strOrgTenderFileDigest != null
                && strOrgTenderFileDigest.Length != 0)
            {
                try
                {
                    // Length counts decoded UTF-16 characters, not bytes: a section code of 23
                    // characters passes and one of 24 is rejected; the platform code limit is 11.
                    if (System.Text.Encoding.UTF8.GetString(strOrgBidSectionCode).Length > 23
                        || System.Text.Encoding.UTF8.GetString(strOrgPlatCode).Length > 11)
                    {
                        env.resultFlag = false;
                        return env;
                    }
                    // Only the section code and platform code get the punctuation filter; the
                    // other fields may contain spaces or symbols.
                    if (Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgBidSectionCode), regExI)
                        || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgPlatCode), regExI))
                    {
                        env.resultFlag = false;
                        return env;
                    }
                    // Each keyword is used as a regex pattern. Any field containing a key name,
                    // "#_#" or "::" is rejected, which keeps the later split on "#_#" and "::"
                    // aligned with the fields that were written.
                    foreach (String keyStr in KEY_WORDS)
                    {
                        if (Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgSecretCode), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgBidderName), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgBidSectionCode), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgOpenFileType), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgPlatCode), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strCASerialNumber), keyStr)
                            || Regex.IsMatch(System.Text.Encoding.UTF8.GetString(strOrgTenderFileDigest), keyStr))
                        {
                            env.resultFlag = false;
                            return env;
                        }
                    }
                    // Only the secret code is encrypted; every other field goes into the envelope
                    // as plain text.
                    string finString = CytaRa.encrypt(Base64.decode(pubKey), System.Text.Encoding.UTF8.GetString(strOrgSecretCode));
                    // Line breaks are stripped so the encrypted value stays on one line inside the
                    // envelope.
                    string strSecretCode = finString.Replace("\r\n", "");
                    if (finString == string.Empty)
                    {
                        env.resultFlag = false;
                        return env;
                    }
                    // 数字信封格式：strOrgSecretCode::数字信封号#_#strOrgBidderName::招标人#_#strOrgBidSectionCode::招标项目号#_#strOrgOpenFileType::开标文件类型
                    //#_#strOrgPlatCode::交易平台编码#_#strCASerialNumber::CA锁号#_#strOrgTenderFileDigest::招标文件摘要
                    //#_#strDigitalEnvelopeNumber::招标项目号&&CA锁号
                    StringBuilder infoSb = new StringBuilder();
                    // Order and labels must match what CEBPUBSERVICE_VerifyEnvelope parses. The
                    // last entry joins section code and CA serial, e.g. "A1" and "C9" give
                    // "strDigitalEnvelopeNumber::A1&&C9".
                    infoSb.Append("strOrgSecretCode::" + strSecretCode).
                        Append("#_#strOrgBidderName::" + System.Text.Encoding.UTF8.GetString(strOrgBidderName)).
                        Append("#_#strOrgBidSectionCode::" + System.Text.Encoding.UTF8.GetString(strOrgBidSectionCode)).
                        Append("#_#strOrgOpenFileType::" + System.Text.Encoding.UTF8.GetString(strOrgOpenFileType)).
                        Append("#_#strOrgPlatCode::" + System.Text.Encoding.UTF8.GetString(strOrgPlatCode)).
                        Append("#_#strCASerialNumber::" + System.Text.Encoding.UTF8.GetString(strCASerialNumber)).
                        Append("#_#strOrgTenderFileDigest::" + System.Text.Encoding.UTF8.GetString(strOrgTenderFileDigest)).
                        Append("#_#strDigitalEnvelopeNumber::" + System.Text.Encoding.UTF8.GetString(strOrgBidSectionCode) + "&&" + System.Text.Encoding.UTF8.GetString(strCASerialNumber));

                    String info = infoSb.ToString();
                    // The Base64 output has "\r\n" removed, and that stripped text is both
                    // returned and digested, so the verifier must receive exactly these bytes.
                    String strDevelope = Base64.encodeToString(System.Text.Encoding.UTF8.GetBytes(info));
                    String strDeveloped = strDevelope.Replace("\r\n", "");
                    String strDevelopeInfo = strDeveloped + pubKey;

                    // The digest covers the Base64 text plus pubKey, not the raw field values.
                    String strDevelopeDigest = CytaRa.digest(strDevelopeInfo, "SHA-256");
                    if (strDevelopeDigest == string.Empty)
                    {
                        env.resultFlag = false;
                        return env;
                    }
                    env.resultFlag = true;
                    env.strOutDevelope = System.Text.Encoding.UTF8.GetBytes(strDeveloped);
                    env.strOutDevelopeDigest = System.Text.Encoding.UTF8.GetBytes(strDevelopeDigest);
                    return env;

                }
                catch (Exception)
                {
                    // Any exception in encoding, encryption or digesting becomes a plain false
                    // result.
                    env.resultFlag = false;
                    return env;
                }
            }
            else
            {
                env.resultFlag = false;
                return env;
            }
        }

        //验证数字信封
        public static bool CEBPUBSERVICE_VerifyEnvelope(byte[] strOrgDevelope, byte[] strOrgDevelopeDigest, byte[] strOrgTenderFileDigest)
        {
            // Returns false for any null or empty argument without attempting a digest.
            if (strOrgDevelope != null
                && strOrgDevelope.Length != 0
                && strOrgDevelopeDigest != null
                && strOrgDevelopeDigest.Length != 0
                && strOrgTenderFileDigest != null
                && strOrgTenderFileDigest.Length != 0)
            {
                try
                {
                    string strDevelope = System.Text.Encoding.UTF8.GetString(strOrgDevelope);
                    String strDevelopeInfo = strDevelope + pubKey;

                    // Recomputes the digest exactly as CEBPUBSERVICE_Envelope built it: UTF-8 text
                    // of the envelope followed by pubKey.
                    String strDevelopeDigest2 = CytaRa.digest(strDevelopeInfo, "SHA-256");
                    if (strDevelopeDigest2 == string.Empty)
                    {
                        return false;
                    }
                    String strDevelopeDigest = System.Text.Encoding.UTF8.GetString(strOrgDevelopeDigest);
                    // The comparison is an exact, case-sensitive string equality, so the caller
                    // must pass the digest bytes unchanged.
                    if (strDevelopeDigest2 == strDevelopeDigest)
                    {
                        // Reached only after the digest matches; the Base64 text is decoded back
                        // into the "#_#"-delimited field list.
                        byte[] baseBytes = Base64.decode(strDevelope);
                        String strDevelopeB = System.Text.Encoding.UTF8.GetString(baseBytes);
                        String[] strSplitA = strDevelopeB.Split(new string[] { "#_#" }, StringSplitOptions.None);
                        foreach (String tLogKey in strSplitA)
                        {
                            // A segment without "::" yields a one-element array; if its name
                            // matched, reading index 1 would throw and the catch would return
                            // false.
                            String[] strSplitB = tLogKey.Split(new string[] { "::" }, StringSplitOptions.None);
                            // Only the first segment named strOrgTenderFileDigest decides the
                            // result; the encrypted secret code and the other fields are not
                            // checked here.
                            if (strSplitB[0] == "strOrgTenderFileDigest")
                            {
                                String digestB = strSplitB[1];
                                string digestC = System.Text.Encoding.UTF8.GetString(strOrgTenderFileDigest);
                                if (digestB == digestC)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            // Also reached when the digest matches but no strOrgTenderFileDigest segment exists.
            return false;
        }
        //验证招标文件
        public static bool CEBPUBSERVICE_VerifyDigest(byte[] strOrgData, byte[] strOrgDigest)
        {
            // Both arguments must be non-null and non-empty, otherwise the result is false.
            if (strOrgData != null
                && strOrgData.Length != 0
                && strOrgDigest != null
                && strOrgDigest.Length != 0)
            {
                try
                {
                    // Builds the same text-plus-pubKey input as the envelope digest, so passing
                    // strOutDevelope and strOutDevelopeDigest here also returns true.
                    StringBuilder strSB = new StringBuilder();
                    strSB.Append(System.Text.Encoding.UTF8.GetString(strOrgData));
                    strSB.Append(pubKey);
                    string finStr = strSB.ToString();

                    string strMsgDigest = CytaRa.digest(finStr, "SHA-256");
                    if (strMsgDigest == string.Empty)
                    {
                        return false;
                    }
                    string strDigest = System.Text.Encoding.UTF8.GetString(strOrgDigest);
                    // Exact string comparison, so the expected digest must be the UTF-8 bytes of
                    // the string CytaRa.digest produces.
                    if (strMsgDigest == strDigest)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null for null or empty input. There is no try/catch, so an exception from
        /// decoding or encryption reaches the caller.
        /// </summary>
        public static byte[] CEBPUBSERVICE_Encrypt(byte[] encryptData)
        {
            if (encryptData != null && encryptData.Length != 0)
            {
                string str = CytaRa.encrypt(Base64.decode(pubKey), System.Text.Encoding.UTF8.GetString(encryptData));
                // Line breaks are removed in the same way as for the encrypted secret code in
                // CEBPUBSERVICE_Envelope.
                str = str.Replace("\r\n", "");
                return System.Text.Encoding.UTF8.GetBytes(str);

            }
            return null;
        }
    }
}
