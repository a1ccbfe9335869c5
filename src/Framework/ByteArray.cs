/*
 * Keeps a growable in-memory byte buffer for packing and unpacking binary data, with separate read
 * and write cursors over one MemoryStream. Every read and write first seeks the stream to its own
 * cursor, does its work, then stores the stream's new position back into that cursor. As a result,
 * writes continue after earlier writes while reads consume from the front independently. Numbers
 * are stored with their bytes reversed relative to BitConverter's machine order. Strings are
 * written either as raw UTF-8 or as UTF-8 behind a two-byte length prefix.
 */
using System;
using System.IO;

namespace Framework
{
    /// <summary>  
    /// 优化所有数据大小端写法，字符串读取会判断长度。  
    /// </summary>  
    public class ByteArray
    {
        /** 读取的位置 */
        private long readPos = 0;
        /** 写入的位置 */
        private long writePos = 0;
        /// <summary>
        /// Single backing stream shared by both cursors; its own Position is scratch state that
        /// every operation resets with Seek, so neither readPos nor writePos depends on where the
        /// other last left the stream.
        /// </summary>
        private MemoryStream mMemStream;

        /// <summary> 是否大端 </summary>  
        public static bool BigEndian
        {
            // The flag behind this property is static, so one value is shared by every ByteArray
            // in the process rather than set per buffer.
            get
            {
                return endian;
            }
            set
            {
                endian = value;
            }
        }
        /// <summary>
        /// Reports the unread byte count, identical to BytesAvailable, not the total stream length;
        /// e.g. after writing 10 bytes and reading 4, Length is 6.
        /// </summary>
        public uint Length
        {
            get
            {
                return BytesAvailable;
            }
        }
        public uint BytesAvailable
        {
            get
            {
                // Clamped at 0 because Position can be set past the end; e.g. a stream length of 8
                // with readPos 12 gives 0 instead of a wrapped uint.
                return mMemStream.Length > readPos ? (uint)(mMemStream.Length - readPos) : 0;
            }
        }
        /// <summary>
        /// Exposes only the read cursor; setting it rewinds or skips reads but leaves writePos
        /// untouched, and the long cursor is cast to int on get.
        /// </summary>
        public int Position
        {
            get
            {
                return (int)readPos;
            }
            set
            {
                readPos = value;
            }
        }
        static bool endian = false;//false=小端 

        public ByteArray(int size)
        {
            mMemStream = new MemoryStream(size);
        }

        public ByteArray(byte[] data)
        {
            // Capacity is at least 256 bytes even for small or null input; it only presizes the
            // stream and does not change its Length.
            mMemStream = new MemoryStream(Math.Max(data != null ? data.Length : 0, 256));
            if (data != null)
            {
                // WriteBytes advances writePos to data.Length, so later writes append after the
                // copied data, while the read cursor goes back to 0 so the data is read from its
                // start.
                WriteBytes(data);
                readPos = 0;
            }
        }

        public ByteArray(MemoryStream ms)
        {
            // The given stream object is used directly; both cursors start at 0, so the first
            // write overwrites its existing bytes from the beginning and reads see its current
            // contents.
            mMemStream = ms;
        }

        public ByteArray()
        {
            mMemStream = new MemoryStream();
        }

        public void Clear()
        {
            // Replaces the stream instead of truncating it, so a stream handed to the MemoryStream
            // constructor keeps its contents and is no longer referenced here.
            mMemStream = new MemoryStream();
            readPos = 0;
            writePos = 0;
        }

        public byte[] GetBuffer()
        {
            // ToArray copies the whole stream from offset 0 to Length, independent of either
            // cursor, so bytes already read are included.
            return mMemStream.ToArray();
        }

        private int ReadRawByte()
        {
            // MemoryStream.ReadByte yields 0 to 255, or -1 at end of stream; the typed readers
            // cast that -1 to byte, giving 255.
            mMemStream.Seek(readPos, SeekOrigin.Begin);
            int value = mMemStream.ReadByte();
            readPos = mMemStream.Position;
            return value;
        }

        public bool ReadBoolean()
        {
            return ReadRawByte() != 0;
        }

        public byte ReadByte()
        {
            return (byte)ReadRawByte();
        }

        public byte[] ReadBytes()
        {
            return ReadBytes((int)BytesAvailable);
        }

        public byte[] ReadBytes(int length)
        {
            // A zero length returns an empty array without touching the stream or the read cursor.
            if (length == 0) return new byte[0];
            byte[] buffer = new byte[length];
            mMemStream.Seek(readPos, SeekOrigin.Begin);
            mMemStream.Read(buffer, 0, length);
            readPos = mMemStream.Position;
            return buffer;
        }

