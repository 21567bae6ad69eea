/*
 * Compresses single files with the LZMA encoder into '<name><ext>.cmp' and restores them by
 * dropping the last extension, so 'report.xlsx' becomes 'report.xlsx.cmp' and back. The public
 * methods only build the target path, either in a given folder or next to the source, and return
 * false when anything throws. CompressFileLZMA and DecompressFileLZMA do the stream work and share
 * one layout: property bytes, then the 8-byte original length, then compressed data.
 */
using System;
using System.IO;
using SevenZip.Sdk.Compression.Lzma;
namespace ZenbeVia
{
    public static class CompressDecompress
    {
      
        /// <summary>
        /// Returns true unless building the path or compressing throws. Errors inside
        /// CompressFileLZMA are passed on to this method.
        /// </summary>
        public static bool CompressFile(string SourceFileName, string DestinationFolder)
        {
            try
            {
                string Name = Path.GetFileNameWithoutExtension(SourceFileName);
                FileInfo mFile = new FileInfo(SourceFileName);
                string NameExt = mFile.Extension;
                string DataFolder = DestinationFolder;
                // FileInfo.Extension includes the dot, so 'C:\in\report.xlsx' with folder 'D:\bk'
                // gives 'D:\bk\report.xlsx.cmp'. FileMode.Create overwrites any existing file
                // there.
                string CompressedPath = DataFolder + @"\" + Name + NameExt + ".cmp";
                CompressFileLZMA(SourceFileName, CompressedPath);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
       
        /// <summary>
        /// GetFileNameWithoutExtension strips only the last extension, so 'report.xlsx.cmp'
        /// restores to '&lt;folder&gt;\report.xlsx'. The source is not checked for a .cmp ending.
        /// </summary>
        public static bool DecompressFile(string SourceFileName, string DestinationFolder)
        {
            try
            {
                string Name = Path.GetFileNameWithoutExtension(SourceFileName);
                string DataFolder = DestinationFolder;
                string DecompressedPath = DataFolder + "\\" + Name;
                DecompressFileLZMA(SourceFileName, DecompressedPath);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the .cmp file in the source's own directory.
        /// </summary>
        public static bool CompressFile(string SourceFileName)
        {
            try
            {
                string Name = Path.GetFileNameWithoutExtension(SourceFileName);
                FileInfo mFile = new FileInfo(SourceFileName);
                string NameExt = mFile.Extension;
                string DataFolder =  Path.GetDirectoryName(SourceFileName);
                string CompressedPath = DataFolder + "\\" + Name + NameExt + ".cmp";
                CompressFileLZMA(SourceFileName, CompressedPath);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        public static bool DecompressFile(string SourceFileName)
        {
            try
            {
                string Name = Path.GetFileNameWithoutExtension(SourceFileName);
                string DataFolder = Path.GetDirectoryName(SourceFileName);
                // Restores beside the compressed file, to the source path minus its last
                // extension.
                string DecompressedPath = DataFolder + "\\" + Name;
                DecompressFileLZMA(SourceFileName, DecompressedPath);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// The header written here must match the reads in DecompressFileLZMA. The catch rethrows
        /// with the stack trace kept, so the public CompressFile methods return false.
        /// </summary>
        static void CompressFileLZMA(string inFile, string outFile)
        {
            try
            {
                Encoder coder = new Encoder();
                FileStream input = new FileStream(inFile, FileMode.Open);
                FileStream output = new FileStream(outFile, FileMode.Create);
                // Write the encoder properties
                coder.WriteCoderProperties(output);
                // Write the decompressed file size.
                output.Write(BitConverter.GetBytes(input.Length), 0, 8);
                coder.Code(input, output, input.Length, -1, null);
                output.Flush();
                output.Close();
                input.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Has no catch, so an exception such as a missing input file reaches DecompressFile, which
        /// returns false.
        /// </summary>
        static void DecompressFileLZMA(string inFile, string outFile)
        {
            Decoder coder = new Decoder();
            FileStream input = new FileStream(inFile, FileMode.Open);
            FileStream output = new FileStream(outFile, FileMode.Create);

            // Read the decoder properties
            byte[] properties = new byte[5];
            // Reads back the 5 property bytes written first by WriteCoderProperties; they must go
            // to SetDecoderProperties before Code runs.
            input.Read(properties, 0, 5);

            // Read in the decompress file size.
            byte[] fileLengthBytes = new byte[8];
            input.Read(fileLengthBytes, 0, 8);
            // This stored original length tells the decoder how many bytes to produce.
            long fileLength = BitConverter.ToInt64(fileLengthBytes, 0);

            coder.SetDecoderProperties(properties);
            coder.Code(input, output, input.Length, fileLength, null);
            output.Flush();
            output.Close();
            input.Close();
        }
    }
}
