/*
 * Handles the toolbar actions of the sales booking form (save, edit, delete, print, new, close)
 * and the inline editing of the product entry grid. Save and delete run inside a database
 * transaction opened with BeginTrans, which is committed only when Save returns a positive id or
 * DeleteInvTransaction returns true, and rolled back otherwise. Edit and delete first ask
 * SelectTransactionEditMode whether the voucher is held; a non-empty reply is a
 * semicolon-separated message shown to the user instead. The isEdit flag set by btnEdit_Click
 * picks the save branch, and both branches clear it after a successful commit. Text typed into
 * txtData is routed by the current grid column into the cell, a row-amount or margin
 * recalculation, or a product lookup panel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the PartyCode of the party whose AccGroupID equals cbParty's selected value,
        /// taking the first matching row. When no row matches, Rows[0] throws and the method falls
        /// through to return "". The same happens when cbParty has no selection and
        /// SelectedValue.ToString() throws.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvParty = new DataView();
                DataTable dtParty = new DataTable();
                dvParty = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's DefaultView itself, so it remains in force for
                // any other code that reads that view afterwards. A selected value of 12 gives the
                // filter AccGroupID='12'.
                dvParty.RowFilter = "AccGroupID='" + cbParty.SelectedValue.ToString() + "'";
                // ToTable copies only the rows that pass the filter into a new table, so Rows[0]
                // is the first match.
                dtParty = dvParty.ToTable();
                return dtParty.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception Ex)
            { }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }


        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The panel holds both the product list and the batch grid, so leaving the batch grid
            // hides both.
            pnlProductBatches.Visible = false;
        }



        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The user action log below is written whether or not the user confirmed the close.
            // The voucher is identified as prefix plus number.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) this.Close();

            ZenbeVia.General.SaveUserActions("Close Button Clicked: " + VOUCHERTYPE + " FormName " + FORMTYPE, "", "", txtVrPrefix.Text + txtVrNumber.Text);

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Reprints the loaded voucher with the second argument true, while the save paths
                // pass false. Any exception raised while printing is discarded.
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Asks whether the loaded voucher is held. TType must be set to "Inventory" and the
            // master id assigned before SelectTransactionEditMode is called.
            IxdeNex.Transaction.InventoryTransactionMaster inventory = new IxdeNex.Transaction.InventoryTransactionMaster();
            inventory.TType = "Inventory";
            inventory.InvTransactionMasterID = InvTransMasterID;
            string transmsg = "";
            transmsg = inventory.SelectTransactionEditMode();
            // An empty reply means the voucher is free; any other reply blocks the delete and is
            // shown below.
            if (transmsg == "")
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // When the transaction cannot be opened, nothing is deleted and the form keeps
                    // its data.
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Begin trans not initiated properly, please contact system admin.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // The log entry is written before CommitTrans, and the form is cleared only
                    // after the commit. A failed delete is rolled back and leaves the form as it
                    // was.
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("D e l e t e " + VOUCHERTYPE + " FormName " + FORMTYPE + " -TransMasterID-" + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            else
            {
                // The reply must have at least three ';'-separated parts: login name, date and a
                // trailing text. For example "A;B;C" is shown as "Date:B, Login Name:A C".
                string[] tranmessage = transmsg.Split(';');
                ZenbeVia.General.ShowMessageBox("Date:" + tranmessage[1] + ", Login Name:" + tranmessage[0] + " " + tranmessage[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Hides the search panel so it does not cover the controls being opened for editing.
            if (pnlSearch.Visible) pnlSearch.Visible = false;
            IxdeNex.Transaction.InventoryTransactionMaster inventory = new IxdeNex.Transaction.InventoryTransactionMaster();
            inventory.TType = "Inventory";
            inventory.InvTransactionMasterID = InvTransMasterID;
            string transmsg = "";
            transmsg = inventory.SelectTransactionEditMode();
            if (transmsg == "")
            {
                // isEdit sends the next save through the edit branch of btnSave_Click.
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with edit rights on FormCode. Delete, edit and
                // print are turned off so no other action can run on the voucher during the edit.
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;

                // The remarks are machine name, logged user name and current time joined by '-'.
                // They are stored through UpdateTransactionEditMode on the same master id that was
                // just checked.
                inventory.EditRemarks = System.Environment.MachineName + "-" + ZenbeVia.General.LOGGED_USERNAME + "-" + System.DateTime.Now.ToString();
                inventory.UpdateTransactionEditMode();
            }
            else
            {
                string[] tranmessage = transmsg.Split(';');
                ZenbeVia.General.ShowMessageBox("Date:" + tranmessage[1] + ", Login Name:" + tranmessage[0] + " " + tranmessage[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // The barcode finder is shown even when the voucher was held and the edit refused.
            lblFindBarcode.Visible = true;
            txtFindBarcode.Visible = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks every save, new or edited.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Already Sync Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // IsSaveClicked is raised before Validate runs and is lowered only after a
                // committed save. A failed validation or rollback therefore leaves it true.
                IsSaveClicked = true;
                if (Validate())
                {
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Begin trans not initiated properly, please contact system admin.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // Both branches call the same Save and treat an id of 0 or less as failure.
                    // They differ only in the log text and the print prompt.
                    if (!isEdit)
                    {
                        long _id = 0;
                        _id = Save();
                        if (_id > 0)
                        {

                            // When the commit itself fails, the transaction is rolled back and the
                            // form keeps its data for another try.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                // The voucher number is read back by the new master id after the
                                // commit. It is used for the log entry and the print prompt.
                                string _vchno = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(_id);
                                ZenbeVia.General.SaveUserActions("S A V E " + _vchno, "", FormCode, "");

                                // With print-after-save checked, the voucher prints without
                                // asking; otherwise the user is asked, and the form is cleared
                                // either way.
                                if (chkPrintAfterSave.Checked) PrintVoucher(_id, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Print Invoice:" + _vchno, "Want to print?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(_id, false);
                                    }
                                }
                                IsSaveClicked = false;
                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        long _id = 0;
                        _id = Save();
                        if (_id > 0)
                        {
                            // Edits are logged with the prefix and number from the form rather
                            // than a number read back from the database.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                ZenbeVia.General.SaveUserActions("EDIT " + VOUCHERTYPE + " FormName " + FORMTYPE + " -TransMasterID-" + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(_id, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Are you want to print?", "Aware", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(_id, false);
                                    }
                                }
                                IsSaveClicked = false;
                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's SalesRate to the per-unit purchase rate marked up by Margin
        /// percent, rounded to a whole number. A Conversion of 0 counts as 1, and a per-unit rate
        /// of 0 gives a SalesRate of 0. Example: Rate 120 and Conversion 12 give 10 per unit, and
        /// Margin 25 gives 12.5. Math.Round rounds half to even by default, so 12.5 is stored as
        /// "12".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double _MRP;
            double _Purchase = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            double _Conv = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);

            double _margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            _MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
            if (_Conv == 0) _Conv = 1;
            _Purchase = _Purchase / _Conv;
            if (!(_Purchase == 0))
            {
                _MRP = _Purchase + ((_Purchase * _margin) / 100);
            }
            else
            {
                _MRP = 0;
            }
            _MRP = Math.Round(_MRP);
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = _MRP.ToString("0");
        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing asks for confirmation only when the grand total is non-zero; an empty
            // voucher is cleared at once.
            if (!(ZenbeVia.General.Val(lblGrandTotal.Text) == 0))
            {
                if (ZenbeVia.General.ShowMessageBox("All the data will be cleared", "Are you sure to proceed?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is switched on before any totals are computed.
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            // When the form is opened with a transaction passed in, the grid summary and totals
            // are recalculated for the loaded rows.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // txtData is the editor laid over the current grid cell, and its text is handled
            // according to the name of the cell's column. Columns not listed here ignore the text.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Conversion":
                case "dgvcProductCode":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Conversion and product code changes recalculate the row amount through
                    // CalculateRowAmount(-1).
                    CalculateRowAmount(-1);
                    break;
                case "Margin":
                    // Only the Margin cell is stored here; SalesRate is not recalculated from it
                    // in this handler.
                    dgvInventory.CurrentRow.Cells["Margin"].Value = txtData.Text;
                    break;

                // Works out the margin from a typed SalesRate, the reverse of
                // CalculateMarginPerRow. Example: Rate 120 and Conversion 12 give 10 per unit, and
                // a SalesRate of 12.5 gives ((12.5 / 10) - 1) * 100 = 25.00. A per-unit rate of 0
                // gives a margin of 0.
                case "SalesRate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double _p;
                    double _conv;
                    double _sp;
                    double _mg;
                    double _purchaseVal = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                    double _Cnvval = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
                    // Despite the variable name, this reads the SalesRate cell, which is the rate
                    // just typed.
                    double _marginval = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
                    if (_Cnvval == 0) _Cnvval = 1;
                    _p = _purchaseVal / _Cnvval;
                    if (!(_p == 0))
                    {
                        _mg = ((_marginval / _p) - 1) * 100;
                    }
                    else
                    {
                        _mg = 0;
                    }
                    dgvInventory.CurrentRow.Cells["Margin"].Value = _mg.ToString("0.00");
                    break;

                // Empty or blank text hides the lookup panel. Other text is written to the cell
                // and used to search products by name.
                case "Product Name":
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string mySearchvar = "";
                            // With chkInSearch checked and more than two characters typed, a '%'
                            // is put in front of the search text. Shorter text is passed as typed.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                mySearchvar = "%" + txtData.Text;
                            }
                            else
                            {
                                mySearchvar = txtData.Text;
                            }
                            DataTable dtProducts = new DataTable();
                            // The second argument is false here and true in the Product Code case,
                            // and that flag is the only difference between the two lookups.
                            dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(mySearchvar, false, "", false);
                            // ToTable(true, ...) keeps distinct rows over the six listed columns
                            // only.
                            dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode", "BarCode", "Abbrivation", "BatchOption" });
                            // The panel is placed just below the current cell: its Top is the
                            // grid's Top plus the cell's bottom edge, and its Left is the cell's
                            // left edge.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left; ;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // The name and code columns take 70% and 28% of the grid width, and
                            // ProductID stays hidden. Saved design settings are loaded after these
                            // widths are set.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }

                // Same lookup as Product Name, but with true as the second argument of
                // GetProductsForSalesTransactions.
                case "Product Code":
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string mySearchvar = "";
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                mySearchvar = "%" + txtData.Text;
                            }
                            else
                            {
                                mySearchvar = txtData.Text;
                            }
                            DataTable dtProducts = new DataTable();
                            dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(mySearchvar, true, "", false);
                            dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode", "BarCode", "Abbrivation", "BatchOption" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left; ;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }
            }

        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {          
            // For the listed numeric columns, each key press is passed to
            // ZenbeVia.General.IsNumeric. Keys typed into other columns, such as Product Name, are
            // not checked.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Conversion":
                case "dgvcProductCode":
                case "SalesRate":
                case "Rate":
                case "Margin":
                case "dgvcQuantity":
                case "Marginpercent":
                case "Free":
                case "Quantity":
                case "Discount":
                case "DiscountPercent":
                case "Tax":
                case "TaxPercent":
                    {
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    }

            }
        }

        /// <summary>
        /// Reads the first line of DisplayProductInfo.pos from the working directory and sets the
        /// product info checkbox from it. Convert.ToBoolean accepts "True" or "False" in any case,
        /// and an empty file gives a null line, which converts to false. A missing file or any
        /// other text throws, and the exception is discarded, leaving the checkbox as it was.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string getDisplay = "";
                System.IO.StreamReader reader = new System.IO.StreamReader("DisplayProductInfo.pos");
                getDisplay = reader.ReadLine();
                reader.Close();
                this.chkShowProductInfoPopus.Checked = Convert.ToBoolean(getDisplay);
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }
    }
}
