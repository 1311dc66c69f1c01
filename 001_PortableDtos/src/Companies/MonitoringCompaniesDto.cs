/*
 * Wraps a list of monitoring company rows. Unlike most lists in these DTOs, the list has no
 * initializer, so it is null until set.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Companies
{
    public class MonitoringCompaniesDto
    {
        public List<MonitoringCompanyDto> MonitoringCompanies { get; set; }
    }

    public class MonitoringCompanyDto
    {
        public long CompanyId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, giving three states: true, false or unset.
        /// </summary>
        public bool? Approved { get; set; }
        public string TurnedOnByName { get; set; }
        public string TurnedOnByCompany { get; set; }
        public DateTime TurnedOnByDate { get; set; }
    }
}
