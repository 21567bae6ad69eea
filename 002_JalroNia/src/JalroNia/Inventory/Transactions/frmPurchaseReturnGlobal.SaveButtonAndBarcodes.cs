/*
 * Saves a purchase return voucher inside a database transaction, then runs the follow-up steps
 * chosen by checkboxes: printing, the e-way bill and e-invoice dialogs, clearing the form and
 * loading the next voucher number. It also makes barcode labels from the rows of the inventory
 * grid, either through a BarCode object or by filling a text template and starting an external
 * label program. It works out a row's selling price from its purchase price and margin, and copies
 * items picked in a popup search into the grid. The grid dgvInventory is the state these paths
 * share. Saving needs Validate to pass before BeginTrans, and Save and SaveConvertedTransactions
 * to run before CommitTrans.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using DevExpress.XtraPrinting;
using JalroNia.Accounts.Masters;
using WpfSecondDisplay;
using System.Resources;
using System.Drawing.Imaging;
using CydaVo.Masters;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using ZenleTo;
using TaxProEWB.API;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Refuses to run while a sync status is set. Otherwise it validates, opens a DB
        /// transaction and calls Save, and commits only when Save returns a positive ID. Every
        /// other outcome rolls back and shows Msg if it holds text. The new and edit branches
        /// differ only in the user-action log entry and in the voucher-prefix condition on the
        /// e-invoice step.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty sync status means a data transfer from the server is running, so the
            // save stops before validation or any database work.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Data transfer from the server is in progress......please wait", "eZERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is cleared so that a rollback shows only text set during this attempt.
            Msg = "";
            if (!Validate()) return;
            // RandomKey is drawn again on every attempt, from 1001 to 999998, because the upper
            // bound of Next is exclusive.
            RandomKey = new Random().Next(1001, 999999);
            // The transaction GUID is made once, in upper case, and kept on later attempts as long
            // as the field is not empty.
            if (GuId_Transaction == "") GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
            // If the transaction cannot start, nothing has been written yet, so returning is
            // enough.
            if (!DB.BeginTrans(""))
            {
                ZenbeVia.General.ShowMessageBox("Unable to start process, try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (isEdit == false)
            {
                // Save returns the voucher master ID. Zero or a negative value counts as failure
                // and leads to the rollback further down.
                long VoucherTransMasterID = Save();
                bool autoVoucherNoReq = true; 
                if (!autoVoucherNoReq && VoucherTransMasterID > 0) Msg = "Choose different voucher number and try to save.";
                if (VoucherTransMasterID > 0 && autoVoucherNoReq) 
                {
                    // When GRRInvTransMasterID is set, the converted transactions are written
                    // inside the same open transaction, so they commit or roll back together with
                    // the voucher.
                    if (GRRInvTransMasterID > 0) SaveConvertedTransactions(VoucherTransMasterID);
                    if (DB.CommitTrans())
                    {
                        // Everything from here on runs after the commit, so an error in printing
                        // or in the dialogs does not undo the saved voucher.
                        btnSave.Enabled = false;
                        UpdateVoucherNumberAfterSave(VoucherTransMasterID);
                        // The voucher text for the user-action log is read back from the database
                        // by master ID after UpdateVoucherNumberAfterSave has run.
                        string strVoucher = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(VoucherTransMasterID);
                        ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " - " + strVoucher, "Created", FormCode, "");
                        if (chkPrintAfterSave.Checked == true)
                        {
                            PrintVoucher(VoucherTransMasterID, false, "");
                        }
                        if (chkEWayBill.Checked == true)
                        {
                            // The dialog gets the trans type "Regular" only when both the auto
                            // e-way bill checkbox and the EnableEWB setting are on. Otherwise the
                            // trans type is an empty string.
                            if (chkAutoEWayBill.Checked == true && ZenbeVia.Settings.InventorySettings.EnableEWB == true)
                            {
                                // An exception from the dialog is shown as a message and not
                                // rethrown, so the e-invoice step and the form reset below still
                                // run.
                                try
                                {
                                    string TransType = "Regular";
                                    frmEWayBillEntry objs = new frmEWayBillEntry(VoucherTransMasterID, InvTransMasterID, TransType);
                                    objs.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    frmEWayBillEntry objs = new frmEWayBillEntry(VoucherTransMasterID, InvTransMasterID, "");
                                    objs.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }

                        // On the new path the e-invoice dialog also needs the voucher prefix to be
                        // exactly "PURRI". The edit path has no prefix condition.
                        if (chkEInvoice.Checked == true && VOUCHERPREFIX == "PURRI")
                        {
                            //Payment Ledger Should not under Bank/Cash
                            
                            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                            {
                                // Reached only when the party ledger from cbParty is not under
                                // cash or bank. Otherwise the user gets a message and no dialog
                                // opens.
                                FrmEInvoiceDetails ObjFrm = new FrmEInvoiceDetails(VoucherTransMasterID, InvTransMasterID, VOUCHERTYPE);
                                ObjFrm.ShowDialog();
                            }
                            else ZenbeVia.General.ShowMessageBox("Party should not be in cash or bank under account ledgers.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        // Resets the form and loads the next voucher number. isEdit is then false,
                        // so the next click takes the insert path.
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        // The commit failed, so the transaction is rolled back and any text
                        // collected in Msg is shown.
                        DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // Save returned no positive ID, so the transaction is rolled back and any text
                    // collected in Msg is shown.
                    DB.RollbackTrans();
                    if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                // The edit path follows the same steps as the new path. Only the user-action log
                // text and the missing prefix condition on the e-invoice step differ.
                long VoucherTransMasterID = Save();
                bool autoVoucherNoReq = true;
                if (!autoVoucherNoReq && VoucherTransMasterID > 0) Msg = "Choose different voucher number and try to save.";
                if (VoucherTransMasterID > 0 && autoVoucherNoReq)
                {
                    if (GRRInvTransMasterID > 0) SaveConvertedTransactions(VoucherTransMasterID);
                    if (DB.CommitTrans())
                    {
                        btnSave.Enabled = false;
                        UpdateVoucherNumberAfterSave(VoucherTransMasterID);
                        // The log text joins voucher type, form type and prefix plus number with
                        // '#'. For example, prefix "PR" and number "15" end the text with "#PR15",
                        // and "PR15" is also passed as the last two arguments.
                        ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "#" + FORMTYPE + "#" + txtVrPrefix.Text + txtVrNumber.Text, "Updated", txtVrPrefix.Text + txtVrNumber.Text, (txtVrPrefix.Text + txtVrNumber.Text));
                        if (chkPrintAfterSave.Checked == true)
                        {
                            PrintVoucher(VoucherTransMasterID, false, "");
                        }
                        if (chkEWayBill.Checked == true)
                        {
                            if (chkAutoEWayBill.Checked == true && ZenbeVia.Settings.InventorySettings.EnableEWB == true)
                            {
                                try
                                {
                                    string TransType = "Regular";
                                    frmEWayBillEntry objs = new frmEWayBillEntry(VoucherTransMasterID, InvTransMasterID,TransType);
                                    objs.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    frmEWayBillEntry objs = new frmEWayBillEntry(VoucherTransMasterID, InvTransMasterID, "");
                                    objs.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                        // Unlike the new path, there is no voucher-prefix condition here, so any
                        // voucher with the e-invoice checkbox ticked reaches the ledger check.
                        if (chkEInvoice.Checked == true)
                        {
                            //Payment Ledger Should not under Bank/Cash
                            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                            {
                                FrmEInvoiceDetails objs = new FrmEInvoiceDetails(VoucherTransMasterID, InvTransMasterID, VOUCHERTYPE);
                                objs.ShowDialog();
                            }
                            else ZenbeVia.General.ShowMessageBox("Party should not be in cash or bank under account ledgers.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    DB.RollbackTrans();
                    if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Divides Purchase Price by Qty to get a unit price, treating Qty 0 as 1, then adds Margin
        /// percent and rounds to a whole number. For example, price 250, Qty 2 and margin 20 give
        /// 125 + 25 = 150, written as "150.00". Math.Round rounds halves to even, so 150.5 becomes
        /// 150 and 151.5 becomes 152.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SPrice = 0; double PPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Purchase Price"].Value); double Conv = 0;
            double Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            Conv = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            // The Selling Price read here is replaced in both branches below, so its old value
            // never reaches the result.
            SPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Selling Price"].Value);
            if (Conv == 0) Conv = 1;
            PPrice = PPrice / Conv;
            // A zero unit price gives a selling price of 0 whatever the margin is.
            if (PPrice == 0)
            {
                SPrice = 0;
            }
            else
            {
                SPrice = PPrice + ((PPrice * Margin) / 100);
            }
            SPrice = Math.Round(SPrice);
            dgvInventory.CurrentRow.Cells["Selling Price"].Value = SPrice.ToString("#0.00");
        }
        #endregion

        /// <summary>
        /// Calls CreateBatch first. It then walks the grid rows, adds Qty labels per row to one
        /// shared BarCode object and sets each used row's Qty to "0". Finally it prints once, and
        /// only if at least one row added labels.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                bool SomeRowSelected = false;
                BarCode Bar = new BarCode();
                string PartyCode = GetPartyCode();
                // Count - 1 leaves the last grid row out of the loop.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    // The loop stops at the first row whose barcode is empty, so rows after such a
                    // gap get no labels.
                    if (dgvInventory.Rows[i].Cells["Bar Code"].FormattedValue.ToString() == "") break;
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() != "")
                    {
                        int labels = 0;
                        if (labels == 0)
                        {
                            // Qty text must parse as a whole number. Text such as "2.5" throws,
                            // and the outer catch then ends the run before PrintLabel.
                            labels = labels = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        }
                        if (labels > 0)
                        {
                            Bar.AutoBarCode = dgvInventory.Rows[i].Cells["Bar Code"].FormattedValue.ToString();
                            Bar.ProductCode = dgvInventory.Rows[i].Cells["Item Code"].FormattedValue.ToString();
                            Bar.ProductName = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                            Bar.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            // Putting "0" in front lets an empty cell parse as 0, and "12.5"
                            // becomes "012.5", which is 12.5. Text such as "-3" becomes "0-3" and
                            // fails to parse.
                            Bar.PPrice = System.Convert.ToDouble("0"+dgvInventory.Rows[i].Cells["Purchase Price"].FormattedValue.ToString());
                            Bar.Cost = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            Bar.SPrice = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Selling Price"].FormattedValue.ToString());
                            Bar.MRP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            // SINo is the row's 1-based position in the grid.
                            Bar.SINo = (i + 1).ToString();
                            Bar.Qty = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                            Bar.PartyCode = PartyCode;
                            Bar.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            Bar.Batch = "";
                            Bar.VocuherNo = txtVrNumber.Text;
                            Bar.TransDate = dtpTransDate.Value.ToShortDateString();
                            Bar.AddLabels(labels);
                            // Qty is set to "0" once the row's labels are added. A second click
                            // then reads 0 labels for that row and skips it.
                            dgvInventory.Rows[i].Cells["Qty"].Value = "0";
                            SomeRowSelected = true;
                        }
                    }
                }
                // PrintLabel runs once for all the labels added across the rows.
                if (SomeRowSelected) Bar.PrintLabel();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the template line by line, replaces placeholder tokens on each line with the given
        /// row's values and writes the result to PrintData.prt in the current working directory. It
        /// then starts the external barcode program. Purchase and selling prices are written as the
        /// codes returned by GetPurchasePriceCode, not as plain numbers.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            StreamWriter SW = new StreamWriter("PrintData.prt");
            StreamReader SR = new StreamReader(Application.StartupPath + "\\BarcodeTemplate\\CustomBarcode.txt");
            string Detail = "";
            // Across is how many labels fit on one printed line. Labels becomes Qty divided by 2,
            // rounded up: Qty 5 gives 2 + 1 = 3, and Qty 0 or less gives 1.
            int Across = 2;
            int Labels = 1;
            string PartyCode = GetPartyCode();
            while (!SR.EndOfStream)
            {
                Detail = SR.ReadLine();
                Detail = Detail.Replace("BarCode", dgvInventory.Rows[Row].Cells["Bar Code"].Value.ToString());
                Detail = Detail.Replace("ProductName", dgvInventory.Rows[Row].Cells["Description"].Value.ToString());
                Detail = Detail.Replace("Size", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());
                Detail = Detail.Replace("ItemCode", dgvInventory.Rows[Row].Cells["Item Code"].Value.ToString());
                Detail = Detail.Replace("MRP", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                Detail = Detail.Replace("Unit", dgvInventory.Rows[Row].Cells["Unit"].Value.ToString());
                Detail = Detail.Replace("PPrice", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Purchase Price"].Value.ToString()));
                Detail = Detail.Replace("SPrice", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Selling Price"].Value.ToString()));
                Detail = Detail.Replace("PartyCode", PartyCode);
                Detail = Detail.Replace("InvNo", "");
                Detail = Detail.Replace("Barcode", "");
                Detail = Detail.Replace("Barcode", "");
                Detail = Detail.Replace("TransDate", "");
                Detail = Detail.Replace("Barcode", "");
                Detail = Detail.Replace("Barcode", "");
                Detail = Detail.Replace("Barcode", "");
                Detail = Detail.Replace("Barcode", "");
                // The count is worked out again for every template line, but always from the same
                // row, so each line gets the same value.
                Labels = System.Convert.ToInt32(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString());
                if (Labels > 0)
                {
                    Labels = (Labels / Across) + ((Labels % Across > 0) ? 1 : 0);
                }
                else
                {
                    Labels = 1;
                }
                Detail = Detail.Replace("Labels", Labels.ToString());
                
                SW.WriteLine(Detail);
                Detail = "";
            }
            // The writer is closed before the external program starts, so the file is fully
            // written when the program is launched.
            SW.Close();
            SR.Close();
            // The program is started without waiting for it, with no window and no shell.
            ProcessStartInfo pro = new ProcessStartInfo(Application.StartupPath + "\\BarcodeApp\\eZBarcode.exe");
            pro.UseShellExecute = false;
            pro.CreateNoWindow = true;
            System.Diagnostics.Process.Start(pro);
        }
        /// <summary>
        /// Asks for confirmation only when the grand total is not zero. GetNextVrNo still runs if
        /// the user answers No, so the voucher number is reloaded while the entries stay.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure you would like to start a new transaction?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    ClearControls(true);
            }
            else ClearControls(true);
            GetNextVrNo();
        }
        /// <summary>
        /// Turns on the summary row and enables the credit-account checkbox for users with add
        /// rights. It recalculates totals when the form was opened by another transaction, and
        /// hides item entry when PDTInvTransMasterID is set.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            this.dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasAddRight(FormCode)) chkSelectCreditAccount.Enabled = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }

        }


        /// <summary>
        /// Opens the item popup only when the popup setting is on and txtData is not blank. "Code"
        /// and "BarCode" pass the text as the first argument, "ItemName" as the second, and
        /// "Barcode" as the third; the match is case-sensitive. Any other value opens no popup, but
        /// the selected-item list is still checked.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") 
            {
                int WID = -1;
                WID = System.Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing on, warehouse ID 0 is passed instead of the
                // warehouse chosen in cbWarehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) WID = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "BarCode")
                {
                    Masters.frmItemPopupSelection objFrm = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WID,chkInSearch.Checked);
                    objFrm.ShowDialog();
                }
                else if (SearchCriteria == "ItemName")
                {
                    Masters.frmItemPopupSelection objFrm = new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WID, chkInSearch.Checked);
                    objFrm.ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    Masters.frmItemPopupSelection objFrm = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WID, chkInSearch.Checked);
                    objFrm.ShowDialog();
                }
                // The popup fills the shared list ZenbeVia.General.listItemSelected, and a
                // non-empty list is copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each selected item's barcode into consecutive rows, starting at the current row,
        /// and loads that row's product details. It also puts the warehouse name in the cell's
        /// value and the warehouse ID in its Tag. The auto summary is turned off during the loop
        /// and recalculated once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int Row = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                Row= dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string BarCode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[Row].Cells["Bar Code"].Value = BarCode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {

                        dgvInventory.Rows[Row].Cells["Warehouse"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[Row].Cells["Warehouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // The next item goes into the next row. If the rows run out, indexing throws
                    // and the outer catch skips the remaining items.
                    Row += 1;
                }
            }
            catch (Exception ex)
            {
            }
            // This runs even after an exception in the loop, so the summary is always turned back
            // on and recalculated.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell is in the Qty column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Qty"].Index)
            {
                txtData.Text = "";

            }

        }
    }

}
