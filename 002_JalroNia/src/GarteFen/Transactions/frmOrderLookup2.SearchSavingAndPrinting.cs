/*
 * Drives the order lookup screen. It finds open orders by table, by token, or by mobile or name,
 * and opens an order in an edit dialog. It saves the shown order as a KOT master with one detail
 * row per grid line, applies bill discounts, assigns a delivery man, and prints vouchers and
 * kitchen copies. Before LoadNonInvoiceOrders or LoadOccupaidTables runs, SelectionType is set so
 * the reload knows which kind of order it shows. lblTotal.Tag holds the undiscounted total, and
 * every discount is worked out again from it. Two settings live in one-line text files beside the
 * program, read or written with any failure ignored.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                IsMergeTransaction = true;
            }
            catch (Exception)
            {
            }
            IsMergeTransaction = false;
        }

        /// <summary>
        /// Runs only when ValidateTrans confirms a selection. Otherwise it warns, clears the
        /// details and reloads the lookup so the screen does not keep a stale order.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (!ValidateTrans())
            {
                General.ShowMessageBox("No orders/table selected", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }
            // An empty total label is taken to mean no order details are loaded, so nothing is
            // logged or opened.
            if (lblTotal.Text == "") return;
            // SelectedSeat is added straight after the table number with no separator. For
            // example, table 5 gives "TableNumber : 5" followed at once by the seat text.
            ZenbeVia.General.SaveUserActions("Edit button clicked for TYPE : " + btnSelected.EatType + " TokenNo : " + btnSelected.TokenNumber +
            " TableNumber : " + btnSelected.TableNumber +
            SelectedSeat, "FrmTableOrderLookup", FormCode, "");

            frmEditVoucher frmAmend = new frmEditVoucher(btnSelected, SelectedSeat);
            // ShowDialog blocks until the edit form closes, so the flag checked below holds
            // whatever value it has once the dialog is gone.
            frmAmend.ShowDialog();
            
            // When the shared flag is set, the add-items handler runs with null sender and
            // arguments instead of a reload. When it is not set, the details are cleared and the
            // lookup is reloaded.
            if (ZenbeVia.General.AddItems_Clicked_FromEditVouhcer)
            {
                btnAddItems_Click(null, null);
            }
            else
            {
                ClearDetails();
                ReloadOrderLookup();
            }
        }//end btnView_Click()

        private bool CheckTransactionExists()
        {
            bool retValue = false;

            try
            {
                if (TSIInvTransactionMasterID > 0)
                {
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }
            return retValue;
        }

        private void txtSearchTable_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke reloads the occupied tables, with the typed text as the second
            // filter argument and the other two left empty.
            LoadOccupaidTables("", txtSearchTable.Text, "");
        }

        private void touchTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Locks the action, eat-type, navigation, cancel, previous-date and all seven
        /// table-section buttons, so only the search driven by the token is left. DType is compared
        /// case-insensitively, so "D" with token 12 gives "D-12". Any type other than d or t leaves
        /// the search box as it was.
        /// </summary>
        public void ShowSelectedList(string DType, string TokenNumber)
        {
            btnSettlement.Enabled = btnPrintBill.Enabled = btnAddItems.Enabled = btnView.Enabled = btnKitchenMessage.Enabled = false;

            btnDelivery.Enabled = btnTakeway.Enabled = btnEatTypeIN.Enabled = btnUp.Enabled = btnDown.Enabled = btnCancel.Enabled = chkShowPrevDateOrders.Enabled = false;

            btnTableSec1.Enabled = btnTableSec2.Enabled = btnTableSec3.Enabled = btnTableSec4.Enabled = btnTableSec5.Enabled = btnTableSec6.Enabled = btnTableSec7.Enabled = false;

            if (DType.ToLower() == "d")
            {
                txtSearchToken.Text = "D-" + TokenNumber;
            }

            if (DType.ToLower() == "t")
            {
                txtSearchToken.Text = "T-" + TokenNumber;
            }



        }

        private void txtSearchToken_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The first character picks the order type, in either case. For "D-12" the token
                // passed on is "-12", because only the letter is cut off and Trim removes only
                // whitespace. Empty text makes Substring throw, and the catch leaves the list as
                // it was.
                if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "D")
                {
                    SelectionType = "d";
                    LoadNonInvoiceOrders("DELIVERY", txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "T")
                {
                    SelectionType = "t";
                    LoadNonInvoiceOrders("TAKEAWAY", txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else { }
            }
            catch (Exception)
            {
            }
        }

        private void txtMobileSearch_TextChanged(object sender, EventArgs e)
        {
            LoadMobileSearchContent();
        }

        private void LoadMobileSearchContent()
        {
            try
            {
                // SearchSelectionType serves as both the remembered selection and the type filter,
                // and the mobile text goes in the third argument.
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", txtMobileSearch.Text, "");
            }
            catch (Exception)
            {
            }
        }

        private void txtNameSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the mobile search, except the typed name goes in the fourth argument and
                // the token and mobile filters stay empty.
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", "", txtNameSearch.Text);
            }
            catch (Exception)
            {
            }
        }

        private void frmOrderLookup_Shown(object sender, EventArgs e)
        {
            // When the form first appears, it puts focus in the table search, applies the saved
            // grid design and loads the zero-price warning setting.
            txtSearchTable.Focus();
            dgvItems.LoadGridViewDesignSettings();
            ShowZeroPriceWarning();
        }

        private void ShowZeroPriceWarning()
        {
            try
            {
                string test = "";
                // Only the first line of LowestPriceTriggerSetting.txt in the working directory is
                // read. If the file is missing, the exception is caught and ZeroPriceWaring_Value
                // stays unchanged. An empty file makes ReadLine return null, which is stored.
                System.IO.StreamReader st = new System.IO.StreamReader("LowestPriceTriggerSetting.txt");
                test = st.ReadLine();
                st.Close();

                ZeroPriceWaring_Value = test;
            }
            catch (Exception)
            {
            }
        }

        private void txtNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name search sends focus back to the table search.
            if (e.KeyCode == Keys.Return) txtSearchTable.Focus();
        }

        /// <summary>
        /// Returns the new master ID when both the master and all its detail rows save, and -1
        /// otherwise. A transaction is begun on DB first. Then every master ID in
        /// dtMasterIDsToInactive is flagged as KOT-invoiced with value 1.
        /// </summary>
        private long Save()
        {
            long returnValue = -1;
            bool booleanValue = false;

            DB.BeginTrans("");
            long retValue = 0;

            try
            {
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster objInactiveStatus = new IxdeNex.Transaction.InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        // An exception here stops the remaining rows, but the catch lets the
                        // master save below run anyway.
                        booleanValue = objInactiveStatus.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]), 1);
                    }
                }
            }
            catch (Exception)
            {
            }

            retValue = SaveInvTranMaster();
            if (retValue > 0)
            {
                // Details are saved only under a positive master ID. A detail result of 0 leaves
                // returnValue at -1, even though the master row was already saved.
                if (SaveInvTransDetails(retValue) > 0)
                {
                    returnValue = retValue;
                }
            }
            else
            { }

            return returnValue;
        }

        /// <summary>
        /// Builds the master record from the header labels, form fields and grid totals, and fills
        /// most other fields with fixed values. Any exception, including a failed parse, makes it
        /// return 0, which Save takes as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long returnValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objIM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                objIM.InvTransactionMasterID = TSIInvTransactionMasterID;

                objIM.TableID = btnSelectedTable.TableID;

                // An empty seat label is stored as seat "1".
                if (lblSeatNo.Text == "") { objIM.SeatNumber = "1"; } else { objIM.SeatNumber = lblSeatNo.Text; }
                objIM.IsInvoiced = false;
                objIM.InOut = lblType.Text;
                objIM.TokenNumber = lblToken.Text;
                objIM.TransactionDate = General.SoftwareDate.Date;
                objIM.ActiveStatus = true;
                objIM.Address1 = Address1;
                objIM.Address2 = Address2;
                objIM.Address3 = Address3;
                objIM.Address4 = Address4;
                objIM.AdjustmentAmount = 0;
                objIM.AdjustMentType = "0";
                objIM.Amount = 0;
                objIM.CashReceived = 0;
                objIM.CashReturned = 0;
                objIM.PriceCategoryID = 1;
                objIM.PartyName = PartyName;
                // The waiter tag is the employee ID; an empty tag gives 0. A null tag or a
                // non-numeric tag throws and the master save returns 0.
                objIM.EmployeeID = Convert.ToInt64("0" + lblWaiter.Tag.ToString());
                objIM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                objIM.LedgerID = PartyLedgerID;
                objIM.ReferalAgentID = 0;
                objIM.Remarks = "Table No : " + lblOrderNo.Text;
                objIM.RoundAmount = Convert.ToDouble(0);
                objIM.SalesManID = objIM.EmployeeID;
                objIM.EmployeeIncentive = 0;
                objIM.FromWarehouseID = 0;
                objIM.DespatchDate = General.SoftwareDate.Date;
                objIM.DespatchDocumentNumber = "";
                objIM.DriverID = Convert.ToInt64(-99);
                objIM.OrderNumber = 0;
                objIM.OrderDate = General.SoftwareDate.Date;
                objIM.QuotationNumber = Convert.ToInt64(-99);
                objIM.QuotationDate = General.SoftwareDate.Date;
                objIM.PurchaseInvoiceNumber = "";
                objIM.PurchaseInvoiceDate = General.SoftwareDate.Date;
                objIM.DeliveryNoteNumber = "~";
                objIM.DeliveryDate = General.SoftwareDate.Date;
                objIM.GatePassNo = "";
                objIM.DueDays = General.Val(0);
                objIM.DueDate = General.SoftwareDate.Date;
                objIM.VehicelID = Convert.ToInt64(21);
                objIM.SalesManIncentive = General.Val(0);
                objIM.VoucherNumber = "0";
                objIM.VoucherPrefix = "";
                objIM.VoucherForm = "";
                objIM.VoucherType = "1";
                objIM.SRAmount = General.Val(0);
                // Gross and VAT come from summing the grid columns. The bill discount comes from
                // the discount box.
                objIM.TotalGross = dgvItems.CalculateColumnSum("GrossValue");
                objIM.TotalDiscount = 0;
                objIM.VatAmount = dgvItems.CalculateColumnSum("TotalVatAmount");
                objIM.BillDiscount = General.Val(txtDiscount.Text);
                // The additional amount goes into both the grand total and the adjustment,
                // replacing the 0 set earlier. For example, a total of "450.00" plus an additional
                // 50 gives GrandTotal 500 and AdjustmentAmount 50.
                objIM.GrandTotal = General.Val(lblTotal.Text) + General.Val(lblAdditionalAmt.Text);
                objIM.AdjustmentAmount = General.Val(lblAdditionalAmt.Text);
                objIM.IsLocked = false;
                objIM.PrivilageCardId = 0;
                objIM.PrivilageAddAMount = General.Val(0);
                objIM.PrivilageRedeem = General.Val(0);
                objIM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objIM.SalesManIncentive = 0;
                objIM.CashAmt = 0;
                objIM.BankAmt = 0;
                // The cover label must hold an integer. An empty or non-numeric value throws, and
                // the save returns 0.
                objIM.NoofGuest = Convert.ToInt32(lblCover.Text);

                // PrevDeliveryManID is used only while the object's DeliveryManID is still 0.
                // After that, any order type other than takeaway (matched in any case) with no
                // delivery man takes the salesman, who is the waiter.
                if (PrevDeliveryManID > 0 && objIM.DeliveryManID == 0)
                    objIM.DeliveryManID = PrevDeliveryManID;

                if (objIM.DeliveryManID == 0 && objIM.InOut.ToUpper() != "TAKEAWAY")
                    objIM.DeliveryManID = objIM.SalesManID;


                // The value SaveMaster returns is used as the master ID, and Save treats only
                // values above 0 as success.
                returnValue = objIM.SaveMaster();
            }
            catch (Exception)
            {
                returnValue = 0;
            }
            return returnValue;
        }  //end SaveInvTranMaster()

        /// <summary>
        /// Reuses one detail object and calls SaveDetails once per grid row. It returns the last
        /// row's result, or 0 if any row returned 0; rows saved before that one stay saved. A grid
        /// with no rows returns 0, so Save returns -1.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retvalue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails objItems = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objItems.InvTransactionMasterID = MasterID;
            objItems.VoucherType = "KOT";
            // The default ModelNo is captured before the loop, so a plain product that follows a
            // combo does not inherit the combo's product code.
            var defaultModelNo = objItems.ModelNo;

            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // The first row with an empty description ends the list, so rows after it are
                // never saved.
                if (dgvItems.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objItems.ProductDescription = dgvItems.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                // These cells are read through Value and Convert. A null or non-numeric cell
                // throws, and since nothing here catches it, the exception leaves Save.
                objItems.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objItems.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                objItems.Quantity = General.Val(dgvItems.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                objItems.UnitPrice = General.Val(dgvItems.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                objItems.RateWithTax = General.Val(dgvItems.Rows[i].Cells["UnitPriceWithTax"].FormattedValue.ToString());
                objItems.DiscountPer1 = 0;
                objItems.DiscountAmt1 = 0;
                objItems.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["Units"].Value.ToString());
                objItems.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["Vat"].Value.ToString());
                objItems.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["TotalVatAmount"].Value.ToString());
                objItems.CSTPerc = Convert.ToDouble(dgvItems.Rows[i].Cells["CstPer"].Value.ToString());
                objItems.CSTAmt = Convert.ToDouble(dgvItems.Rows[i].Cells["CstAmt"].Value.ToString());
                objItems.GrossValue = General.Val(dgvItems.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                objItems.NetValue = General.Val(dgvItems.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                objItems.NetAmount = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                objItems.InvStatus = "";
                objItems.WareHouseID = 1;
                if (dgvItems.Rows[i].Cells["ProductType"].FormattedValue.ToString() == "COMBO")
                {
                    objItems.ModelNo = dgvItems.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                }
                else
                {
                    objItems.ModelNo = defaultModelNo;
                }
                retvalue = objItems.SaveDetails();
                if (retvalue == 0) return 0;
            }
            return retvalue;
        }

        private void lnkPrevDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps the lookup date back one day, shows it, resets SelectionType and reloads all
            // occupied tables with no filters.
            TransactionDate = TransactionDate.AddDays(-1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = null;
            LoadOccupaidTables("", "", "");
        }

        private void lnkNextDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps the date forward one day. SelectionType is reset to an empty string, where the
            // previous-day link sets null.
            TransactionDate = TransactionDate.AddDays(1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = "";
            LoadOccupaidTables("", "", "");
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            // The discount is subtracted from the undiscounted total kept in lblTotal.Tag, so
            // repeated keystrokes never stack. For example, 500 with discount 25 gives "475.00".
            lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("f");
        }

        private void BtnKitchenMessage_Click(object sender, EventArgs e)
        {
            // Copies the order header labels into the kitchen message dialog and then shows it
            // modally.
            frmKitchenMessage fKitchenMessage = new frmKitchenMessage();
            fKitchenMessage.lblOrderNo.Text = lblOrderNo.Text;
            fKitchenMessage.lblTableNo.Text = lblTableNo.Text;
            fKitchenMessage.lblSeatNo.Text = lblSeatNo.Text;
            fKitchenMessage.lblToken.Text = lblToken.Text;
            fKitchenMessage.lblWaiter.Text = lblWaiter.Text;
            fKitchenMessage.lblType.Text = lblType.Text;
            fKitchenMessage.ShowDialog();
        }

        private void TxtDiscPerc_TextChanged(object sender, EventArgs e)
        {
        }

        private void TxtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double curTotal = General.Val(lblTotal.Tag);
                // The percentage is turned into an amount from the same Tag total. For example,
                // 500 at 10 percent gives a discount of "50.00" and a total of "450.00". The total
                // is set here as well, because writing txtDiscount.Text does not raise its KeyUp
                // handler.
                txtDiscount.Text = ((curTotal * General.Val(txtDiscPerc.Text)) / 100).ToString("f");
                lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("f");
            }
            catch (Exception)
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
                // Overwrites ShowOnlyCurrentCouterOrderSetting.txt with the checkbox state as
                // "True" or "False", which ShowOnlyCurrentCouterOrder reads back.
                System.IO.StreamWriter test = new System.IO.StreamWriter("ShowOnlyCurrentCouterOrderSetting.txt");
                //write a line of text
                test.WriteLine(chkShowOnlyCurrentCouterOrder.Checked.ToString());
                //close the file
                test.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowOnlyCurrentCouterOrder()
        {
            try
            {
                string test = "";
                System.IO.StreamReader st = new System.IO.StreamReader("ShowOnlyCurrentCouterOrderSetting.txt");
                test = st.ReadLine();
                st.Close();

                // Convert.ToBoolean accepts "True" or "False" in any case. A missing file, empty
                // file or other text is caught, and the checkbox keeps its state.
                chkShowOnlyCurrentCouterOrder.Checked = Convert.ToBoolean(test);
            }
            catch (Exception)
            {
            }
        }

        private void btnSelectedTable_Click_1(object sender, EventArgs e)
        {
        }

        private void btnSelectedTable_Click_2(object sender, EventArgs e)
        {
        }

        private void btnEatTypeIN_Click(object sender, EventArgs e)
        {
            // The dine-in button shows tables with SelectionType "t", which is the same value the
            // token search sets for takeaway.
            SelectionType = "t";
            LoadOccupaidTables("", "", "");
        }

        private void btnSetDeliveryMan_Click(object sender, EventArgs e)
        {
            try
            {
                // A delivery man must be chosen by text before anything is sent.
                if (cbDeliveryMan.Text == "")
                {
                    General.ShowMessageBox("Please select delivery man", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                int DeliveryManID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                // The update runs with whatever master ID is stored, even 0. The controls are
                // locked only when that ID is positive, so the choice cannot be changed again for
                // that order.
                new IxdeNex.Transaction.InventoryTransactionMaster().UpdateDeliveryManofOrder(InvTransMasterIDForDeliveryManSet, DeliveryManID);
                if (InvTransMasterIDForDeliveryManSet > 0)
                {
                    cbDeliveryMan.Enabled = btnSetDeliveryMan.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtDiscPerc_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void chkAutoAssignDM_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows a warning. The checkbox stays checked even when no delivery man is
            // selected.
            if (chkAutoAssignDM.Checked == true && cbDeliveryMan.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select delivery man", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet DataSet = new DataSet();
            if (VType == "") VType = "";

            object[,] Parameters =
            {
                { "@BranchID", General.BRANCHID },
                { "@InvTransactionMasterID", InvTransactionMasterID },
                { "@VType", VType},
                { "@Inserted", "" }
            };
            return DB.ExecuteNonQuery_SP("pInventoryTransactionMaster_InsertKitchenDetails", Parameters);
        }

        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // This PrintTrans is created only for what its constructor does and is not kept. A
                // second instance then records the print against today's date.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "0", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                JalroNia.Accounts.Transactions.PrintTrans objPrintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                objPrintTrans.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today);
            }
            catch (Exception)
            {
                
            }
            
        }

        /// <summary>
        /// Order matters here. Kitchen-wise copies with design "SO-" go first, then the
        /// kitchen-print insert for "SO", and then the main voucher. An exception at any step skips
        /// the steps after it.
        /// </summary>
        private void PrintOrderVoucher(long InvTransMasterID)
        {
            try {
                if (PrintKitchenWiseFromOrder)
                    PrintSOKitchenWise(InvTransMasterID, "SO-");

                if (PrintKOTFromOrder)
                    InsertKitchenPrint(InvTransMasterID, "SO");

                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "0", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
            }
            catch (Exception)
            {
            }
        }

        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] p =
           {
            { "@BranchID", General.BRANCHID},
            { "@InvTransactionMasterID", InvTransactionMasterID}
            };
            DataSet dsPrinterSetting = new DataSet();
            // Each row returned for this master names one KOT number. One PrintTrans is created
            // per row with that number, so an empty result prints nothing. PrintOrderVoucher
            // passes "SO-" instead of the "SOKP" default.
            dsPrinterSetting = DB.ExecuteQuery_SP("pGetPrinterDesignKOTwiseForPrintWithInvTranMasterID", p);

            for (int i = 0; i < dsPrinterSetting.Tables[0].Rows.Count; i++)
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(dsPrinterSetting.Tables[0].Rows[i]["SOKOTNumber"].ToString()), "", 0);
            }
        }

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base form
        /// finish.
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
