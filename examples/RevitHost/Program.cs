// Host example: does the part of Revit that loads a plug-in from its manifest and runs a command.
// Usage: RevitHost.exe <manifest> <FullClassName> [name=comment ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

/// <summary>
/// Runs a plug-in command the way the host would, from the command line. It finds the AddIn entry
/// in the manifest whose FullClassName matches the second argument and loads its assembly from the
/// manifest's folder. It then builds a document with every element selected and asks the entry's
/// availability class, if one is named, before it creates and executes the command. Exit code 2
/// means bad arguments or an unknown command, 1 means unavailable or not succeeded, and 0 means
/// Succeeded.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: RevitHost.exe <manifest> <FullClassName> [name=comment ...]");
            return 2;
        }
        // Only direct AddIn children of the root are searched, and the string cast gives null for
        // an entry without FullClassName, so such an entry never matches.
        XElement addIn = XDocument.Load(args[0]).Root.Elements("AddIn")
            .FirstOrDefault(a => (string)a.Element("FullClassName") == args[1]);
        if (addIn == null)
        {
            Console.WriteLine("no command " + args[1] + " in " + args[0]);
            return 2;
        }
        // The Assembly element is resolved against the manifest's own folder, made absolute first
        // so that a bare manifest file name still yields a directory.
        string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
        Assembly plugin = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));

        // A document with one selected element per name=comment argument.
        var document = new Document();
        var ids = new List<ElementId>();
        foreach (string arg in args.Skip(2))
        {
            // The limit of two keeps later '=' inside the comment: "Door=a=b" gives the name
            // "Door" and the comment "a=b", while "Door" alone gets an empty comment.
            string[] parts = arg.Split(new[] { '=' }, 2);
            // Ids start at 1 and follow argument order, so the third name=comment argument gets
            // ElementId 3.
            var element = new Element(new ElementId(ids.Count + 1), parts[0]);
            element.SetParameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, parts.Length > 1 ? parts[1] : "");
            document.Elements.Add(element);
            ids.Add(element.Id);
        }
        var uidoc = new UIDocument(document);
        uidoc.Selection.SetElementIds(ids);
        var application = new UIApplication { ActiveUIDocument = uidoc };

        try
        {
            string availabilityName = (string)addIn.Element("AvailabilityClassName");
            if (availabilityName != null)
            {
                // With throwOnError set to true, an availability class that is missing from the
                // plug-in throws instead of giving null.
                var availability = (IExternalCommandAvailability)Activator.CreateInstance(plugin.GetType(availabilityName, true));
                if (!availability.IsCommandAvailable(application, new CategorySet()))
                {
                    Console.WriteLine("unavailable: " + availabilityName + " answered false");
                    return 1;
                }
            }
            var command = (IExternalCommand)Activator.CreateInstance(plugin.GetType(args[1], true));
            string message = "";
            // The element set passed in is always empty, and message starts as an empty string
            // that the command may replace.
            Result result = command.Execute(new ExternalCommandData { Application = application }, ref message, new ElementSet());
            Console.WriteLine("Result: " + result + (string.IsNullOrEmpty(message) ? "" : " (" + message + ")"));
            // Both Failed and Cancelled map to exit code 1.
            return result == Result.Succeeded ? 0 : 1;
        }
        catch (TargetInvocationException e)
        {
            // Walks down to the innermost exception, so the printed reason names the root cause
            // rather than the reflection wrapper.
            Exception reason = e;
            while (reason.InnerException != null)
                reason = reason.InnerException;
            Console.WriteLine("unavailable: " + reason.GetType().Name + ": " + reason.Message);
            return 1;
        }
    }
}
