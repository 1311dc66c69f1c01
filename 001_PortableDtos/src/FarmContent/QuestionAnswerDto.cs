/*
 * Pairs a question name with its answer and flags whether the answer is unwanted.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmContent
{
    public class QuestionAnswerDto
    {
        public string QuestionName { get; set; }

        public string Answer { get; set; }

        public bool IsUnwantedAnswer { get; set; }

        /// <summary>
        /// Formats as "name - answer". A null part shows as empty text.
        /// </summary>
        public override string ToString() { return $"{QuestionName} - {Answer}"; }
    }
}
