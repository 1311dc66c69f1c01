/*
 * One extra emergency contact: a name and a type, with the phone number split into a country code
 * and a number.
 */
namespace Portable.Dtos
{
    public class EmergencyContactDto
    {
        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneNumberCountryCode { get; set; }

        public string Type { get; set; }
    }
}
