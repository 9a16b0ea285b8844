/*
 * Provides hex encoding, chunked RSA public-key encryption of text, and string hashing as static
 * helpers. encrypt rebuilds a public key from the encoded bytes, turns the UTF-8 source into
 * Base64 bytes, encrypts them in blocks of at most MAX_ENCRYPT_BLOCK, joins the blocks and returns
 * them Base64-encoded. digest hashes a string and formats the result through bytes2Hex.
 */
using System;
using System.Runtime.CompilerServices;
using com.evtafen.client.crypto;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.security;
using java.security.spec;
using javax.crypto;

namespace com.evtafen.client.crypto
{
	public class CopyOfCytaRa : java.lang.Object
	{
		[LineNumberTable(10)]
		public CopyOfCytaRa()
		{
		}

		[LineNumberTable(new byte[] { 36, 102, 96, 103, 111, 108, 155, 247, 59, 233, 71 })]
		public static string bytes2Hex(byte[] bts)
		{
			string hex = "";
			for (int i = 0; i < bts.Length; i++)
			{
				// Masking keeps the value in 0–255, so toHexString yields one or two lowercase
				// digits.
				string part = global::java.lang.Integer.toHexString(bts[i] & 0xFF);
				// Padding gives every byte exactly two characters, e.g. 10 gives "a" and becomes
				// "0a"; an empty array returns "".
				if (global::java.lang.String.instancehelper_length(part) == 1)
				{
					hex = new StringBuilder(global::java.lang.String.valueOf(hex)).append("0").toString();
				}
				hex = new StringBuilder(global::java.lang.String.valueOf(hex)).append(part).toString();
			}
			return hex;
		}

		[LineNumberTable(new byte[] { 159, 167, 140, 139, 136, 107, 104, 173, 169, 101, 103, 131, 131, 101, 108, 147, 145, 109, 102, 231, 56, 232, 75, 105, 103 })]
		[Throws(new string[] { "java.lang.Exception" })]
		public static string encrypt(byte[] pubKeyText, string source)
		{
			X509EncodedKeySpec keySpec = new X509EncodedKeySpec(Base64.decode(pubKeyText));
			KeyFactory keyFactory = KeyFactory.getInstance(CopyOfCytaRa.ALGORITHM);
			PublicKey publicKey = keyFactory.generatePublic(keySpec);
			Cipher cipher = Cipher.getInstance(CopyOfCytaRa.ALGORITHM);
			cipher.init(Cipher.ENCRYPT_MODE, publicKey);
			byte[] bytes = global::java.lang.String.instancehelper_getBytes(source, CopyOfCytaRa.STRING_FORMAT_UTF_8);
			byte[] data = Base64.encodeToByte(bytes);
			int length = data.Length;
			ByteArrayOutputStream output = new ByteArrayOutputStream();
			int offset = 0;
			int blockIndex = 0;
			byte[] block;
			// Each pass encrypts at most 117 bytes and offset moves up one block, e.g. 300 bytes
			// gives pieces of 117, 117 and 66. Each ciphertext block is appended in order.
			while (length - offset > 0)
			{
				if (length - offset > CopyOfCytaRa.MAX_ENCRYPT_BLOCK)
				{
					block = cipher.doFinal(data, offset, CopyOfCytaRa.MAX_ENCRYPT_BLOCK);
				}
				else
				{
					block = cipher.doFinal(data, offset, length - offset);
				}
				output.write(block, 0, block.Length);
				blockIndex++;
				offset = blockIndex * CopyOfCytaRa.MAX_ENCRYPT_BLOCK;
			}
			byte[] encrypted = output.toByteArray();
			output.close();
			return Base64.encodeToString(encrypted);
		}

		[LineNumberTable(new byte[] { 17, 96, 128, 135, 118, 135, 103, 103, 127, 17, 97, 111, 130 })]
		public static string digest(string strSrc, string encName)
		{
			// No charset is passed here, so the platform default encoding decides the bytes.
			byte[] bytes = global::java.lang.String.instancehelper_getBytes(strSrc);
			try
			{
				// A null or empty algorithm name falls back to MD5.
				if (encName == null || global::java.lang.String.instancehelper_equals(encName, ""))
				{
					encName = "MD5";
				}
				MessageDigest messageDigest = MessageDigest.getInstance(encName);
				messageDigest.update(bytes);
				return CopyOfCytaRa.bytes2Hex(messageDigest.digest());
			}
			catch (NoSuchAlgorithmException)
			{
				// An unknown algorithm name returns null rather than throwing.
				java.lang.System.@out.println("Invalid algorithm.");
				return null;
			}
		}

		/// <summary>
		/// Both KeyFactory and Cipher in encrypt read this value.
		/// </summary>
		static CopyOfCytaRa()
		{
			CopyOfCytaRa.ALGORITHM = "RSA";
		}

		private const int MAX_ENCRYPT_BLOCK = 117;

		private static string ALGORITHM;

		private const string STRING_FORMAT_UTF_8 = "UTF-8";
	}
}
