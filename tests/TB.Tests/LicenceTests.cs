/*
 * Checks the plug-in's licence gating by looking up its classes by name through reflection. The
 * theory forces a class's static constructor and expects a LicenseException wrapped in
 * TypeInitializationException. For the default availability class this is expected even after
 * activation. A separate test expects an availability class without the licence attribute to
 * answer true when nothing is activated.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Quavevia.TB.InfoSource;
using Xunit;

namespace TB.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Passing true makes a misspelled class name fail the test with an exception rather than a
        /// null type.
        /// </summary>
        private static Type PluginType(string name) => typeof(DeactivateLicense).Assembly.GetType(name, true);

        // A static constructor runs once per process, so each case takes a class of its own.
        [Theory]
        [InlineData("Availability.Tab.TabAvailability", false)]
        [InlineData("RevitCommands.RevitCommand", false)]
        [InlineData("DefaultAvailability.DefaultCommandAvailability", true)]
        public void GatedClassRefusesToInitialiseWithoutALicence(string name, bool activated)
        {
            string activationFile = Sandbox.NewApplicationData();
            if (activated)
                Sandbox.Activate(activationFile);

            var error = Assert.Throws<TypeInitializationException>(() => RuntimeHelpers.RunClassConstructor(PluginType(name).TypeHandle));
            Assert.IsType<LicenseException>(error.InnerException);
        }

        [Fact]
        public void AvailabilityWithoutLicenceAttributeAnswersTrue()
        {
            Sandbox.NewApplicationData();
            var availability = (IExternalCommandAvailability)Activator.CreateInstance(PluginType("App.Availability.CommandAvailability"));

            Assert.True(availability.IsCommandAvailable(new UIApplication(), new CategorySet()));
        }
    }
}
