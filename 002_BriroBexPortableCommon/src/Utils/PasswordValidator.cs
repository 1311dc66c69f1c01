/*
 * Grades a password into a PasswordStrength value. Cheap checks come first: blank input, then the
 * UserConstants length bounds. Only after that is the zxcvbn score used. For low scores, the first
 * feedback message is sorted by ParseXcIssue into common, repetitive or unspecified to pick the
 * wording. High scores are split further by length.
 */
using BriroBex.Portable.Common.Constants;

namespace BriroBex.Portable.Common.Utils;

public class PasswordValidator : IPasswordValidator
{
    private const int WeakScore = 1;
    private const int MediumScore = 3;
    private const int MediumPasswordLength = 10;
    private const int StrongPasswordLength = 16;

    public PasswordStrength Validate(string password)
    {
        if (string.IsNullOrWhiteSpace(password))
        {
            return PasswordStrength.Missing;
        }

        if (password.Length < UserConstants.MinPasswordLength)
        {
            return PasswordStrength.TooShort;
        }

        if (password.Length > UserConstants.MaxPasswordLength)
        {
            return PasswordStrength.TooLong;
        }
        
        var xcResult = Zxcvbn.Core.EvaluatePassword(password);

        // Zxcvbn scores run from 0 to 4, so this branch covers score 0 and the next covers scores
        // 1 and 2.
        if (xcResult.Score < WeakScore)
        {
            var feedback = ParseXcIssue(xcResult);
            
            switch (feedback)
            {
                case PasswordFeedback.Common:
                    return PasswordStrength.TooCommon;
                case PasswordFeedback.Repetitive:
                    return PasswordStrength.TooRepetitive;
                default:
                    return PasswordStrength.TooWeak;
            }
        }

        if (xcResult.Score < MediumScore)
        {
            var feedback = ParseXcIssue(xcResult);
            
            switch (feedback)
            {
                case PasswordFeedback.Common:
                    return PasswordStrength.QuiteCommon;
                case PasswordFeedback.Repetitive:
                    return PasswordStrength.QuiteRepetitive;
                default:
                    return PasswordStrength.Medium;
            }
        }
        
        // Scores 3 and 4 are graded by length alone: below 10 characters gives Medium, 10 to 15
        // gives Strong, and 16 or more gives VeryStrong.
        if (password.Length < MediumPasswordLength)
        {
            return PasswordStrength.Medium;
        }

        if (password.Length < StrongPasswordLength)
        {
            return PasswordStrength.Strong;
        }
        
        return PasswordStrength.VeryStrong;
    }

    private PasswordFeedback ParseXcIssue(Zxcvbn.Result xcResult)
    {
        var message = GetFirstXcMessage(xcResult);

        if (string.IsNullOrWhiteSpace(message))
        {
            return PasswordFeedback.Unspecified;
        }
        
        var messageLower = message.ToLowerInvariant();

        // "common" is tested before "repeat", so a message mentioning both counts as Common.
        if (messageLower.Contains("common"))
        {
            return PasswordFeedback.Common;
        }
        
        if (messageLower.Contains("repeat"))
        {
            return PasswordFeedback.Repetitive;
        }

        return PasswordFeedback.Unspecified;
    }
    
    private enum PasswordFeedback
    {
        Unspecified,
        Common,
        Repetitive
    }

    private string? GetFirstXcMessage(Zxcvbn.Result xcResult)
    {
        // The warning wins over suggestions. When it is blank, the first suggestion is used, or
        // null when there is none.
        if (!string.IsNullOrWhiteSpace(xcResult.Feedback?.Warning))
        {
            return xcResult.Feedback.Warning;
        }

        return xcResult.Feedback?.Suggestions?.FirstOrDefault();
    }
}
