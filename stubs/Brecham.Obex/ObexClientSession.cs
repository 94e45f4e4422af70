// Stand-in for the OBEX client library's session (Brecham.Obex), written from the IrDA OBEX
// specification: CONNECT, then PUT in packets no larger than both sides take.
using System;
using System.IO;

namespace Brecham.Obex
{
    /// <summary>
    /// An OBEX client session over a stream.
    /// </summary>
    public class ObexClientSession
    {
        #region VARIABLES
        private const byte OpConnect = 0x80;
        private const byte OpPut = 0x02;
        private const byte OpPutFinal = 0x82;
        private const byte Continue = 0x90;
        private const byte Success = 0xA0;

        private Stream stream;
        private int packetSize;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ObexClientSession"/> class.
        /// </summary>
        /// <param name="stream">The connection to the peer.</param>
        /// <param name="bufferSize">The largest packet this side takes.</param>
        public ObexClientSession(Stream stream, int bufferSize)
        {
            this.stream = stream;
            packetSize = Math.Min(bufferSize, UInt16.MaxValue);
        }

        /// <summary>
        /// Connects the session: OBEX 1.0, no flags, this side's packet size, then the headers.
        /// </summary>
        /// <param name="headers">The headers.</param>
        public void Connect(ObexHeaderCollection headers)
        {
            byte[] fields = { 0x10, 0x00, (byte)(packetSize >> 8), (byte)packetSize };
            byte[] response = Send(OpConnect, fields, headers, Success);
            packetSize = Math.Min(packetSize, response[5] << 8 | response[6]);
        }

        /// <summary>
        /// Puts an object: its Name, Type and Length, then its body in as many packets as it takes.
        /// </summary>
        /// <param name="source">The object's content.</param>
        /// <param name="name">The object's name.</param>
        /// <param name="type">The object's type, or null.</param>
        /// <param name="length">The object's length.</param>
        public void PutFrom(Stream source, string name, string type, long length)
        {
            ObexHeaderCollection headers = new ObexHeaderCollection();
            headers.Add(ObexHeaderId.Name, name);
            if (type != null)
            {
                headers.Add(ObexHeaderId.Type, type);
            }
            headers.Add(ObexHeaderId.Length, (int)length);

            long sent = 0;
            byte[] body = new byte[packetSize];
            while (true)
            {
                int room = packetSize - 3 - headers.Length - 3;
                int count = 0, read;
                while (count < room && (read = source.Read(body, count, room - count)) > 0)
                {
                    count += read;
                }
                sent += count;
                bool last = count < room || sent >= length;
                headers.Add(last ? ObexHeaderId.EndOfBody : ObexHeaderId.Body, body, count);
                Send(last ? OpPutFinal : OpPut, new byte[0], headers, last ? Success : Continue);
                if (last)
                {
                    return;
                }
                headers = new ObexHeaderCollection();
            }
        }

        /// <summary>
        /// Sends a packet and reads the peer's answer, which must be the expected one.
        /// </summary>
        /// <param name="opcode">The request.</param>
        /// <param name="fields">The request's fields before its headers.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="expected">The answer expected.</param>
        /// <returns>The answer.</returns>
        private byte[] Send(byte opcode, byte[] fields, ObexHeaderCollection headers, byte expected)
        {
            int length = 3 + fields.Length + headers.Length;
            MemoryStream packet = new MemoryStream();
            packet.Write(new byte[] { opcode, (byte)(length >> 8), (byte)length }, 0, 3);
            packet.Write(fields, 0, fields.Length);
            packet.Write(headers.ToArray(), 0, headers.Length);
            stream.Write(packet.ToArray(), 0, length);

            byte[] response = ReadFully(3);
            int responseLength = response[1] << 8 | response[2];
            byte[] whole = new byte[Math.Max(responseLength, 3)];
            Array.Copy(response, whole, 3);
            Array.Copy(ReadFully(whole.Length - 3), 0, whole, 3, whole.Length - 3);
            if (whole[0] != expected)
            {
                throw new IOException(string.Format("The peer answered 0x{0:X2} to 0x{1:X2}, not 0x{2:X2}.", whole[0], opcode, expected));
            }
            return whole;
        }

        /// <summary>
        /// Reads the given number of bytes from the peer.
        /// </summary>
        /// <param name="count">The number of bytes.</param>
        /// <returns>The bytes.</returns>
        private byte[] ReadFully(int count)
        {
            byte[] bytes = new byte[count];
            for (int done = 0, read; done < count; done += read)
            {
                read = stream.Read(bytes, done, count - done);
                if (read == 0)
                {
                    throw new EndOfStreamException("The peer closed the connection.");
                }
            }
            return bytes;
        }
    }
}
