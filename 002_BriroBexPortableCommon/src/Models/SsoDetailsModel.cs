/*
 * Holds a single sign-on provider and its refresh token, plus LastChecked, which stays null until
 * it is set.
 */
using BriroBex.Portable.Common.Enums;
using System;

namespace BriroBex.Portable.Common.Models
{
    public class SsoDetailsModel
    {
        public SsoProvider Provider { get; set; }

        public string RefreshToken { get; set; }

        public DateTimeOffset? LastChecked { get; set; }
    }
}
