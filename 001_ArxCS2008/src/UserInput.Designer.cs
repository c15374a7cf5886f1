#pragma warning disable 1591

namespace ArxCS2008
{
    partial class UserInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.comboBoxCADVersion = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxWindowsForms = new System.Windows.Forms.CheckBox();
            this.checkBoxIsUnmanaged = new System.Windows.Forms.CheckBox();
            this.checkBoxIsCom = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCommandName = new System.Windows.Forms.TextBox();
            this.textBoxClassName = new System.Windows.Forms.TextBox();
            this.buttonSelectDwg = new System.Windows.Forms.Button();
            this.textBoxDWGFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxDNA = new System.Windows.Forms.CheckBox();
            this.checkBoxAcmgdInternal = new System.Windows.Forms.CheckBox();
            this.checkBoxAcDx = new System.Windows.Forms.CheckBox();
            this.checkBoxAdWindows = new System.Windows.Forms.CheckBox();
            this.checkBoxRibbon = new System.Windows.Forms.CheckBox();
            this.checkBoxBrep = new System.Windows.Forms.CheckBox();
            this.checkBoxAccui = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxGS = new System.Windows.Forms.CheckBox();
            this.checkBoxPlot = new System.Windows.Forms.CheckBox();
            this.checkBoxWindows = new System.Windows.Forms.CheckBox();
            this.checkBoxEditorInput = new System.Windows.Forms.CheckBox();
            this.checkBoxApplicationSevices = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxRuntime = new System.Windows.Forms.CheckBox();
            this.checkBoxGeometry = new System.Windows.Forms.CheckBox();
            this.checkBoxDatabaseServices = new System.Windows.Forms.CheckBox();
            this.checkBoxGI = new System.Windows.Forms.CheckBox();
            this.checkBoxColors = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxTrans = new System.Windows.Forms.CheckBox();
            this.checkBoxDb = new System.Windows.Forms.CheckBox();
            this.checkBoxEd = new System.Windows.Forms.CheckBox();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.openFileDialogDWG = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welome to\"Enhanced AutoCAD .NET Project Application Wizard\"";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(29, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(473, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard generates an AutoCAD C# managed application project with the properti" +
                "es you specify.";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(2, 86);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 420);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.comboBoxCADVersion);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.checkBoxWindowsForms);
            this.tabPage1.Controls.Add(this.checkBoxIsUnmanaged);
            this.tabPage1.Controls.Add(this.checkBoxIsCom);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textBoxCommandName);
            this.tabPage1.Controls.Add(this.textBoxClassName);
            this.tabPage1.Controls.Add(this.buttonSelectDwg);
            this.tabPage1.Controls.Add(this.textBoxDWGFileName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(652, 392);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "OverView";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // comboBoxCADVersion
            // 
            this.comboBoxCADVersion.FormattingEnabled = true;
            this.comboBoxCADVersion.Location = new System.Drawing.Point(170, 46);
            this.comboBoxCADVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxCADVersion.Name = "comboBoxCADVersion";
            this.comboBoxCADVersion.Size = new System.Drawing.Size(164, 23);
            this.comboBoxCADVersion.Sorted = true;
            this.comboBoxCADVersion.TabIndex = 11;
            this.comboBoxCADVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxCADVersion_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 15);
            this.label14.TabIndex = 10;
            this.label14.Text = "Your AutoCAD Verions:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 363);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(370, 15);
            this.label12.TabIndex = 9;
            this.label12.Text = "You don\'t need to type the \"NetLoad\" command to load the built assembly.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 302);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(287, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "Click OK from any window to accept the current settings.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 329);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(371, 30);
            this.label11.TabIndex = 9;
            this.label11.Text = "After you create the project,see the project\'s readme.txt file for information \r" +
                "\nabout the project features and files that are generated.";
            // 
            // checkBoxWindowsForms
            // 
            this.checkBoxWindowsForms.AutoSize = true;
            this.checkBoxWindowsForms.Location = new System.Drawing.Point(161, 260);
            this.checkBoxWindowsForms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxWindowsForms.Name = "checkBoxWindowsForms";
            this.checkBoxWindowsForms.Size = new System.Drawing.Size(244, 19);
            this.checkBoxWindowsForms.TabIndex = 8;
            this.checkBoxWindowsForms.Text = "Windows Form reference(used for paletteset)";
            this.checkBoxWindowsForms.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsUnmanaged
            // 
            this.checkBoxIsUnmanaged.AutoSize = true;
            this.checkBoxIsUnmanaged.Location = new System.Drawing.Point(411, 260);
            this.checkBoxIsUnmanaged.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxIsUnmanaged.Name = "checkBoxIsUnmanaged";
            this.checkBoxIsUnmanaged.Size = new System.Drawing.Size(164, 19);
            this.checkBoxIsUnmanaged.TabIndex = 8;
            this.checkBoxIsUnmanaged.Text = "&Enable Unamaged Debugging";
            this.checkBoxIsUnmanaged.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsCom
            // 
            this.checkBoxIsCom.AutoSize = true;
            this.checkBoxIsCom.Location = new System.Drawing.Point(32, 260);
            this.checkBoxIsCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxIsCom.Name = "checkBoxIsCom";
            this.checkBoxIsCom.Size = new System.Drawing.Size(123, 19);
            this.checkBoxIsCom.TabIndex = 8;
            this.checkBoxIsCom.Text = "&Add Com Reference";
            this.checkBoxIsCom.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(245, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Command Name:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Class Name:";
            // 
            // textBoxCommandName
            // 
            this.textBoxCommandName.Location = new System.Drawing.Point(350, 206);
            this.textBoxCommandName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxCommandName.Name = "textBoxCommandName";
            this.textBoxCommandName.Size = new System.Drawing.Size(116, 21);
            this.textBoxCommandName.TabIndex = 5;
            this.textBoxCommandName.Text = "Test";
            // 
            // textBoxClassName
            // 
            this.textBoxClassName.Location = new System.Drawing.Point(102, 205);
            this.textBoxClassName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxClassName.Name = "textBoxClassName";
            this.textBoxClassName.Size = new System.Drawing.Size(116, 21);
            this.textBoxClassName.TabIndex = 5;
            this.textBoxClassName.Text = "Class1";
            // 
            // buttonSelectDwg
            // 
            this.buttonSelectDwg.Location = new System.Drawing.Point(411, 155);
            this.buttonSelectDwg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSelectDwg.Name = "buttonSelectDwg";
            this.buttonSelectDwg.Size = new System.Drawing.Size(38, 29);
            this.buttonSelectDwg.TabIndex = 4;
            this.buttonSelectDwg.Text = "...";
            this.buttonSelectDwg.UseVisualStyleBackColor = true;
            this.buttonSelectDwg.Click += new System.EventHandler(this.buttonSelectDwg_Click);
            // 
            // textBoxDWGFileName
            // 
            this.textBoxDWGFileName.Location = new System.Drawing.Point(31, 155);
            this.textBoxDWGFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxDWGFileName.Name = "textBoxDWGFileName";
            this.textBoxDWGFileName.Size = new System.Drawing.Size(371, 21);
            this.textBoxDWGFileName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Open the following drawing when AutoCAD is launched:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(188, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "These are the current project settings:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(652, 392);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Assemblies and Namespaces";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxDNA);
            this.groupBox4.Controls.Add(this.checkBoxAcmgdInternal);
            this.groupBox4.Controls.Add(this.checkBoxAcDx);
            this.groupBox4.Controls.Add(this.checkBoxAdWindows);
            this.groupBox4.Controls.Add(this.checkBoxRibbon);
            this.groupBox4.Controls.Add(this.checkBoxBrep);
            this.groupBox4.Controls.Add(this.checkBoxAccui);
            this.groupBox4.Location = new System.Drawing.Point(33, 211);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(607, 159);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Other assemblies";
            // 
            // checkBoxDNA
            // 
            this.checkBoxDNA.AutoSize = true;
            this.checkBoxDNA.Checked = true;
            this.checkBoxDNA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDNA.Location = new System.Drawing.Point(20, 52);
            this.checkBoxDNA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxDNA.Name = "checkBoxDNA";
            this.checkBoxDNA.Size = new System.Drawing.Size(89, 19);
            this.checkBoxDNA.TabIndex = 0;
            this.checkBoxDNA.Text = "DotNetARX";
            this.checkBoxDNA.UseVisualStyleBackColor = true;
            // 
            // checkBoxAcmgdInternal
            // 
            this.checkBoxAcmgdInternal.AccessibleDescription = "ernal";
            this.checkBoxAcmgdInternal.AutoSize = true;
            this.checkBoxAcmgdInternal.Location = new System.Drawing.Point(20, 25);
            this.checkBoxAcmgdInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxAcmgdInternal.Name = "checkBoxAcmgdInternal";
            this.checkBoxAcmgdInternal.Size = new System.Drawing.Size(92, 19);
            this.checkBoxAcmgdInternal.TabIndex = 0;
            this.checkBoxAcmgdInternal.Text = "acmgdinternal";
            this.checkBoxAcmgdInternal.UseVisualStyleBackColor = true;
            // 
            // checkBoxAcDx
            // 
            this.checkBoxAcDx.AutoSize = true;
            this.checkBoxAcDx.Enabled = false;
            this.checkBoxAcDx.Location = new System.Drawing.Point(230, 135);
            this.checkBoxAcDx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxAcDx.Name = "checkBoxAcDx";
            this.checkBoxAcDx.Size = new System.Drawing.Size(54, 19);
            this.checkBoxAcDx.TabIndex = 0;
            this.checkBoxAcDx.Text = "AcDx";
            this.checkBoxAcDx.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdWindows
            // 
            this.checkBoxAdWindows.AutoSize = true;
            this.checkBoxAdWindows.Enabled = false;
            this.checkBoxAdWindows.Location = new System.Drawing.Point(230, 108);
            this.checkBoxAdWindows.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxAdWindows.Name = "checkBoxAdWindows";
            this.checkBoxAdWindows.Size = new System.Drawing.Size(87, 19);
            this.checkBoxAdWindows.TabIndex = 0;
            this.checkBoxAdWindows.Text = "AdWindows";
            this.checkBoxAdWindows.UseVisualStyleBackColor = true;
            // 
            // checkBoxRibbon
            // 
            this.checkBoxRibbon.AutoSize = true;
            this.checkBoxRibbon.Enabled = false;
            this.checkBoxRibbon.Location = new System.Drawing.Point(230, 80);
            this.checkBoxRibbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxRibbon.Name = "checkBoxRibbon";
            this.checkBoxRibbon.Size = new System.Drawing.Size(75, 19);
            this.checkBoxRibbon.TabIndex = 0;
            this.checkBoxRibbon.Text = "AcRibbon";
            this.checkBoxRibbon.UseVisualStyleBackColor = true;
            // 
            // checkBoxBrep
            // 
            this.checkBoxBrep.AutoSize = true;
            this.checkBoxBrep.Enabled = false;
            this.checkBoxBrep.Location = new System.Drawing.Point(230, 52);
            this.checkBoxBrep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxBrep.Name = "checkBoxBrep";
            this.checkBoxBrep.Size = new System.Drawing.Size(90, 19);
            this.checkBoxBrep.TabIndex = 0;
            this.checkBoxBrep.Text = "acdbmgdbrep";
            this.checkBoxBrep.UseVisualStyleBackColor = true;
            // 
            // checkBoxAccui
            // 
            this.checkBoxAccui.AutoSize = true;
            this.checkBoxAccui.Enabled = false;
            this.checkBoxAccui.Location = new System.Drawing.Point(230, 25);
            this.checkBoxAccui.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxAccui.Name = "checkBoxAccui";
            this.checkBoxAccui.Size = new System.Drawing.Size(54, 19);
            this.checkBoxAccui.TabIndex = 0;
            this.checkBoxAccui.Text = "Accui";
            this.checkBoxAccui.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxGS);
            this.groupBox3.Controls.Add(this.checkBoxPlot);
            this.groupBox3.Controls.Add(this.checkBoxWindows);
            this.groupBox3.Controls.Add(this.checkBoxEditorInput);
            this.groupBox3.Controls.Add(this.checkBoxApplicationSevices);
            this.groupBox3.Location = new System.Drawing.Point(338, 29);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(302, 175);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "acmgd";
            // 
            // checkBoxGS
            // 
            this.checkBoxGS.AutoSize = true;
            this.checkBoxGS.Location = new System.Drawing.Point(21, 135);
            this.checkBoxGS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxGS.Name = "checkBoxGS";
            this.checkBoxGS.Size = new System.Drawing.Size(210, 19);
            this.checkBoxGS.TabIndex = 0;
            this.checkBoxGS.Text = "Autodesk.AutoCAD.GraphicsSystem";
            this.checkBoxGS.UseVisualStyleBackColor = true;
            this.checkBoxGS.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBoxPlot
            // 
            this.checkBoxPlot.AutoSize = true;
            this.checkBoxPlot.Location = new System.Drawing.Point(21, 108);
            this.checkBoxPlot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxPlot.Name = "checkBoxPlot";
            this.checkBoxPlot.Size = new System.Drawing.Size(207, 19);
            this.checkBoxPlot.TabIndex = 0;
            this.checkBoxPlot.Text = "Autodesk.AutoCAD.PlottingServices";
            this.checkBoxPlot.UseVisualStyleBackColor = true;
            // 
            // checkBoxWindows
            // 
            this.checkBoxWindows.AutoSize = true;
            this.checkBoxWindows.Location = new System.Drawing.Point(21, 80);
            this.checkBoxWindows.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxWindows.Name = "checkBoxWindows";
            this.checkBoxWindows.Size = new System.Drawing.Size(176, 19);
            this.checkBoxWindows.TabIndex = 0;
            this.checkBoxWindows.Text = "Autodesk.AutoCAD.Windows";
            this.checkBoxWindows.UseVisualStyleBackColor = true;
            // 
            // checkBoxEditorInput
            // 
            this.checkBoxEditorInput.AutoSize = true;
            this.checkBoxEditorInput.Checked = true;
            this.checkBoxEditorInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditorInput.Enabled = false;
            this.checkBoxEditorInput.Location = new System.Drawing.Point(21, 52);
            this.checkBoxEditorInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxEditorInput.Name = "checkBoxEditorInput";
            this.checkBoxEditorInput.Size = new System.Drawing.Size(187, 19);
            this.checkBoxEditorInput.TabIndex = 0;
            this.checkBoxEditorInput.Text = "Autodesk.AutoCAD.EditorInput";
            this.checkBoxEditorInput.UseVisualStyleBackColor = true;
            // 
            // checkBoxApplicationSevices
            // 
            this.checkBoxApplicationSevices.AutoSize = true;
            this.checkBoxApplicationSevices.Checked = true;
            this.checkBoxApplicationSevices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApplicationSevices.Enabled = false;
            this.checkBoxApplicationSevices.Location = new System.Drawing.Point(21, 25);
            this.checkBoxApplicationSevices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxApplicationSevices.Name = "checkBoxApplicationSevices";
            this.checkBoxApplicationSevices.Size = new System.Drawing.Size(227, 19);
            this.checkBoxApplicationSevices.TabIndex = 0;
            this.checkBoxApplicationSevices.Text = "Autodesk.AutoCAD.ApplicationServices";
            this.checkBoxApplicationSevices.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxRuntime);
            this.groupBox2.Controls.Add(this.checkBoxGeometry);
            this.groupBox2.Controls.Add(this.checkBoxDatabaseServices);
            this.groupBox2.Controls.Add(this.checkBoxGI);
            this.groupBox2.Controls.Add(this.checkBoxColors);
            this.groupBox2.Location = new System.Drawing.Point(33, 29);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(299, 175);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "acdbmgd";
            // 
            // checkBoxRuntime
            // 
            this.checkBoxRuntime.AutoSize = true;
            this.checkBoxRuntime.Checked = true;
            this.checkBoxRuntime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRuntime.Enabled = false;
            this.checkBoxRuntime.Location = new System.Drawing.Point(20, 80);
            this.checkBoxRuntime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxRuntime.Name = "checkBoxRuntime";
            this.checkBoxRuntime.Size = new System.Drawing.Size(171, 19);
            this.checkBoxRuntime.TabIndex = 0;
            this.checkBoxRuntime.Text = "Autodesk.AutoCAD.Runtime";
            this.checkBoxRuntime.UseVisualStyleBackColor = true;
            // 
            // checkBoxGeometry
            // 
            this.checkBoxGeometry.AutoSize = true;
            this.checkBoxGeometry.Checked = true;
            this.checkBoxGeometry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGeometry.Enabled = false;
            this.checkBoxGeometry.Location = new System.Drawing.Point(20, 52);
            this.checkBoxGeometry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxGeometry.Name = "checkBoxGeometry";
            this.checkBoxGeometry.Size = new System.Drawing.Size(179, 19);
            this.checkBoxGeometry.TabIndex = 0;
            this.checkBoxGeometry.Text = "Autodesk.AutoCAD.Geometry";
            this.checkBoxGeometry.UseVisualStyleBackColor = true;
            // 
            // checkBoxDatabaseServices
            // 
            this.checkBoxDatabaseServices.AutoSize = true;
            this.checkBoxDatabaseServices.Checked = true;
            this.checkBoxDatabaseServices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDatabaseServices.Enabled = false;
            this.checkBoxDatabaseServices.Location = new System.Drawing.Point(20, 25);
            this.checkBoxDatabaseServices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxDatabaseServices.Name = "checkBoxDatabaseServices";
            this.checkBoxDatabaseServices.Size = new System.Drawing.Size(213, 19);
            this.checkBoxDatabaseServices.TabIndex = 0;
            this.checkBoxDatabaseServices.Text = "Autodesk.AutoCAD.DatabaseServices";
            this.checkBoxDatabaseServices.UseVisualStyleBackColor = true;
            // 
            // checkBoxGI
            // 
            this.checkBoxGI.AutoSize = true;
            this.checkBoxGI.Location = new System.Drawing.Point(20, 135);
            this.checkBoxGI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxGI.Name = "checkBoxGI";
            this.checkBoxGI.Size = new System.Drawing.Size(216, 19);
            this.checkBoxGI.TabIndex = 0;
            this.checkBoxGI.Text = "Autodesk.AutoCAD.GraphicsInterface";
            this.checkBoxGI.UseVisualStyleBackColor = true;
            // 
            // checkBoxColors
            // 
            this.checkBoxColors.AutoSize = true;
            this.checkBoxColors.Location = new System.Drawing.Point(20, 108);
            this.checkBoxColors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxColors.Name = "checkBoxColors";
            this.checkBoxColors.Size = new System.Drawing.Size(162, 19);
            this.checkBoxColors.TabIndex = 0;
            this.checkBoxColors.Text = "Autodesk.AutoCAD.Colors";
            this.checkBoxColors.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.textBoxDesc);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(652, 392);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Class";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxTrans);
            this.groupBox5.Controls.Add(this.checkBoxDb);
            this.groupBox5.Controls.Add(this.checkBoxEd);
            this.groupBox5.Location = new System.Drawing.Point(335, 25);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(274, 175);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Add the following variables to the project:";
            // 
            // checkBoxTrans
            // 
            this.checkBoxTrans.AutoSize = true;
            this.checkBoxTrans.Checked = true;
            this.checkBoxTrans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrans.Location = new System.Drawing.Point(54, 80);
            this.checkBoxTrans.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxTrans.Name = "checkBoxTrans";
            this.checkBoxTrans.Size = new System.Drawing.Size(110, 19);
            this.checkBoxTrans.TabIndex = 0;
            this.checkBoxTrans.Text = "Transaction trans";
            this.checkBoxTrans.UseVisualStyleBackColor = true;
            // 
            // checkBoxDb
            // 
            this.checkBoxDb.AutoSize = true;
            this.checkBoxDb.Checked = true;
            this.checkBoxDb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDb.Location = new System.Drawing.Point(54, 52);
            this.checkBoxDb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxDb.Name = "checkBoxDb";
            this.checkBoxDb.Size = new System.Drawing.Size(85, 19);
            this.checkBoxDb.TabIndex = 0;
            this.checkBoxDb.Text = "Database db";
            this.checkBoxDb.UseVisualStyleBackColor = true;
            // 
            // checkBoxEd
            // 
            this.checkBoxEd.AutoSize = true;
            this.checkBoxEd.Checked = true;
            this.checkBoxEd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEd.Location = new System.Drawing.Point(54, 25);
            this.checkBoxEd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxEd.Name = "checkBoxEd";
            this.checkBoxEd.Size = new System.Drawing.Size(70, 19);
            this.checkBoxEd.TabIndex = 0;
            this.checkBoxEd.Text = "Editor ed";
            this.checkBoxEd.UseVisualStyleBackColor = true;
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Location = new System.Drawing.Point(28, 45);
            this.textBoxDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxDesc.Multiline = true;
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDesc.Size = new System.Drawing.Size(257, 339);
            this.textBoxDesc.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Application Description：";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(108, 514);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 29);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(254, 514);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 29);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(406, 514);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(87, 29);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // openFileDialogDWG
            // 
            this.openFileDialogDWG.DefaultExt = "dwg";
            this.openFileDialogDWG.Filter = "Dwg files(*.dwg)|*.dwg|Dxf files(*.dxf)|*.dxf";
            // 
            // UserInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 580);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enhanced AutoCAD .NET Project Application Wizard";
            this.Load += new System.EventHandler(this.UserInput_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.TextBox textBoxClassName;
        internal System.Windows.Forms.Button buttonSelectDwg;
        internal System.Windows.Forms.TextBox textBoxDWGFileName;
        internal System.Windows.Forms.CheckBox checkBoxIsUnmanaged;
        internal System.Windows.Forms.CheckBox checkBoxIsCom;
        internal System.Windows.Forms.TextBox textBoxCommandName;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.CheckBox checkBoxColors;
        internal System.Windows.Forms.CheckBox checkBoxRuntime;
        internal System.Windows.Forms.CheckBox checkBoxGeometry;
        internal System.Windows.Forms.CheckBox checkBoxDatabaseServices;
        internal System.Windows.Forms.CheckBox checkBoxPlot;
        internal System.Windows.Forms.CheckBox checkBoxWindows;
        internal System.Windows.Forms.CheckBox checkBoxEditorInput;
        internal System.Windows.Forms.CheckBox checkBoxApplicationSevices;
        internal System.Windows.Forms.CheckBox checkBoxAcmgdInternal;
        internal System.Windows.Forms.CheckBox checkBoxAccui;
        internal System.Windows.Forms.CheckBox checkBoxAdWindows;
        internal System.Windows.Forms.CheckBox checkBoxRibbon;
        internal System.Windows.Forms.CheckBox checkBoxBrep;
        internal System.Windows.Forms.CheckBox checkBoxAcDx;
        internal System.Windows.Forms.CheckBox checkBoxDNA;
        internal System.Windows.Forms.GroupBox groupBox5;
        internal System.Windows.Forms.CheckBox checkBoxEd;
        internal System.Windows.Forms.TextBox textBoxDesc;
        internal System.Windows.Forms.CheckBox checkBoxTrans;
        internal System.Windows.Forms.CheckBox checkBoxDb;
        private System.Windows.Forms.ComboBox comboBoxCADVersion;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.OpenFileDialog openFileDialogDWG;
        internal System.Windows.Forms.CheckBox checkBoxGI;
        internal System.Windows.Forms.CheckBox checkBoxGS;
        internal System.Windows.Forms.CheckBox checkBoxWindowsForms;
        private System.Windows.Forms.Label label7;
    }
}

#pragma warning restore 1591
