/*
 * Round-trips data through SharpZipLib's bzip2 and checks what Decompress writes for input that
 * lacks the bzip2 signature.
 */
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using Xunit;

namespace SourceBackup.Tests
{
    public class BZip2Tests
    {
        [Fact]
        public void DecompressGivesBackWhatCompressWrote()
        {
            // 5024 bytes, mostly one repeated letter, so the compressed form is expected to come
            // out shorter.
            byte[] original = Encoding.ASCII.GetBytes(new string('a', 5000) + "source backup 0123456789");
            MemoryStream compressed = new MemoryStream();
            BZip2.Compress(new MemoryStream(original), compressed, 9);

            MemoryStream restored = new MemoryStream();
            // A fresh stream over the compressed bytes starts reading at position 0.
            BZip2.Decompress(new MemoryStream(compressed.ToArray()), restored);

            Assert.True(compressed.ToArray().Length < original.Length);
            Assert.Equal(original, restored.ToArray());

            // The block size is the digit after "BZ" and the stream's own "BZh".
            MemoryStream small = new MemoryStream();
            BZip2.Compress(new MemoryStream(original), small, 1);
            Assert.Equal((byte)'1', small.ToArray()[5]);
        }

        [Fact]
        public void DecompressWritesNothingUnlessInputStartsWithBZ()
        {
            MemoryStream restored = new MemoryStream();
            // Same as a bzip2 header except that the second byte is X, not Z; the test expects
            // nothing to be written.
            BZip2.Decompress(new MemoryStream(Encoding.ASCII.GetBytes("BXh91AY&SY")), restored);
            Assert.Equal(0, restored.Length);
        }
    }
}
