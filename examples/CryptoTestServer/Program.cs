// Does the Java launcher's part for com.evtafen.client.crypto.TestServer: calls its main with the
// command-line arguments.
namespace CryptoTestServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            com.evtafen.client.crypto.TestServer.main(args);
        }
    }
}
