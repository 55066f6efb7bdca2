using System;
using System.Globalization;

namespace Rallavan.Mono.Infrastructure.Extensions
{
    /// <summary>
    /// Conversions of untyped field values, as read from text tables.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value converted in the current culture; null for null, DBNull, empty or
        /// unconvertible values.
        /// </summary>
        public static T? ToNullable<T>(this object value) where T : struct
        {
            if (value == null || value == DBNull.Value)
                return null;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return null;
            }
        }
    }
}
