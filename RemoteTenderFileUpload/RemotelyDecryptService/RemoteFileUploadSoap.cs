namespace RemoteTenderFileUpload.RemotelyDecryptService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemotelyDecryptService.RemoteFileUploadSoap")]
    public interface RemoteFileUploadSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastVersionNo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoResponse GetLastVersionNo(RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsPrjNoExist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistResponse IsPrjNoExist(RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTbFileUploadSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectResponse GetTbFileUploadSect(RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetKbSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectResponse GetKbSect(RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerifyUploadedFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileResponse VerifyUploadedFile(RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeResponse GetEnvelope(RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTbFileInfoStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusResponse SetTbFileInfoStatus(RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerifyUploadedFile2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Response VerifyUploadedFile2(RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParamters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersResponse GetParamters(RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DecryptTbFile2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DecryptTbFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DecryptTbFile(string id, string s, string flag, string c);
    }
}
