using System;

namespace Portable.Dtos.Monitor
{
    /// <summary>
    /// Names a property by platform id, by industry id, or both; two ids match only when both parts
    /// match.
    /// </summary>
    public class MovementPropertyIdDto : IEquatable<MovementPropertyIdDto>
    {
        public long? BrirobexId { get; set; }

        public string? IndustryId { get; set; }

        /// <summary>
        /// Prefers the industry id, then the platform id, so the text always names something.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrWhiteSpace(IndustryId))
            {
                return IndustryId;
            }
            if (BrirobexId.HasValue)
            {
                return $"Brirobex Id: {BrirobexId}";
            }
            return "Unknown";
        }

        /// <summary>
        /// Null BrirobexId values compare equal, so two ids that hold only the same industry id
        /// match.
        /// </summary>
        public bool Equals(MovementPropertyIdDto other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return BrirobexId == other.BrirobexId && IndustryId == other.IndustryId;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type check, so a subclass never equals a base instance.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((MovementPropertyIdDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The 397 multiplier mixes the two parts; unchecked lets the product wrap instead
                // of throwing on overflow. A null BrirobexId hashes as zero.
                return (BrirobexId.GetHashCode() * 397) ^ (IndustryId != null ? IndustryId.GetHashCode() : 0);
            }
        }
    }
}
