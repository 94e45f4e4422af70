using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using Brecham.Obex;

namespace BluetoothSender
{
    public class BluetoothSenderForm : System.Windows.Forms.Form
    {
        #region VARIABLES
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemSend;
        private System.Windows.Forms.MenuItem menuItemCancel;
        public System.Windows.Forms.ListView DeviceList;
        private System.Windows.Forms.Label lblStatus;


        private BluetoothClient bluetoothClient;

        private System.Net.Sockets.NetworkStream networkStream;

        private BluetoothDeviceInfo[] devices = null;

        private System.Collections.Generic.List<string> sentFiles = new System.Collections.Generic.List<string>();

        public int ConnectionId = 1;
        #endregion

        #region FORM
        /// <summary>
        /// Form for the bluetooth virtual card send program.
        /// </summary>
        public BluetoothSenderForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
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

        #endregion

        #region Initialise Component
        /// <summary>
        /// Setup form component.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemSend = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.DeviceList = new System.Windows.Forms.ListView();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // Options and functionality of the main menu.
            this.mainMenu1.MenuItems.Add(this.menuItemSend);
            this.mainMenu1.MenuItems.Add(this.menuItemCancel);
            this.menuItemSend.Text = "Send"; // Send button
            this.menuItemSend.Click += new System.EventHandler(this.menuItemSend_Click);
            this.menuItemCancel.Text = ""; // Cancel button
            this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);

            // List of devices
            this.DeviceList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.DeviceList.Location = new System.Drawing.Point(0, 29);
            this.DeviceList.Name = "";
            this.DeviceList.Size = new System.Drawing.Size(ClientSize.Width - 50, ClientSize.Height - 120);
            this.DeviceList.TabIndex = 0;
            this.DeviceList.View = System.Windows.Forms.View.List;

            // Status label
            this.lblStatus.Location = new System.Drawing.Point(4, 4);
            this.lblStatus.Name = StringDecoder.DecodeBase64("UwB0AGEAdAB1AHMAVABlAHgAdAA=");
            this.lblStatus.Size = new System.Drawing.Size(152, 22);
            this.lblStatus.Text = "";

