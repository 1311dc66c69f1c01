/*
 * Carries a password reset: an email, a new password entered twice, and Token. Every field except
 * Token is validated by DataAnnotations using AttributeResource messages.
 */
using Portable.Dtos.Resources;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Account
{
    public class ResetPasswordDto
    {
        /// <summary>
        /// DataType only hints at the format and does not check that the email is well formed.
        /// </summary>
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        /// <summary>
        /// Must be 8 to 255 characters long, the same rule as in ChangePasswordDto.
        /// </summary>
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [StringLength(255, ErrorMessageResourceName = "PasswordMustBeBetweenXYCharactersLong", ErrorMessageResourceType = typeof(AttributeResource), MinimumLength = 8)]
        [DataType(DataType.Password)]
        public string NewPassword { get; set; }

        /// <summary>
        /// Compare ties this to NewPassword, so the error appears on ConfirmPassword when the two
        /// differ.
        /// </summary>
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(AttributeResource))]
        [DataType(DataType.Password)]
        [Compare("NewPassword", ErrorMessageResourceName = "PasswordAndConfirmationDoNotMatch", ErrorMessageResourceType = typeof(AttributeResource))]
        public string ConfirmPassword { get; set; }

        // this is the code from the email link:
        public string Token { get; set; }
    }
}
