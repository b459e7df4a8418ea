using System;

namespace Alvotor.Utilities.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Returns the member of the enum T whose name is the given text, or defaultValue when no
        /// name matches; numbers as text name no member, so they give defaultValue too.
        /// </summary>
        public static T TryParse<T>(this string value, T defaultValue, bool ignoreCase) where T : struct, Enum
        {
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (string name in Enum.GetNames(typeof(T)))
            {
                if (string.Equals(name, value, comparison))
                {
                    return (T)Enum.Parse(typeof(T), name);
                }
            }

            return defaultValue;
        }
    }
}
