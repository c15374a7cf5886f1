/*
 * Drives the ArxCS2008 wizard as a person would, through Machine. Each test installs a chosen set
 * of AutoCAD versions, starts the wizard with a Project wrapped in a Dte, and fills its UserInput
 * dialog from a timer callback before OK is pressed. It then checks either the replacements
 * dictionary or the references that ProjectFinishedGenerating adds. In the last test RunStarted
 * must come first, because the references it expects depend on the boxes ticked in the dialog.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArxCS2008;
using Microsoft.VisualStudio.TemplateWizard;
using Microsoft.Win32;
using VisualStudioStandIn;
using Xunit;

namespace ArxTests
{
    public class ArxCS2008Tests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh wizard,
        /// project and empty replacements.
        /// </summary>
        private readonly ArxCS2008.ArxCS2008 wizard = new ArxCS2008.ArxCS2008();
        private readonly Project project = new Project("ArxProject1");
        private readonly Dictionary<string, string> replacements = new Dictionary<string, string>();

        /// <summary>
        /// Runs the wizard for a new project with no custom parameters; the call returns once the
        /// dialog is gone, or throws WizardCancelledException when the run is cancelled.
        /// </summary>
        private void StartWizard()
        {
            wizard.RunStarted(new Dte(project), replacements, WizardRunKind.AsNewProject, new object[0]);
        }

        /// <summary>
        /// Drive presses OK once fill returns; an exception thrown inside fill is rethrown after
        /// the wizard returns.
        /// </summary>
        private void RunStarted(System.Action<UserInput> fill)
        {
            Machine.Drive(fill, StartWizard);
        }

        /// <summary>
        /// Find expects exactly one control with this name anywhere in the dialog.
        /// </summary>
        private static ComboBox Versions(UserInput dialog)
        {
            return Machine.Find<ComboBox>(dialog, "comboBoxCADVersion");
        }

        [Fact]
        public void DialogListsTheVersionsFrom2006OnAndChoosesTheLast()
        {
            // The years are installed out of order, and 2005 is among them, so the test can see
            // both the ordering of the list and the filtering.
            Machine.Install("2005", "2009", "2008");
            // A version key with no product under it.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Autodesk\AutoCAD\R16.0").Close();
            object[] listed = null;
            bool openAfterOKWithAnUnlistedVersion = false;
            // Inside fill, OK is first pressed with a version that is not in the list, and the
            // dialog is checked to be still visible. Then a listed version is typed in, and Drive
            // presses OK again.
            RunStarted(dialog =>
            {
                listed = Versions(dialog).Items.Cast<object>().ToArray();
                Versions(dialog).Text = "AutoCAD 2099";
                Machine.Find<Button>(dialog, "buttonOK").PerformClick();
                openAfterOKWithAnUnlistedVersion = dialog.Visible;
                Versions(dialog).Text = "AutoCAD 2009";
            });

            // 2005 and the key with no product are left out, and 2008 comes before 2009 even
            // though 2009 was installed first.
            Assert.Equal(new object[] { "AutoCAD 2008", "AutoCAD 2009" }, listed);
            Assert.True(openAfterOKWithAnUnlistedVersion);
            Assert.Equal("AutoCAD 2009", replacements["$cadversion$"]);
            // The external program is acad.exe in the chosen version's folder, for example
            // Root\AutoCAD 2009\acad.exe.
            Assert.Equal(Path.Combine(Machine.Root, "AutoCAD 2009") + "\\acad.exe", replacements["$externalPath$"]);
        }

        [Fact]
        public void ClosingTheDialogOrHavingNoVersionCancelsTheWizard()
        {
            Machine.Install("2009");
            // With one listable version, the dialog is the only window, and closing it cancels the
            // wizard.
            Assert.IsType<UserInput>(Machine.CloseEachWindow(StartWizard).Single());

            // With no version to choose, the dialog says so and closes by itself: only the message
            // is left for a person to close.
            Machine.Install("2005");
            // Only 2005 is installed, so no version qualifies for the list.
            Assert.IsNotType<UserInput>(Machine.CloseEachWindow(StartWizard).Single());
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk");
            // With no Autodesk key at all, the run again ends at a single message window.
            Assert.IsNotType<UserInput>(Machine.CloseEachWindow(StartWizard).Single());
        }

        [Fact]
        public void ChoosingAVersionEnablesTheAssembliesItHas()
        {
            Machine.Install("2006", "2008", "2010");
            var enabled = new Dictionary<string, bool[]>();
            RunStarted(dialog =>
            {
                // Versions are picked newest, oldest, then middle, so the boxes are seen both
                // turning off and turning back on.
                foreach (string version in new string[] { "AutoCAD 2010", "AutoCAD 2006", "AutoCAD 2008" })
                {
                    Versions(dialog).SelectedItem = version;
                    enabled[version] = new CheckBox[] { dialog.checkBoxAccui, dialog.checkBoxAcDx, dialog.checkBoxAdWindows, dialog.checkBoxBrep, dialog.checkBoxRibbon }
                        .Select(c => c.Enabled).ToArray();
                }
            });

            // 2010 enables all five boxes, 2006 none, and 2008 only Accui.
            Assert.Equal(new bool[] { true, true, true, true, true }, enabled["AutoCAD 2010"]);
            Assert.Equal(new bool[] { false, false, false, false, false }, enabled["AutoCAD 2006"]);
            Assert.Equal(new bool[] { true, false, false, false, false }, enabled["AutoCAD 2008"]);
            // With 2008 selected last, $ribbon$ comes out empty, unlike the " Ribbon" produced in
            // the 2009 run below.
            Assert.Equal("", replacements["$ribbon$"]);
        }

        [Fact]
        public void RunStartedFillsTheReplacementsFromTheDialog()
        {
            Machine.Install("2009");
            RunStarted(dialog =>
            {
                dialog.checkBoxGI.Checked = true;
                dialog.checkBoxEd.Checked = false;
                dialog.checkBoxDb.Checked = false;
                dialog.textBoxClassName.Text = "Drawing";
                // A command name of only spaces falls back to "Test".
                dialog.textBoxCommandName.Text = "  ";
                // The file name is typed in lower case; the replacement comes back upper case.
                dialog.textBoxDWGFileName.Text = "c:\\plans\\site.dwg";
            });

            // The C# usings are joined with "\n", and the GraphicsInterface line from checkBoxGI
            // comes last; the VB imports end the same way.
            Assert.Equal("using System.Text;\nusing Autodesk.AutoCAD.ApplicationServices;\nusing Autodesk.AutoCAD.DatabaseServices;"
                + "\nusing Autodesk.AutoCAD.EditorInput;\nusing Autodesk.AutoCAD.Geometry;\nusing Autodesk.AutoCAD.Runtime;"
                + "\nusing DNA;\nusing Autodesk.AutoCAD.GraphicsInterface;", replacements["$usingStr$"]);
            Assert.EndsWith("\nImports DNA\nImports Autodesk.AutoCAD.GraphicsInterface", replacements["$importsStr$"]);
            Assert.Equal("Drawing", replacements["$ClassName$"]);
            Assert.Equal("Test", replacements["$commandname$"]);
            Assert.Equal("C:\\PLANS\\SITE.DWG", replacements["$dwgfilename$"]);
            Assert.Equal("Database db = HostApplicationServices.WorkingDatabase;", replacements["$db$"]);
            // With checkBoxEd cleared, both $ed$ and $vbed$ are empty.
            Assert.Equal("", replacements["$ed$"]);
            Assert.Equal("", replacements["$vbed$"]);
            Assert.Equal(" ", replacements["$Description$"]);
            Assert.Equal(" Ribbon", replacements["$ribbon$"]);
        }

        [Fact]
        public void ProjectFinishedGeneratingAddsTheVersionsReferences()
        {
            Machine.Install("2009");
            RunStarted(dialog =>
            {
                dialog.checkBoxBrep.Checked = true;
                dialog.checkBoxIsCom.Checked = true;
                dialog.checkBoxIsUnmanaged.Checked = true;
            });
            wizard.ProjectFinishedGenerating(project);

            // The references come from Root\DotNetARX\2009\, the folder for the chosen version.
            string folder = Path.Combine(Machine.Root, "DotNetARX") + "\\2009\\";
            var references = ((VSProject)project.Object).References.Cast<Reference>().ToArray();
            // The expected order is the two core assemblies, then DotNetARX, then the Brep
            // assembly from checkBoxBrep, then the two interop assemblies from checkBoxIsCom.
            Assert.Equal(new string[] { "acdbmgd.dll", "acmgd.dll", "DotNetARX.dll", "acdbmgdbrep.dll", "Autodesk.AutoCAD.Interop.dll", "Autodesk.AutoCAD.Interop.Common.dll" }
                .Select(dll => folder + dll), references.Select(r => r.Path));
            // Of the first four references, only DotNetARX.dll is copied locally.
            Assert.Equal(new bool[] { false, false, true, false }, references.Take(4).Select(r => r.CopyLocal));
            // checkBoxIsUnmanaged turns on unmanaged debugging in the project's active
            // configuration.
            Assert.Equal(true, project.ConfigurationManager.ActiveConfiguration.Properties.Item("EnableUnmanagedDebugging").Value);
        }
    }
}
