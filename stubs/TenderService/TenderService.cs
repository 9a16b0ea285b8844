// STAND-IN: the tender platform's web service (RemoteFileUpload SOAP). It serves, on 127.0.0.1, the
// operations the programs call (TenderTool's contract at /RemoteFileUpload.asmx, the upload tool's
// at /RemotelyDecrypt.asmx), answering from a data file (tender-data.xml: the latest tool version
// and its download address, the sections open to each CA certificate with their tender XML) and
// recording what it is told. Run as `mono TenderService.exe [port] [data file]` (port 8731 by
// default); the programs' app.config endpoints point at it.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using calroNo.ServiceReference1;

namespace TenderService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class TenderPlatform : RemoteFileUploadSoap
    {
        private readonly string dataFile;

        public TenderPlatform(string dataFile)
        {
            this.dataFile = dataFile;
        }

        /// <summary>The data file as it is now: each request is answered from its current content.</summary>
        private XElement data
        {
            get { return XElement.Load(dataFile); }
        }

        private static ServiceHost Open(object service, Type contract, int port, string path)
        {
            ServiceHost host = new ServiceHost(service, new Uri("http://127.0.0.1:" + port + "/" + path));
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = 64 << 20 }, "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tender-data.xml");
            using (ServiceHost host = Open(new TenderPlatform(dataFile), typeof(RemoteFileUploadSoap), port, "RemoteFileUpload.asmx"))
            using (ServiceHost uploads = Open(new RemotelyDecrypt(dataFile), typeof(RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap), port, "RemotelyDecrypt.asmx"))
            {
                Console.WriteLine("Tender platform service stand-in on http://127.0.0.1:" + port + "/RemoteFileUpload.asmx");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>[latest version sequence, where to download it].</summary>
        public GetLastVersionNoResponse GetLastVersionNo(GetLastVersionNoRequest request)
        {
            XElement last = data.Element("LastVersion");
            return new GetLastVersionNoResponse(new string[] { (string)last.Attribute("No"), (string)last.Attribute("Url") });
        }

        /// <summary>The sections whose tender files the certificate "serial#company" may download.</summary>
        public GetSectZbFileResponse GetSectZbFile(GetSectZbFileRequest request)
        {
            string[] ca = (request.caSn ?? "").Split('#');
            DataTable table = new DataTable("SectZbFile");
            string[] columns = { "PrjId", "PrjNo", "SectId", "SectNo", "PrjName", "SectName", "Version", "KBDate", "caId" };
            foreach (string c in columns)
            {
                table.Columns.Add(c);
            }
            table.Columns.Add("TenderXML");
            foreach (XElement s in data.Elements("Section"))
            {
                if ((string)s.Attribute("caId") != ca[0] || (ca.Length > 1 && (string)s.Attribute("Company") != ca[1]))
                {
                    continue;
                }
                DataRow row = table.NewRow();
                foreach (string c in columns)
                {
                    row[c] = (string)s.Attribute(c);
                }
                row["TenderXML"] = s.Element("TenderXML").Elements().First().ToString(SaveOptions.DisableFormatting);
                table.Rows.Add(row);
            }
            return new GetSectZbFileResponse(table);
        }

        internal static Exception NotOffered(string operation)
        {
            return new FaultException(operation + " is not offered by the service stand-in");
        }

        public IsPrjNoExistResponse IsPrjNoExist(IsPrjNoExistRequest request) { throw NotOffered("IsPrjNoExist"); }

        public GetZbFileXmlResponse GetZbFileXml(GetZbFileXmlRequest request) { throw NotOffered("GetZbFileXml"); }

        public GetTbFileUploadSectResponse GetTbFileUploadSect(GetTbFileUploadSectRequest request) { throw NotOffered("GetTbFileUploadSect"); }

        public GetTbSectResponse GetTbSect(GetTbSectRequest request) { throw NotOffered("GetTbSect"); }

        public GetKbSectResponse GetKbSect(GetKbSectRequest request) { throw NotOffered("GetKbSect"); }

        public VerifyUploadedFileResponse VerifyUploadedFile(VerifyUploadedFileRequest request) { throw NotOffered("VerifyUploadedFile"); }

        public GetEnvelopeResponse GetEnvelope(GetEnvelopeRequest request) { throw NotOffered("GetEnvelope"); }

        public SetTbFileInfoStatusResponse SetTbFileInfoStatus(SetTbFileInfoStatusRequest request) { throw NotOffered("SetTbFileInfoStatus"); }

        public SetSectInfoResponse SetSectInfo(SetSectInfoRequest request) { throw NotOffered("SetSectInfo"); }

        public GetParamtersResponse GetParamters(GetParamtersRequest request) { throw NotOffered("GetParamters"); }

        public string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c) { throw NotOffered("DecryptTbFile2"); }

        public string DecryptTbFile(string id, string s, string flag, string c) { throw NotOffered("DecryptTbFile"); }
    }
}
