namespace RemoteTenderFileUpload.RemotelyDecryptService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public class sp_TbFileUploadSect_Result {
        
        private string caNameField;
        
        private int sectIdField;
        
        private string sectNoField;
        
        private string sectNameField;
        
        private string prjNoField;

        /// <remarks/>
        public string caName {
            get {
                return this.caNameField;
            }
            set {
                this.caNameField = value;
            }
        }
        
        /// <remarks/>
        public int sectId {
            get {
                return this.sectIdField;
            }
            set {
                this.sectIdField = value;
            }
        }
        
        /// <remarks/>
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
            }
        }
        
        /// <remarks/>
        public string sectName {
            get {
                return this.sectNameField;
            }
            set {
                this.sectNameField = value;
            }
        }
        
        /// <remarks/>
        public string prjNo {
            get {
                return this.prjNoField;
            }
            set {
                this.prjNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastVersionNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLastVersionNoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        public GetLastVersionNoRequest() {
        }
        
        public GetLastVersionNoRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader) {
            this.AuthHeader = AuthHeader;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastVersionNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLastVersionNoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string", IsNullable=false)]
        public string[] GetLastVersionNoResult;
        
        public GetLastVersionNoResponse() {
        }
        
        public GetLastVersionNoResponse(string[] GetLastVersionNoResult) {
            this.GetLastVersionNoResult = GetLastVersionNoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPrjNoExist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsPrjNoExistRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string prjNo;
        
        public IsPrjNoExistRequest() {
        }
        
        public IsPrjNoExistRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjNo) {
            this.AuthHeader = AuthHeader;
            this.prjNo = prjNo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPrjNoExistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsPrjNoExistResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IsPrjNoExistResult;
        
        public IsPrjNoExistResponse() {
        }
        
        public IsPrjNoExistResponse(string IsPrjNoExistResult) {
            this.IsPrjNoExistResult = IsPrjNoExistResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTbFileUploadSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTbFileUploadSectRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caSN;
        
        public GetTbFileUploadSectRequest() {
        }

        public GetTbFileUploadSectRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caSN) {
            this.AuthHeader = AuthHeader;
            this.caSN = caSN;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTbFileUploadSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTbFileUploadSectResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("sp_TbFileUploadSect_Result", IsNullable=false)]
        public RemoteTenderFileUpload.RemotelyDecryptService.sp_TbFileUploadSect_Result[] GetTbFileUploadSectResult;
        
        public GetTbFileUploadSectResponse() {
        }
        
        public GetTbFileUploadSectResponse(RemoteTenderFileUpload.RemotelyDecryptService.sp_TbFileUploadSect_Result[] GetTbFileUploadSectResult) {
            this.GetTbFileUploadSectResult = GetTbFileUploadSectResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKbSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetKbSectRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caSn;
        
        public GetKbSectRequest() {
        }
        
        public GetKbSectRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caSn) {
            this.AuthHeader = AuthHeader;
            this.caSn = caSn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKbSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetKbSectResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetKbSectResult;
        
        public GetKbSectResponse() {
        }
        
        public GetKbSectResponse(System.Data.DataTable GetKbSectResult) {
            this.GetKbSectResult = GetKbSectResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFileRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string prjId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string prjNo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string sectNo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string caId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string fileName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string envelope;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string nationalEnvelope;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string hash;
        
        public VerifyUploadedFileRequest() {
        }
        
        public VerifyUploadedFileRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string nationalEnvelope, string hash) {
            this.AuthHeader = AuthHeader;
            this.prjId = prjId;
            this.sectId = sectId;
            this.prjNo = prjNo;
            this.sectNo = sectNo;
            this.caId = caId;
            this.fileName = fileName;
            this.envelope = envelope;
            this.nationalEnvelope = nationalEnvelope;
            this.hash = hash;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFileResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VerifyUploadedFileResult;
        
        public VerifyUploadedFileResponse() {
        }
        
        public VerifyUploadedFileResponse(string VerifyUploadedFileResult) {
            this.VerifyUploadedFileResult = VerifyUploadedFileResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvelope", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvelopeRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        public GetEnvelopeRequest() {
        }
        
        public GetEnvelopeRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caId, string sectId) {
            this.AuthHeader = AuthHeader;
            this.caId = caId;
            this.sectId = sectId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvelopeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvelopeResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetEnvelopeResult;
        
        public GetEnvelopeResponse() {
        }
        
        public GetEnvelopeResponse(string GetEnvelopeResult) {
            this.GetEnvelopeResult = GetEnvelopeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetTbFileInfoStatusRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string caId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        public SetTbFileInfoStatusRequest() {
        }
        
        public SetTbFileInfoStatusRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caId, string sectId) {
            this.AuthHeader = AuthHeader;
            this.caId = caId;
            this.sectId = sectId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTbFileInfoStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetTbFileInfoStatusResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SetTbFileInfoStatusResult;
        
        public SetTbFileInfoStatusResponse() {
        }
        
        public SetTbFileInfoStatusResponse(string SetTbFileInfoStatusResult) {
            this.SetTbFileInfoStatusResult = SetTbFileInfoStatusResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFile2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFile2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string prjId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string customerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string fileName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string hash;
        
        public VerifyUploadedFile2Request() {
        }
        
        public VerifyUploadedFile2Request(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjId, string sectId, string customerId, string fileName, string hash) {
            this.AuthHeader = AuthHeader;
            this.prjId = prjId;
            this.sectId = sectId;
            this.customerId = customerId;
            this.fileName = fileName;
            this.hash = hash;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyUploadedFile2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class VerifyUploadedFile2Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string VerifyUploadedFile2Result;
        
        public VerifyUploadedFile2Response() {
        }
        
        public VerifyUploadedFile2Response(string VerifyUploadedFile2Result) {
            this.VerifyUploadedFile2Result = VerifyUploadedFile2Result;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParamters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetParamtersRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader;
        
        public GetParamtersRequest() {
        }
        
        public GetParamtersRequest(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader) {
            this.AuthHeader = AuthHeader;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParamtersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetParamtersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetParamtersResult;
        
        public GetParamtersResponse() {
        }
        
        public GetParamtersResponse(string GetParamtersResult) {
            this.GetParamtersResult = GetParamtersResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteFileUploadSoapClient : System.ServiceModel.ClientBase<RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap>, RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap {
        
        /// <remarks/>
        public RemoteFileUploadSoapClient() {
        }
        
        /// <remarks/>
        public RemoteFileUploadSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public RemoteFileUploadSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public RemoteFileUploadSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public RemoteFileUploadSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.GetLastVersionNo(RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoRequest request) {
            return base.Channel.GetLastVersionNo(request);
        }
        
        /// <remarks/>
        public string[] GetLastVersionNo(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader) {
            RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoRequest();
            inValue.AuthHeader = AuthHeader;
            RemoteTenderFileUpload.RemotelyDecryptService.GetLastVersionNoResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).GetLastVersionNo(inValue);
            return retVal.GetLastVersionNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.IsPrjNoExist(RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistRequest request) {
            return base.Channel.IsPrjNoExist(request);
        }
        
        /// <remarks/>
        public string IsPrjNoExist(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjNo) {
            RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.prjNo = prjNo;
            RemoteTenderFileUpload.RemotelyDecryptService.IsPrjNoExistResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).IsPrjNoExist(inValue);
            return retVal.IsPrjNoExistResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.GetTbFileUploadSect(RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectRequest request) {
            return base.Channel.GetTbFileUploadSect(request);
        }
        
        /// <remarks/>
        public RemoteTenderFileUpload.RemotelyDecryptService.sp_TbFileUploadSect_Result[] GetTbFileUploadSect(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caSN) {
            RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSN = caSN;
            RemoteTenderFileUpload.RemotelyDecryptService.GetTbFileUploadSectResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).GetTbFileUploadSect(inValue);
            return retVal.GetTbFileUploadSectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.GetKbSect(RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectRequest request) {
            return base.Channel.GetKbSect(request);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetKbSect(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caSn) {
            RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caSn = caSn;
            RemoteTenderFileUpload.RemotelyDecryptService.GetKbSectResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).GetKbSect(inValue);
            return retVal.GetKbSectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.VerifyUploadedFile(RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileRequest request) {
            return base.Channel.VerifyUploadedFile(request);
        }
        
        /// <remarks/>
        public string VerifyUploadedFile(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string nationalEnvelope, string hash) {
            RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileRequest();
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
            RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFileResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).VerifyUploadedFile(inValue);
            return retVal.VerifyUploadedFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.GetEnvelope(RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeRequest request) {
            return base.Channel.GetEnvelope(request);
        }
        
        /// <remarks/>
        public string GetEnvelope(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caId, string sectId) {
            RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            RemoteTenderFileUpload.RemotelyDecryptService.GetEnvelopeResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).GetEnvelope(inValue);
            return retVal.GetEnvelopeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.SetTbFileInfoStatus(RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusRequest request) {
            return base.Channel.SetTbFileInfoStatus(request);
        }
        
        /// <remarks/>
        public string SetTbFileInfoStatus(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string caId, string sectId) {
            RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.caId = caId;
            inValue.sectId = sectId;
            RemoteTenderFileUpload.RemotelyDecryptService.SetTbFileInfoStatusResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).SetTbFileInfoStatus(inValue);
            return retVal.SetTbFileInfoStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Response RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.VerifyUploadedFile2(RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Request request) {
            return base.Channel.VerifyUploadedFile2(request);
        }
        
        /// <remarks/>
        public string VerifyUploadedFile2(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader, string prjId, string sectId, string customerId, string fileName, string hash) {
            RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Request inValue = new RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.prjId = prjId;
            inValue.sectId = sectId;
            inValue.customerId = customerId;
            inValue.fileName = fileName;
            inValue.hash = hash;
            RemoteTenderFileUpload.RemotelyDecryptService.VerifyUploadedFile2Response retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).VerifyUploadedFile2(inValue);
            return retVal.VerifyUploadedFile2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersResponse RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap.GetParamters(RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersRequest request) {
            return base.Channel.GetParamters(request);
        }
        
        /// <remarks/>
        public string GetParamters(RemoteTenderFileUpload.RemotelyDecryptService.AuthHeader AuthHeader) {
            RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersRequest inValue = new RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersRequest();
            inValue.AuthHeader = AuthHeader;
            RemoteTenderFileUpload.RemotelyDecryptService.GetParamtersResponse retVal = ((RemoteTenderFileUpload.RemotelyDecryptService.RemoteFileUploadSoap)(this)).GetParamters(inValue);
            return retVal.GetParamtersResult;
        }
        
        /// <remarks/>
        public string DecryptTbFile2(string sectId, string customerId, string s, string flag, string c) {
            return base.Channel.DecryptTbFile2(sectId, customerId, s, flag, c);
        }
        
        /// <remarks/>
        public string DecryptTbFile(string id, string s, string flag, string c) {
            return base.Channel.DecryptTbFile(id, s, flag, c);
        }
    }
}
