/*
 * Names a visitor user and a host user by id for a notify-host request.
 */
namespace Portable.Dtos
{
    public class NotifyHostRequestDto
    {
        public long VisitorUserId { get; set; }
        
        public long HostUserId { get; set; }
    }
}
