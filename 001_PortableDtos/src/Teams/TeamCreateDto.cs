/*
 * The name and image bytes sent to create a team.
 */
namespace Portable.Dtos.Teams
{
    public class TeamCreateDto
    {
        public string Name { get; set; }
        
        public byte[] Image { get; set; }
    }
}
