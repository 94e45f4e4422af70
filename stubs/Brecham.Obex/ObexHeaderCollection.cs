// Stand-in for the OBEX client library's headers (Brecham.Obex), written from the IrDA OBEX
// specification: the two high bits of a header's id give its form.
using System;
using System.IO;
using System.Text;

namespace Brecham.Obex
{
    /// <summary>
    /// OBEX header ids.
    /// </summary>
    public enum ObexHeaderId
    {
        /// <summary>
        /// the object's name, Unicode text
        /// </summary>
        Name = 0x01,
        /// <summary>
        /// the object's type, ASCII text
        /// </summary>
        Type = 0x42,
        /// <summary>
        /// a part of the object
        /// </summary>
        Body = 0x48,
        /// <summary>
        /// the last part of the object
        /// </summary>
        EndOfBody = 0x49,
        /// <summary>
        /// the number of objects, four bytes
        /// </summary>
        Count = 0xC0,
        /// <summary>
        /// the object's length, four bytes
        /// </summary>
        Length = 0xC3
    }

    /// <summary>
    /// The headers of an OBEX packet.
    /// </summary>
    public class ObexHeaderCollection
    {
        private MemoryStream headers = new MemoryStream();

        /// <summary>
        /// Adds a four-byte header.
        /// </summary>
        /// <param name="id">The header id.</param>
        /// <param name="value">The value.</param>
        public void Add(ObexHeaderId id, int value)
        {
            headers.WriteByte((byte)id);
            headers.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, 4);
        }

        /// <summary>
        /// Adds a text header: Unicode for the Name, ASCII for others; null terminated.
        /// </summary>
        /// <param name="id">The header id.</param>
        /// <param name="text">The text.</param>
        internal void Add(ObexHeaderId id, string text)
        {
            Encoding encoding = id == ObexHeaderId.Name ? Encoding.BigEndianUnicode : Encoding.ASCII;
            byte[] bytes = encoding.GetBytes(text + "\0");
            Add(id, bytes, bytes.Length);
        }

        /// <summary>
        /// Adds a header of bytes with their length.
        /// </summary>
        /// <param name="id">The header id.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="count">How many of them.</param>
        internal void Add(ObexHeaderId id, byte[] bytes, int count)
        {
            headers.WriteByte((byte)id);
            headers.WriteByte((byte)((count + 3) >> 8));
            headers.WriteByte((byte)(count + 3));
            headers.Write(bytes, 0, count);
        }

        /// <summary>
        /// Gets the length of the headers.
        /// </summary>
        internal int Length
        {
            get { return (int)headers.Length; }
        }

        /// <summary>
        /// Gets the headers as they are sent.
        /// </summary>
        /// <returns>The bytes.</returns>
        internal byte[] ToArray()
        {
            return headers.ToArray();
        }
    }
}
