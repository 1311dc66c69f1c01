/*
 * Parses uploaded CSV bytes into typed rows with CsvHelper and validates two kinds of row lists:
 * user invites and suggested monitored properties. ReadCsvData produces the rows. The Validate
 * methods then walk them in order with 1-based row numbers and record problems on a
 * CsvValidationModel through InvalidateRow or its Errors dictionary. The checks are independent,
 * so one row can collect several errors. Blank optional fields pass the property checks, but user
 * invite rows must carry an email, name, country code and mobile number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using CsvHelper;
using CsvHelper.Configuration;
using BriroBex.Portable.Common.Constants;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Models;

namespace BriroBex.Portable.Common.Utils
{
    public static class CsvUtils
    {
        public const string FileEmptyMessage = "The file is empty";
        public const string NoMatchingColumnHeadersMessage = "No matching column headers found in the file";

        /// <summary>
        /// Header and missing-field callbacks are set to null, so absent columns leave members
        /// unset instead of throwing. Rows whose fields are all blank or whitespace are skipped,
        /// and parsing follows the current culture.
        /// </summary>
        private static readonly CsvConfiguration DefaultConfig = new(CultureInfo.CurrentCulture)
        {
            HeaderValidated = null,
            MissingFieldFound = null,
            ShouldSkipRecord = args => args.Record.All(string.IsNullOrWhiteSpace)
        };

        /// <summary>
        /// Reads CSV data from the file
        /// </summary>
        /// <param name="fileData">The file data</param>
        /// <typeparam name="T">The class to map rows to</typeparam>
        /// <returns>A list of mapped records</returns>
        /// <exception cref="InvalidDataException">
        /// Thrown when the file cannot be read
        /// </exception>
        public static List<T> ReadCsvData<T>(byte[] fileData)
        {
            // Only null is rejected here; an empty array reads as zero records and returns an
            // empty list.
            if (fileData == null)
            {
                throw new InvalidDataException(FileEmptyMessage);
            }
            
            var reader = new CsvReader(
                new StreamReader(
                    new MemoryStream(fileData)), 
                DefaultConfig);
            var result = new List<T>();
            // Each Read advances one record. A ReaderException for a record is swallowed and the
            // record is dropped, unless its message says no members are mapped for the type, which
            // aborts the whole read.
            while (reader.Read())
            {
                try
                {
                    var record = reader.GetRecord<T>();
                    result.Add(record);
                }
                catch (ReaderException e)
                {
                    if (e.Message.Contains("No members are mapped for type"))
                    {
                        throw new InvalidDataException(NoMatchingColumnHeadersMessage);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Validates user invite CSV by executing several checks against its rows
        /// </summary>
        /// <returns>List of validated rows split by valid and invalid with CSV read errors</returns>
        public static CsvValidationModel<UserCsvRow> ValidateUserInviteCsv(List<UserCsvRow> rows)
        {
            // Maps each email already seen, compared as an exact case-sensitive string, to the row
            // it first appeared on, so later repeats can name both rows.
            var emailsSoFar = new Dictionary<string, int>();
            var validationModel = new CsvValidationModel<UserCsvRow>(rows);
            // When HasRecords reports no rows, a single NoUsersInFile error is added and no
            // per-row checks run.
            if (!validationModel.HasRecords())
            {
                validationModel.Errors.Add(CsvReadError.NoUsersInFile,
                    new CsvReadErrorModel(CsvReadError.NoUsersInFile));
                return validationModel;
            }

            for (var i = 0; i < validationModel.AllRows.Count; i++)
            {
                var row = validationModel.AllRows[i];
                // Row numbers are 1-based positions in AllRows and don't count the header line.
                // Every check runs on every row, so errors accumulate.
                var rowNumber = i + 1;
                ValidateEmail(row.Email, emailsSoFar, validationModel, rowNumber);
                ValidateFullName(row.FullName, validationModel, rowNumber);
                ValidateCountryCode(row.CountryCode, validationModel, rowNumber);
                ValidateMobileNumber(row.MobileNumber, validationModel, rowNumber);
                ValidateJobTitle(row.JobTitle, validationModel, rowNumber);
            }

            return validationModel;
        }
        
        /// <summary>
        /// Validates suggested monitored property CSV by executing several checks against its rows
        /// </summary>
        /// <returns>List of validated rows split by valid and invalid with CSV read errors</returns>
        public static CsvValidationModel<SuggestedMonitoredPropertyCsvRow> ValidateSuggestedMonitoredPropertyCsv(
            List<SuggestedMonitoredPropertyCsvRow> rows)
        {
            var validationModel = new CsvValidationModel<SuggestedMonitoredPropertyCsvRow>(rows);
            if (!validationModel.HasRecords())
            {
                validationModel.Errors.Add(CsvReadError.NoPropertiesInFile,
                    new CsvReadErrorModel(CsvReadError.NoPropertiesInFile));
                return validationModel;
            }

            // Duplicates are judged only by each row's GetHashCode. The first row with a given
            // hash is kept; later ones are flagged DuplicateRow and skip all other checks.
            var distinctHashCodes = new HashSet<int>();
            for (var i = 0; i < validationModel.AllRows.Count; i++)
            {
                var row = validationModel.AllRows[i];
                var rowNumber = i + 1;
                
                if (!distinctHashCodes.Add(row.GetHashCode()))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.DuplicateRow);
                    continue;
                }
                
                // A row with no field filled is flagged NoFields and gets no further checks. Rows
                // that get past this collect every failing check below.
                if (!HasFields(row))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.NoFields);
                    continue;
                }
                
                if (!IsValidEmail(row.Email))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidEmail);
                }

                if (!IsValidPhone(row.Phone))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidPhoneNumber);
                }

                if (!IsValidAddress(row.Address))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidAddress);
                }

                if (!IsValidPropertyName(row.PropertyName))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidPropertyName);
                }
                
                ValidateLatLong(row.Latitude, row.Longitude, validationModel, rowNumber);
            }

            return validationModel;
        }

        private static bool HasFields(SuggestedMonitoredPropertyCsvRow row)
        {
            return !string.IsNullOrWhiteSpace(row.Email)
                   || !string.IsNullOrWhiteSpace(row.Phone)
                   || !string.IsNullOrWhiteSpace(row.Address)
                   || !string.IsNullOrWhiteSpace(row.PropertyName)
                   || row.Latitude != null
                   || row.Longitude != null
                   || !string.IsNullOrWhiteSpace(row.IndustryId);
        }
        
        private static void ValidateLatLong(string latitude, string longitude,
            CsvValidationModel<SuggestedMonitoredPropertyCsvRow> validationModel, int rowNumber)
        {
            // Coordinates must come as a pair. Both blank passes, both present are range-checked
            // separately, and exactly one present flags the other as missing: latitude 45 with a
            // blank longitude gives MissingLongitude.
            var hasNoLat = string.IsNullOrWhiteSpace(latitude);
            var hasNoLong = string.IsNullOrWhiteSpace(longitude);

            // No error if both are not specified
            if (hasNoLat && hasNoLong)
            {
                return;
            }

            if (!hasNoLat && !hasNoLong)
            {
                if (!IsValidLat(latitude))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidLatitude);
                }

                if (!IsValidLong(longitude))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidLongitude);
                }
                return;
            }
            
            validationModel.InvalidateRow(rowNumber,
                hasNoLat ? CsvReadError.MissingLatitude : CsvReadError.MissingLongitude);
        }

        private static bool IsValidEmail(string email)
        {
            // Allow null and empty values
            return string.IsNullOrWhiteSpace(email) ||
                   (email.Length >= 3 && email.Length <= UserConstants.MaxEmailLength &&
                    Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"));
        }

        /// <summary>
        /// Blank is accepted. Otherwise only digits, spaces, plus signs and parentheses are
        /// allowed, and the length, counting those symbols, must be within MinPhoneLength to
        /// MaxPhoneLength.
        /// </summary>
        private static bool IsValidPhone(string phoneNumber)
        {
            // Allow null and empty values
            return string.IsNullOrWhiteSpace(phoneNumber) ||
                   (Regex.IsMatch(phoneNumber, @"^([0-9 +()]+)$") &&
                    phoneNumber.Length <= UserConstants.MaxPhoneLength && phoneNumber.Length >= UserConstants.MinPhoneLength);
        }

        /// <summary>
        /// Blank passes; only a maximum length is checked, here and in IsValidPropertyName.
        /// </summary>
        private static bool IsValidAddress(string address)
        {
            // Allow null and empty values
            return string.IsNullOrWhiteSpace(address) ||
                   address.Length <= PropertyConstants.PropertyAddressMaxLength;
        }

        private static bool IsValidPropertyName(string name)
        {
            // Allow null and empty values
            return string.IsNullOrWhiteSpace(name) ||
                   name.Length <= PropertyConstants.PropertyNameMaxLength;
        }

        private static bool IsValidLat(string latitude)
        {
            // Parsing uses the current culture, so the accepted decimal separator depends on it.
            // Bounds are inclusive: 90 passes and 90.1 fails. IsValidLong works the same way
            // within ±180.
            return double.TryParse(latitude, out var lat) && lat is <= 90 and >= -90;
        }
        
        private static bool IsValidLong(string longitude)
        {
            return double.TryParse(longitude, out var lng) && lng is <= 180 and >= -180;
        }
        
        private static void ValidateFullName(string name,
            CsvValidationModel<UserCsvRow> validationModel, int rowNumber)
        {
            // A name is required; a blank name gives MissingName and skips the other name checks.
            if (string.IsNullOrWhiteSpace(name))
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.MissingName);
                return;
            }

            // These start empty so the length check below still has strings to measure if the
            // split throws before assigning them.
            var firstName = "";
            var lastName = "";
            try
            {
                NameUtils.GetFirstAndLastFromFullName(name, out firstName, out lastName);
                // The name must be two parts joined at its first space, since the first part
                // allows no spaces. Each part needs at least one letter (ASCII or a macron vowel)
                // and allows up to 50 letters, digits, dots, ampersands, apostrophes, underscores,
                // parentheses and dashes. The second part may also contain spaces. So "Jo Smith"
                // passes and a single word fails.
                var nameRegex =
                    @"^([a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\-—\-–()]{0,25}[a-zA-ZĀāĒēĪīŌōŪū][a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\-—\-–()]{0,24} [a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\-—\-–() ]{0,25}[a-zA-ZĀāĒēĪīŌōŪū][a-zA-Z0-9ĀāĒēĪīŌōŪū.&'’‘_\-—\-–() ]{0,24})$";

                if (!Regex.IsMatch(name, nameRegex))
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidName);
                }
            }
            catch (ArgumentException)
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidName);
            }

            // This check runs even after InvalidName, so a row can get both errors. The split
            // parts are limited separately by MaxFirstNameLength and MaxLastNameLength.
            if (firstName.Length > UserConstants.MaxFirstNameLength || lastName.Length > UserConstants.MaxLastNameLength)
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.TooLongName);
            }
        }

        private static void ValidateEmail(string email, Dictionary<string, int> emailsSoFar,
            CsvValidationModel<UserCsvRow> validationModel, int rowNumber)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.MissingEmail);
                return;
            }

            try
            {
                // MailAddress throws on a malformed address, and the catch turns any exception
                // here into InvalidEmail. Such an email is not recorded for duplicate checks.
                var _ = new MailAddress(email);
                if (emailsSoFar.TryGetValue(email, out var row))
                {
                    // All duplicates share one DuplicateEmails error. Each repeat adds the first
                    // row's number and its own, so rows 1, 3 and 5 with one email add 1, 3 and
                    // then 1, 5. Only the repeating row is invalidated, not the first.
                    if (validationModel.Errors.TryGetValue(CsvReadError.DuplicateEmails, out var duplicateEmailsError))
                    {
                        duplicateEmailsError.RowNumbers.Add(row);
                        duplicateEmailsError.RowNumbers.Add(rowNumber);
                    }
                    else
                    {
                        var error = new CsvReadErrorModel(CsvReadError.DuplicateEmails);
                        error.RowNumbers.Add(row);
                        error.RowNumbers.Add(rowNumber);
                        validationModel.Errors.Add(CsvReadError.DuplicateEmails, error);
                    }

                    validationModel.InvalidateRow(rowNumber, CsvReadError.DuplicateEmails);
                }
                else
                {
                    emailsSoFar.Add(email, rowNumber);
                }
            }
            catch
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidEmail);
            }
        }
        
        private static void ValidateCountryCode(string countryCode,
            CsvValidationModel<UserCsvRow> validationModel, int rowNumber)
        {
            if (string.IsNullOrWhiteSpace(countryCode))
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.MissingCountryCode);
                return;
            }

            // PhoneUtils.SanitizeNumber decides what is kept. Only a result of exactly "+" is
            // rejected; any other result passes.
            var sanitizedCountryCode = PhoneUtils.SanitizeNumber(countryCode, true);
            if (sanitizedCountryCode == "+")
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidCountryCode);
            }
        }

        private static void ValidateMobileNumber(string mobileNumber,
            CsvValidationModel<UserCsvRow> validationModel, int rowNumber)
        {
            if (string.IsNullOrWhiteSpace(mobileNumber))
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.MissingPhoneNumber);
                return;
            }

            if (!string.IsNullOrWhiteSpace(mobileNumber))
            {
                // Every character must satisfy char.IsDigit, which also accepts non-ASCII decimal
                // digits. Spaces, + and brackets fail, and only MinPhoneLength is enforced, with
                // no maximum.
                if (!mobileNumber.All(char.IsDigit) || mobileNumber.Length < UserConstants.MinPhoneLength)
                {
                    validationModel.InvalidateRow(rowNumber, CsvReadError.InvalidPhoneNumber);
                }
            }
        }

        private static void ValidateJobTitle(string jobTitle,
            CsvValidationModel<UserCsvRow> validationModel, int rowNumber)
        {
            // The job title is optional: blank passes, and only the maximum length is checked.
            if (!string.IsNullOrWhiteSpace(jobTitle) && jobTitle.Length > JobTitleConstants.MaxJobTitleLength)
            {
                validationModel.InvalidateRow(rowNumber, CsvReadError.TooLongJobTitle);
            }
        }
    }
}
