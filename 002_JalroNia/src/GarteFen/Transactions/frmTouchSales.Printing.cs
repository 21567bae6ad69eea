/*
 * Handles printing, the payment panel and saving for the touch sales form. Once a voucher exists,
 * PrintVoucher picks its prints from the voucher type and the form's isEdit flag. Kitchen-wise
 * prints go through PrintSIKitchenWise or PrintSOKitchenWise, and kitchen queue rows go through
 * InsertKitchenPrint. Unless it is blocked early or an exception occurs, it then logs a user
 * action and an invoice print entry. btnSave_Click either opens the payment panel through
 * ShowPaymentPanel or validates and saves directly. The panel copies the billing totals in, and
 * IsReturnFromPaymentPanel, reset there, is one of the conditions that decides whether a save
 * opens the panel again.
 */
namespace GarteFen.Transactions
{
    using System;
    using System.Data;
    using CydaVo;
    using System.IO.Compression;
    using System.IO;
    using ZenbeVia;
    using JalroNia.Accounts.Transactions;
    using System.Windows.Forms;
    using JalroNia.Inventory.Masters;
    using JalroNia.Inventory.Transactions;
    using System.Runtime.Serialization.Json;
    using CydaVo.Masters;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Inventory.Reports;

    /// <summary>
    /// touchPanel form
    /// </summary>
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        private void PrintVoucher(long InvTransMasterID, bool PrintCurrentPrintonly = false, bool IsReprint = false)
        {
            try
            {
                // When the unpaid-subscription flag is set, the method returns after the message,
                // so nothing is printed, logged or recorded in the print details.
                if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
                {
                    General.ShowMessageBox("Please pay CustomerCare service subscriptions due", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return;
                }

                if (VOUCHERTYPE == "Sales Invoice")
                {
                    // The design key is FORMTYPE and CUSTOMER_TYPE joined as one string, and the
                    // preview checkbox controls only this main print and the matching calls in the
                    // other branches.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                    // A new bill prints kitchen-wise without asking, while an edited bill asks
                    // first, and the default button is No, so pressing Enter skips the reprint.
                    if (PrintKitchenWiseFromBilling && !isEdit) PrintSIKitchenWise(InvTransMasterID);
                    if (PrintKitchenWiseFromBilling && isEdit)
                    {
                        if (General.ShowMessageBox("Print Kitchen wise for new items added?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly,false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrintSIKitchenWise(InvTransMasterID);
                        }
                    }
                    // The POS KOT design prints only for bills that are not edits, always without
                    // preview.
                    if (!isEdit) new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "Retail Invoice POS KOT", FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                    // A first print queues a kitchen row under the voucher type "Sales Invoice".
                    // On a reprint of a bill that is not an edit, the user must confirm, and the
                    // row is queued under "Add KOT" instead.
                    if (!IsReprint)
                    {
                        if (PrintKOTFromBilling && !isEdit) InsertKitchenPrint(InvTransMasterID, "Sales Invoice");
                    }
                    else
                    {
                        if (PrintKOTFromBilling && !isEdit)
                        {
                            if (General.ShowMessageBox("Print KOT for new items added?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation
                            , MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                InsertKitchenPrint(InvTransMasterID, "Add KOT");
                            }
                        }
                    }
                }
                else if (VOUCHERTYPE == "Sales Order")
                {
                    if (PrintKOTFromOrder && !isEdit) InsertKitchenPrint(InvTransMasterID);
                    if (PrintKitchenWiseFromOrder && !isEdit) PrintSOKitchenWise(InvTransMasterID, "Sales Order Kitchen");
                    if (PrintKOTFromOrder && isEdit)
                    {
                        if (General.ShowMessageBox("Print KOT for new items added?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            InsertKitchenPrint(InvTransMasterID);
                        }
                    }
                    if (PrintKitchenWiseFromOrder && isEdit)
                    {
                        if (General.ShowMessageBox("Print Kitchen wise for new items added?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrintSOKitchenWise(InvTransMasterID,"Sales Order Kitchen"); 
                        }
                    }
                    // Voucher types other than invoice and order fall through to the final else,
                    // which does only this same main print.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                }                                           
                else new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");

                
                // The audit text is built from the voucher type, the form type and the bill number
                // currently shown in txtBillNum.
                ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + " Design - " + FORMTYPE + " - Bill No : " + txtBillNum.Text, ZenbeVia.General.USERID.ToString(), FormCode, "");
                JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans();

                // Runs after every successful print path, including edits and reprints, and
                // records today's date against the transaction.
                pt.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today);
            }
            catch (Exception ex)
            {
                // An exception stops all the remaining steps, including the audit and print-detail
                // records. It is shown to the user and not rethrown.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Prints one kitchen ticket per row returned for the order. Each row goes either to its
        /// own PrinterName with the "Sales Order Kitchen" design, or with DesignType and an empty
        /// printer name. The default DesignType is "SOKP", but PrintVoucher passes "Sales Order
        /// Kitchen".
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType="SOKP")
        {
            DataSet rSet = new DataSet();
            object[,] param;
            param = new object[2, 2] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@InvTransactionMasterID", InvTransactionMasterID } };
            rSet = ZenbeVia.DB.ExecuteQuery_SP("spKOT_SalesOrderKitchenWise", param);
            // The file is read from the process's current directory, not the executable's folder,
            // so the result depends on the working directory at launch.
            string FilePath = System.Environment.CurrentDirectory.ToString() + @"\SOKDesigns.txt";
            int pm1 = 0, pm2 = 0, pm3 = 0, pm4 = 0;
            // Up to four kitchen IDs are read, one per line. Convert.ToInt32 returns 0 for the
            // null that ReadLine gives past the end of the file, so a two-line file leaves pm3 and
            // pm4 at 0. A missing file or a non-numeric line is swallowed, leaving the values not
            // yet read at 0.
            try
            {
                StreamReader sr = new StreamReader(FilePath);
                pm1 = Convert.ToInt32(sr.ReadLine());
                pm2 = Convert.ToInt32(sr.ReadLine());
                pm3 = Convert.ToInt32(sr.ReadLine());
                pm4 = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception EX) { }
            for (int l = 0; l < rSet.Tables[0].Rows.Count; l++)
            {
                if (new FileInfo(FilePath).Exists  && (!(Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm1 && 
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm2 &&
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm3) ||
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) == pm4))
                {
                    // PrintCopies and DesignUsed come from each row, so a non-numeric PrintCopies
                    // throws here and stops the remaining rows.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "Sales Order Kitchen", "", rSet.Tables[0].Rows[l]["PrinterName"].ToString(), true, false, System.DateTime.Today.ToShortDateString(), false, Convert.ToInt32(rSet.Tables[0].Rows[l]["PrintCopies"].ToString()), rSet.Tables[0].Rows[l]["DesignUsed"].ToString(), 0);
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, System.DateTime.Today.ToShortDateString(), false, Convert.ToInt32(rSet.Tables[0].Rows[l]["PrintCopies"].ToString()), rSet.Tables[0].Rows[l]["DesignUsed"].ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Follows the same routing rule as PrintSOKitchenWise but reads its IDs from
        /// KOTDesigns.txt. Matched kitchens print the "Retail Invoice POS KOT" design to their own
        /// printer, and the others print "Retail Invoice Kitchen" with no printer name.
        /// </summary>
        private void PrintSIKitchenWise(long InvTransactionMasterID)
        {
            DataSet rSet = new DataSet();
            object[,] param;
            param = new object[2, 2] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@InvTransactionMasterID", InvTransactionMasterID } };
            rSet = ZenbeVia.DB.ExecuteQuery_SP("spKOT_SalesInvoiceKitchenWise", param);
            string FilePath = System.Environment.CurrentDirectory.ToString() + @"\KOTDesigns.txt";
            int pm1 = 0, pm2 = 0,pm3=0,pm4=0;
            try
            {
                StreamReader sr = new StreamReader(FilePath);
                pm1 = Convert.ToInt32(sr.ReadLine());
                pm2 = Convert.ToInt32(sr.ReadLine());
                pm3 = Convert.ToInt32(sr.ReadLine());
                pm4 = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception EX) { }
            for (int l = 0; l < rSet.Tables[0].Rows.Count; l++)
            {
                // Matches when the file exists and the KitchenID equals any of pm1 to pm4; a
                // KitchenID of 0 matches unset values as well.
                if (new FileInfo(FilePath).Exists && (!(Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm1 &&
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm2 &&
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) != pm3) ||
                                                Convert.ToInt32(rSet.Tables[0].Rows[l]["KitchenID"].ToString()) == pm4))
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "Retail Invoice POS KOT", "", rSet.Tables[0].Rows[l]["PrinterName"].ToString(), true, false, System.DateTime.Today.ToShortDateString(), false, Convert.ToInt32(rSet.Tables[0].Rows[l]["PrintCopies"].ToString()), rSet.Tables[0].Rows[l]["DesignUsed"].ToString(), 0);
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "Retail Invoice Kitchen", "", "", true, false, System.DateTime.Today.ToShortDateString(), false, Convert.ToInt32(rSet.Tables[0].Rows[l]["PrintCopies"].ToString()), rSet.Tables[0].Rows[l]["DesignUsed"].ToString(), 0);
                }
            }
        }


        /// <summary>
        /// Adds one kitchen queue entry for the transaction and returns the stored procedure's
        /// result. The callers in PrintVoucher ignore that result.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet rSet = new DataSet();
            // An empty VType falls back to the form's current VOUCHERTYPE, so "Sales Order" calls
            // pass nothing and get the order type.
            if (VType == "") VType = VOUCHERTYPE;
            object[,] param = {  { "@BranchID", ZenbeVia.General.BRANCHID}
                                , { "@InvTransactionMasterID", InvTransactionMasterID}
                                , { "@VoucherType", VType}
                                , { "@FormType", FORMTYPE }
                                
                            };
            return ZenbeVia.DB.ExecuteNonQuery_SP("spKOT_Insert", param);
        }

        private void ShowPaymentPanel()
        {
            if (!ShowGroupCategory)
            {
                // The payment panel is placed over whichever panel is in use, the item panel or
                // the group-category panel, so it covers the same spot.
                pnlPayment.Location = pnlItem.Location;
            }
            else
            {
                pnlPayment.Location = pnlGroupCategory.Location;
            }
            // Only for this database ID, the price category discount is loaded, and that also runs
            // the discount-percent button handler.
            if (ZenbeVia.General.DBID_VALUE == "59")
            {
                PriceCategoryDiscPercLoad();
            }
            pnlPayment.BringToFront();
            pnlItem.Enabled = false;
            pnlPayment.Visible = true;
            txtFCAmount.Text = "";
            btnLoadOrderOfSameTable.Enabled = true;


            // Shows the amount before bill discount: grand total plus bill discount plus tax on
            // discount. For example, 90 + 10 + 0 gives 100.
            lblPaymentNetAmt.Text = (ZenbeVia.General.Val(txtGrandtotal.Text) + ZenbeVia.General.Val(txtBillDisc.Text) + ZenbeVia.General.Val(txtTaxOnDisc.Text)).ToString(); 
            txtPaymentDisc.Text = txtBillDisc.Text;
            lblPaymentNet.Text = ZenbeVia.General.Val(txtGrandtotal.Text).ToString();
            // The flag is true only while the cash-received box is assigned, so any change
            // handling that this assignment triggers on the same call sees it set.
            IsAssignValuesToPaymentWIndows = true;
            txtPaymentCashRcvd.Text = txtCashRcvd.Text;
            IsAssignValuesToPaymentWIndows = false;
            txtPaymentCardAmt.Text = txtCardAmt.Text;
            pnlPayment.BringToFront();
            lblPaymentBalance.Text = txtAmtBalanceTbBill.Text;
            // Cleared so that the next btnSave_Click opens the payment panel again unless
            // something sets the flag first.
            IsReturnFromPaymentPanel = false;
            if (cbEatType.Text == "IN")
            {
                rdEatINPanel.Checked = true;
            }
            else if (cbEatType.Text == "OUT")
            {
                rdEatOutPanel.Checked = true;
                // For "OUT" orders, an Address2 of "1" pre-fills the card amount with the full net
                // amount.
                if (Address2 == "1")
                {
                    txtPaymentCardAmt.Text = lblPaymentNet.Text;
                }
            }
            else if (cbEatType.Text == "Parcel")
            {
                rdEatParcel.Checked = true;
            }
            else if (cbEatType.Text == "Delivery")
            {
                rdEatDelivery.Checked = true;
            }
            pnlNumbers.Visible = true;
            pnlNumbers.BringToFront();
        }
        /// <summary>
        /// Returns the DiscPerc of the first row for the price category, and 0 when no row comes
        /// back or any error occurs, including a value that will not parse.
        /// </summary>
        public double GetProductPriceCategoryDiscPerc(int PriceCategoryID)
        {
            object[,] param;
            double DiscPerc = 0;
            DataSet ds = new DataSet();
            try
            {
                param = new object[2, 2] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@PriceCategoryID", PriceCategoryID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spDIM_PriceCategory_SelectOne", param);
                if (ds.Tables[0].Rows.Count > 0) DiscPerc = Convert.ToDouble(ds.Tables[0].Rows[0]["DiscPerc"].ToString()); else DiscPerc = 0;
            }
            catch (Exception EX) { }
            return DiscPerc;
        }
        public void PriceCategoryDiscPercLoad()
        {
            try
            {
                // Stores the percentage in the form field and shows it in the payment format. It
                // then calls the discount button handler with null arguments, so the percentage is
                // applied as if the button had been clicked. Any exception is swallowed.
                PriceCategoryDiscPerc = GetProductPriceCategoryDiscPerc(Convert.ToInt32(cbPriceCategory.SelectedValue));
                txtPaymentDiscPerc.Text = PriceCategoryDiscPerc.ToString(ZenbeVia.General.GetNumericFormat());
                btnPaymentDiscPerc_Click(null, null);
            }
            catch (Exception EX) { }
        }

        private void ClearAmountSummaryValues()
        {
            // Every amount field is set to "0", except the tax percentage and foreign-currency
            // amount, which are left empty, and the exchange rate, which is set to 1.
            txtCardAmt.Text = txtCashRcvd.Text = txtPaymentCashRcvd.Text = txtPaymentCardAmt.Text = lblPaymentBalance.Text = txtCouponAmount.Text = txtPaymentCouponAmount.Text = txtBillDisc.Text = txtPaymentDisc.Text = txtPaymentDiscPerc.Text = txtGrossTotal.Text = lblPaymentNetAmt.Text = txtAmtBalanceTbBill.Text = "0";
            txtTaxPercentage.Text = "";
            txtTaxValue.Text = "0";
            txtGrandtotal.Text = "0";
            // Clearing this flag means the next bill does not keep these summary values.
            HoldSummaryUntilNextBill = false;
            txtExchangeRate.Text = "1";
            txtFCAmount.Text = "";
        }

        /// <summary>
        /// when clicking save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With inventory entry disabled in the settings, the method only shows a message and
            // neither saves nor clears anything.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                General.ShowMessageBox("Inventory transactions entry is not enabled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Totals are recalculated first, so the pole display and the payment panel both
                // use the current grand total.
                CalculateTotal();
                ZenbeVia.General.ShowPoleDisplay("Total", ZenbeVia.General.Currency_ShortName + " " + txtGrandtotal.Text);
                // A new key is drawn on each save, from 1001 to 999998 because Random.Next
                // excludes its upper bound.
                RandomKey = new Random().Next(1001, 999999);
                // A GUID is created only when none is set yet, so repeated saves of the same
                // transaction keep the same GUID.
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                bool ShowPayment = true;
                // A party whose ledger is not under cash or bank skips the payment panel only when
                // DisablePaymentPopupForCreditParties is set.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (DisablePaymentPopupForCreditParties) ShowPayment = false;
                }
                // The panel opens only in billing mode, without pay-later and without a return
                // from the panel, when the popup setting allows it and the party check passes;
                // otherwise the save runs directly.
                if (IsbtnBillingActive && !chkPayLater.Checked && !IsReturnFromPaymentPanel && !DoNotPopuPaymentWindowInBilling && ShowPayment)
                {
                    ShowPaymentPanel();
                    txtPaymentCashRcvd.Focus();
                    // A "0" is blanked and the text selected, so the cashier's first keystroke
                    // replaces it.
                    if (txtPaymentCashRcvd.Text == "0") txtPaymentCashRcvd.Text = "";
                    txtPaymentCashRcvd.IsTextSelected = true;
                }
                else
                {
                    // Edits of non-settlement transactions need the supervisor dialog whenever a
                    // supervisor password is configured. If it is not authorised, the method
                    // returns before saving and before CloneBillDetails.
                    if (isEdit)
                    {
                        if (!IsSettlementTransaction)
                        {
                            if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                            {
                                new frmModificationDetails(this, ref txtRemarks).ShowDialog();
                                if (!IsAuthorisedtoModify)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    // The bill's settlement figures are kept for the display before the save clears them.
                    SettledFigures = new[] { lblPaymentNetAmt.Text, txtCardAmt.Text, TotalUPIAmount.ToString(ZenbeVia.General.GetNumericFormat()), txtCashRcvd.Text, lblPaymentBalance.Text };
                    // The save runs only when Validate returns true.
                    if (Validate())
                    {
                        if (IsbtnBillingActive)
                        {
                            LoadbtnSave();
                        }
                        else
                        {
                            LoadbtnSave();
                            // Outside billing mode, this database ID switches to billing right
                            // after saving.
                            if (ZenbeVia.General.DBID_VALUE == "60")
                            {
                                btnBilling_Click(null, null);
                            }
                        }
                    }
                    // Runs whether or not validation passed, as long as the supervisor check did
                    // not return earlier.
                    CloneBillDetails(true);
                }
            }
        }
        #endregion
    }

}
