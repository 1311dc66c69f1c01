using Portable.Dtos.Users;

namespace Portable.Dtos.Companies
{
    /// <summary>
    /// A pre-company awaiting action by a system admin.
    /// </summary>
    public class PreCompanyDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The proxy user associated with this pre-company and therefore who we will proxy to once the pre-company is acted on by system admin
        /// </summary>
        public ProxyUserDto ContactProxyUser { get; set; }

        /// <summary>
        /// The company who created this pre-company
        /// </summary>
        public long CreatedByCompanyId { get; set; }
    }
}
