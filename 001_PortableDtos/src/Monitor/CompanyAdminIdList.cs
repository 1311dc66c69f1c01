/*
 * Wraps a list of long ids that starts empty, so it is never null unless a caller sets it.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class CompanyAdminIdList
    {
        public List<long> CompanyAdminIds { get; set; } = new List<long>();
    }
}
