/*
 * Holds a question tag, whether it allows several answers, and a count for each answer.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class QuestionDto
    {
        public string Tag { get; set; }

        public bool IsMultiSelect { get; set; }

        public List<AnswerCounts> Answers { get; set; }
    }
}