        public double ReadDouble()
        {
            byte[] buffer = new byte[8];
            // The first byte read lands in buffer[7] and the last in buffer[0], reversing stream
            // order before BitConverter decodes in machine order; on a little-endian host this
            // reads the most significant byte first.
            for (int i = 7; i >= 0; i--) buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToDouble(buffer, 0);
        }

        public float ReadFloat()
        {
            byte[] buffer = new byte[4];
            for (int i = 3; i >= 0; i--)
                buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToSingle(buffer, 0);
        }

        public int ReadInt()
        {
            byte[] buffer = new byte[4];
            // For stream bytes 00 00 01 02 the buffer becomes 02 01 00 00, which a little-endian
            // BitConverter decodes as 258.
            for (int i = 3; i >= 0; i--)
                buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToInt32(buffer, 0);
        }

        public uint ReadUInt()
        {
            byte[] buffer = new byte[4];
            for (int i = 3; i >= 0; i--)
                buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToUInt32(buffer, 0);
        }

        public short ReadShort()
        {
            byte[] buffer = new byte[2];
            for (int i = 1; i >= 0; i--)
                buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToInt16(buffer, 0);
        }

        public ushort ReadUshort()
        {
            byte[] buffer = new byte[2];
            for (int i = 1; i >= 0; i--)
                buffer[i] = (byte)ReadRawByte();
            return BitConverter.ToUInt16(buffer, 0);
        }

        public string ReadUTF()
        {
            // The prefix gives the UTF-8 byte count, not the character count, and is decoded with
            // the same byte reversal as ReadUshort; a prefix of 0 yields String.Empty.
            int len = ReadUshort();
            return ReadUTFBytes(len);
        }

        public string ReadUTFBytes(int len)
        {
            if (len == 0) return String.Empty;
            byte[] buffer = new byte[len];
            mMemStream.Seek(readPos, SeekOrigin.Begin);
            mMemStream.Read(buffer, 0, len);
            readPos = mMemStream.Position;
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        public void WriteBoolean(bool g)
        {
            // Seeking to writePos first is needed because a preceding read may have left the
            // stream elsewhere; without it the byte would land at the read position.
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            if (g == true)
                mMemStream.WriteByte(1);
            else
                mMemStream.WriteByte(0);
            writePos = mMemStream.Position;
        }

        public void WriteByte(byte g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            mMemStream.WriteByte(g);
            writePos = mMemStream.Position;
        }

        public void WriteBytes(byte[] buffer)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            mMemStream.Write(buffer, 0, buffer.Length);
            writePos = mMemStream.Position;
        }

        public void WriteBytes(byte[] buffer, int offset, int count)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            mMemStream.Write(buffer, offset, count);
            writePos = mMemStream.Position;
        }

        public void WriteDouble(double g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            // Bytes go out from buffer[7] down to buffer[0], mirroring ReadDouble, so a value
            // written here reads back unchanged.
            for (int i = 7; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteFloat(float g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            for (int i = 3; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteInt(int g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            for (int i = 3; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteUInt(uint g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            for (int i = 3; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteShort(short g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            for (int i = 1; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteUShort(ushort g)
        {
            mMemStream.Seek(writePos, SeekOrigin.Begin);

            byte[] buffer = BitConverter.GetBytes(g);
            // For 258 a little-endian BitConverter gives 02 01, and the loop writes 01 then 02.
            for (int i = 1; i >= 0; i--) mMemStream.WriteByte(buffer[i]);
            writePos = mMemStream.Position;
        }

        public void WriteUTF(string text)
        {
            // Null and empty text both produce only a zero prefix, so ReadUTF returns String.Empty
            // for either.
            if (text == null || text == string.Empty)
            {
                this.WriteUShort((ushort)0);
                return;
            }
            else
            {
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
                // The prefix holds the encoded byte count; e.g. "héllo" is 6 UTF-8 bytes, so 00 06
                // precedes them on a little-endian host.
                this.WriteUShort((ushort)buffer.Length);
                this.WriteBytes(buffer);
            }
        }

        public void WriteUTFBytes(string text)
        {
            // No length prefix is written, so the reader must already know the byte count and pass
            // it to ReadUTFBytes; null text makes Encoding.GetBytes throw, unlike WriteUTF.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
            this.WriteBytes(buffer);
        }
    }
}
