/*
 * A fixed, centered popup with no control box, whose public status label the caller sets while a
 * task runs; nothing in the form closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressForms
{
    /// <summary>
    /// Status popup shown while a task runs.
    /// </summary>
    public class ProgressForm : System.Windows.Forms.Form
    {
        #region VARIABLES
        public System.Windows.Forms.Label lblStatus;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressForm"/> class.
        /// </summary>
        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup form component.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // Status label
            this.lblStatus.Location = new System.Drawing.Point(4, 4);
            this.lblStatus.Size = new System.Drawing.Size(152, 22);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(160, 30);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lblStatus);
            this.Text = "Please wait...";
            this.ResumeLayout(false);
        }
    }
}
