/*
 * Turns each dashboard metric object into pairs of a label and a count, with one overload per
 * metric type. Each overload builds a new Dictionary keyed by fixed English labels. Each count is
 * wrapped in a NumericValueDto whose Percentage stays null, and the dictionary is returned as a
 * sequence of pairs. Labels in one initializer must be distinct, because adding a duplicate key
 * throws ArgumentException. A null dto throws NullReferenceException on the first property read.
 */
using System.Collections.Generic;
using Portable.Dtos.CompanyDashboard;

namespace Portable.Dtos.Extensions
{
    public static class MetricDashboardDtoExtensions
    {
        /// <summary>
        /// Example: 5 paid, 2 free and 7 visited properties give Paid 5, Free 2 and Visited 7.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this PropertiesMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Paid", new NumericValueDto { Number = dto.NumPaidProperties } },
                { "Free", new NumericValueDto { Number = dto.NumFreeProperties } },
                { "Visited", new NumericValueDto { Number = dto.NumVisitedProperties } },
            };
        }
    
        /// <summary>
        /// Four pairs; for example 10 members, 2 teams, 3 members in no team and 1 invite map one
        /// to one onto the four labels.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this TeamsMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Total Company Members", new NumericValueDto { Number = dto.NumCompanyMembers } },
                { "Total Teams", new NumericValueDto { Number = dto.NumTeams } },
                { "Members Not In Any Team", new NumericValueDto { Number = dto.NumCompanyMembersInNoTeam } },
                { "Pending Invites", new NumericValueDto { Number = dto.NumPendingInvites } },
            };
        }
    
        /// <summary>
        /// Only three check-in counts are emitted. NumCheckIns,
        /// NumCheckInsToOtherCompanyProperties, the previous-period figures and the champions list
        /// are not included.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this CheckInsMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Overdue Check-ins", new NumericValueDto { Number = dto.NumOverdueCheckIns } },
                { "Company Owned Property Check-ins", new NumericValueDto { Number = dto.NumCheckInsToOwnedProperties } },
                { "Visited Property Check-ins", new NumericValueDto { Number = dto.NumCheckInsToVisitedProperties } },
            };
        }
    
        /// <summary>
        /// Three pairs: total risks, unreviewed risks and properties with no risks.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this RisksMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Total Risks", new NumericValueDto { Number = dto.TotalNumRisks } },
                { "Unreviewed Risks", new NumericValueDto { Number = dto.NumUnreviewedRisks } },
                { "Properties With No Risks", new NumericValueDto { Number = dto.NumPropertiesWithNoRisks } },
            };
        }
    
        /// <summary>
        /// Four pairs, the last giving the number of properties with no tasks.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this TasksMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Task Created", new NumericValueDto { Number = dto.NumTasksCreatedByCompany } },
                { "Tasks On Properties", new NumericValueDto { Number = dto.NumTasksOnCompanyProperties } },
                { "Tasks Assigned", new NumericValueDto { Number = dto.NumTasksAssignedToCompanyMembers } },
                { "Properties With No Tasks", new NumericValueDto { Number = dto.NumPropertiesWithNoTasks } },
            };
        }
    
        /// <summary>
        /// Two pairs: total blocks and properties with no blocks.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(this BlocksMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Total Blocks", new NumericValueDto { Number = dto.TotalNumBlocks } },
                { "Properties With No Blocks", new NumericValueDto { Number = dto.NumPropertiesWithNoBlocks } },
            };
        }
    
        /// <summary>
        /// IsFeatureEnabled is not read, so a disabled feature still yields both counts.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, NumericValueDto>> GetMetricPairs(
            this CheckInQuestionMetricDto dto)
        {
            return new Dictionary<string, NumericValueDto>
            {
                { "Total Questions", new NumericValueDto { Number = dto.TotalNumCheckInQuestions } },
                { "Properties With No Questions", new NumericValueDto { Number = dto.NumPropertiesWithNoCheckInQuestions } }
            };
        }
    }
}
