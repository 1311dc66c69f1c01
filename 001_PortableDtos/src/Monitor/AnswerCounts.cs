/*
 * Pairs an answer string with an unsigned count; QuestionDto holds a list of these.
 */
namespace Portable.Dtos.Monitor
{
    public class AnswerCounts
    {
        public string Answer { get; set; }

        public uint Count { get; set; }
    }
}
