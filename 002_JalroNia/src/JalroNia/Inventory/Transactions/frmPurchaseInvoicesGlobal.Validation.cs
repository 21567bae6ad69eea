/*
 * Checks a purchase invoice entry form before it is saved. It shows a message and returns false at
 * the first rule that fails, and returns true only when every rule passes. It reads header
 * controls, settings flags and the inventory grid. It runs the date through
 * ValiddateTransactionDate and the closed-date lookup, and asks the Check_Invoice stored procedure
 * whether the supplier's invoice number is already in use. Some checks stop the save outright,
 * while others only ask the user whether to go on, so the result can depend on the user's answers.
 * As a last step it recalculates the grid summary and the form totals, so a caller that gets true
 * sees fresh totals.
 */
using System;
using IxdeNex;
using IxdeNex.Transaction;
using DevExpress.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Runtime.InteropServices;

using System.Linq;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using System.Data;
using TaxProEWB.API;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so a later rule is
        /// reached only once every earlier one has passed. It shows dialogs and moves focus or the
        /// current cell along the way, so calling it has visible side effects even when it returns
        /// false.
        /// </summary>
        private Boolean Validate()
        {
            // When stock updating is off, the user must confirm. Answering No cancels before any
            // other check runs.
            if (!AllowStockUpdate)
            {
                if (General.ShowMessageBox("It will not update the stock. Do you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // When cost centres are maintained, one must be picked in cbCostCentre. A
            // SelectedIndex of -1 means nothing is selected.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select currency", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // General.Val turns the label text into a number. A negative grand total is refused,
            // while zero passes this check.
            if (General.Val(this.lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Invalid Transaction Total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                // A result of 0 from ValiddateTransactionDate is refused with a message here.
                General.ShowMessageBox("Please supply valid Transaction Date", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 2)
            {
                // The date check runs a second time to get this result. A result of 2 is refused
                // without any message from this method, and any other value carries on to the
                // remaining checks.
                return false;
            }
            else
            {
                // The GST number rules apply only when General.IS_APP_GLOBAL is set. For example,
                // a "Registered" customer with a 14-character number fails, and an "Unregistered"
                // customer with any text in txtVatNumber fails.
                if (General.IS_APP_GLOBAL)
                {
                    if (lblCustomerType.Text == "Registered" && !(txtVatNumber.Text.Length == 15))
                    {
                        General.ShowMessageBox("For registered Customer, Please enter valid 15 digit GST Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtVatNumber.Select();
                        return false;
                    }

                    if (lblCustomerType.Text == "Unregistered" && txtVatNumber.Text.Length > 0)
                    {
                        General.ShowMessageBox("For Unregistered Customer, GST Number should be empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtVatNumber.Select();
                        return false;
                    }

                    // The two checks above have already settled the "Registered" and
                    // "Unregistered" cases. This one catches a non-empty number of the wrong
                    // length for any other customer type.
                    if (txtVatNumber.Text != "")
                    {
                        if (!(txtVatNumber.Text.Length == 15))
                        {
                            General.ShowMessageBox("In Bill Wise Details," + txtPartyName.Text + "'s" + " GST Number should have 15 digits only", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtVatNumber.Select();
                            return false;
                        }
                    }


                }

                // Check closing date----------------
                // Control the T-xn based on the CLOSED DATE--------------------------
                InvAccTransactions oInvAccTrans = new InvAccTransactions();

                // Gets the closed date for "PI" transactions from InvAccTransactions. Only the
                // date parts are compared below, so time of day never matters.
                DateTime ClosedDate = oInvAccTrans.GetClosedDate("PI");

                // Dates on or before the closed date are refused. For example, with a closed date
                // of 31-Mar, an entry dated 31-Mar is refused and one dated 1-Apr passes.
                if (ClosedDate.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox("Closing Date is : " + ClosedDate.Date.ToString("dd-MMM-yyyy") + ", Unable to enter new Transactions", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                {
                    // When editing, the record's earlier date PrevTransDate must also fall after
                    // the closed date. Moving a closed record to an open date is therefore still
                    // refused.
                    if (isEdit)
                    {
                        if (ClosedDate.Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("Can't alter the closed Transaction", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // A party must be selected. The duplicate-number lookup below converts
                    // cbParty.SelectedValue to Int64 and is reached only after this check passes.
                    if (cbParty.SelectedIndex == -1)
                    {
                        General.ShowMessageBox("Please select Customer", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else if (Settings.InventorySettings.IsReferenceNumberMandatoryInPurchase && txtRefNo.Text == "")
                    {
                        // When the setting makes the reference number mandatory, an empty txtRefNo
                        // stops here and focus moves to it.
                        General.ShowMessageBox("Please Enter Invoice No", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtRefNo.Focus();
                        return false;
                    }

                    // The duplicate check runs only for a non-empty reference number. The lookup
                    // is scoped to the branch, the party and the financial year.
                    if (txtRefNo.Text != "")
                    {
                        object[,] objData = { { "@BranchID", General.BRANCHID }, { "@PartyCode", Convert.ToInt64(cbParty.SelectedValue.ToString()) }, { "@InvoiceNo", txtRefNo.Text }, { "@FinancialYearID", General.FINANCIALYEARID } };
                        // Check_Invoice returns a transaction number, and values of 0 or less
                        // pass. A match also passes when it equals txtVrNumber, so saving an edit
                        // of the same transaction is allowed. For example, a result of 57 passes
                        // while txtVrNumber shows 57 and is refused while it shows 60.
                        long i = Convert.ToInt32(DB.ExecuteScalar_SP("Check_Invoice", objData));
                        if (i > 0)
                        {
                            if (!i.ToString().Equals(txtVrNumber.Text))
                            {
                                General.ShowMessageBox("This Invoice Number is already Available in Transaction Number no : " + i.ToString(), "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                    }

                    // The ledger account checks run only when FORMTYPE is non-empty. An account
                    // setting of 0 counts as unset, and the first unset account in this chain
                    // stops the save.
                    if (FORMTYPE != "")
                    {
                        if (Settings.InventorySettings.defaultPurchaseAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Purchase Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (Settings.InventorySettings.purchaseTaxAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Purchase Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(txtAdditionalAmount.Text) > 0 && Settings.InventorySettings.DefaultAdditionalAmountAccount == 0)
                        {
                            // The additional amount account is needed only when the additional
                            // amount is above zero.
                            General.ShowMessageBox("Pleace specify Default Additional Amount Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(txtRoundAmt.Text) != 0 && Settings.InventorySettings.DefaultRoundOffAccount == 0)
                        {
                            // Any non-zero round-off needs the round-off account, whether positive
                            // or negative. For example, -0.40 requires it too.
                            General.ShowMessageBox("Pleace specify Default Round OFF Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.InputIGSTAccount == 0)
                        {
                            // A positive tax total requires all five input tax accounts, whatever
                            // tax types the lines carry. They are checked in the order IGST, SGST,
                            // CGST, Cess and additional Cess.
                            General.ShowMessageBox("Pleace specify Default Input IGST Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.InputSGSTAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Input SGST Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.InputCGSTAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Input CGST Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.InputCessAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Input Cess Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.InputAddCessAccount == 0)
                        {
                            General.ShowMessageBox("Pleace specify Default Input Additional Cess Tax Ledger Account", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // FirstFreeRow is used as the count of filled rows. Indexes 0 to chkRows-1 are
                    // checked as entries, and later rows must be empty. For example, with three
                    // items, rows 0, 1 and 2 are checked.
                    int chkRows = dgvInventory.FirstFreeRow;
                    for (int rwIndex = 0; rwIndex < (chkRows); rwIndex++)
                    {
                        // The quantity must be non-zero. Messages use 1-based serial numbers
                        // (rwIndex + 1).
                        if (General.Val(dgvInventory.Rows[rwIndex].Cells["Qty"].FormattedValue.ToString()) == 0)
                        {
                            General.ShowMessageBox("Please enter Quantity for Sl No :" + (rwIndex + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else if (dgvInventory.Rows[rwIndex].Cells["Rate"].FormattedValue.ToString() == "" || General.Val(dgvInventory.Rows[rwIndex].Cells["Rate"].FormattedValue.ToString()) == 0)
                        {
                            General.ShowMessageBox("Please enter rate for Sl No :" + (rwIndex + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // The cost-change warning applies only to new entries and never stops the
                    // save. It lists each row whose Rate differs from the value kept in the Tag of
                    // its PrevRate cell.
                    if (Settings.InventorySettings.ShowPurchaseCostChangeWarning && !isEdit)
                    {
                        string errStr = "";
                        // Any exception in this block, such as ToString on a null Tag, is
                        // swallowed. In that case no warning is shown for any row.
                        try
                        {
                            for (int rwIndex = 0; rwIndex < (chkRows); rwIndex++)
                            {
                                if (General.Val(dgvInventory.Rows[rwIndex].Cells["Rate"].FormattedValue.ToString()) != General.Val(dgvInventory.Rows[rwIndex].Cells["PrevRate"].Tag.ToString()))
                                {
                                    errStr = errStr + Environment.NewLine + dgvInventory.Rows[rwIndex].Cells["Description"].FormattedValue?.ToString() + " , Cost : " + dgvInventory.Rows[rwIndex].Cells["Rate"].FormattedValue?.ToString();
                                }
                            }
                            if (errStr != "")
                                General.ShowMessageBox("Cost of the following items has been changed from lastpurchase cost" + errStr, "Item Cost has been Changed from LastPurchase For the Supplier - " + this.cbParty.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        catch (Exception) { }
                    }
                    // When untallied bills are maintained, a positive value in txtInvValue must
                    // match the grand total, or the user must confirm. No is the default button.
                    // An empty or non-numeric invoice value skips the comparison. For example,
                    // 1000 entered against a total of 998.50 brings up the prompt.
                    if (Settings.InventorySettings.MaintainUntalliedBills)
                    {
                        if (double.TryParse(txtInvValue.Text, out double invValue) && invValue > 0)
                        {
                            if (General.Val(this.txtInvValue.Text) != General.Val(this.lblGrandTotal.Text))
                            {
                                DialogResult result = General.ShowMessageBox("There is a mismatch between the invoice value and its sum of items with tax. \n \n Do you want to continue ?", General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                if (result == DialogResult.No)
                                {
                                    return false;
                                }
                            }
                        }
                    }


                    // This is a second pass over the filled rows. A zero line total asks for
                    // confirmation with No as the default, and answering No moves the current cell
                    // to that row's Description.
                    for (int Index = 0; Index < chkRows; Index++)
                    {
                        if (General.Val(dgvInventory.Rows[Index].Cells["LineTotal"].FormattedValue.ToString()) == 0)
                        {
                            if (General.ShowMessageBox("Entered Item is Zero Value" + (Index + 1).ToString() + ". \n \n Want to Continue.??? ", ZenbeVia.General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                this.dgvInventory.CurrentCell = this.dgvInventory["Description", Index];
                                return false;
                            }
                        }
                        // A MRPLessThanSalesPrice setting of "1" makes an MRP above SRate a hard
                        // stop. A setting of "2" only asks, with Yes as the default, and any other
                        // value skips the check. For example, MRP 120 with SRate 100 fails under
                        // "1".
                        if (Settings.InventorySettings.MRPLessThanSalesPrice == "1")
                        {
                            if (General.Val(dgvInventory.Rows[Index].Cells["MRP"].Value) > General.Val(dgvInventory.Rows[Index].Cells["SRate"].Value))
                            {
                                General.ShowMessageBox("MRP should not be greater than Selling Price at line " + (Index + 1).ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                this.dgvInventory.CurrentCell = this.dgvInventory["MRP", Index];
                                // txtData is made visible at the same time as the current cell
                                // moves to MRP, and the same pair of steps follows a No answer
                                // under setting "2".
                                txtData.Visible = true;
                                return false;
                            }
                        }
                        if (Settings.InventorySettings.MRPLessThanSalesPrice == "2")
                        {
                            if (General.Val(dgvInventory.Rows[Index].Cells["MRP"].Value) > General.Val(dgvInventory.Rows[Index].Cells["SRate"].Value))
                            {
                                if (General.ShowMessageBox("MRP is greater than Selling Price. \n \n Want to Continue.??? ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    this.dgvInventory.CurrentCell = this.dgvInventory["MRP", Index];
                                    txtData.Visible = true;
                                    return false;
                                }
                            }
                        }
                    }

                    // Rows from chkRows onward must have an empty Description, and text there
                    // means a gap after the filled rows. The message names serial chkRows + 1, the
                    // first free row, which may not be the row that holds the text.
                    for (int rwIndex = (int)chkRows; rwIndex < dgvInventory.Rows.Count; rwIndex++)
                    {
                        if (dgvInventory.Rows[rwIndex].Cells["Description"].FormattedValue.ToString() != "")
                        {
                            General.ShowMessageBox("Please remove any blank items in sl no " + ((int)chkRows + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // Auto summary is switched on only long enough to recalculate, then switched
                    // off again. CalculateTotal then refreshes the form totals before success is
                    // returned.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    this.CalculateTotal();

                    return true;
                }
            }
        }
    }
}
