using System;

namespace QUARIRIA
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://QUARIRIA.com")]
    public enum enSearchMethod
    {
        SEARCH_BY_LF_LASTNAME,

        SEARCH_BY_LF_CARDNUMBER,

        SEARCH_BY_LF_PERSONALDATA,

        SEARCH_BY_LF_EMPLOYEEREF,

        SEARCH_BY_LF_VISITORLASTNAME,

        SEARCH_BY_LF_VISITORDATA,

        SEARCH_BY_LF_OPERANDAND,

        SEARCH_BY_LF_OPERANDOR,
    }
}
