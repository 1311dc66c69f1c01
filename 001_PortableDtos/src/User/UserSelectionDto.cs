/*
 * Selects a user by an id or email string of at most 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.User
{
    public class UserSelectionDto
    {
        private string _userIdOrEmail;
        [MaxLength(256)]
        public string UserIdOrEmail
        {
            get => _userIdOrEmail;
            set
            {
                // Trimming on set stores ' 42 ' as '42'; a null value stays null.
                _userIdOrEmail = value?.Trim();
            }
        }
    }
}
