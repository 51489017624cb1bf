/*
 * Declares a single layout orientation; Horizontal is its only member, with value 0.
 */
namespace Layout
{
    internal enum Orientation
    {
        Horizontal,
    }
}
