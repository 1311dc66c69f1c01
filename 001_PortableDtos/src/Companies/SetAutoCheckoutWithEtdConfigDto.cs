/*
 * Request carrying only the on or off value for the setting.
 */
namespace Portable.Dtos.Companies
{
    public class SetAutoCheckoutWithEtdConfigDto
    {
        public bool IsEnabled { get; set; }
    }
}
