namespace RemoteTenderFileUpload.RemotelyDecryptService {

    /// <summary>
    /// SOAP header with the service account, sent with every request of this service.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthHeader {

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
