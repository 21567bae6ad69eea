using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ZenbeVia
{
    /// <summary>
    /// Sends bytes to a printer as they are (RAW), bypassing the printer driver's rendering: the
    /// barcode label files and the cash drawer's pulse command go out this way. Uses the Windows
    /// print spooler; where that is not present (or the printer is unknown) the send fails and
    /// false is returned, so the caller can fall back.
    /// </summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool OpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Sends the bytes to the named printer as one RAW document. True when all were written.
        /// </summary>
        public static bool SendBytesToPrinter(string PrinterName, byte[] Bytes)
        {
            IntPtr hPrinter = IntPtr.Zero;
            try
            {
                if (!OpenPrinter(PrinterName, out hPrinter, IntPtr.Zero)) return false;
                DOCINFO di = new DOCINFO { pDocName = "JalroNia RAW Document", pDataType = "RAW" };
                int written = 0;
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        WritePrinter(hPrinter, Bytes, Bytes.Length, out written);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                return written == Bytes.Length;
            }
            catch (Exception)
            {
                // No spooler here (winspool.drv missing), or the call failed.
                return false;
            }
            finally
            {
                if (hPrinter != IntPtr.Zero)
                {
                    try { ClosePrinter(hPrinter); } catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Sends the whole content of a file to the named printer as it is.
        /// </summary>
        public static bool SendFileToPrinter(string PrinterName, string FileName)
        {
            if (!File.Exists(FileName)) return false;
            return SendBytesToPrinter(PrinterName, File.ReadAllBytes(FileName));
        }

        /// <summary>
        /// Sends a string (one byte per character, ANSI) to the named printer as it is.
        /// </summary>
        public static bool SendStringToPrinter(string PrinterName, string Text)
        {
            return SendBytesToPrinter(PrinterName, System.Text.Encoding.Default.GetBytes(Text));
        }
    }
}
