/*
 * Prints and logs saved touch-screen sales vouchers, and prepares and commits the bill on save.
 * btnSave_Click totals the bill and may open the payment panel through ShowPaymentPanel and return
 * early. Otherwise it checks edit authorisation and saves. PrintVoucher chooses the voucher print,
 * the kitchen-wise token prints and the KOT queue rows from VOUCHERTYPE, isEdit and the form's
 * print flags. PrintSOKitchenWise and PrintSIKitchenWise pick printers per row from a stored
 * procedure and a local Kitchen.txt file. ClearAmountSummaryValues resets the summary and payment
 * fields to zero.
 */
using ZenleTo;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.IO;
using ZenbeVia;
using System.Management;
using System.ServiceProcess;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs nothing when the unpaid-service flag is set. Otherwise it prints by voucher type,
        /// then logs the action and records print details, and both of those happen after every
        /// branch. Any exception from the prints or the database calls is shown in a message box
        /// and is not rethrown, so the log and print-detail steps are skipped once a print fails.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool PrintCurrentPrintonly = false, bool IsReprint = false)
        {
            try
            {
                if (General.UnpaidCustomerCareServiceExists == true)
                {
                    General.ShowMessageBox("Your internet or briterel customer care service is expired. Please contact nearest Briterel Service Provider", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                if (VOUCHERTYPE == "PAYMENTS")
                {
                    // The PAYMENTS voucher itself is printed first, with the preview checkbox
                    // deciding whether a preview is shown.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false);

                    if (PrintKitchenWiseFromBilling == true && isEdit == false)  // New Voucher
                    {
                        PrintSIKitchenWise(InvTransMasterID);
                    }


                    if (PrintKitchenWiseFromBilling == true && isEdit == true) // Edit Voucher
                    {
                        if (General.ShowMessageBox("Do you want to print KOT?", "Print KOT?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            PrintSIKitchenWise(InvTransMasterID);
                        }
                    }
                    // The settlement entry is printed only for new vouchers. An edited payment
                    // reprints the voucher but not its settlement.
                    if (isEdit == false) new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "BILLSREGISTERENTRY", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false); // Print Settlement Entry

                    // For a first print of a new voucher the KOT row is queued as "KOT/KP" without
                    // asking. On a reprint the user is asked, and the row is queued as "KOT".
                    // Edited payments never queue a KOT here.
                    if (IsReprint == false)
                    {
                        if (PrintKOTFromBilling == true && isEdit == false) InsertKitchenPrint(InvTransMasterID, "KOT/KP");
                    }
                    else
                    {
                        if (PrintKOTFromBilling == true && isEdit == false)
                        {
                            if (General.ShowMessageBox("Do you want to print KOT?", "Print KOT?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                InsertKitchenPrint(InvTransMasterID, "KOT");
                            }
                        }
                    }
                }
                else if (VOUCHERTYPE == "RESTAURANTORDER")
                {
                    // New orders queue the KOT under the current VOUCHERTYPE and print kitchen
                    // tokens with the "SOTOKENPOSR1" design. Edited orders do each only after a
                    // prompt, and the token design becomes "SOKP". With both flags on, an edit
                    // asks the question twice.
                    if (PrintKOTFromOrder == true && isEdit == false) InsertKitchenPrint(InvTransMasterID);
                    if (PrintKitchenWiseFromOrder == true && isEdit == false) PrintSOKitchenWise(InvTransMasterID, "SOTOKENPOSR1");

                    if (PrintKOTFromOrder == true && isEdit == true) // Edit Order
                    {
                        if (General.ShowMessageBox("Do you want to print KOT?", "Print KOT?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            InsertKitchenPrint(InvTransMasterID);
                        }
                    }

                    if (PrintKitchenWiseFromOrder == true && isEdit == true) // Edit Order
                    {
                        if (General.ShowMessageBox("Do you want to print KOT?", "Print KOT?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            PrintSOKitchenWise(InvTransMasterID, "SOKP");
                        }
                    }

                    // The order itself is printed last, after any kitchen output.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false); // Print Sales Order
                }

                else new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false);

                General.SaveUserActions("Printing " + VOUCHERTYPE + " " + FORMTYPE + " " + txtBillNum.Text, "Print", this.FormCode, "");

                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                // Zero is passed as the second argument, with today's date, for every print path.
                PT.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        /// <summary>
        /// Prints one kitchen token per row returned by INVTRANSSIKITCHEN, using each row's copy
        /// count and Tag. A row goes to its own PrinterName with the "SOKP" design only when
        /// Kitchen.txt exists and the row's LedgerID matches one of the three kitchen IDs or the
        /// PrintAll ID. Any other row is printed with DesignType and an empty printer name.
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] ParameterValues;
            DataSet ds = new DataSet();
            ParameterValues = new object[,] { { "BranchID", General.BRANCHID }, { "InvTransMasterID", InvTransactionMasterID } };
            ds = DB.ExecuteQuery_SP("INVTRANSSIKITCHEN", ParameterValues);

            // The path depends on the process's current directory, not the executable's folder.
            string path = Environment.CurrentDirectory.ToString() + "\\Kitchen.txt";

            int KitchenA = 0;
            int KitchenB = 0;
            int KitchenC = 0;
            int PrintAll = 0;
            // The file holds one integer per line, read in order as KitchenA, KitchenB, KitchenC
            // and PrintAll. A missing line reads as null, which Convert.ToInt32 turns into 0. A
            // non-numeric line throws, the exception is swallowed, and that value and all later
            // ones stay 0.
            try
            {
                StreamReader sr = new StreamReader(path);
                KitchenA = Convert.ToInt32(sr.ReadLine());
                KitchenB = Convert.ToInt32(sr.ReadLine());
                KitchenC = Convert.ToInt32(sr.ReadLine());
                PrintAll = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception)
            { }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (new System.IO.FileInfo(path).Exists
                    && (!(Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerID"].ToString()) != KitchenA
                    && Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerID"].ToString()) != KitchenB
                    && Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerID"].ToString()) != KitchenC)
                    || Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerID"].ToString()) == PrintAll))
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "SOKP", "", ds.Tables[0].Rows[i]["PrinterName"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["NumberOfCopies"].ToString()), ds.Tables[0].Rows[i]["Tag"].ToString());
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["NumberOfCopies"].ToString()), ds.Tables[0].Rows[i]["Tag"].ToString());
                }
            }
        }

        /// <summary>
        /// Same selection rule as PrintSOKitchenWise, but rows come from SITRANSKITCHEN and the
        /// ledger column is read as "LedgerId". Both branches use the "INVOICETOKENPOSR1" design,
        /// so the only difference is whether the row's PrinterName or an empty printer name is
        /// passed.
        /// </summary>
        private void PrintSIKitchenWise(long InvTransactionMasterID)
        {
            object[,] ParameterValues;


            DataSet ds = new DataSet();
            ParameterValues = new object[,] { { "BranchID", General.BRANCHID }, { "InvTransMasterID", InvTransactionMasterID } };
            ds = DB.ExecuteQuery_SP("SITRANSKITCHEN", ParameterValues);

            string path = Environment.CurrentDirectory.ToString() + "\\Kitchen.txt";

            int KitchenA = 0;
            int KitchenB = 0;
            int KitchenC = 0;
            int PrintAll = 0;
            try
            {
                StreamReader sr = new StreamReader(path);
                KitchenA = Convert.ToInt32(sr.ReadLine());
                KitchenB = Convert.ToInt32(sr.ReadLine());
                KitchenC = Convert.ToInt32(sr.ReadLine());
                PrintAll = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception)
            { }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (new System.IO.FileInfo(path).Exists
                    && (!(Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerId"].ToString()) != KitchenA
                    && Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerId"].ToString()) != KitchenB
                    && Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerId"].ToString()) != KitchenC)
                    || Convert.ToInt32(ds.Tables[0].Rows[i]["LedgerId"].ToString()) == PrintAll))
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "INVOICETOKENPOSR1", "", ds.Tables[0].Rows[i]["PrinterName"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["NumberOfCopies"].ToString()), ds.Tables[0].Rows[i]["Tag"].ToString());
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "INVOICETOKENPOSR1", "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["NumberOfCopies"].ToString()), ds.Tables[0].Rows[i]["Tag"].ToString());
                }
            }
        }

        /// <summary>
        /// Queues a kitchen print request through the InsertKitchenPrint procedure and returns the
        /// call's boolean result. An empty VType falls back to the form's VOUCHERTYPE. FORMTYPE is
        /// always sent unchanged.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet DS = new DataSet();
            if (VType == "") VType = VOUCHERTYPE;
            object[,] ParameterValues = {
                                        { "BranchId", General.BRANCHID },
                                        { "InvTransMasterID", InvTransactionMasterID },
                                        { "VoucherType", VType },
                                        {"FormType",FORMTYPE }
                                        };
            return DB.ExecuteNonQuery_SP("InsertKitchenPrint", ParameterValues);
        }

        /// <summary>
        /// Overlays the payment panel on the item area, or on the group-category area when
        /// ShowGroupCategory is on, and disables item entry while it is shown. It copies the bill
        /// totals into the payment fields.
        /// </summary>
        private void ShowPaymentPanel()
        {
            if (ShowGroupCategory == false)
            {
                pnlPayment.Location = pnlItem.Location;
            }
            else
            {
                pnlPayment.Location = pnlGroupCategory.Location;
            }
            pnlPayment.BringToFront();
            pnlItem.Enabled = false;
            pnlPayment.Visible = true;

            btnLoadOrderOfSameTable.Enabled = true;


            // The gross figure is the grand total plus the bill discount. For example, a grand
            // total of 90 with a discount of 10 shows 100, and the net label shows 90.
            lblPaymentNetAmt.Text = (General.Val(txtGrandtotal.Text) + General.Val(txtBillDisc.Text)).ToString();
            txtPaymentDisc.Text = txtBillDisc.Text;
            lblPaymentNet.Text = General.Val(txtGrandtotal.Text).ToString();
            // The flag is true only while the received-cash field is assigned, and it is reset
            // immediately afterwards.
            IsAssignValuesToPaymentWIndows = true;
            txtPaymentCashRcvd.Text = txtCashRcvd.Text;
            IsAssignValuesToPaymentWIndows = false;
            txtPaymentCardAmt.Text = txtCardAmt.Text;
            pnlPayment.BringToFront();
            lblPaymentBalance.Text = txtAmtBalanceTbBill.Text;
            IsReturnFromPaymentPanel = false;
            txtfnlCashAmt.Text = lblPaymentBalance.Text;


            // Mirrors the eat type on the panel's radio buttons. An eat type outside these four
            // values leaves the radios as they were. For OUTSIDE with Address2 set to
            // "BALANCE_TO_NC", the whole net amount is placed in the card amount.
            switch (cbEatType.Text)
            {
                case "DINNER":
                    rdEatINPanel.Checked = true;
                    break;
                case "OUTSIDE":
                    rdEatOutPanel.Checked = true;
                    if (Address2 == "BALANCE_TO_NC")
                        txtPaymentCardAmt.Text = lblPaymentNet.Text;

                    break;
                case "PARCEL":
                    rdEatParcel.Checked = true;
                    break;
                case "DELIVERY":
                    rdEatDelivery.Checked = true;
                    break;
            }

            pnlNumbers.Visible = true;
            pnlNumbers.BringToFront();
        }

        /// <summary>
        /// Resets every summary and payment amount field to "0.00" and clears the tax percentage.
        /// It also turns off HoldSummaryUntilNextBill, so the next bill starts from empty totals.
        /// </summary>
        private void ClearAmountSummaryValues()
        {
            txtCardAmt.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            txtBillDisc.Text = "0.00";
            txtGrossTotal.Text = "0.00";
            txtAmtBalanceTbBill.Text = "0.00";
            lblPaymentBalance.Text = txtPaymentCardAmt.Text = txtCouponAmount.Text = txtPaymentCashRcvd.Text = txtPaymentCouponAmount.Text = txtPaymentDisc.Text = txtPaymentDiscPerc.Text = "0.00";
            txtTaxPercentage.Text = "";
            txtTaxValue.EditValue = "0.00";
            txtGrandtotal.Text = "0.00";
            HoldSummaryUntilNextBill = false;
            txtAmtBalanceTbBill.Text = "0.00";
        }

        /// <summary>
        /// Recalculates the bill and shows the total on the pole display. It then either opens the
        /// payment panel and stops, or validates and saves. CloneBillDetails(true) runs at the end
        /// whether or not validation passed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CalculateTotal();
            General.ShowPoleDisplay("Bill Total", General.Currency_ShortName + " " + txtGrandtotal.Text);
            // Random.Next excludes its upper bound, so the key falls between 1001 and 999998.
            RandomKey = new Random().Next(1001, 999999);
            // The transaction GUID is created once and kept while it is non-empty, so repeated
            // clicks on the same bill reuse it.
            if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

            bool NotOpenPayment = true;
            // A party whose ledger is not cash or bank suppresses the payment popup only when
            // DisablePaymentPopupForCreditParties is on.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (DisablePaymentPopupForCreditParties == true)
                {
                    NotOpenPayment = false;
                }
            }

            // The first click in billing mode opens the payment panel and returns without saving.
            // The save runs only on a call where one of these conditions fails, such as
            // IsReturnFromPaymentPanel being true or pay-later being checked.
            if (IsbtnBillingActive && !chkPayLater.Checked && IsReturnFromPaymentPanel == false && DoNotPopuPaymentWindowInBilling == false && NotOpenPayment == true)
            {
                ShowPaymentPanel();
                txtPaymentCashRcvd.Focus();

                // A zero amount is blanked so the cashier types straight into an empty field.
                if (txtPaymentCashRcvd.Text == "0.00") txtPaymentCashRcvd.Text = "";
                txtPaymentCashRcvd.IsTextSelected = true;
                return;
            }

            if (isEdit)
            {
                // Editing a non-settlement bill requires the modification dialog whenever a
                // supervisor password is configured. The dialog can write to txtRemarks through
                // the ref argument, and the save is abandoned unless IsAuthorisedtoModify ends up
                // true.
                if (IsSettlementTransaction == false)
                {
                    if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        new frmModificationDetails(this, ref txtRemarks).ShowDialog();
                        if (IsAuthorisedtoModify == false)
                            return;
                    }
                }
            }

            // The bill's settlement figures are kept for the display before the save clears them.
            SettledFigures = new[] { lblPaymentNetAmt.Text, txtCardAmt.Text, UPIOnly.ToString(General.GetNumericFormat()), txtCashRcvd.Text, lblPaymentBalance.Text };
            // Both branches save the same way. Outside billing mode, one specific DBID_VALUE also
            // triggers the billing handler directly after the save.
            if (Validate())
            {
                if (IsbtnBillingActive)
                {
                    LoadbtnSave();
                }
                else
                {
                    LoadbtnSave();
                    if (General.DBID_VALUE == "1748726455")
                        btnBilling_Click(null, null);
                }
            }

            CloneBillDetails(true);

        }
    }

}
