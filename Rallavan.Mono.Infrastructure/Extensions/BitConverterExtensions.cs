using System.Linq;
using System.Text;

namespace Rallavan.Mono.Infrastructure.Extensions
{
    /// <summary>
    /// Conversions between the devices' one-byte-per-character fields, hex and BCD words and text.
    /// </summary>
    public static class BitConverterExtensions
    {
        private static readonly Encoding Latin1 = Encoding.Latin1;

        /// <summary>
        /// Text of a character field; it ends at the first NUL byte.
        /// </summary>
        public static string StringFromByteArray(this byte[] bytes)
        {
            if (bytes == null)
                return string.Empty;
            var length = System.Array.IndexOf(bytes, (byte)0);
            return Latin1.GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }

        /// <summary>
        /// One byte per character, without a terminator.
        /// </summary>
        public static byte[] StringToByteArray(this string text)
        {
            return Latin1.GetBytes(text ?? string.Empty);
        }

        public static string ToHex(this byte[] bytes)
        {
            return bytes == null ? string.Empty : string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// "major.minor" of a BCD version word: the high byte is the major, the low byte the minor
        /// version, two BCD digits each.
        /// </summary>
        public static string Bcd2MajorMinor(this ushort value)
        {
            return string.Format("{0:X}.{1:X2}", value >> 8, value & 0xFF);
        }
    }
}
