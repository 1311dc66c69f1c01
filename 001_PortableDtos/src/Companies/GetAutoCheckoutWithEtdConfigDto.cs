/*
 * Reports whether the setting is on and who enabled it, and when; EnabledAtDateTimeUtc is null if
 * no time is given.
 */
using System;

namespace Portable.Dtos.Companies
{
    public class GetAutoCheckoutWithEtdConfigDto
    {
        public bool IsEnabled { get; set; }

        public string EnabledByUserName { get; set; }

        public DateTime? EnabledAtDateTimeUtc { get; set; }

        public bool WasEnabledBySystemAdmin { get; set; }
    }
}
