/*
 * Drives the ArxVBClass wizard the same way as the C# wizard tests, with 2005, 2008 and 2009
 * installed before each test. The tests check cancelling, the replacements taken from the dialog,
 * and the references added after generation. They also check that RunFinished collapses the
 * References node in the Dte kept by the test. Interop references are looked up with AssemblyCache
 * under the folder named by the FUSION_GAC_ROOT environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArxVB;
using Microsoft.VisualStudio.TemplateWizard;
using Microsoft.Win32;
using VisualStudioStandIn;
using Xunit;

namespace ArxTests
{
    public class ArxVBTests
    {
        private readonly ArxVBClass wizard = new ArxVBClass();
        private readonly Project project = new Project("ArxProject1");
        private readonly Dictionary<string, string> replacements = new Dictionary<string, string>();
        /// <summary>
        /// Kept as a field so the last test can read the References node after RunFinished.
        /// </summary>
        private readonly Dte dte;

        public ArxVBTests()
        {
            dte = new Dte(project);
            // xUnit runs the constructor once per test, so every test starts from this set of
            // versions.
            Machine.Install("2005", "2008", "2009");
        }

        private void StartWizard()
        {
            wizard.RunStarted(dte, replacements, WizardRunKind.AsNewProject, new object[0]);
        }

        private void RunStarted(Action<UserInput> fill)
        {
            Machine.Drive(fill, StartWizard);
        }

        [Fact]
        public void ClosingTheDialogOrHavingNoVersionCancelsTheWizard()
        {
            // Two versions can be listed here, so closing the dialog is the one window closed, and
            // the wizard is cancelled.
            Assert.IsType<UserInput>(Machine.CloseEachWindow(StartWizard).Single());
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk");
            // With the Autodesk key gone, only a message window appears.
            Assert.IsNotType<UserInput>(Machine.CloseEachWindow(StartWizard).Single());
            // Neither cancelled run leaves anything in replacements.
            Assert.Empty(replacements);
        }

        [Fact]
        public void RunStartedFillsTheReplacementsFromTheDialog()
        {
            // A version key with no product under it.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Autodesk\AutoCAD\R16.0").Close();
            object[] listed = null;
            RunStarted(dialog =>
            {
                System.Windows.Forms.ComboBox versions = Machine.Find<System.Windows.Forms.ComboBox>(dialog, "comboBoxCADVersion");
                listed = versions.Items.Cast<object>().ToArray();
                versions.SelectedItem = "AutoCAD 2008";
                // Only items 1 and 8 of the namespace list stay checked; the expected $usingStr$
                // has three Imports lines joined by Environment.NewLine.
                for (int i = 0; i < dialog.checkedListBoxNS.Items.Count; i++)
                    dialog.checkedListBoxNS.SetItemChecked(i, i == 1 || i == 8);
                // Assembly 1 is unchecked and assembly 2 checked, which gives
                // "acdbmgd.dll,Accui.dll".
                dialog.checkedListBoxAssemblies.SetItemChecked(1, false);
                dialog.checkedListBoxAssemblies.SetItemChecked(2, true);
                // The path is kept as typed, and the replacement wraps it in quotes followed by a
                // space.
                dialog.textBoxFileName.Text = "/plans/site.dxf";
                dialog.textBoxCommandName.Text = " ";
                dialog.checkBoxdb.Checked = false;
            });

            // As in the C# wizard, 2005 and the key with no product are not listed.
            Assert.Equal(new object[] { "AutoCAD 2008", "AutoCAD 2009" }, listed);
            string nl = Environment.NewLine;
            Assert.Equal("Imports System.Text" + nl + "Imports Autodesk.AutoCAD.DatabaseServices" + nl + "Imports Autodesk.AutoCAD.GraphicsInterface", replacements["$usingStr$"]);
            Assert.Equal("acdbmgd.dll,Accui.dll", replacements["$referencedll$"]);
            Assert.Equal("\"/plans/site.dxf\" ", replacements["$dwgfilename$"]);
            Assert.Equal("Test", replacements["$commandname$"]);
            Assert.Contains("Dim db As", replacements["$db$"]);
            Assert.Equal("AutoCAD 2008", replacements["$cadversion$"]);
            Assert.Equal(Path.Combine(Machine.Root, "AutoCAD 2008") + "\\acad.exe", replacements["$externalPath$"]);
        }

        [Fact]
        public void ProjectFinishedGeneratingAddsTheInteropAssembliesFoundInTheGac()
        {
            string gac = Path.Combine(Machine.Root, "test-gac");
            // Each assembly gets its own folder holding one version folder, which contains an
            // empty dll with the assembly's name.
            foreach (string name in new string[] { "Autodesk.AutoCAD.Interop", "Autodesk.AutoCAD.Interop.Common" })
            {
                Directory.CreateDirectory(Path.Combine(gac, name, "18.0.0.0__0123456789abcdef"));
                File.WriteAllBytes(Path.Combine(gac, name, "18.0.0.0__0123456789abcdef", name + ".dll"), new byte[0]);
            }
            // The variable is process-wide and stays set after this test;
            // AssemblyThatIsInNoGacRaisesAnException sets its own before using it.
            Environment.SetEnvironmentVariable("FUSION_GAC_ROOT", gac);
            // No version is chosen in the dialog, yet the expected references point at AutoCAD
            // 2009, the last one listed.
            RunStarted(dialog =>
            {
                dialog.checkBoxAddCom.Checked = true;
                dialog.checkBoxUnmanaged.Checked = true;
            });
            wizard.ProjectFinishedGenerating(project);

            string acad = Path.Combine(Machine.Root, "AutoCAD 2009") + "\\";
            string version = Path.DirectorySeparatorChar + "18.0.0.0__0123456789abcdef" + Path.DirectorySeparatorChar;
            var references = ((VSProject)project.Object).References.Cast<Reference>().ToArray();
            Assert.Equal(new string[] { acad + "acdbmgd.dll", acad + "acmgd.dll",
                Path.Combine(gac, "Autodesk.AutoCAD.Interop") + version + "Autodesk.AutoCAD.Interop.dll",
                Path.Combine(gac, "Autodesk.AutoCAD.Interop.Common") + version + "Autodesk.AutoCAD.Interop.Common.dll" }, references.Select(r => r.Path));
            // The managed AutoCAD assemblies are not copied locally.
            Assert.False(references[0].CopyLocal);
            Assert.Equal(true, project.ConfigurationManager.ActiveConfiguration.Properties.Item("EnableUnmanagedDebugging").Value);
        }

        [Fact]
        public void AssemblyThatIsInNoGacRaisesAnException()
        {
            // This folder is never created, so the lookup finds nothing and throws.
            Environment.SetEnvironmentVariable("FUSION_GAC_ROOT", Path.Combine(Machine.Root, "gac"));
            Assert.Throws<FileNotFoundException>(() => AssemblyCache.QueryAssemblyInfo("Autodesk.AutoCAD.Nowhere"));
        }

        [Fact]
        public void RunFinishedCollapsesTheReferencesNode()
        {
            // An empty fill keeps every default and presses OK.
            RunStarted(dialog => { });
            wizard.ProjectFinishedGenerating(project);
            // ProjectFinishedGenerating leaves the References node expanded, and RunFinished then
            // collapses it.
            Assert.True(dte.References.UIHierarchyItems.Expanded);
            wizard.RunFinished();
            Assert.False(dte.References.UIHierarchyItems.Expanded);
        }
    }
}
