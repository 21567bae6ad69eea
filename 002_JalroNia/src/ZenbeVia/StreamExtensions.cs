using System.IO;

namespace ZenbeVia
{
    /// <summary>
    /// Lets the QR code builders add tag, length and value bytes to a MemoryStream one piece at a
    /// time.
    /// </summary>
    public static class StreamExtensions
    {
        public static void Append(this MemoryStream stream, byte[] values)
        {
            stream.Write(values, 0, values.Length);
        }
    }
}
