/*
 * Carries a password change request whose fields are checked by DataAnnotations attributes, with
 * each error message looked up by key in the AttributeResource resource class.
 */
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Account
{
    public class ChangePasswordDto
    {
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(Resources.AttributeResource))]
        [DataType(DataType.Password)]
        public string CurrentPassword { get; set; }

        /// <summary>
        /// NewPassword must be 8 to 255 characters long, so a 7-character value fails the
        /// StringLength check.
        /// </summary>
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(Resources.AttributeResource))]
        [StringLength(255, ErrorMessageResourceName = "PasswordMustBeBetweenXYCharactersLong", ErrorMessageResourceType = typeof(Resources.AttributeResource), MinimumLength = 8)]
        [DataType(DataType.Password)]
        public string NewPassword { get; set; }

        /// <summary>
        /// Compare fails unless this value equals NewPassword exactly, and the mismatch error is
        /// reported against ConfirmPassword.
        /// </summary>
        [Required(ErrorMessageResourceName = "OopsThisIsRequired", ErrorMessageResourceType = typeof(Resources.AttributeResource))]
        [DataType(DataType.Password)]
        [Compare("NewPassword", ErrorMessageResourceName = "PasswordAndConfirmationDoNotMatch", ErrorMessageResourceType = typeof(Resources.AttributeResource))]
        public string ConfirmPassword { get; set; }
    }
}
