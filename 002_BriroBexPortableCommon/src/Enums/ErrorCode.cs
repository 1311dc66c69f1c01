/*
 * Error codes, each tagged with a localized description key that is usually the member name
 * prefixed with ErrorCode; the type itself is marked LocalizedEnum. The first block is numbered by
 * position, and every member from UserHasAlreadyBeenDeleted on is pinned explicitly to a value
 * from 34 to 56. Unknown is 0, so an ErrorCode that was never set reads as Unknown.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    /// <summary>
    /// The members up to PropertyAlreadyExistsWithIntersectingBoundary are implicit from 0, so they
    /// run to 32; explicit values resume at 34, leaving 33 unused.
    /// </summary>
    [LocalizedEnum]
    public enum ErrorCode
    {
        /// <summary>
        /// Unknown is set to 0 explicitly, which matches what position would give it. Each
        /// following member adds one, so LoginFailed is 2 and LoginLockout is 3.
        /// </summary>
        [LocalizedDescription("ErrorCodeUnknown")]
        Unknown = 0,
        [LocalizedDescription("ErrorCodeUnexpectedResponse")]
        UnexpectedResponse,
        /// <summary>
        /// Removing any member in the positional block renumbers every later positional member down
        /// by one. For example, deleting LoginLockout would turn RecaptchaFailed from 4 into 3.
        /// </summary>
        [LocalizedDescription("ErrorCodeLoginFailed")]
        LoginFailed,
        [LocalizedDescription("ErrorCodeLoginLockout")]
        LoginLockout,
        [LocalizedDescription("ErrorCodeRecaptchaFailed")]
        RecaptchaFailed,
        [LocalizedDescription("ErrorCodeUserNotFound")]
        UserNotFound,
        [LocalizedDescription("ErrorCodeUserCannotBeGhosted")]
        UserCannotBeGhosted,
        [LocalizedDescription("ErrorCodeDomainForbidden")]
        DomainForbidden,
        [LocalizedDescription("ErrorCodeDomainValidation")]
        DomainValidation,
        [LocalizedDescription("ErrorCodeFailedToRemoveRole")]
        FailedToRemoveRole,
        [LocalizedDescription("ErrorCodeMaxNumberOfAttemptsReached")]
        MaxNumberOfAttemptsReached,
        [LocalizedDescription("ErrorCodeUserAlreadyExists")]
        UserAlreadyExists,
        [LocalizedDescription("ErrorCodeFileSizeTooLarge")]
        FileSizeTooLarge,
        [LocalizedDescription("ErrorCodeMaxFileCapacityReached")]
        MaxFileCapacityReached,
        [LocalizedDescription("ErrorCodePreUserAlreadyInvited")]
        PreUserAlreadyInvited,
        [LocalizedDescription("ErrorCodeCompanyWithNoApprovedMonitoringConnections")]
        CompanyWithNoApprovedMonitoringConnections,
        /// <summary>
        /// NoSourcePropertyOrIndustryId through
        /// CannotHaveDestinationPropertyAndDestinationPropertyIndustryId take 16 to 20: a source
        /// pair, a same-property case and a destination pair.
        /// </summary>
        [LocalizedDescription("ErrorCodeNoSourcePropertyOrIndustryId")]
        NoSourcePropertyOrIndustryId,
        [LocalizedDescription("ErrorCodeCannotHaveSourcePropertyAndSourcePropertyIndustryId")]
        CannotHaveSourcePropertyAndSourcePropertyIndustryId,
        [LocalizedDescription("ErrorCodeCannotHaveMovementFromPropertyToItself")]
        CannotHaveMovementFromPropertyToItself,
        [LocalizedDescription("ErrorCodeNoDestinationPropertyOrIndustryId")]
        NoDestinationPropertyOrIndustryId,
        [LocalizedDescription("ErrorCodeCannotHaveDestinationPropertyAndDestinationPropertyIndustryId")]
        CannotHaveDestinationPropertyAndDestinationPropertyIndustryId,
        [LocalizedDescription("ErrorCodeContractorAlreadyExists")]
        ContractorAlreadyExists,
        [LocalizedDescription("ErrorCodeMonitoringCompanyDoesNotHaveForm")]
        MonitoringCompanyDoesNotHaveForm,
        [LocalizedDescription("ErrorCodeTeamAlreadyExists")]
        TeamAlreadyExists,
        [LocalizedDescription("ErrorCodeCurrentPasswordWrong")]
        CurrentPasswordWrong,
        [LocalizedDescription("ErrorCodePasswordCompromised")]
        PasswordCompromised,
        /// <summary>
        /// The four token members take 26 to 29: TokenExpired 26, TokenNotFound 27, TokenMisused 28
        /// and TokenAlreadyUsed 29.
        /// </summary>
        [LocalizedDescription("ErrorCodeTokenExpired")]
        TokenExpired,
        [LocalizedDescription("ErrorCodeTokenNotFound")]
        TokenNotFound,
        [LocalizedDescription("ErrorCodeTokenMisused")]
        TokenMisused,
        [LocalizedDescription("ErrorCodeTokenAlreadyUsed")]
        TokenAlreadyUsed,
        /// <summary>
        /// PropertyAlreadyExistsWithGivenName is 30 and PropertyAlreadyExistsWithGivenAddress is
        /// 31.
        /// </summary>
        [LocalizedDescription("ErrorCodePropertyAlreadyExistsWithGivenName")]
        PropertyAlreadyExistsWithGivenName,
        [LocalizedDescription("ErrorCodePropertyAlreadyExistsWithGivenAddress")]
        PropertyAlreadyExistsWithGivenAddress,
        [LocalizedDescription("ErrorCodePropertyAlreadyExistsWithIntersectingBoundary")]
        PropertyAlreadyExistsWithIntersectingBoundary,
        /// <summary>
        /// This explicit 34 follows the implicit run that ends at 32; inserting members above here
        /// shifts the stored values of the members after them.
        /// </summary>
        [LocalizedDescription("ErrorCodeUserHasAlreadyBeenDeleted")]
        UserHasAlreadyBeenDeleted = 34,
        /// <summary>
        /// Every member from here on states its value, so reordering these lines keeps their
        /// numbers. Each value is one more than the one before, ending at 56.
        /// </summary>
        [LocalizedDescription("ErrorCodeContractorNotFound")]
        ContractorNotFound = 35,
        [LocalizedDescription("ErrorCodeMagicLinkIncorrect")]
        MagicLinkIncorrect = 36,
        [LocalizedDescription("ErrorCodeSuggestedPropertyAlreadyExists")]
        SuggestedPropertyAlreadyExists = 37,
        [LocalizedDescription("ErrorCodePropertyNotFound")]
        PropertyNotFound = 38,
        [LocalizedDescription("ErrorCodeAddressLookupFailed")]
        AddressLookupFailed = 39,
        /// <summary>
        /// Its key is ErrorNotAValidPolygon, without the ErrorCode prefix, so search the resources
        /// for this exact string rather than the prefixed form.
        /// </summary>
        [LocalizedDescription("ErrorNotAValidPolygon")]
        NotAValidPolygon = 40,
        [LocalizedDescription("ErrorCodePropertyAlreadyOwned")]
        PropertyAlreadyOwned = 41,
        [LocalizedDescription("ErrorCodeAuthCodeInvalid")]
        AuthCodeInvalid = 42,
        [LocalizedDescription("ErrorCodeTeamAlreadyAddedToProperty")]
        TeamAlreadyAddedToProperty = 43,
        [LocalizedDescription("ErrorCodeCannotUpdateVisitorsSubscription")]
        CannotUpdateVisitorsSubscription = 44,
        [LocalizedDescription("ErrorCodeTooManyRequests")]
        TooManyRequests = 45,
        [LocalizedDescription("ErrorCodeCannotDeleteYourselfBecauseYouArePropertyContact")]
        CannotDeleteYourselfBecauseYouArePropertyContact = 46,
        [LocalizedDescription("ErrorCodeMembershipNotFound")]
        MembershipNotFound = 47,
        [LocalizedDescription("ErrorCodeUserAlreadyMember")]
        UserAlreadyMember = 48,
        [LocalizedDescription("ErrorCodeSubscriptionCancelled")]
        SubscriptionCancelled = 49,
        /// <summary>
        /// InvalidToken, at 50, is a separate value from the token members at 26 to 29 and from
        /// AuthCodeInvalid at 42.
        /// </summary>
        [LocalizedDescription("ErrorCodeInvalidToken")]
        InvalidToken = 50,
        [LocalizedDescription("ErrorCodeCompanyNameAlreadyExists")]
        CompanyNameAlreadyExists = 51,
        [LocalizedDescription("ErrorCodePleaseSelectAnOption")]
        PleaseSelectAnOption = 52,
        [LocalizedDescription("ErrorCodePleaseSpecify")]
        PleaseSpecify = 53,
        /// <summary>
        /// Its key names a visitor and lacks the ErrorCode prefix, while the member name says user.
        /// The next member's key also lacks the prefix, but it matches its member name.
        /// </summary>
        [LocalizedDescription("CannotCheckOutVisitorEtdNotExpired")]
        CannotCheckOutUserEtdNotExpired = 54,
        [LocalizedDescription("CannotCheckOutUserAlreadyCheckedOut")]
        CannotCheckOutUserAlreadyCheckedOut = 55,
        /// <summary>
        /// EmailAddressDoesNotMatchInvite holds the highest value, 56; a member added after it
        /// without an explicit value would get 57.
        /// </summary>
        [LocalizedDescription("ErrorCodeEmailAddressDoesNotMatchInvite")]
        EmailAddressDoesNotMatchInvite = 56
    }
}