            if (Width > Height)
            {
                DeviceList.Size = new System.Drawing.Size(ClientSize.Width - 100, ClientSize.Height - 100);
                
            }
            if (Width < 200)
            {
                DeviceList.Size = new System.Drawing.Size(ClientSize.Width - 20, ClientSize.Height - 50);

            }

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(176, 180);

            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.DeviceList);
            this.Menu = this.mainMenu1;
            this.Name = StringDecoder.DecodeBase64("TwBiAGUAeABGAG8AcgBtAA==");
            this.Text = StringDecoder.DecodeBase64("UwBlAG4AZAAgAEMAbwBuAHQAYQBjAHQA");
            this.Load += new System.EventHandler(this.BluetoothSenderForm_Load);
            this.Closed += new System.EventHandler(this.BluetoothSenderForm_Closed);
            this.Disposed += new System.EventHandler(this.BluetoothSenderForm_Disposed);
            this.Activated += new System.EventHandler(this.BluetoothSenderForm_Activated);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Ensures that the form colors adhere to WM systemColors
        /// </summary>
        private void BluetoothSenderForm_Activated(object sender, System.EventArgs e)
        {
            // Reset form colors
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BackColor = System.Drawing.SystemColors.Info;

        }

        /// <summary>
        /// Define actions to be carried out when form is loaded
        /// </summary>
        private void BluetoothSenderForm_Load(object sender, System.EventArgs e)
        {
            
            // Status popup
            ProgressForms.ProgressForm progressForm = new ProgressForms.ProgressForm();
            progressForm.Owner = this;
            progressForm.lblStatus.Text = "";
            progressForm.Show();
            Application.DoEvents(); // Transfer control

            
            Enabled = false; //Freeze the form 

            
            SearchDevices(); //Execute the device search function

            
            Enabled = true; //Reset the form
            Visible = true; //Reveal the form
            progressForm.Dispose(); //Close the popup
            
        }

        private void SearchDevices ()
        {
            try 
            {
                BluetoothRadio.PrimaryRadio.Mode = RadioMode.Connectable; // Make the radio connectable

                 // Bluetooth device discovery
                bluetoothClient = new BluetoothClient(); // Instantiate bluetooth object
                devices = bluetoothClient.DiscoverDevices(255, false, true, true); // This will discover bluetooth devices
                   
            }
            catch (Exception) 
            { // Search failed
                
                MessageBox.Show("Unable to search for a Bluetooth Device!", "Device Search Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                lblStatus.Text = "";
                menuItemSend.Enabled = false; // Disable the send button
                
                bluetoothClient = null; // Release the client
                devices = null; // Reset devices
                return;
            }

            foreach (BluetoothDeviceInfo tmpDevice in devices) { DeviceList.Items.Add(new ListViewItem(tmpDevice.DeviceName)); } // Add to list
            if (DeviceList.Items.Count == 0) //No devices
            {
                menuItemSend.Enabled = false; // Disable Send Button
                lblStatus.Text = "No Device Found!"; // No devices
            }
            else
            { // One is found so select
                DeviceList.Items[0].Selected = true;
                lblStatus.Text = "";
            }
            bluetoothClient.Close();
            bluetoothClient = null; // Release the client
        }

        #endregion

        /// <summary>
        /// This function will close the form.
        /// </summary>
        private void menuItemCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form close function.
        /// </summary>
        private void BluetoothSenderForm_Closed(object sender, System.EventArgs e)
        {
            foreach (string filePath in sentFiles) { File.Delete(filePath); } // Delete the sent vCards, kept until now for another device
        }
 

        /// <summary>
        /// This function disposes the:
        /// devices         = device info array
        /// networkStream   = network stream
        /// bluetoothClient = bluetooth client.
        /// </summary>
        ///
        private void BluetoothSenderForm_Disposed(object sender, System.EventArgs e)
        {
            //Release resources
            if (networkStream != null) { networkStream.Close(); }
            if (bluetoothClient != null) { bluetoothClient.Close(); }
            devices = null; // Close resource.
            networkStream = null; // Close resource.
            bluetoothClient = null; // Close resource.
            
        }

        /// <summary>
        /// SendData
        /// This function will send the virtual card information using Obex to the selected device.
        /// </summary>

        private void menuItemSend_Click(object sender, System.EventArgs e)
        {
            int selectedIndex = 0;
            BluetoothAddress addr = null;

            if (DeviceList.SelectedIndices.Count == 0)
            {
                return;
            }
            selectedIndex = DeviceList.SelectedIndices[0];
            addr = devices[selectedIndex].DeviceAddress;
            if (addr == null)
            {
                return;
            }

            
            Cursor.Current = Cursors.WaitCursor; // Busy cursor
            Cursor.Show();

         
            try  // Trying to connect
            {
              
                BluetoothEndPoint endPoint = new BluetoothEndPoint(addr, BluetoothService.ObexObjectPush);
                bluetoothClient = new BluetoothClient();
                bluetoothClient.Connect(endPoint); // Connect to the device
                networkStream = bluetoothClient.GetStream(); // Get the network stream
                
            }
            catch (Exception) // Something went wrong 
            {
                Cursor.Current = Cursors.Default;// Reset cursor.
                Cursor.Hide();

                
                MessageBox.Show("Unable to connect to " + devices[selectedIndex].DeviceName + "!" + "\n" +
                        "Make sure Bluetooth is turned on in the receiving device",
                        "Bluetooth Connection Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                if (bluetoothClient != null) { bluetoothClient.Close(); }
                bluetoothClient = null; // Reset client.
                networkStream = null; // Reset stream.
                return;
                
            }

            // Initialise Obex Header
            try 
            {
             
                ObexClientSession session = new ObexClientSession(networkStream, UInt16.MaxValue);
                ObexHeaderCollection headers = new ObexHeaderCollection();
                headers.Add(ObexHeaderId.Count, ConnectionId); // Insert the count into the header.
                session.Connect(headers); // Connect the session with the header.

                // Search for the vCard files
                string[] files = Directory.GetFiles(@"\Temp", "*.vcf");
                if (files.Length > 0)
                {
                 
                    foreach (string filePath in files)
                    {
                        // Send each vCard file
                        string fullPath = new FileInfo(filePath).FullName;
                        PutFile(session, fullPath);

                        sentFiles.Add(fullPath);
                        
                    }
                }
            }
            catch (Exception ex) // An error has occured!
            {
         
                Cursor.Current = Cursors.Default;// Reset cursor.
                Cursor.Hide();

               
                MessageBox.Show("Failed to send vCard!" + "\n\n" + ex.Message, "Bluetooth Session Failure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            finally // Clean up
            {
                
                bluetoothClient.Close();
                networkStream.Close();
                networkStream = null;
                bluetoothClient = null;
                Cursor.Current = Cursors.Default; // Reset Cursor
                Cursor.Hide();

                
            }

            // Send result response
            DialogResult result = MessageBox.Show("vCard sent successfully!\n\n" + "Do you wish to send this vCard to another device?" , "Transfer Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.No)
            {
                Close();
            }
        }

        /// <summary>
        /// Sends a file over the given Obex session.
        /// </summary>
        private void PutFile(ObexClientSession session, string filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                string name = fileInfo.Name;
                session.PutFrom(fileStream, name, null, fileStream.Length);
            }
        }
    }
}
