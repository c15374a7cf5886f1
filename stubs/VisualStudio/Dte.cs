// Stand-in for Visual Studio's DTE, as far as a wizard reaches it: the Solution Explorer window,
// whose hierarchy is solution, then project, then its References node, each node keeping whether
// it is expanded. Visual Studio is not on this machine. Members no caller uses throw
// NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VisualStudioStandIn
{
    /// <summary>
    /// Dte gives a wizard only the Solution Explorer window, found through Windows.Item by its
    /// kind. From there, UIHierarchy and UIHierarchyItems lead down by name or 1-based index to the
    /// References node, which Dte also exposes as a field so a caller can read back what the wizard
    /// set on it.
    /// </summary>
    public class Dte : EnvDTE._DTE
    {
        private readonly Windows windows;

        /// <summary>
        /// The project's References node in Solution Explorer.
        /// </summary>
        public readonly UIHierarchyItem References = new UIHierarchyItem("References");

        public Dte(EnvDTE.Project project)
        {
            UIHierarchyItem solution = new UIHierarchyItem("Solution", new UIHierarchyItem(project.Name, References));
            // The tree is built once, from the project's name at construction, so it stays fixed,
            // whereas the hierarchy in Visual Studio's Solution Explorer follows later changes to
            // the solution.
            windows = new Windows(new Window(EnvDTE.Constants.vsWindowKindSolutionExplorer, new UIHierarchy(solution)));
        }

        public EnvDTE.Windows Windows { get { return windows; } }

        public string Name { get { throw new NotImplementedException(); } }
        public string FileName { get { throw new NotImplementedException(); } }
        public string Version { get { throw new NotImplementedException(); } }
        public object CommandBars { get { throw new NotImplementedException(); } }
        public EnvDTE.Events Events { get { throw new NotImplementedException(); } }
        public EnvDTE.AddIns AddIns { get { throw new NotImplementedException(); } }
        public EnvDTE.Window MainWindow { get { throw new NotImplementedException(); } }
        public EnvDTE.Window ActiveWindow { get { throw new NotImplementedException(); } }
        public EnvDTE.vsDisplay DisplayMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.Solution Solution { get { throw new NotImplementedException(); } }
        public EnvDTE.Commands Commands { get { throw new NotImplementedException(); } }
        public EnvDTE.Properties get_Properties(string Category, string Page) { throw new NotImplementedException(); }
        public EnvDTE.SelectedItems SelectedItems { get { throw new NotImplementedException(); } }
        public string CommandLineArguments { get { throw new NotImplementedException(); } }
        public bool get_IsOpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public int LocaleID { get { throw new NotImplementedException(); } }
        public EnvDTE.WindowConfigurations WindowConfigurations { get { throw new NotImplementedException(); } }
        public EnvDTE.Documents Documents { get { throw new NotImplementedException(); } }
        public EnvDTE.Document ActiveDocument { get { throw new NotImplementedException(); } }
        public EnvDTE.Globals Globals { get { throw new NotImplementedException(); } }
        public EnvDTE.StatusBar StatusBar { get { throw new NotImplementedException(); } }
        public string FullName { get { throw new NotImplementedException(); } }
        public bool UserControl { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.ObjectExtenders ObjectExtenders { get { throw new NotImplementedException(); } }
        public EnvDTE.Find Find { get { throw new NotImplementedException(); } }
        public EnvDTE.vsIDEMode Mode { get { throw new NotImplementedException(); } }
        public EnvDTE.ItemOperations ItemOperations { get { throw new NotImplementedException(); } }
        public EnvDTE.UndoContext UndoContext { get { throw new NotImplementedException(); } }
        public EnvDTE.Macros Macros { get { throw new NotImplementedException(); } }
        public object ActiveSolutionProjects { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE MacrosIDE { get { throw new NotImplementedException(); } }
        public string RegistryRoot { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE Application { get { throw new NotImplementedException(); } }
        public EnvDTE.ContextAttributes ContextAttributes { get { throw new NotImplementedException(); } }
        public EnvDTE.SourceControl SourceControl { get { throw new NotImplementedException(); } }
        public bool SuppressUI { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.Debugger Debugger { get { throw new NotImplementedException(); } }
        public string Edition { get { throw new NotImplementedException(); } }
        public void Quit() { throw new NotImplementedException(); }
        public object GetObject(string Name) { throw new NotImplementedException(); }
        public EnvDTE.Window OpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        public void ExecuteCommand(string CommandName, string CommandArgs) { throw new NotImplementedException(); }
        public EnvDTE.wizardResult LaunchWizard(string VSZFile, ref object[] ContextParams) { throw new NotImplementedException(); }
        public string SatelliteDllPath(string Path, string Name) { throw new NotImplementedException(); }
    }

    public class Windows : EnvDTE.Windows
    {
        private readonly List<Window> items;

        public Windows(params Window[] items)
        {
            this.items = new List<Window>(items);
        }

        /// <summary>
        /// The window of that kind; a kind that is not there throws.
        /// </summary>
        public EnvDTE.Window Item(object index) { return items.First(w => w.Kind == (string)index); }

        public int Count { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE Parent { get { throw new NotImplementedException(); } }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
        public EnvDTE.Window CreateToolWindow(EnvDTE.AddIn AddInInst, string ProgID, string Caption, string GuidPosition, ref object DocObj) { throw new NotImplementedException(); }
        public EnvDTE.Window CreateLinkedWindowFrame(EnvDTE.Window Window1, EnvDTE.Window Window2, EnvDTE.vsLinkedWindowType Link) { throw new NotImplementedException(); }
    }

    public class Window : EnvDTE.Window
    {
        private readonly string kind;
        private readonly object content;

        public Window(string kind, object content)
        {
            this.kind = kind;
            this.content = content;
        }

        public string Kind { get { return kind; } }
        public object Object { get { return content; } }

        public EnvDTE.Windows Collection { get { throw new NotImplementedException(); } }
        public bool Visible { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int Left { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int Top { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int Width { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int Height { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.vsWindowState WindowState { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.vsWindowType Type { get { throw new NotImplementedException(); } }
        public EnvDTE.LinkedWindows LinkedWindows { get { throw new NotImplementedException(); } }
        public EnvDTE.Window LinkedWindowFrame { get { throw new NotImplementedException(); } }
        public IntPtr HWnd { get { throw new NotImplementedException(); } }
        public string ObjectKind { get { throw new NotImplementedException(); } }
        public object get_DocumentData(string bstrWhichData) { throw new NotImplementedException(); }
        public EnvDTE.ProjectItem ProjectItem { get { throw new NotImplementedException(); } }
        public EnvDTE.Project Project { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.Document Document { get { throw new NotImplementedException(); } }
        public object Selection { get { throw new NotImplementedException(); } }
        public bool Linkable { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string Caption { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool IsFloating { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public bool AutoHides { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.ContextAttributes ContextAttributes { get { throw new NotImplementedException(); } }
        public void SetFocus() { throw new NotImplementedException(); }
        public void SetKind(EnvDTE.vsWindowType eKind) { throw new NotImplementedException(); }
        public void Detach() { throw new NotImplementedException(); }
        public void Attach(IntPtr lWindowHandle) { throw new NotImplementedException(); }
        public void Activate() { throw new NotImplementedException(); }
        public void Close(EnvDTE.vsSaveChanges SaveChanges) { throw new NotImplementedException(); }
        public void SetSelectionContainer(ref object[] Objects) { throw new NotImplementedException(); }
        public void SetTabPicture(object Picture) { throw new NotImplementedException(); }
    }

    public class UIHierarchy : EnvDTE.UIHierarchy
    {
        private readonly UIHierarchyItems items;

        public UIHierarchy(params UIHierarchyItem[] items)
        {
            this.items = new UIHierarchyItems(items);
        }

        public EnvDTE.UIHierarchyItems UIHierarchyItems { get { return items; } }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.Window Parent { get { throw new NotImplementedException(); } }
        public object SelectedItems { get { throw new NotImplementedException(); } }
        public EnvDTE.UIHierarchyItem GetItem(string Names) { throw new NotImplementedException(); }
        public void SelectUp(EnvDTE.vsUISelectionType How, int Count) { throw new NotImplementedException(); }
        public void SelectDown(EnvDTE.vsUISelectionType How, int Count) { throw new NotImplementedException(); }
        public void DoDefaultAction() { throw new NotImplementedException(); }
    }

    /// <summary>
    /// A node's children, indexed from 1 or by name, and whether the node is expanded (at first it is).
    /// </summary>
    public class UIHierarchyItems : EnvDTE.UIHierarchyItems
    {
        private readonly List<UIHierarchyItem> items;

        public UIHierarchyItems(UIHierarchyItem[] items)
        {
            this.items = new List<UIHierarchyItem>(items);
            Expanded = true;
        }

        public int Count { get { return items.Count; } }
        /// <summary>
        /// Setting Expanded only stores the flag that the example program reads back, whereas in
        /// Visual Studio setting it also opens or closes the node in Solution Explorer.
        /// </summary>
        public bool Expanded { get; set; }
        public EnvDTE.UIHierarchyItem Item(object index) { return index is int ? items[(int)index - 1] : items.First(i => i.Name == (string)index); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public object Parent { get { throw new NotImplementedException(); } }
    }

    public class UIHierarchyItem : EnvDTE.UIHierarchyItem
    {
        private readonly string name;
        private readonly UIHierarchyItems items;

        public UIHierarchyItem(string name, params UIHierarchyItem[] items)
        {
            this.name = name;
            this.items = new UIHierarchyItems(items);
        }

        public string Name { get { return name; } }
        public EnvDTE.UIHierarchyItems UIHierarchyItems { get { return items; } }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.UIHierarchyItems Collection { get { throw new NotImplementedException(); } }
        public object Object { get { throw new NotImplementedException(); } }
        public bool IsSelected { get { throw new NotImplementedException(); } }
        public void Select(EnvDTE.vsUISelectionType How) { throw new NotImplementedException(); }
    }
}
