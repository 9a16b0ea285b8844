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
            return new VerifyUploadedFile2Response("OK " + request.fileName + " " + request.hash);
        }

        public GetLastVersionNoResponse GetLastVersionNo(GetLastVersionNoRequest request) { throw TenderPlatform.NotOffered("GetLastVersionNo"); }

        public IsPrjNoExistResponse IsPrjNoExist(IsPrjNoExistRequest request) { throw TenderPlatform.NotOffered("IsPrjNoExist"); }

        public GetTbFileUploadSectResponse GetTbFileUploadSect(GetTbFileUploadSectRequest request) { throw TenderPlatform.NotOffered("GetTbFileUploadSect"); }

        public GetKbSectResponse GetKbSect(GetKbSectRequest request) { throw TenderPlatform.NotOffered("GetKbSect"); }

        public VerifyUploadedFileResponse VerifyUploadedFile(VerifyUploadedFileRequest request) { throw TenderPlatform.NotOffered("VerifyUploadedFile"); }

        public GetEnvelopeResponse GetEnvelope(GetEnvelopeRequest request) { throw TenderPlatform.NotOffered("GetEnvelope"); }

        public SetTbFileInfoStatusResponse SetTbFileInfoStatus(SetTbFileInfoStatusRequest request) { throw TenderPlatform.NotOffered("SetTbFileInfoStatus"); }

        public GetParamtersResponse GetParamters(GetParamtersRequest request) { throw TenderPlatform.NotOffered("GetParamters"); }

        public string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c) { throw TenderPlatform.NotOffered("DecryptTbFile2"); }

        public string DecryptTbFile(string id, string s, string flag, string c) { throw TenderPlatform.NotOffered("DecryptTbFile"); }
    }
}
