/*
 * Backs the invoice designer form's printer, paper, template, zoom and layout handling. Picking a
 * printer rebuilds the paper combo from that printer's sizes, and picking a paper copies its
 * height and width into the size boxes. Saving a template calls SaveSetDefault(""), reads the
 * matching .Design file from the executable folder and stores its text as a common template.
 * Loading a template takes the design text that frmPrintTemplates leaves in General.PRINT_DESIGN,
 * clears the current fields and parses the text line by line. Resizing keeps the settings groups
 * on the right and fits the design panel, scrollbars and section buttons to the space left.
 */
namespace ZenbeVia
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    using ZenbeVia.Windows.Forms;
    using JalroNia.Accounts;
    using JalroNia.Accounts.Transactions;

    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {  
        /// <summary>
        /// Fills the field combo with a fixed list of field names in the order shown. Some names
        /// differ only in case, such as "MRP" and "Mrp" or "AccountName2" and "Accountname2", and
        /// each becomes its own entry.
        /// </summary>
        private void LoadInventoryFields()
        {
            cbField.Items.Add("ProductCode");
            cbField.Items.Add("Prod_Sno");
            cbField.Items.Add("ProductName");
            cbField.Items.Add("ProductHeading");
            cbField.Items.Add("BundleQty");
            cbField.Items.Add("CompanyName");
            cbField.Items.Add("DynamicProductHeadings");
            cbField.Items.Add("ProductDescription");
            cbField.Items.Add("CopiesEveryGroup");
            cbField.Items.Add("InvoiceNo");
            cbField.Items.Add("InvoiceDate");
            cbField.Items.Add("Am");
            cbField.Items.Add("Rt");
            cbField.Items.Add("SrNo");
            cbField.Items.Add("Qty");
            cbField.Items.Add("ChargeAmount");
            cbField.Items.Add("CurrentPage");
            cbField.Items.Add("Barcode");
            cbField.Items.Add("CompanyAddress");
            cbField.Items.Add("CompanyPhoneNo");
            cbField.Items.Add("vatTinno");
            cbField.Items.Add("CompanyCinno");
            cbField.Items.Add("CompanyPanno");
            cbField.Items.Add("InvoiceNNo");
            cbField.Items.Add("Datepicker1");
            cbField.Items.Add("InvoicePeriodTo");
            cbField.Items.Add("AccountCode2");
            cbField.Items.Add("AccountCode1");
            cbField.Items.Add("AccountName2");
            cbField.Items.Add("AccountName1");
            cbField.Items.Add("strlblCode");
            cbField.Items.Add("BillDate");
            cbField.Items.Add("billto");
            cbField.Items.Add("Accountname2");
            cbField.Items.Add("LabelInvoiceNo");
            cbField.Items.Add("Code2");
            cbField.Items.Add("custaddr");
            cbField.Items.Add("Account");
            cbField.Items.Add("EMail");
            cbField.Items.Add("TINNo");
            cbField.Items.Add("CSTNo");
            cbField.Items.Add("ArgumentQRData");
            cbField.Items.Add("PecentNo");
            cbField.Items.Add("BankNameC");
            cbField.Items.Add("LicenceNoC");
            cbField.Items.Add("BankIFSCCodeC");
            cbField.Items.Add("PercentNo");
            cbField.Items.Add("ReceiptTo");
            cbField.Items.Add("GSTNNo");
            cbField.Items.Add("BillingAddress");
            cbField.Items.Add("StateCodeAndName");
            cbField.Items.Add("Datepicker2");
            cbField.Items.Add("Remarks");
            cbField.Items.Add("Description");
            cbField.Items.Add("PriceList");
            cbField.Items.Add("Batch");
            cbField.Items.Add("ExpiryDate");
            cbField.Items.Add("ManufacturingDate");
            cbField.Items.Add("MRP");
            cbField.Items.Add("SalesManCode");
            cbField.Items.Add("Total");
            cbField.Items.Add("discounts");
            cbField.Items.Add("adjustamnt");
            cbField.Items.Add("NetAmount");
            cbField.Items.Add("CompanyGSTNNo");
            cbField.Items.Add("FreeQty");
            cbField.Items.Add("Rate");
            cbField.Items.Add("DiscPerc");
            cbField.Items.Add("pricelist");
            cbField.Items.Add("BatchNo");
            cbField.Items.Add("ExpDate");
            cbField.Items.Add("MfgDate");
            cbField.Items.Add("Mrp");
            cbField.Items.Add("Amount");
            cbField.Items.Add("lblDiscountTotal");
            cbField.Items.Add("lblAdjustmentTotal");
            cbField.Items.Add("NetValue");
            cbField.Items.Add("CompanyAndOwnerName");
            cbField.Items.Add("FinancialPeriodTo");
            cbField.Items.Add("CompanyName2");
            cbField.Items.Add("PrintDate");
            cbField.Items.Add("PageNumber");
            cbField.Items.Add("PageCount");
            cbField.Items.Add("LabelPreparedBy");
            cbField.Items.Add("LabelApprovedBy");
            cbField.Items.Add("StateName");
            cbField.Items.Add("CustomerSupplier");
            cbField.Items.Add("Taxable");
            cbField.Items.Add("CGST");
            cbField.Items.Add("SGST");
        }
        private void pnlDesigner_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
           
        }
        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        /// <summary>
        /// Adds each installed printer name to the printer combo in the order the system lists
        /// them.
        /// </summary>
        private void LoadAllPrinter()
        {
            foreach (String strPrinter in PrinterSettings.InstalledPrinters)
            {
                cbPrinter.Items.Add(strPrinter);
            }
        }
        /// <summary>
        /// Builds a table from "height,width" keys to paper names for the printer named in
        /// cbPrinter, with "Default" on key "640,880" and "Custom" on key "0,0". A size with Height
        /// 1169 and Width 827 gets key "1169,827".
        /// </summary>
        private void LoadAllPrinterPaperSize()
        {
            PrinterSettings Prn = new PrinterSettings();
            Prn.PrinterName = cbPrinter.Text;
            Hashtable ht = new Hashtable();
            cbPortOrForm.DataSource = new BindingSource(ht, null);
            
            try
            {
                ht.Add("640,880", "Default");
                ht.Add("0,0", "Custom");
                
                // Hashtable.Add throws on a repeated key, so if two papers share the same height
                // and width, the catch ends the loop and the sizes after it are not added.
                foreach (PaperSize objSize in Prn.PaperSizes)
                {
                    ht.Add(objSize.Height.ToString() + "," + objSize.Width.ToString(), objSize.PaperName);
                }
            }
            catch (Exception)
            {
            }
         
            // The table is bound again after filling, so the combo shows the entries that were
            // added.
            cbPortOrForm.DataSource =new BindingSource( ht, null);
            // Each item is a DictionaryEntry, so the combo's value is the "height,width" key and
            // its visible text is the paper name.
            cbPortOrForm.ValueMember = "Key";
            cbPortOrForm.DisplayMember = "Value";
           // Leaves no paper selected after a reload, so the size boxes keep their values until
           // the user picks a paper.
           cbPortOrForm.SelectedIndex = -1;
        }

        /// <summary>
        /// Splits the selected key into the size boxes: "1169,827" gives height 1169 and width 827.
        /// "Custom" and "Default" leave the boxes unchanged.
        /// </summary>
        private void cbPortOrForm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cbPortOrForm.Text != "Custom" && cbPortOrForm.Text != "Default")
                {
                      string pval = cbPortOrForm.SelectedValue.ToString();
                      txtHeight.Text = pval.Split(',')[0];
                      txtWidth.Text = pval.Split(',')[1];
                }
                
            }
            catch (Exception)
            {
               // With nothing selected the text is empty, so the branch runs and SelectedValue is
               // null. The resulting exception, like any other failure here, sets both boxes to
               // "0".
               txtHeight.Text = txtWidth.Text = "0";
            }
          
        }

        /// <summary>
        /// The paper list depends on cbPrinter.Text, so it is rebuilt for each newly chosen
        /// printer.
        /// </summary>
        private void cbPrinter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadAllPrinterPaperSize();
        }

        private void txtHeight_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtCopies_TextChanged(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// Rewrites the copies box as a whole number taken from General.Val when the box loses
        /// focus.
        /// </summary>
        private void txtCopies_Leave(object sender, System.EventArgs e)
        {
            txtCopies.Text = Convert.ToInt32(General.Val(txtCopies.Text)).ToString();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Passes "Common" to SaveSetDefault; the button at btnDef3 passes "Both".
            SaveSetDefault("Common");
            
        }

        private void btnDef3_Click(object sender, System.EventArgs e)
        {
            SaveSetDefault("Both");
        }

        /// <summary>
        /// Checks the template name, then the design name, and both failures move focus to the
        /// design-name combo. If both are filled but the voucher type is empty, nothing is saved
        /// and no message is shown.
        /// </summary>
        private void btnSaveTemplate_Click(object sender, System.EventArgs e)
        {
            if (txtTemplateName.Text == "")
            {
                General.ShowMessageBox("Template name could not be empty","", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                cbDesignName.Select();
                return;
            }
            else if (cbDesignName.Text == "")
            {
                General.ShowMessageBox("Design name could not be empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbDesignName.Select();
                return;
            }
            else if (cbVoucherType.Text != "")
            {
                SaveSetDefault("");

                try
                {
                    // The file name joins voucher, form and customer type with no separator, so
                    // "Sales", "Tax" and "Retail" read "<exe folder>\SalesTaxRetail.Design".
                    string path = (Path.GetDirectoryName(Application.ExecutablePath) + @"\") + cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text + ".Design";
                    StreamReader sr = new StreamReader(path);
                    string Design = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();

                    InvoiceDesginTemplates objTL = new InvoiceDesginTemplates();
                    objTL.VoucherType = cbVoucherType.Text;
                    // Stores form type and customer type joined, the same combined value the load
                    // menu passes to frmPrintTemplates.
                    objTL.FormType = cbFormType.Text + cbCustomerType.Text;
                    objTL.isCommon = true;
                    objTL.TemplateDesign = Design;
                    objTL.TemplateName = txtTemplateName.Text;
                    objTL.Save();
                }
                catch (Exception ex)
                {
                    // Any failure, such as a missing .Design file, is reported with its message
                    // and nothing is stored.
                    General.ShowMessageBox("Template could not be saved: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void cbTemplateName_Click(object sender, System.EventArgs e)
        {

        }

        private void cbTemplateName_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Parses a design held in memory as if it were a file. An empty string does nothing and
        /// leaves the current fields in place.
        /// </summary>
        private void LoadDesignFromTemplate(string design)
        {
            try
            {
                if (design != "")
                {
                    MemoryStream ms = new MemoryStream();
                    StreamWriter w = new StreamWriter(ms);
                    w.Write(design);
                    // StreamWriter buffers its output, so without Flush the stream could still be
                    // empty when read.
                    w.Flush();
                    // Writing left the position at the end, so it is rewound for the reader to
                    // start at the first line.
                    ms.Position = 0;

                    // Runs before any line is parsed, so the template's controls are read into a
                    // cleared designer.
                    clearAllFields();
                    StreamReader r = new StreamReader(ms);
                    string fromFile = "";
                    char[] splitter = new char[10];
                    while (!r.EndOfStream)
                    {
                        fromFile = r.ReadLine();
                        // Lines starting with "*" and lines shorter than four characters are
                        // skipped. Other lines are routed by their first four characters: "Left"
                        // goes to the common settings, "Page" to the position settings, and
                        // anything else is read as a control.
                        if (fromFile.Length >= 4 && fromFile.Substring(0, 1) != "*")
                        {
                            if (fromFile.Substring(0, 4) == "Left")
                                ReadCommonSettings(fromFile);
                            else if (fromFile.Substring(0, 4) == "Page")
                                ReadPositionSettings(fromFile);
                            else
                                ReadControls(fromFile);
                        }
                    }
                    r.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requests the template-name list by voucher type and form type alone, without the
        /// customer type that the save and load paths append.
        /// </summary>
        private void LoadTemplateNamesToCombo()
        {
            InvoiceDesginTemplates objTL = new InvoiceDesginTemplates();
            objTL.VoucherType = cbVoucherType.Text;
            objTL.FormType = cbFormType.Text;
            DataSet objDs = new DataSet();
            objDs = objTL.SelectTemplateNamesList();
        }

        private void cbFormType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadTemplateNamesToCombo();
        }

        private void loadDesignToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string design = "";
            // Cleared before the dialog opens, so a design left from an earlier load is not
            // applied again if the dialog returns nothing.
            General.PRINT_DESIGN = "";
            frmPrintTemplates objPrnt = new frmPrintTemplates(cbVoucherType.Text, cbFormType.Text + cbCustomerType.Text,true);
            objPrnt.ShowDialog();
            design = General.PRINT_DESIGN;
            

            // Design text of 50 characters or fewer is not loaded at all.
            if (design.Length > 50)
            {
                LoadDesignFromTemplate(design);
            }
        }

        private void cbFontSize_Leave(object sender, System.EventArgs e)
        {
            // FontSizeCOlumnFocus is true only while the font-size combo holds focus; it is set on
            // Enter and cleared on Leave.
            FontSizeCOlumnFocus = false;
        }

        private void cbFontSize_Enter(object sender, System.EventArgs e)
        {
            FontSizeCOlumnFocus = true;
        }

        private void txtLeft_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void cbZoomPercentage_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Scales the base steps of 6 (X) and 12 (Y) by the zoom percent: 150 gives Xdiff 9 and
        /// Ydiff 18. Text that is not a number throws, and the previous values stay.
        /// </summary>
        private void cbZoomPercentage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Xdiff = (6 * Convert.ToDouble(cbZoomPercentage.Text)) / 100;
                Ydiff = (12 * Convert.ToDouble(cbZoomPercentage.Text)) / 100;
               
            }
            catch (Exception)
            {
            }
               
        }

        private void toolStripLabel1_Click(object sender, System.EventArgs e)
        {
            
        }

        private void cbCustomerType_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void grpSettings_Enter(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Places both settings groups 5 pixels from the form's right edge, the vertical scrollbar
        /// 5 pixels left of them, and stretches the panel up to the scrollbar. Form width 1000 and
        /// group width 250 give group left 745. A 17-pixel scrollbar then sits at 723, and a panel
        /// at left 10 gets width 713.
        /// </summary>
        private void InvoiceDesigner_Resize(object sender, System.EventArgs e)
        {
            grpSettings.Left = grpCommonSettings.Left = this.Width - grpSettings.Width - 5;
            vScrollMaster.Left = grpSettings.Left - vScrollMaster.Width - 5;
            pnlMaster.Width = vScrollMaster.Left - pnlMaster.Left;
            // The section buttons take the scrollbar's left position as their width, so they span
            // the design area whatever the panel's own left offset.
            btnInvoiceHeader.Width = btnPageHeader.Width = btnDetails.Width = btnPageFooter.Width = btnInvoiceFooter.Width = vScrollMaster.Left;
            hScrollMaster.Width = pnlMaster.Width;
        }
    }
}
