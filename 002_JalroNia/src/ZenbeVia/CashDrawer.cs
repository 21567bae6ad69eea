using System.Drawing.Printing;

namespace ZenbeVia
{
    /// <summary>
    /// The cash drawer hangs on the receipt printer: opening it is the printer's ESC/POS drawer
    /// pulse (ESC p 0 t1 t2) sent RAW to the default printer. Without a printer the call does
    /// nothing.
    /// </summary>
    public class CashDrawer
    {
        private static readonly byte[] OpenCommand = new byte[] { 27, 112, 0, 25, 250 };

        public string PrinterName;

        public CashDrawer()
        {
            // The default printer; none (or no printing system) leaves the name empty.
            try { PrinterName = new PrinterSettings().PrinterName; }
            catch (System.Exception) { PrinterName = ""; }
        }

        /// <summary>
        /// Kicks the drawer open. True when the command reached the printer.
        /// </summary>
        public bool OpenCashDrawer()
        {
            if (string.IsNullOrEmpty(PrinterName)) return false;
            return RawPrinterHelper.SendBytesToPrinter(PrinterName, OpenCommand);
        }
    }
}
