// Stand-in for the phone's picture chooser (Microsoft.WindowsMobile.Forms.SelectPictureDialog):
// it hands on to the desktop's open-file dialog, showing pictures only.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    /// <summary>
    /// Lets the user choose a picture.
    /// </summary>
    public class SelectPictureDialog : Component
    {
        private OpenFileDialog dialog = new OpenFileDialog();

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectPictureDialog"/> class.
        /// </summary>
        public SelectPictureDialog()
        {
            dialog.Filter = "Pictures|*.jpg;*.jpeg;*.bmp;*.gif;*.png";
        }

        /// <summary>
        /// Gets or sets whether the camera may be used; a desktop has none.
        /// </summary>
        public bool CameraAccess { get; set; }

        /// <summary>
        /// Gets the path of the chosen picture.
        /// </summary>
        public string FileName
        {
            get { return dialog.FileName; }
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns>OK when a picture was chosen.</returns>
        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Releases the dialog.
        /// </summary>
        /// <param name="disposing">true to release the managed resources too.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dialog.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
