/*
 * Base for API responses that carry error codes. The parameterless and single-code constructors
 * both chain into the list constructor, and Errors rebuilds a map from each code to its localized
 * description on every read.
 */
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.EnumExtensions;

namespace Portable.Dtos
{
    public abstract class BaseResponse
    {
        protected BaseResponse()
            : this(new List<ErrorCode>())
        {
        }

        protected BaseResponse(ErrorCode errorCode)
            : this(new List<ErrorCode>{ errorCode })
        {
        }

        protected BaseResponse(List<ErrorCode> errorCodes)
        {
            ErrorCodes = errorCodes;
        }

        public List<ErrorCode> ErrorCodes { get; set; }

        /// <summary>
        /// If a code is listed twice, ToDictionary throws, so ErrorCodes must hold each code once
        /// when Errors is read.
        /// </summary>
        public Dictionary<ErrorCode, string> Errors => ErrorCodes.ToDictionary(e => e, e => e.GetLocalizedDescription());
    }
}
