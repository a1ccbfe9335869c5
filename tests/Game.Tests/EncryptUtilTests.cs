/*
 * Checks that EncryptUtil.encode changes a byte array in place and that decode turns the encoded
 * copy back into the original bytes.
 */
using System.Text;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class EncryptUtilTests
    {
        [Fact]
        public void DecodeUndoesEncode()
        {
            byte[] plain = Encoding.UTF8.GetBytes("a message longer than the token, so the key wraps around at least once");
            byte[] data = (byte[])plain.Clone();
            EncryptUtil.encode(data);
            Assert.NotEqual(plain, data);
            EncryptUtil.decode(data);
            Assert.Equal(plain, data);
        }
    }
}
