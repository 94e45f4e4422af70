/*
 * Lists the sound files of the user's music folder by name and returns the chosen one's full path.
 * The constructor fills the files list and the list box in the same sorted order, so a list box
 * index is also an index into files, which SelectedFilePath relies on. Select, Enter and Cancel
 * only set DialogResult, which ends ShowDialog; the caller then reads SelectedFilePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MediaPlayer
{
    /// <summary>
    /// Lets the user choose a ringtone among the sound files of the music folder.
    /// </summary>
    public class RingtoneForm : System.Windows.Forms.Form
    {
        #region VARIABLES
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemSelect;
        private System.Windows.Forms.MenuItem menuItemCancel;
        public System.Windows.Forms.ListBox FileList;

        /// <summary>
        /// Compared with the lowercased extension, so "Ring.MP3" matches ".mp3".
        /// </summary>
        private static readonly string[] SoundExtensions = { ".wav", ".mid", ".mp3", ".wma" };
        private List<string> files = new List<string>();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RingtoneForm"/> class.
        /// </summary>
        public RingtoneForm()
        {
            InitializeComponent();

            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            // With no music folder the list stays empty, and SelectedFilePath gives an empty
            // string.
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    if (Array.IndexOf(SoundExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                    {
                        files.Add(file);
                    }
                }
            }
            // Sorted by full path, ignoring case; all paths share the folder, so this orders them
            // by file name, the same order the list box shows.
            files.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                FileList.Items.Add(Path.GetFileName(file));
            }
            if (files.Count > 0)
            {
                // The first file is highlighted so that Select or Enter can choose it at once.
                FileList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gets the path of the chosen sound file, or an empty string.
        /// </summary>
        public string SelectedFilePath
        {
            get { return FileList.SelectedIndex < 0 ? string.Empty : files[FileList.SelectedIndex]; }
        }

        /// <summary>
        /// Setup form component.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemSelect = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.FileList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();

            // Main menu
            this.mainMenu1.MenuItems.Add(this.menuItemSelect);
            this.mainMenu1.MenuItems.Add(this.menuItemCancel);
            this.menuItemSelect.Text = "Select";
            this.menuItemSelect.Click += new System.EventHandler(this.menuItemSelect_Click);
            this.menuItemCancel.Text = "Cancel";
            this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);

            // List of sound files
            this.FileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FileList_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(176, 180);
            this.Controls.Add(this.FileList);
            this.Menu = this.mainMenu1;
            this.Text = "Ringtones";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Selects the highlighted sound file.
        /// </summary>
        private void menuItemSelect_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes the form without a choice.
        /// </summary>
        private void menuItemCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter selects the highlighted sound file.
        /// </summary>
        private void FileList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Like Select, this ends a dialog shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
