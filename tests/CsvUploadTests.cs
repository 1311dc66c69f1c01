/*
 * Tests the CSV upload path: ReadCsvData turns UTF-8 bytes with a header line into typed rows,
 * then a validator splits those rows into valid rows and errors. Each error type is expected once
 * in ErrorList, with a fixed reason text and the 1-based rows it hit, and Errors looks the same
 * entry up by type. Some tests build row objects directly to pin exact field lengths.
 */
using System.IO;
using System.Text;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Models;
using BriroBex.Portable.Common.Utils;
using Xunit;

namespace Portable.Tests;

public class CsvUploadTests
{
    /// <summary>
    /// Lines are joined with a bare LF, and GetBytes adds no byte order mark, so the header is the
    /// first thing in the data.
    /// </summary>
    private static byte[] Csv(params string[] lines) => Encoding.UTF8.GetBytes(string.Join("\n", lines));

    /// <summary>
    /// ToDictionary throws on a repeated key, so this helper also checks that each error type
    /// occurs only once in ErrorList, however many rows broke it.
    /// </summary>
    private static Dictionary<CsvReadError, string> Texts<T>(CsvValidationModel<T> model) where T : CsvRow =>
        model.ErrorList.ToDictionary(e => e.ErrorType, e => e.Reason);

    [Fact]
    public void UserInviteCsv_GivesValidRowsAndErrorTexts()
    {
        // The all-commas line is expected to be dropped on read, leaving four rows numbered 1 to
        // 4.
        var rows = CsvUtils.ReadCsvData<UserCsvRow>(Csv(
            "Email,FullName,CountryCode,MobileNumber,JobTitle",
            "jane@farm.nz,Jane Doe,+64,211234567,Manager",
            "not-an-email,Tom Hill,+64,211234568,",
            ",,,,",
            "jane@farm.nz,Jane Again,+64,211234569,",
            "sam@farm.nz,,+61,411234567,Hand"));
        var model = CsvUtils.ValidateUserInviteCsv(rows);

        Assert.Equal(4, rows.Count);
        Assert.Equal(("Jane Doe", "Manager"), (rows[0].FullName, rows[0].JobTitle));
        Assert.Equal(new[] { "jane@farm.nz" }, model.ValidRows.Select(r => r.Email));
        Assert.Equal(new Dictionary<CsvReadError, string>
        {
            [CsvReadError.InvalidEmail] = "Email is invalid",
            [CsvReadError.DuplicateEmails] = "Email address is already used by another user",
            [CsvReadError.MissingName] = "Name is required",
        }, Texts(model));
        // Row numbers count the returned rows, not file lines, so the two jane rows are 1 and 3
        // even though the header and the blank line also occupy lines. Only one of the two is
        // expected among the valid rows.
        Assert.Equal(new[] { 1, 3 }, model.Errors[CsvReadError.DuplicateEmails].RowNumbers);
        Assert.Equal("(row 1, 3)", model.Errors[CsvReadError.DuplicateEmails].GetRowNumbersStringFormat());
        Assert.Equal(new[] { 4 }, model.Errors[CsvReadError.MissingName].RowNumbers);
    }

    [Fact]
    public void SuggestedPropertyCsv_GivesValidRowsAndErrorTexts()
    {
        // The first two rows are identical, giving DuplicateRow, whose reason keeps its unfilled
        // {0}. The last row has a latitude but no longitude.
        var rows = CsvUtils.ReadCsvData<SuggestedMonitoredPropertyCsvRow>(Csv(
            "Email,Phone,Address,PropertyName,Latitude,Longitude,IndustryId",
            "a@farm.nz,(01) 234 567,1 Farm Rd,Home Farm,-41,174,X1",
            "a@farm.nz,(01) 234 567,1 Farm Rd,Home Farm,-41,174,X1",
            "b@farm.nz,,,,-41,,"));
        var model = CsvUtils.ValidateSuggestedMonitoredPropertyCsv(rows);

        Assert.Single(model.ValidRows);
        Assert.Equal(new Dictionary<CsvReadError, string>
        {
            [CsvReadError.DuplicateRow] = "Duplicate row {0}",
            [CsvReadError.MissingLongitude] = "Longitude is required",
        }, Texts(model));
    }

