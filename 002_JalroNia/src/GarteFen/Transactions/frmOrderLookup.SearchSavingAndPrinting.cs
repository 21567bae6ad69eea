/*
 * Handles searching, saving and printing for the order lookup form. The search boxes and date
 * links re-filter the order list through LoadOccupaidTables or LoadNonInvoiceOrders, and set
 * SelectionType first where the load depends on it. Save starts a database transaction and marks
 * the KOT masters listed in dtMasterIDsToInactive as invoiced. It then writes one Sales Order
 * master, built from the form's labels and grid totals, and one detail row per grid line, and
 * returns the master ID or -1. The print methods take that master ID and send order, kitchen and
 * cash prints through PrintTrans and stored procedures.
 */
namespace GarteFen.Transactions
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using JalroNia.Accounts.Transactions;
    using ZenbeVia;
    using System.Data;
    using ZenbeVia.Windows.Forms;
    using PrintDocument = System.Drawing.Printing.PrintDocument;



    using Microsoft.VisualBasic;

    using TouchButtons = DevExpress.XtraEditors.SimpleButton;
    using IxdeNex.Transaction;

    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {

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
            // With no transaction selected, the user is told so and the form is cleared and
            // reloaded, so stale details do not stay on screen.
            if (ValidateTrans() == false)
            {
                General.ShowMessageBox("Select Any Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }
            // An empty total means no order is loaded, so the view is abandoned without logging a
            // user action.
            if (lblTotal.Text == "")
                return;

            ZenbeVia.General.SaveUserActions("View Transaction for " + btnSelected.EatType + "Billno " + btnSelected.TokenNumber + "TableNo " + btnSelected.TableNumber + SelectedSeat, " SeatNo ", FormCode, "");
            // ShowDialog blocks until the edit window closes, so the flag below reflects what the
            // user did in that window.
            new frmEditVoucher(btnSelected, SelectedSeat).ShowDialog();
            // When the edit window asked for more items, the add-items flow runs instead of a
            // reload; otherwise the lookup is refreshed to pick up any edits.
            if (ZenbeVia.General.AddItems_Clicked_FromEditVouhcer == true)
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
            bool ret = false;

            try
            {
                if (TSIInvTransactionMasterID > 0)
                {
                }

                else
                {
                }
            }
            catch (Exception exp)
            {

            }
            return ret;
        }

        private void txtSearchTable_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the occupied tables filtered by table text only; the other
            // two filters are passed empty.
            LoadOccupaidTables("", txtSearchTable.Text, "");
        }

        private void touchTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSearchToken_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The first letter picks the order type: "D" searches Parcel orders and "H"
                // searches Dinning orders, case-insensitively, using the rest of the text trimmed.
                // For example, "d 12" loads Parcel orders for "12". An empty box makes Substring
                // throw, the catch ignores it, and no reload happens.
                if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "D")
                {
                    SelectionType = "T";
                    LoadNonInvoiceOrders("Parcel", txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "H")
                {
                    SelectionType = "T";
                    LoadNonInvoiceOrders("Dinning", txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else
                {
                    // Any other first character treats the whole text as a token search among
                    // occupied tables.
                    LoadOccupaidTables("", "", txtSearchToken.Text);
                }
            }
            catch (Exception exp)
            {

            }
        }

        private void txtMobileSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mobile and name searches both use the current SearchSelectionType for the filter
                // and for SelectionType, so they follow whichever order type is already chosen.
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", txtMobileSearch.Text, "");
            }
            catch (Exception exp)
            {

            }
        }

        private void txtNameSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", "", txtNameSearch.Text);
            }
            catch (Exception exp)
            {

            }
        }

        private void frmOrderLookup_Shown(object sender, EventArgs e)
        {
            txtSearchTable.Focus();
        }

        private void txtNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box moves focus back to the table search, the same box that gets
            // focus when the form is shown.
            if (e.KeyCode == Keys.Return)
                txtSearchTable.Focus();
        }

        private long Save()
        {
            // -1 is returned unless both the master and its details save; callers can treat any
            // positive value as the new master ID.
            long ret = -1;
            bool RetVal = false;
            ZenbeVia.DB.BeginTrans("");
            long MasterID;

            try
            {
                // Every KOT master queued for merging is flagged invoiced before the new order is
                // written. RetVal is overwritten on each row, and any exception is swallowed, so
                // the master save below still runs.
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    InventoryTransactionMaster masterDelete = new InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        RetVal = masterDelete.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["KOTTransMasterID"]), 1);
                    }
                }
            }
            catch (Exception exp)
            {

            }

            // The details need the master ID, so the master must be saved first; a master ID of 0
            // or less skips the details entirely.
            MasterID = SaveInvTranMaster();
            if (MasterID > 0)
            {
                // SaveInvTransDetails returns 0 when the grid has no usable first row or when any
                // row fails, and in either case Save returns -1.
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    ret = MasterID;
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a Sales Order master from the form's labels, text boxes and grid totals, then
        /// saves it. It returns the value from SaveMaster, or 0 if anything throws, such as a
        /// non-numeric cover count.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();

            try
            {
                // Passing the current TSIInvTransactionMasterID lets SaveMaster work against that
                // existing master when one is loaded.
                invTransMaster.InvTransactionMasterID = TSIInvTransactionMasterID;
                invTransMaster.TableID = btnSelectedTable.TableID;
                // A blank seat label is stored as seat "A".
                if (lblSeatNo.Text == "")
                {
                    invTransMaster.SeatNumber = "A";
                }
                else
                {
                    invTransMaster.SeatNumber = lblSeatNo.Text;
                }
                invTransMaster.IsInvoiced = false;
                invTransMaster.InOut = lblType.Text;
                invTransMaster.TokenNumber = lblToken.Text;
                invTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.ActiveStatus = true;
                invTransMaster.Address1 = this.Address1;
                invTransMaster.Address2 = this.Address2;
                invTransMaster.Address3 = this.Address3;
                invTransMaster.Address4 = this.Address4;
                invTransMaster.AdjustmentAmount = 0;
                invTransMaster.AdjustMentType = "Credit Card";
                invTransMaster.Amount = 0;
                invTransMaster.CashReceived = 0;
                invTransMaster.CashReturned = 0;
                invTransMaster.PriceCategoryID = 1;
                invTransMaster.PartyName = PartyName;
                // The waiter Tag is the employee ID; an empty Tag gives 0.
                invTransMaster.EmployeeID = Convert.ToInt64("0" + lblWaiter.Tag.ToString());
                invTransMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invTransMaster.LedgerID = PartyLedgerID;
                invTransMaster.ReferalAgentID = 0;
                invTransMaster.Remarks = "Order No : " + lblOrderNo.Text;
                invTransMaster.RoundAmount = Convert.ToDouble(0);
                // The salesman is the same person as the waiter whose ID was taken from the label
                // Tag just above.
                invTransMaster.SalesManID = invTransMaster.EmployeeID;
                invTransMaster.EmployeeIncentive = 0;
                invTransMaster.FromWarehouseID = 0;
                invTransMaster.DespatchDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.DespatchDocumentNumber = "";
                invTransMaster.DriverID = Convert.ToInt64("0");
                invTransMaster.OrderNumber = 0;
                invTransMaster.OrderDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.QuotationNumber = Convert.ToInt64("0");
                invTransMaster.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.PurchaseInvoiceNumber = "";
                invTransMaster.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.DeliveryNoteNumber = "";
                invTransMaster.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.GatePassNo = "";
                invTransMaster.DueDays = General.Val(0);
                invTransMaster.DueDate = ZenbeVia.General.SoftwareDate.Date;
                invTransMaster.VehicelID = Convert.ToInt64("0");
                invTransMaster.SalesManIncentive = General.Val(0);
                invTransMaster.VoucherNumber = "";
                invTransMaster.VoucherPrefix = "";
                invTransMaster.VoucherForm = "";
                invTransMaster.VoucherType = "Sales Order";
                invTransMaster.SRAmount = General.Val(0);
                // Gross and VAT are summed from the grid columns, but the grand total comes from
                // the displayed total, which already has the discount removed. The additional
                // amount is added to it: a total of 450.00 with an additional 20 gives 470.
                invTransMaster.TotalGross = dgvItems.CalculateColumnSum("Amount");
                invTransMaster.TotalDiscount = 0;
                invTransMaster.VatAmount = dgvItems.CalculateColumnSum("VatAmount");
                invTransMaster.BillDiscount = General.Val(txtDiscount.Text);
                invTransMaster.GrandTotal = General.Val(lblTotal.Text) + General.Val(lblAdditionalAmt.Text);
                invTransMaster.AdjustmentAmount = General.Val(lblAdditionalAmt.Text);
                invTransMaster.IsLocked = false;
                invTransMaster.PrivilageCardId = 0;
                invTransMaster.PrivilageAddAMount = General.Val(0);
                invTransMaster.PrivilageRedeem = General.Val(0);
                invTransMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                invTransMaster.SalesManIncentive = 0;
                invTransMaster.CashAmt = 0;
                invTransMaster.BankAmt = 0;

                // Convert.ToInt32 throws on a blank or non-numeric cover label, and the catch then
                // makes this method return 0.
                invTransMaster.NoofGuest = Convert.ToInt32(lblCover.Text);
                // A delivery man carried over from the previous order is kept if the new master
                // has none yet.
                if (PrevDeliveryManID > 0 && invTransMaster.DeliveryManID == 0)
                    invTransMaster.DeliveryManID = PrevDeliveryManID;

                // If there is still no delivery man and the type is not TOKEN (compared
                // case-insensitively), the salesman fills the role. For example, InOut "Token"
                // keeps 0.
                if (invTransMaster.DeliveryManID == 0 && invTransMaster.InOut.ToUpper() != "TOKEN")
                    invTransMaster.DeliveryManID = invTransMaster.SalesManID;

                retVal = invTransMaster.SaveMaster();
            }
            catch (Exception exp)
            {
                retVal = 0;
            }
            return retVal;
        }

        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;
            // One details object is reused for every grid row. Each save writes its current field
            // values, so any field that varies per row must be set on every pass.
            InventoryTransactionsDetails iTransDetails = new InventoryTransactionsDetails();
            iTransDetails.InvTransactionMasterID = MasterID;
            iTransDetails.VoucherType = "Sales Order";

            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // The first row with a blank item code ends the loop, so rows after it are never
                // saved. If the first row is blank, the method returns 0.
                if (dgvItems.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                {
                    break;
                }

                iTransDetails.ProductDescription = dgvItems.Rows[i].Cells["ItemDescription"].FormattedValue.ToString();
                iTransDetails.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                iTransDetails.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                iTransDetails.Quantity = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                iTransDetails.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                iTransDetails.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());

                iTransDetails.DiscountPer1 = 0;
                iTransDetails.DiscountAmt1 = 0;

                iTransDetails.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["UnitID"].Value.ToString());


                iTransDetails.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["VatPercentage"].Value.ToString());
                iTransDetails.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["VatAmount"].Value.ToString());
                iTransDetails.CSTPerc = Convert.ToDouble(dgvItems.Rows[i].Cells["CSTPerc"].Value.ToString());
                iTransDetails.CSTAmt = Convert.ToDouble(dgvItems.Rows[i].Cells["CSTAmount"].Value.ToString());



                iTransDetails.GrossValue = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                iTransDetails.NetValue = General.Val(dgvItems.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                iTransDetails.NetAmount = General.Val(dgvItems.Rows[i].Cells["NetAmount"].FormattedValue.ToString());

                iTransDetails.InvStatus = "";

                iTransDetails.WareHouseID = 1;

                // ModelNo holds the exchange weight reference only for "Exchange Weight" rows. It
                // is reset to "" otherwise so a value from an earlier row does not carry over on
                // the reused object.
                if (dgvItems.Rows[i].Cells["ItemDescription"].FormattedValue.ToString() == "Exchange Weight")
                {
                    iTransDetails.ModelNo = dgvItems.Rows[i].Cells["ExchgNewWeightRef"].FormattedValue.ToString();
                }
                else
                {
                    iTransDetails.ModelNo = "";
                }

                retVal = iTransDetails.SaveDetails();

                // A failed row stops the loop and returns 0. Rows already saved stay written, and
                // Save reports -1.
                if (retVal == 0)
                    return 0;

            }
            // On success this is the result of the last row's SaveDetails.
            return retVal;
        }


        private void lnkPrevDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Moves the viewed date back one day, shows it, switches SelectionType to "O" and
            // reloads the occupied tables with no filters. The next-date handler does the same
            // going forward.
            TransactionDate = TransactionDate.AddDays(-1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = "O";
            LoadOccupaidTables("", "", "");
        }

        private void lnkNextDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TransactionDate = TransactionDate.AddDays(1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = "O";
            LoadOccupaidTables("", "", "");
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            
            // lblTotal.Tag holds the undiscounted total, so the discount is always subtracted from
            // that base and not from the already reduced label. For example, Tag 500 and discount
            // 50 give "450.00".
            lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("0.00");
        }

        private void BtnKitchenMessage_Click(object sender, EventArgs e)
        {
            frmKitchenMessage MessageWindow = new frmKitchenMessage();
            // The kitchen message window is filled with copies of the current order's labels
            // before it opens as a modal dialog.
            MessageWindow.lblOrderNo.Text = lblOrderNo.Text;
            MessageWindow.lblTableNo.Text = lblTableNo.Text;
            MessageWindow.lblSeatNo.Text = lblSeatNo.Text;
            MessageWindow.lblToken.Text = lblToken.Text;
            MessageWindow.lblWaiter.Text = lblWaiter.Text;
            MessageWindow.lblType.Text = lblType.Text;
            MessageWindow.ShowDialog();
        }

        private void TxtDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        private void TxtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Despite its name, DiscPerc holds the undiscounted total from the Tag. The
                // percentage turns it into an amount: a base of 500 at 10% gives a discount of
                // "50.00", and the total then becomes "450.00".
                double DiscPerc = General.Val(lblTotal.Tag);
                txtDiscount.Text = ((DiscPerc * General.Val(txtDiscPerc.Text)) / 100).ToString("0.00");
                lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("0.00");
            }
            catch (Exception ex)
            {

            }
        }

        private void pnlTables_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkShowOnlyCurrentCouterOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox state is written as "True" or "False" to tmpFile2.txt in the
                // current directory, which overwrites the file. ShowOnlyCurrentCouterOrder reads
                // it back.
                System.IO.StreamWriter f = new System.IO.StreamWriter("tmpFile2.txt");
                f.WriteLine(chkShowOnlyCurrentCouterOrder.Checked.ToString());
                f.Close();
            }
            catch (Exception exp)
            {

            }
        }
        private void ShowOnlyCurrentCouterOrder()
        {
            try
            {
                string OrderNumber = "";
                // Reads the first line of tmpFile2.txt back into the checkbox. A missing file or
                // text other than a boolean throws, the catch ignores it, and the checkbox keeps
                // its current state.
                System.IO.StreamReader f = new System.IO.StreamReader("tmpFile2.txt");
                OrderNumber = f.ReadLine();
                f.Close();
                chkShowOnlyCurrentCouterOrder.Checked = Convert.ToBoolean(OrderNumber);
            }
            catch (Exception exp)
            {

            }
        }

        private void btnSelectedTable_Click_1(object sender, EventArgs e)
        {

        }

        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet ds = new DataSet();
            if (VType == "") VType = "";

            // The stored procedure receives the branch, the master ID, the voucher type and an
            // empty user name; its return value is passed back to the caller.
            object[,] paramValue = {
                        {"@Branch_Id",ZenbeVia.General.BRANCHID},
                        {"@InventoryTransactionMaster_Id",InvTransactionMasterID},
                        {"@V_type",VType},
                        {"@Username","" }

                        };
            return ZenbeVia.DB.ExecuteNonQuery_SP("InsertKitchenPrint", paramValue);
        }

        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // Prints the "SP" design first. An exception here is swallowed and skips the
                // optional cash print and the print-details record below.
                new PrintTrans(InvTransMasterID, "SP", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                // The "CASSIF" print is made only when a file named CASH6PRINT.txt exists in the
                // current directory.
                if (new System.IO.FileInfo(Environment.CurrentDirectory.ToString() + "\\CASH6PRINT.txt").Exists == true)
                {
                    new PrintTrans(InvTransMasterID, "CASSIF", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                }

                PrintTrans Print = new PrintTrans();
                // The print of this master is recorded with today's date after the prints above.
                Print.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today);

            }
            catch (Exception exp)
            {

            }
        }


        private void PrintOrderVoucher(long InvTransMasterID)
        {
            try
            {
                // The two kitchen outputs each depend on their own setting and run before the "TI"
                // order print. An exception in either one, including one thrown from
                // PrintSOKitchenWise, skips everything after it.
                if (PrintKitchenWiseFromOrder)
                    PrintSOKitchenWise(InvTransMasterID, "SO");

                if (PrintKOTFromOrder)
                    InsertKitchenPrint(InvTransMasterID, "SO");

                new PrintTrans(InvTransMasterID, "TI", "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");

            }
            catch (Exception exp)
            {

            }
        }



        /// <summary>
        /// Has no exception handling of its own, so a failed query or print goes to the caller's
        /// catch.
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID,string DesignType= "SOKP")
        {          
         
                object[,] paramValues;
                DataSet ds = new DataSet();
                paramValues = new object[,]
                        {
                                { "@Branch_Id",ZenbeVia.General.BRANCHID},
                                {"@InventoryTransaction_Id",InvTransactionMasterID}
                        };
                // PrintKitchenKOT returns one row per kitchen terminal for this order, and one
                // print is sent per row to the Terminal_Id in that row. Zero rows means nothing is
                // printed.
                ds = ZenbeVia.DB.ExecuteQuery_SP("PrintKitchenKOT", paramValues);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    new PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, System.DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["Terminal_Id"].ToString()), "", 0);
                }
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
