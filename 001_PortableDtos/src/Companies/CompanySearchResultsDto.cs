/*
 * Wraps the list of search hits; the list starts null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Companies
{
    public class CompanySearchResultsDto
    {
        public List<CompanySearchResultDto> CompanySearchResultDtos { get; set; }
    }
}
