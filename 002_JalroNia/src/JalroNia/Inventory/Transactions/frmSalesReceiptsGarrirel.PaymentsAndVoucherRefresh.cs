/*
 * Posts cash receipts into the accounting tables and keeps the panel of pending sales vouchers in
 * step with the database for the frmSalesReceiptsGarrirel form. SaveAccMaster_Payment creates a
 * RECEIPT master and stores its ID in AccTransactionMasterID. The detail savers then fill a shared
 * AccTransactionDetails object, choose its ledger pair, and save it under that master.
 * RefreshVouchers calls a stored procedure and rebuilds one button per voucher, with the button
 * text and colour set by the receipt-type radio buttons. ActiveButton serves as the layout cursor
 * while the buttons are built and afterwards holds the voucher the user clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;

using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

using CydaVo.Masters;
using CydaVo.Transactions;

using Form = ZenbeVia.Windows.Forms.Form;
using Button = ZenbeVia.Windows.Forms.Button;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : Form
    {
        /// <summary>
        /// Returns the new master ID, or 0 if any exception occurs while filling or saving. The
        /// result is also stored in the AccTransactionMasterID field, which SaveAccDetails_Payment
        /// reads as the parent ID for every detail row.
        /// </summary>
        private long SaveAccMaster_Payment()
        {
            AccTransactionMaster AM = new AccTransactionMaster();
            try
            {
                // Reads the ID from a freshly constructed master before it is cleared, so the
                // old-ID field receives whatever the constructor left there.
                OldAccTransactionMasterID = AM.AccTransactionMasterID;
                // An ID of 0 together with the new UUID makes this a new master record rather than
                // an update of an existing one.
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = 0;
                AM.BankDate = dtpTransactionDate.Value.Date;
                AM.CheckBouncedDate = System.DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransactionDate.Value.Date;
                AM.EmpIncentive = 0;
                AM.EmployeeID = General.EMPLOYEEID;
                AM.FormType = "";
                AM.isEdit = true;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = txtParty.Text;
                AM.ReferenceDate = System.DateTime.Today;
                // SelectedInvoices ends with a separator, so its last character is dropped:
                // "101,102," becomes "101,102". An empty string stays empty, because Remove would
                // throw on a length of -1.
                AM.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length - 1) : "";
                AM.Remarks = "";
                AM.IsSalesView = false;
                AM.TotDiscount = 0;
                AM.TransactionDate = System.DateTime.Today;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "RECEIPT";
                AM.DrCr = "Cr";
                // Bill-to-bill receipts are flagged with "O" in OnlineTrans. Every other receipt
                // type keeps the empty value set above.
                if (rbBillToBill.Checked) AM.OnlineTrans = "O";

                AM.UUID = System.Guid.NewGuid().ToString();

                AccTransactionMasterID = AM.Save();
            }
            catch(Exception ex)
            {
                // Errors are swallowed, so callers must treat a 0 result as a failed save.
                AccTransactionMasterID = 0;

            }

            return AccTransactionMasterID;
        }

        /// <summary>
        /// Posts one debit detail line of PAmount against p_ALedgerID and returns the saved detail
        /// ID. It returns 0 when nothing is saved, so a caller cannot tell a skipped ledger from a
        /// failed save.
        /// </summary>
        private long SaveAccDetails_Payment(long p_ALedgerID, double PAmount)
        {
            long RefTDNumber = 0;

            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = AccTransactionMasterID;
            TD.AdjAmount = 0;
            TD.BankDate = System.DateTime.Today.Date;
            TD.CheckBouncedDate = System.DateTime.Today.Date;
            TD.CheckStatus = "C";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            // Every detail line created here starts with this narration. The same TD object is
            // later passed by reference, so this value carries into whatever the helpers save.
            TD.Narration = "Visual Receipt by " + General.LOGGED_USERNAME;
            TD.ProjectSiteID = 0;

            // When p_ALedgerID is the default cash ledger, this whole block is skipped and the
            // method returns 0 without saving anything.
            if ((Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(p_ALedgerID)))
            {
                // Cash-in-hand ledgers are also skipped: RefTDNumber stays 0, and the check below
                // returns 0.
                if (!(new AccountLedgers().IsCashInHandLedger(p_ALedgerID)))
                    RefTDNumber = SaveCashPaymentDetails(ref TD, PAmount, p_ALedgerID);

                if (RefTDNumber == 0)
                {
                    return 0;
                }
            }

            return RefTDNumber;
        }


        /// <summary>
        /// Party line: the debit goes to the party ledger against the default sales account. TD
        /// must already carry the master ID and common fields.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long AccountTransactionDetailsID = 0;

            //RELATED LEDGER - sales account
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);

            //LEDGER - party
            TD.LedgerID = PartyLedgerID;

            // The amount is the typed cash received minus the bill discount. For example, 500
            // received with a 20 discount gives 480.
            TD.Amount = General.Val(txtCashRcvd.Text) - TransBillDiscount;

            // The particulars ledger mirrors the related ledger. SaveTaxAccountDetails,
            // SaveCashRcvdDetails and SaveCashPaymentDetails keep the same pairing.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            AccountTransactionDetailsID = TD.Save();

            return AccountTransactionDetailsID;
        }

        /// <summary>
        /// Tax line: posts TotalVAT with the default sales account as the ledger and the sales tax
        /// account as the related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long AccountTransactionDetailsID = 0;

            //TAX RELATED LEDGER
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            //TAX DEFAULT LEDGER
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            // Narration is cleared here. TD arrives by reference and may still hold text from an
            // earlier use of the same object.
            TD.Narration = "";

            TD.Amount = TotalVAT;

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            AccountTransactionDetailsID = TD.Save();

            return AccountTransactionDetailsID;
        }

        /// <summary>
        /// Cash-received line: the ledger is the logged-in user's own ledger when one exists,
        /// otherwise the default cash-in-hand ledger.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long AccountTransactionDetailsID = 0;

            int UserLedgerID = 0;

            UserLedgers UL = new UserLedgers();

            UserLedgerID = UL.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            // GetUserLedgerbyUserID returning 0 or less is treated as "this user has no ledger".
            if (UserLedgerID > 0)
            {
                //LEDGER
                TD.LedgerID = Convert.ToInt64(UserLedgerID);
            }
            else
            {
                //CASH IN HAND
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
            }

            // When the party ledger sits under a bank group, the sales account becomes the counter
            // ledger in place of the party.
            if (new AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                //RELATED LEDGER
                TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                //RELATED LEDGER
                TD.RelatedLedgerID = PartyLedgerID;
            }

            // The amount comes from the grand total string minus the bill discount. For example, a
            // grand total of "250" with a discount of 10 posts 240.
            TD.Amount = General.Val(TransGrandTotal) - TransBillDiscount;

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            AccountTransactionDetailsID = TD.Save();

            return AccountTransactionDetailsID;
        }

        /// <summary>
        /// Mirrors SaveCashRcvdDetails with the roles swapped. The user or cash ledger becomes the
        /// related ledger, and the given ledger (or the sales account, for a bank ledger) becomes
        /// the main one. Returns the saved detail ID.
        /// </summary>
        private long SaveCashPaymentDetails(ref AccTransactionDetails TD, double Amount, long p_AccLedgerID)
        {
            int UserLedgerID = 0;

            long RefTDNumber = 0;
            UserLedgers UL = new UserLedgers();

            UserLedgerID = UL.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            if (UserLedgerID > 0)
            {
                //LEDGER
                TD.RelatedLedgerID = Convert.ToInt64(UserLedgerID);
            }
            else
            {
                //CASH IN HAND
                TD.RelatedLedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
            }

            if (new AccountLedgers().CheckIsLedgerUnderBank(p_AccLedgerID))
            {
                //DEFAULT LEDGER
                TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                //DEFAULT LEDGER
                TD.LedgerID = p_AccLedgerID;
            }

            // The amount is taken exactly as passed in, with no discount adjustment, unlike the
            // party and cash-received lines.
            TD.Amount = Amount;

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RefTDNumber = TD.Save();

            return RefTDNumber;
        }

        private bool ValidateControls()
        {
            if (txtCashRcvd.Text == "")
                txtCashRcvd.Text = "0.00";

            if (txtBillDisc.Text == "")
                txtBillDisc.Text = "0.00";

            if (txtGrandTotal.Text == "")
                txtGrandTotal.Text = "0.00";

            // An empty selected-voucher grid is the only case that returns false.
            if (dgvSelectedVouchers.Rows.Count == 0)
            {
                General.ShowMessageBox("Voucher NEED TO BE SELECTED", "",
               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }
            else
            {
                // Both branches of the cash comparison return true, so every path returns true
                // once at least one voucher row is in the grid.
                if (rbCash.Checked)
                    if ((Convert.ToDouble(txtCashRcvd.Text) >= Convert.ToDouble(txtGrandTotal.Text)) && Convert.ToDouble(txtGrandTotal.Text) >= 0)
                        return true;
                    else
                        return true;
            }
            return true;
        }

        /// <summary>
        /// The panels are filled solely through RefreshVouchers.
        /// </summary>
        private void loadDetailsToPanels()
        {
            RefreshVouchers();
        }

        /// <summary>
        /// Joins the TransactionID column of the first table with a trailing comma after each
        /// value, for example "12,15,". An empty table gives "". RefreshVouchers compares these
        /// strings to detect a changed voucher list.
        /// </summary>
        private string GetIdString(DataSet ds)
        {
            string resultIdString = "";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                resultIdString = resultIdString + ds.Tables[0].Rows[i]["TransactionID"].ToString() + ",";
            }

            return resultIdString;
        }

        /// <summary>
        /// Applies an on-screen keypad key to the textbox that currently has focus. A message is
        /// shown when no textbox is active.
        /// </summary>
        private void keypadBtnPressed(string value)
        {
            if (ActiveTextbox != null)
            {
                if (value == ".")
                {
                    // The invoice-number box never takes a decimal point, and a second point is
                    // ignored in the other boxes.
                    if (!ActiveTextbox.Text.Contains(".") && ActiveTextbox.Name != "txtInvoiceNumber")
                    {
                        // A blank or zero value is replaced by "0.", so pressing "." on "0.00"
                        // gives "0." rather than "0.00.".
                        if (ActiveTextbox.Text == "" || Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "0.";
                        else
                            ActiveTextbox.Text += ".";
                    }
                }
                else if(value == "<")
                {
                    // The "<" key appends a minus sign only when the text is non-zero or already
                    // contains "-". An empty box is left unchanged.
                    if(ActiveTextbox.Text != "" && Convert.ToDouble(ActiveTextbox.Text) != 0 || ActiveTextbox.Text.Contains("-"))
                    ActiveTextbox.Text += "-";
                }
                else if (ActiveTextbox.Name == "txtInvoiceNumber")
                    ActiveTextbox.Text += value;
                else
                {
                    if (ActiveTextbox.Text != "")
                    {
                        // A zero placeholder such as "0" or "0.00" is cleared before the digit is
                        // appended, so typing 5 into "0.00" gives "5". A partly typed zero such as
                        // "0." is kept, so typing 3 gives "0.3".
                        if (Convert.ToDouble(ActiveTextbox.Text) == 0 && (!ActiveTextbox.Text.Contains(".") || ActiveTextbox.Text == "0.00"))
                            ActiveTextbox.Text = "";
                    }
                    ActiveTextbox.Text += value;
                }
            }
            else
                General.ShowMessageBox("Please select textbox!", "",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Reloads the vouchers for the chosen date, branch, receipt type and salesman. It rebuilds
        /// the buttons only when the returned set differs from what is already shown.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                // The date picker is locked by default and unlocked only for delivery,
                // bill-to-bill, edited and reprint modes, so credit and cash modes always query
                // the current picker date as it stands.
                dtpTransactionDate.Enabled = false;

                //Resetting the controls for each iteration
                int i = 0;
                ActiveButton = null;

                DataSet Ds = new DataSet();

                // Two-column name/value pairs. Rows 2 and 3 are overwritten below by index, so the
                // row order must stay fixed.
                object[,] parameters =
            {
                {"@Date",dtpTransactionDate.Value.Date},
                {"@BranchID",General.BRANCHID},
                {"@SalesType","RECEIPTS"},
                {"@SalesManID",null}
            };
                // When Cash is selected, none of the branches match and the procedure receives an
                // empty sales type.
                string ReceiptType = "";
                if (rbCredit.Checked)
                    ReceiptType = "CREDIT";

                else if (rbDeliveryCust.Checked)
                {
                    ReceiptType = "DELIVERY CUSTOMERS";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbBillToBill.Checked)
                {
                    ReceiptType = "BillWiseRCPT";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbEditedInvoices.Checked)
                {
                    ReceiptType = "EDITED SALES";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbReprint.Checked)
                {
                    ReceiptType = "Reprint";
                    dtpTransactionDate.Enabled = true;
                }
                // With the salesman filter off, -1 is sent in place of a salesman ID.
                parameters[3, 1] = chkSalesMan.Checked ? Convert.ToInt32(cbSalesMan.SelectedValue) : -1;

                parameters[2, 1] = ReceiptType;

                Ds = DB.ExecuteQuery_SP("SavePOSSales_SP_create_vouchers", parameters);

                if (Ds.Tables[0].Rows.Count > 0)
                {


                    TempSalesIDs = GetIdString(Ds);

                    // Rebuilds when the ID list changed or the button count differs from the row
                    // count. For example, the same IDs "12,15," with only one button on the panel
                    // still trigger a rebuild.
                    if (CurrentSalesIDs != TempSalesIDs || Ds.Tables[0].Rows.Count != pnlVouchers.Controls.Count)
                    {
                        // Clearing the panel removes the old buttons before new ones are added, so
                        // the count check above stays meaningful.
                        pnlVouchers.Controls.Clear();

                        CurrentSalesIDs = TempSalesIDs;

                        double NetAmount = 0;
                        double BalAmount = 0;
                        double RefAmount = 0;


                        //Generating buttons based on search results
                        for (i = 0; i < Ds.Tables[0].Rows.Count; i++)
                        {
                            Button BTN = new Button();
                            pnlVouchers.Controls.Add(BTN);

                            NetAmount = Convert.ToDouble(Ds.Tables[0].Rows[i]["NetAmount"].ToString());
                            BalAmount = Convert.ToDouble(Ds.Tables[0].Rows[i]["BalAmount"].ToString());

                            if (rbDeliveryCust.Checked)
                            {
                                BTN.Text = Ds.Tables[0].Rows[i]["LedgerName"].ToString() + System.Environment.NewLine + NetAmount.ToString("0.00") + System.Environment.NewLine + Ds.Tables[0].Rows[i]["TransactionDate"].ToString();
                                //Set the font format
                                BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbCredit.Checked || rbCash.Checked)
                            {
                                if (BalAmount == 0d)
                                {

                                    BTN.Text = Ds.Tables[0].Rows[i]["LedgerName"].ToString() + System.Environment.NewLine + NetAmount.ToString("0.00") + System.Environment.NewLine + Ds.Tables[0].Rows[i]["BillNumber"].ToString();
                                    //Set the font format
                                    BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
                                }
                                else
                                {
                                    // The referenced amount is the total sale minus the
                                    // outstanding balance. For example, a total of 1000 with a
                                    // balance of 300 shows "Ref Amt: 700".
                                    RefAmount = Convert.ToDouble(Ds.Tables[0].Rows[i]["TotalSaleAmount"].ToString()) - BalAmount;

                                    BTN.Text = Ds.Tables[0].Rows[i]["BillNumber"].ToString() + System.Environment.NewLine + NetAmount.ToString("0.00") + System.Environment.NewLine + Ds.Tables[0].Rows[i]["LedgerName"].ToString() + System.Environment.NewLine + "Ref Amt: " + RefAmount.ToString() + System.Environment.NewLine + "Bal Amt: " + BalAmount.ToString();
                                    //Set the font format

                                    BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);
                                }
                            }
                            else if (rbBillToBill.Checked)
                            {
                                BTN.Text = Ds.Tables[0].Rows[i]["LedgerName"].ToString();
                                //Set the font format
                                BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbEditedInvoices.Checked)
                            {
                                RefAmount = Convert.ToDouble(Ds.Tables[0].Rows[i]["TotalSaleAmount"].ToString()) - BalAmount;

                                BTN.Text = Ds.Tables[0].Rows[i]["SalesTransactionID"].ToString() + System.Environment.NewLine + NetAmount.ToString("0.00") + System.Environment.NewLine + Ds.Tables[0].Rows[i]["LedgerName"].ToString() + System.Environment.NewLine + "Ref Amt: " + RefAmount.ToString() + System.Environment.NewLine + "Bal Amt: " + BalAmount.ToString();
                                //Set the font format
                                BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbReprint.Checked)
                            {
                                RefAmount = Convert.ToDouble(Ds.Tables[0].Rows[i]["TotalSaleAmount"].ToString()) - BalAmount;

                                BTN.Text = Ds.Tables[0].Rows[i]["SalesTransactionID"].ToString() + System.Environment.NewLine + NetAmount.ToString("0.00") + System.Environment.NewLine + Ds.Tables[0].Rows[i]["LedgerName"].ToString();
                                //Set the font format
                                BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);
                            }

                            // The Tag holds the sales transaction ID, which the bill-to-bill
                            // dialog reads. ButtonValue holds the party ledger ID.
                            BTN.Tag = Ds.Tables[0].Rows[i]["SalesTransactionID"].ToString();
                            BTN.Width = BtnWidth;
                            BTN.Height = BtnHeight;
                            BTN.ButtonValue = Ds.Tables[0].Rows[i]["LedgerID"].ToString();

                            BTN.FlatStyle = FlatStyle.Standard;

                            if (rbCash.Checked)
                            {
                                BTN.BackColor = Color.LightGreen;
                                // In cash and credit modes, a voucher with an outstanding balance
                                // is shown in salmon instead of the mode colour.
                                if (BalAmount > 0)
                                    BTN.BackColor = Color.LightSalmon;
                            }
                            else if (rbCredit.Checked)
                            {
                                BTN.BackColor = Color.LightPink;
                                if (BalAmount > 0)
                                    BTN.BackColor = Color.LightSalmon;
                            }
                            else if (rbBillToBill.Checked)
                            {
                                BTN.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                BTN.BackColor = Color.LightGray;
                            }



                            BTN.FlatStyle = FlatStyle.Flat;
                            BTN.FlatAppearance.BorderSize = 0;



                            //Location of buttons                
                            if (i == 0)
                            {
                                BTN.Left = pnlVouchers.Left + BtnGap;
                                BTN.Top = BtnGap;
                            }
                            else
                            {
                                // Buttons flow left to right and wrap to a new row when another
                                // button and gap would reach the panel's right edge. For example,
                                // with a width of 100 and a gap of 5, a button is placed beside
                                // the previous one only if the previous button's Right + 105 is
                                // still less than pnlVouchers.Right.
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlVouchers.Right)
                                {
                                    BTN.Top = ActiveButton.Top;
                                    BTN.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    BTN.Top = ActiveButton.Bottom + BtnGap;
                                    BTN.Left = pnlVouchers.Left + BtnGap;
                                }
                            }

                            BTN.Visible = true;
                            // ActiveButton becomes the placement reference for the next row. After
                            // the loop it points at the last button until the user clicks one.
                            ActiveButton = BTN;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // An empty result resets both ID strings. The existing buttons are not removed
                    // in this branch.
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                }
            }
            catch (Exception Ex)
            {
            }
            // Runs even when the query or layout throws, because the catch above swallows all
            // exceptions.
            txtInvoiceNumber.Focus();
        }

        /// <summary>
        /// Every voucher button is wired to this handler. The clicked button becomes ActiveButton,
        /// which loadVoucherToGridView and the bill-to-bill dialog then rely on.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (Button)sender;
            if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked || rbEditedInvoices.Checked || rbReprint.Checked)
            {
                loadVoucherToGridView();
            }
            else if (rbBillToBill.Checked)
            {
                // Opens a modal bill-to-bill dialog for the clicked voucher's sales ID and the
                // picker date, passing this form as the third argument.
                frmBillToBillReceipt BTB = new frmBillToBillReceipt(Convert.ToInt64(ActiveButton.Tag), dtpTransactionDate.Value, this);
                BTB.Text = ActiveButton.Text;
                BTB.StartPosition = FormStartPosition.CenterScreen;
                BTB.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only for the eight highlight colours listed. None of them match the colours
        /// RefreshVouchers assigns to new buttons.
        /// </summary>
        private bool IsSelectedColor(Color BGcolor)
        {
            bool isSelected = false;

            if (BGcolor == Color.DodgerBlue ||
                BGcolor == Color.MediumOrchid ||
                BGcolor == Color.SandyBrown ||
                BGcolor == Color.Gray ||
                BGcolor == Color.SeaGreen ||
                BGcolor == Color.DeepPink ||
                BGcolor == Color.DarkSalmon ||
                BGcolor == Color.Cyan)
                isSelected = true;

            return isSelected;
        }
    }
}
