// STAND-IN (part of the tender platform service stand-in): the service contract the upload tool
// (RemoteTenderFileUpload) uses. It records each uploaded bid file it is told of (VerifyUploadedFile2)
// as a line in uploads.log beside the data file, and answers with the record.
using System;
using System.IO;
using System.ServiceModel;
using RemoteTenderFileUpload.RemotelyDecryptService;

namespace TenderService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class RemotelyDecrypt : RemoteFileUploadSoap
    {
        private readonly string uploadsLog;

        public RemotelyDecrypt(string dataFile)
        {
            uploadsLog = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "uploads.log");
        }

        public VerifyUploadedFile2Response VerifyUploadedFile2(VerifyUploadedFile2Request request)
        {
            string record = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), request.prjId, request.sectId, request.customerId, request.fileName, request.hash);
            File.AppendAllText(uploadsLog, record + Environment.NewLine);
            Console.WriteLine("upload recorded: " + record);
            return new VerifyUploadedFile2Response("OK " + request.fileName + " " + request.hash);
        }

        private static Exception NotOffered(string operation)
        {
            return new FaultException(operation + " is not offered by the service stand-in");
        }

        public GetLastVersionNoResponse GetLastVersionNo(GetLastVersionNoRequest request) { throw NotOffered("GetLastVersionNo"); }

        public IsPrjNoExistResponse IsPrjNoExist(IsPrjNoExistRequest request) { throw NotOffered("IsPrjNoExist"); }

        public GetTbFileUploadSectResponse GetTbFileUploadSect(GetTbFileUploadSectRequest request) { throw NotOffered("GetTbFileUploadSect"); }

        public GetKbSectResponse GetKbSect(GetKbSectRequest request) { throw NotOffered("GetKbSect"); }

        public VerifyUploadedFileResponse VerifyUploadedFile(VerifyUploadedFileRequest request) { throw NotOffered("VerifyUploadedFile"); }

        public GetEnvelopeResponse GetEnvelope(GetEnvelopeRequest request) { throw NotOffered("GetEnvelope"); }

        public SetTbFileInfoStatusResponse SetTbFileInfoStatus(SetTbFileInfoStatusRequest request) { throw NotOffered("SetTbFileInfoStatus"); }

        public GetParamtersResponse GetParamters(GetParamtersRequest request) { throw NotOffered("GetParamters"); }

        public string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c) { throw NotOffered("DecryptTbFile2"); }

        public string DecryptTbFile(string id, string s, string flag, string c) { throw NotOffered("DecryptTbFile"); }
    }
}
