namespace Portable.Dtos.Properties
{
    /// <summary>
    /// Id, name and address only, for pickers and lists.
    /// </summary>
    public class PropertyNameDto
    {
        public long Id { get; set; }

        public string? Name { get; set; }

        public string? Address { get; set; }

        /// <summary>
        /// The name, or an empty string when there is none.
        /// </summary>
        public override string ToString() => Name ?? "";
    }
}
