/*
 * Lists the AutoCAD products found in the machine's registry and lets the user pick one, along
 * with project options on the designer's controls. Load fills the combo box and a name-to-location
 * table. Changing the selection switches which optional assembly boxes can be ticked. OK looks up
 * the chosen name in that table, stores the product's path and name in public fields and hides the
 * form, so the caller reads these and the internal controls afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using Microsoft.Win32;
using System.Linq;
using System.Diagnostics;

namespace ArxCS2008
{
    public partial class UserInput : Form
    {

        /// <summary>
        /// Set only by OK, to the chosen product's Location registry value.
        /// </summary>
        public string acadPath;
        public string acadVersion;
        /// <summary>
        /// Maps each listed ProductName to its Location value; filled only in Load.
        /// </summary>
        private Hashtable acadPathAndName;

        public UserInput()
        {
            acadPathAndName = new Hashtable();
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The lookup uses the combo text, so OK takes only a listed version; with none chosen it
            // does nothing.
            if (acadPathAndName[comboBoxCADVersion.Text] == null)
                return;
            acadPath = acadPathAndName[comboBoxCADVersion.Text].ToString();
            acadVersion = comboBoxCADVersion.Text;
            this.DialogResult = DialogResult.OK;
            // Setting DialogResult ends a modal ShowDialog; Hide leaves the form and its fields
            // intact for the caller to read.
            this.Hide();
        }

        private void UserInput_Load(object sender, EventArgs e)
        {
            RegistryKey regAuto =
                Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Autodesk\AutoCAD");

            // Closing the dialog here cancels the wizard; the host goes on.
            if (regAuto == null)
            {
                MessageBox.Show("There are no AutoCAD products installed on your machine.");
                this.Close();
                return;
            }

            RegistryKey regAutoSub;
            string[] subKeyNames;
            RegistryKey regAcadSub;
            string productName;
            int number;
            foreach (string subKeyName in regAuto.GetSubKeyNames())
            {
                regAutoSub = regAuto.OpenSubKey(subKeyName);
                subKeyNames = regAutoSub.GetSubKeyNames();
                // A version key with no product under it is skipped.
                if (subKeyNames.Count() == 0)
                {
                    regAutoSub.Close();
                    continue;
                }
                // Only the first product subkey under each version key is read; any others are
                // ignored.
                regAcadSub = regAutoSub.OpenSubKey(subKeyNames[0]);
                regAutoSub.Close();

                productName = regAcadSub.GetValue("ProductName").ToString();
                // The last four characters are parsed as the year, e.g. "AutoCAD 2008" gives 2008;
                // a name not ending in four digits makes Convert throw.
                number = Convert.ToInt32(productName.Substring(productName.Length - 4));
                if (number >= 2006)
                {
                    comboBoxCADVersion.Items.Add(regAcadSub.GetValue("ProductName"));
                    // Hashtable.Add throws if two version keys report the same ProductName.
                    acadPathAndName.Add(regAcadSub.GetValue("ProductName"),
                        regAcadSub.GetValue("Location"));
                }
                regAcadSub.Close();
            }
            regAuto.Close();

            if (comboBoxCADVersion.Items.Count > 0)
            {
                // The combo is sorted, so this picks the name that sorts last, e.g. "AutoCAD 2009"
                // over "AutoCAD 2008"; setting the index raises SelectedIndexChanged, which sets
                // the assembly boxes.
                comboBoxCADVersion.SelectedIndex = comboBoxCADVersion.Items.Count - 1;
            }
            else
            {
                MessageBox.Show("There are no AutoCAD products installed on your machine.");
                this.Close();
            }
        }
        private void buttonSelectDwg_Click(object sender, System.EventArgs e)
        {
            // The path is changed only when the user confirms a .dwg or .dxf file.
            if (openFileDialogDWG.ShowDialog() == DialogResult.OK)
                textBoxDWGFileName.Text = openFileDialogDWG.FileName;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.wizard-help.example");
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the name's suffix decides: 2006 enables none of these boxes, 2007 or 2008 enables
        /// only Accui, and anything else enables all five. Disabling a box does not clear its tick.
        /// </summary>
        private void comboBoxCADVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every version after 2008 has all of these assemblies, as 2009 does.
            if (comboBoxCADVersion.Text.EndsWith("2006"))
            {
                checkBoxAccui.Enabled = false;
                checkBoxAcDx.Enabled = false;
                checkBoxAdWindows.Enabled = false;
                checkBoxBrep.Enabled = false;
                checkBoxRibbon.Enabled = false;
                checkBoxAdWindows.Enabled = false;
            }
            else if (comboBoxCADVersion.Text.EndsWith("2007") ||
                comboBoxCADVersion.Text.EndsWith("2008"))
            {
                checkBoxAccui.Enabled = true;
                checkBoxAcDx.Enabled = false;
                checkBoxAdWindows.Enabled = false;
                checkBoxBrep.Enabled = false;
                checkBoxRibbon.Enabled = false;
                checkBoxAdWindows.Enabled = false;
            }
            else
            {
                checkBoxAccui.Enabled = true;
                checkBoxAcDx.Enabled = true;
                checkBoxAdWindows.Enabled = true;
                checkBoxBrep.Enabled = true;
                checkBoxRibbon.Enabled = true;
                checkBoxAdWindows.Enabled = true;

            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
