/*
 * Lists three storage sources with explicit integer values zero, one and two.
 */
namespace App.Storage
{
    /// <summary>
    /// Because the values are explicit, each member keeps its number even if the members are
    /// reordered.
    /// </summary>
    internal enum StorageSource
    {
        [global::System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        Inbuilt = 0,

        [global::System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        ExternalAssembly = 1,

        [global::System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        HDD = 2,
    }
}
