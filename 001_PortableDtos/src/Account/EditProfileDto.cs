/*
 * Carries a user's profile edits, validated by DataAnnotations with messages from
 * AttributeResource, plus a profile image handled according to ImageAction. GetFullPhoneNumber
 * joins the chosen prefix and the local number through PhoneUtils.
 */
using BriroBex.Portable.Common.Utils;
using Portable.Dtos.Enums;
using Portable.Dtos.Images;
using Portable.Dtos.Resources;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Account
{
    public class EditProfileDto
    {
        /// <summary>
        /// Required and at most 50 characters long. The regex needs at least one letter, either
        /// ASCII or one of the listed macron vowels, among digits and the listed punctuation. No
        /// spaces are allowed, so "Mary Ann" fails while "O'Neil" passes.
        /// </summary>
        [Required(ErrorMessageResourceName = "FirstNameIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [StringLength(50, ErrorMessageResourceName = "FirstNameMustBe50CharsOrLess", ErrorMessageResourceType = typeof(AttributeResource))]
        [RegularExpression("^([a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\\-—\\-–()]*[a-zA-ZĀāĒēĪīŌōŪū][a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\\-—\\-–()]*)$", ErrorMessageResourceName = "ThatDoesntLookRight", ErrorMessageResourceType = typeof(AttributeResource))]
        public string FirstName { get; set; }

        public bool GetWeeklyVisitorReportsEmailed { get; set; }

        public bool GetTaskAssignmentEmails { get; set; }

        /// <summary>
        /// Same rules as FirstName, except that the character class also allows a space, so a
        /// multi-word surname such as "van Dyk" passes.
        /// </summary>
        [Required(ErrorMessageResourceName = "LastNameIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [StringLength(50, ErrorMessageResourceName = "LastNameMustBe50CharsOrLess", ErrorMessageResourceType = typeof(AttributeResource))]
        [RegularExpression("^([a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\\-—\\-–() ]*[a-zA-ZĀāĒēĪīŌōŪū][a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\\-—\\-–() ]*)$", ErrorMessageResourceName = "ThatDoesntLookRight", ErrorMessageResourceType = typeof(AttributeResource))]
        public string LastName { get; set; }

        /// <summary>
        /// Must pass the Phone format check and be 6 to 16 characters long; these checks apply to
        /// the number without the prefix.
        /// </summary>
        [Required(ErrorMessageResourceName = "PhoneNumberIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [Phone]
        [StringLength(16, ErrorMessageResourceName = "MustBeBetweenXYCharactersLong", ErrorMessageResourceType = typeof(AttributeResource), MinimumLength = 6)]
        public string PhoneNumber { get; set; }

        public bool UserIsPropertyAdmin { get; set; }

        [Required(ErrorMessageResourceName = "PhonePrefixIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        public string SelectedPhonePrefix { get; set; }

        public ImageDto ProfileImage { get; set; }

        public ImageProcessingAction ImageAction { get; set; }

        public string GetFullPhoneNumber() => PhoneUtils.FormatPhoneNumber(SelectedPhonePrefix, PhoneNumber);

    }
}
