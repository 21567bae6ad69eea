/*
 * Handles choosing a customer on the sales-invoice form and the Close, Print and Delete buttons.
 * When the party changes, the handler filters the form's cached party table (dsPartyMaster) by the
 * selected ledger code. It then fills the party fields and sets CUSTOMER_TYPE, the price category,
 * the party colour, the balance label and the CreditStopped flag, and finishes with
 * checkthePartyCreditLimit. Print either calls PrintTrans directly or calls PrintVoucher,
 * depending on DBID_VALUE. PrintPackSlipThread prints one slip per warehouse used by an invoice.
 * Delete runs inside a DB transaction and only commits after DeleteInvTransaction succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using Newtonsoft.Json;
using CydaVo;
using JalroNia.Accounts.Reports;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Accounts;
using System.IO;
using Newtonsoft.Json.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region cbParty Events

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns before doing anything while IsWindowLoaded is false or cbParty is refilling
            // its list, so selection changes caused by loading the list do not overwrite fields or
            // pop up messages.
            if (!IsWindowLoaded) return;
            if (cbParty.RefreshingList) return;

            // Sets a provisional customer type before the lookup: "B2C" when MaintainKSAEInvoice
            // is on, otherwise empty. It stays in place if no party row is found or an exception
            // ends the method early.
            if (Settings.MainSettings.MaintainKSAEInvoice)
                lblCustomerType.Text = this.CUSTOMER_TYPE = "B2C";
            else
                lblCustomerType.Text = this.CUSTOMER_TYPE = "";

            try
            {
                // The filter is applied to the table's shared DefaultView, so it stays set on that
                // view after this method; ToTable copies only the matching rows. A null
                // SelectedValue throws at ToString, and the outer catch then ends the method with
                // no message.
                DataView dvPartyDetails = new DataView();
                DataTable dtblPartyDetails = new DataTable();
                dvPartyDetails = dsPartyMaster.Tables[0].DefaultView;
                dvPartyDetails.RowFilter = "ACode = " + cbParty.SelectedValue.ToString();
                dtblPartyDetails = dvPartyDetails.ToTable();

                if (cbProject.Visible)
                {
                    // The project list is cleared and reloaded for the party's ledger ID, but only
                    // when that ID is positive.
                    cbProject.Text = "";
                    int LID = 0;
                    LID = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    if (LID > 0)
                        cbProject.LoadProjectsByLedgerID(LID);
                }

                if (dtblPartyDetails.Rows.Count > 0)
                {
                    // Fields come from the first matching row. Address2 and Address3 go into form
                    // fields rather than text boxes.
                    txtPartyName.Text = dtblPartyDetails.Rows[0]["LedAdditional"].ToString();
                    txtAddress.Text = dtblPartyDetails.Rows[0]["Address"].ToString();
                    Address2 = dtblPartyDetails.Rows[0]["Address2"].ToString();
                    Address3 = dtblPartyDetails.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dtblPartyDetails.Rows[0]["Mobile1"].ToString();
                    txtVatNumber.Text = dtblPartyDetails.Rows[0]["SalesTaxNo"].ToString();
                    // The due date is SoftwareDate plus the party's Credit days: with Credit 30
                    // and a software date of 1 Jan, it is 31 Jan. A non-integer Credit value
                    // throws here and skips everything after it.
                    dtpDueDate.Value = General.SoftwareDate.AddDays(Convert.ToInt32(dtblPartyDetails.Rows[0]["Credit"].ToString()));
                    txtDueDays.Text = dtblPartyDetails.Rows[0]["Credit"].ToString();
                    if (cbCostCentre.Visible)
                    {
                        try
                        {
                            // The cost centre is selected only for a positive costCentreID. The
                            // inner catch keeps a failed assignment from stopping the rest of the
                            // party setup.
                            if (General.Val(dtblPartyDetails.Rows[0]["costCentreID"].ToString()) > 0)
                            {
                                cbCostCentre.SelectedValue = Convert.ToInt32(dtblPartyDetails.Rows[0]["costCentreID"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Recomputes the customer type from the loaded tax number: "B2B" when one is
                    // present, "B2C" when it is empty, and empty when MaintainKSAEInvoice is off.
                    this.CUSTOMER_TYPE = "";
                    lblCustomerType.Text = "";
                    if (Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if (txtVatNumber.Text.Length > 0)
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2B";
                        else
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2C";
                    }
                    else
                        lblCustomerType.Text = this.CUSTOMER_TYPE = "";



                    if (Settings.MainSettings.MaintainTaxes)
                    {
                        if (txtVatNumber.Text.Length > 0)
                        {
                            if (Settings.MainSettings.CountryID == 1)
                            {
                                // When CountryID is 1, a tax number must be exactly 15 characters,
                                // start with "10" and end with "03". After the warning, the price
                                // category, the balance label, the credit-stop flag and the
                                // credit-limit check are still refreshed for the new party.
                                if (txtVatNumber.Text.Length != 15 || !txtVatNumber.Text.StartsWith("10") || !txtVatNumber.Text.EndsWith("03"))
                                {
                                    General.ShowMessageBox("Invalid VAT Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                    }
                    if (cbPriceCategory.Visible)
                    {
                        // The "0" prefix turns an empty PriceCategoryID into 0 ("" becomes "0",
                        // which is 0), while "5" becomes "05", which is 5. The party's category is
                        // selected only when it is positive.
                        SelectedPartiesDefaultPriceCategoryID = Convert.ToInt32("0" + dtblPartyDetails.Rows[0]["PriceCategoryID"].ToString());
                        if (Convert.ToInt32("0" + dtblPartyDetails.Rows[0]["PriceCategoryID"].ToString()) > 0)
                        {
                            cbPriceCategory.SelectedValue = dtblPartyDetails.Rows[0]["PriceCategoryID"].ToString();
                        }

                        // Only for the DBID_TELVOZA database ID, warns when the combo still shows
                        // the CASH category after the party's category was applied.
                        if (General.DBID_VALUE == "DBID_TELVOZA")
                        {
                            if (cbPriceCategory.Text == "CASH")
                            {
                                General.ShowMessageBox("Please select the selected customer PriceCategories ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        // Order matters because the last assignment wins: a positive
                        // DefaultPriceCategoryId replaces the party's category, and
                        // SetPresetPriceCategory may then replace it again and lock the combo.
                        if (DefaultPriceCategoryId > 0)
                            cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
                        SetPresetPriceCategory();
                        // The party colour is refreshed only inside this branch, that is, when the
                        // price-category combo is visible.
                        setPartyColor(Convert.ToInt32(dtblPartyDetails.Rows[0]["PartyCategoryID"].ToString()));
                    }
                }
                else
                {
                    // When no party row matches, the party fields are cleared, the first price
                    // category is selected (or DefaultPriceCategoryId if it is positive), and
                    // OldQuoteVatPercentage and the colour panel are reset.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address3 = Address2 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    txtVatNumber.Text = "";
                    OldQuoteVatPercentage = 0;
                    pnlPartyColor.BackColor = SystemColors.Control;
                    if (DefaultPriceCategoryId > 0)
                        cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
                }
                // The balance label is left untouched when ShowPartyBalanceInSales is off and
                // BusinessType is "CA" or "BS". In every other case it is reloaded from the
                // ledger.
                if (!Settings.AccountsSettings.ShowPartyBalanceInSales && (Settings.MainSettings.BusinessType == "CA" || Settings.MainSettings.BusinessType == "BS"))
                {
                }
                else
                {
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
                // CreditStopped is true only when a row was found, its OldRefStop is true and
                // IsCSI is false. Every other case resets it to false, so the flag from a previous
                // party does not carry over.
                if (dtblPartyDetails.Rows.Count > 0 && Convert.ToBoolean(dtblPartyDetails.Rows[0]["OldRefStop"]) && !IsCSI)
                {
                    General.ShowMessageBox("This Customer Does not allow further sales, due to Balance or Old bill is not cleared", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }

                // The limit check runs unless BlockOnCreditLimit is "0". A true result with an
                // empty Msg falls back to a generic message; otherwise the message built by the
                // check is shown.
                if (Settings.AccountsSettings.BlockOnCreditLimit != "0")
                {
                    string Msg = "";
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref Msg))
                    {
                        if (Msg != "")
                        {
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            General.ShowMessageBox("Party Credit Limit has Been Reached.\nNew sale invoice should not be saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        private void SetPresetPriceCategory()
        {
            // Applies only for DBID_FurnitureERP with a positive PRESET_PRICECATEGORY_ID. The
            // combo is then disabled, and nothing in this method enables it again.
            if (General.DBID_VALUE == "DBID_FurnitureERP")
            {
                if (General.PRESET_PRICECATEGORY_ID > 0)
                {
                    cbPriceCategory.SelectedValue = General.PRESET_PRICECATEGORY_ID;
                    cbPriceCategory.Enabled = false;
                }
            }
        }

        private void setPartyColor(Int64 PartyCategoryID)
        {
            string colorRGB;
            DataSet ds = new DataSet();
            ds= new PartyCategory().LoadPartyCategoryByID(PartyCategoryID);
            // Uses the first row of the loaded category; with no row, Rows[0] throws, and when
            // called from the party handler its outer catch absorbs that.
            colorRGB = ds.Tables[0].Rows[0]["Colour"].ToString();
            // Keeps only the text before the first space, then hands it to
            // ColorTranslator.FromHtml. For example, a value of "#FF0000 Red" gives "#FF0000".
            colorRGB = colorRGB.Split(' ')[0];
            pnlPartyColor.BackColor = ColorTranslator.FromHtml(colorRGB);
        }

        /// <summary>
        /// Repeats the party handler's filter on dsPartyMaster to return the selected party's Code.
        /// With no match, Rows[0] throws and the catch returns "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvPartyDetails = new DataView();
                DataTable dtblPartyDetails = new DataTable();
                dvPartyDetails = dsPartyMaster.Tables[0].DefaultView;
                dvPartyDetails.RowFilter = "ACode = " + cbParty.SelectedValue.ToString();
                dtblPartyDetails = dvPartyDetails.ToTable();
                return dtblPartyDetails.Rows[0]["Code"].ToString();
            }
            catch (Exception Ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true when the party should be flagged. The credit-limit test runs first, and the
        /// overdue-days test runs only if the limit test did not flag the party. Msg carries the
        /// text for the caller.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, ref string Msg)
        {
            DataSet ds = new DataSet();
            bool FlgChk = false;
            double LedAmt = 0;
            double CrLimit = 0;
            double dueAmt = 0;
            int CreditDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CrLimit = General.Val(ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                    CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["Credit"].ToString());
                    // A CreditLimit of zero or less skips the limit test entirely.
                    if (CrLimit > 0)
                    {
                        LedAmt = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // Example: ledger balance 8000, grand total 3000 and limit 10000 give
                        // 11000, which is flagged. If the invoice keeps party OldPartyledID with
                        // PreviouseGrandTotal 3000, the result is 8000+3000-3000 = 8000, which is
                        // not flagged, so an edited invoice counts only its change in total.
                        LedAmt = LedAmt + General.Val(lblGrandTotal.Text) - ((PartyledID == OldPartyledID) ? PreviouseGrandTotal : 0);
                        if (LedAmt > CrLimit)
                        {
                            FlgChk = true;
                            Msg = Msg + "Party Credit limited is set to " + CrLimit.ToString() + ";";
                            if (CreditDays > 0)
                            {
                                // When the party also has credit days, this combined text replaces
                                // the semicolon-ended text just appended, instead of adding to it.
                                Msg = "Party Credit limited is set to " + CrLimit.ToString() + " Or \n Party credit Days is set to " + CreditDays.ToString() + ".";
                            }
                        }
                        else
                            FlgChk = false;
                    }
                    // Returns early so an over-limit party's message is not overwritten by the
                    // overdue test below.
                    if (FlgChk)
                        return FlgChk;
                    if (CreditDays > 0)
                    {
                        // With positive credit days, any positive due balance from
                        // GetPartiesDueBalanceUsingCreditDays flags the party. Msg is replaced,
                        // not appended, and begins with a newline.
                        dueAmt = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (dueAmt > 0)
                        {
                            Msg = Environment.NewLine + "Party due bills above ' " + CreditDays + " days ' is found.";
                            FlgChk = true;
                        }
                        else
                        {
                            FlgChk = false;
                        }
                    }
                }


            }
            catch (Exception Ex)
            {
                // An exception, such as a non-numeric Credit value, returns whatever FlgChk held
                // at that point, which is false unless the limit test had already set it.
                return FlgChk;
            }
            return FlgChk;
        }

        #endregion

        #region txt Events

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region btnGet_Click

        private void btnGet_Click(object sender, EventArgs e)
        {
        }


        #endregion

        #region dgvInventory events

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch panel as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }
        #endregion

        #region Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes only on Yes. The user action is logged after the prompt whatever the answer,
            // with the form name, voucher type, form type and voucher number.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            General.SaveUserActions(this.Name + " " + VOUCHERTYPE + " - " + FORMTYPE, "", "",
                                    txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.IsDemoVersion)
                {
                    // Demo builds count the days from SoftwareDate to DEMO_ExpiryDate. Outside 0
                    // to 30, date, save and grid are disabled and nothing prints. For example, 10
                    // days left prints, while an expiry already past (negative) or 45 days away is
                    // blocked.
                    if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(General.SoftwareDate).TotalDays) < 0 ||
                        Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(General.SoftwareDate).TotalDays) > 30)
                    {
                        dtpTransDate.Enabled = false;
                        btnSave.Enabled = false;
                        dgvInventory.Enabled = false;
                        General.ShowMessageBox("Demo period over, To continue Buy Briterel ERP Software", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                // For DBID_BRIVIRO, print details are recorded first. If Support\Final.rpt exists
                // under ModulePath, PrintTrans receives FORMTYPE; otherwise the recorded details
                // use VOUCHERPREFIX and PrintTrans gets an empty form type. Every other database
                // prints through PrintVoucher.
                if (General.DBID_VALUE.Trim() == "DBID_BRIVIRO")
                {
                    if (System.IO.File.Exists(General.ModulePath + @"Support\Final.rpt"))
                    {
                        PrintTrans printDetails = new PrintTrans();
                        printDetails.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "0", FORMTYPE, "");
                        new PrintTrans(InvTransMasterID, "", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false);
                    }
                    else
                    {
                        PrintTrans printDetails = new PrintTrans();
                        printDetails.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "0", FORMTYPE, VOUCHERPREFIX);
                        new PrintTrans(InvTransMasterID, "", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false);
                    }
                }
                else
                {
                    PrintVoucher(InvTransMasterID, true);
                }

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// The parameter is typed object, matching the ParameterizedThreadStart delegate shape.
        /// Nothing happens unless EnableMultiWarehouseBilling is on.
        /// </summary>
        private void PrintPackSlipThread(object _InvTransMasterID)
        {
            if (Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                DataSet DS = new DataSet();
                try
                {
                    // Finds each distinct warehouse used by this invoice in the current branch.
                    // PrintTrans is then called once per warehouse with that warehouse ID, and the
                    // loop waits one second before the next call.
                    DS = DB.ExecuteQuery("Select DISTINCT WarehouseID from Inventory_InvTransactionDetail where InvTransMasterID=" + Convert.ToInt64(_InvTransMasterID).ToString() + " and BranchID=" + General.BRANCHID);
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        int warehouseID = 0;
                        for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                        {
                            warehouseID = Convert.ToInt32(DS.Tables[0].Rows[i][0].ToString());
                            new PrintTrans(Convert.ToInt64(_InvTransMasterID), "" + warehouseID.ToString(), "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, true, warehouseID);
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
                catch (Exception ex)
                {

                }


            }
        }



        private void btnDelete_Click(object sender, EventArgs e)
        {

            // A locked transaction whose lock box is disabled cannot be deleted, so the method
            // stops here.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
            {
                General.ShowMessageBox("Edit, Delete is not Allowed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            else
            {
                InventoryTransactionMaster Ivm = new InventoryTransactionMaster();
                Ivm.TType = this.VOUCHERTYPE;
                Ivm.InvTransactionMasterID = InvTransMasterID;
                string FormName = "";
                // An empty result means the transaction was not converted into another document.
                // Otherwise the string holds semicolon-separated parts that the else branch reads
                // as ID, document name and number.
                FormName = Ivm.SelectTransactionEditMode();

                if (FormName == "")
                {
                    // An unsaved transaction (ID 0) does nothing. Deletion is refused when the
                    // closing date is on or after PrevTransDate, or when ValiddateTransactionDate
                    // returns 0.
                    if (InvTransMasterID > 0)
                    {
                        if (new InvAccTransactions().GetClosedDate(App.CompanyID).Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("Periods are already closed, Transaction cannot be Deleted." + Environment.NewLine + "You need admin permission for this transaction", "Closed Periods", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                        {
                            General.ShowMessageBox("You Cannot Edit Where Transaction Date is Beyond 3 Months from Today", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else if (General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            // Order: BeginTrans, DeleteInvTransaction, removal of converted
                            // transactions, the user-action log, then commit. Controls are cleared
                            // only after the commit, and a false delete rolls everything back. If
                            // BeginTrans fails, nothing is deleted.
                            if (!DB.BeginTrans(""))
                            {
                                General.ShowMessageBox("Updation Failed!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else if (DeleteInvTransaction())
                            {
                                Ivm.DeleteConvertedTransactions(InvTransMasterID);
                                General.SaveUserActions(this.Name + " Deleted: " + VOUCHERTYPE + " - " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();
                                ClearControls(true, true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                }

                else
                {
                    string[] words;
                    string Occurance;
                    string OccId;
                    // Needs at least three parts: words[0] is the ID, words[1] the document name
                    // and words[2] the number shown in the message. A shorter string would throw.
                    words = FormName.Split(';');
                    Occurance = words[1];
                    OccId = words[0];
                    General.ShowMessageBox("This Transaction is already converted in " + Occurance + " " + OccId + " No :" + words[2], "Cannot be Deleted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        #endregion
    }
}
