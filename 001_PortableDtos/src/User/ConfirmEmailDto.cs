namespace Portable.Dtos.User
{
    public class ConfirmEmailDto
    {
        /// <summary>
        /// Token is passed on as given; nothing here trims or checks it.
        /// </summary>
        public string Token { get; set; }
    }
}
