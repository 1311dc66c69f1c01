/*
 * Joins a basic user profile's first and last names with one space between them.
 */
using Portable.Dtos.User;

namespace Portable.Dtos.Extensions
{
   public static class BasicUserProfileDtoExtensions
   {
      public static string FullName(this BasicUserProfileDto dto)
      {
         return dto.FirstName + " " + dto.LastName;
      }
   }
}
