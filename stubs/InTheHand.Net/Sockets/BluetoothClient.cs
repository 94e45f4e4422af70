// Stand-in for the Bluetooth library's client (InTheHand.Net.Sockets): the devices found are those
// that the setting BLUETOOTH_DEVICES names as "Name=port;Name=port", and a connection to one is a
// TCP connection to that port on this machine.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace InTheHand.Net.Sockets
{
    /// <summary>
    /// A Bluetooth device found nearby.
    /// </summary>
    public class BluetoothDeviceInfo
    {
        internal BluetoothDeviceInfo(string name, BluetoothAddress address)
        {
            DeviceName = name;
            DeviceAddress = address;
        }

        /// <summary>
        /// Gets the device's name.
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// Gets the device's address.
        /// </summary>
        public BluetoothAddress DeviceAddress { get; private set; }
    }

    /// <summary>
    /// Finds and connects to Bluetooth devices.
    /// </summary>
    public class BluetoothClient
    {
        private TcpClient connection;

        /// <summary>
        /// Finds the devices nearby.
        /// </summary>
        /// <param name="maxDevices">The most devices to find.</param>
        /// <param name="authenticated">Whether to list paired devices.</param>
        /// <param name="remembered">Whether to list remembered devices.</param>
        /// <param name="unknown">Whether to list unknown devices.</param>
        /// <returns>The devices.</returns>
        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown)
        {
            List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
            foreach (string device in Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES").Split(';'))
            {
                string[] parts = device.Split('=');
                if (device.Trim().Length > 0 && devices.Count < maxDevices)
                {
                    devices.Add(new BluetoothDeviceInfo(parts[0].Trim(), new BluetoothAddress(int.Parse(parts[1]))));
                }
            }
            return devices.ToArray();
        }

        /// <summary>
        /// Connects to a device's service.
        /// </summary>
        /// <param name="endPoint">The device and service.</param>
        public void Connect(BluetoothEndPoint endPoint)
        {
            connection = new TcpClient();
            connection.Connect(IPAddress.Loopback, (int)endPoint.Address.ToInt64());
        }

        /// <summary>
        /// Gets the stream of the connection.
        /// </summary>
        /// <returns>The stream.</returns>
        public NetworkStream GetStream()
        {
            return connection.GetStream();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Close()
        {
            if (connection != null)
            {
                connection.Close();
            }
        }
    }
}
