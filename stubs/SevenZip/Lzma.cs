// Stands in for the 7-Zip LZMA SDK coder classes (SevenZip.Sdk.Compression.Lzma) that ZenbeVia.CompressDecompress
// calls. The LZMA SDK is not served by a registry here, so the coder pair compresses with Deflate instead: the
// ".cmp" files keep the caller's layout (5 property bytes, 8-byte length, data) and round-trip through this pair,
// but they are not LZMA streams.
using System;
using System.IO;
using System.IO.Compression;

namespace SevenZip
{
    /// <summary>Progress callback a coder reports to; the callers pass null.</summary>
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}

namespace SevenZip.Sdk.Compression.Lzma
{
    internal static class CoderFormat
    {
        // "DFL" marks this stand-in's format; the last two bytes are a version and a reserved byte.
        internal static readonly byte[] Properties = { (byte)'D', (byte)'F', (byte)'L', 1, 0 };

        internal static void Copy(Stream input, Stream output, long limit, SevenZip.ICodeProgress progress, ref long done)
        {
            byte[] buffer = new byte[81920];
            while (limit < 0 || done < limit)
            {
                int want = limit < 0 ? buffer.Length : (int)Math.Min(buffer.Length, limit - done);
                int read = input.Read(buffer, 0, want);
                if (read <= 0) break;
                output.Write(buffer, 0, read);
                done += read;
                if (progress != null) progress.SetProgress(done, -1);
            }
        }
    }

    public class Encoder
    {
        public void WriteCoderProperties(Stream outStream)
        {
            outStream.Write(CoderFormat.Properties, 0, CoderFormat.Properties.Length);
        }

        /// <summary>Compresses inSize bytes of inStream (all of it when inSize is negative) into outStream.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            long done = 0;
            using (var deflate = new DeflateStream(outStream, CompressionLevel.Optimal, true))
                CoderFormat.Copy(inStream, deflate, inSize, progress, ref done);
        }
    }

    public class Decoder
    {
        public void SetDecoderProperties(byte[] properties)
        {
            if (properties == null || properties.Length < 5 || properties[0] != CoderFormat.Properties[0]
                || properties[1] != CoderFormat.Properties[1] || properties[2] != CoderFormat.Properties[2])
                throw new InvalidDataException("The data was not written by this coder.");
        }

        /// <summary>Writes outSize decompressed bytes (all of them when outSize is negative) to outStream.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            long done = 0;
            using (var inflate = new DeflateStream(inStream, CompressionMode.Decompress, true))
                CoderFormat.Copy(inflate, outStream, outSize, progress, ref done);
        }
    }
}
