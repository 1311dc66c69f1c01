// Stand-in for a zxcvbn with Zxcvbn.Core.EvaluatePassword, which is not served: the result that
// Core.EvaluatePassword returns, with a score from 0 to 4 and its feedback.
using System.Collections.Generic;

namespace Zxcvbn
{
    public class Result
    {
        public int Score { get; set; }

        public FeedbackItem Feedback { get; set; }
    }

    public class FeedbackItem
    {
        public string Warning { get; set; }

        public IList<string> Suggestions { get; set; } = new List<string>();
    }
}
