/*
 * Reads values from a text-framed record stream in which most values are written as their UTF-8
 * byte count in decimal, a comma, the bytes themselves and a two-byte line break. ReadString is
 * the method that parses that frame, and the typed readers convert its result with the invariant
 * culture. Composite readers such as points, rectangles, colours, fonts and lists call the simpler
 * readers in a fixed sequence, so the caller must request fields in exactly the order they were
 * written. Lists start with a count record. The reader wraps the stream given to the internal
 * constructor and closes it on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{
    public class Deserializer : IDisposable
    {
        #region Private Fields
        //--------------------------------------------------------------------------------
        // Private Fields
        //--------------------------------------------------------------------------------
        private readonly BinaryReader m_Reader;
        #endregion

        #region Constructors
        //--------------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------------
        internal Deserializer(Stream stream)
        {
            // Only the byte-level reads of the BinaryReader are used; text decoding is done
            // explicitly with the Encoding class.
            this.m_Reader = new BinaryReader(stream);
        }//Deserializer

        #endregion

        #region Destructors
        //--------------------------------------------------------------------------------
        // Destructors
        //--------------------------------------------------------------------------------
        ~Deserializer()
        {
            // The finalizer passes false, so the reader is not touched from the finalizer thread
            // and nothing is released there.
            this.Dispose(false);
        }//~Deserializer

        #endregion

        #region IDisposable Implementations
        //--------------------------------------------------------------------------------
        // IDisposable Implementations
        //--------------------------------------------------------------------------------
        public void Dispose()
        {
            this.Dispose(true);
            // Once Dispose(true) has closed the reader, no finalizer run is needed.
            GC.SuppressFinalize(this);
        }//Dispose

        protected virtual void Dispose(bool disposing)
        {
            if(disposing && m_Reader != null)
            {
                // Closing the BinaryReader also closes the underlying stream that the caller
                // handed over.
                m_Reader.Close();
            }
        }//Dispose

        #endregion

        #region Reader Methods
        //--------------------------------------------------------------------------------
        // Reader Methods
        //--------------------------------------------------------------------------------
        internal string ReadString()
        {
            // The length prefix is read one byte at a time into a 20-byte buffer until a comma
            // appears; with no comma in the first 20 bytes the loop ends with index 20 and the
            // record is rejected, so a prefix can have at most 19 characters.
            Byte[] sizePrefixBuffer = new Byte[20];
            int index = 0;
            do
            {
                this.m_Reader.Read(sizePrefixBuffer, index, 1);
                if(',' == sizePrefixBuffer[index])
                {
                    break;
                }
            } while(sizePrefixBuffer.Length != ++index);

            if(sizePrefixBuffer.Length == index)
            {
                throw new InvalidDataException("Deserialization failed");
            }

            // For example, the bytes "5,hello" followed by CR LF give the prefix "5", five value
            // bytes "hello", and the last two bytes are skipped. A non-numeric prefix makes
            // Convert.ToInt32 throw FormatException.
            var size = Convert.ToInt32(Encoding.UTF8.GetString(sizePrefixBuffer, 0, index));
            // At the end of the stream ReadBytes returns fewer bytes than requested rather than
            // throwing.
            var valueBytes = this.m_Reader.ReadBytes(size);
            // The two bytes are skipped without checking what they contain.
            this.m_Reader.ReadBytes(2); // Chomp \r\n

            return Encoding.UTF8.GetString(valueBytes);
        }//ReadString

        internal bool ReadBoolean()
        {
            // Expects "True" or "False" in any letter case; other text throws FormatException.
            return Convert.ToBoolean(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadBoolean

        internal byte ReadByte()
        {
            return Convert.ToByte(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadByte

        internal short ReadInt16()
        {
            return Convert.ToInt16(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadInt16

        internal Int32 ReadInt32()
        {
            return Convert.ToInt32(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadInt32

        internal float ReadSingle()
        {
            // The invariant culture means a period is the decimal separator whatever the current
            // culture is.
            return Convert.ToSingle(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadSingle

        internal decimal ReadDecimal()
        {
            return Convert.ToDecimal(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadDecimal

        internal DateTime ReadDate()
        {
            return Convert.ToDateTime(this.ReadString(), CultureInfo.InvariantCulture);
        }//ReadDate

        internal Guid ReadGuid()
        {
            // Guid(string) accepts the standard hyphenated and braced forms; anything else throws
            // FormatException.
            return new Guid(this.ReadString());
        }//ReadGuid

        internal Point ReadPoint()
        {
            // C# evaluates arguments left to right, so X is read before Y; the composite readers
            // below rely on that order.
            return new Point(this.ReadInt32(), this.ReadInt32());
        }//ReadPoint

        internal PointF ReadPointF()
        {
            return new PointF(this.ReadSingle(), this.ReadSingle());
        }//ReadPointF

        internal Size ReadSize()
        {
            return new Size(this.ReadInt32(), this.ReadInt32());
        }//ReadSize

        internal SizeF ReadSizeF()
        {
            return new SizeF(this.ReadSingle(), this.ReadSingle());
        }//ReadSizeF

        internal Rectangle ReadRectangle()
        {
            // Four records in this order: X, Y, Width, Height.
            return new Rectangle(this.ReadPoint(), this.ReadSize());
        }//ReadRectangle

        internal RectangleF ReadRectangleF()
        {
            return new RectangleF(this.ReadPointF(), this.ReadSizeF());
        }//ReadRectangleF

        internal Color ReadColor()
        {
            // Four records in this order: alpha, red, green, blue; each must be 0 to 255 or
            // FromArgb throws ArgumentException.
            return Color.FromArgb(this.ReadInt32(), this.ReadInt32(), this.ReadInt32(), this.ReadInt32());
        }//ReadColor

        internal Font ReadFont()
        {
            // Three records: the family name, the em size, then the FontStyle flags as an integer.
            return new Font(this.ReadString(), this.ReadSingle(), (FontStyle)this.ReadInt32());
        }//ReadFont

        internal byte[] ReadArrayByte()
        {
            // Byte arrays are stored as Base64 text inside a normal string record.
            return Convert.FromBase64String(this.ReadString());
        }//ReadArrayByte

        internal string ReadPassword()
        {
            // The algorithm id is read first and the data record is always consumed, so an unknown
            // id returns an empty string while the stream stays aligned for the next read. Id 1 is
            // Base64 of UTF-8 text.
            var encryptionAlgorithm = this.ReadInt32();
            var data = this.ReadString();

            switch(encryptionAlgorithm)
            {
                case 1: return Encoding.UTF8.GetString(Convert.FromBase64String(data));
                default: return string.Empty;
            }
        }//ReadPassword

        internal string ReadBase64()
        {
            // Unlike ReadPassword, FromBase64 decodes the bytes as UTF-16 (Encoding.Unicode).
            return FromBase64(this.ReadString());
        }//ReadBase64

        internal string ReadPath()
        {
            return ExpandPathTag(this.ReadString());
        }//ReadPath

        internal List<short> ReadListInt16()
        {
            List<short> list = new List<short>();
            int size = this.ReadInt32();
            // Pre-decrement runs the body exactly count times: a count of 3 gives 2, 1, 0 and
            // stops at -1, and a zero or negative count gives an empty list.
            while(0 <= --size)
            {
                list.Add(this.ReadInt16());
            }
            return list;
        }//ReadListInt16

        internal List<int> ReadListInt32()
        {
            List<Int32> list = new List<Int32>();
            Int32 count = this.ReadInt32();
            while(0 <= --count)
            {
                list.Add(this.ReadInt32());
            }
            return list;
        }//ReadListInt32

        internal List<string> ReadListString()
        {
            List<string> list = new List<string>();

            Int32 count = this.ReadInt32();
            while(0 <= --count)
            {
                list.Add(this.ReadString());
            }

            return list;
        }//ReadListString

        internal string[] ReadArrayString()
        {
            return this.ReadListString().ToArray();
        }//ReadArrayString

        internal List<Point> ReadListPoint()
        {
            List<Point> list = new List<Point>();
            Int32 count = this.ReadInt32();
            while(0 <= --count)
            {
                list.Add(this.ReadPoint());
            }
            return list;
        }//ReadListPoint

        internal NumberFormatInfo ReadNumberFormat()
        {
            NumberFormatInfo format;
            Int32 value = this.ReadInt32();
            switch(value)
            {
                case 0:
                    // A fresh CultureInfo is built so its NumberFormat is writable and changing it
                    // leaves CurrentCulture alone; the current culture supplies every field not
                    // read here.
                    format = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
                    format.CurrencySymbol = this.ReadString();
                    format.CurrencyDecimalSeparator = this.ReadString();
                    format.CurrencyDecimalDigits = this.ReadInt32();
                    format.CurrencyGroupSeparator = this.ReadString();
                    format.CurrencyPositivePattern = this.ReadInt32();
                    format.CurrencyNegativePattern = this.ReadInt32();
                    // The number separators and digits are copied from the currency ones, so plain
                    // numbers format like amounts without the symbol.
                    format.NumberDecimalSeparator = format.CurrencyDecimalSeparator;
                    format.NumberDecimalDigits = format.CurrencyDecimalDigits;
                    format.NumberGroupSeparator = format.CurrencyGroupSeparator;
                    break;
                default:
                    // 0 is the only layout tag handled; any other value throws, with the stream
                    // left just after the tag.
                    throw new Exception("Unexpected NumberFormatInfo format.");
            }

            return format;
        }//ReadNumberFormat

        internal IDictionary<Guid, Byte[]> ReadConnectorSettings()
        {
            var items = new Dictionary<Guid, Byte[]>();

            var count = this.ReadInt32();
            while(0 <= --count)
            {
                var key = this.ReadGuid();
                // Each entry is a GUID record, a length record, that many raw bytes, then a
                // two-byte line break; a repeated GUID makes Dictionary.Add throw
                // ArgumentException.
                items.Add(key, this.m_Reader.ReadBytes(this.ReadInt32()));
                this.m_Reader.ReadBytes(2); // Chomp \r\n
            }

            return items;
        }//ReadConnectorSettings

        #endregion

        #region Private Methods
        //--------------------------------------------------------------------------------
        // Private Methods
        //--------------------------------------------------------------------------------
        private static string FromBase64(string base64Value)
        {
            return Encoding.Unicode.GetString(Convert.FromBase64String(base64Value));
        }//FromBase64

        #endregion

        #region Internal Methods
        //--------------------------------------------------------------------------------
        // Internal Methods
        //--------------------------------------------------------------------------------
        internal static string ExpandPathTag(string taggedPath)
        {
            // Only a path that starts with % is treated as tagged; an empty or plain path is
            // returned unchanged.
            if(0 < taggedPath.Length && '%' == taggedPath[0])
            {
                foreach(Environment.SpecialFolder value in Enum.GetValues(typeof(Environment.SpecialFolder)))
                {
                    // The tag is built from the enum member's name, e.g. %ApplicationData%, and
                    // compared with the start of the path ignoring case, so
                    // "%applicationdata%\Foo" becomes the ApplicationData folder followed by
                    // "\Foo".
                    var tag = String.Format("%{0}%", value);
                    if(0 == String.Compare(tag, 0, taggedPath, 0, tag.Length, true))
                    {
                        return Environment.GetFolderPath(value) + taggedPath.Substring(tag.Length);
                    }
                }

                // A leading % that matches no folder name throws instead of returning the path.
                throw new Exception(String.Format("Unexpected path tag: {0}", taggedPath));
            }

            return taggedPath;
        }//ExpandPathTag

        #endregion

    }//Deserializer
}//GALRANIA.Common
