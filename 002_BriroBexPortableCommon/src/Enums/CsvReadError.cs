/*
 * Errors reported while reading a CSV import, each mapped to localized text by an EnumResource key
 * taken with nameof, so a renamed or removed resource entry fails to compile. No member sets a
 * value, so each is numbered by position, from MissingName at 0 to MissingLongitude at 23.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.Enums
{
    public enum CsvReadError
    {
        [LocalizedDescription(nameof(EnumResource.MissingName), typeof(EnumResource))]
        MissingName,
        [LocalizedDescription(nameof(EnumResource.MissingCountryCode), typeof(EnumResource))]
        MissingCountryCode,
        [LocalizedDescription(nameof(EnumResource.MissingPhoneNumber), typeof(EnumResource))]
        MissingPhoneNumber,
        [LocalizedDescription(nameof(EnumResource.MissingEmail), typeof(EnumResource))]
        MissingEmail,
        /// <summary>
        /// InvalidEmail is 4, and the Invalid members run from 4 to 11.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.InvalidEmail), typeof(EnumResource))]
        InvalidEmail,
        [LocalizedDescription(nameof(EnumResource.InvalidCountryCode), typeof(EnumResource))]
        InvalidCountryCode,
        [LocalizedDescription(nameof(EnumResource.InvalidPhoneNumber), typeof(EnumResource))]
        InvalidPhoneNumber,
        [LocalizedDescription(nameof(EnumResource.InvalidAddress), typeof(EnumResource))]
        InvalidAddress,
        [LocalizedDescription(nameof(EnumResource.InvalidPropertyName), typeof(EnumResource))]
        InvalidPropertyName,
        [LocalizedDescription(nameof(EnumResource.InvalidLatitude), typeof(EnumResource))]
        InvalidLatitude,
        [LocalizedDescription(nameof(EnumResource.InvalidLongitude), typeof(EnumResource))]
        InvalidLongitude,
        [LocalizedDescription(nameof(EnumResource.InvalidName), typeof(EnumResource))]
        InvalidName,
        /// <summary>
        /// TooLongName is 12 and TooLongJobTitle is 13.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.TooLongName), typeof(EnumResource))]
        TooLongName,
        [LocalizedDescription(nameof(EnumResource.TooLongJobTitle), typeof(EnumResource))]
        TooLongJobTitle,
        /// <summary>
        /// The member name is plural while its resource key, DuplicateEmail, is singular; only the
        /// nameof reference ties the two together.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.DuplicateEmail), typeof(EnumResource))]
        DuplicateEmails,
        [LocalizedDescription(nameof(EnumResource.DuplicateRow), typeof(EnumResource))]
        DuplicateRow,
        [LocalizedDescription(nameof(EnumResource.AlreadyJoinedCompany), typeof(EnumResource))]
        AlreadyJoinedCompany,
        [LocalizedDescription(nameof(EnumResource.AlreadyInvitedToCompany), typeof(EnumResource))]
        AlreadyInvitedToCompany,
        /// <summary>
        /// NoUsersInFile through NoMatchingColumnHeaders take 18 to 21 and describe the whole file
        /// rather than a single row.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.NoUsersInFile), typeof(EnumResource))]
        NoUsersInFile,
        [LocalizedDescription(nameof(EnumResource.NoPropertiesInFile), typeof(EnumResource))]
        NoPropertiesInFile,
        [LocalizedDescription(nameof(EnumResource.NoFields), typeof(EnumResource))]
        NoFields,
        [LocalizedDescription(nameof(EnumResource.NoMatchingColumnHeaders), typeof(EnumResource))]
        NoMatchingColumnHeaders,
        /// <summary>
        /// MissingLatitude and MissingLongitude come last, at 22 and 23, apart from the other
        /// Missing members at 0 to 3; moving them up would renumber every member after their new
        /// place.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.MissingLatitude), typeof(EnumResource))]
        MissingLatitude,
        [LocalizedDescription(nameof(EnumResource.MissingLongitude), typeof(EnumResource))]
        MissingLongitude
    }
}
