// STAND-IN: the subset of the Java runtime (java.lang, java.io, java.security, javax.crypto) and of
// the IKVM attributes that com.evtafen.client.crypto calls. IKVM is not served by any registry here;
// each member below does the real work on .NET's own classes.
using System.Security.Cryptography;
using NetEncoding = System.Text.Encoding;

namespace IKVM.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class LineNumberTableAttribute : System.Attribute
    {
        public LineNumberTableAttribute(int lineNumber) { }
        public LineNumberTableAttribute(byte[] table) { }
    }

    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class ThrowsAttribute : System.Attribute
    {
        public ThrowsAttribute(string[] classes) { }
    }
}

namespace IKVM.Runtime
{
    /// <summary>Present so that the IKVM.Runtime namespace the compiled Java files import exists.</summary>
    internal static class RuntimeMarker { }
}

namespace java.lang
{
    public class Object
    {
    }

    public static class Integer
    {
        /// <summary>Unsigned hexadecimal, lower case, no leading zeros (Java's Integer.toHexString).</summary>
        public static string toHexString(int i)
        {
            return ((uint)i).ToString("x");
        }
    }

    /// <summary>Java's String methods, called as static helpers on .NET strings, as IKVM compiles them.</summary>
    public static class String
    {
        public static int instancehelper_length(string s)
        {
            return s.Length;
        }

        /// <summary>Bytes in the platform's default charset.</summary>
        public static byte[] instancehelper_getBytes(string s)
        {
            return NetEncoding.Default.GetBytes(s);
        }

        public static byte[] instancehelper_getBytes(string s, string charsetName)
        {
            // An unknown charset name makes .NET's Encoding.GetEncoding throw ArgumentException
            // here, whereas Java's getBytes(String) throws the checked
            // UnsupportedEncodingException.
            return NetEncoding.GetEncoding(charsetName).GetBytes(s);
        }

        public static bool instancehelper_equals(string s, object o)
        {
            return o is string && s == (string)o;
        }

        public static string valueOf(object o)
        {
            // A non-null value goes through .NET ToString, so a boxed bool gives "True" here where
            // Java's String.valueOf gives "true". StringBuilder.append and PrintStream.println
            // carry this difference.
            return o == null ? "null" : o.ToString();
        }
    }

    public class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuilder()
        {
            sb = new global::System.Text.StringBuilder();
        }

        public StringBuilder(string s)
        {
            sb = new global::System.Text.StringBuilder(s);
        }

        public StringBuilder append(object o)
        {
            sb.Append(String.valueOf(o));
            return this;
        }

        public string toString()
        {
            return sb.ToString();
        }

        public override string ToString()
        {
            return sb.ToString();
        }
    }

    public static class System
    {
        public static readonly java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.Out);
    }
}

namespace java.io
{
    public class PrintStream : java.lang.Object
    {
        private readonly global::System.IO.TextWriter writer;

        public PrintStream(global::System.IO.TextWriter writer)
        {
            this.writer = writer;
        }

        public void println(object o)
        {
            writer.WriteLine(java.lang.String.valueOf(o));
        }
    }

    public class ByteArrayOutputStream : java.lang.Object
    {
        private readonly global::System.IO.MemoryStream buffer = new global::System.IO.MemoryStream();

        public void write(byte[] b, int off, int len)
        {
            buffer.Write(b, off, len);
        }

        public byte[] toByteArray()
        {
            return buffer.ToArray();
        }

        public void close()
        {
        }
    }
}

namespace java.security
{
    public interface Key
    {
    }

    public interface PublicKey : Key
    {
    }

