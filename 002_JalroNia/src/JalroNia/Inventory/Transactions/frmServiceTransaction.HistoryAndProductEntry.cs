/*
 * Posts a service invoice and its inventory side to the accounts tables, prints a receipt slip,
 * shows earlier service history for a serial number, and handles keys in the editor box over the
 * inventory grid. Each save pair builds a master record from the form's dates, amount boxes and
 * job number, and the matching detail method links one line to a master by the ID it is given, so
 * the master ID must exist first. The keyboard handlers share the form's grid state, including the
 * Roww field that KeyDown sets on each keystroke. What the Enter key does depends on the name of
 * the grid's current column.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Linq;
using JalroNia.Inventory.Transactions.Class;
using CydaVo.Transactions;
using CydaVo.Masters;
using JalroNia.Accounts;

namespace JalroNia.Inventory.Transactions
    {
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
        {
        #region ACCOUNTS_TRANSCATION
        /// <summary>
        /// Builds an INVOICE voucher master for the service bill, dated from the invoice date
        /// picker, with the amount from the unit-rate box and the voucher number from the job
        /// number. It returns the ID from Save, or 0 when anything in the block throws.
        /// </summary>
        Int64 SaveAccMaster(Int64 ServieMasterID)
        {
            Int64 ID = 0;
            AccTransactionMaster Master = new AccTransactionMaster();
            try
            {
                Master.AccTransactionMasterID = 0;
                Master.BankDate = dtpInvoiceDate.Value.Date;
                Master.CheckBouncedDate = dtpInvoiceDate.Value.Date;
                Master.CommonNarration = "Service Transaction" ;
                Master.CostCentreID = 0;
                Master.CreditNoteTransID = 0;
                Master.CurrencyID = 1;
                Master.CurrencyRate = 1;
                // The service transaction ID goes into the debit-note link field, which ties this
                // voucher back to the service record.
                Master.DebitNoteTransID = ServieMasterID;
                Master.DepartmentID = 1;
                Master.DueDate = dtpInvoiceDate.Value.Date;
                Master.EmpIncentive = 0;
                Master.EmployeeID = 1;
                Master.FormType = "";
                Master.InvTransactionID = 0;
                Master.isEdit = false;
                Master.IsPosted = true;
                Master.OnlineTrans = "";
                Master.Particulars = "";
                Master.ReferenceDate = dtpInvoiceDate.Value.Date;
                Master.ReferenceNumber = "0";
                Master.Remarks = "";
                // DrCr is fixed to DR, so the branch below sets TotalDebit to the unit rate and
                // TotalCredit to 0. For example, a rate of 250 gives a debit of 250 and a credit
                // of 0.
                string DrCr = "DR";
                Master.DrCr = DrCr;
                if (DrCr == "CR")
                {
                    Master.TotalCredit = General.Val(txtInvoiceUnitRate.Text);
                    Master.TotalDebit = 0;
                }
                else if (DrCr == "DR")
                {
                    Master.TotalDebit = General.Val(txtInvoiceUnitRate.Text);
                    Master.TotalCredit = 0;
                }
                else
                {
                    Master.TotalDebit = Master.TotalCredit = General.Val(txtInvoiceUnitRate.Text);
                }
                Master.TotDiscount = 0;
                Master.TransactionDate = dtpInvoiceDate.Value.Date;
                // The job number becomes the voucher number. The retry loop below may raise it, so
                // the stored voucher number can differ from the job number shown on the form.
                Master.VoucherNumber = Convert.ToInt64(General.Val(txtJobNoinvoice.Text));
                Master.VoucherPrefix = "";
                Master.VoucherType = "INVOICE";
                // The UUID is made once before the first save and kept across the retries, so
                // every save attempt in one call carries the same UUID.
                Master.UUID = Guid.NewGuid().ToString();
                ID = Master.Save();
                // Save returning -100 triggers another save, with the voucher number moved on by
                // one. The loop repeats for as long as Save keeps returning
                // -100.
                while (ID == -100)
                {
                    Master.VoucherNumber = Master.VoucherNumber + 1;
                    ID = Master.Save();
                }
            }
            catch (Exception)
            {
                // The exception is discarded, so a return of 0 is the only sign of failure. A
                // failure inside the retry loop also ends up here.
                ID = 0;
            }
            return ID;
        }

        //SAVE Accounts Transaction DETAILS
        Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 ID = 0;

            AccTransactionDetails Details = new AccTransactionDetails();
            Details.AccTransactionMasterID = MasterID;
            Details.AdjAmount = 0;
            // This reads the same unit-rate box as the master total, so the line amount matches
            // the master's TotalDebit.
            Details.Amount = General.Val(txtInvoiceUnitRate.Text);
            Details.BankDate = Convert.ToDateTime("01 Jan 1900");
            Details.CheckStatus = "~"; //NOT RECONSILED
            Details.ChequeNumber = "";
            Details.CurrencyID = 1;
            Details.Discount = 0;
            Details.ExchangeRate = 1;
            Details.Incentives = 0;
            Details.isDisplay = true;
            Details.isDr = true;
            Details.Narration = "";
            Details.ProjectSiteID = 0;
            Details.BillwiseDetails = "";
            // The ID conversions run before Save. If the setting or the customer combo's
            // SelectedValue cannot be converted, the method throws before anything is written.
            Details.RelatedLedgerID = Convert.ToInt64(AccountsSettings.DefaultServiceAccount);
            Details.LedgerID = Convert.ToInt64(cbInvoiceCustomers.SelectedValue);
            // The particulars ledger is set equal to the related ledger, so both point at the
            // default service account.
            Details.ParticularsLedgerID = Details.RelatedLedgerID;
            ID = Details.Save();
            return ID;
        }
        #endregion

        #region INVENTORY_TRANSACTION

        /// <summary>
        /// Builds the accounts master for the inventory side of the service. It is dated from the
        /// service-done picker and linked to the inventory transaction through both
        /// CreditNoteTransID and InvTransactionID. It returns the saved ID, or 0 on any exception.
        /// </summary>
        Int64 SaveServiceInventoryAccMaster(Int64 InvTransMasterID)
        {
            Int64 ID = 0;
            AccTransactionMaster Master = new AccTransactionMaster();
            try
            {
                Master.AccTransactionMasterID = 0;
                Master.BankDate = dtpServiceDoneDate.Value.Date;
                Master.CheckBouncedDate = dtpServiceDoneDate.Value.Date;
                Master.CommonNarration = "INVENTORY SERVICE";
                Master.CostCentreID = 0;
                Master.CreditNoteTransID = InvTransMasterID;
                Master.CurrencyID = 1;
                Master.CurrencyRate = 1;
                Master.DebitNoteTransID = 0;
                Master.DepartmentID = 1;
                Master.DueDate = dtpServiceDoneDate.Value.Date;
                Master.EmpIncentive = 0;
                Master.EmployeeID = 1;
                Master.FormType = "";
                Master.InvTransactionID = InvTransMasterID;
                Master.isEdit = false;
                Master.IsPosted = true;
                Master.OnlineTrans = "";
                Master.Particulars = "";
                Master.ReferenceDate = dtpServiceDoneDate.Value.Date;
                Master.ReferenceNumber = "0";
                Master.Remarks = "";
                // DrCr is empty, so the final else runs and sets both TotalDebit and TotalCredit
                // to the consumed-quantity amount. For example, 400 in the box gives 400 on each
                // side.
                string DrCr = "";
                Master.DrCr = DrCr;
                if (DrCr == "CR")
                {
                    Master.TotalCredit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                    Master.TotalDebit = 0;
                }
                else if (DrCr == "DR")
                {
                    Master.TotalDebit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                    Master.TotalCredit = 0;
                }
                else
                {
                    Master.TotalDebit = Master.TotalCredit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                }
                Master.TotDiscount = 0;
                Master.TransactionDate = dtpServiceDoneDate.Value.Date;
                // This uses the same job-number voucher number as SaveAccMaster. When Save returns
                // -100, the loop below moves it on one at a time, the same way the invoice master
                // does.
                Master.VoucherNumber = Convert.ToInt64(General.Val(txtJobNoinvoice.Text));
                Master.VoucherPrefix = "";
                Master.VoucherType = "INVOICE";
                Master.UUID = Guid.NewGuid().ToString();
                ID = Master.Save();
                while (ID == -100)
                {
                    Master.VoucherNumber = Master.VoucherNumber + 1;
                    ID = Master.Save();
                }
            }
            catch (Exception)
            {
                // Any exception in building or saving the master is turned into a return of 0,
                // with no message.
                ID = 0;
            }
            return ID;
        }

        //SAVE Accounts Transaction DETAILS
        Int64 SaveServiceInventoryAccDetails(Int64 MasterID)
        {
            Int64 ID = 0;

            AccTransactionDetails Details = new AccTransactionDetails();
            Details.AccTransactionMasterID = MasterID;
            Details.AdjAmount = 0;
            Details.Amount = General.Val(txtCosumedQtyAmt.Text);
            Details.BankDate = Convert.ToDateTime("01 Jan 1900");
            Details.CheckStatus = "~"; //NOT RECONSILED
            Details.ChequeNumber = "";
            Details.CurrencyID = 1;
            Details.Discount = 0;
            Details.ExchangeRate = 1;
            Details.Incentives = 0;
            Details.isDisplay = true;
            Details.isDr = true;
            Details.Narration = "";
            Details.ProjectSiteID = 0;
            Details.BillwiseDetails = "";
            Details.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // The warranty checkbox on the services tab chooses the ledger. When it is checked,
            // the line posts to the warranty inventory ledger, and otherwise to the non-warranty
            // one.
            if (chkIsWarrantyServicesTab.Checked)
            {
                Details.LedgerID = Convert.ToInt64(InventorySettings.ServiceWarrantyInvLedgerID);
            }
            else
            {
                Details.LedgerID = Convert.ToInt64(InventorySettings.ServiceNONWarrantyInvLedgerID);
            }
            // As in SaveAccDetails, the particulars ledger copies the related ledger, here the
            // default sales account.
            Details.ParticularsLedgerID = Details.RelatedLedgerID;
            ID = Details.Save();
            return ID;
        }

        #endregion

        #region ARTICLES

        /// <summary>
        /// Prints the receipt slip only after the job has a positive number. Otherwise it asks the
        /// user to save first. Any exception in this path is caught, and nothing further is shown.
        /// </summary>
        private void printButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The leading "0" makes an empty job number parse as 0 instead of throwing. For
                // example, "" becomes "0", giving 0, and "15" becomes "015", giving 15. Text with
                // non-digits throws and falls into the empty catch.
                if (Convert.ToInt64("0" + txtJobNoinvoice.Text) > 0)
                {
                    // The print action is logged with the voucher and form type before the slip is
                    // produced.
                    General.SaveUserActions("Printing " + VOUCHERTYPE + " " + FORMTYPE + " saveserviceOrOpcReceiptSlip " + txtJobNoinvoice.Text, ZenbeVia.General.UserAction.Printing, FormCode, "");
                    Accounts.Transactions.PrintTrans print = new Accounts.Transactions.PrintTrans();

                    // The job number only gates printing. The slip itself is chosen by the service
                    // master ID held in the hidden label, so that label must already hold the
                    // saved record's ID.
                    print.PrintServiceTrans(Convert.ToInt64(lblServiceTransMasterID.Text), "ServiceOrOpcReceiptSlip", "", DateTime.Today.ToShortDateString(),true, true);
                }
                else
                {
                    General.ShowMessageBox("Please Save First!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }catch(Exception)
            {}
        }

        /// <summary>
        /// Reloads the invoice details every time the job-number box loses focus, even when its
        /// text has not changed.
        /// </summary>
        private void txtJobNoinvoice_Leave(object sender, EventArgs e)
        {
            LoadInvoiceDetails();
        }

        private void cbCustomers_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void txtJobNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up all service transactions for the typed serial number and shows them in the
        /// history panel. An empty serial number does nothing.
        /// </summary>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            if(txtSerialNo.Text != "")
                {
                ServiceTransaction serviceTransaction = new ServiceTransaction();
                DataSet ds = new DataSet();
                ds = serviceTransaction.SelectServiceTransBySerialNo(txtSerialNo.Text);
                // The grid is cleared before the row check, so a search with no results leaves the
                // history grid empty. The panel is not opened in that case.
                dgvHistory.ClearGridView();
                if (ds.Tables[0].Rows.Count > 0)
                    {
                    pnlHistory.Visible = true;
                    btnHideHistory.Visible = true;
                    // The panel is brought to the front so it covers the other controls that share
                    // its area.
                    pnlHistory.BringToFront();
                    dgvHistory.DataSource = ds.Tables[0];

                    // The reference number and customer ID columns come back in the result but are
                    // hidden from the user.
                    dgvHistory.Columns["ReferenceNumber"].Visible = false;
                    dgvHistory.Columns["CustomerID"].Visible = false;

                    }
                }
        }
        #endregion

        #region TEXTBOX_FUNCTION

        /// <summary>
        /// Moves between grid cells and commits the typed value when Enter is pressed. It also runs
        /// the stock and price checks and the product and batch lookups.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region KEYDOWN


                // The current row is captured first because the serial-number cases later jump to
                // other cells by this row's index.
                Roww = dgvInventory.CurrentRow;

                if (e.KeyCode == Keys.Right)
                {
                    // The right arrow leaves the cell only when the caret is at the end of the
                    // text. Otherwise it just moves the caret inside the text.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        // Move to next cell.
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // The left arrow leaves the cell only when the caret is at the start of the
                    // text.
                    if (txtData.SelectionStart == 0)
                    {
                        // Move to previous cell.                                
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, the down arrow moves focus into the product
                    // list instead of to the row below.
                    if (!pnlProductBatches.Visible)
                        dgvInventory.FocusToLowerColumn();
                    else
                        dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The typed text and the cell are left as
                    // they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "SerialNumberCol":
                            // The scanned text is stored in the cell before the lookup. A
                            // non-empty value loads product details with true, and an empty value
                            // skips ahead to the case-quantity cell of the same row.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                                dgvInventory.CurrentCell = dgvInventory["CaseQtyCol", Roww.Index];
                            e.Handled = true;
                            // Suppressing the key press stops the Enter character from reaching
                            // KeyPress or the editor.
                            e.SuppressKeyPress = true;
                            break;
                        case "SerialNoCol":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // The same lookup runs with false for this column. When the box is
                                // empty, focus ends on the SerialNumberCol cell of the same row.
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                                dgvInventory.CurrentCell = dgvInventory["SerialNumberCol", Roww.Index];
                            }
                            e.Handled = true;

                            break;
                        case "ProductNameCol":
                            {
                                // This case acts only while the product list is showing. Handled
                                // is set whenever the list is visible, even if it has no rows.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        Int64 ProductID = 0;
                                        string ProductName;
                                        int Rowindex = 0;
                                        // With no current row in the product list, the first
                                        // product is taken, so Enter on an unselected list picks
                                        // row 0.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            Rowindex = 0;
                                        }
                                        else
                                        {
                                            Rowindex = dgvProduct.CurrentRow.Index;
                                        }

                                        ProductName = dgvProduct.Rows[Rowindex].Cells["ProductTypeProductNameCol"].Value.ToString();
                                        txtData.Text = ProductName;
                                        dgvInventory.CurrentRow.Cells["ProductNameCol"].Value = dgvProduct.Rows[Rowindex].Cells["ProductTypeProductNameCol"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductIDCol"].Value = dgvProduct.Rows[Rowindex].Cells["ProductIDCol"].Value;


                                        ProductID = Convert.ToInt64(dgvProduct.Rows[Rowindex].Cells["ProductIDCol"].Value);
                                        LoadProductBatchGrid(ProductID);
                                        // The name is written again after LoadProductBatchGrid, so
                                        // the cell holds the picked name once the batches are
                                        // loaded.
                                        dgvInventory.CurrentRow.Cells["ProductNameCol"].Value = ProductName;
                                        // The batch panel opens and takes focus only when the
                                        // product has batches. The product list is then hidden, so
                                        // the next Enter does not run this case again.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = ProductName;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }

                                        e.SuppressKeyPress = true;

                                    }
                                    e.Handled = true;
                                }
                                break;
                            }
                        case "QtyCol":
                            // Setting "1" blocks the quantity. The entered quantity is multiplied
                            // by the product's unit quantity for the row's case number and
                            // compared with current stock. For example, 3 cases of 12 give 36
                            // against a stock of 30, so the message shows 30 and the shortfall of
                            // 6, and the return leaves the cell unchanged.
                            if (InventorySettings.ShowNegativeStockWarning == "1")
                            {
                                double CurQty = ZenbeVia.General.Val(txtData.Text);
                                double Qty = 1;
                                Qty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductTypeProductIDCol"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CaseNumberCol"].Value.ToString()));

                                CurQty = CurQty * Qty;
                                if (CurQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue))
                                {
                                    General.ShowMessageBox("Current Stock Is Only " + dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue.ToString() + " " + (CurQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue)).ToString(General.GetNumericFormat()), "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            else if (InventorySettings.ShowNegativeStockWarning == "2")
                            {
                                double CurQty = ZenbeVia.General.Val(txtData.Text);
                                double Qty = 1;
                                Qty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductTypeProductIDCol"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CaseNumberCol"].Value.ToString()));

                                CurQty = CurQty * Qty;
                                if (CurQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue))
                                {
                                    General.ShowMessageBox("Current Stock Is Only " + dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue.ToString() + " " + (CurQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CurrentStockCol"].FormattedValue)).ToString(General.GetNumericFormat()), "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // The quantity is stored using the currency format, and focus moves to
                            // the next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "PriceCol":
                            // The rate check runs only when the setting reads TRUE in any letter
                            // case and the row has a billed unit price above 0.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE")
                                if (General.Val(dgvInventory.CurrentRow.Cells["BilledUnitPriceCol"].Value) > 0)
                                {
                                    double Qty1 = 1;
                                    Qty1 = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductTypeProductIDCol"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CaseNumberCol"].Value.ToString()));

                                    // The entered price is compared with the billed unit price
                                    // times the unit quantity. For example, a billed price of 10
                                    // with 12 per case gives 120, so entering 100 raises the
                                    // prompt.
                                    if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BilledUnitPriceCol"].Value) * Qty1)
                                        if (ZenbeVia.General.ShowMessageBox("Product Price Is Less Than Purchase Rate" + Environment.NewLine + "Are You Sure Want To Continue ??", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                        {
                                            // Answering No keeps the editor visible and focused
                                            // and returns without storing the price.
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            // Once the price is accepted, it is stored with the numeric format and
                            // the cursor moves on. Suppressing the key press keeps the Enter out
                            // of KeyPress.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        default:
                            break;
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For the quantity and price columns only, each typed character is passed to
        /// General.IsNumeric to filter the input. Other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "QtyCol":
                case "PriceCol":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        #endregion
    }
}
