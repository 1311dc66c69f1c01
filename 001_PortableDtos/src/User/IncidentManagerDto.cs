/*
 * A user who can manage an incident: their names and profile image, their active company, and
 * their company admin and property admin flags for that incident.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.User
{
    public class IncidentManagerDto
    {
        public long UserId { get; set; }
        
        public string FirstName { get; set; }
        
        public string LastName { get; set; }

        public ImageDto ProfileImage { get; set; }

        public string ActiveCompanyName { get; set; }
        
        public bool IsCompanyAdmin { get; set; }
        
        public bool IsPropertyAdminForPropertyIncident { get; set; }

        /// <summary>
        /// A null name part becomes empty; for example, FirstName "A" with a null LastName gives "A
        /// " with a trailing space.
        /// </summary>
        public string FullName => FirstName + " " + LastName;
    }
}
