/*
 * Implements IBatch with an Items page of company details and an int Total; Items has no
 * initializer.
 */
using BriroBex.Portable.Common.Interfaces;
using Portable.Dtos.SystemMaintenance;
using System.Collections.Generic;

namespace Portable.Dtos.Companies
{
    public class PaginatedCompaniesDto: IBatch<CompanyDetailsForSystemDto>
    {
        public List<CompanyDetailsForSystemDto> Items { get; set; }
        public int Total { get; set; }
    }
}
