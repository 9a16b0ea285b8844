namespace calroNo.ServiceReference1 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetLastVersionNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLastVersionNoResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string[] GetLastVersionNoResult;
        
        public GetLastVersionNoResponse() {
        }
        
        public GetLastVersionNoResponse(string[] GetLastVersionNoResult) {
            this.GetLastVersionNoResult = GetLastVersionNoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IsPrjNoExist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsPrjNoExistRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string prjNo;
        
        public IsPrjNoExistRequest() {
        }
        
        public IsPrjNoExistRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string prjNo) {
            this.AuthHeader = AuthHeader;
            this.prjNo = prjNo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IsPrjNoExistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsPrjNoExistResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string IsPrjNoExistResult;
        
        public IsPrjNoExistResponse() {
        }
        
        public IsPrjNoExistResponse(string IsPrjNoExistResult) {
            this.IsPrjNoExistResult = IsPrjNoExistResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetZbFileXml", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetZbFileXmlRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string SectId;
        
        public GetZbFileXmlRequest() {
        }
        
        public GetZbFileXmlRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string SectId) {
            this.AuthHeader = AuthHeader;
            this.SectId = SectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetZbFileXmlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetZbFileXmlResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string GetZbFileXmlResult;
        
        public GetZbFileXmlResponse() {
        }
        
        public GetZbFileXmlResponse(string GetZbFileXmlResult) {
            this.GetZbFileXmlResult = GetZbFileXmlResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTbFileUploadSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTbFileUploadSectRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string caSN;
        
        public GetTbFileUploadSectRequest() {
        }
        
        public GetTbFileUploadSectRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string caSN) {
            this.AuthHeader = AuthHeader;
            this.caSN = caSN;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTbFileUploadSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTbFileUploadSectResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public calroNo.ServiceReference1.sp_TbFileUploadSect_Result[] GetTbFileUploadSectResult;
        
        public GetTbFileUploadSectResponse() {
        }
        
        public GetTbFileUploadSectResponse(calroNo.ServiceReference1.sp_TbFileUploadSect_Result[] GetTbFileUploadSectResult) {
            this.GetTbFileUploadSectResult = GetTbFileUploadSectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSectZbFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSectZbFileRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string caSn;
        
        public GetSectZbFileRequest() {
        }
        
        public GetSectZbFileRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string caSn) {
            this.AuthHeader = AuthHeader;
            this.caSn = caSn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSectZbFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSectZbFileResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetSectZbFileResult;
        
        public GetSectZbFileResponse() {
        }
        
        public GetSectZbFileResponse(System.Data.DataTable GetSectZbFileResult) {
            this.GetSectZbFileResult = GetSectZbFileResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTbSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTbSectRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string caSn;
        
        public GetTbSectRequest() {
        }
        
        public GetTbSectRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string caSn) {
            this.AuthHeader = AuthHeader;
            this.caSn = caSn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTbSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTbSectResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetTbSectResult;
        
        public GetTbSectResponse() {
        }
        
        public GetTbSectResponse(System.Data.DataTable GetTbSectResult) {
            this.GetTbSectResult = GetTbSectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DelTbFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DelTbFileRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string caSn;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string SectId;
        
        public DelTbFileRequest() {
        }
        
        public DelTbFileRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string caSn, string SectId) {
            this.AuthHeader = AuthHeader;
            this.caSn = caSn;
            this.SectId = SectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DelTbFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DelTbFileResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string DelTbFileResult;
        
        public DelTbFileResponse() {
        }
        
        public DelTbFileResponse(string DelTbFileResult) {
            this.DelTbFileResult = DelTbFileResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetKbSect", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetKbSectRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string caSn;
        
        public GetKbSectRequest() {
        }
        
        public GetKbSectRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string caSn) {
            this.AuthHeader = AuthHeader;
            this.caSn = caSn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetKbSectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetKbSectResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetKbSectResult;
        
        public GetKbSectResponse() {
        }
        
        public GetKbSectResponse(System.Data.DataTable GetKbSectResult) {
            this.GetKbSectResult = GetKbSectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="VerifyUploadedFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class VerifyUploadedFileRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public calroNo.ServiceReference1.AuthHeader AuthHeader;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string prjId;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string sectId;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string prjNo;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public string sectNo;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public string caId;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=5)]
        public string fileName;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=6)]
        public string envelope;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=7)]
        public string nationalEnvelope;
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=8)]
        public string hash;
        
        public VerifyUploadedFileRequest() {
        }
        
        public VerifyUploadedFileRequest(calroNo.ServiceReference1.AuthHeader AuthHeader, string prjId, string sectId, string prjNo, string sectNo, string caId, string fileName, string envelope, string nationalEnvelope, string hash) {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="VerifyUploadedFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class VerifyUploadedFileResponse {
        
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string VerifyUploadedFileResult;
        
        public VerifyUploadedFileResponse() {
        }
        
        public VerifyUploadedFileResponse(string VerifyUploadedFileResult) {
            this.VerifyUploadedFileResult = VerifyUploadedFileResult;
        }
    }
}
