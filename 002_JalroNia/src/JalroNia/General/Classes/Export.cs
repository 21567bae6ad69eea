/*
 * Writes the headers and cell values of a DataGridView to a new Excel workbook through COM
 * interop, after the user picks a target file. The title goes in merged row 1, header texts in row
 * 3 and data from row 4 on. The inner finally quits Excel and releases the application object
 * whether writing succeeds or not, and the outer catch turns any failure into false.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace JalroNia.General.Classes
{
    public static class Export
    {

        public static bool ExportToExcel(DataGridView dgv,string Htext)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel FIles (*.xls)| *.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // OverwritePrompt is the dialog's setting, true by default, not the user's
                    // reply; while it is true, any existing file at the chosen path is deleted
                    // before Excel writes there.
                    if (sfd.OverwritePrompt)
                        File.Delete(sfd.FileName);
                    else return false;
                }
                else return false;
                Microsoft.Office.Interop.Excel.Application xlApp = null;
                Microsoft.Office.Interop.Excel.Workbook xlBook = null;
                object missing = Type.Missing;


                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                Microsoft.Office.Interop.Excel.Range range = null;

                xlApp = new Microsoft.Office.Interop.Excel.Application();
                try
                {

                xlBook = xlApp.Workbooks.Add(missing);

                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.ActiveSheet;

                xlApp.Cells[1, 1] = Htext;
                // Merges A1 through J1 whatever the grid's column count.
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, 10]].Merge();

                worksheet.Cells[1, 1].Font.Size = 12;

                worksheet.Cells[1, 1].Interior.ColorIndex = 19;

                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    // Offset is zero-based from A1, so column k's header lands in row 3, column
                    // k+1, the same cell that Cells[3, k + 1] then shades and bolds.
                    worksheet.get_Range("A1", System.Type.Missing).Offset[2, k].Value = dgv.Columns[k].HeaderText;

                    // The sheet width is the grid's pixel width divided by five with integer
                    // division, e.g. 100 pixels gives 20.
                    worksheet.get_Range("A1", System.Type.Missing).Offset[0, k].ColumnWidth = dgv.Columns[k].Width / 5;
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[3, k + 1];

                    range.Interior.ColorIndex = 15;

                    range.Font.Bold = true;
                }

                // range still points at the last header cell here; with zero grid columns it is
                // null, and the exception ends in the outer catch, returning false.
                range.Style.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                for (int i = 0; i < dgv.Rows.Count; i++)
                {

                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {

                        // Offset is zero-based from A1, so row i lands on sheet row i+4, below
                        // the header row.
                        worksheet.get_Range("A1", Type.Missing).Offset[i + 3, j].Value = Convert.ToString(dgv.Rows[i].Cells[j].Value);

                    }
                }

                // SaveCopyAs writes the file without renaming the open workbook, and marking the
                // workbook saved keeps Quit from prompting.
                xlApp.ActiveWorkbook.SaveCopyAs(sfd.FileName);

                xlApp.ActiveWorkbook.Saved = true;

                return true;
                }
                finally
                {
                    if (xlBook != null)
                        xlBook.Saved = true;
                    xlApp.Quit();
                    Marshal.ReleaseComObject(xlApp);
                }
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        public static bool ExportToPDF(DataGridView dgv)
        {
            return true;
        }

    }
}
