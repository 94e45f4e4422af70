/*
 * These tests drive "Send by Bluetooth" from the main window through BluetoothSenderForm, naming
 * the devices in the BLUETOOTH_DEVICES environment variable as Name=port pairs. The receiving
 * phone is either the ObexReceiver process listening on a loopback port or a listener inside the
 * test. Each run checks the device list, the message shown after each send, and what the phone
 * saved. The failure test sets the variable in turn to unset, blank, an unused port and a peer
 * that refuses the session. Both tests share the \Temp folder, so a test that leaves a vCard there
 * must delete it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BluetoothSender;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// Sending a contact by Bluetooth to the receiving phone, and the ways it fails.
    /// </summary>
    public class BluetoothTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port. The port is read back and
        /// then released, so a receiver or a send can use it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void SendPushesTheVCardToTheChosenPhoneAndEmptiesTemp()
        {
            // A new Guid-named inbox for each run keeps files from earlier runs out of the check.
            string inbox = Path.Combine(Path.GetTempPath(), "inbox-" + Guid.NewGuid());
            int port = FreePort();
            // Standard output is redirected so the test can read the receiver's first line before
            // sending.
            var start = new ProcessStartInfo("mono", "ObexReceiver.exe " + port + " " + inbox) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process phone = Process.Start(start))
            {
                // The receiver prints "Listening on port" only after its listener has started, so
                // waiting for that line keeps the first connect from coming too early.
                phone.StandardOutput.ReadLine();
                // Both names point to the same receiver port, so either selection reaches the same
                // folder. The listed order is checked as Phone, Tablet.
                Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", "Phone=" + port + ";Tablet=" + port);
                var contact = Ui.AddContact("Blue", "5557000");
                contact.LastName = "Tooth";
                contact.HomeTelephoneNumber = "5557001";
                // An address of 212 characters makes the vCard longer than the receiver's 256-byte
                // packet size, so the push has to be split over several PUT packets.
                contact.Email1Address = new string('b', 200) + "@example.org";
                ContactsForm form = Ui.ShowMainWindow();
                Ui.Select(form, contact);
                string[] devices = null;
                var messages = new List<string>();

                Ui.Run(() => Ui.Click(form, "Send by Bluetooth"),
                    Ui.On<BluetoothSenderForm>(sender =>
                    {
                        devices = sender.DeviceList.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
                        sender.Menu.MenuItems[0].PerformClick();
                        // Deleting the first copy means the file checked afterwards can only have
                        // come from the second send.
                        File.Delete(Path.Combine(inbox, "Blue Tooth.vcf"));
                        sender.DeviceList.Items[0].Selected = false;
                        sender.DeviceList.Items[1].Selected = true;
                        sender.Menu.MenuItems[0].PerformClick();
                    }),
                    Ui.Answer(messages, "Yes"), Ui.Answer(messages, "No"));
                // The receiver loops forever on accepting connections, so it has to be killed.
                phone.Kill();

                Assert.Equal(new[] { "Phone", "Tablet" }, devices);
                Assert.Equal(2, messages.Count);
                Assert.All(messages, message => Assert.StartsWith("vCard sent successfully!", message));
                // The expected card uses CRLF line ends and puts N as last;first. Fields left
                // empty, such as the work phone and the web page, get no line.
                Assert.Equal("BEGIN:VCARD\r\nVERSION:2.1\r\nN:Tooth;Blue\r\nFN:Blue Tooth\r\nTEL;HOME;VOICE:5557001\r\nTEL;CELL;VOICE:5557000\r\n"
                    + "EMAIL;INTERNET:" + contact.Email1Address + "\r\nEND:VCARD\r\n", File.ReadAllText(Path.Combine(inbox, "Blue Tooth.vcf")));
                // After a successful send the temporary vCard has been removed. The failure test
                // expects it to remain.
                Assert.Empty(Directory.GetFiles(@"\Temp", "*.vcf"));
                form.Close();
            }
        }

        [Fact]
        public void SendSaysWhenThereIsNoRadioNoDeviceNoConnectionOrTheSessionFails()
        {
            var contact = Ui.AddContact("Faye", "5558000");
            ContactsForm form = Ui.ShowMainWindow();
            Ui.Select(form, contact);
            var messages = new List<string>();
            var sendEnabled = new List<bool>();
            // The cancel handler records whether the Send item (item 0) is enabled and then
            // presses Cancel (item 1).
            var cancel = Ui.On<BluetoothSenderForm>(sender =>
            {
                sendEnabled.Add(sender.Menu.MenuItems[0].Enabled);
                sender.Menu.MenuItems[1].PerformClick();
            });
            var sendThenCancel = Ui.On<BluetoothSenderForm>(sender =>
            {
                sender.Menu.MenuItems[0].PerformClick();
                sender.Menu.MenuItems[1].PerformClick();
            });

            // With no variable set there is no radio. The message comes before the sender form, so
            // its answer is listed first.
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);
            Ui.Run(() => Ui.Click(form, "Send by Bluetooth"), Ui.Answer(messages), cancel);
            // A blank value gives an empty device list: no message, and Send stays disabled.
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", " ");
            Ui.Run(() => Ui.Click(form, "Send by Bluetooth"), cancel);
            Assert.Equal(new[] { false, false }, sendEnabled);

            // A freshly freed port has no listener, so the connect is refused.
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", "Nobody=" + FreePort());
            Ui.Run(() => Ui.Click(form, "Send by Bluetooth"), sendThenCancel, Ui.Answer(messages));

            // A phone that refuses the session: it answers CONNECT with 0xC3, Forbidden.
            TcpListener refusing = new TcpListener(IPAddress.Loopback, 0);
            refusing.Start();
            // The peer reads the CONNECT request in one read and answers with a three-byte
            // response whose code is 0xC3 and whose length is 3.
            Thread peer = new Thread(() =>
            {
                using (TcpClient client = refusing.AcceptTcpClient())
                {
                    client.GetStream().Read(new byte[256], 0, 256);
                    client.GetStream().Write(new byte[] { 0xC3, 0, 3 }, 0, 3);
                }
            });
            peer.Start();
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", "Refuser=" + ((IPEndPoint)refusing.LocalEndpoint).Port);
            Ui.Run(() => Ui.Click(form, "Send by Bluetooth"), sendThenCancel, Ui.Answer(messages));
            // Joining the peer after the run makes sure it has answered before its listener is
            // stopped.
            peer.Join();
            refusing.Stop();

            Assert.Equal("Unable to search for a Bluetooth Device!", messages[0]);
            Assert.StartsWith("Unable to connect to Nobody!", messages[1]);
            Assert.StartsWith("Failed to send vCard!", messages[2]);
            Assert.Contains("0xC3", messages[2]);
            // A failed send leaves the vCard in \Temp, named from the first name alone. It is
            // deleted so the other test's empty-\Temp check still holds.
            Assert.True(File.Exists(@"\Temp\Faye.vcf"));
            File.Delete(@"\Temp\Faye.vcf");
            form.Close();
        }
    }
}
