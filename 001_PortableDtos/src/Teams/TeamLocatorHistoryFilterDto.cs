/*
 * Filter for team locator history: lists of property and team ids, a time frame, custom start and
 * end times, and a sort order.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Teams
{
    public class TeamLocatorHistoryFilterDto
    {
        public List<long> PropertyIds { get; set; } = new List<long>();

        public List<long> TeamIds { get; set; } = new List<long>();
        
        public TimeFrame TimeFrame { get; set; }
        
        /// <summary>
        /// The custom times are not nullable, so a time left unset reads as DateTime.MinValue.
        /// </summary>
        public DateTime CustomStartTime { get; set; }
        
        public DateTime CustomEndTime { get; set; }
        
        public TeamLocatorSortOrder SortOrder { get; set; }
    }
}
