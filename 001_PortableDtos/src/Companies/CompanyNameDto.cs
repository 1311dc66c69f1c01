/*
 * Holds a company id and name with value equality: two instances with the same id and name compare
 * equal and produce the same hash, so sets and dictionary keys treat them as one company.
 */
using System;

namespace Portable.Dtos.Companies
{
    public class CompanyNameDto : IEquatable<CompanyNameDto>
    {
        public string Name { get; set; }
        public long Id { get; set; }

        /// <summary>
        /// Returns just the name, which may be null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public bool Equals(CompanyNameDto other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // String == compares by value, so two null names count as equal.
            return (Name == other.Name) && (Id == other.Id);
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

            // Requires the exact same runtime type, so a subclass instance is never equal to a
            // base instance with the same id and name.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CompanyNameDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by 397 before the XOR mixes name and id; unchecked lets the product
                // wrap rather than throw. A null name hashes as 0.
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ Id.GetHashCode();
            }
        }
    }
}
