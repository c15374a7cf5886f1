// Does Visual Studio's part for one of the two wizards: creates the wizard and a new project (the
// Visual Studio stand-in in stubs/), runs the wizard's steps in Visual Studio's order and prints
// what came back.
//   usage: WizardExample cs|vb
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TemplateWizard;

namespace WizardExample
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            IWizard wizard;
            if (args.Length == 1 && args[0] == "cs")
                wizard = new ArxCS2008.ArxCS2008();
            else if (args.Length == 1 && args[0] == "vb")
                wizard = new ArxVB.ArxVBClass();
            else
            {
                Console.Error.WriteLine("usage: WizardExample cs|vb");
                return 2;
            }
            VisualStudioStandIn.Project project = new VisualStudioStandIn.Project("ArxProject1");
            VisualStudioStandIn.Dte dte = new VisualStudioStandIn.Dte(project);
            Dictionary<string, string> replacements = new Dictionary<string, string>();

            try
            {
                wizard.RunStarted(dte, replacements, WizardRunKind.AsNewProject, new object[0]);
            }
            catch (WizardCancelledException)
            {
                // Visual Studio makes no project when the wizard is cancelled.
                Console.WriteLine("The wizard was cancelled: no project is made.");
                return 1;
            }
            foreach (KeyValuePair<string, string> replacement in replacements)
                Console.WriteLine("{0} = {1}", replacement.Key, replacement.Value);

            wizard.ProjectFinishedGenerating(project);
            foreach (VSLangProj.Reference reference in ((VSLangProj.VSProject)project.Object).References)
                Console.WriteLine("reference {0} (CopyLocal {1})", reference.Path, reference.CopyLocal);
            Console.WriteLine("EnableUnmanagedDebugging = {0}",
                project.ConfigurationManager.ActiveConfiguration.Properties.Item("EnableUnmanagedDebugging").Value);

            wizard.RunFinished();
            Console.WriteLine("References node expanded = {0}", dte.References.UIHierarchyItems.Expanded);
            return 0;
        }
    }
}
