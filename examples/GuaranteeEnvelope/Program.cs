// Example of the electronic guarantee envelope service: makes an envelope from sample values,
// verifies it against the tender-file digest, verifies a digest and encrypts a value.
using System;
using System.Text;
using ceb_guaranteeserivice;
using com.evtafen.client.crypto;

namespace GuaranteeEnvelope
{
    internal static class Program
    {
        /// <summary>
        /// This key text is used only as a suffix appended to the data before digesting, for the
        /// digest check below.
        /// </summary>
        private const string PubKey = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCwqFbWSE7kJlQPD9m+P7qhwNLzCqTJ3Qj54fJSvIjveC6OzqcN1KLKBoE6NoWRW6yBBqAm/5XI9NdIynhQf3YQnJtJ8soV75rV1tl9JUYOfxQog3jVirL9h7VeAapX65ENKKVV/ZDShmmJDRLcj/6isnnRH1XUpuv2YoZJYBGnIwIDAQAB";

        private static void Main(string[] args)
        {
            // The same digest string is passed both to make the envelope and to verify it. The
            // verification therefore compares against the value the envelope was made with.
            string tenderDigest = CytaRa.digest("tender file", "SHA-256");
            DigitalEnvelope env = IxviViaService.CEBPUBSERVICE_Envelope(U("secret-001"), U("某某建设有限公司"), U("S2026001"),
                U("1"), U("P330100"), U("CA-0001"), U(tenderDigest));
            Console.WriteLine("Envelope made: " + env.resultFlag);
            Console.WriteLine("Envelope digest: " + Encoding.UTF8.GetString(env.strOutDevelopeDigest));
            Console.WriteLine("Envelope verified: " + IxviViaService.CEBPUBSERVICE_VerifyEnvelope(env.strOutDevelope, env.strOutDevelopeDigest, U(tenderDigest)));
            string data = "tender data";
            // The expected digest is taken over the data followed by PubKey, not over the data
            // alone.
            Console.WriteLine("Digest verified: " + IxviViaService.CEBPUBSERVICE_VerifyDigest(U(data), U(CytaRa.digest(data + PubKey, "SHA-256"))));
            // The returned bytes are decoded as UTF-8 only to print them.
            Console.WriteLine("Encrypted: " + Encoding.UTF8.GetString(IxviViaService.CEBPUBSERVICE_Encrypt(U("guarantee 100000"))));
        }

        /// <summary>
        /// Every service argument goes in as UTF-8 bytes, so the Chinese company name becomes three
        /// bytes per character.
        /// </summary>
        private static byte[] U(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }
    }
}
