// Reads a user-invite CSV file, validates it and prints its valid rows and its errors.
using BriroBex.Portable.Common.Models;
using BriroBex.Portable.Common.Utils;

// Exactly one argument, the CSV path, is required; otherwise the usage text goes to standard error
// and the exit code is 1.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <users.csv>");
    return 1;
}

List<UserCsvRow> rows;
// Only I/O, access and invalid-data errors are reported, with exit code 1; any other exception
// propagates.
try
{
    rows = CsvUtils.ReadCsvData<UserCsvRow>(File.ReadAllBytes(args[0]));
}
catch (Exception e) when (e is IOException or InvalidDataException or UnauthorizedAccessException)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}

var result = CsvUtils.ValidateUserInviteCsv(rows);
foreach (var row in result.ValidRows)
{
    Console.WriteLine($"valid: {row.Email}, {row.FullName}, {row.CountryCode} {row.MobileNumber}, {row.JobTitle}");
}
// Errors is keyed, so only its values are printed, and one error may list several rows.
foreach (var error in result.Errors.Values)
{
    var where = error.RowNumbers.Count > 0 ? $" {error.GetRowNumbersStringFormat()}" : "";
    Console.WriteLine($"error{where}: {error.Reason}");
}
// The exit code is 0 even when errors were printed.
return 0;
