/*
 * Groups general-info entries into add, update and delete lists for one batch change.
 */
using System.Collections.Generic;

namespace Portable.Dtos.FarmContent
{
    public class PropertyGeneralInfoUpdateDto
    {
        /// <summary>
        /// Each list is initialized empty, so callers can add to it without a null check.
        /// </summary>
        public List<PropertyGeneralInfoDto> ToAdd { get; set; } = new();
        public List<PropertyGeneralInfoDto> ToUpdate { get; set; } = new();
        public List<PropertyGeneralInfoDto> ToDelete { get; set; } = new();
    }
}
