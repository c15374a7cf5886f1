#pragma warning disable 1591

namespace ArxVB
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
			this.textBoxClassName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxCommandName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxCADVersion = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkedListBoxNS = new System.Windows.Forms.CheckedListBox();
			this.label6 = new System.Windows.Forms.Label();
			this.checkedListBoxAssemblies = new System.Windows.Forms.CheckedListBox();
			this.checkBoxAddCom = new System.Windows.Forms.CheckBox();
			this.checkBoxUnmanaged = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxdb = new System.Windows.Forms.CheckBox();
			this.checkBoxEd = new System.Windows.Forms.CheckBox();
			this.checkBoxTr = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Class Name:";
			// 
			// textBoxClassName
			// 
			this.textBoxClassName.Location = new System.Drawing.Point(110, 12);
			this.textBoxClassName.Name = "textBoxClassName";
			this.textBoxClassName.Size = new System.Drawing.Size(150, 21);
			this.textBoxClassName.TabIndex = 1;
			this.textBoxClassName.Text = "Class1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(275, 15);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Command Name:";
			// 
			// textBoxCommandName
			// 
			this.textBoxCommandName.Location = new System.Drawing.Point(370, 12);
			this.textBoxCommandName.Name = "textBoxCommandName";
			this.textBoxCommandName.Size = new System.Drawing.Size(130, 21);
			this.textBoxCommandName.TabIndex = 3;
			this.textBoxCommandName.Text = "Test";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 45);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "Your AutoCAD Version:";
			// 
			// comboBoxCADVersion
			// 
			this.comboBoxCADVersion.FormattingEnabled = true;
			this.comboBoxCADVersion.Location = new System.Drawing.Point(150, 42);
			this.comboBoxCADVersion.Name = "comboBoxCADVersion";
			this.comboBoxCADVersion.Size = new System.Drawing.Size(180, 23);
			this.comboBoxCADVersion.Sorted = true;
			this.comboBoxCADVersion.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 75);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "Open the following drawing when AutoCAD is launched:";
			// 
			// textBoxFileName
			// 
			this.textBoxFileName.Location = new System.Drawing.Point(12, 95);
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.Size = new System.Drawing.Size(488, 21);
			this.textBoxFileName.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 125);
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			this.label5.Text = "Namespaces:";
			// 
			// checkedListBoxNS
			// 
			this.checkedListBoxNS.CheckOnClick = true;
			this.checkedListBoxNS.FormattingEnabled = true;
			this.checkedListBoxNS.Items.AddRange(new object[] {
			"Autodesk.AutoCAD.ApplicationServices",
			"Autodesk.AutoCAD.DatabaseServices",
			"Autodesk.AutoCAD.EditorInput",
			"Autodesk.AutoCAD.Geometry",
			"Autodesk.AutoCAD.Runtime",
			"Autodesk.AutoCAD.Colors",
			"Autodesk.AutoCAD.Windows",
			"Autodesk.AutoCAD.PlottingServices",
			"Autodesk.AutoCAD.GraphicsInterface",
			"Autodesk.AutoCAD.GraphicsSystem"});
			this.checkedListBoxNS.Location = new System.Drawing.Point(12, 145);
			this.checkedListBoxNS.Name = "checkedListBoxNS";
			this.checkedListBoxNS.Size = new System.Drawing.Size(290, 160);
			this.checkedListBoxNS.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(315, 125);
			this.label6.Name = "label6";
			this.label6.TabIndex = 10;
			this.label6.Text = "Assemblies:";
			// 
			// checkedListBoxAssemblies
			// 
			this.checkedListBoxAssemblies.CheckOnClick = true;
			this.checkedListBoxAssemblies.FormattingEnabled = true;
			this.checkedListBoxAssemblies.Items.AddRange(new object[] {
			"acdbmgd",
			"acmgd",
			"Accui",
			"AcmgdInternal"});
			this.checkedListBoxAssemblies.Location = new System.Drawing.Point(315, 145);
			this.checkedListBoxAssemblies.Name = "checkedListBoxAssemblies";
			this.checkedListBoxAssemblies.Size = new System.Drawing.Size(185, 75);
			this.checkedListBoxAssemblies.TabIndex = 11;
			// 
			// checkBoxAddCom
			// 
			this.checkBoxAddCom.AutoSize = true;
			this.checkBoxAddCom.Location = new System.Drawing.Point(315, 230);
			this.checkBoxAddCom.Name = "checkBoxAddCom";
			this.checkBoxAddCom.TabIndex = 12;
			this.checkBoxAddCom.Text = "&Add Com Reference";
			this.checkBoxAddCom.UseVisualStyleBackColor = true;
			// 
			// checkBoxUnmanaged
			// 
			this.checkBoxUnmanaged.AutoSize = true;
			this.checkBoxUnmanaged.Location = new System.Drawing.Point(315, 255);
			this.checkBoxUnmanaged.Name = "checkBoxUnmanaged";
			this.checkBoxUnmanaged.TabIndex = 13;
			this.checkBoxUnmanaged.Text = "&Enable Unmanaged Debugging";
			this.checkBoxUnmanaged.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxdb);
			this.groupBox1.Controls.Add(this.checkBoxEd);
			this.groupBox1.Controls.Add(this.checkBoxTr);
			this.groupBox1.Location = new System.Drawing.Point(12, 315);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(488, 50);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Add the following variables to the project:";
			// 
			// checkBoxdb
			// 
			this.checkBoxdb.AutoSize = true;
			this.checkBoxdb.Checked = true;
			this.checkBoxdb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxdb.Location = new System.Drawing.Point(15, 20);
			this.checkBoxdb.Name = "checkBoxdb";
			this.checkBoxdb.TabIndex = 15;
			this.checkBoxdb.Text = "Database db";
			this.checkBoxdb.UseVisualStyleBackColor = true;
			// 
			// checkBoxEd
			// 
			this.checkBoxEd.AutoSize = true;
			this.checkBoxEd.Checked = true;
			this.checkBoxEd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEd.Location = new System.Drawing.Point(170, 20);
			this.checkBoxEd.Name = "checkBoxEd";
			this.checkBoxEd.TabIndex = 16;
			this.checkBoxEd.Text = "Editor ed";
			this.checkBoxEd.UseVisualStyleBackColor = true;
			// 
			// checkBoxTr
			// 
			this.checkBoxTr.AutoSize = true;
			this.checkBoxTr.Checked = true;
			this.checkBoxTr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTr.Location = new System.Drawing.Point(325, 20);
			this.checkBoxTr.Name = "checkBoxTr";
			this.checkBoxTr.TabIndex = 17;
			this.checkBoxTr.Text = "Transaction trans";
			this.checkBoxTr.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 375);
			this.label7.Name = "label7";
			this.label7.TabIndex = 18;
			this.label7.Text = "Application Description:";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new System.Drawing.Point(12, 395);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(488, 70);
			this.textBoxDescription.TabIndex = 19;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(213, 478);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(87, 29);
			this.buttonOK.TabIndex = 20;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// UserInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(514, 520);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.checkBoxUnmanaged);
			this.Controls.Add(this.checkBoxAddCom);
			this.Controls.Add(this.checkedListBoxAssemblies);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.checkedListBoxNS);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxFileName);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBoxCADVersion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxCommandName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxClassName);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "UserInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AutoCAD .NET VB Project Application Wizard";
			this.Load += new System.EventHandler(this.UserInput_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.TextBox textBoxClassName;
		private System.Windows.Forms.Label label2;
		internal System.Windows.Forms.TextBox textBoxCommandName;
		private System.Windows.Forms.Label label3;
		internal System.Windows.Forms.ComboBox comboBoxCADVersion;
		private System.Windows.Forms.Label label4;
		internal System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.Label label5;
		internal System.Windows.Forms.CheckedListBox checkedListBoxNS;
		private System.Windows.Forms.Label label6;
		internal System.Windows.Forms.CheckedListBox checkedListBoxAssemblies;
		internal System.Windows.Forms.CheckBox checkBoxAddCom;
		internal System.Windows.Forms.CheckBox checkBoxUnmanaged;
		private System.Windows.Forms.GroupBox groupBox1;
		internal System.Windows.Forms.CheckBox checkBoxdb;
		internal System.Windows.Forms.CheckBox checkBoxEd;
		internal System.Windows.Forms.CheckBox checkBoxTr;
		private System.Windows.Forms.Label label7;
		internal System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.Button buttonOK;
	}
}

#pragma warning restore 1591
