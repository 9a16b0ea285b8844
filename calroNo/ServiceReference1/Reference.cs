namespace calroNo.ServiceReference1 {
    using System.Data;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvelope", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class GetEnvelopeRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
    public AuthHeader AuthHeader;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string caId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public string sectId;
    
    public GetEnvelopeRequest() {
    }
    
    public GetEnvelopeRequest(AuthHeader AuthHeader, string caId, string sectId) {
        this.AuthHeader = AuthHeader;
        this.caId = caId;
        this.sectId = sectId;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class SetTbFileInfoStatusRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
    public AuthHeader AuthHeader;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string caId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public string sectId;
    
    public SetTbFileInfoStatusRequest() {
    }
    
    public SetTbFileInfoStatusRequest(AuthHeader AuthHeader, string caId, string sectId) {
        this.AuthHeader = AuthHeader;
        this.caId = caId;
        this.sectId = sectId;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class SetTbFileInfoStatusResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string SetTbFileInfoStatusResult;
    
    public SetTbFileInfoStatusResponse() {
    }
    
    public SetTbFileInfoStatusResponse(string SetTbFileInfoStatusResult) {
        this.SetTbFileInfoStatusResult = SetTbFileInfoStatusResult;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetSectInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class SetSectInfoRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
    public AuthHeader AuthHeader;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string sectId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public string data;
    
    public SetSectInfoRequest() {
    }
    
    public SetSectInfoRequest(AuthHeader AuthHeader, string sectId, string data) {
        this.AuthHeader = AuthHeader;
        this.sectId = sectId;
        this.data = data;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetSectInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class SetSectInfoResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string SetSectInfoResult;
    
    public SetSectInfoResponse() {
    }
    
    public SetSectInfoResponse(string SetSectInfoResult) {
        this.SetSectInfoResult = SetSectInfoResult;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetParamters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class GetParamtersRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
    public AuthHeader AuthHeader;
    
    public GetParamtersRequest() {
    }
    
    public GetParamtersRequest(AuthHeader AuthHeader) {
        this.AuthHeader = AuthHeader;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetParamtersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class GetParamtersResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string GetParamtersResult;
    
    public GetParamtersResponse() {
    }
    
    public GetParamtersResponse(string GetParamtersResult) {
        this.GetParamtersResult = GetParamtersResult;
    }
}

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteFileUploadSoapClient : System.ServiceModel.ClientBase<RemoteFileUploadSoap>, RemoteFileUploadSoap {
        
        public RemoteFileUploadSoapClient() {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteFileUploadSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteFileUploadSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastVersionNoResponse RemoteFileUploadSoap.GetLastVersionNo(GetLastVersionNoRequest request) {
            return base.Channel.GetLastVersionNo(request);
        }
        
        public string[] GetLastVersionNo(AuthHeader AuthHeader) {
            GetLastVersionNoRequest inValue = new GetLastVersionNoRequest();
            inValue.AuthHeader = AuthHeader;
            GetLastVersionNoResponse retVal = ((RemoteFileUploadSoap)(this)).GetLastVersionNo(inValue);
            return retVal.GetLastVersionNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsPrjNoExistResponse RemoteFileUploadSoap.IsPrjNoExist(IsPrjNoExistRequest request) {
            return base.Channel.IsPrjNoExist(request);
        }
        
        public string IsPrjNoExist(AuthHeader AuthHeader, string prjNo) {
            IsPrjNoExistRequest inValue = new IsPrjNoExistRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.prjNo = prjNo;
            IsPrjNoExistResponse retVal = ((RemoteFileUploadSoap)(this)).IsPrjNoExist(inValue);
            return retVal.IsPrjNoExistResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetZbFileXmlResponse RemoteFileUploadSoap.GetZbFileXml(GetZbFileXmlRequest request) {
            return base.Channel.GetZbFileXml(request);
        }
        
        public string GetZbFileXml(AuthHeader AuthHeader, string SectId) {
            GetZbFileXmlRequest inValue = new GetZbFileXmlRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.SectId = SectId;
            GetZbFileXmlResponse retVal = ((RemoteFileUploadSoap)(this)).GetZbFileXml(inValue);
            return retVal.GetZbFileXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTbFileUploadSectResponse RemoteFileUploadSoap.GetTbFileUploadSect(GetTbFileUploadSectRequest request) {
            return base.Channel.GetTbFileUploadSect(request);
        }
        
        public sp_TbFileUploadSect_Result[] GetTbFileUploadSect(AuthHeader AuthHeader, string caSN) {
            GetTbFileUploadSectRequest inValue = new GetTbFileUploadSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSN = caSN;
            GetTbFileUploadSectResponse retVal = ((RemoteFileUploadSoap)(this)).GetTbFileUploadSect(inValue);
            return retVal.GetTbFileUploadSectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSectZbFileResponse RemoteFileUploadSoap.GetSectZbFile(GetSectZbFileRequest request) {
            return base.Channel.GetSectZbFile(request);
        }
        
        public System.Data.DataTable GetSectZbFile(AuthHeader AuthHeader, string caSn) {
            GetSectZbFileRequest inValue = new GetSectZbFileRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSn = caSn;
            GetSectZbFileResponse retVal = ((RemoteFileUploadSoap)(this)).GetSectZbFile(inValue);
            return retVal.GetSectZbFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTbSectResponse RemoteFileUploadSoap.GetTbSect(GetTbSectRequest request) {
            return base.Channel.GetTbSect(request);
        }
        
        public System.Data.DataTable GetTbSect(AuthHeader AuthHeader, string caSn) {
            GetTbSectRequest inValue = new GetTbSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSn = caSn;
            GetTbSectResponse retVal = ((RemoteFileUploadSoap)(this)).GetTbSect(inValue);
            return retVal.GetTbSectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetKbSectResponse RemoteFileUploadSoap.GetKbSect(GetKbSectRequest request) {
            return base.Channel.GetKbSect(request);
        }
        
        public System.Data.DataTable GetKbSect(AuthHeader AuthHeader, string caSn) {
            GetKbSectRequest inValue = new GetKbSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSn = caSn;
            GetKbSectResponse retVal = ((RemoteFileUploadSoap)(this)).GetKbSect(inValue);
            return retVal.GetKbSectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyUploadedFileResponse RemoteFileUploadSoap.VerifyUploadedFile(VerifyUploadedFileRequest request) {
            return base.Channel.VerifyUploadedFile(request);
        }
        
        public string VerifyUploadedFile(AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string nationalEnvelope, string hash) {
            VerifyUploadedFileRequest inValue = new VerifyUploadedFileRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.prjId = prjId;
            inValue.sectId = sectId;
            inValue.prjNo = prjNo;
            inValue.sectNo = sectNo;
            inValue.caId = caId;
            inValue.fileName = fileName;
            inValue.envelope = envelope;
            inValue.nationalEnvelope = nationalEnvelope;
            inValue.hash = hash;
            VerifyUploadedFileResponse retVal = ((RemoteFileUploadSoap)(this)).VerifyUploadedFile(inValue);
            return retVal.VerifyUploadedFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEnvelopeResponse RemoteFileUploadSoap.GetEnvelope(GetEnvelopeRequest request) {
            return base.Channel.GetEnvelope(request);
        }
        
        public string GetEnvelope(AuthHeader AuthHeader, string caId, string sectId) {
            GetEnvelopeRequest inValue = new GetEnvelopeRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            GetEnvelopeResponse retVal = ((RemoteFileUploadSoap)(this)).GetEnvelope(inValue);
            return retVal.GetEnvelopeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTbFileInfoStatusResponse RemoteFileUploadSoap.SetTbFileInfoStatus(SetTbFileInfoStatusRequest request) {
            return base.Channel.SetTbFileInfoStatus(request);
        }
        
        public string SetTbFileInfoStatus(AuthHeader AuthHeader, string caId, string sectId) {
            SetTbFileInfoStatusRequest inValue = new SetTbFileInfoStatusRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            SetTbFileInfoStatusResponse retVal = ((RemoteFileUploadSoap)(this)).SetTbFileInfoStatus(inValue);
            return retVal.SetTbFileInfoStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSectInfoResponse RemoteFileUploadSoap.SetSectInfo(SetSectInfoRequest request) {
            return base.Channel.SetSectInfo(request);
        }
        
        public string SetSectInfo(AuthHeader AuthHeader, string sectId, string data) {
            SetSectInfoRequest inValue = new SetSectInfoRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.sectId = sectId;
            inValue.data = data;
            SetSectInfoResponse retVal = ((RemoteFileUploadSoap)(this)).SetSectInfo(inValue);
            return retVal.SetSectInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetParamtersResponse RemoteFileUploadSoap.GetParamters(GetParamtersRequest request) {
            return base.Channel.GetParamters(request);
        }
        
        public string GetParamters( AuthHeader AuthHeader) {
            GetParamtersRequest inValue = new GetParamtersRequest();
            inValue.AuthHeader = AuthHeader;
            GetParamtersResponse retVal = ((RemoteFileUploadSoap)(this)).GetParamters(inValue);
            return retVal.GetParamtersResult;
        }
        
        public string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c) {
            return base.Channel.DecryptTbFile2(sectId, customerId, s, flag, c);
        }
        
        public string DecryptTbFile(string id, string s, string flag, string c) {
            return base.Channel.DecryptTbFile(id, s, flag, c);
        }
    }
}
