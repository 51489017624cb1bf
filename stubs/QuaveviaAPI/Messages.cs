// Stand-in for the plug-in maker's library: messages, language texts and debug positions.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Autodesk.Revit.UI;

namespace QuaveviaAPI
{
    public static class TBMessage
    {
        public static void LogMessage(string message) => Trace.WriteLine(message);

        public static void Error(string message) => TaskDialog.Show("Error", message);
    }

    public static class Mc_Message
    {
        public static void Info(string message) => TaskDialog.Show("Info", message);
    }

    public static class Mc_Debug
    {
        /// <summary>"file:line member" of the caller.</summary>
        public static string CodePosition([CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string member = "") =>
            Path.GetFileName(file) + ":" + line + " " + member;
    }

    public static class Mc_Language
    {
        private static readonly Dictionary<string, string> English = new Dictionary<string, string>
        {
            ["Not_Activated"] = "The plug-in is not activated.",
            ["DeactivationSuccessful"] = "The activation was removed from this computer.",
            ["Nothing_Selected"] = "Nothing is selected.",
        };

        /// <summary>The text of a key; an unknown key comes back as itself.</summary>
        public static string Get(string key) => English.TryGetValue(key, out string text) ? text : key;
    }
}
