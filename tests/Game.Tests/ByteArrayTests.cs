/*
 * Checks ByteArray. Every write reads back in order, values are stored big-endian, Position and
 * Length follow the read cursor, and reading past the end gives filler bytes instead of throwing.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class ByteArrayTests
    {
        [Fact]
        public void EveryWriteReadsBackInOrder()
        {
            var ba = new ByteArray();
            ba.WriteBoolean(true);
            ba.WriteByte(200);
            ba.WriteShort(-12345);
            ba.WriteUShort(54321);
            ba.WriteInt(-7654321);
            ba.WriteUInt(3000000000);
            ba.WriteFloat(1.5f);
            ba.WriteDouble(-2.25);
            ba.WriteUTF("héllo");
            ba.WriteUTFBytes("abc");
            ba.WriteBytes(new byte[] { 9, 8, 7 });
            // Only the 2 bytes from offset 1 are written, which are 2 and 3.
            ba.WriteBytes(new byte[] { 1, 2, 3, 4 }, 1, 2);

            Assert.True(ba.ReadBoolean());
            Assert.Equal(200, ba.ReadByte());
            Assert.Equal(-12345, ba.ReadShort());
            Assert.Equal(54321, ba.ReadUshort());
            Assert.Equal(-7654321, ba.ReadInt());
            Assert.Equal(3000000000u, ba.ReadUInt());
            Assert.Equal(1.5f, ba.ReadFloat());
            Assert.Equal(-2.25, ba.ReadDouble());
            Assert.Equal("héllo", ba.ReadUTF());
            Assert.Equal("abc", ba.ReadUTFBytes(3));
            Assert.Equal(new byte[] { 9, 8, 7 }, ba.ReadBytes(3));
            // Called with no count, ReadBytes reads whatever is left.
            Assert.Equal(new byte[] { 2, 3 }, ba.ReadBytes());
            Assert.Equal(0u, ba.BytesAvailable);
        }

        [Fact]
        public void WritesBigEndianAndTracksTheReadCursor()
        {
            var ba = new ByteArray();
            ba.WriteInt(1);
            ba.WriteShort(0x0102);
            // Big-endian: int 1 is stored as 0,0,0,1 and 0x0102 as 1,2.
            Assert.Equal(new byte[] { 0, 0, 0, 1, 1, 2 }, ba.GetBuffer());

            Assert.Equal(6u, ba.BytesAvailable);
            ba.ReadShort();
            Assert.Equal(2, ba.Position);
            // Length here is 4 after 2 of the 6 bytes have been read, the same as the count still
            // left.
            Assert.Equal(4u, ba.Length);
            // Setting Position moves the read cursor, so at 4 the short 0x0102 comes next.
            ba.Position = 4;
            Assert.Equal(0x0102, ba.ReadShort());

            // A wrapped array is read from its start.
            var wrapped = new ByteArray(new byte[] { 0, 0, 0, 5 });
            Assert.Equal(5, wrapped.ReadInt());
        }

        [Fact]
        public void ReadingPastTheEndGivesFillerNotAnError()
        {
            var ba = new ByteArray(new byte[] { 7 });
            Assert.Equal(7, ba.ReadByte());
            // Past the end, ReadByte gives 0xFF and ReadBytes gives zeros. A Position beyond the
            // length leaves BytesAvailable at 0 rather than a wrapped unsigned count.
            Assert.Equal(0xFF, ba.ReadByte());
            Assert.Equal(new byte[] { 0, 0 }, ba.ReadBytes(2));
            ba.Position = 10;
            Assert.Equal(0u, ba.BytesAvailable);
        }
    }
}
