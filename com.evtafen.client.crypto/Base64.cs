/*
 * These methods wrap Convert's Base64 calls under Java-style names. The byte-array overloads carry
 * the Base64 text as ASCII bytes, and malformed input to either decode throws FormatException.
 */
using System;

namespace com.evtafen.client.crypto
{
	/// <summary>
	/// Standard Base64 (RFC 4648 alphabet, with padding, no line breaks).
	/// </summary>
	public class Base64 : java.lang.Object
	{
		public static byte[] decode(string str)
		{
			return Convert.FromBase64String(str);
		}

		public static byte[] decode(byte[] input)
		{
			return Convert.FromBase64String(System.Text.Encoding.ASCII.GetString(input));
		}

		public static byte[] encodeToByte(byte[] input)
		{
			return System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(input));
		}

		public static string encodeToString(byte[] input)
		{
			return Convert.ToBase64String(input);
		}
	}
}
