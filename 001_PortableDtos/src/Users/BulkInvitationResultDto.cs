/*
 * Results of a bulk invitation: invitees sorted into succeeded, skipped and failed, each with a
 * reason, plus CSV read errors. Each success also records whether an SMS went out.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Models;

namespace Portable.Dtos.Users
{
    public class BulkInvitationResultDto
    {
        /// <summary>
        /// The three outcome lists are get-only, so callers add to them but cannot replace them;
        /// CsvErrors can be replaced whole.
        /// </summary>
        public List<InvitationSuccessDto> Succeeded { get; } = new List<InvitationSuccessDto>();

        public List<InvitationResultDto> Skipped { get; } = new List<InvitationResultDto>();

        public List<InvitationResultDto> Failed  { get; } = new List<InvitationResultDto>();

        public List<CsvReadErrorModel> CsvErrors { get; set; } = new List<CsvReadErrorModel>();
    }

    public class InvitationSuccessDto : InvitationResultDto
    {
        public bool SmsSent { get; set; }
    }

    public class InvitationResultDto
    {
        public InviteeDto Invitee { get; set; }

        public string Reason { get; set; }
    }
}
