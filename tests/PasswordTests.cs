/*
 * Runs PasswordValidator through IPasswordValidator and checks the strength rating for sample
 * passwords and for prefixes of one strong pattern. The expected ratings set out its rules on
 * minimum and maximum length, common words and repeated characters.
 */
using BriroBex.Portable.Common.Utils;
using Xunit;

namespace Portable.Tests;

public class PasswordTests
{
    private readonly IPasswordValidator _validator = new PasswordValidator();

    [Theory]
    [InlineData("password", PasswordStrength.TooCommon)]
    [InlineData("aaaaaaaaaa", PasswordStrength.TooRepetitive)]
    [InlineData("abcdefgh", PasswordStrength.TooWeak)]
    [InlineData("dragon$Kq", PasswordStrength.QuiteCommon)]
    [InlineData("aaaaaaaaXq9!", PasswordStrength.QuiteRepetitive)]
    [InlineData("kJ8#nQ2$wL5^rT7!", PasswordStrength.VeryStrong)]
    [InlineData("Ab3$eF6", PasswordStrength.TooShort)]
    [InlineData("", PasswordStrength.Missing)]
    public void Validate_RatesPasswordByStrength(string password, PasswordStrength expected)
    {
        Assert.Equal(expected, _validator.Validate(password));
    }

    [Theory]
    [InlineData(9, PasswordStrength.Medium)]
    [InlineData(10, PasswordStrength.Strong)]
    [InlineData(15, PasswordStrength.Strong)]
    [InlineData(255, PasswordStrength.VeryStrong)]
    [InlineData(256, PasswordStrength.TooLong)]
    public void Validate_RatesStrongPasswordByLength(int length, PasswordStrength expected)
    {
        // Sixteen copies of the 16-character pattern make 256 characters, the longest length
        // tested. The prefixes differ only in length, so the rating goes from Medium at 9 to
        // Strong, then VeryStrong at 255 and TooLong at 256.
        var password = string.Concat(Enumerable.Repeat("kJ8#nQ2$wL5^rT7!", 16)).Substring(0, length);

        Assert.Equal(expected, _validator.Validate(password));
    }
}
