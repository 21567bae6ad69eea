/*
 * Holds helpers for report screens. Two checks compare the month and year numbers of a from date
 * and a to date, and one compares month numbers only. ExportToCSV writes a DataTable to a CSV file
 * in an Exports folder beside the program and may then open that file. Before writing, it calls
 * IsFileInUse so that an existing file held open elsewhere is left as it is. Each outcome of the
 * export is shown to the user in a message box instead of being returned.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Linq;
using CsvHelper;

namespace ZenbeVia.Extensions
{
    public static class DatePickerExtension
    {

        /// <summary>
        ///  check from date and to date difference is less than 2 months within the same year (period)
        /// </summary>
        /// <param name="fromdate"></param>
        /// <param name="todate"></param>
        /// <returns></returns>
        public static bool IsValidReportDateRange(this DateTime fromdate, DateTime todate)
        {
            // Only the Month and Year numbers are subtracted, and days are ignored. Month 3 to
            // month 4 of one year gives 1 and 0, so the result is true; month 3 to month 5 gives
            // 2, so it is false.
            if ((todate.Month - fromdate.Month) < 2 && (todate.Year - fromdate.Year) <= 0)
                return true;

            else
                return false;
        }


        public static bool IsSameMonth(this DateTime fromdate, DateTime todate)
        {
            // Only the Month numbers are compared and the Year is not checked, so month 5 of any
            // two years matches.
            if (todate.Month == fromdate.Month)
                return true;

            else
                return false;
        }

        /// <summary>
        ///  check from date and to date difference is less than 3 months within the same year (quarter)
        /// </summary>
        /// <param name="fromdate"></param>
        /// <param name="todate"></param>
        /// <returns></returns>
        public static bool validReportDateRange(this DateTime fromdate, DateTime todate)
        {
            // Same arithmetic as IsValidReportDateRange with a limit of 3: month 1 to month 3
            // gives 2, so true; month 1 to month 4 gives 3, so false.
            if ((todate.Month - fromdate.Month) < 3 && (todate.Year - fromdate.Year) <= 0)
                return true;

            else
                return false;
        }


        public static void ExportToCSV(this DataTable table, string filename = "report", bool openExcel = true, string[] excludedColumns = null)
        {
            try
            {
                // A null table or a table with no rows ends the export with an error box, and no
                // file is written.
                if ((table == null || table.Rows.Count == 0))
                {
                    MessageBox.Show("Datatable is empty", "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                if (string.IsNullOrEmpty(filename))
                    filename = "Report-" + DateTime.Now.ToShortDateString();

                // Strips the characters / : * ? < > | and then turns spaces into underscores, so
                // "Sales: Q1" becomes "Sales_Q1.csv".
                Regex r = new Regex("[/:*?<>|]");
                filename = r.Replace(filename, string.Empty).Trim();
                filename = filename.Replace(" ", "_");
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Exports\\", filename + ".csv");


                if (!Directory.Exists(Path.GetDirectoryName(path)))
                    Directory.CreateDirectory(Path.GetDirectoryName(path));

                // If an existing file cannot be opened exclusively, the export stops; otherwise
                // the StreamWriter below overwrites it.
                if (File.Exists(path))
                {
                    if (IsFileInUse(path))
                    {
                        MessageBox.Show("File is already in use.", "Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }


                using (var sw = new StreamWriter(path))
                using (var writer = new CsvHelper.CsvWriter(sw, System.Globalization.CultureInfo.CurrentCulture, false))
                {

                    // Excluded names are matched exactly against ColumnName. The row loop below
                    // applies the same filter, so each record has as many fields as the header.
                    foreach (DataColumn col in table.Columns)
                        if (excludedColumns == null || !excludedColumns.Contains(col.ColumnName))
                            writer.WriteField(col.ColumnName);

                    writer.NextRecord();

                    foreach (DataRow row in table.Rows)
                    {
                        // The fields are written in column order, which matches the header
                        // order above.
                        foreach (DataColumn col in table.Columns)
                            if (excludedColumns == null || !excludedColumns.Contains(col.ColumnName))
                                writer.WriteField(row[col]);

                        writer.NextRecord();
                    }
                }

                // This runs after both using blocks have disposed the writers, so the file is
                // flushed and closed before its length is read and it is opened.
                MessageBox.Show("File save successfully", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);

                var f = new FileInfo(path);
                if (openExcel && f.Length > 0)
                {
                    try
                    {
                        Process.Start(path);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Unable to open " + ex.Message, "Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Unable to export " + Ex.Message, "Exports", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        public static bool IsFileInUse(string filePath)
        {
            try
            {
                // FileShare.None makes the open fail with an IOException while any other handle
                // holds the file. Only IOException is caught here; other errors reach the caller.
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }
    
    }
}
