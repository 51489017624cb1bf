using System;
using System.IO;
using Xunit;

// The tests change the process's ApplicationData folder and standard output: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TB.Tests
{
    /// <summary>Points ApplicationData (XDG_CONFIG_HOME under Mono) at a new empty folder, never the real one.</summary>
    internal static class Sandbox
    {
        /// <summary>Returns the path of the activation file in the new folder; the file does not exist.</summary>
        internal static string NewApplicationData()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tb-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Unlimited.Applications", "activation.json");
        }

        internal static void Activate(string activationFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(activationFile));
            File.WriteAllText(activationFile, "{\"key\":\"test\"}");
        }

        /// <summary>Runs the action and returns what it printed; the host stand-in prints its pop-ups.</summary>
        internal static string Printed(Action action)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(original); }
            return output.ToString();
        }
    }
}
