// Stand-in for a zxcvbn with Zxcvbn.Core.EvaluatePassword, which is not served: zxcvbn-core 1.1.17
// gives the score, and the warning is worded from its longest match (a match from its password
// list or a repeat), as zxcvbn's own feedback does.
extern alias ZxcvbnCore;
using System.Linq;
using ZxcvbnCore::Zxcvbn.Matcher;

namespace Zxcvbn
{
    public static class Core
    {
        public static Result EvaluatePassword(string password)
        {
            var result = new ZxcvbnCore::Zxcvbn.Zxcvbn().EvaluatePassword(password);
            var longest = result.MatchSequence.OrderByDescending(m => m.Token.Length).FirstOrDefault();
            var warning = longest switch
            {
                DictionaryMatch { DictionaryName: "passwords" } => "This is a commonly used password",
                RepeatMatch => "Repeats like \"aaa\" are easy to guess",
                _ => ""
            };
            return new Result { Score = result.Score, Feedback = new FeedbackItem { Warning = warning } };
        }
    }
}
