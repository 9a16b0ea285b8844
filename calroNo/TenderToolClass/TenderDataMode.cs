/*
 * The property list is the tbs.tdx format itself. Global.WriteTDMtoTdx writes one element per
 * public property, named after it. Global.ReadTdxtoTDM sets whichever property matches an
 * element's name. Adding, renaming or removing a property therefore changes what is written and
 * what an older file can fill. Every property must be either string or bool: the writer casts any
 * non-bool value to string, and the reader assigns element text to any non-bool property.
 */
namespace TenderToolClass
{
    /// <summary>
    /// The bid: tender parameters from the tender file, the bidder's input and the names of the
    /// bid PDFs. Written as tbs.tdx by Global.WriteTDMtoTdx and read back by Global.ReadTdxtoTDM.
    /// </summary>
    public class TenderDataMode
    {
        /// <summary>
        /// The string properties start as "", not null. A file that lacks an element therefore
        /// leaves the property empty, and the writer still emits an empty element for it.
        /// </summary>
        public string ProjectID { get; set; } = "";
        public string ProjectName { get; set; } = "";
        public string SectionNo { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string CompanyInfo { get; set; } = "";
        public string LegalPeople { get; set; } = "";
        public string LegalPeopleID { get; set; } = "";
        public string LegalPeoplePhone { get; set; } = "";
        public string PrjManager { get; set; } = "";
        public string PrjManagerID { get; set; } = "";
        public string PrjManagerPhone { get; set; } = "";
        public string PrjManagerCert { get; set; } = "";
        public string PrjManagerCertId { get; set; } = "";
        public string Quoted { get; set; } = "";
        public string tbPrice2 { get; set; } = "";
        public string tbPrice3 { get; set; } = "";
        public string PriceDw { get; set; } = "";
        public string PriceType { get; set; } = "";
        public string FileType { get; set; } = "";
        public string ProjectTimeScale { get; set; } = "";
        public string QualityObjective { get; set; } = "";
        public string SecurityTarget { get; set; } = "";
        public string ToolVer { get; set; } = "";
        public string FileVer { get; set; } = "";
        public string RandomText { get; set; } = "";
        public string isSubmit { get; set; } = "";
        public string UserDefine1 { get; set; } = "";
        public string ParamList { get; set; } = "";
        public string QualificationName { get; set; } = "";
        public string Qualification { get; set; } = "";
        public string QualificationList { get; set; } = "";
        public string TechnologyPublicName { get; set; } = "";
        public string TechnologyPublic { get; set; } = "";
        public string TechnologyPrivateName { get; set; } = "";
        public string TechnologyPrivate { get; set; } = "";
        public string TechnologyList { get; set; } = "";
        public string CreditPositionName { get; set; } = "";
        public string CreditPosition { get; set; } = "";
        public string CreditPositionList { get; set; } = "";
        public string BusinessStandardName { get; set; } = "";
        public string BusinessStandard { get; set; } = "";
        public string UserCustomName1 { get; set; } = "";
        public string UserCustom1 { get; set; } = "";
        public string UserCustomName2 { get; set; } = "";
        public string UserCustom2 { get; set; } = "";
        public string FileGclqdName { get; set; } = "";
        public string FileGclqd { get; set; } = "";
        public string FileGclqdMac { get; set; } = "";
        public string FileZbOther { get; set; } = "";
        /// <summary>
        /// The bool properties default to false and are written as "1" or "0". Reading gives true
        /// for "1" or for "true" in any letter case, and false for any other text.
        /// </summary>
        public bool IsQualification { get; set; }
        public bool IsTechnologyPublic { get; set; }
        public bool IsTechnologyPrivate { get; set; }
        public bool IsCreditPosition { get; set; }
        public bool IsBusinessStandard { get; set; }
        public bool IsUserCustom1 { get; set; }
        public bool IsUserCustom2 { get; set; }
        public bool IsGclQd { get; set; }
    }
}
