/*
 * Loads a saved invoice layout from a '^'-separated text file onto the designer panel, and handles
 * the toolbar, menu, scroll and position-entry events around it. A design can be opened through a
 * file dialog or by name from the Invoice_Designs folder beside the executable. Either way the
 * current design is cleared first and each line is routed by its first four characters to page
 * settings, section marker positions or one new field box. Stored positions are multiplied by
 * Xdiff and Ydiff to place boxes, and the Left/Top entry boxes use the same scaling. ActiveTextBox
 * is shared state: each loaded field becomes active as it is created, and the hide-code, position
 * and clear handlers act on or test it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and btnOpen_Click both go through the same loading routine.
            openInvoiceDesign();



        }

        /// <summary>
        /// Cancelling the dialog leaves the current design untouched, because clearAllFields runs
        /// only after OK. There is no catch here, so a bad field line ends loading with an
        /// exception, unlike btnLoadDesigns_Click.
        /// </summary>
        private void openInvoiceDesign()
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "Pole designer files(*.pole)|*.pole|All files(*.*)|*.*";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                clearAllFields();
                StreamReader sr = new StreamReader(ofd.FileName);


                string line = "";

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();

                    // Lines starting with "*" and lines shorter than four characters are skipped.
                    // Any other line is sent by its first four characters: "Prop" holds page and
                    // printer settings, "Cord" holds section marker positions, and anything else
                    // is one placed field.
                    if (line.Length >= 4 && line.Substring(0, 1) != "*")
                    {
                        if (line.Substring(0, 4) == "Prop")
                            ReadCommonSettings(line);
                        else if (line.Substring(0, 4) == "Cord")
                            ReadPositionSettings(line);
                        else
                            ReadControls(line);
                    }

                }
                sr.Close();
            }
        }

        /// <summary>
        /// Each field line is one '^'-separated record. The DesignerTextBoxSettings value,
        /// converted to int, picks the column for each property, so the file's column order must
        /// match that enum.
        /// </summary>
        private void ReadControls(string line)
        {
            if (line.Substring(0, 1) != "*" && line.Substring(0, 1) != "")
            {
                DesignerTextBox newTxt = new DesignerTextBox();
                newTxt.Visible = true;
                // ActiveTextBox points at the new box before cbFormat is set to "Normal", so that
                // selection applies while this box is active.
                ActiveTextBox = newTxt;
                pnlDesigner.Controls.Add(newTxt);
                newTxt.Focus();
                ActiveTextBox = newTxt;
                cbFormat.SelectedItem = "Normal";

                // Stored coordinates are scaled to pixels and rounded by Convert.ToInt32, which
                // rounds halves to even. For example, Ydiff 3 and a stored top of "12.5" give
                // 37.5, which becomes Top 38.
                newTxt.Left = Convert.ToInt32(Xdiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.LeftMargin)]));
                newTxt.Top = Convert.ToInt32(Ydiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.TopMargin)]));
                newTxt.Visible = true;
                // The visible text and fieldValue come from the same column.
                newTxt.Text = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldValue)];
                newTxt.fieldName = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldName)];
                newTxt.fieldValue = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldValue)];
                newTxt.font = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)];
                // The font size column must hold a whole number, because Convert.ToInt32 on a
                // string like "10.5" throws.
                newTxt.fontSize = Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]);
                newTxt.left = Convert.ToInt32(Xdiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.LeftMargin)]));
                newTxt.top = Convert.ToInt32(Ydiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.TopMargin)]));
                newTxt.bold = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Bold)]);
                newTxt.italic = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]);
                newTxt.underline = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]);
                newTxt.align = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Alignment)];
                newTxt.length = Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Length)]);
                // Width allows 8 pixels per character, capped at 100. A length of 10 gives 80,
                // while a length of 20 would give 160 and is cut to 100.
                if (newTxt.length * 8 > 100)
                {
                    newTxt.Width = 100;
                }
                else
                {
                    newTxt.Width = newTxt.length * 8;
                }

                newTxt.position = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Position)];
                newTxt.format = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Format)];
                newTxt.HideCode = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.HideCode)];
                newTxt.MaxLength = newTxt.length;
                // Boxes with a field name show in red, and literal text boxes keep the default
                // colour.
                if (newTxt.fieldName != "")
                    newTxt.ForeColor = Color.Red;

                // An alignment other than Left, Center or Right leaves TextAlign at its default.
                switch (newTxt.align)
                {
                    case "Left":
                        newTxt.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "Center":
                        newTxt.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "Right":
                        newTxt.TextAlign = HorizontalAlignment.Right;
                        break;
                }

                // FontStyle is built from the bold, italic and underline columns, one branch for
                // each of the eight combinations. The integer size is passed as the font's em
                // size, and with no flags set the font is regular.
                if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Bold)]))
                {
                    if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]))
                    {
                        if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                            newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        else
                            newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Italic);
                    }

                    else
                    {
                        if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                            newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Underline);
                        else
                            newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold);
                    }
                }

                else if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]))
                {
                    if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                        newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Italic | FontStyle.Underline);
                    else
                        newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Italic);
                }
                else if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                    newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Underline);
                else
                    newTxt.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]));

                // The handlers are attached only after every property is set, so the Focus call
                // and the Text and position changes above don't reach dtb_Enter or
                // dtb_TextChanged. dtb_LocationChanged is then called once directly with null
                // arguments, so its update still runs for this box.
                newTxt.LocationChanged += new EventHandler(dtb_LocationChanged);
                dtb_LocationChanged(null, null);
                newTxt.Enter += new EventHandler(dtb_Enter);
                newTxt.TextChanged += new EventHandler(dtb_TextChanged);


            }
        }

        /// <summary>
        /// Column 0 is the "Cord" tag. Columns 1 to 5 hold, in this order, the tops of the invoice
        /// header, page header, details, page footer and invoice footer markers. Each value is
        /// scaled by Ydiff/12 and truncated. For example, with Ydiff 24 a stored 30.7 gives 61.4,
        /// which becomes Top 61. A bad or missing column silently stops the reading, and markers
        /// already moved stay moved.
        /// </summary>
        private void ReadPositionSettings(string line)
        {
            try
            {
                int counter = 1;
                double ydiff1 = 0;
                ydiff1 = (double)Ydiff / 12;
                //Invoice Header
                btnInvoiceHeader.Top = (int)(ydiff1 * Convert.ToDouble(line.Split('^')[counter++]));

                //Page Header
                btnPageHeader.Top = (int)(ydiff1 * Convert.ToDouble(line.Split('^')[counter++]));
                //Details
                btnDetails.Top = (int)(ydiff1 * Convert.ToDouble(line.Split('^')[counter++]));
                //Page Footer
                btnPageFooter.Top = (int)(ydiff1 * Convert.ToDouble(line.Split('^')[counter++]));
                //Invoice Footer
                btnInvoiceFooter.Top = (int)(ydiff1 * Convert.ToDouble(line.Split('^')[counter++]));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Column 0 is the "Prop" tag, so reading starts at 1. Appending "^" adds one empty
        /// trailing column, so a line one column short gives txtCopies an empty string instead of
        /// throwing. Any shorter line throws out of this method, because the first sixteen reads
        /// are not guarded.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int i = 1;
            line = line + "^";
            txtScrollBackward.Text = line.Split('^')[i++];
            txtEjectLines.Text = line.Split('^')[i++];
            txtPageHeight.Text = line.Split('^')[i++];
            txtLinesPerPage.Text = line.Split('^')[i++];
            txtMinLinesPerPage.Text = line.Split('^')[i++];
            txtLinesBetweenPages.Text = line.Split('^')[i++];
            cbPrintingFormat.Text = line.Split('^')[i++];
            cbPortOrForm.Text = line.Split('^')[i++];
            txtWidth.Text = line.Split('^')[i++];
            txtHeight.Text = line.Split('^')[i++];
            cbPaperSize.SelectedItem = line.Split('^')[i++];
            chkLandScape.Checked = Convert.ToBoolean(line.Split('^')[i++]);
            string bgimgfile = "";
            // The background image path is trimmed, and an empty path means no image is loaded.
            bgimgfile = line.Split('^')[i++].Trim();
            txtItemGaps.Text = line.Split('^')[i++];
            cbPrinter.Text = line.Split('^')[i++];
            txtCopies.Text = line.Split('^')[i++];
            // These four later columns share one try block. The first failure, such as a missing
            // column or a non-boolean text, skips the rest, and the ones already read keep their
            // values.
            try
            {
                chkSortGroupWise.Checked = Convert.ToBoolean(line.Split('^')[i++]);
                txtGroupHeight.Text = line.Split('^')[i++];
                txtTemplateName.Text = line.Split('^')[i++];
                chkShowPrinterSelection.Checked = Convert.ToBoolean(line.Split('^')[i++]);
            }
            catch (Exception)
            {

            }
            try
            {
                if (bgimgfile != "")
                {
                    // The image size starts from the panel size converted by ConvertTwipsToXPixels
                    // and ConvertTwipsToYPixels, then is scaled by the zoom percentage. For
                    // example, 800 at zoom "50" becomes 400. If the zoom text isn't numeric, the
                    // unscaled size is kept.
                    int W = this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Width);
                    int H = this.CreateGraphics().ConvertTwipsToYPixels(pnlDesigner.Height);
                    try
                    {

                        W = (int)(W * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                        H = (int)(H * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                    }
                    catch (Exception)
                    {

                    }
                    // A missing file, an unreadable image or an image that isn't a Bitmap all land
                    // in the catch below and show the message. With ImageLayout.None the resized
                    // copy is drawn from the panel's top-left corner without further stretching.
                    System.Drawing.Bitmap srcImage = (Bitmap)Image.FromFile(bgimgfile);
                    Bitmap rszImage = new Bitmap(srcImage, new Size(W, H));
                    pnlDesigner.BackgroundImage = rszImage;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                    // The path is shown only after the image has loaded successfully.
                    txtInvoiceFormFile.Text = bgimgfile;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("File Missing or Contents Corrupted!Image not loaded!");
            }
        }

        /// <summary>
        /// Scrolling shifts the whole panel left by the scroll value. Each DesignerTextBox, matched
        /// by type name, is also reset to its stored left value, rounded.
        /// </summary>
        private void hScrollMaster_Scroll(object sender, ScrollEventArgs e)
        {
            pnlDesigner.Left = (0) - hScrollMaster.Value;

            foreach (Control c in pnlDesigner.Controls)
                if (c.GetType().Name == "DesignerTextBox")
                {
                    c.Left = Convert.ToInt32(((DesignerTextBox)c).left);
                }
        }

        /// <summary>
        /// Vertical scrolling moves only the panel, and field tops are not reset.
        /// </summary>
        private void vScrollMaster_Scroll(object sender, ScrollEventArgs e)
        {
            pnlDesigner.Top = (0) - vScrollMaster.Value;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// "Print Line" offers only the sizes 8, 9, 10, 12 and 16, while any other format offers
        /// every size from 1 through 65.
        /// </summary>
        private void cbPrintingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPrintingFormat.Text == "Print Line")
            {
                cbFontSize.Items.Clear();
                cbFontSize.Items.Add(8);
                cbFontSize.Items.Add(9);
                cbFontSize.Items.Add(10);
                cbFontSize.Items.Add(12);
                cbFontSize.Items.Add(16);
            }
            else
            {
                cbFontSize.Items.Clear();
                for (int i = 1; i <= 65; i++)
                    cbFontSize.Items.Add(i);
            }
        }

        /// <summary>
        /// The hide-code choice goes only to the active box, and nothing happens if no box is
        /// active.
        /// </summary>
        private void cbHideCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.HideCode = cbHideCode.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is handled by saveInvoiceDesign.
            saveInvoiceDesign();

        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            openInvoiceDesign();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete button reuses the delete-field handler with the same arguments.
            btnDeleteField_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The confirmation appears only if a box is active or a background image is set, so an
            // empty design is left alone without a prompt.
            if (ActiveTextBox != null || pnlDesigner.BackgroundImage != null)
            {
                if (MessageBox.Show("Are u sure to clear the desing", "Pole", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    clearAllFields();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the designer without any save prompt in this handler.
            this.Close();
        }

        /// <summary>
        /// On each key release the typed value is scaled by Xdiff and stored unrounded in left, and
        /// Left is the rounded pixel value. For example, Xdiff 2 and "12.3" give 24.6 and Left 25.
        /// Empty or non-numeric text changes nothing.
        /// </summary>
        private void txtLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtLeft.Text != "")
                {
                    ActiveTextBox.left = Convert.ToDouble(txtLeft.Text) * Xdiff;
                    ActiveTextBox.Left = Convert.ToInt32(ActiveTextBox.left);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This mirrors txtLeft_KeyUp using Ydiff. For example, Ydiff 3 and "10" give top 30.
        /// </summary>
        private void txtTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtTop.Text != "")
                {
                    ActiveTextBox.top = Convert.ToDouble(txtTop.Text) * Ydiff;
                    ActiveTextBox.Top = Convert.ToInt32(ActiveTextBox.top);
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// The chosen name is joined to the Invoice_Designs folder next to the executable and
        /// recorded in OPenedFileName before reading. The lines are routed the same way as in
        /// openInvoiceDesign. Any error ends loading silently, and fields read so far stay on the
        /// panel because the design was already cleared.
        /// </summary>
        private void btnLoadDesigns_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbDesignName.Text != "")
                {
                    string filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Invoice_Designs\\" + cbDesignName.Text;
                    clearAllFields();

                    OPenedFileName = filePath;
                    StreamReader sr = new StreamReader(OPenedFileName);


                    string line = "";

                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();

                        if (line.Length >= 4 && line.Substring(0, 1) != "*")
                        {
                            if (line.Substring(0, 4) == "Prop")
                                ReadCommonSettings(line);
                            else if (line.Substring(0, 4) == "Cord")
                                ReadPositionSettings(line);
                            else
                                ReadControls(line);
                        }
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {
            }
        }



    }

}
