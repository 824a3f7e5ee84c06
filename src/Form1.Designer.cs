namespace RevitDeploymentUtility
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnExecute = new System.Windows.Forms.Button();
            this.tabSuppressContent = new System.Windows.Forms.TabPage();
            this.ffeMasterDocument = new CustomControls.FileFolderEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.tabIniFile = new System.Windows.Forms.TabPage();
            this.ffeNewIniFileXML = new CustomControls.FileFolderEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.ffeOldIniFileXML = new CustomControls.FileFolderEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.ffeRevitIni = new CustomControls.FileFolderEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.btnEULA = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tabSuppressContent.SuspendLayout();
            this.tabIniFile.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExecute
            // 
            this.btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecute.Enabled = false;
            this.btnExecute.Location = new System.Drawing.Point(442, 130);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.OnExecute);
            // 
            // tabSuppressContent
            // 
            this.tabSuppressContent.BackColor = System.Drawing.SystemColors.Control;
            this.tabSuppressContent.Controls.Add(this.ffeMasterDocument);
            this.tabSuppressContent.Controls.Add(this.label4);
            this.tabSuppressContent.Location = new System.Drawing.Point(4, 22);
            this.tabSuppressContent.Name = "tabSuppressContent";
            this.tabSuppressContent.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuppressContent.Size = new System.Drawing.Size(520, 140);
            this.tabSuppressContent.TabIndex = 1;
            this.tabSuppressContent.Text = "tabTitleSuppressContent";
            // 
            // ffeMasterDocument
            // 
            this.ffeMasterDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ffeMasterDocument.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ffeMasterDocument.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.ffeMasterDocument.BrowseType = CustomControls.FileFolderEdit.FileOrFolder.File;
            this.ffeMasterDocument.CheckPathExists = true;
            this.ffeMasterDocument.Filter = "MasterDocFileFilter";
            this.ffeMasterDocument.InitialDirectory = null;
            this.ffeMasterDocument.Location = new System.Drawing.Point(102, 7);
            this.ffeMasterDocument.Name = "ffeMasterDocument";
            this.ffeMasterDocument.Size = new System.Drawing.Size(410, 27);
            this.ffeMasterDocument.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Master document";
            // 
            // tabIniFile
            // 
            this.tabIniFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabIniFile.Controls.Add(this.ffeNewIniFileXML);
            this.tabIniFile.Controls.Add(this.label3);
            this.tabIniFile.Controls.Add(this.ffeOldIniFileXML);
            this.tabIniFile.Controls.Add(this.label2);
            this.tabIniFile.Controls.Add(this.ffeRevitIni);
            this.tabIniFile.Controls.Add(this.label1);
            this.tabIniFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabIniFile.Location = new System.Drawing.Point(4, 22);
            this.tabIniFile.Name = "tabIniFile";
            this.tabIniFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabIniFile.Size = new System.Drawing.Size(520, 140);
            this.tabIniFile.TabIndex = 0;
            this.tabIniFile.Text = "TitleIniFile";
            // 
            // ffeNewIniFileXML
            // 
            this.ffeNewIniFileXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ffeNewIniFileXML.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ffeNewIniFileXML.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.ffeNewIniFileXML.BrowseType = CustomControls.FileFolderEdit.FileOrFolder.File;
            this.ffeNewIniFileXML.CheckPathExists = false;
            this.ffeNewIniFileXML.Filter = "IniFileXMLFilter";
            this.ffeNewIniFileXML.InitialDirectory = null;
            this.ffeNewIniFileXML.Location = new System.Drawing.Point(151, 73);
            this.ffeNewIniFileXML.Name = "ffeNewIniFileXML";
            this.ffeNewIniFileXML.Size = new System.Drawing.Size(361, 27);
            this.ffeNewIniFileXML.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Output inifile.xml";
            // 
            // ffeOldIniFileXML
            // 
            this.ffeOldIniFileXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ffeOldIniFileXML.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ffeOldIniFileXML.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.ffeOldIniFileXML.BrowseType = CustomControls.FileFolderEdit.FileOrFolder.File;
            this.ffeOldIniFileXML.CheckPathExists = true;
            this.ffeOldIniFileXML.Filter = "IniFileXMLFilter";
            this.ffeOldIniFileXML.InitialDirectory = null;
            this.ffeOldIniFileXML.Location = new System.Drawing.Point(151, 40);
            this.ffeOldIniFileXML.Name = "ffeOldIniFileXML";
            this.ffeOldIniFileXML.Size = new System.Drawing.Size(361, 27);
            this.ffeOldIniFileXML.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Original inifile.xml";
            // 
            // ffeRevitIni
            // 
            this.ffeRevitIni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ffeRevitIni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ffeRevitIni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.ffeRevitIni.BrowseType = CustomControls.FileFolderEdit.FileOrFolder.File;
            this.ffeRevitIni.CheckPathExists = true;
            this.ffeRevitIni.Filter = "IniFileINIFilter";
            this.ffeRevitIni.InitialDirectory = null;
            this.ffeRevitIni.Location = new System.Drawing.Point(151, 7);
            this.ffeRevitIni.Name = "ffeRevitIni";
            this.ffeRevitIni.Size = new System.Drawing.Size(361, 27);
            this.ffeRevitIni.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Custom Revit.ini";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabIniFile);
            this.tabControl.Controls.Add(this.tabSuppressContent);
            this.tabControl.Enabled = false;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(528, 166);
            this.tabControl.TabIndex = 0;
            // 
            // btnEULA
            // 
            this.btnEULA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEULA.Location = new System.Drawing.Point(280, 130);
            this.btnEULA.Name = "btnEULA";
            this.btnEULA.Size = new System.Drawing.Size(156, 23);
            this.btnEULA.TabIndex = 1;
            this.btnEULA.Text = "License Agreement";
            this.btnEULA.UseVisualStyleBackColor = true;
            this.btnEULA.Click += new System.EventHandler(this.OnClickEULA);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.MistyRose;
            this.label5.Location = new System.Drawing.Point(13, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Please review and accept EULA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 165);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnEULA);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.tabControl);
            this.Name = "Form1";
            this.Text = "Revit 2012 Deployment Utility";
            this.tabSuppressContent.ResumeLayout(false);
            this.tabSuppressContent.PerformLayout();
            this.tabIniFile.ResumeLayout(false);
            this.tabIniFile.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.TabPage tabSuppressContent;
        private CustomControls.FileFolderEdit ffeMasterDocument;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabIniFile;
        private CustomControls.FileFolderEdit ffeNewIniFileXML;
        private System.Windows.Forms.Label label3;
        private CustomControls.FileFolderEdit ffeOldIniFileXML;
        private System.Windows.Forms.Label label2;
        private CustomControls.FileFolderEdit ffeRevitIni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Button btnEULA;
        private System.Windows.Forms.Label label5;
    }
}
