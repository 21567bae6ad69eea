/*
 * Handles the order lookup screen's searching, saving, discounts and printing for kitchen orders.
 * Search boxes set SelectionType and reload the order or table lists as the user types, and the
 * View button opens the edit dialog and then reloads or hands over to adding items. Save first
 * marks each merged order ID as invoiced, then writes the header with SaveInvTranMaster and passes
 * the returned ID to SaveInvTransDetails. The discount handlers rely on lblTotal.Tag holding the
 * undiscounted total, and SaveInvTranMaster later reads the discounted lblTotal text. The print
 * routines chain design prints, stored procedure calls and print logging for one transaction ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// IsMergeTransaction is set back to false after the try block, so it reads true only while
        /// the try body runs.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                IsMergeTransaction = true;
            }
            catch (Exception ex)
            {
            }
            IsMergeTransaction = false;
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            // When validation fails, the user is told there is nothing to update, and the screen
            // is cleared and reloaded so it does not keep a stale selection.
            if (!ValidateTrans())
            {
                ZenbeVia.General.ShowMessageBox("No Data to be Updated", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }
            // A blank total means no order is loaded, so the click does nothing and logs nothing.
            if (lblTotal.Text == "") return;
            // The logged text joins the fields with no separator between table and seat: eat type
            // "D", token "12", table "T3" and seat "A" give "KOT Lookup - D-12 T3A".
            ZenbeVia.General.SaveUserActions("KOT Lookup - " + btnSelected.EatType + "-" +
                                                     btnSelected.TokenNumber + " " + btnSelected.TableNumber +
                                                     SelectedSeat, "View", this.FormCode, "");
            // ShowDialog blocks until the edit form closes, so the flag checked below holds
            // whatever the dialog set.
            new frmEditVoucherGlobal(btnSelected, SelectedSeat).ShowDialog();

            // If Add Items was pressed inside the edit dialog, the loaded details are kept so
            // btnAddItems_Click works on the same selection; null sender and args are passed
            // because the handler is called directly.
            if (ZenbeVia.General.AddItems_Clicked_FromEditVouhcer)
            {
                btnAddItems_Click(null, null);
            }
            else
            {
                ClearDetails();
                ReloadOrderLookup();
            }



        }


        private bool CheckTransactionExists()
        {
            bool IsExists = false;
            try
            {
                if (this.TSIInvTransactionMasterID > 0)                
                {
                }
            }
            catch (Exception ex)
            {
            }
            return IsExists;
        }

        /// <summary>
        /// Every keystroke reloads the occupied tables, with the typed text passed as the second
        /// filter argument.
        /// </summary>
        private void txtSearchTable_TextChanged(object sender, EventArgs e)
        {
            LoadOccupaidTables("", this.txtSearchTable.Text, "");
        }

        private void touchTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first character picks the order type and the rest, trimmed, is the search text: "H
        /// 15" sets SelectionType "B" and searches "15", while "D7" sets "H" and searches "7". Any
        /// other first character does nothing. When the box is empty, Substring(0, 1) throws and
        /// the catch swallows it, so clearing the box leaves the list unchanged.
        /// </summary>
        private void txtSearchToken_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtSearchToken.Text.Substring(0, 1).ToUpper() == "H")
                {
                    this.SelectionType = "B";
                    this.LoadNonInvoiceOrders("B", this.txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else if (this.txtSearchToken.Text.Substring(0, 1).ToUpper() == "D")
                {
                    this.SelectionType = "H";
                    this.LoadNonInvoiceOrders("H", this.txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtMobileSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The mobile text goes in the third argument, and the configured
                // SearchSelectionType is used for both the stored selection and the query.
                this.SelectionType = this.SearchSelectionType; this.LoadNonInvoiceOrders(this.SearchSelectionType, "", this.txtMobileSearch.Text, "");
            }
            catch (Exception exception)
            {
            }
        }

        private void txtNameSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the mobile search, but the name text goes in the fourth argument.
                this.SelectionType = this.SearchSelectionType; this.LoadNonInvoiceOrders(this.SearchSelectionType, "", "", this.txtNameSearch.Text);
            }
            catch (Exception exception)
            {
            }
        }

        private void frmOrderLookup_Shown(object sender, EventArgs e)
        {
            this.txtSearchTable.Focus();
        }

        private void txtNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus back to the table search box so the next lookup can start at once.
            if (e.KeyCode == Keys.Return)
                this.txtSearchTable.Focus();
        }

        /// <summary>
        /// Returns the saved master ID, or -1 if the header save gives 0 or less or if the detail
        /// save gives 0. A database transaction is begun before any write.
        /// </summary>
        private long Save()
        {
            long resultID = -1;
            bool bContinue = false;

            ZenbeVia.DB.BeginTrans("");
            try
            {
                // Each row holds an InvTransactionMasterID that is flagged as invoiced with value
                // 1. An exception in this loop is swallowed, and the header and detail save below
                // still runs.
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        bContinue = invTransactionMaster.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]), 1);
                    }
                }
            }
            catch (Exception ex)
            { }

            // SaveInvTranMaster turns any exception into 0, so a bad label value gives -1 here
            // without an error message.
            long result = SaveInvTranMaster();
            if (result > 0)
            {
                // The details save returns 0 when the grid has no rows, when the first row has no
                // product, or when any row fails to save.
                if ((SaveInvTransDetails(result) > 0))
                {
                    resultID = result;
                }
            }
            else
            {
            }
            return resultID;
        }

        /// <summary>
        /// Copies the header fields from the labels and form state into a new master object and
        /// returns SaveMaster's result, or 0 if any step throws. TSIInvTransactionMasterID is
        /// passed as the ID of the record being saved.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long result = 0;
            IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                invTransactionMaster.InvTransactionMasterID = this.TSIInvTransactionMasterID;
                invTransactionMaster.TableID = btnSelectedTable.TableID;
                // A blank seat label is stored as "0".
                if (lblSeatNo.Text == "")
                {
                    invTransactionMaster.SeatNumber = "0";
                }
                else
                {
                    invTransactionMaster.SeatNumber = lblSeatNo.Text;
                }
                invTransactionMaster.IsInvoiced = false;
                invTransactionMaster.InOut = lblType.Text;
                invTransactionMaster.TokenNumber = lblToken.Text;
                invTransactionMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.ActiveStatus = true;
                invTransactionMaster.Address1 = this.Address1;
                invTransactionMaster.Address2 = this.Address2;
                invTransactionMaster.Address3 = this.Address3;
                invTransactionMaster.Address4 = this.Address4;
                invTransactionMaster.AdjustmentAmount = 0;
                invTransactionMaster.AdjustMentType = "A";
                invTransactionMaster.Amount = 0;
                invTransactionMaster.CashReceived = 0;
                invTransactionMaster.CashReturned = 0;
                invTransactionMaster.PriceCategoryID = 1;
                invTransactionMaster.PartyName = this.PartyName;
                // The waiter tag is the employee ID; a null or non-numeric tag throws here and
                // the catch turns the whole save into 0.
                invTransactionMaster.EmployeeID = Convert.ToInt64("0" + this.lblWaiter.Tag.ToString());
                // The inventory ledger comes from the default sales account setting, which must
                // convert to a number or the whole save becomes 0.
                invTransactionMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invTransactionMaster.LedgerID = this.PartyLedgerID;
                invTransactionMaster.ReferalAgentID = 0;
                // The remarks tie the record to the order number shown on screen.
                invTransactionMaster.Remarks = "From KOT Tran " + lblOrderNo.Text;
                invTransactionMaster.RoundAmount = Convert.ToDouble(0);
                // The salesman is the same ID as the waiter-derived EmployeeID and also serves as
                // the fallback delivery man below.
                invTransactionMaster.SalesManID = invTransactionMaster.EmployeeID;
                invTransactionMaster.EmployeeIncentive = 0;
                invTransactionMaster.FromWarehouseID = 0;
                invTransactionMaster.DespatchDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.DespatchDocumentNumber = "";
                invTransactionMaster.DriverID = Convert.ToInt64(1);
                invTransactionMaster.OrderNumber = 0;
                invTransactionMaster.OrderDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.QuotationNumber = Convert.ToInt64(1);
                invTransactionMaster.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.PurchaseInvoiceNumber = "";
                invTransactionMaster.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.DeliveryNoteNumber = "0";
                invTransactionMaster.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.GatePassNo = "";
                invTransactionMaster.DueDays = ZenbeVia.General.Val(0);
                invTransactionMaster.DueDate = ZenbeVia.General.SoftwareDate.Date;
                invTransactionMaster.VehicelID = Convert.ToInt64(1);
                invTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(0);
                invTransactionMaster.VoucherNumber = "-1";
                invTransactionMaster.VoucherPrefix = "";
                invTransactionMaster.VoucherForm = "";
                // The record is saved as voucher type "KOT" with voucher number "-1".
                invTransactionMaster.VoucherType = "KOT";
                invTransactionMaster.SRAmount = ZenbeVia.General.Val(0);
                // Gross and VAT totals are sums of the grid columns, so they reflect the rows
                // currently shown.
                invTransactionMaster.TotalGross = dgvItems.CalculateColumnSum("Amount");
                invTransactionMaster.TotalDiscount = 0;
                invTransactionMaster.VatAmount = dgvItems.CalculateColumnSum("VatAmount");
                invTransactionMaster.BillDiscount = ZenbeVia.General.Val(txtDiscount.Text);
                // lblTotal already has the discount taken off by the key-up handlers, so the grand
                // total is the discounted total plus the additional amount: 450.00 + 20 = 470.
                invTransactionMaster.GrandTotal = ZenbeVia.General.Val(lblTotal.Text) + ZenbeVia.General.Val(lblAdditionalAmt.Text);
                invTransactionMaster.AdjustmentAmount = ZenbeVia.General.Val(lblAdditionalAmt.Text);
                invTransactionMaster.IsLocked = false;
                invTransactionMaster.PrivilageCardId = 0;
                invTransactionMaster.PrivilageAddAMount = ZenbeVia.General.Val(0);
                invTransactionMaster.PrivilageRedeem = ZenbeVia.General.Val(0);
                invTransactionMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                invTransactionMaster.SalesManIncentive = 0;
                invTransactionMaster.CashAmt = 0;
                invTransactionMaster.BankAmt = 0;
                // Convert.ToInt32 throws on a blank or non-numeric cover label, which makes the
                // result 0.
                invTransactionMaster.NoofGuest = Convert.ToInt32(lblCover.Text);
                // A delivery man from the previous save is reused only if the new object has none.
                // Otherwise a non-"D" order takes the salesman: with waiter tag "7", InOut "T" and
                // no previous delivery man, DeliveryManID becomes 7. A "D" order with no previous
                // delivery man keeps 0.
                if (PrevDeliveryManID > 0 && invTransactionMaster.DeliveryManID == 0) invTransactionMaster.DeliveryManID = PrevDeliveryManID;
                if (invTransactionMaster.DeliveryManID == 0 && invTransactionMaster.InOut.ToUpper() != "D") invTransactionMaster.DeliveryManID = invTransactionMaster.SalesManID;
                result = invTransactionMaster.SaveMaster();



            }
            catch (Exception ex)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Uses one details object for every grid row, changing its fields and calling SaveDetails
        /// once per row. It returns the last row's result, or 0 on the first failed save, in which
        /// case later rows are not saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long result = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails invTransactionDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invTransactionDetails.InvTransactionMasterID = MasterID;
            invTransactionDetails.VoucherType = "KOT";
            // The default model number is kept so that rows that are not service items get it back
            // after a service row has changed ModelNo on the shared object.
            string defaultModelNo = invTransactionDetails.ModelNo;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // The first row whose product cell is blank ends the loop, so rows after a blank
                // row are never saved.
                if (dgvItems.Rows[i].Cells["productid"].FormattedValue.ToString() == "")
                {
                    break;
                }
                invTransactionDetails.ProductDescription = dgvItems.Rows[i].Cells["ProductDetails"].FormattedValue.ToString();
                invTransactionDetails.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                invTransactionDetails.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["productid"].Value.ToString());
                invTransactionDetails.Quantity = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                invTransactionDetails.UnitPrice = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                invTransactionDetails.RateWithTax = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                invTransactionDetails.DiscountPer1 = 0;
                invTransactionDetails.DiscountAmt1 = 0;
                invTransactionDetails.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["UnitID"].Value.ToString());
                invTransactionDetails.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["vatpercentage"].Value.ToString());
                invTransactionDetails.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["VatAmount"].Value.ToString());
                invTransactionDetails.CSTPerc = 0;
                invTransactionDetails.CSTAmt = 0;
                invTransactionDetails.GrossValue = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                invTransactionDetails.NetValue = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                invTransactionDetails.NetAmount = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                invTransactionDetails.InvStatus = "";
                invTransactionDetails.WareHouseID = 1;
                // Only when the formatted text is exactly "True" does the row store its
                // kitchen-print cell text in ModelNo.
                if (dgvItems.Rows[i].Cells["IsServiceItem"].FormattedValue.ToString() == "True")
                {
                    invTransactionDetails.ModelNo = dgvItems.Rows[i].Cells["IsKitChenPrint"].FormattedValue.ToString();
                }
                else
                {
                    invTransactionDetails.ModelNo = defaultModelNo;
                }
                // In this mode the VAT fields are zeroed and the split tax and cess values are
                // read instead. nameof gives the column names "CGSTPerc", "CGST" and so on, so the
                // grid columns must carry exactly those names.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    invTransactionDetails.VatPercentage = 0;
                    invTransactionDetails.TotalVatAmount = 0;
                    invTransactionDetails.CGSTPerc = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(CGSTPerc)].FormattedValue.ToString());
                    invTransactionDetails.CGST = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(CGST)].FormattedValue.ToString());

                    invTransactionDetails.SGSTPerc = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(SGSTPerc)].FormattedValue.ToString());
                    invTransactionDetails.SGST = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(SGST)].FormattedValue.ToString());

                    invTransactionDetails.IGSTPerc = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(IGSTPerc)].FormattedValue.ToString());
                    invTransactionDetails.IGST = ZenbeVia.General.Val(dgvItems.Rows[i].Cells[nameof(IGST)].FormattedValue.ToString());

                    invTransactionDetails.AdditionalCessPerc = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                    invTransactionDetails.AdditionalCess = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["AdditionalCess"].FormattedValue.ToString());

                    invTransactionDetails.CessPerc = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["CessPerc"].FormattedValue.ToString());
                    invTransactionDetails.Cess = ZenbeVia.General.Val(dgvItems.Rows[i].Cells["Cess"].FormattedValue.ToString());


                }
                result = invTransactionDetails.SaveDetails();
                if (result == 0)
                    return 0;
            }
            return result;
        }


        /// <summary>
        /// Moves the lookup back one day, shows the new date, sets SelectionType "C" and reloads
        /// the tables with no filters.
        /// </summary>
        private void lnkPrevDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TransactionDate = this.TransactionDate.AddDays(-1);
            lblDate.Text = this.TransactionDate.ToShortDateString();
            this.SelectionType = "C";
            LoadOccupaidTables("", "", "");
        }

        /// <summary>
        /// Moves the lookup forward one day and sets SelectionType "H" before reloading.
        /// </summary>
        private void lnkNextDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TransactionDate = this.TransactionDate.AddDays(1);
            lblDate.Text = this.TransactionDate.ToShortDateString();
            this.SelectionType = "H";
            LoadOccupaidTables("", "", "");
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subtracting from lblTotal.Tag, the undiscounted total, means repeated key presses do not
        /// compound: Tag 500 and discount "50" give "450.00".
        /// </summary>
        private void txtDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            lblTotal.Text = (ZenbeVia.General.Val(lblTotal.Tag) - ZenbeVia.General.Val(txtDiscount.Text)).ToString("0.00");
        }

        private void BtnKitchenMessage_Click(object sender, EventArgs e)
        {
            // The order header labels are copied into the kitchen message form before it is shown
            // modally.
            frmKitchenMessage kitchen = new frmKitchenMessage();
            kitchen.lblOrderNo.Text = lblOrderNo.Text;
            kitchen.lblTableNo.Text = lblTableNo.Text;
            kitchen.lblSeatNo.Text = lblSeatNo.Text;
            kitchen.lblToken.Text = lblToken.Text;
            kitchen.lblWaiter.Text = lblWaiter.Text;
            kitchen.lblType.Text = lblType.Text;
            kitchen.ShowDialog();
        }

        private void TxtDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works out the amount from the percentage of the undiscounted total, then recomputes the
        /// total the same way as txtDiscount_KeyUp. Setting txtDiscount.Text in code does not raise
        /// its KeyUp event, so the total has to be recomputed here. Tag 500 and "10" give discount
        /// "50.00" and total "450.00".
        /// </summary>
        private void TxtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double dp = ZenbeVia.General.Val(this.lblTotal.Tag);
                this.txtDiscount.Text = (dp * ZenbeVia.General.Val(txtDiscPerc.Text) / 100).ToString("0.00");
                lblTotal.Text = (ZenbeVia.General.Val(lblTotal.Tag) - ZenbeVia.General.Val(txtDiscount.Text)).ToString("0.00");
            }
            catch (Exception ex)
            {
            }
        }

        private void pnlTables_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves the checkbox state as "True" or "False" to a file at a relative path, so it lands
        /// in the current working directory and replaces the earlier contents.
        /// </summary>
        private void chkShowOnlyCurrentCouterOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter("KOTShowCurCtr.txt");
                sw.WriteLine(chkShowOnlyCurrentCouterOrder.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads back the first line written by the checkbox handler. A missing file or text that
        /// Convert.ToBoolean cannot parse throws, and the catch leaves the checkbox unchanged.
        /// </summary>
        private void ShowOnlyCurrentCouterOrder()
        {
            try
            {
                string chkShowOnlyCurrentCounter = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("KOTShowCurCtr.txt");
                chkShowOnlyCurrentCounter = sr.ReadLine();
                sr.Close();
                chkShowOnlyCurrentCouterOrder.Checked = Convert.ToBoolean(chkShowOnlyCurrentCounter);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSelectedTable_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// An empty voucher type falls back to the global transaction type. The stored procedure's
        /// result is returned with the branch, master ID, voucher type and an empty login.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet ds = new DataSet();
            if (VType == "") VType = ZenbeVia.General.TRANTYPE;
            object[,] strParamSettings =
                {
                    { "BranchID", ZenbeVia.General.BRANCHID}, { "InvTransactionMasterID", InvTransactionMasterID },
                    { "VoucherType", VType}, { "Login", "" }
                };
            return ZenbeVia.DB.ExecuteNonQuery_SP("SP_KitchenPrint_Main_SD_KOT", strParamSettings);
        }

        /// <summary>
        /// Prints the "INVGC" design, then "INVESC" only when INVESC.mrt exists in the current
        /// directory, then records a print entry for today. An exception at any step silently skips
        /// the steps after it.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "INVGC", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                if (new System.IO.FileInfo(Environment.CurrentDirectory.ToString() + @"\INVESC.mrt").Exists)
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "INVESC", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                }
                JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans();
                pt.InsertInvPrintDetails(InvTransMasterID, 0L, System.DateTime.Today);

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The two flags decide whether the kitchen-wise prints run and whether a kitchen print row
        /// of type "SOKOT" is inserted. The "SOV" print follows unless one of those steps throws,
        /// since the shared catch skips the rest.
        /// </summary>
        private void PrintOrderVoucher(long InvTransMasterID)
        {
            try
            {
                if (PrintKitchenWiseFromOrder)
                    PrintSOKitchenWise(InvTransMasterID, "SOKP");
                if (PrintKOTFromOrder)
                    InsertKitchenPrint(InvTransMasterID, "SOKOT");
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SOV", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Prints one copy of the design for each printer assignment row, passing that row's
        /// PrintCounter; no rows means nothing is printed. Exceptions are not caught here and reach
        /// the caller.
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] strParamSettings =
                {
                    { "BranchID", ZenbeVia.General.BRANCHID}, { "InvTransactionMasterID", InvTransactionMasterID }
                };
            var ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetPrinterAssigning", strParamSettings);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true,
                    false, System.DateTime.Today.ToShortDateString(), false,
                    Convert.ToInt32(ds.Tables[0].Rows[i]["PrintCounter"].ToString()), "", 0);
            }
        }

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
