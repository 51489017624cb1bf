namespace YUZhTB6H1jmbFRbOvX3
{
    internal class ClockService
    {
        /// <summary>Part of the hidden-strings machinery, which is not rebuilt: it does nothing.</summary>
        internal static void SLV0fFIsptsZtjvFft17()
        {
        }
    }
}
