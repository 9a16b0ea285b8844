/*
 * Exercises the hashing, hex and RSA helpers and the envelope service as black boxes. Digests come
 * back as lower-case hex, with MD5 for an empty or null algorithm name. Text is encrypted as the
 * Base64 of its UTF-8 bytes, in 128-byte blocks of a 1024-bit key that the tests decrypt again.
 * Envelopes verify only against the digest they were made with and refuse malformed fields. Der
 * turns a key generated here into the SubjectPublicKeyInfo bytes that the encryptors take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ceb_guaranteeserivice;
using com.evtafen.client.crypto;
using Xunit;

namespace Tests
{
    public class CryptoTests
    {
        private const string PubKey = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCwqFbWSE7kJlQPD9m+P7qhwNLzCqTJ3Qj54fJSvIjveC6OzqcN1KLKBoE6NoWRW6yBBqAm/5XI9NdIynhQf3YQnJtJ8soV75rV1tl9JUYOfxQog3jVirL9h7VeAapX65ENKKVV/ZDShmmJDRLcj/6isnnRH1XUpuv2YoZJYBGnIwIDAQAB";

        private static byte[] U(string s) { return Encoding.UTF8.GetBytes(s); }

        /// <summary>
        /// Lower-case hex without separators, the form that digest is expected to return.
        /// </summary>
        private static string Hex(byte[] b) { return BitConverter.ToString(b).Replace("-", "").ToLowerInvariant(); }

        [Fact]
        public void DigestNamesAndUnknownAlgorithm()
        {
            string md5 = Hex(MD5.Create().ComputeHash(U("abc")));
            // An empty or null algorithm name falls back to MD5; an unknown name gives null
            // instead of throwing.
            Assert.Equal(md5, CytaRa.digest("abc", ""));
            Assert.Equal(md5, CopyOfCytaRa.digest("abc", null));
            Assert.Equal(Hex(SHA256.Create().ComputeHash(U("abc"))), CytaRa.digest("abc", "SHA-256"));
            Assert.Null(CytaRa.digest("abc", "NO-SUCH"));
            Assert.Null(CopyOfCytaRa.digest("abc", "NO-SUCH"));
        }

        [Fact]
        public void Bytes2HexPadsSingleDigits()
        {
            // Each byte takes two digits, so 0x00 and 0x0A keep their leading zero.
            Assert.Equal("000aa0ff", CytaRa.bytes2Hex(new byte[] { 0x00, 0x0A, 0xA0, 0xFF }));
            Assert.Equal("0a", CopyOfCytaRa.bytes2Hex(new byte[] { 0x0A }));
        }

        /// <summary>Decrypts 128-byte blocks in turn, as the receiver of a 1024-bit key's cipher text does.</summary>
        private static string DecryptBlocks(RSACryptoServiceProvider rsa, string cipherText)
        {
            byte[] enc = Convert.FromBase64String(cipherText);
            // The cipher text must be whole blocks of 128 bytes, one for each RSA operation with a
            // 1024-bit key.
            Assert.Equal(0, enc.Length % 128);
            var plain = new List<byte>();
            for (int i = 0; i < enc.Length; i += 128)
                plain.AddRange(rsa.Decrypt(enc.Skip(i).Take(128).ToArray(), false));
            // The result is ASCII because the encryptors are expected to encrypt the Base64 form
            // of the UTF-8 input, not the raw bytes.
            return Encoding.ASCII.GetString(plain.ToArray());
        }

        [Fact]
        public void CytaRaEncryptsShortAndLongInput()
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                // CytaRa.encrypt takes the raw DER bytes of the key, while CopyOfCytaRa below
                // takes their Base64 text as UTF-8 bytes.
                byte[] key = Der.SubjectPublicKeyInfo(rsa.ExportParameters(false));
                string enc = CytaRa.encrypt(key, "23131张");
                // Five digits plus one three-byte character make 8 UTF-8 bytes, or 12 Base64
                // characters, which fit in a single 128-byte block.
                Assert.Equal(128, Convert.FromBase64String(enc).Length);
                Assert.Equal(Convert.ToBase64String(U("23131张")), DecryptBlocks(rsa, enc));
                // 183 UTF-8 bytes are 244 Base64 bytes: more than one block holds.
                string text = new string('投', 60) + "标";
                Assert.Equal(Convert.ToBase64String(U(text)), DecryptBlocks(rsa, CytaRa.encrypt(key, text)));
            }
        }

        [Fact]
        public void CopyOfCytaRaEncryptsLongInputInBlocks()
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                string text = new string('投', 60) + "标";
                byte[] keyText = U(Convert.ToBase64String(Der.SubjectPublicKeyInfo(rsa.ExportParameters(false))));
                string enc = CopyOfCytaRa.encrypt(keyText, text);
                // At most 117 plain bytes fit in a PKCS#1 v1.5 block of a 1024-bit key, so the 244
                // Base64 bytes need at least three blocks.
                Assert.True(Convert.FromBase64String(enc).Length > 128);
                Assert.Equal(Convert.ToBase64String(U(text)), DecryptBlocks(rsa, enc));
            }
        }

        [Fact]
        public void TestServerMainPrintsDigestAndCipher()
        {
            var old = Console.Out;
            var sw = new System.IO.StringWriter();
            Console.SetOut(sw);
            // Console output is captured and then restored in finally, so a failing main cannot
            // leave later tests writing into the StringWriter.
            try { TestServer.main(new string[0]); }
            finally { Console.SetOut(old); }
            string[] lines = sw.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Two lines are expected: the SHA-256 digest of the sample name, then a cipher line
            // with the same prefix whose Base64 tail is a single 128-byte block.
            Assert.Equal(2, lines.Length);
            Assert.Equal("Use SHA-256 Digest:" + CytaRa.digest("张三", "SHA-256"), lines[0]);
            Assert.Equal(128, Convert.FromBase64String(lines[1].Substring("Use SHA-256 Digest:".Length)).Length);
        }

        private static DigitalEnvelope Envelope(string secret = "secret", string bidder = "bidder", string section = "S2026001",
            string type = "1", string plat = "P330100", string ca = "CA001", string digest = "abc123")
        {
            // Every field goes in as UTF-8 bytes; the defaults make a valid envelope, so each
            // check below changes just one argument.
            return IxviViaService.CEBPUBSERVICE_Envelope(U(secret), U(bidder), U(section), U(type), U(plat), U(ca), U(digest));
        }

        [Fact]
        public void EnvelopeVerifiesAgainstItsTenderDigestOnly()
        {
            DigitalEnvelope env = Envelope();
            Assert.True(env.resultFlag);
            // The tender digest "abc123" that made the envelope verifies it; another tender
            // digest, or one changed byte of the envelope digest, must not.
            Assert.True(IxviViaService.CEBPUBSERVICE_VerifyEnvelope(env.strOutDevelope, env.strOutDevelopeDigest, U("abc123")));
            Assert.False(IxviViaService.CEBPUBSERVICE_VerifyEnvelope(env.strOutDevelope, env.strOutDevelopeDigest, U("other")));
            byte[] changed = (byte[])env.strOutDevelopeDigest.Clone();
            // Swaps the first byte between 'a' and 'b', so it differs from the original whatever
            // that byte was.
            changed[0] = (byte)(changed[0] == (byte)'a' ? 'b' : 'a');
            Assert.False(IxviViaService.CEBPUBSERVICE_VerifyEnvelope(env.strOutDevelope, changed, U("abc123")));
        }

        [Fact]
        public void EnvelopeInputChecks()
        {
            // Each call breaks one rule and expects resultFlag false: empty secret, null bidder,
            // 24-character section, 12-character platform code, a space or '#' in a code, '::' in
            // the bidder, and the parameter's own name as CA serial.
            Assert.False(Envelope(secret: "").resultFlag);
            Assert.False(IxviViaService.CEBPUBSERVICE_Envelope(U("s"), null, U("S1"), U("1"), U("P1"), U("C"), U("d")).resultFlag);
            Assert.False(Envelope(section: new string('1', 24)).resultFlag);
            Assert.False(Envelope(plat: new string('1', 12)).resultFlag);
            Assert.False(Envelope(section: "S 01").resultFlag);
            Assert.False(Envelope(plat: "P#1").resultFlag);
            Assert.False(Envelope(bidder: "a::b").resultFlag);
            Assert.False(Envelope(ca: "strCASerialNumber").resultFlag);
        }

        [Fact]
        public void VerifyDigestAndEncrypt()
        {
            // The digest is expected over the data with the fixed key text appended; a digest of
            // the data alone must not match.
            Assert.True(IxviViaService.CEBPUBSERVICE_VerifyDigest(U("data"), U(CytaRa.digest("data" + PubKey, "SHA-256"))));
            Assert.False(IxviViaService.CEBPUBSERVICE_VerifyDigest(U("data"), U(CytaRa.digest("data", "SHA-256"))));
            // Empty and null input both give null, while one byte gives UTF-8 Base64 text of one
            // 128-byte block.
            Assert.Null(IxviViaService.CEBPUBSERVICE_Encrypt(new byte[0]));
            Assert.Null(IxviViaService.CEBPUBSERVICE_Encrypt(null));
            Assert.Equal(128, Convert.FromBase64String(Encoding.UTF8.GetString(IxviViaService.CEBPUBSERVICE_Encrypt(U("x")))).Length);
        }
    }

    /// <summary>Writes an RSA public key as X.509 SubjectPublicKeyInfo DER, as Java's getEncoded gives it.</summary>
    internal static class Der
    {
        /// <summary>
        /// Short-form length below 128, otherwise 0x81 or 0x82 followed by one or two length bytes;
        /// for example, a 140-byte body gets 0x81 0x8C.
        /// </summary>
        private static byte[] Tlv(byte tag, byte[] body)
        {
            var r = new List<byte> { tag };
            int n = body.Length;
            if (n < 0x80) r.Add((byte)n);
            else if (n < 0x100) { r.Add(0x81); r.Add((byte)n); }
            else { r.Add(0x82); r.Add((byte)(n >> 8)); r.Add((byte)n); }
            r.AddRange(body);
            return r.ToArray();
        }

        private static byte[] Int(byte[] v)
        {
            // A zero byte is put in front when the top bit is set, so the INTEGER stays positive;
            // a 1024-bit modulus always has that bit set and becomes 129 bytes.
            return Tlv(0x02, (v[0] & 0x80) != 0 ? new byte[] { 0 }.Concat(v).ToArray() : v);
        }

        internal static byte[] SubjectPublicKeyInfo(RSAParameters p)
        {
            // Algorithm identifier: an OBJECT IDENTIFIER (tag 06, 9 bytes) followed by a NULL
            // parameter (05 00).
            byte[] algo = Tlv(0x30, new byte[] { 0x06, 0x09, 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x0d, 0x01, 0x01, 0x01, 0x05, 0x00 });
            byte[] key = Tlv(0x30, Int(p.Modulus).Concat(Int(p.Exponent)).ToArray());
            // The key sequence goes into a BIT STRING whose first byte 0 counts no unused bits,
            // and this goes with the algorithm into the outer SEQUENCE.
            return Tlv(0x30, algo.Concat(Tlv(0x03, new byte[] { 0 }.Concat(key).ToArray())).ToArray());
        }
    }
}
