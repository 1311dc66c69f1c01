using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.EnumExtensions
{
    /// <summary>
    /// Extension methods that turn enum values into display text or attributes by reading the
    /// attributes on the matching enum field.
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetDescriptionFromEnumValue(this Enum value)
        {
            // A value with no named field, such as a combined or out-of-range number, gives a null
            // field here, so GetField returns null and the chained call throws.
            var attribute = value.GetType().GetField(value.ToString())
                                 .GetCustomAttributes(typeof(EnumInfoAttribute), false)
                                 .SingleOrDefault() as EnumInfoAttribute;
            if (attribute != null)
            {
                return attribute.Description;
            }

            // With no EnumInfoAttribute, the enum's own name is returned as the fallback.
            return value.ToString();
        }

        /// <summary>
        /// Shared by every caller and filled lazily; safe to read while another thread writes, and
        /// writes happen only inside the lock below.
        /// </summary>
        private static readonly ConcurrentDictionary<Enum, string> DescriptionCache = new ConcurrentDictionary<Enum, string>();
        private static readonly object Lock = new object();

        /// <summary>
        /// Returns the human-readable description of an enum, taken from its Description attribute
        /// or from the enum's localized enum attribute, and caches the result per value.
        /// see https://stackoverflow.com/questions/479410/enum-tostring-with-user-friendly-strings for excellent explanation of options - second (Performance improvement) example
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetLocalizedDescription(this Enum enumValue)
        {
            // This first lookup runs without the lock; the concurrent cache allows a read to
            // overlap a write made by another thread.
            if (DescriptionCache.TryGetValue(enumValue, out var existingDesc))
                return existingDesc;

            lock (Lock)
            {
                // Checked again under the lock because another thread may have added this value
                // after the first lookup missed; without it, the reflection below would run again.
                if (DescriptionCache.TryGetValue(enumValue, out var description))
                    return description;

                var enumType = enumValue.GetType();
                var staticField = enumType.GetField(enumValue.ToString());

                // An unnamed value is cached as an empty string so that later calls skip the
                // reflection.
                if (staticField == null)
                {
                    DescriptionCache.TryAdd(enumValue, string.Empty);
                    return string.Empty;
                }

                var descriptionAttributes = (DescriptionAttribute[])staticField.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // A Description on the field wins over any LocalizedEnumAttribute on the enum
                // type.
                if (descriptionAttributes.Any())
                {
                    var desc = descriptionAttributes[0].Description;
                    DescriptionCache.TryAdd(enumValue, desc);
                    return desc;
                }

                var localizedEnumAttributes = (LocalizedEnumAttribute[])enumType.GetCustomAttributes(typeof(LocalizedEnumAttribute), false);
                // Without either attribute, the enum's own name is used and cached.
                var localization = localizedEnumAttributes.Any()
                    ? localizedEnumAttributes[0].DescriptionForValue(enumValue)
                    : enumValue.ToString();

                DescriptionCache.TryAdd(enumValue, localization);

                return localization;
            }
        }

        public static T GetAttributeOrNull<T>(this Enum enumValue) where T : Attribute
        {
            return GetAttributesOrEmpty<T>(enumValue).FirstOrDefault();
        }

        public static IEnumerable<T> GetAttributesOrEmpty<T>(this Enum enumValue)
            where T : Attribute
        {
            // An unnamed value gives a null field, and the result falls back to an empty sequence
            // instead of throwing.
            return enumValue.GetType().GetField(enumValue.ToString())?
                            .GetCustomAttributes(typeof(T), false) as IEnumerable<T> ?? Enumerable.Empty<T>();
        }
    }
}
