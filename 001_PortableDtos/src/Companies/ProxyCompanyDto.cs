using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    /// <summary>
    /// A company or a pre-company used for proxying; CompanyId or PreCompanyId says which kind it
    /// is.
    /// </summary>
    public class ProxyCompanyDto
    {
        /// <summary>
        /// Gets or sets the proxy identifier. This does not map to the table's primary key.
        /// </summary>
        /// <value>
        /// The proxy identifier.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the company.
        /// </summary>
        /// <value>
        /// The identifier of the company.
        /// </value>
        public long? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the pre company.
        /// </summary>
        /// <value>
        /// The identifier of the pre company.
        /// </value>
        public long? PreCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the avatar.
        /// </summary>
        /// <value>
        /// The avatar.
        /// </value>
        public ImageDto Avatar { get; set; }
    }
}
