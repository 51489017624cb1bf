using System;
using System.ComponentModel;
using Unlimited.Applications;

namespace LicenseActivation
{
    /// <summary>
    /// Gives a licence only to an activated plug-in whose licence the licence server grants.
    /// Null is a refusal: LicenseManager.Validate then throws LicenseException.
    /// </summary>
    internal class LicenseActivationProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (ExtensionMethodCollection.checkActivationJson() == false)
            {
                return null;
            }
            string key = ActivationManager.RequestLicense(type.FullName);
            return key == null ? null : new ActivationLicense(key);
        }

        private class ActivationLicense : License
        {
            private readonly string key;

            internal ActivationLicense(string key)
            {
                this.key = key;
            }

            public override string LicenseKey => key;

            public override void Dispose()
            {
            }
        }
    }
}

namespace SjXGGe6df61JFJpOxSv
{
    /// <summary>The same provider under the name that RevitCommand and the other command classes use.</summary>
    internal class RevitLicenseProvider : LicenseActivation.LicenseActivationProvider
    {
    }
}
