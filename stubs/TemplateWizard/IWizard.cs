// Stand-in for Visual Studio's Microsoft.VisualStudio.TemplateWizard: only the members that the
// two wizards implement and use. Visual Studio itself is not on this machine.
using System;
using System.Collections.Generic;
using EnvDTE;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind
    {
        AsNewProject
    }

    public interface IWizard
    {
        void BeforeOpeningFile(ProjectItem projectItem);
        void ProjectFinishedGenerating(Project project);
        void ProjectItemFinishedGenerating(ProjectItem projectItem);
        void RunFinished();
        void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams);
        bool ShouldAddProjectItem(string filePath);
    }

    /// <summary>
    /// Thrown by a wizard when the user cancels it; Visual Studio then makes no project.
    /// </summary>
    public class WizardCancelledException : Exception
    {
    }
}
