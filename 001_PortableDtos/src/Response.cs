using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.EnumExtensions;

namespace Portable.Dtos
{
    /// <summary>
    /// Response containing meta-data and content of type T.
    /// </summary>
    /// <typeparam name="T">The type of the content returned.</typeparam>
    public sealed class Response<T> : BaseResponse
    {
        public Response()
        {
        }

        /// <summary>
        /// No error codes are added, so a response built from content has an empty error list.
        /// </summary>
        public Response(T content)
        {
            Content = content;
        }

        /// <summary>
        /// Wraps the single code in a new one-item list.
        /// </summary>
        public Response(ErrorCode errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// The list is stored as given, not copied, so later changes to it show in this response.
        /// </summary>
        public Response(List<ErrorCode> errorCodes)
            : base(errorCodes)
        {
        }

        public T Content { get; set; }
    }

    /// <summary>
    /// Response containing meta-data and no content: indicates false/no value response.
    /// </summary>
    public sealed class NoContentResponse : BaseResponse
    {
        public NoContentResponse()
        {
        }

        public NoContentResponse(List<ErrorCode> errorCodes)
            : base(errorCodes)
        {
        }
    }
}
