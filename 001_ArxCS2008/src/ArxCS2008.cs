/*
 * A Visual Studio project template wizard for AutoCAD add-ins. It asks the user, through a
 * UserInput dialog, for the AutoCAD path and version, extra namespaces and starter code snippets,
 * and turns those answers into template replacement tokens. RunStarted runs first: it fills the
 * instance fields and usedDlls and adds every token to replacementsDictionary.
 * ProjectFinishedGenerating then reads acadVersion, usedDlls, isCom, isWindowsForm and isUnmanaged
 * to add assembly references and set the debugging option, so it depends on RunStarted having run.
 * The remaining IWizard members do nothing, except ShouldAddProjectItem, which keeps every item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;

namespace ArxCS2008
{
    public class ArxCS2008 : IWizard
    {
        /// <summary>
        /// Folder taken from the dialog; RunStarted appends "\\acad.exe" to it for the
        /// $externalPath$ token.
        /// </summary>
        private string acadPath;
        /// <summary>
        /// Its last four characters name the reference subfolder, and its ending picks the $ribbon$
        /// value; a version ending in 2010 reads references from the "2010" folder.
        /// </summary>
        private string acadVersion;
        /// <summary>
        /// C# using block with lines separated by "\n"; its VB Imports twin is the local s in
        /// RunStarted.
        /// </summary>
        private string str;
        private string className;
        private string dwgFileName;
        /// <summary>
        /// The db, ed and trans fields hold C# snippet text, or an empty string when the option is
        /// unchecked, so the token expands to nothing.
        /// </summary>
        private string db;
        private string ed;
        private string trans;
        private string commandname;
        private string description;
        private bool isUnmanaged;
        /// <summary>
        /// Only ever set to true; it stays false unless the COM checkbox is ticked.
        /// </summary>
        private bool isCom;
        private bool isWindowsForm;
        /// <summary>
        /// DLL file names relative to the version folder; RunStarted fills the list and
        /// ProjectFinishedGenerating turns each entry into a reference.
        /// </summary>
        private List<string> usedDlls = new List<string>();
        #region IWizard

        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }


        public void ProjectFinishedGenerating(Project project)
        {
            // Base folder comes from the "Path" value under HKLM\SOFTWARE\DotNetARX.
            VSLangProj.VSProject prj = (VSLangProj.VSProject)project.Object;
            string p = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\DotNetARX").GetValue("Path").ToString();
            // With Path "C:\X" and a version ending in "2008", r is "C:\X\2008".
            string r = p + "\\" + acadVersion.Substring(acadVersion.Length - 4);
            // CopyLocal false keeps the core AutoCAD assemblies out of the build output.
            prj.References.Add(r + "\\acdbmgd.dll").CopyLocal = false;
            prj.References.Add(r + "\\acmgd.dll").CopyLocal = false;


			VSLangProj.Reference reff;
			// Only names containing "DotNetARX" (case-sensitive, matching the "DotNetARX.dll"
			// added for the DNA option) are copied to the output; every other extra DLL is not.
			foreach (string s in usedDlls)
			{
				reff = prj.References.Add(r + "\\" + s);
				if (s.Contains("DotNetARX"))
				{
					reff.CopyLocal = true;
				}
				else
				{
					reff.CopyLocal = false;
				}
			}

            // The COM interop assemblies are added with the default CopyLocal setting.
            if (isCom)
            {
                prj.References.Add(r + "\\Autodesk.AutoCAD.Interop.dll");
                prj.References.Add(r + "\\Autodesk.AutoCAD.Interop.Common.dll");
            }

            if (isWindowsForm)
            {
                // Framework assemblies are added by name, not by path.
                prj.References.Add("System.Windows.Forms");
                prj.References.Add("System.Drawing");
            }
            // The option is written only to the configuration that is active when the project is
            // generated.
            prj.Project.ConfigurationManager.ActiveConfiguration.Properties.Item("EnableUnmanagedDebugging").Value = isUnmanaged;
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        public void RunFinished()
        {
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each token is added exactly once in this
        /// method.
        /// </summary>
        public void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind,object[] customParams)
        {
            string s;
            string vbdb;
            string vbed;
            string vbtrans;
            #region setValue

            using (UserInput ui = new UserInput())
            {
                // Closing the dialog without OK cancels the wizard, and Visual Studio makes no project.
                if (ui.ShowDialog() != DialogResult.OK)
                    throw new WizardCancelledException();
                acadPath = ui.acadPath;
                acadVersion = ui.acadVersion;
                isUnmanaged = ui.checkBoxIsUnmanaged.Checked;
                isWindowsForm = ui.checkBoxWindowsForms.Checked;
                // str and s are built in step: every option appends the same namespace to both, in
                // C# and in VB form.
                str = "using System.Text;";
                str += "\nusing Autodesk.AutoCAD.ApplicationServices;";
                str += "\nusing Autodesk.AutoCAD.DatabaseServices;";
                str += "\nusing Autodesk.AutoCAD.EditorInput;";
                str += "\nusing Autodesk.AutoCAD.Geometry;";
                str += "\nusing Autodesk.AutoCAD.Runtime;";

                s = "Imports System.Text";
                s += "\nImports Autodesk.AutoCAD.ApplicationServices";
                s += "\nImports Autodesk.AutoCAD.DatabaseServices";
                s += "\nImports Autodesk.AutoCAD.EditorInput";
                s += "\nImports Autodesk.AutoCAD.Geometry";
                s += "\nImports Autodesk.AutoCAD.Runtime";

                #region

                if (ui.checkBoxDNA.Checked)
                {
                    str += "\nusing DNA;";
                    s += "\nImports DNA";
					// This is the only entry that ProjectFinishedGenerating marks as copied
					// locally.
					usedDlls.Add("DotNetARX.dll");
                }


                // Colors, Windows, Plot, GI and GS add only a namespace; the options below also
                // add a DLL to usedDlls.
                if (ui.checkBoxColors.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.Colors;";
                    s += "\nImports Autodesk.AutoCAD.Colors";
                }
                if (ui.checkBoxWindows.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.Windows;";
                    s += "\nImports Autodesk.AutoCAD.Windows";
                }
                if (ui.checkBoxPlot.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.PlottingServices;";
                    s += "\nImports Autodesk.AutoCAD.PlottingServices";
                }
                if (ui.checkBoxGI.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.GraphicsInterface;";
                    s += "\nImports Autodesk.AutoCAD.GraphicsInterface";
                }
                if (ui.checkBoxGS.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.GraphicsSystem;";
                    s += "\nImports Autodesk.AutoCAD.GraphicsSystem";
                }

                if (ui.checkBoxAcmgdInternal.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.Internal;";
                    s += "\nImports Autodesk.AutoCAD.Internal";
                    usedDlls.Add("acmgdinternal.dll");
                }
                if (ui.checkBoxAccui.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.Customization;";
                    s += "\nImports Autodesk.AutoCAD.Customization";
                    usedDlls.Add("AcCui.dll");
                }
                if (ui.checkBoxBrep.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.BoundaryRepresentation;";
                    s += "\nImports Autodesk.AutoCAD.BoundaryRepresentation";
                    usedDlls.Add("acdbmgdbrep.dll");
                }
                if (ui.checkBoxRibbon.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.Ribbon;";
                    s += "\nImports Autodesk.AutoCAD.Ribbon";
                    usedDlls.Add("AcRibbon.dll");
                }
                if (ui.checkBoxAdWindows.Checked)
                {
                    str += "\nusing Autodesk.Windows;";
                    s += "\nImports Autodesk.Windows";
                    usedDlls.Add("AdWindows.dll");
                }
                if (ui.checkBoxAcDx.Checked)
                {
                    str += "\nusing Autodesk.AutoCAD.DataExtraction;";
                    s += "\nImports Autodesk.AutoCAD.DataExtraction";
                    usedDlls.Add("AcDx.dll");
                }

                className = ui.textBoxClassName.Text;
                // The DWG file name is upper-cased before it becomes the $dwgfilename$ token.
                dwgFileName = ui.textBoxDWGFileName.Text.ToUpper();
                // The transaction snippet uses db, so a transaction declares db too.
                if (ui.checkBoxDb.Checked || ui.checkBoxTrans.Checked)
                {
                    db = "Database db = HostApplicationServices.WorkingDatabase;";
                    vbdb = Environment.NewLine + "\t\tDim db As Database = HostApplicationServices.WorkingDatabase";
                }
                else
                {
                    db = "";
                    vbdb = "";
                }
                if (ui.checkBoxEd.Checked)
                {
                    ed = "\n\t\tEditor ed = Application.DocumentManager.MdiActiveDocument.Editor;";
                    // VB snippets use Environment.NewLine, while the C# ones use "\n".
                    vbed = Environment.NewLine + "\t\tDim ed As Editor = Application.DocumentManager.MdiActiveDocument.Editor";
                }
                else
                {
                    ed = "";
                    vbed = "";
                }
                if (ui.checkBoxTrans.Checked)
                {
                    // Both snippets open a transaction and commit it with nothing in between; the
                    // VB one leaves an empty line inside the Using block.
                    trans = "using (Transaction trans=db.TransactionManager.StartTransaction())\n\t\t{\n\t\t\ttrans.Commit();\n\t\t}";
                    vbtrans = "Using trans As Transaction = db.TransactionManager.StartTransaction()" + Environment.NewLine + Environment.NewLine + "\t\t\t\ttrans.Commit()" + Environment.NewLine + "\t\t\tEnd Using";
                }
                else
                {
                    trans = "";
                    vbtrans = "";
                }
                // A blank or whitespace-only name falls back to "Test"; otherwise the name is
                // trimmed, so "  Draw " becomes "Draw".
                if (ui.textBoxCommandName.Text.Trim().Length > 0)
                {
                    commandname = ui.textBoxCommandName.Text.Trim();
                }
                else
                {
                    commandname = "Test";
                }
                if (ui.checkBoxIsCom.Checked)
                {
                    isCom = true;
                }
                // Only an exactly empty description becomes a single space; whitespace-only text
                // passes through unchanged.
                description = ui.textBoxDesc.Text == "" ? " " : ui.textBoxDesc.Text;

                // Versions ending in 2006, 2007 or 2008 get an empty $ribbon$; all others get "
                // Ribbon" with a leading space.
                if (acadVersion.EndsWith("2006") || acadVersion.EndsWith("2007") || acadVersion.EndsWith("2008"))
                {
                    replacementsDictionary.Add("$ribbon$", "");
                }
                else
                {
                    replacementsDictionary.Add("$ribbon$", " Ribbon");
                }
                #endregion
            }
            #endregion
			
            replacementsDictionary.Add("$ClassName$", className);
            replacementsDictionary.Add("$usingStr$", str);
            replacementsDictionary.Add("$importsStr$", s);
            replacementsDictionary.Add("$externalPath$", acadPath + "\\acad.exe");
            replacementsDictionary.Add("$dwgfilename$", dwgFileName);
            // Debug command line: no logo screen, and start.scr run as a script, given relative to
            // the project folder.
            replacementsDictionary.Add("$commandlines$", "/nologo /b \"..\\..\\bin\\debug\\start.scr\"");
            replacementsDictionary.Add("$db$", db);
            replacementsDictionary.Add("$ed$", ed);
            replacementsDictionary.Add("$tr$", trans);
            replacementsDictionary.Add("$vbdb$", vbdb);
            replacementsDictionary.Add("$vbed$", vbed);
            replacementsDictionary.Add("$vbtrans$", vbtrans);
            replacementsDictionary.Add("$commandname$", commandname);
            replacementsDictionary.Add("$Description$", description);
            replacementsDictionary.Add("$cadversion$", acadVersion);
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            // Every item in the template is kept.
            return true;
        }

        #endregion
    }
}
