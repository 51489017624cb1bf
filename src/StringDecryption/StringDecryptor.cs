/*
 * Turns a Base64 argument back into text by reading the decoded bytes as UTF-16 little-endian.
 */
namespace StringDecryption
{
    using System;
    using System.Runtime.CompilerServices;

    internal partial class StringDecryptor
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecodeBase64(object b)
        {
            // The cast fails unless b is a string, and malformed Base64 throws FormatException.
            byte[] d = Convert.FromBase64String((string)b);
            return System.Text.Encoding.Unicode.GetString(d, 0, d.Length);
        }
    }
}
