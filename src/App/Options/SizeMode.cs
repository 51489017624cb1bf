/*
 * Declares a single size mode, Auto, whose underlying value is explicitly zero.
 */
namespace App.Options
{
    internal enum SizeMode
    {
        Auto = 0,
    }
}
