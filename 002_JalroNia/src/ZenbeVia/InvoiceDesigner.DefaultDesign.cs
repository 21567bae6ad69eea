/*
 * Saves the invoice layout currently on the designer as a default design text file beside the
 * executable. After checking that a voucher type and design name are chosen and getting the user's
 * Yes, it writes three parts in order: fixed spacing values, then the section button positions and
 * print settings taken from the form's controls, then one line per visible designer text box. The
 * text box lines are sorted by vertical position and grouped under marker lines by their Position
 * code (I, L, LL, T4, T5). Positions are stored divided by the form's Xdiff and Ydiff fields, not
 * as raw pixel values.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        /// <summary>
        /// DefType is appended to the file name, so the empty default gives the base name; for
        /// example voucher "Sales", form "A", customer "Retail" and DefType "" give
        /// SalesARetail.txt.
        /// </summary>
        private void SaveSetDefault(string DefType = "")
        {

            // Both required selections are checked before any file work, and focus moves to the
            // empty box so the user can fill it in.
            if (cbVoucherType.Text == "")
            {
                General.ShowMessageBox("Voucher Type Not Found", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbVoucherType.Select();
                return;
            }
            if (cbDesignName.Text == "")
            {
                General.ShowMessageBox("Design Name Not Found", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbDesignName.Select();
                return;
            }
            // Only a Yes answer writes anything; any other answer leaves an existing file
            // untouched.
            if (DialogResult.Yes == General.ShowMessageBox("Do You want to Save " + cbVoucherType.Text + " As Default Design? if exists Override?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false))
            {
                // The StreamWriter path constructor creates the file or truncates an existing one,
                // which is the override the prompt asks about; it throws if the Data\DesignData
                // folder does not exist.
                string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Data\DesignData\" + cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text + DefType + ".txt";
                StreamWriter file = new StreamWriter(path);

                // These spacing values are literal constants, written the same way on every save
                // whatever the current design looks like.
                file.WriteLine(@"{");
                file.WriteLine(@"""Heighest"":0,");
                file.WriteLine(@"""XDiff"":0.1388889,");
                file.WriteLine("");
                file.WriteLine(@"""YDiff"":0.1388889,");
                file.WriteLine(@"""pXDiff"":0.1251929,");
                file.WriteLine(@"""pYDiff"":0.1128472,");
                file.WriteLine("");
                file.WriteLine(@"""pLineGap"":0.1333333,");
                file.WriteLine(@"""pStartLineOffset"":0.04166666,");
                file.WriteLine(@"""ptmpYDiff"":0.1331929,");
                file.WriteLine("");
                file.WriteLine(@"""pLineDistance"":0.25,");
                file.WriteLine(@"""linecount"":0.9902777,");
                file.WriteLine(@"""pRowHeight"":0.25,");
                file.WriteLine(@"""pFixedHeight"":0.25,");
                file.WriteLine(@"""pRowHeightofpanel"":0.1388889,");
                file.WriteLine(@"""pHighestRowHeight"":0.1388889,");
                file.WriteLine(@"""pCheckNoOfRowsFound"":1,");
                file.WriteLine("");
                // Each section button's Top is divided by Ydiff/12, which equals Top*12/Ydiff; the
                // double cast keeps Ydiff/12 from being cut to a whole number. For example, Top
                // 240 with Ydiff 120 gives 240/10 = 24. The order is invoice header, page header,
                // details, page footer, invoice footer.
                file.WriteLine(@"""btnInvoiceHeader""" + ":" + (this.btnInvoiceHeader.Top / ((double)Ydiff / 12)).ToString() + @", " + (this.btnPageHeader.Top / ((double)Ydiff / 12)).ToString() + @", " + (this.btnDetails.Top / ((double)Ydiff / 12)).ToString() + @", " + (this.btnPageFooter.Top / ((double)Ydiff / 12)).ToString() + @", " + (this.btnInvoiceFooter.Top / ((double)Ydiff / 12)).ToString());
                // Print settings are joined with ", " in a fixed order, and text boxes are written
                // exactly as typed, so a comma inside a value looks the same as a separator on
                // this line.
                file.WriteLine(@"""pdes"":{" + txtScrollBackward.Text + @", " + txtEjectLines.Text + @", " + txtPageHeight.Text + @", " + txtLinesPerPage.Text + @", " + txtMinLinesPerPage.Text + @", " + txtLinesBetweenPages.Text + @", " + cbPrintingFormat.Text + @", " + cbPortOrForm.Text + @", " + txtWidth.Text + @", " + txtHeight.Text + @", " + cbPaperSize.Text + @", " + chkLandScape.Checked.ToString() + @", " + txtInvoiceFormFile.Text + @", " + txtItemGaps.Text + @", " + cbPrinter.Text + @", " + txtCopies.Text + @", " + chkSortGroupWise.Checked.ToString() + @", " + txtGroupHeight.Text + @", " + txtTemplateName.Text + @", " + chkShowPrinterSelection.Checked.ToString() + @"}");
                file.WriteLine(@"""maispordes""" + ":");
 
                // The items are gathered into a table so they can be sorted by top before writing;
                // pLeft, pTop and Len are typed double so the sort and the written values are
                // numeric rather than text.
                DataTable dt = new DataTable();
                dt.Columns.Add(@"pType");
                dt.Columns.Add(@"pInText");
                dt.Columns.Add(@"pFont");
                dt.Columns.Add(@"pFontSize");
                dt.Columns.Add(@"pLeft", typeof(double));
                dt.Columns.Add(@"pTop", typeof(double));
                dt.Columns.Add(@"bold");
                dt.Columns.Add(@"italic");
                dt.Columns.Add(@"underline");
                dt.Columns.Add(@"Align");
                dt.Columns.Add(@"Len", typeof(double));
                dt.Columns.Add(@"Position");
                dt.Columns.Add(@"cFormat");
                dt.Columns.Add(@"cHideCode");
                // Only direct children of pnlDesigner are scanned, matched by the type's name
                // string; hidden boxes are left out of the saved design.
                foreach (Control C in pnlDesigner.Controls)
                {
                    if (C.GetType().Name == "DesignerTextBox" && C.Visible == true)
                    {
                        DesignerTextBox DTB = (DesignerTextBox)C;
                        DataRow dr = dt.NewRow();
                        dr[0] = DTB.fieldName;
                        dr[1] = DTB.fieldValue;
                        dr[2] = DTB.font;
                        dr[3] = DTB.fontSize;
                        double left;
                        double top;
                        // Left is divided by Xdiff and top by Ydiff as doubles, so top 60 with
                        // Ydiff 120 is stored as 0.5.
                        left = DTB.left / Xdiff;
                        top = Convert.ToDouble(DTB.top) / Convert.ToDouble(Ydiff);
                        dr[4] = left;
                        dr[5] = top;
                        dr[6] = DTB.bold;
                        dr[7] = DTB.italic;
                        dr[8] = DTB.underline;
                        dr[9] = DTB.align;
                        dr[10] = DTB.length;
                        dr[11] = DTB.position;
                        dr[12] = DTB.format;
                        dr[13] = DTB.HideCode;
                        dt.Rows.Add(dr);
                    }
                }
                // Setting the view sort and calling ToTable builds a new table in ascending pTop
                // order; reassigning dt makes every section loop below read rows top to bottom.
                dt.DefaultView.Sort = @"pTop";
                dt = dt.DefaultView.ToTable();
                // Each section loop scans all rows and writes only those whose Position matches
                // its code, so an item with any other code is not saved. Each written line holds
                // the 14 columns in table order.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[@"Position"].ToString() == "I")
                        file.WriteLine(dr[@"pType"]?.ToString() + @", " + dr[@"pInText"]?.ToString() + @", " + dr[@"pFont"]?.ToString() + @", " + dr[@"pFontSize"]?.ToString() + @", " + dr[@"pLeft"]?.ToString() + @", " + dr[@"pTop"]?.ToString() + @", " + dr[@"bold"]?.ToString() + @", " + dr[@"italic"]?.ToString() + @", " + dr[@"underline"]?.ToString() + @", " + dr[@"Align"]?.ToString() + @", " + dr[@"Len"]?.ToString() + @", " + dr[@"Position"]?.ToString() + @", " + dr[@"cFormat"]?.ToString() + @", " + dr[@"cHideCode"]?.ToString());
                }
                file.WriteLine(@"""maisespordes""" + ":");
                file.WriteLine(@"""mulpordes""" + ":");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[@"Position"].ToString() == "L")
                        file.WriteLine(dr[@"pType"]?.ToString() + @", " + dr[@"pInText"]?.ToString() + @", " + dr[@"pFont"]?.ToString() + @", " + dr[@"pFontSize"]?.ToString() + @", " + dr[@"pLeft"]?.ToString() + @", " + dr[@"pTop"]?.ToString() + @", " + dr[@"bold"]?.ToString() + @", " + dr[@"italic"]?.ToString() + @", " + dr[@"underline"]?.ToString() + @", " + dr[@"Align"]?.ToString() + @", " + dr[@"Len"]?.ToString() + @", " + dr[@"Position"]?.ToString() + @", " + dr[@"cFormat"]?.ToString() + @", " + dr[@"cHideCode"]?.ToString());
                }
                // This marker ends the L rows, and the next one begins the LL rows.
                file.WriteLine(@"""multiespordes""" + ":");
                file.WriteLine(@"""linepordes""" + ":");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[@"Position"].ToString() == @"LL")
                        file.WriteLine(dr[@"pType"]?.ToString() + @", " + dr[@"pInText"]?.ToString() + @", " + dr[@"pFont"]?.ToString() + @", " + dr[@"pFontSize"]?.ToString() + @", " + dr[@"pLeft"]?.ToString() + @", " + dr[@"pTop"]?.ToString() + @", " + dr[@"bold"]?.ToString() + @", " + dr[@"italic"]?.ToString() + @", " + dr[@"underline"]?.ToString() + @", " + dr[@"Align"]?.ToString() + @", " + dr[@"Len"]?.ToString() + @", " + dr[@"Position"]?.ToString() + @", " + dr[@"cFormat"]?.ToString() + @", " + dr[@"cHideCode"]?.ToString());
                }
                // This marker ends the LL rows, and the next one begins the T4 rows.
                file.WriteLine(@"""lineespordes""" + ":");
                file.WriteLine(@"""t4pordes""" + ":");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[@"Position"].ToString() == @"T4")
                        file.WriteLine(dr[@"pType"]?.ToString() + @", " + dr[@"pInText"]?.ToString() + @", " + dr[@"pFont"]?.ToString() + @", " + dr[@"pFontSize"]?.ToString() + @", " + dr[@"pLeft"]?.ToString() + @", " + dr[@"pTop"]?.ToString() + @", " + dr[@"bold"]?.ToString() + @", " + dr[@"italic"]?.ToString() + @", " + dr[@"underline"]?.ToString() + @", " + dr[@"Align"]?.ToString() + @", " + dr[@"Len"]?.ToString() + @", " + dr[@"Position"]?.ToString() + @", " + dr[@"cFormat"]?.ToString() + @", " + dr[@"cHideCode"]?.ToString());
                }
                // This marker ends the T4 rows, and the next one begins the T5 rows.
                file.WriteLine(@"""t4espordes""" + ":");
                file.WriteLine(@"""t5pordes""" + ":");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[@"Position"].ToString() == @"T5")
                        file.WriteLine(dr[@"pType"]?.ToString() + @", " + dr[@"pInText"]?.ToString() + @", " + dr[@"pFont"]?.ToString() + @", " + dr[@"pFontSize"]?.ToString() + @", " + dr[@"pLeft"]?.ToString() + @", " + dr[@"pTop"]?.ToString() + @", " + dr[@"bold"]?.ToString() + @", " + dr[@"italic"]?.ToString() + @", " + dr[@"underline"]?.ToString() + @", " + dr[@"Align"]?.ToString() + @", " + dr[@"Len"]?.ToString() + @", " + dr[@"Position"]?.ToString() + @", " + dr[@"cFormat"]?.ToString() + @", " + dr[@"cHideCode"]?.ToString());
                }
                // The final brace is written after the T5 rows with no closing marker for that
                // section.
                file.WriteLine(@"}");
                // Close flushes the buffered text to disk; if it is never reached, the file can be
                // left incomplete.
                file.Close();
            }
        }
    }
}
