/*
 * Declares message and data types for a SOAP service: the AuthHeader account header, a
 * GetLastVersionNo request that carries only that header, a GetEnvelope response holding one
 * result string, and a section row type filled by XML serialization.
 */
namespace calroNo.ServiceReference1 {
    using System.ServiceModel;

    /// <summary>
    /// SOAP header with the service account, sent with every request of this service.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthHeader {

        public string Username { get; set; }

        public string Password { get; set; }
    }

    [MessageContractAttribute(WrapperName="GetLastVersionNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLastVersionNoRequest {

        /// <summary>
        /// Sent as a SOAP header, so the wrapped request body itself is empty.
        /// </summary>
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;
    }

    [MessageContractAttribute(WrapperName="GetEnvelopeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetEnvelopeResponse {

        /// <summary>
        /// The only body member, so Order 0 is its position in the response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string GetEnvelopeResult;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class sp_TbFileUploadSect_Result {

        public string caName { get; set; }

        public int sectId { get; set; }

        public string sectNo { get; set; }

        public string sectName { get; set; }

        public string prjNo { get; set; }
    }
}
