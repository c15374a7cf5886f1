// Stand-in for the project that Visual Studio hands a template wizard: it records the references
// a wizard adds and the configuration properties it sets. Visual Studio is not on this machine.
// Members no caller uses throw NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VisualStudioStandIn
{
    public class Project : EnvDTE.Project
    {
        private readonly string name;
        private readonly VSProject vsProject;
        private readonly ConfigurationManager configurationManager = new ConfigurationManager();

        public Project(string name)
        {
            this.name = name;
            vsProject = new VSProject(this);
        }

        public string Name { get { return name; } set { throw new NotImplementedException(); } }
        public object Object { get { return vsProject; } }
        public EnvDTE.ConfigurationManager ConfigurationManager { get { return configurationManager; } }

        public string FileName { get { throw new NotImplementedException(); } }
        public bool IsDirty { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.Projects Collection { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public string Kind { get { throw new NotImplementedException(); } }
        public EnvDTE.ProjectItems ProjectItems { get { throw new NotImplementedException(); } }
        public EnvDTE.Properties Properties { get { throw new NotImplementedException(); } }
        public string UniqueName { get { throw new NotImplementedException(); } }
        public object get_Extender(string ExtenderName) { throw new NotImplementedException(); }
        public object ExtenderNames { get { throw new NotImplementedException(); } }
        public string ExtenderCATID { get { throw new NotImplementedException(); } }
        public string FullName { get { throw new NotImplementedException(); } }
        public bool Saved { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.Globals Globals { get { throw new NotImplementedException(); } }
        public EnvDTE.ProjectItem ParentProjectItem { get { throw new NotImplementedException(); } }
        public EnvDTE.CodeModel CodeModel { get { throw new NotImplementedException(); } }
        public void SaveAs(string NewFileName) { throw new NotImplementedException(); }
        public void Save(string FileName) { throw new NotImplementedException(); }
        public void Delete() { throw new NotImplementedException(); }
    }

    public class VSProject : VSLangProj.VSProject
    {
        private readonly Project project;
        private readonly References references = new References();

        public VSProject(Project project)
        {
            this.project = project;
        }

        public VSLangProj.References References { get { return references; } }
        public EnvDTE.Project Project { get { return project; } }

        public VSLangProj.BuildManager BuildManager { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.ProjectItem WebReferencesFolder { get { throw new NotImplementedException(); } }
        public string TemplatePath { get { throw new NotImplementedException(); } }
        public bool WorkOffline { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public VSLangProj.Imports Imports { get { throw new NotImplementedException(); } }
        public VSLangProj.VSProjectEvents Events { get { throw new NotImplementedException(); } }
        public EnvDTE.ProjectItem CreateWebReferencesFolder() { throw new NotImplementedException(); }
        public EnvDTE.ProjectItem AddWebReference(string bstrUrl) { throw new NotImplementedException(); }
        public void Refresh() { throw new NotImplementedException(); }
        public void CopyProject(string bstrDestFolder, string bstrDestUNCPath, VSLangProj.prjCopyProjectOption copyProjectOption, string bstrUsername, string bstrPassword) { throw new NotImplementedException(); }
        public void Exec(VSLangProj.prjExecCommand command, int bSuppressUI, object varIn, out object pVarOut) { throw new NotImplementedException(); }
        public void GenerateKeyPairFiles(string strPublicPrivateFile, string strPublicOnlyFile) { throw new NotImplementedException(); }
        public string GetUniqueFilename(object pDispatch, string bstrRoot, string bstrDesiredExt) { throw new NotImplementedException(); }
    }

    public class References : VSLangProj.References
    {
        private readonly List<Reference> items = new List<Reference>();

        /// <summary>
        /// Records the reference; index it from 1 or by name.
        /// </summary>
        public VSLangProj.Reference Add(string bstrPath)
        {
            Reference reference = new Reference(bstrPath);
            items.Add(reference);
            return reference;
        }

        public int Count { get { return items.Count; } }
        public VSLangProj.Reference Item(object index) { return index is int ? items[(int)index - 1] : items.First(r => r.Name == (string)index); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public object Parent { get { throw new NotImplementedException(); } }
        public EnvDTE.Project ContainingProject { get { throw new NotImplementedException(); } }
        public VSLangProj.Reference Find(string bstrIdentity) { throw new NotImplementedException(); }
        public VSLangProj.Reference AddActiveX(string bstrTypeLibGuid, int lMajorVer, int lMinorVer, int lLocaleId, string bstrWrapperTool) { throw new NotImplementedException(); }
        public VSLangProj.Reference AddProject(EnvDTE.Project pProject) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// A reference to a file or to an assembly by name. Like Visual Studio's for a file, it is copied
    /// locally until the wizard says otherwise.
    /// </summary>
    public class Reference : VSLangProj.Reference
    {
        private readonly string path;

        public Reference(string path)
        {
            this.path = path;
            CopyLocal = true;
        }

        public string Path { get { return path; } }
        public string Name
        {
            get
            {
                // The name comes from the path text alone, whereas Visual Studio takes the
                // referenced assembly's name. For example, "C:\AutoCAD 2009\acmgd.dll" gives
                // "acmgd". A path with no slash, where LastIndexOfAny gives -1 so the cut starts
                // at 0, is kept whole unless it ends in ".dll".
                string file = path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                return file.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? file.Substring(0, file.Length - 4) : file;
            }
        }
        public bool CopyLocal { get; set; }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public VSLangProj.References Collection { get { throw new NotImplementedException(); } }
        public EnvDTE.Project ContainingProject { get { throw new NotImplementedException(); } }
        public VSLangProj.prjReferenceType Type { get { throw new NotImplementedException(); } }
        public string Identity { get { throw new NotImplementedException(); } }
        public string Description { get { throw new NotImplementedException(); } }
        public string Culture { get { throw new NotImplementedException(); } }
        public int MajorVersion { get { throw new NotImplementedException(); } }
        public int MinorVersion { get { throw new NotImplementedException(); } }
        public int RevisionNumber { get { throw new NotImplementedException(); } }
        public int BuildNumber { get { throw new NotImplementedException(); } }
        public bool StrongName { get { throw new NotImplementedException(); } }
        public EnvDTE.Project SourceProject { get { throw new NotImplementedException(); } }
        public object get_Extender(string ExtenderName) { throw new NotImplementedException(); }
        public object ExtenderNames { get { throw new NotImplementedException(); } }
        public string ExtenderCATID { get { throw new NotImplementedException(); } }
        public string PublicKeyToken { get { throw new NotImplementedException(); } }
        public string Version { get { throw new NotImplementedException(); } }
        public void Remove() { throw new NotImplementedException(); }
    }

    public class ConfigurationManager : EnvDTE.ConfigurationManager
    {
        /// <summary>
        /// There is one configuration whatever the configuration or platform name, whereas a Visual
        /// Studio project has one per configuration and platform, such as Debug and Release.
        /// </summary>
        private readonly Configuration activeConfiguration = new Configuration();

        public EnvDTE.Configuration ActiveConfiguration { get { return activeConfiguration; } }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public object Parent { get { throw new NotImplementedException(); } }
        public int Count { get { throw new NotImplementedException(); } }
        public object ConfigurationRowNames { get { throw new NotImplementedException(); } }
        public object PlatformNames { get { throw new NotImplementedException(); } }
        public object SupportedPlatforms { get { throw new NotImplementedException(); } }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
        public EnvDTE.Configuration Item(object index, string Platform) { throw new NotImplementedException(); }
        public EnvDTE.Configurations ConfigurationRow(string Name) { throw new NotImplementedException(); }
        public EnvDTE.Configurations AddConfigurationRow(string NewName, string ExistingName, bool Propagate) { throw new NotImplementedException(); }
        public void DeleteConfigurationRow(string Name) { throw new NotImplementedException(); }
        public EnvDTE.Configurations Platform(string Name) { throw new NotImplementedException(); }
        public EnvDTE.Configurations AddPlatform(string NewName, string ExistingName, bool Propagate) { throw new NotImplementedException(); }
        public void DeletePlatform(string Name) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// The active configuration; unmanaged debugging starts off, as in a new project.
    /// </summary>
    public class Configuration : EnvDTE.Configuration
    {
        /// <summary>
        /// Only this one property exists, so Item with any other name throws
        /// InvalidOperationException from First, whereas a real project configuration has many more
        /// properties.
        /// </summary>
        private readonly Properties properties = new Properties(new Property("EnableUnmanagedDebugging", false));

        public EnvDTE.Properties Properties { get { return properties; } }

        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
        public EnvDTE.ConfigurationManager Collection { get { throw new NotImplementedException(); } }
        public string ConfigurationName { get { throw new NotImplementedException(); } }
        public string PlatformName { get { throw new NotImplementedException(); } }
        public EnvDTE.vsConfigurationType Type { get { throw new NotImplementedException(); } }
        public object Owner { get { throw new NotImplementedException(); } }
        public bool IsBuildable { get { throw new NotImplementedException(); } }
        public bool IsRunable { get { throw new NotImplementedException(); } }
        public bool IsDeployable { get { throw new NotImplementedException(); } }
        public object Object { get { throw new NotImplementedException(); } }
        public object get_Extender(string ExtenderName) { throw new NotImplementedException(); }
        public object ExtenderNames { get { throw new NotImplementedException(); } }
        public string ExtenderCATID { get { throw new NotImplementedException(); } }
        public EnvDTE.OutputGroups OutputGroups { get { throw new NotImplementedException(); } }
    }

    public class Properties : EnvDTE.Properties
    {
        private readonly List<Property> items;

        public Properties(params Property[] items)
        {
            this.items = new List<Property>(items);
        }

        /// <summary>
        /// The property of that name; a name that is not there throws.
        /// </summary>
        public EnvDTE.Property Item(object index) { return items.First(p => p.Name == (string)index); }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public object Application { get { throw new NotImplementedException(); } }
        public object Parent { get { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
    }

    public class Property : EnvDTE.Property
    {
        private readonly string name;

        public Property(string name, object value)
        {
            this.name = name;
            Value = value;
        }

        public string Name { get { return name; } }
        public object Value { get; set; }

        public void let_Value(object lppvReturn) { throw new NotImplementedException(); }
        public object get_IndexedValue(object Index1, object Index2, object Index3, object Index4) { throw new NotImplementedException(); }
        public void set_IndexedValue(object Index1, object Index2, object Index3, object Index4, object Val) { throw new NotImplementedException(); }
        public short NumIndices { get { throw new NotImplementedException(); } }
        public object Application { get { throw new NotImplementedException(); } }
        public EnvDTE.Properties Parent { get { throw new NotImplementedException(); } }
        public EnvDTE.Properties Collection { get { throw new NotImplementedException(); } }
        public object Object { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public EnvDTE.DTE DTE { get { throw new NotImplementedException(); } }
    }
}
