using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace RegistrationForms
{
    public class RegistrationForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        public System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.MenuItem menuItemOK;

        public System.Windows.Forms.TextBox CodeBox;
        private System.Windows.Forms.Label lblInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationForm"/> class.
        /// </summary>
        ///
        public RegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This function is excecuted when the ok menu item is pressed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuItemOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Setup form component.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemOK = new System.Windows.Forms.MenuItem();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeBox = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // Main menu
            this.mainMenu1.MenuItems.Add(this.menuItemOK);
            this.menuItemOK.Text = StringDecoder.DecodeBase64("TwBLAA==");
            this.menuItemOK.Click += new System.EventHandler(this.menuItemOK_Click);

            // Code label
            this.CodeLabel.Location = new System.Drawing.Point(6, 104);
            this.CodeLabel.Name = "";
            this.CodeLabel.Size = new System.Drawing.Size(152, 22);
            this.CodeLabel.Text = StringDecoder.DecodeBase64("RQBuAHQAZQByACAAUgBlAGcAaQBzAHQAcgBhAHQAaQBvAG4AIABDAG8AZABlADoA");

            // Code box
            this.CodeBox.Location = new System.Drawing.Point(35, 131);
            this.CodeBox.MaxLength = 5;
            this.CodeBox.Name = StringDecoder.DecodeBase64("YwBvAGQAZQBCAG8AeAA=");
            this.CodeBox.Size = new System.Drawing.Size(106, 22);
            this.CodeBox.TabIndex = 1;
            InputModeEditor.SetInputMode(this.CodeBox, InputMode.Numeric);

            // Information label
            this.lblInfo.Location = new System.Drawing.Point(4, 15);
            this.lblInfo.Name = "";
            this.lblInfo.Size = new System.Drawing.Size(152, 76);
            this.lblInfo.Text = StringDecoder.DecodeBase64("VwBlACAAaABvAHAAZQAgAHkAbwB1ACAAaABhAHYAZQAgAGUAbgBqAG8AeQBlAGQAIAB0AGgAZQAgAFQAcgBpAGEAbAAuACAAVABvACAAYwBvAG4AdABpAG4AdQBlACAAdQBzAGkAbgBnACAAdABoAGkAcwAgAHAAcgBvAGQAdQBjAHQAIABwAGwAZQBhAHMAZQAgAGIAdQB5ACAAdABoAGkAcwAgAGYAcgBvAG0AIAB0AGgAZQAgAHcAZQBiAHMAaQB0AGUAIAB3AGgAZQByAGUAIAB5AG8AdQAgAGQAbwB3AG4AbABvAGEAZABlAGQAIAB0AGgAZQAgAFQAcgBpAGEAbAAuAA==");

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(176, 180);

            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.CodeBox);
            this.Controls.Add(this.CodeLabel);
            this.Menu = this.mainMenu1;
            this.Name = StringDecoder.DecodeBase64("UgBlAGcAaQBzAHQAZQByAEYAbwByAG0A");
            this.Text = "";
            this.ResumeLayout(false);
        }
    
    }
}
