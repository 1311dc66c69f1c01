namespace Portable.Dtos.Account.Identity
{
    // https://github.com/dotnet/aspnetcore/blob/main/src/Identity/Core/src/IdentityError.cs
    // NOTE: Code is auto-filled from IdentityErrorCode
    public class IdentityError
    {
        /// <summary>
        /// An enum rather than an int so clients compare it by name.
        /// </summary>
        public IdentityErrorCode Code { get; set; }
        public string Description { get; set; }
    }
}
