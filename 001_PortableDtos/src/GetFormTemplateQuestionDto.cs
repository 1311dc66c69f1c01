/*
 * A form template question as read back, with its stored id added.
 */
namespace Portable.Dtos
{
    public class GetFormTemplateQuestionDto : FormTemplateQuestionDto
    {
        public long Id { get; set; }
    }
}
