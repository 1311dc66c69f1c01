/*
 * Adds the management layer on top of BaseIncidentDto: the assigned manager, assessment type,
 * expected return date, investigation notes, linked tasks and risks, review time, archived flag,
 * status and lost-time details. LinkedTaskDto and IncidentRiskDto describe linked items by title.
 */
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Enums.Incidents;
using Portable.Dtos.User;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Incidents
{
    /// <summary>
    /// For backwards compat with the app - will be removed in time when everyone has updated
    /// </summary>
    public partial class LinkedTaskDto
    {
        public string Title { get; set; }
        public bool IsArchived { get; set; }
    }

    public partial class IncidentRiskDto
    {
        public string Title { get; set; }
    }

    public abstract class ManagedIncidentDto : BaseIncidentDto
    {
        public IncidentManagerDto Manager { get; set; }
        public IncidentAssessmentType AssessmentType { get; set; }
        public DateTime? ExpectedReturnToFullDutiesDate { get; set; }
        public string InvestigationNotes { get; set; }
        /// <summary>
        /// LinkedTasks has no initialiser and starts null, unlike IncidentRisks, which starts
        /// empty.
        /// </summary>
        public List<LinkedTaskDto> LinkedTasks { get; set; }
        public List<IncidentRiskDto> IncidentRisks { get; set; } = new List<IncidentRiskDto>();
        public DateTime? ReviewedUtc { get; set; }
        public bool IsArchived { get; set; }
        public IncidentStatus Status { get; set; }
        /// <summary>
        /// DaysLost is nullable and separate from IsThisALostTimeInjury; no code here links them.
        /// </summary>
        public int? DaysLost { get; set; }
        public bool IsThisALostTimeInjury { get; set; }
    }
}
