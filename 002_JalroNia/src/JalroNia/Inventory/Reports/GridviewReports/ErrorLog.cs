/*
 * Each call appends one tab-separated line to the file: the local time, the form name, the method
 * name and Ex.ToString(). AppendAllText creates the file on first use.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Appends a report's caught exceptions to ErrorLog.txt beside the program.
    /// </summary>
    internal static class ErrorLog
    {
        public static void Log(Form Sender, string FormName, string MethodName, Exception Ex)
        {
            // Any failure to write is swallowed, so Log never throws back into the catch block
            // that called it.
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + FormName + "\t" + MethodName + "\t" + Ex + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
