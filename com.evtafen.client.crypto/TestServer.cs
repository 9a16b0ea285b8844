/*
 * Hashes a string to lowercase hex and RSA-encrypts a string with an X.509-encoded public key, and
 * a console entry point prints one result of each. encrypt turns its text into UTF-8 bytes and
 * Base64-encodes them. It then encrypts that in MAX_ENCRYPT_BLOCK pieces with one Cipher and
 * returns the joined output as Base64. digest hashes the bytes and hands the hash to bytes2Hex.
 * The static constructor sets ALGORITHM before any of these methods run, and both the KeyFactory
 * and the Cipher use it.
 */
namespace com.evtafen.client.crypto {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;

    public class TestServer : java.lang.Object {
        [ LineNumberTable(4), MethodImpl(MethodImplOptions.NoInlining) ]
        public TestServer() : base() {
        }
        [ LineNumberTable(new byte[] { 159, 155, 159, 14, 102, 
            127, 15 }), MethodImpl(MethodImplOptions.NoInlining) ]
        public static void main(string[] args) {
            // SHA-256 yields 32 bytes, so the printed hash is 64 hex characters.
            java.lang.System.@out.println(new java.lang.StringBuilder().append("Use SHA-256 Digest:").append(CytaRa.digest("张三", "SHA-256")).toString());
            string publicKeyText = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCwqFbWSE7kJlQPD9m+P7qhwNLzCqTJ3Qj54fJSvIjveC6OzqcN1KLKBoE6NoWRW6yBBqAm/5XI9NdIynhQf3YQnJtJ8soV75rV1tl9JUYOfxQog3jVirL9h7VeAapX65ENKKVV/ZDShmmJDRLcj/6isnnRH1XUpuv2YoZJYBGnIwIDAQAB";
            // The key text is Base64-decoded into the X.509 bytes that encrypt parses.
            java.lang.System.@out.println(new java.lang.StringBuilder().append("Use SHA-256 Digest:").append(CytaRa.encrypt(Base64.decode(publicKeyText), "23131张")).toString());
        }
    }

    public class CytaRa : java.lang.Object {
        [ LineNumberTable(new byte[] { 159, 167, 135, 139, 136, 107, 104, 173, 169, 100, 
            103, 128, 224, 76, 106, 141, 105, 103 }), MethodImpl(MethodImplOptions.NoInlining) ]
        public static string encrypt(byte[] pubKeyText, string source) {
            
            // Nothing in encrypt catches exceptions, so a key that fails to parse, or an unknown
            // algorithm, reaches the caller.
            java.security.spec.X509EncodedKeySpec keySpec = new java.security.spec.X509EncodedKeySpec(pubKeyText);
            java.security.KeyFactory keyFactory = java.security.KeyFactory.getInstance(CytaRa.ALGORITHM);
            java.security.PublicKey publicKey = keyFactory.generatePublic(keySpec);
            javax.crypto.Cipher cipher = javax.crypto.Cipher.getInstance(CytaRa.ALGORITHM);
            cipher.init(javax.crypto.Cipher.ENCRYPT_MODE, publicKey);
            byte[] sourceBytes = java.lang.String.instancehelper_getBytes(source, CytaRa.STRING_FORMAT_UTF_8);
            // For "23131张" this is 5 ASCII bytes plus 3 for 张, so 8 bytes become 12 Base64 bytes,
            // which is one block.
            byte[] encodedBytes = Base64.encodeToByte(sourceBytes);
            java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
            // The Base64-encoded input is sealed in blocks of at most MAX_ENCRYPT_BLOCK bytes, one
            // doFinal each, and the output blocks are joined in order.
            int offset = 0;
            do {
                // Min trims the last piece, so 300 bytes give pieces of 117, 117 and 66. Each
                // doFinal resets the cipher, so one cipher serves every piece.
                byte[] encryptedBytes = cipher.doFinal(encodedBytes, offset, System.Math.Min(CytaRa.MAX_ENCRYPT_BLOCK, encodedBytes.Length - offset));
                output.write(encryptedBytes, 0, encryptedBytes.Length);
                offset += CytaRa.MAX_ENCRYPT_BLOCK;
            } while (offset < encodedBytes.Length);
            byte[] result = output.toByteArray();
            output.close();
            return Base64.encodeToString(result);
        }
        static public void a() {}
        [ LineNumberTable(new byte[] { 19, 96, 128, 135, 118, 135, 103, 103, 127, 17, 
            97, 111, 130 }), MethodImpl(MethodImplOptions.NoInlining) ]
        static public string digest(string strSrc, string encName) {
            // This uses the platform default charset, unlike encrypt's UTF-8, so non-ASCII input
            // may hash differently across platforms.
            byte[] bytes = java.lang.String.instancehelper_getBytes(strSrc);
            try {
                // A null or empty algorithm name falls back to MD5.
                if (encName == null || java.lang.String.instancehelper_equals(encName, ""))
                    encName = "MD5";
                java.security.MessageDigest md = java.security.MessageDigest.getInstance(encName);
                md.update(bytes);
                return CytaRa.bytes2Hex(md.digest());
            } catch (java.security.NoSuchAlgorithmException) {
                java.lang.System.@out.println("Invalid algorithm.");
                // Callers get null rather than an exception for an unknown algorithm.
                return null;
            }
        }
        public CytaRa() {
        }
        [ LineNumberTable(new byte[] { 38, 102, 96, 103, 111, 108, 155, 247, 59, 233, 
            71 }), MethodImpl(MethodImplOptions.NoInlining) ]
        static public string bytes2Hex(byte[] bts) {
            string str = "";
            for (int i = 0; i < bts.Length; i++) {
                // Masking with 255 turns a signed byte into 0–255. For example, -1 becomes "ff",
                // and 10 becomes "a", which the next step pads to "0a".
                string str2 = java.lang.Integer.toHexString(bts[i] & 255);
                if (str2.Length == 1)
                    str = new java.lang.StringBuilder().append(str).append("0").toString();
                str = new java.lang.StringBuilder().append(str).append(str2).toString();
            }
            return str;
        }
        static CytaRa() {
            // This is set once, before any static method uses it.
            ALGORITHM = "RSA";
        }
        private static string ALGORITHM;
        private const int MAX_ENCRYPT_BLOCK = 117;
        private const string STRING_FORMAT_UTF_8 = "UTF-8";
    }

} // namespace com.evtafen.client.crypto
