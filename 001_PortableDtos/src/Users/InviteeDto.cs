namespace Portable.Dtos.Users
{
    /// <summary>
    /// One person named in a bulk invitation, as given in its CSV row.
    /// </summary>
    public class InviteeDto
    {
        public string Email { get; set; }

        public string FullName { get; set; }

        public string CountryCode { get; set; }

        public string MobileNumber { get; set; }

        public string JobTitle { get; set; }
    }
}
