namespace calroNo.ServiceReference1 {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.RemoteFileUploadSoap")]
    public interface RemoteFileUploadSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastVersionNo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetLastVersionNoResponse GetLastVersionNo(calroNo.ServiceReference1.GetLastVersionNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsPrjNoExist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.IsPrjNoExistResponse IsPrjNoExist(calroNo.ServiceReference1.IsPrjNoExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetZbFileXml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetZbFileXmlResponse GetZbFileXml(calroNo.ServiceReference1.GetZbFileXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTbFileUploadSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetTbFileUploadSectResponse GetTbFileUploadSect(calroNo.ServiceReference1.GetTbFileUploadSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSectZbFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetSectZbFileResponse GetSectZbFile(calroNo.ServiceReference1.GetSectZbFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTbSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetTbSectResponse GetTbSect(calroNo.ServiceReference1.GetTbSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetKbSect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetKbSectResponse GetKbSect(calroNo.ServiceReference1.GetKbSectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerifyUploadedFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.VerifyUploadedFileResponse VerifyUploadedFile(calroNo.ServiceReference1.VerifyUploadedFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetEnvelopeResponse GetEnvelope(calroNo.ServiceReference1.GetEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTbFileInfoStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.SetTbFileInfoStatusResponse SetTbFileInfoStatus(calroNo.ServiceReference1.SetTbFileInfoStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetSectInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.SetSectInfoResponse SetSectInfo(calroNo.ServiceReference1.SetSectInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParamters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calroNo.ServiceReference1.GetParamtersResponse GetParamters(calroNo.ServiceReference1.GetParamtersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DecryptTbFile2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DecryptTbFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DecryptTbFile(string id, string s, string flag, string c);
    }
}
