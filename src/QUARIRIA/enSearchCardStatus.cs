using System;

namespace QUARIRIA
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://QUARIRIA.com")]
    public enum enSearchCardStatus

    {
        All,

        Active,

        Inactive,

        ForcedInactive,

        Expired,

        Lost,

        NotIssued,

        VisitorActive,

        VisitorClosed,

        VisitorPending,
    }
}
