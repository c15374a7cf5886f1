/*
 * A dialog collects the wizard's choices and reads the installed versions and their folders from
 * the registry. Its OK button resolves the chosen product name into the public acadPath field,
 * which RunStarted reads once ShowDialog returns OK. The rest of the file declares the fusion.dll
 * interop for the global assembly cache. AssemblyCache calls CreateAssemblyCache and then
 * IAssemblyCache.QueryAssemblyInfo to turn an assembly name into a file path.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace ArxVB
{
	public partial class UserInput : Form
	{
		public string acadPath;
		/// <summary>
		/// Maps each listed ProductName value to its Location value; it is filled in UserInput_Load
		/// and read in buttonOK_Click.
		/// </summary>
		private Hashtable acadPathAndName;

		public UserInput()
		{
			acadPathAndName = new Hashtable();
			InitializeComponent();
			// Assumes the designer list holds at least five items; SetItemChecked throws for an
			// index out of range.
			for (int i = 0; i < 5; i++)
			{
				checkedListBoxNS.SetItemChecked(i, true);
			}
			checkedListBoxAssemblies.SetItemChecked(0, true);
			checkedListBoxAssemblies.SetItemChecked(1, true);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The Hashtable indexer returns null for an unknown key, so text with no matching
			// entry leaves the dialog open.
			if (acadPathAndName[comboBoxCADVersion.Text] == null)
				return;
			acadPath = acadPathAndName[comboBoxCADVersion.Text].ToString();
			this.DialogResult = DialogResult.OK;
			// Setting DialogResult ends ShowDialog; hiding rather than closing leaves disposal to
			// the using block in RunStarted.
			this.Hide();
		}

		/// <summary>
		/// Lists the installed AutoCAD versions from 2006 on as ArxCS2008.UserInput does, and closes,
		/// cancelling the wizard, when there is none.
		/// </summary>
		private void UserInput_Load(object sender, EventArgs e)
		{
			RegistryKey regAuto = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Autodesk\AutoCAD");
			if (regAuto == null)
			{
				MessageBox.Show("There are no AutoCAD products installed on your machine.");
				// Closing during Load ends the modal dialog without OK, so RunStarted cancels the
				// wizard.
				this.Close();
				return;
			}
			foreach (string subKeyName in regAuto.GetSubKeyNames())
			{
				RegistryKey regAutoSub = regAuto.OpenSubKey(subKeyName);
				string[] subKeyNames = regAutoSub.GetSubKeyNames();
				if (subKeyNames.Count() == 0)
				{
					regAutoSub.Close();
					continue;
				}
				// Only the first child key of each version key is read; any others are ignored.
				RegistryKey regAcadSub = regAutoSub.OpenSubKey(subKeyNames[0]);
				regAutoSub.Close();
				string productName = regAcadSub.GetValue("ProductName").ToString();
				// The last four characters are parsed as a year. A name ending in "2010" is kept,
				// because 2010 >= 2006. If those characters are not digits, Convert.ToInt32
				// throws.
				if (Convert.ToInt32(productName.Substring(productName.Length - 4)) >= 2006)
				{
					comboBoxCADVersion.Items.Add(regAcadSub.GetValue("ProductName"));
					// Hashtable.Add throws if two keys report the same ProductName.
					acadPathAndName.Add(regAcadSub.GetValue("ProductName"), regAcadSub.GetValue("Location"));
				}
				regAcadSub.Close();
			}
			regAuto.Close();
			if (comboBoxCADVersion.Items.Count > 0)
			{
				// Preselects the item added last, following registry enumeration order.
				comboBoxCADVersion.SelectedIndex = comboBoxCADVersion.Items.Count - 1;
			}
			else
			{
				MessageBox.Show("There are no AutoCAD products installed on your machine.");
				this.Close();
			}
		}
	}

	/// <summary>
	/// Finds assemblies in the global assembly cache through fusion.dll.
	/// </summary>
	public static class AssemblyCache
	{
		[DllImport("fusion.dll")]
		private static extern int CreateAssemblyCache(out IAssemblyCache ppAsmCache, int reserved);

		/// <summary>
		/// Returns the path of the named assembly in the cache; a failing HRESULT, such as an
		/// assembly that is not there, is raised as an exception.
		/// </summary>
		public static String QueryAssemblyInfo(String assemblyName)
		{
			IAssemblyCache assemblyCache;
			// The native call returns an HRESULT; a failure becomes an exception before the cache
			// object is used.
			Marshal.ThrowExceptionForHR(CreateAssemblyCache(out assemblyCache, 0));
			AssemblyInfo assemblyInfo = new AssemblyInfo();
			assemblyInfo.cchBuf = 1024;
			// cchBuf and the prefilled string together give fusion a buffer of 1024 characters for
			// the path.
			assemblyInfo.currentAssemblyPath = new String('\0', assemblyInfo.cchBuf);
			Marshal.ThrowExceptionForHR(assemblyCache.QueryAssemblyInfo(0, assemblyName, ref assemblyInfo));
			return assemblyInfo.currentAssemblyPath;
		}
	}

	/// <summary>
	/// The sequential layout keeps the fields in the order the native install and uninstall methods
	/// read them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class InstallReference
	{
		public int cbSize;
		public int flags;
		public Guid guidScheme;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string identifier;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string description;
	}

	/// <summary>
	/// Passed by ref to native code, so field order and types must match the native structure.
	/// </summary>
	internal struct AssemblyInfo
	{
		public int cbAssemblyInfo;
		public int assemblyFlags;
		public long assemblySizeInKB;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string currentAssemblyPath;
		public int cchBuf;
	}

	/// <summary>
	/// Methods must stay in their native vtable order. PreserveSig returns the HRESULT as an int
	/// instead of throwing, which is why callers pass it to ThrowExceptionForHR.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	 Guid("e707dcde-d1cd-11d2-bab9-00c04f8eceae")]
	interface IAssemblyCache
	{
		[PreserveSig]
		int UninstallAssembly(int flags,
			[MarshalAs(UnmanagedType.LPWStr)] string assemblyName,
			InstallReference refData,
			out AssemblyCacheUninstallDisposition disposition);

		[PreserveSig]
		int QueryAssemblyInfo(int flags,
			[MarshalAs(UnmanagedType.LPWStr)] string assemblyName,
			ref AssemblyInfo assemblyInfo);

		/// <summary>
		/// The Reserved slots hold vtable positions so the methods after them keep their offsets.
		/// </summary>
		[PreserveSig]
		int Reserved(int flags, IntPtr pvReserved, out object ppAsmItem,
					 [MarshalAs(UnmanagedType.LPWStr)] string assemblyName);

		[PreserveSig]
		int Reserved(out object ppAsmScavenger);

		[PreserveSig]
		int InstallAssembly(int flags,
			[MarshalAs(UnmanagedType.LPWStr)] string assemblyFilePath,
			InstallReference refData);
	}


	/// <summary>
	/// As with the other interfaces here, the GUID and the method order must match the native
	/// definitions.
	/// </summary>
	[ComImport, Guid("21b8916c-f28e-11d2-a473-00c04f8ef448"),
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

	interface IAssemblyEnum
	{
		[PreserveSig]
		int GetNextAssembly(IntPtr pvReserved,
			out IAssemblyName ppName,
			int flags
			);

		[PreserveSig]
		int Reset();

		[PreserveSig]
		int Clone(out IAssemblyEnum ppEnum);
	}


	[Flags]
	internal enum AssemblyNameDisplayFlags
	{
		VERSION = 0x01,
		CULTURE = 0x02,
		PUBLIC_KEY_TOKEN = 0x04,
		PROCESSORARCHITECTURE = 0x20,
		RETARGETABLE = 0x80,
		/// <summary>
		/// OR of all five flags: 0x01 | 0x02 | 0x04 | 0x20 | 0x80 = 0xA7.
		/// </summary>
		ALL = VERSION | CULTURE | PUBLIC_KEY_TOKEN | PROCESSORARCHITECTURE | RETARGETABLE
	}


	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	 Guid("56b1a988-7c0c-4aa2-8639-c3eb5a90226f")]

	interface IInstallReferenceEnum
	{
		[PreserveSig]
		int GetNextInstallReferenceItem(
			out IInstallReferenceItem ppRefItem,
			int flags,
			IntPtr pvReserced
			);
	}


	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	 Guid("582dac66-e678-449f-aba6-6faaec8a9394")]

	interface IInstallReferenceItem
	{
		[PreserveSig]
		int GetReference(out IntPtr pRefData, int flags, IntPtr pvReserced);
	}


	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	 Guid("CD193BC0-B4BC-11d2-9833-00C04FC31D2E")]
	interface IAssemblyName
	{
		[PreserveSig]
		int SetProperty(int PropertyId, IntPtr pvProperty, int cbProperty);

		[PreserveSig]
		int GetProperty(int PropertyId, IntPtr pvProperty, ref int pcbProperty);

		[PreserveSig]
		int Finalize();

		[PreserveSig]
		int GetDisplayName(StringBuilder pDisplayName,
			ref int pccDisplayName, int displayFlags);

		[PreserveSig]
		int Reserved(ref Guid guid, Object obj1, Object obj2, String string1,
					 Int64 llFlags, IntPtr pvReserved, int cbReserved,
					 out IntPtr ppv);

		[PreserveSig]
		int GetName(ref int pccBuffer, StringBuilder pwzName);

		[PreserveSig]
		int GetVersion(out int versionHi, out int versionLow);

		[PreserveSig]
		int IsEqual(IAssemblyName pAsmName, int cmpFlags);

		[PreserveSig]
		int Clone(out IAssemblyName pAsmName);
	}

	internal enum CreateAssemblyNameObjectFlags
	{
		CANOF_DEFAULT = 0,
		CANOF_PARSE_DISPLAY_NAME = 1
	}

	public enum AssemblyCommitFlags
	{
		Default = 0x1,
		Force = 0x2
	}
	[Flags]
	internal enum AssemblyCacheFlags
	{
		GAC = 0x2
	}

	/// <summary>
	/// Values of the disposition that UninstallAssembly writes through its out parameter.
	/// </summary>
	public enum AssemblyCacheUninstallDisposition
	{
		Unknown = 0,
		Uninstalled = 1,
		StillInUse = 2,
		AlreadyUninstalled = 3,
		DeletePending = 4,
		HasInstallReference = 5,
		ReferenceNotFound = 6
	}
}
