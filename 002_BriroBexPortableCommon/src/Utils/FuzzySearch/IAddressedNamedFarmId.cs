namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    /// <summary>
    /// Multiple forms for separate search by
    /// </summary>
    public interface IAddressedNamedFarmId
    {
        /// <summary>
        /// Name and Address are separate so each can be fuzzy-searched on its own, and FarmId names
        /// the match.
        /// </summary>
        string Name { get; set; }

        string Address { get; set; }

        long FarmId { get; set; }
    }
}
