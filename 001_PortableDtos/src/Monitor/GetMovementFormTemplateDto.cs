/*
 * Pairs a form template id with its questions, in a list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class GetMovementFormTemplateDto
    {
        public long FormTemplateId { get; set; }

        public List<GetFormTemplateQuestionDto> Questions { get; set; } = new List<GetFormTemplateQuestionDto>();
    }
}
