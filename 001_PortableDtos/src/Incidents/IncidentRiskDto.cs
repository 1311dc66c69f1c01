/*
 * Links an incident to a risk, carrying the risk's title and its optional type.
 */
using BriroBex.Portable.Common.DataEnums.Risks;

namespace Portable.Dtos.Incidents
{
   public partial class IncidentRiskDto
   {
      public long Id { get; set; }
      public long? IncidentId { get; set; }
      public long? RiskId { get; set; }
      public string RiskTitle { get; set; }
      public RiskType? RiskType { get; set; }
   }
}
