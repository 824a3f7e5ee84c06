/*
 * A composite control that pairs a path text box with a browse button; clicking the button opens
 * either a folder dialog or an open-file dialog, chosen by BrowseType, and writes the chosen path
 * into the text box. The control's Text, AutoCompleteMode and AutoCompleteSource pass straight
 * through to the inner text box, so reading Text always returns what the user typed or picked.
 * Filter, InitialDirectory and CheckPathExists are only read when a file dialog opens, so they can
 * be set at any time before the click.
 */
#region Namespaces
using System;
using System.Windows.Forms;
#endregion

namespace CustomControls
{
    ///
    /// A path text box with a browse button at its right
    ///
    public class FileFolderEdit : UserControl
    {
        /// <summary>
        /// BrowseType starts as File, the first member, so a new control browses for files until it
        /// is set to Folder.
        /// </summary>
        public enum FileOrFolder
        {
            File,
            Folder
        }

        private TextBox txtPath;
        private Button btnBrowse;

        public FileFolderEdit()
        {
            txtPath = new TextBox();
            txtPath.Name = "txtPath";
            txtPath.Dock = DockStyle.Fill;

            btnBrowse = new Button();
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.Width = 27;
            btnBrowse.Dock = DockStyle.Right;
            btnBrowse.Click += new EventHandler(OnBrowse);

            // the button is docked first, the text box fills what is left
            Controls.Add(txtPath);
            Controls.Add(btnBrowse);
        }

        public FileOrFolder BrowseType { get; set; }

        public bool CheckPathExists { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return txtPath.AutoCompleteMode; }
            set { txtPath.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return txtPath.AutoCompleteSource; }
            set { txtPath.AutoCompleteSource = value; }
        }

        public override string Text
        {
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        private void OnBrowse(object sender, EventArgs e)
        {
            // The folder branch uses none of Filter, InitialDirectory or CheckPathExists.
            if (BrowseType == FileOrFolder.Folder)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        txtPath.Text = dlg.SelectedPath;
                    }
                }
                return;
            }

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Filter;
                dlg.InitialDirectory = InitialDirectory;
                // a new output file may be named only where the path need not exist
                dlg.CheckFileExists = CheckPathExists;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtPath.Text = dlg.FileName;
                }
            }
        }
    }
}
