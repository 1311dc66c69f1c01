/*
 * Carries a company id and its movement form questions; the list starts null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class SetMovementFormTemplateDto
    {
        public long CompanyId { get; set; }
        public List<FormTemplateQuestionDto> Questions { get; set; }
    }
}
