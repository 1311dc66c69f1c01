/*
 * Supports edit-profile forms: Copy takes a snapshot and IsEqual compares a later state against
 * it, field by field.
 */
namespace Portable.Dtos.Extensions
{
   public static class EditProfileDtoExtensions
   {
      /// <summary>
      /// Builds a separate ImageDto instead of sharing the source's image. A null ProfileImage
      /// becomes an empty ImageDto, so a copy never holds a null image.
      /// </summary>
      public static Account.EditProfileDto Copy(this Account.EditProfileDto dto)
      {
         return new Account.EditProfileDto
         {
            FirstName = dto.FirstName,
            LastName = dto.LastName,
            PhoneNumber = dto.PhoneNumber,
            SelectedPhonePrefix = dto.SelectedPhonePrefix,
            UserIsPropertyAdmin = dto.UserIsPropertyAdmin,
            ProfileImage = dto.ProfileImage == null ? new Images.ImageDto() : new Images.ImageDto
            {
               Id = dto.ProfileImage.Id,
               Sequence = dto.ProfileImage.Sequence,
               Uri = dto.ProfileImage.Uri
            },
            ImageAction = dto.ImageAction,
            GetWeeklyVisitorReportsEmailed = dto.GetWeeklyVisitorReportsEmailed,
            GetTaskAssignmentEmails = dto.GetTaskAssignmentEmails,
         };
      }
      /// <summary>
      /// Images are compared only by Uri, using null-conditional access. A null image on one side
      /// and an empty image on the other both yield a null Uri, so a copy still equals a source
      /// whose image was null.
      /// </summary>
      public static bool IsEqual(this Account.EditProfileDto dto, Account.EditProfileDto otherDto)
      {
         if (dto.FirstName == otherDto.FirstName
             && dto.LastName == otherDto.LastName
             && dto.PhoneNumber == otherDto.PhoneNumber
             && dto.SelectedPhonePrefix == otherDto.SelectedPhonePrefix
             && dto.UserIsPropertyAdmin == otherDto.UserIsPropertyAdmin
             && dto.GetWeeklyVisitorReportsEmailed == otherDto.GetWeeklyVisitorReportsEmailed
             && dto.GetTaskAssignmentEmails == otherDto.GetTaskAssignmentEmails
             && dto.ProfileImage?.Uri == otherDto.ProfileImage?.Uri
             && dto.ImageAction == otherDto.ImageAction)
         {
            return true;
         }

         return false;
      }
   }
}