    /// <summary>
    /// Each line breaks exactly one rule and is expected to give only that error.
    /// </summary>
    [Theory]
    [InlineData(",Jane Doe,+64,211234567,", CsvReadError.MissingEmail)]
    [InlineData("jane@farm.nz,Jane,+64,211234567,", CsvReadError.InvalidName)]
    [InlineData("jane@farm.nz,Jane Doe,,211234567,", CsvReadError.MissingCountryCode)]
    [InlineData("jane@farm.nz,Jane Doe,+x,211234567,", CsvReadError.InvalidCountryCode)]
    [InlineData("jane@farm.nz,Jane Doe,+64,,", CsvReadError.MissingPhoneNumber)]
    [InlineData("jane@farm.nz,Jane Doe,+64,021 123 456,", CsvReadError.InvalidPhoneNumber)]
    [InlineData("jane@farm.nz,Jane Doe,+64,12345,", CsvReadError.InvalidPhoneNumber)]
    [InlineData("jane@farm.nz,Jane Doe,+64,211234567,Head of everything on the farm and the farm next door", CsvReadError.TooLongJobTitle)]
    public void UserInviteRules_EachBrokenRuleGivesItsError(string line, CsvReadError expected)
    {
        var model = CsvUtils.ValidateUserInviteCsv(CsvUtils.ReadCsvData<UserCsvRow>(
            Csv("Email,FullName,CountryCode,MobileNumber,JobTitle", line)));

        Assert.Equal(new[] { expected }, model.ErrorList.Select(e => e.ErrorType));
        Assert.Empty(model.ValidRows);
    }

    [Fact]
    public void UserInviteRules_OverlongNamePartGivesBothNameErrors()
    {
        var model = CsvUtils.ValidateUserInviteCsv(new List<UserCsvRow>
        {
            new() { Email = "a@farm.nz", FullName = new string('a', 51) + " Doe", CountryCode = "+64", MobileNumber = "211234567" }
        });

        // One 51-character word is expected to raise both the name-format error and the length
        // error, in that order.
        Assert.Equal(new[] { CsvReadError.InvalidName, CsvReadError.TooLongName }, model.ErrorList.Select(e => e.ErrorType));
    }

    /// <summary>
    /// "(01) 234 567" passes in the duplicate-row test, so here it is five digits or dashes that
    /// fail. 91 and -181 lie just outside the coordinate ranges.
    /// </summary>
    [Theory]
    [InlineData("a@farm,,,,,,", CsvReadError.InvalidEmail)]
    [InlineData("a@farm.nz,12345,,,,,", CsvReadError.InvalidPhoneNumber)]
    [InlineData("a@farm.nz,01-234-567,,,,,", CsvReadError.InvalidPhoneNumber)]
    [InlineData("a@farm.nz,,,,91,0,", CsvReadError.InvalidLatitude)]
    [InlineData("a@farm.nz,,,,0,-181,", CsvReadError.InvalidLongitude)]
    [InlineData("a@farm.nz,,,,,174,", CsvReadError.MissingLatitude)]
    public void SuggestedPropertyRules_EachBrokenRuleGivesItsError(string line, CsvReadError expected)
    {
        var model = CsvUtils.ValidateSuggestedMonitoredPropertyCsv(CsvUtils.ReadCsvData<SuggestedMonitoredPropertyCsvRow>(
            Csv("Email,Phone,Address,PropertyName,Latitude,Longitude,IndustryId", line)));

        Assert.Equal(new[] { expected }, model.ErrorList.Select(e => e.ErrorType));
    }

    [Fact]
    public void SuggestedPropertyRules_LongAddressAndNameAndBlankRowFail_BoundsPass()
    {
        // The first row exceeds the address and name limits by one (257, 101). The second has no
        // fields. The third sits exactly on the bounds: -90, 180 and a 100-character name.
        var model = CsvUtils.ValidateSuggestedMonitoredPropertyCsv(new List<SuggestedMonitoredPropertyCsvRow>
        {
            new() { Address = new string('a', 257), PropertyName = new string('b', 101) },
            new(),
            new() { Latitude = "-90", Longitude = "180", PropertyName = new string('b', 100) },
        });

        Assert.Equal(new[] { CsvReadError.InvalidAddress, CsvReadError.InvalidPropertyName, CsvReadError.NoFields },
            model.ErrorList.Select(e => e.ErrorType));
        // Maps the valid rows back to their 1-based positions in AllRows, so only row 3 survives.
        Assert.Equal(new[] { 3 }, model.ValidRows.Select(r => model.AllRows.IndexOf(r) + 1));
    }

    [Fact]
    public void EmptyOrMissingFile_GivesNoRecordsErrors()
    {
        // Null input throws, whereas an empty array reads as zero rows.
        Assert.Throws<InvalidDataException>(() => CsvUtils.ReadCsvData<UserCsvRow>(null!));
        Assert.Empty(CsvUtils.ReadCsvData<UserCsvRow>(Array.Empty<byte>()));
        // A header followed only by blank lines still leaves no users, so the validator reports
        // NoUsersInFile.
        var rows = CsvUtils.ReadCsvData<UserCsvRow>(Csv("Email,FullName", ",", ""));

        Assert.Equal("No users in CSV file", CsvUtils.ValidateUserInviteCsv(rows).Errors[CsvReadError.NoUsersInFile].Reason);
        Assert.Equal("No properties in CSV file", CsvUtils.ValidateSuggestedMonitoredPropertyCsv(
            new List<SuggestedMonitoredPropertyCsvRow>()).Errors[CsvReadError.NoPropertiesInFile].Reason);
    }
}
