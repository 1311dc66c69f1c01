/*
 * Wraps a sequence of teams as one body; the sequence is empty by default.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Teams
{
    public class TeamListDto
    {
        public IEnumerable<TeamDto> Teams { get; set; } = new List<TeamDto>();
    }
}
