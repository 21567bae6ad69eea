// Stands in for the 7-Zip LZMA SDK coder classes (SevenZip.Sdk.Compression.Lzma) that ZenbeVia.CompressDecompress
// calls. The SDK itself is not served by a registry here; the coder pair hands the work on to SharpCompress's LZMA
// stream, so the ".cmp" files are real LZMA data in the caller's layout (5 property bytes, 8-byte length, data).
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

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
    internal static class Copier
    {
        internal static void Copy(Stream input, Stream output, long limit, SevenZip.ICodeProgress progress)
        {
            byte[] buffer = new byte[81920];
            long done = 0;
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
        private readonly LzmaEncoderProperties properties = new LzmaEncoderProperties();

        public void WriteCoderProperties(Stream outStream)
        {
            byte[] header = new LzmaStream(properties, false, Stream.Null).Properties;
            outStream.Write(header, 0, header.Length);
        }

        /// <summary>Compresses inSize bytes of inStream (all of it when inSize is negative) into outStream.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            using (var lzma = new LzmaStream(properties, false, outStream))
                Copier.Copy(inStream, lzma, inSize, progress);
        }
    }

    public class Decoder
    {
        private byte[] properties;

        public void SetDecoderProperties(byte[] properties)
        {
            if (properties == null || properties.Length < 5)
                throw new InvalidDataException("LZMA properties need 5 bytes.");
            this.properties = properties;
        }

        /// <summary>Writes outSize decompressed bytes (all of them when outSize is negative) to outStream.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            using (var lzma = new LzmaStream(properties, inStream, inSize - inStream.Position, outSize))
                Copier.Copy(lzma, outStream, outSize, progress);
        }
    }
}
