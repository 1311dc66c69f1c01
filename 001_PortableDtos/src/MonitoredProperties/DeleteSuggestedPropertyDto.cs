/*
 * Pairs a suggested property id to delete with a company id.
 */
using BriroBex.Portable.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.MonitoredProperties
{
    public class DeleteSuggestedPropertyDto
    {
        public long SuggestedPropertyId { get; set; }
        public long CompanyId { get; set; }
    }
}