    public class NoSuchAlgorithmException : global::System.Exception
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }

    /// <summary>An RSA public key: modulus and public exponent, big-endian.</summary>
    public sealed class RSAPublicKey : java.lang.Object, PublicKey
    {
        internal RSAParameters Parameters;
    }

    public sealed class KeyFactory : java.lang.Object
    {
        public static KeyFactory getInstance(string algorithm)
        {
            if (!string.Equals(algorithm, "RSA", global::System.StringComparison.OrdinalIgnoreCase))
            {
                throw new NoSuchAlgorithmException(algorithm + " KeyFactory not available");
            }
            return new KeyFactory();
        }

        /// <summary>Reads an X.509 SubjectPublicKeyInfo holding an RSAPublicKey (DER).</summary>
        public PublicKey generatePublic(java.security.spec.KeySpec keySpec)
        {
            // A spec that is not an X509EncodedKeySpec fails with InvalidCastException, and the
            // AlgorithmIdentifier is skipped without checking its algorithm. Java's RSA KeyFactory
            // throws InvalidKeySpecException for a wrong spec or a non-RSA key.
            byte[] der = ((java.security.spec.X509EncodedKeySpec)keySpec).getEncoded();
            int pos = 0;
            Der.Enter(der, ref pos, 0x30);           // SubjectPublicKeyInfo
            Der.Skip(der, ref pos, 0x30);            // AlgorithmIdentifier
            Der.Enter(der, ref pos, 0x03);           // BIT STRING
            pos++;                                   // unused-bits byte
            Der.Enter(der, ref pos, 0x30);           // RSAPublicKey
            RSAPublicKey key = new RSAPublicKey();
            key.Parameters.Modulus = Der.Integer(der, ref pos);
            key.Parameters.Exponent = Der.Integer(der, ref pos);
            return key;
        }
    }

    public abstract class MessageDigest : java.lang.Object
    {
        public static MessageDigest getInstance(string algorithm)
        {
            HashAlgorithm hash;
            // Only these names are known. Java's standard providers also offer digests such as
            // SHA-224, which throw NoSuchAlgorithmException in this stub.
            switch (algorithm.ToUpperInvariant())
            {
                case "MD5": hash = MD5.Create(); break;
                case "SHA": case "SHA1": case "SHA-1": hash = SHA1.Create(); break;
                case "SHA-256": hash = SHA256.Create(); break;
                case "SHA-384": hash = SHA384.Create(); break;
                case "SHA-512": hash = SHA512.Create(); break;
                default: throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
            }
            return new HashDigest(hash);
        }

        public abstract void update(byte[] input);

        public abstract byte[] digest();

        private sealed class HashDigest : MessageDigest
        {
            private readonly HashAlgorithm hash;
            private readonly global::System.IO.MemoryStream data = new global::System.IO.MemoryStream();

            internal HashDigest(HashAlgorithm hash)
            {
                this.hash = hash;
            }

            public override void update(byte[] input)
            {
                data.Write(input, 0, input.Length);
            }

            public override byte[] digest()
            {
                byte[] result = hash.ComputeHash(data.ToArray());
                data.SetLength(0);
                return result;
            }
        }
    }

    internal static class Der
    {
        private static int Length(byte[] der, ref int pos)
        {
            int len = der[pos++];
            if (len < 0x80)
            {
                return len;
            }
            int n = len & 0x7F;
            len = 0;
            for (int i = 0; i < n; i++)
            {
                len = (len << 8) | der[pos++];
            }
            return len;
        }

        private static int Header(byte[] der, ref int pos, int tag)
        {
            if (der[pos] != tag)
            {
                throw new global::System.FormatException("DER: tag " + tag + " expected at " + pos);
            }
            pos++;
            return Length(der, ref pos);
        }

        internal static void Enter(byte[] der, ref int pos, int tag)
        {
            Header(der, ref pos, tag);
        }

        internal static void Skip(byte[] der, ref int pos, int tag)
        {
            int len = Header(der, ref pos, tag);
            pos += len;
        }

        internal static byte[] Integer(byte[] der, ref int pos)
        {
            int len = Header(der, ref pos, 0x02);
            int start = pos;
            pos += len;
            while (len > 1 && der[start] == 0)
            {
                start++;
                len--;
            }
            byte[] value = new byte[len];
            global::System.Array.Copy(der, start, value, 0, len);
            return value;
        }
    }
}

namespace java.security.spec
{
    public interface KeySpec
    {
    }

    public class X509EncodedKeySpec : java.lang.Object, KeySpec
    {
        private readonly byte[] encoded;

        public X509EncodedKeySpec(byte[] encodedKey)
        {
            encoded = (byte[])encodedKey.Clone();
        }

        public byte[] getEncoded()
        {
            return (byte[])encoded.Clone();
        }
    }
}

namespace javax.crypto
{
    /// <summary>"RSA" is Java's default RSA/ECB/PKCS1Padding; only encryption with a public key is offered.</summary>
    public class Cipher : java.lang.Object
    {
        public const int ENCRYPT_MODE = 1;

        private RSACryptoServiceProvider rsa;

        public static Cipher getInstance(string transformation)
        {
            string t = transformation.ToUpperInvariant();
            // Java's providers accept further RSA paddings, such as OAEP, and other algorithms.
            // Here any other transformation throws.
            if (t != "RSA" && t != "RSA/ECB/PKCS1PADDING")
            {
                throw new java.security.NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
            }
            return new Cipher();
        }

        public void init(int opmode, java.security.Key key)
        {
            if (opmode != ENCRYPT_MODE)
            {
                throw new global::System.NotSupportedException("Cipher mode " + opmode);
            }
            rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(((java.security.RSAPublicKey)key).Parameters);
        }

        public byte[] doFinal(byte[] input)
        {
            return doFinal(input, 0, input.Length);
        }

        public byte[] doFinal(byte[] input, int inputOffset, int inputLen)
        {
            byte[] block = new byte[inputLen];
            global::System.Array.Copy(input, inputOffset, block, 0, inputLen);
            // Before init, rsa is null, so this throws NullReferenceException where Java throws
            // IllegalStateException. Input longer than the key allows gives .NET's
            // CryptographicException instead of Java's IllegalBlockSizeException.
            return rsa.Encrypt(block, false);
        }
    }
}
