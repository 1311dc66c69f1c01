/*
 * Groups an invite email slug, an industry-id visibility flag, and page and app detail objects.
 * The detail objects start as new empty instances rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Monitor.OsiDetails
{
    public class OsiDetailsDto
    {
        public string InviteEmailSlug { get; set; }
        public bool IndustryIdShownToPropertyAdmins { get; set; }

        public BiosecurityOptPageHtmlDto BiosecurityOptPageHtmlDto { get; set; } = new BiosecurityOptPageHtmlDto();
        public AppOsiDetailsDto AppOsiDetailsDto { get; set; } = new AppOsiDetailsDto();
    }
}
