/*
 * Declares a nested enum holding a single dialog result value.
 */
namespace ElementTools
{

    internal static partial class ElementFilters
    {
        public enum DialogOutcome
        {
            /// <summary>
            /// Set explicitly to 4, so default(DialogOutcome) is not Ok.
            /// </summary>
            Ok = 4
        }
    }
}
