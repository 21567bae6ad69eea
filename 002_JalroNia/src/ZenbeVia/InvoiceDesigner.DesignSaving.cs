/*
 * Saves the on-screen invoice layout to a .cfg text file and records the design's name in a list
 * file beside the executable. The user picks a file name, but the file is always written into the
 * Invoice_Designer folder, with the voucher and form type prepended to its name. The file holds
 * filler lines, then two setting lines built from the form's controls, then one comma-separated
 * line per visible DesignerTextBox, grouped into five sections by its position value.
 * LoadDesignsToCombo runs before and after the write, and the name list is rewritten from
 * cbDesignName's items.
 */
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        /// <summary>
        /// Does nothing unless the dialog returns OK. Returns nothing; the outcome is shown only in
        /// a message box.
        /// </summary>
        private void saveInvoiceDesign()
        {
            // Any failure while saving, including file access errors, ends here and is reported
            // to the user.
            try
            {
                SaveFileDialog s = new SaveFileDialog();
                bool isNewDesignCreated = false;
                // Base folder for designs, relative to the executable rather than the current
                // directory.
                string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\Invoice_Designer\";

                s.InitialDirectory = path;
                s.Filter = "Design files (*.cfg)|*.cfg";

                if (s.ShowDialog() == DialogResult.OK)
                {
                    string filePath = s.FileName;

                    FileInfo fi = new FileInfo(filePath);
                    // The replacement runs on the folder path, not on the chosen file name, so the
                    // chosen name keeps any prefix it already has.
                    path = path.Replace(cbVoucherType.Text + cbFormType.Text + "_", "");
                    // Only the chosen name is kept, not its folder. For example, with voucher type
                    // "V", form type "F" and "Main.cfg" chosen anywhere, the file is written to
                    // Invoice_Designer\VF_Main.cfg.
                    filePath = path + cbVoucherType.Text + cbFormType.Text + "_" + fi.Name;

                    // Reloads the design combo before its text is set to the prefixed name, so the
                    // reload cannot overwrite that text.
                    LoadDesignsToCombo();
                    cbDesignName.Text = cbVoucherType.Text + cbFormType.Text + "_" + fi.Name;

                    // Overwrites any existing file of that name.
                    StreamWriter sw = new StreamWriter(filePath);

                    sw.WriteLine("########################## Design name ############################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("########################## Mapping #######################");
                    sw.WriteLine("############################# Printer Parameters Mapping ############################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    sw.WriteLine("###################################################################");
                    // Top coordinates of the five section bands, in this order: invoice header,
                    // page header, details, page footer, invoice footer.
                    sw.WriteLine("InvoiceHeaderPlacement = " + btnInvoiceHeader.Top.ToString() + ", " + btnPageHeader.Top.ToString() + ", " + btnDetails.Top.ToString() + ", " + btnPageFooter.Top.ToString() + ", " + btnInvoiceFooter.Top.ToString());
                    // Twenty printer and page settings on one line, separated by ", ". A value
                    // that itself contains ", " splits into more fields than the positions imply.
                    sw.WriteLine("ScrollBackwardAmount = " + txtScrollBackward.Text + ", " + txtEjectLines.Text + ", " + txtPageHeight.Text + ", " + txtLinesPerPage.Text + ", " + txtMinLinesPerPage.Text + ", " + txtLinesBetweenPages.Text + ", " + cbPrintingFormat.Text + ", " + cbPortOrForm.Text + ", " + txtWidth.Text + ", " + txtHeight.Text + ", " + cbPaperSize.Text + ", " + chkLandScape.Checked.ToString() + ", " + txtInvoiceFormFile.Text + ", " + txtItemGaps.Text + ", " + cbPrinter.Text + ", " + txtCopies.Text + ", " + chkSortGroupWise.Checked.ToString() + ", " + txtGroupHeight.Text +
                    ", " + txtTemplateName.Text +
                    ", " + chkShowPrinterSelection.Checked.ToString());
                    sw.WriteLine("##############################################################");

                    // The columns only fix each value's index. Every row fills them by index, so a
                    // column's name need not match the property stored in it.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Columns.Add("fieldName");
                    dt.Columns.Add("fieldValue");
                    dt.Columns.Add("fontFamily");
                    dt.Columns.Add("alignment");

                    // Indexes 4 and 5 are int-typed, and they receive the scaled left and top
                    // values, so those values must convert to int when assigned.
                    dt.Columns.Add("fontSize", typeof(int));
                    dt.Columns.Add("tabPos", typeof(int));

                    dt.Columns.Add("currentLine");
                    dt.Columns.Add("width");
                    dt.Columns.Add("height");
                    dt.Columns.Add("borderStyle");
                    dt.Columns.Add("borderColor");
                    dt.Columns.Add("position");
                    dt.Columns.Add("format");
                    dt.Columns.Add("hideCode");

                    foreach (Control c in pnlDesigner.Controls)
                    {
                        // Matches the exact runtime type name, so a subclass with another name is
                        // skipped. Hidden boxes are also left out of the file.
                        if (c.GetType().Name == "DesignerTextBox" && c.Visible)
                        {
                            DesignerTextBox tbox = (DesignerTextBox)c;
                            DataRow dr = dt.NewRow();
                            dr[0] = tbox.fieldName;
                            dr[1] = tbox.fieldValue;
                            dr[2] = tbox.font;
                            dr[3] = tbox.fontSize;
                            // Screen coordinates are divided by Xdiff and Ydiff before being
                            // stored. Field order on each saved line is name, value, font, font
                            // size, left, top, bold, italic, underline, align, length, position,
                            // format, HideCode.
                            dr[4] = tbox.left / Xdiff;
                            dr[5] = tbox.top / Ydiff;
                            dr[6] = tbox.bold;
                            dr[7] = tbox.italic;
                            dr[8] = tbox.underline;
                            dr[9] = tbox.align;
                            dr[10] = tbox.length;
                            dr[11] = tbox.position;
                            dr[12] = tbox.format;
                            dr[13] = tbox.HideCode;
                            dt.Rows.Add(dr);
                        }
                    }

                    // The sort key is the string-typed column at index 6, so rows are ordered by
                    // that column's text. ToTable copies the rows in the sorted order, and every
                    // section below writes them in that order.
                    dt.DefaultView.Sort = "currentLine";
                    dt = (dt.DefaultView).ToTable();

                    //Invoice Header start.....
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Section filter on the position value at index 11; "0" here, then "1" to
                        // "4" in the loops below. A row with any other position value is never
                        // written.
                        if (dr[11].ToString() == "0") sw.WriteLine(dr[0]?.ToString() + ", " + dr[1]?.ToString() + ", " + dr[2]?.ToString() + ", " + dr[3]?.ToString() + ", " + dr[4]?.ToString() + ", " + dr[5]?.ToString() + ", " + dr[6]?.ToString() + ", " + dr[7]?.ToString() + ", " + dr[8]?.ToString() + ", " + dr[9]?.ToString() + ", " + dr[10]?.ToString() + ", " + dr[11]?.ToString() + ", " + dr[12]?.ToString() + ", " + dr[13]?.ToString());
                    }
                    // Two separator lines follow each of the first four sections, and one follows
                    // the last.
                    sw.WriteLine("#######################################");
                    sw.WriteLine("#######################################");

                    //Header start.....
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[11].ToString() == "1") sw.WriteLine(dr[0]?.ToString() + ", " + dr[1]?.ToString() + ", " + dr[2]?.ToString() + ", " + dr[3]?.ToString() + ", " + dr[4]?.ToString() + ", " + dr[5]?.ToString() + ", " + dr[6]?.ToString() + ", " + dr[7]?.ToString() + ", " + dr[8]?.ToString() + ", " + dr[9]?.ToString() + ", " + dr[10]?.ToString() + ", " + dr[11]?.ToString() + ", " + dr[12]?.ToString() + ", " + dr[13]?.ToString());
                    }
                    sw.WriteLine("#######################################");
                    sw.WriteLine("#######################################");

                    //Details start.....       
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[11].ToString() == "2") sw.WriteLine(dr[0]?.ToString() + ", " + dr[1]?.ToString() + ", " + dr[2]?.ToString() + ", " + dr[3]?.ToString() + ", " + dr[4]?.ToString() + ", " + dr[5]?.ToString() + ", " + dr[6]?.ToString() + ", " + dr[7]?.ToString() + ", " + dr[8]?.ToString() + ", " + dr[9]?.ToString() + ", " + dr[10]?.ToString() + ", " + dr[11]?.ToString() + ", " + dr[12]?.ToString() + ", " + dr[13]?.ToString());
                    }
                    sw.WriteLine("#######################################");
                    sw.WriteLine("#######################################");

                    //Footer start.....
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[11].ToString() == "3") sw.WriteLine(dr[0]?.ToString() + ", " + dr[1]?.ToString() + ", " + dr[2]?.ToString() + ", " + dr[3]?.ToString() + ", " + dr[4]?.ToString() + ", " + dr[5]?.ToString() + ", " + dr[6]?.ToString() + ", " + dr[7]?.ToString() + ", " + dr[8]?.ToString() + ", " + dr[9]?.ToString() + ", " + dr[10]?.ToString() + ", " + dr[11]?.ToString() + ", " + dr[12]?.ToString() + ", " + dr[13]?.ToString());
                    }
                    sw.WriteLine("#######################################");
                    sw.WriteLine("#######################################");

                    //Invoice Footer start.....
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[11].ToString() == "4") sw.WriteLine(dr[0]?.ToString() + ", " + dr[1]?.ToString() + ", " + dr[2]?.ToString() + ", " + dr[3]?.ToString() + ", " + dr[4]?.ToString() + ", " + dr[5]?.ToString() + ", " + dr[6]?.ToString() + ", " + dr[7]?.ToString() + ", " + dr[8]?.ToString() + ", " + dr[9]?.ToString() + ", " + dr[10]?.ToString() + ", " + dr[11]?.ToString() + ", " + dr[12]?.ToString() + ", " + dr[13]?.ToString());
                    }
                    sw.WriteLine("#######################################");
                    // The file is closed only on the success path; an exception before this point
                    // leaves the writer open until it is collected.
                    sw.Close();

                    // If the saved name, without extension, equals an entry in cbVoucherType, the
                    // name list is left untouched.
                    for (int i = 0; i < cbVoucherType.Items.Count; i++)
                    {
                        if (cbVoucherType.Items[i].ToString() == Path.GetFileNameWithoutExtension(filePath).ToString())
                        {
                            isNewDesignCreated = true;
                            break;
                        }
                    }

                    if (!isNewDesignCreated)
                    {
                        // The name list sits next to the executable, not in the Invoice_Designer
                        // folder.
                        path = Path.GetDirectoryName(Application.ExecutablePath) + @"\IDesigns.lst";
                        // Opening with StreamWriter truncates the list, so the whole list is
                        // rebuilt from the combo's items below.
                        System.IO.TextWriter tw = new StreamWriter(path);
                        int j = 0;
                        while (cbDesignName.Items.Count > j)
                        {
                            tw.WriteLine(cbDesignName.Items[j].ToString());
                            j++;
                        }
                        // The new name is appended after the existing entries, for example
                        // "VF_Main" with no extension or folder. The list is not checked for an
                        // existing entry, so saving over an existing design adds its name again.
                        tw.WriteLine(Path.GetFileNameWithoutExtension(filePath).Trim());
                        tw.Close();
                    }

                    General.ShowMessageBox("Design saved sucessfully ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    // Reloads the combo so the new design appears in it after the save.
                    LoadDesignsToCombo();
                }
            }
            catch (Exception ex)
            {
                // Reports the exception's message. A file written before the failure is left on
                // disk as it is.
                General.ShowMessageBox("Design could not be saved: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
