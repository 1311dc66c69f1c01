using BriroBex.Portable.Common.Extensions;

namespace Portable.Dtos.Risk.RiskTemplates
{
    /// <summary>
    /// Holds a risk mitigation and its sort order withen company risk template.
    /// </summary>
    public class RiskTemplateMitigationDto
    {
        /// <summary>
        /// Stored trimmed; null is kept as null.
        /// </summary>
        private string _description;

        /// <summary>
        /// The mitigation description.
        /// </summary>
        public string Description
        {
            get => _description;
            // Trims on every assignment, including during deserialization, so "  Fence  " is
            // stored as "Fence".
            set => _description = value.TrimIfNotNull();
        }

        /// <summary>
        /// The sort order of this mitigation.
        /// </summary>
        public int SortOrder { get; set; }
    }
}
