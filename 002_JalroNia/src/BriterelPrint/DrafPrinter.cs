using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace BriterelPrint
{
    /// <summary>
    /// Draft (text-mode) printing: lines are laid out by column, with the dot-matrix codes for bold, italic and
    /// underline, then Print writes them to the target (a printer port or a file) and, when a batch file is set,
    /// runs it with the target's name so that it can hand the file on to the printer.
    /// </summary>
    public class DrafPrinter
    {
        private const char ESC = (char)27;
        private readonly string target;
        private readonly StringBuilder page = new StringBuilder();
        private readonly StringBuilder line = new StringBuilder();
        private int column;

        public double PageHeight;
        public int BackWardLines;
        public bool IsNDP;
        public int EjectLines;
        public string PrintBatchFileName = "";
        public int FontSize = 10;
        public bool Bold;
        public bool Italic;
        public bool UnderLine;

        public DrafPrinter(string Target, double PageHeight, int BackWardLines, bool IsNDP)
        {
            target = Target;
            this.PageHeight = PageHeight;
            this.BackWardLines = BackWardLines;
            this.IsNDP = IsNDP;
        }

        /// <summary>Writes the text on the current line from column X (the line is padded up to it).</summary>
        public void Write(string Text, double X)
        {
            int x = (int)X;
            if (x > column)
            {
                line.Append(' ', x - column);
                column = x;
            }
            string codesOn = (Bold ? ESC + "E" : "") + (Italic ? ESC + "4" : "") + (UnderLine ? ESC + "-1" : "");
            string codesOff = (UnderLine ? ESC + "-0" : "") + (Italic ? ESC + "5" : "") + (Bold ? ESC + "F" : "");
            line.Append(codesOn).Append(Text ?? "").Append(codesOff);
            column += (Text ?? "").Length;
        }

        /// <summary>Writes the text from column X and ends the line.</summary>
        public void WriteLine(string Text, double X)
        {
            Write(Text, X);
            page.Append(line).Append("\r\n");
            line.Clear();
            column = 0;
        }

        /// <summary>Ends the page with the eject lines, writes it to the target and runs the batch file.</summary>
        public void Print()
        {
            if (line.Length > 0) WriteLine("", 0);
            for (int i = 0; i < EjectLines; i++) page.Append("\r\n");
            File.WriteAllText(target, page.ToString(), Encoding.Default);
            page.Clear();
            if (!string.IsNullOrEmpty(PrintBatchFileName) && File.Exists(PrintBatchFileName))
            {
                Process.Start(new ProcessStartInfo(PrintBatchFileName, "\"" + target + "\"") { UseShellExecute = false, CreateNoWindow = true });
            }
        }
    }
}
