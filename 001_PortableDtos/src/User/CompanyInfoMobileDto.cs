/*
 * Company details for mobile: id, name, image link, and flags for Etd, for auto exit with Etd, and
 * for whether incidents require a property. It also holds id lists of company jobs, properties the
 * user administers, and companies approved for contracting.
 */
using System.Collections.Generic;

namespace Portable.Dtos.User
{
    public class CompanyInfoMobileDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public bool IsEtdEnabled { get; set; }

        public bool IsAutoExitWithEtdAllowed { get; set; }

        public bool IsPropertyRequiredInIncident { get; set; }
        
        public string ImageUrl { get; set; }

        public List<long> CompanyJobs { get; set; }

        public List<long> AdminPropertyIdsForUser { get; set; }

        public List<long> ApprovedContractingForCompanyIds { get; set; }
    }
}
