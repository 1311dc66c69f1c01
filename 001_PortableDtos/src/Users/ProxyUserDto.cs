namespace Portable.Dtos.Users
{
    /// <summary>
    /// A user or a pre-user used for proxying; UserId or PreUserId says which kind it is.
    /// </summary>
    public class ProxyUserDto : ContactDto
    {
        public long Id { get; set; }

        public long? UserId { get; set; }

        public long? PreUserId { get; set; }
    }
}
