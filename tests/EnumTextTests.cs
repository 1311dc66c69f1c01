/*
 * Checks that enum values from several enums map to their display texts, and that unnamed numeric
 * values give empty text or throw depending on the method. It also checks that response and
 * identity types turn error codes into texts. Each test calls the extension methods or
 * constructors directly and compares the output with literal strings, so a change to a resource
 * text makes these tests fail.
 */
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Incidents;
using BriroBex.Portable.Common.Utils;
using Portable.Dtos;
using Portable.Dtos.Account.Identity;
using Xunit;

namespace Portable.Tests;

public class EnumTextTests
{
    [Fact]
    public void GetLocalizedDescription_GivesResourceTexts()
    {
        Assert.Equal("Login failed", ErrorCode.LoginFailed.GetLocalizedDescription());
        Assert.Equal("Fire & Explosion", RiskType.FireAndExplosion.GetLocalizedDescription());
        Assert.Equal("First Aid, Doctor's Visit", InjurySeverity.FirstAidDoctorsVisit.GetLocalizedDescription());
        Assert.Equal("Must contain at least 8 charaters", PasswordStrength.TooShort.GetLocalizedDescription());
        Assert.Equal("Longitude is required", CsvReadError.MissingLongitude.GetLocalizedDescription());
        Assert.Equal("", CompanySize.Undefined.GetLocalizedDescription());
        // This line uses GetDescriptionFromEnumValue rather than the localized method; for the
        // identifier _1_to_4_people it is expected to give "1 - 4 people".
        Assert.Equal("1 - 4 people", CompanySize._1_to_4_people.GetDescriptionFromEnumValue());
        Assert.Equal("Minor Medical treatment such as stitches. Can resume work after treatment",
            RiskPotentialHarm.Minor.GetLocalizedDescriptionFull());
    }

    [Fact]
    public void UnnamedValues_GiveEmptyTextOrThrow()
    {
        Assert.Equal("", ((ErrorCode)9999).GetLocalizedDescription());
        // The two methods differ on an undefined value: the short description gives an empty
        // string for 9999, while the full description throws for RiskPotentialHarm cast from 1.
        Assert.Throws<ArgumentOutOfRangeException>(() => ((RiskPotentialHarm)1).GetLocalizedDescriptionFull());
    }

    [Fact]
    public void Responses_GiveTheirErrorTexts()
    {
        var response = new Response<string>(new List<ErrorCode> { ErrorCode.LoginFailed, ErrorCode.UserNotFound });
        Assert.Equal(new[] { "Login failed", "User was not found" }, response.Errors.Values);
        Assert.Empty(new Response<string>("ok").Errors);
        // Both the construction and the read of Errors run inside the lambda, so the test passes
        // whichever of them throws for the repeated LoginFailed code.
        Assert.Throws<ArgumentException>(() => new NoContentResponse(
            new List<ErrorCode> { ErrorCode.LoginFailed, ErrorCode.LoginFailed }).Errors);

        var identity = new IdentityResponse();
        identity.Errors["InvalidEmail"] = new List<string> { "Email is invalid", "second" };
        identity.Errors["Password"] = new List<string> { "field error" };
        identity.Errors[IdentityErrorCode.DuplicateEmail] = new List<string>();
        // Only keys that name an IdentityErrorCode become errors, in insertion order: the string
        // key "InvalidEmail" and the enum key DuplicateEmail are kept, while "Password" is not
        // listed.
        var exception = new IdentityValidationException(identity.IdentityErrors);
        Assert.Equal(new[] { IdentityErrorCode.InvalidEmail, IdentityErrorCode.DuplicateEmail },
            exception.Errors.Select(e => e.Code));
        // ToString gives only the first message of each error followed by a newline, so "second"
        // is left out and the empty list for DuplicateEmail adds nothing.
        Assert.Equal("Email is invalid\n", exception.ToString());
    }
}
