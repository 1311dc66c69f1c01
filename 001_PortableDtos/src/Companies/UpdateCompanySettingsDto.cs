/*
 * Carries edits to company settings. LogoChanged and AvatarChanged flag whether each image
 * changed, and the new image goes in the matching ToAdd field.
 */
using BriroBex.Portable.Common.DataEnums.Tasks;
using Portable.Dtos.Images;
using System;

namespace Portable.Dtos.Companies
{
    public class UpdateCompanySettingsDto
    {
        public string CompanyName { get; set; }
        public string CompanyDescription { get; set; }
        /// <summary>
        /// Nullable time of day, so it can be left unset.
        /// </summary>
        public TimeSpan? EndOfDayTime { get; set; }
        public TaskRecurrencePeriod IncidentEmailsPeriod { get; set; }
        public int IncidentEmailsPeriodMultiplier { get; set; }
        public bool LogoChanged { get; set; }
        public ImageToAddDto LogoToAdd { get; set; }
        public bool AvatarChanged { get; set; }
        public ImageToAddDto AvatarToAdd { get; set; }
    }
}
