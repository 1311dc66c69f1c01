/*
 * Carries a bulk-upload file's raw bytes and name, plus the RegistrationType and
 * UserRegistrationReferral values sent with it.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.BulkUpload
{
    public class UserBulkUploadDto
    {
        public byte[] NewFileData { get; set; }
        public string FileName { get; set; }
        public RegistrationType RegistrationType { get; set; }
        public UserRegistrationReferral Referral { get; set; }
    }
}
