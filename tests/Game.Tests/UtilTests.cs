/*
 * Checks helper results against fixed values: MD5 hex and Base64 round trips, bitwise wrappers,
 * URL joining and cache-busting query strings, and the line-ending separators.
 */
using System;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class UtilTests
    {
        [Fact]
        public void CryptographyMd5AndBase64()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", CryptographyUtil.GetMD5("abc"));
            // The bytes 97, 98, 99 are "abc" in ASCII, so both overloads must give the same
            // digest.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", CryptographyUtil.GetMD5(new byte[] { 97, 98, 99 }));
            // Each byte becomes two lowercase hex digits with a leading zero, so 10 gives "0a" and
            // 255 gives "ff".
            Assert.Equal("0aff", CryptographyUtil.ArrayToHexString(new byte[] { 10, 255 }));
            Assert.Equal("5L2g5aW9IGFiYw==", CryptographyUtil.EncodeBase64("你好 abc"));
            Assert.Equal("你好 abc", CryptographyUtil.DecodeBase64("5L2g5aW9IGFiYw=="));
            Assert.Throws<FormatException>(() => CryptographyUtil.DecodeBase64("not base64!"));
        }

        [Fact]
        public void ByteUtilBitOperations()
        {
            Assert.Equal(0b1000, ByteUtil.AND(0b1100, 0b1010));
            Assert.Equal(0b1110, ByteUtil.OR(0b1100, 0b1010));
            Assert.Equal(0b0110, ByteUtil.XOR(0b1100, 0b1010));
            // NOT(0) is -1, the two's complement of zero.
            Assert.Equal(-1, ByteUtil.NOT(0));
        }

        [Fact]
        public void UrlJoinAndCacheBuster()
        {
            // A slash is added only when the base lacks one, so neither case doubles or drops it.
            Assert.Equal("http://h/res/android/package", UrlUtil.MakeURLString("http://h/res/", "android/package"));
            Assert.Equal("http://h/res/1.0", UrlUtil.MakeURLString("http://h/res", "1.0"));
            Assert.Equal("http://h/res/", UrlUtil.CheckURLString("http://h/res"));
            Assert.Equal("http://h/res/", UrlUtil.CheckURLString("http://h/res/"));
            // The version parameter follows "?" on a plain URL and "&" when a query is already
            // present.
            Assert.Matches(@"^http://h/files\.txt\?version=\d+$", UrlUtil.GetRandomVersion("http://h/files.txt"));
            Assert.Matches(@"^http://h/a\?b=1&version=\d+$", UrlUtil.GetRandomVersion("http://h/a?b=1"));
        }

        [Fact]
        public void WarpSplitsEveryLineEnding()
        {
            // "\r\n" splits as one ending, so no empty entry appears between the first two parts.
            Assert.Equal(new[] { "1.0", "2", "3" }, "1.0\r\n2\n3".Split(StringUtil.WARP, StringSplitOptions.None));
        }
    }
}
