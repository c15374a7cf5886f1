/*
 * A Visual Studio template wizard that asks the user for project options and applies them.
 * RunStarted shows the UserInput dialog and turns its choices into template replacement tokens. It
 * also stores the choices in fields, along with the DTE object. ProjectFinishedGenerating later
 * reads those fields to add assembly references and set unmanaged debugging, and RunFinished uses
 * the saved DTE to collapse the References node. RunStarted must therefore run first, since every
 * other step depends on the state it sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Versioning;
using EnvDTE;
namespace ArxVB
{
	public class ArxVBClass : Microsoft.VisualStudio.TemplateWizard.IWizard
	{
        /// <summary>
        /// Install folder of the version chosen in the dialog. It is joined with a backslash and a
        /// DLL name for each reference, and with acad.exe for the $externalPath$ token.
        /// </summary>
        private string acadPath;
        /// <summary>
        /// These five flags are set in RunStarted from the dialog and read only in
        /// ProjectFinishedGenerating.
        /// </summary>
        private Boolean isAcdbmgd;
        private Boolean isAcmgd;
        private Boolean isAccui;
        private Boolean isAcmgdInternal;
        private Boolean isUnmanaged;
        private Boolean UseCom;
        private string dllused;
        /// <summary>
        /// Kept from RunStarted's automation object so that RunFinished can reach Solution
        /// Explorer.
        /// </summary>
        private DTE dte;
        /// <summary>
        /// IWizard requires this method and ProjectItemFinishedGenerating; neither does any work at
        /// these steps.
        /// </summary>
        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        /// <summary>
        /// The cast of project.Object to VSProject assumes a project system that exposes
        /// References. Each checked assembly is added from the install folder with CopyLocal false,
        /// so the build output gets no copy of that DLL.
        /// </summary>
        public void ProjectFinishedGenerating(EnvDTE.Project project)
        {
            VSLangProj.VSProject vsproject;
            vsproject = (VSLangProj.VSProject)project.Object;

            if (isAcdbmgd)
            {
                VSLangProj.Reference reference = vsproject.References.Add(acadPath + "\\acdbmgd.dll");
                reference.CopyLocal = false;
            }
            if (isAcmgd)
            {
                VSLangProj.Reference reference = vsproject.References.Add(acadPath + "\\acmgd.dll");
                reference.CopyLocal = false;
            }
            if (isAccui)
            {
                VSLangProj.Reference reference = vsproject.References.Add(acadPath + "\\Accui.dll");
                reference.CopyLocal = false;
            }
            if (isAcmgdInternal)
            {
                VSLangProj.Reference reference = vsproject.References.Add(acadPath + "\\AcmgdInternal.dll");
                reference.CopyLocal = false;
            }
            if (UseCom)
            {

                // The interop assemblies are looked up in the global assembly cache by name. If
                // one is missing, ThrowExceptionForHR throws here, and the debugging setting below
                // is never applied.
                String asmPath = AssemblyCache.QueryAssemblyInfo("Autodesk.AutoCAD.Interop");
                vsproject.References.Add(asmPath);
                asmPath = AssemblyCache.QueryAssemblyInfo("Autodesk.AutoCAD.Interop.Common");
                vsproject.References.Add(asmPath);
            }

            // This changes only the active configuration; any other configuration keeps the
            // template's value.
            vsproject.Project.ConfigurationManager.ActiveConfiguration.Properties.Item("EnableUnmanagedDebugging").Value = isUnmanaged;
        }

        /// <summary>
        /// Item indexes in DTE collections start at 1. The first root item is taken as the solution
        /// and its first child as the project, so with several projects only the first one's
        /// References node is collapsed.
        /// </summary>
        private void collapseRef(DTE dTE)
        {
            EnvDTE.UIHierarchy hierarchy;
            EnvDTE.UIHierarchyItem uaConsApp, proj, refitem;

            hierarchy = ((EnvDTE._DTE)dTE).Windows.Item(EnvDTE.Constants.vsWindowKindSolutionExplorer).Object as EnvDTE.UIHierarchy;
            if (hierarchy.UIHierarchyItems.Count > 0)
            {
                // Look for the item to find
                uaConsApp = hierarchy.UIHierarchyItems.Item(1) as EnvDTE.UIHierarchyItem;
                proj = uaConsApp.UIHierarchyItems.Item(1) as EnvDTE.UIHierarchyItem;

                refitem = proj.UIHierarchyItems.Item("References") as EnvDTE.UIHierarchyItem;
                if (refitem.UIHierarchyItems.Expanded)
                    refitem.UIHierarchyItems.Expanded = false;
            }
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {

        }

        public void RunFinished()
        {
            // Relies on dte having been set in RunStarted.
            collapseRef(dte);
        }

        public void RunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary,
            Microsoft.VisualStudio.TemplateWizard.WizardRunKind runKind,
            object[] customParams)
        {
            dte = (DTE)automationObject;
            using (UserInput input = new UserInput())
            {
                // Closing the dialog without OK cancels the wizard, and Visual Studio makes no project.
                if (input.ShowDialog() != DialogResult.OK)
                    throw new Microsoft.VisualStudio.TemplateWizard.WizardCancelledException();
                // Dictionary.Add throws if a key is already present; each token here is added
                // exactly once on every path.
                replacementsDictionary.Add("$ClassName$", (String)input.textBoxClassName.Text);

                // Starts with the System.Text import and adds one line per checked namespace. With
                // X and Y checked, the result is three lines: Imports System.Text, Imports X,
                // Imports Y.
                String usingStr = "Imports System.Text";
                foreach (String element in input.checkedListBoxNS.CheckedItems)
                {
                    usingStr = usingStr + Environment.NewLine + "Imports " + element;
                }
                replacementsDictionary.Add("$usingStr$", usingStr);
                acadPath = input.acadPath;


                {

                    // Indexes 0 to 3 must match the item order in checkedListBoxAssemblies. The
                    // same flags choose the reference files in ProjectFinishedGenerating. With
                    // items 0 and 2 checked, this builds the item 0 name plus ".dll", a comma,
                    // then the item 2 name plus ".dll"; with none checked it is empty.
                    String dllused1 = "";
                    isAcdbmgd = input.checkedListBoxAssemblies.GetItemChecked(0);
                    if (isAcdbmgd)
                    {
                        dllused1 = dllused1 + input.checkedListBoxAssemblies.Items[0].ToString() + ".dll";
                    }
                    isAcmgd = input.checkedListBoxAssemblies.GetItemChecked(1);
                    if (isAcmgd)
                    {
                        dllused1 = dllused1 + "," + input.checkedListBoxAssemblies.Items[1].ToString() + ".dll";
                    }
                    isAccui = input.checkedListBoxAssemblies.GetItemChecked(2);
                    if (isAccui)
                    {
                        dllused1 = dllused1 + "," + input.checkedListBoxAssemblies.Items[2].ToString() + ".dll";
                    }
                    isAcmgdInternal = input.checkedListBoxAssemblies.GetItemChecked(3);
                    if (isAcmgdInternal)
                    {
                        dllused1 = dllused1 + "," + input.checkedListBoxAssemblies.Items[3].ToString() + ".dll";
                    }
                    UseCom = input.checkBoxAddCom.Checked;
                    if (UseCom)
                    {
                        dllused1 = dllused1 + ", and the AutoCAD Type Library COM component";
                    }
                    isUnmanaged = input.checkBoxUnmanaged.Checked;
                    replacementsDictionary.Add("$externalPath$", acadPath + "\\acad.exe");
                    // The test ignores case and checks only the ending. "plan.Dwg" becomes
                    // "\"plan.Dwg\" ", quoted with a trailing space, while any other name gives a
                    // single space.
                    if (input.textBoxFileName.Text.ToUpper().EndsWith("DWG")
                        || input.textBoxFileName.Text.ToUpper().EndsWith("DXF"))
                    {
                        replacementsDictionary.Add("$dwgfilename$", "\"" + input.textBoxFileName.Text + "\" ");
                    }
                    else
                    {
                        replacementsDictionary.Add("$dwgfilename$", " ");
                    }
                    // The script path is fixed relative to the project and names bin\debug
                    // whatever the configuration.
                    replacementsDictionary.Add("$commandlines$", "/nologo /b \"..\\..\\bin\\debug\\start.scr\"");
                    // The transaction snippet uses db, so a transaction declares db too.
                    if (input.checkBoxdb.Checked || input.checkBoxTr.Checked)
                    {
                        replacementsDictionary.Add("$db$", Environment.NewLine + "\t\t" + "Dim db As Autodesk.AutoCAD.DatabaseServices.Database " + " = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase");
                    }
                    else
                    {
                        replacementsDictionary.Add("$db$", "");
                    }
                    if (input.checkBoxEd.Checked)
                    {
                        replacementsDictionary.Add("$ed$", Environment.NewLine + "\t\t" + "Dim ed As Autodesk.AutoCAD.EditorInput.Editor " + " = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor");
                    }
                    else
                    {
                        replacementsDictionary.Add("$ed$", "");
                    }
                    if (input.checkBoxTr.Checked)
                    {
                        // Produces a Using block whose body holds only the Commit call; the tabs
                        // set its indentation inside the template.
                        replacementsDictionary.Add("$tr$", "Using trans As Transaction" + " = db.TransactionManager.StartTransaction()" + Environment.NewLine + Environment.NewLine + "\t\t\ttrans.Commit()" + Environment.NewLine + "\t\tEnd Using");
                    }
                    else
                    {
                        replacementsDictionary.Add("$tr$", "");
                    }
                    // A blank or all-whitespace entry falls back to "Test", so the token is never
                    // empty.
                    if (input.textBoxCommandName.Text.Trim().Length > 0)
                    {
                        replacementsDictionary.Add("$commandname$", input.textBoxCommandName.Text.Trim());
                    }
                    else
                    {
                        replacementsDictionary.Add("$commandname$", "Test");
                    }
                    replacementsDictionary.Add("$cadversion$", input.comboBoxCADVersion.Text);
                    replacementsDictionary.Add("$Description$", input.textBoxDescription.Text);
                    // TrimStart drops the separator left when item 0 is unchecked. With only item
                    // 1 and COM checked, ",X.dll, and the AutoCAD Type Library COM component"
                    // becomes "X.dll, and the AutoCAD Type Library COM component".
                    replacementsDictionary.Add("$referencedll$", dllused1.TrimStart(',', ' '));
                }

            }
        }
        /// <summary>
        /// Returning true keeps every item of the template in the new project.
        /// </summary>
        public Boolean ShouldAddProjectItem(string filePath)
        {
            return true;
        }

    }
}
