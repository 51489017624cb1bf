/*
 * Reads the TB.addin file placed beside the test binaries and requires exactly three AddIn
 * entries. Each entry must point at TB.dll and name both a command class and an availability class
 * that exist in the plug-in and implement the matching interface.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.UI;
using Quavevia.TB.InfoSource;
using Xunit;

namespace TB.Tests
{
    public class ManifestTests
    {
        [Fact]
        public void EveryManifestClassIsACommandOrAvailabilityOfThePlugin()
        {
            var plugin = typeof(DeactivateLicense).Assembly;
            var manifest = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TB.addin"));
            var addIns = manifest.Root.Elements("AddIn").ToList();

            Assert.Equal(3, addIns.Count);
            foreach (XElement addIn in addIns)
            {
                Assert.Equal("TB.dll", (string)addIn.Element("Assembly"));
                // GetType with throwOnError set to true turns a class name the plug-in lacks into
                // an exception, which fails the test.
                Assert.True(typeof(IExternalCommand).IsAssignableFrom(plugin.GetType((string)addIn.Element("FullClassName"), true)));
                Assert.True(typeof(IExternalCommandAvailability).IsAssignableFrom(plugin.GetType((string)addIn.Element("AvailabilityClassName"), true)));
            }
        }
    }
}
