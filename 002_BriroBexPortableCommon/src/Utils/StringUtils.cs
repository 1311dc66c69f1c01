/*
 * Picks the singular form only for exactly 1; 0 and negatives get the plural.
 */
namespace BriroBex.Portable.Common.Utils
{
    public static class StringUtils
    {
        public static string Pluralisation(int count, string singularForm, string pluralForm)
        {
            return count == 1 ? singularForm : pluralForm;
        }
    }
}
