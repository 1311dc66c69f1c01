using System;
using System.Collections.Generic;
using System.Linq;

namespace Portable.Dtos.Account.Identity
{
    // https://docs.microsoft.com/en-us/aspnet/core/web-api/handle-errors
    public class IdentityResponse
    {
        // For model validation errors, the key is the name of the input field that
        // caused the error, and the value is an array of error messages.
        public Dictionary<object, List<string>> Errors { get; set; } = new Dictionary<object, List<string>>();

        /// <summary>
        /// JSON Serialize as a list of [ { "Code": 4, "Description": "" }, etc. ]
        /// </summary>
        public List<IdentityError>  IdentityErrors {
            // Built fresh on every read from Errors, so changes to Errors show up straight away
            // and this list never needs setting.
            get
            {
                var errors = new List<IdentityError>();

                // Keys that are not names of IdentityErrorCode values, such as input field names,
                // are skipped and only appear in Errors.
                foreach (var keyValue in Errors)
                {
                    // Use the enum name rather than the code value as this is readable and greatly simplifies
                    // the logic on the mobile client:
                    if (Enum.TryParse(keyValue.Key.ToString(), out IdentityErrorCode errorCode))
                    {
                        // Only the first message for each key is kept, and it is null when the
                        // list is empty.
                        errors.Add(new IdentityError
                        {                            
                            Code = errorCode,
                            // What gets shown to the user:
                            Description = keyValue.Value.FirstOrDefault()
                        });
                    }
                }

                return errors;
            }
        }
    } 
}
