// Stand-in for the Bluetooth library's addresses (InTheHand.Net): a device's address here is the
// port on this machine where the phone it stands for listens.
using System;

namespace InTheHand.Net
{
    /// <summary>
    /// The address of a Bluetooth device.
    /// </summary>
    public class BluetoothAddress
    {
        private long address;

        /// <summary>
        /// Initializes a new instance of the <see cref="BluetoothAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        public BluetoothAddress(long address)
        {
            this.address = address;
        }

        /// <summary>
        /// Gets the address as a number.
        /// </summary>
        /// <returns>The address.</returns>
        public long ToInt64()
        {
            return address;
        }
    }

    /// <summary>
    /// A service of a Bluetooth device.
    /// </summary>
    public class BluetoothEndPoint
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BluetoothEndPoint"/> class.
        /// </summary>
        /// <param name="address">The device's address.</param>
        /// <param name="service">The service.</param>
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
            Address = address;
            Service = service;
        }

        /// <summary>
        /// Gets the device's address.
        /// </summary>
        public BluetoothAddress Address { get; private set; }

        /// <summary>
        /// Gets the service.
        /// </summary>
        public Guid Service { get; private set; }
    }
}
