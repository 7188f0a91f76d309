/*
 * Writes values to a stream as length-prefixed UTF-8 text. Each string becomes its byte count in
 * decimal, a comma, its bytes and CRLF. Every other type is first turned into an invariant-culture
 * string and written the same way. Lists and dictionaries write their count first and then their
 * items in order, so a reader must read fields in exactly the order they were written. Dispose
 * closes the BinaryWriter and with it the stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{
    // Writes what Deserializer reads: each value as "byte count,value\r\n" in UTF-8.
    public class Serializer : IDisposable
    {
        #region Private Fields
        //--------------------------------------------------------------------------------
        // Private Fields
        //--------------------------------------------------------------------------------
        private readonly BinaryWriter m_Writer;
        #endregion

        #region Constructors
        //--------------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------------
        internal Serializer(Stream stream)
        {
            this.m_Writer = new BinaryWriter(stream);
        }//Serializer

        #endregion

        #region IDisposable Implementations
        //--------------------------------------------------------------------------------
        // IDisposable Implementations
        //--------------------------------------------------------------------------------
        public void Dispose()
        {
            this.m_Writer.Close();
        }//Dispose

        #endregion

        #region Writer Methods
        //--------------------------------------------------------------------------------
        // Writer Methods
        //--------------------------------------------------------------------------------
        internal void Write(string value)
        {
            Byte[] valueBytes = Encoding.UTF8.GetBytes(value);
            // The count is of UTF-8 bytes, not characters: "é" gives "2," because it encodes to
            // two bytes. The prefix goes out as raw bytes, so BinaryWriter adds no length byte of
            // its own.
            this.m_Writer.Write(Encoding.UTF8.GetBytes(Convert.ToString(valueBytes.Length, CultureInfo.InvariantCulture) + ","));
            this.WriteLine(valueBytes);
        }//Write

        internal void Write(bool value)
        {
            // Stored as "True" or "False".
            this.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
        }//Write

        internal void Write(Int32 value)
        {
            this.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
        }//Write

        internal void Write(float value)
        {
            // The "R" round-trip format keeps enough digits that parsing the text gives back the
            // same float.
            this.Write(value.ToString("R", CultureInfo.InvariantCulture));
        }//Write

        internal void Write(Guid value)
        {
            // Default format: 32 hex digits in hyphen-separated groups.
            this.Write(value.ToString());
        }//Write

        internal void Write(List<Point> list)
        {
            // Writes the count, then X and Y of each point, each as its own length-prefixed entry.
            // An empty list writes just "1,0\r\n".
            this.Write(list.Count);
            foreach(Point point in list)
            {
                this.Write(point.X);
                this.Write(point.Y);
            }
        }//Write

        internal void WriteConnectorSettings(IDictionary<Guid, Byte[]> items)
        {
            this.Write(items.Count);
            foreach(KeyValuePair<Guid, Byte[]> item in items)
            {
                this.Write(item.Key);
                // The byte array goes out raw after a separate length entry, without the "count,"
                // prefix that Write(string) adds. A 3-byte value gives "1,3\r\n", then the 3
                // bytes, then CRLF.
                this.Write(item.Value.Length);
                this.WriteLine(item.Value);
            }
        }//WriteConnectorSettings

        #endregion

        #region Private Methods
        //--------------------------------------------------------------------------------
        // Private Methods
        //--------------------------------------------------------------------------------
        private void WriteLine(Byte[] value)
        {
            this.m_Writer.Write(value);
            // Every entry ends with CRLF, even when its bytes are binary data.
            this.m_Writer.Write(Encoding.UTF8.GetBytes("\r\n"));
        }//WriteLine

        #endregion

    }//Serializer
}//GALRANIA.Common
