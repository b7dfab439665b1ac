using System;

namespace QUARIRIA
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://QUARIRIA.com")]
    public enum enImportRecordResult
    {
        ImportRecord,

        ImportSuccessful,

        MandatoryFieldsMissing,

        CardIssueLevelsNotSet,

        ImportRecordNotFound,

        ImportFormatError,

        ImportEncryptionError,

        ImportGeneralError,

        CardAlreadyExists,

        CardIssueLevelOutOfRange,

        InvalidPINCode,

        InvalidCompanyID,

        InvalidReaderGroupID,

        InvalidTimeCodeID,

        InvalidActiveDateRange,

        UnknownRecordRequest,

        FaceFileNotFound,

        SignatureFileNotFound,

        InvalidCustomerCode,

        MoreThanOneCustomerCode,

        MoreThanOneCompany,

        CredentialNumberOutOfRange,

        SocialSecurityNumberOutOfRange,

        InvalidSystemCode,

        InvalidBadgeFormatID,

        MissingCardNumber,

        EmployeeReferenceNotUnique,

        ReaderGroupTimeCodeConflict,

        ReaderGroupTimeCodeAllreadyExistsForCardID,

        BiometricImportError,

        MandatoryPersonalDataError,

        InvalidReaderID,

        InvalidAccessGroupID,

        ReaderTimeCodeConflict,

        ReaderTimeCodeAllreadyExistsForCardID,

        AccessGroupConflict,

        AccessGroupAllreadyExistsForCardID,

        GSCFieldOutOfRange,

        CardInUseByAConditionalCommand,

        NoVisitorEscortAssigned,

        IPMODataInvalid,

        ActiveOrInactiveDateOutOfRange,
    }
}
