/*
 * Carries the sort column, sort direction and skip/take paging for a dismissed-risks query; Take
 * is nullable, so a request can leave out a page size.
 */
using Portable.Dtos.Enums.Risk;

namespace Portable.Dtos.Risk.CompanyRisks
{
    public class DismissedRisksFilterDto
    {
        public DismissedRisksSortColumn SortColumn { get; set; }

        public bool SortDescending { get; set; }

        public long Skip { get; set; }

        public long? Take { get; set; }
    }
}
