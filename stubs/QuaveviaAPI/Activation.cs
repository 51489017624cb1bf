// Stand-in for the plug-in maker's activation library: the local activation file, and a
// licence server that always refuses.
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Unlimited.Applications
{
    public static class ActivationManager
    {
        /// <summary>&lt;ApplicationData&gt;/Unlimited.Applications/activation.json</summary>
        public static string JsonFilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Unlimited.Applications", "activation.json");

        /// <summary>True when an activation file was there and is now deleted.</summary>
        public static bool DeleteJsonFile()
        {
            if (!File.Exists(JsonFilePath))
                return false;
            try
            {
                File.Delete(JsonFilePath);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>Asks the licence server for a licence key; this stand-in has no server and always refuses (null).</summary>
        public static string RequestLicense(string product) => null;
    }

    public static class ExtensionMethodCollection
    {
        /// <summary>True when the activation file exists and holds a JSON object.</summary>
        public static bool checkActivationJson()
        {
            if (!File.Exists(ActivationManager.JsonFilePath))
                return false;
            try
            {
                return JToken.Parse(File.ReadAllText(ActivationManager.JsonFilePath)) is JObject;
            }
            catch (Exception e) when (e is JsonException || e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
