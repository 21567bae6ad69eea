/*
 * Reads scheme prices and quantity-discount rows for sales lines and handles the form's buttons
 * and grid events. Each scheme lookup calls a stored procedure with the current branch, the
 * product batch, optionally the unit, and the software date. A failed lookup falls back to 0 or to
 * an empty table. ApplyQtyDiscount totals the paid quantities already in the grid and marks the
 * current row free once a limit is reached. Save and delete run between DB.BeginTrans and a commit
 * or rollback, and edit and delete first call SelectTransactionEditMode to check that no other
 * session holds the voucher.
 */
using System;
using System.Data;
using ZenleTo;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Windows.Forms;
using System.IO;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : Form
    {
        /// <summary>
        /// Sets the form-level SchemeDiscount field from Select_SchemeDiscount for product PID at
        /// the current branch and software date. It returns nothing, so callers must read
        /// SchemeDiscount after the call.
        /// </summary>
        private void LoadSchemeDiscount(Int64 PID)
        {
            try
            {
                object[,] objParam = new object[3, 2] { { "@BranchID", General.BRANCHID }, { "@PID", PID }, { "@Date", General.SoftwareDate } };
                DataSet dsTemp = new DataSet();
                dsTemp = DB.ExecuteQuery_SP("Select_SchemeDiscount", objParam);
                // Reset before the result is read, so a product with no scheme does not keep the
                // rate of the product looked up before it.
                SchemeDiscount = 0;

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. When no row comes back, SchemeDiscount
                    // stays at 0, as it is on an exception.
                    SchemeDiscount = Convert.ToDouble(dsTemp.Tables[0].Rows[0]["ApplicableRate"].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns ApplicableRate from the first row of Select_SchemeBuyXgetProductY for this batch
        /// and unit. It returns 0 when no row comes back or when the call or the conversion throws,
        /// so 0 means both "no scheme" and "lookup failed".
        /// </summary>
        private double LoadSpecialSchemePrice(Int64 ProductBatchID, int UnitID)
        {
            double SpecialPrice = 0;
            try
            {
                object[,] objParam3 = new object[4, 2] { { "@BranchID", General.BRANCHID }, { "@PID", ProductBatchID }, 
                    { "@UnitID", UnitID }, { "@Date", General.SoftwareDate } };
                DataSet dsTemp3 = new DataSet();
                dsTemp3 = DB.ExecuteQuery_SP("Select_SchemeBuyXgetProductY", objParam3);

                if (dsTemp3.Tables[0].Rows.Count > 0)
                {
                    SpecialPrice = Convert.ToDouble(dsTemp3.Tables[0].Rows[0]["ApplicableRate"].ToString());
                }
            }
            catch (Exception ex)
            {
                SpecialPrice = 0;
            }
            return SpecialPrice;
        }
        /// <summary>
        /// Returns the first table from Select_QuantityDiscount only when it has rows. Otherwise,
        /// including after any exception, the caller gets a new DataTable with no columns, so
        /// callers must check Rows.Count before reading a column.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(Int64 ProductBatchID, int UnitID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] objParam2 = new object[4, 2] { { "@BranchID", General.BRANCHID }, { "@PID", ProductBatchID }, 
                    { "@UnitID", UnitID }, { "@Date", General.SoftwareDate } };
                DataSet dsTemp2 = new DataSet();
                dsTemp2 = DB.ExecuteQuery_SP("Select_QuantityDiscount", objParam2);

                if (dsTemp2.Tables[0].Rows.Count > 0)
                {
                    DT = dsTemp2.Tables[0];

                }
            }
            catch (Exception ex)
            {
            }
            return DT;
        }



        /// <summary>
        /// Takes the batch and unit from the grid's current row. It sums Qty over earlier rows of
        /// the same batch and unit that are not free, and compares that sum with QtyLimit.
        /// RowNumber is the index where the scan stops, so the caller passes the position that
        /// bounds the rows already entered.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double PurchasedQty;
                Int64 Pid;
                int unitId;
                Pid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                unitId = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                PurchasedQty = 0;

                // Only rows 0 to RowNumber-1 count. A row is counted only when its IsFree cell
                // displays exactly "&No".
                for (int i = 0; i < RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == Pid && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == unitId && Convert.ToString(dgvInventory.Rows[i].Cells["IsFree"].FormattedValue) == "&No")
                    {
                        PurchasedQty += General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }

                // Example: QtyLimit 10 and two earlier matching paid rows with Qty 6 and 5 give
                // 11, which is at least 10. The current row then gets IsFree "&Yes" and its
                // Freeqty set to the scheme's free quantity. A total of 9 leaves every row
                // unchanged.
                if (PurchasedQty >= QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["IsFree"].Value = "&Yes";
                    dgvInventory.CurrentRow.Cells["Freeqty"].Value = Freeqty.ToString();
                    // Unlike the summing loop, this loop includes index RowNumber. It rewrites
                    // each matching "&No" cell to "No", so the summing loop's "&No" test no longer
                    // matches those rows.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == Pid && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == unitId && Convert.ToString(dgvInventory.Rows[i].Cells["IsFree"].FormattedValue) == "&No")
                        {
                            dgvInventory.Rows[i].Cells["IsFree"].Value = "No";
                        }

                    }
                }

            }
            catch (Exception ex)
            {
            }

        }


        #region EventHandlers

        /// <summary>
        /// Looks up the chosen account in the cached party master and fills the party name and
        /// address. When the price category combo is visible, it also selects the party's price
        /// category. With no match, the fields are cleared and the first category is chosen. A null
        /// SelectedValue throws inside the try and leaves the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView and stays on it after this
                // handler. GetPartyCode sets the same filter again before reading.
                DV.RowFilter = "AccMasterID=" + cbParty.SelectedValue.ToString();
                DT = DV.ToTable();
                if (DT.Rows.Count > 0)
                {
                    txtPartyName.Text = DT.Rows[0]["Name"].ToString();
                    txtAddress.Text = DT.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = DT.Rows[0]["PriceCatgoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns PartyCode for the selected account. When nothing matches, Rows[0] throws, the
        /// exception is caught, and the result is "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                DV.RowFilter = "AccMasterID=" + cbParty.SelectedValue.ToString();
                DT = DV.ToTable();
                return DT.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception ex)
            {
            }

            return "";
        }

        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void btnGet_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Hides the batch picker panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, System.EventArgs e)
        {
            this.pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// The form is disposed only on a Yes answer. The close action is logged whatever the
        /// answer.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            ZenbeVia.General.SaveUserActions(FormCode + " " + VOUCHERTYPE + " " + FORMTYPE, FormFileName, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Reloads the temporarily saved lines into dgvInventory and recomputes totals, because the
        /// grid contents were replaced.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Prints the voucher currently loaded, by InvTransMasterID. Any print error is swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the loaded sales invoice only when no other session is editing it, its id is
        /// positive, its period is still open and the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            InventoryTransactionMaster Inv = new IxdeNex.Transaction.InventoryTransactionMaster();
            Inv.TType = Verifier.SALESINVOICE;
            Inv.InvTransactionMasterID = InvTransMasterID;
            string Result = "";

            // An empty result means the voucher is free. Otherwise the text is split on ';' and
            // parts 0, 1 and 2 are shown as the source, the user and the time.
            Result = Inv.SelectTransactionEditMode();
            if (Result == "")
            {
                // A voucher that has not been saved (id 0) does nothing here.
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the closed date is on or after the voucher's
                    // previous transaction date, that is, when the voucher lies in a closed
                    // period.
                    if (new InvAccTransactions().GetClosedDate("SELECT CLOSED_DATE FROM com_finyear WHERE BRANCH_ID=1").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Transaction could not be deleted, since its period has already been closed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (!DB.BeginTrans())
                        {
                            General.ShowMessageBox("Cannot Start Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // The transaction is committed only when DeleteInvTransaction returns
                            // true, and the form is then cleared. A false result rolls back and
                            // leaves the loaded voucher on screen.
                            if (DeleteInvTransaction())
                            {
                                ZenbeVia.General.SaveUserActions(FormCode + " " + TranCommandTypes.DeleteTran.ToString() + " " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, FormFileName, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();
                                ClearControls(true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
            else
            {
                string[] ResultArray = Result.Split(';');
                // The message reads three ';'-separated parts, so the edit-mode text must contain
                // at least three.
                General.ShowMessageBox("Cannot Delete Selected Transaction," + Environment.NewLine + "It is currently Edited by " + ResultArray[1] + " From " + ResultArray[0] + " " + Environment.NewLine + " On" + ResultArray[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Once the voucher is free, switches the form to edit mode: the invoice number stays
        /// locked, Save is enabled only for users with the edit right, and Delete, Print and Edit
        /// are disabled. Machine, user and time are then stored through UpdateTransactionEditMode,
        /// so other sessions see the voucher as being edited.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            InventoryTransactionMaster Inv = new IxdeNex.Transaction.InventoryTransactionMaster();
            Inv.TType = Verifier.SALESINVOICE;
            Inv.InvTransactionMasterID = InvTransMasterID;
            string Result = "";

            Result = Inv.SelectTransactionEditMode();
            if (Result == "")
            {
                isEdit = true;
                EnableControls();
                txtSalesInvoiceNumber.Enabled = false;
                if (UserRights.HasEditRight(FormCode))
                    this.btnSave.Enabled = true;

                this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
                Inv.EditRemarks = Environment.MachineName + " " + ZenbeVia.General.LOGGED_USERNAME + " " + DateTime.Now.ToString();
                Inv.UpdateTransactionEditMode();
            }
            else
            {
                string[] ResultArray = Result.Split(';');
                General.ShowMessageBox("Cannot Edit Selected Transaction," + Environment.NewLine + "It is currently Edited by " + ResultArray[1] + " From " + ResultArray[0] + " " + Environment.NewLine + " On" + ResultArray[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Refuses to save while SYNCSTATUS is non-empty. IsSaveClicked is set before Validate
        /// runs, then Save runs inside a database transaction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Online Backup is in Progress", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                IsSaveClicked = true;
                if (Validate())
                {
                    if (!DB.BeginTrans())
                    {
                        General.ShowMessageBox("Cannot Start Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // The new and edit branches match except for the action logged. A new
                        // voucher logs the reference number read back from its saved id, and an
                        // edit logs the prefix and number from the form.
                        if (isEdit == false)
                        {
                            Int64 SalesInvMasterID = Save();
                            // Save returns the master id. Zero or a negative value counts as
                            // failure and the transaction is rolled back.
                            if (SalesInvMasterID > 0)
                            {
                                if (DB.CommitTrans())
                                {
                                    this.btnSave.Enabled = false;
                                    string RefNo = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(SalesInvMasterID);
                                    General.SaveUserActions(FormCode + " " + TranCommandTypes.SaveTran.ToString() + " " + RefNo, FormFileName, FormCode, "");
                                    // After a successful commit, the voucher is printed either at
                                    // once or after a Yes to the prompt. The form is then cleared
                                    // and isEdit reset, ready for the next voucher.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(SalesInvMasterID, false);
                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (General.ShowMessageBox("Do you want to Print?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                        {
                                            PrintVoucher(SalesInvMasterID, false);
                                        }
                                    }
                                    ClearControls(true);
                                    isEdit = false;
                                }
                                else
                                {
                                    // A failed commit is followed by a rollback, and the form
                                    // keeps its data for another attempt.
                                    DB.RollbackTrans();
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            Int64 SalesInvMasterID = Save();
                            if (SalesInvMasterID > 0)
                            {
                                if (DB.CommitTrans())
                                {
                                    this.btnSave.Enabled = false;
                                    General.SaveUserActions(FormCode + " " + TranCommandTypes.EditTran.ToString() + " " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, FormFileName, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(SalesInvMasterID, false);

                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (General.ShowMessageBox("Do you want to Print?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                        {
                                            PrintVoucher(SalesInvMasterID, false);
                                        }
                                    }
                                    ClearControls(true);
                                    isEdit = false;
                                }
                                else
                                {
                                    DB.RollbackTrans();
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
        }


        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's Rate from the landed cost per unit plus the margin percentage.
        /// Example: SecondLandingRate 120, ConversionRate 12 and Margin 25 give 10 per unit, then
        /// 12.5, which rounds to 12 and is written as "12.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Rate, TotalQty, Margin, salesRate;
            Rate = General.Val(dgvInventory.CurrentRow.Cells["SecondLandingRate"].Value);
            TotalQty = General.Val(dgvInventory.CurrentRow.Cells["ConversionRate"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            salesRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            // A missing or zero conversion rate is treated as 1, which keeps the division below
            // finite.
            if (TotalQty == 0) TotalQty = 1;
            Rate = Rate / TotalQty;
            if (Rate != 0)
            {
                salesRate = Rate + Rate * Margin / 100;
            }
            else
            {
                salesRate = 0;
            }
            // Math.Round with no digits rounds to a whole number and sends halves to the even
            // neighbour, so 12.5 becomes 12 and 13.5 becomes 14. The "f2" output therefore always
            // ends in .00.
            salesRate = Math.Round(salesRate);
            dgvInventory.CurrentRow.Cells["Rate"].Value = salesRate.ToString("f2");
        }
        private void btnBarcode_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero. An empty voucher is cleared
        /// without a prompt.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.Val(this.lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you really want to create New Transaction?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }
        #endregion
        /// <summary>
        /// Sets the product-info checkbox from the first line of PreferencesResetData.txt under
        /// INTERNAL_STORAGE_PATH. A missing file or text that is not "True" or "False" leaves the
        /// checkbox as it was.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string Result = "";
                StreamReader SR = new StreamReader(ZenbeVia.General.INTERNAL_STORAGE_PATH + "PreferencesResetData.txt");
                Result = SR.ReadLine();
                SR.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(Result);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// When the form is first shown, turns on the grid's summary row and loads the display
        /// preferences. Totals are recomputed for an invoked transaction, some grid cells are made
        /// read-only, and the default discount-payable account is selected.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            ShowSetDefaultCashPaid();
            ShowRateBeforeTax();

            // A transaction opened from another voucher arrives with lines already filled in, so
            // the grid summary and the form totals are recomputed here.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            // Any exception in this loop is swallowed, so the discount-payable account below is
            // still set.
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        if (dgvInventory.Columns[j].Name != "ProductDescription")
                            dgvInventory.Rows[i].Cells[1].ReadOnly = true;
                    }
                }
           }
            catch (Exception ex)
            {
            }

            // Clears the selection, then selects the AC_MAST_ID of the first acc_mst row with
            // MASTER_CODE 17.
            cbDiscountPayable.SelectedIndex = -1;
            DataSet Ds = new System.Data.DataSet();
            Ds = DB.ExecuteQuery("SELECT * FROM acc_mst WHERE MASTER_CODE=17");
            cbDiscountPayable.SelectedValue = Convert.ToInt64(Ds.Tables[0].Rows[0]["AC_MAST_ID"]);
        }

       
    }
}
