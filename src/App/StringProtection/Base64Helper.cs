/*
 * Decodes a Base64 string into text, reading the bytes as UTF-16 little-endian.
 */
using System;
using System.Text;

namespace App.StringProtection
{
    internal partial class Base64Helper
    {
        /// <summary>Starts the hidden-strings machinery, which is not rebuilt: it does nothing.</summary>
        internal static void InitializeRuntime()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DecodeBase64(object b)
        {
            // A non-string argument fails the cast; malformed Base64 throws FormatException.
            byte[] bytes = Convert.FromBase64String((string)b);
            // Every two bytes make one character, so eight bytes give four.
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
