/*
 * Runs plug-in commands against hand-built stub documents and checks both the returned Result and
 * the text that Sandbox.Printed captures. Run builds the same chain the host example builds: a
 * UIDocument with a selection, inside a UIApplication, inside ExternalCommandData. The
 * deactivation test depends on order: the first run removes the activation, so the second run in
 * the same sandbox finds none and must fail.
 */
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Quavevia.TB.InfoSource;
using QuaveviaAPI;
using Xunit;

namespace TB.Tests
{
    public class CommandTests
    {
        private static Result Run(IExternalCommand command, Document document, out string printed, params ElementId[] selected)
        {
            var uidoc = new UIDocument(document);
            uidoc.Selection.SetElementIds(selected);
            var data = new ExternalCommandData { Application = new UIApplication { ActiveUIDocument = uidoc } };
            // The initial value is needed because the compiler cannot see that the lambda assigns
            // result before it is read.
            Result result = Result.Cancelled;
            printed = Sandbox.Printed(() =>
            {
                // Any message the command sets is discarded; only the Result and the printed text
                // are checked.
                string message = "";
                result = command.Execute(data, ref message, new ElementSet());
            });
            return result;
        }

        [Fact]
        public void DeactivateLicenseRemovesTheActivationOnlyWhenThereIsOne()
        {
            string activationFile = Sandbox.NewApplicationData();
            Sandbox.Activate(activationFile);

            Assert.Equal(Result.Succeeded, Run(new DeactivateLicense(), new Document(), out string printed));
            Assert.False(File.Exists(activationFile));
            Assert.Contains(Mc_Language.Get("DeactivationSuccessful"), printed);

            // The activation file is already gone from the first run, so this run exercises the
            // not-activated path.
            Assert.Equal(Result.Failed, Run(new DeactivateLicense(), new Document(), out printed));
            Assert.Contains(Mc_Language.Get("Not_Activated"), printed);
        }

        [Fact]
        public void PopUpCommentShowsNameAndCommentsOfEachSelectedElement()
        {
            var document = new Document();
            var wall = new Element(new ElementId(1), "Wall");
            wall.SetParameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, "fire rated");
            var door = new Element(new ElementId(2), "Door");
            door.SetParameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, "replace");
            document.Elements.Add(wall);
            document.Elements.Add(door);

            Assert.Equal(Result.Succeeded, Run(new PopUpComment(), document, out string printed, wall.Id, door.Id));
            // The expected text follows the stub TaskDialog's "title: text" form, with one line
            // per selected element in selection order. TrimEnd drops the newline that WriteLine
            // adds.
            Assert.Equal("Info: Wall: fire rated\nDoor: replace", printed.TrimEnd());

            // No ids are passed here, so the selection is empty.
            Assert.Equal(Result.Failed, Run(new PopUpComment(), document, out printed));
            Assert.Contains(Mc_Language.Get("Nothing_Selected"), printed);
        }
    }
}
