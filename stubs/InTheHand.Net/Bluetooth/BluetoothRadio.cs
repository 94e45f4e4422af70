// Stand-in for the Bluetooth library's radio (InTheHand.Net.Bluetooth): there is a radio when the
// setting BLUETOOTH_DEVICES is there, none when it is not.
using System;

namespace InTheHand.Net.Bluetooth
{
    /// <summary>
    /// Modes of the radio.
    /// </summary>
    public enum RadioMode
    {
        /// <summary>
        /// other devices may connect
        /// </summary>
        Connectable
    }

    /// <summary>
    /// Bluetooth services.
    /// </summary>
    public static class BluetoothService
    {
        /// <summary>
        /// The OBEX Object Push service.
        /// </summary>
        public static readonly Guid ObexObjectPush = new Guid("00001105-0000-1000-8000-00805F9B34FB");
    }

    /// <summary>
    /// The phone's Bluetooth radio.
    /// </summary>
    public class BluetoothRadio
    {
        /// <summary>
        /// Gets the radio, or null when the phone has none.
        /// </summary>
        public static BluetoothRadio PrimaryRadio
        {
            get { return Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES") == null ? null : new BluetoothRadio(); }
        }

        /// <summary>
        /// Gets or sets the mode of the radio.
        /// </summary>
        public RadioMode Mode { get; set; }
    }
}
