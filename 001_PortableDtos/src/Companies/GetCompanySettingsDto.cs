/*
 * Company settings as read back: name, description, end-of-day feature flag and time, incident
 * email period with multiplier, IsOsiCompany flag, logo and avatar.
 */
using System;
using BriroBex.Portable.Common.DataEnums.Tasks;
using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    public class GetCompanySettingsDto
    {
        /// <summary>
        /// null! only silences the nullable warning; both strings are null until set.
        /// </summary>
        public string CompanyName { get; set; } = null!;
        public string CompanyDescription { get; set; } = null!;
        public bool IsEndOfDayNotificationsFeatureEnabled { get; set; }
        public TimeSpan? EndOfDayTime { get; set; }
        public TaskRecurrencePeriod IncidentEmailsPeriod { get; set; }
        public int IncidentEmailsPeriodMultiplier { get; set; }
        public bool IsOsiCompany { get; set; }
        /// <summary>
        /// Both images start as empty ImageDto objects rather than null.
        /// </summary>
        public ImageDto Logo { get; set; } = new ImageDto();
        public ImageDto CompanyAvatar { get; set; } = new ImageDto();
    }
}
