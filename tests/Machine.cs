using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using Microsoft.Win32;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ArxTests
{
    /// <summary>
    /// The machine the wizards run on: the AutoCAD stand-in installed into a registry and folders
    /// of this test run's own, and the wizards' dialogs driven as a person would drive them.
    /// </summary>
    static class Machine
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "ArxTests-" + Guid.NewGuid().ToString("N"));

        static Machine()
        {
            // Mono reads this when the registry is first used.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        /// <summary>
        /// Leaves just these AutoCAD versions installed.
        /// </summary>
        public static void Install(params string[] years)
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk", false);
            AutoCADStandIn.Program.Main(new string[] { Root }.Concat(years).ToArray());
        }

        /// <summary>
        /// Calls start, which shows the dialog T; once it is up, fill sets its controls and OK is
        /// pressed. The timer ticks inside ShowDialog's modal loop.
        /// </summary>
        public static void Drive<T>(Action<T> fill, Action start) where T : Form
        {
            Exception failure = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 20;
                timer.Tick += delegate
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try { fill(dialog); }
                    catch (Exception e) { failure = e; }
                    Find<Button>(dialog, "buttonOK").PerformClick();
                };
                timer.Start();
                start();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Calls start and closes each window it opens, the newest first, as a person closing it
        /// would; the wizard must then be cancelled. Returns the windows closed.
        /// </summary>
        public static Form[] CloseEachWindow(Action start)
        {
            List<Form> closed = new List<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 20;
                timer.Tick += delegate
                {
                    Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (window == null)
                        return;
                    closed.Add(window);
                    window.Close();
                };
                timer.Start();
                Assert.Throws<WizardCancelledException>(start);
            }
            return closed.ToArray();
        }

        public static T Find<T>(Control dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true).Single();
        }
    }
}
