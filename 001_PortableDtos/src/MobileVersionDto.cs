/*
 * Carries a minimum required version as a System.Version.
 */
using System;

namespace Portable.Dtos
{
    public class MobileVersionDto
    {
        public Version MinimumRequiredVersion { get; set; }
    }
}
