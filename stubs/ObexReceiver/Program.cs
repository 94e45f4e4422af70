// Stand-in for the receiving phone: "ObexReceiver.exe PORT FOLDER" listens on 127.0.0.1:PORT,
// answers OBEX CONNECT, PUT and DISCONNECT, saves each object pushed into FOLDER under its Name and
// prints that name.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ObexReceiver
{
    static class Program
    {
        /// <summary>
        /// The largest packet this phone takes; small, so that a vCard comes in several.
        /// </summary>
        private const int PacketSize = 256;

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            Directory.CreateDirectory(args[1]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on port " + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Serve(client.GetStream(), args[1]);
                }
            }
        }

        /// <summary>
        /// Answers the requests of one connection until it ends.
        /// </summary>
        /// <param name="stream">The connection.</param>
        /// <param name="folder">Where objects are saved.</param>
        private static void Serve(NetworkStream stream, string folder)
        {
            string name = null;
            MemoryStream body = new MemoryStream();
            byte[] packet;
            while ((packet = ReadPacket(stream)) != null)
            {
                if (packet.Length > PacketSize)
                {
                    stream.Write(new byte[] { 0xC0, 0, 3 }, 0, 3); // Bad Request: larger than this side takes
                    continue;
                }
                byte[] answer = { 0xA0, 0, 3 };
                switch (packet[0])
                {
                    case 0x80: // CONNECT: OBEX 1.0, no flags, this side's packet size
                        answer = new byte[] { 0xA0, 0, 7, 0x10, 0, PacketSize >> 8, PacketSize & 0xFF };
                        break;
                    case 0x02: // PUT
                    case 0x82: // PUT, final
                        for (int at = 3, size; at < packet.Length; at += size)
                        {
                            byte id = packet[at];
                            size = id >= 0xC0 ? 5 : id >= 0x80 ? 2 : packet[at + 1] << 8 | packet[at + 2];
                            if (id == 0x01)
                            {
                                name = Encoding.BigEndianUnicode.GetString(packet, at + 3, size - 3).TrimEnd('\0');
                            }
                            else if (id == 0x48 || id == 0x49)
                            {
                                body.Write(packet, at + 3, size - 3);
                            }
                        }
                        if (packet[0] == 0x02)
                        {
                            answer[0] = 0x90; // Continue
                            break;
                        }
                        File.WriteAllBytes(Path.Combine(folder, name), body.ToArray());
                        Console.WriteLine(name);
                        body.SetLength(0);
                        break;
                    case 0x81: // DISCONNECT
                        break;
                    default:
                        answer[0] = 0xD1; // Not Implemented
                        break;
                }
                stream.Write(answer, 0, answer.Length);
            }
        }

        /// <summary>
        /// Reads one packet, or null when the connection has ended.
        /// </summary>
        /// <param name="stream">The connection.</param>
        /// <returns>The packet.</returns>
        private static byte[] ReadPacket(NetworkStream stream)
        {
            byte[] packet = new byte[3];
            for (int done = 0, read; done < packet.Length; done += read)
            {
                if ((read = stream.Read(packet, done, packet.Length - done)) == 0)
                {
                    return null;
                }
                if (done + read == 3)
                {
                    Array.Resize(ref packet, Math.Max(3, packet[1] << 8 | packet[2]));
                }
            }
            return packet;
        }
    }
}
