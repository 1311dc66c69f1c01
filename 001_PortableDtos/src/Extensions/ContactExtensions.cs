/*
 * Builds a display name for any contact-field holder by joining first and last names with a space.
 */
using Portable.Dtos.User;

namespace Portable.Dtos.Extensions
{
    public static class ContactExtensions
    {
        public static string GetFullName(this IHasContactFields contact)
        {
            return contact.FirstName + " " + contact.LastName;
        }
    }
}
