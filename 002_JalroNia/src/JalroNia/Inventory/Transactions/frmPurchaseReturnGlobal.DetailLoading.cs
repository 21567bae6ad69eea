/*
 * Loads a saved purchase-return voucher's detail rows into the dgvInventory grid and handles the
 * form's party selection, edit locking, deletion, printing and voucher-number upkeep.
 * loadInvTransactionDetails reads the rows for InvTransMasterID through
 * InventoryTransactionMaster, copies each column into grid cells, recalculates each row and then
 * refreshes the grid summary and form totals. btnEdit_Click and btnDelete_Click both call
 * SelectTransactionEditMode first and go on only when it returns an empty string. Edit then writes
 * its own lock, while delete runs inside a database transaction that is committed only after the
 * master delete succeeds. Party lookups in cbParty_SelectedIndexChanged and GetPartyCode filter
 * dsPartyMaster, which btnRefresh_Click reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using ZenbeVia;


 
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the grid from the stored detail rows of InvTransMasterID. A BranchID of 0 (the
        /// default) uses the branchless load, and any other value passes the branch through.
        /// LoadVType only matters for the RECEIPT_NOTE_RETURN tax branch.
        /// </summary>
        private void loadInvTransactionDetails( int BranchID=0,  string LoadVType = "")
        {

            string form = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet tblInventory = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster Invtrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                Invtrans.InvTransactionMasterID = InvTransMasterID;
                // The default 0 means no branch was given, so the overload without a branch
                // argument is called.
                if (BranchID == 0)
                {
                    tblInventory = Invtrans.LoadInvTransactionDetailsInvTransactionMasterID();
                }
                else
                {
                    tblInventory = Invtrans.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
                }
                // The auto summary is off while cells are written one by one and is turned back on
                // once all rows are in, so it is computed once at the end rather than on every
                // change.
                this.dgvInventory.ShowAutoSummary = false;
                // Ten rows more than the data are added, so a voucher with 3 detail rows gets 13
                // grid rows and 10 empty rows are left for new entries after the loaded ones.
                this.dgvInventory.Rows.Add(tblInventory.Tables[0].Rows.Count+10);
                for (int i = 0; i < tblInventory.Tables[0].Rows.Count; i++)
                {


                    // The row header shows a 1-based line number, so grid row 0 is labelled "1".
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    this.dgvInventory.Rows[i].Cells["LedgerName"].Value = tblInventory.Tables[0].Rows[i]["LedgerID"].ToString();
                    this.dgvInventory.Rows[i].Cells["Description"].Value = tblInventory.Tables[0].Rows[i]["TransDescription"].ToString();
                    this.dgvInventory.Rows[i].Cells["tax"].Value = tblInventory.Tables[0].Rows[i]["taxid"].ToString();
                    this.dgvInventory.Rows[i].Cells["ItemCode"].Value = tblInventory.Tables[0].Rows[i]["ProductCode"].ToString();
                    this.dgvInventory.Rows[i].Cells["LedgerID"].Value = tblInventory.Tables[0].Rows[i]["LedgerID"].ToString();
                    this.dgvInventory.Rows[i].Cells["Quantity"].Value =ZenbeVia.General.Round( Convert.ToDouble(tblInventory.Tables[0].Rows[i]["Quantity"].ToString()),4).ToString();

                    // The Tag holds the same rounded quantity as the Value, so the loaded quantity
                    // is still available after the user edits the cell.
                    this.dgvInventory.Rows[i].Cells["Quantity"].Tag = ZenbeVia.General.Round(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["Quantity"].ToString()),4).ToString();
                    this.dgvInventory.Rows[i].Cells["KGS"].Value = tblInventory.Tables[0].Rows[i]["WeightKGS"].ToString();
                    this.dgvInventory.Rows[i].Cells["WeightUnit"].Value = tblInventory.Tables[0].Rows[i]["WeightUnit"].ToString();
                    this.dgvInventory.Rows[i].Cells["Gross"].Value = tblInventory.Tables[0].Rows[i]["WeightGross"].ToString();
                    // Rate, GST-able amount in bill currency, discount, displayed taxable value,
                    // bill-currency amount and net amount go through GetFormattedValue, while the
                    // other fields are copied as raw strings.
                    this.dgvInventory.Rows[i].Cells["Rate"].Value =  ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["UnitRate"].ToString()));

                    this.dgvInventory.Rows[i].Cells["Unit"].Value = tblInventory.Tables[0].Rows[i]["unit"].ToString();
                    this.dgvInventory.Rows[i].Cells["UOMQty"].Value = tblInventory.Tables[0].Rows[i]["UOMQty"].ToString();
                    this.dgvInventory.Rows[i].Cells["SalePrice"].Value = tblInventory.Tables[0].Rows[i]["SalePrice"].ToString();
                    this.dgvInventory.Rows[i].Cells["batchno"].Value = tblInventory.Tables[0].Rows[i]["InvTransRowBatchCode"].ToString();
                    this.dgvInventory.Rows[i].Cells["mrp"].Value = tblInventory.Tables[0].Rows[i]["MRP"].ToString();
                    this.dgvInventory.Rows[i].Cells["Expiry"].Value = tblInventory.Tables[0].Rows[i]["ExpDate"].ToString();
                    this.dgvInventory.Rows[i].Cells["Amount"].Value = tblInventory.Tables[0].Rows[i]["amount"].ToString();
                    
                    this.dgvInventory.Rows[i].Cells["gstableamount"].Value = tblInventory.Tables[0].Rows[i]["transRowGstAblAmount"].ToString();
                    this.dgvInventory.Rows[i].Cells["gstableamountinbillccy"].Value =ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["transRowGstAblAmountInBillCCY"].ToString()));
                  
                    dgvInventory.Rows[i].Cells["dgvtxtdiscount"].Value =ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["discount"].ToString() ));
                    dgvInventory.Rows[i].Cells["dgvtxttaxable"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["taxablevalue"].ToString()));
                    // The unformatted taxable value is kept in a separate TaxableValue cell beside
                    // the formatted dgvtxttaxable one. The tax branches below write it again from
                    // the same column.
                    dgvInventory.Rows[i].Cells["TaxableValue"].Value = tblInventory.Tables[0].Rows[i]["taxablevalue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtamountinbillccy"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["amountinbillccy"].ToString() ));
                    
                    dgvInventory.Rows[i].Cells["DtlPolicyNo"].Value = tblInventory.Tables[0].Rows[i]["PolicyNo"].ToString();
                    dgvInventory.Rows[i].Cells["ReferenceNo"].Value = tblInventory.Tables[0].Rows[i]["ReferenceNo"].ToString();
                    this.dgvInventory.Rows[i].Cells["NetAmount"].Value =ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["NetAmount"].ToString()));
                    // The formatted net amount is written to both the NetAmount and
                    // dgvtxtNetAmount cells.
                    dgvInventory.Rows[i].Cells["dgvtxtNetAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["NetAmount"].ToString()));
                    this.dgvInventory.Rows[i].Cells["SalesManIDper"].Value = tblInventory.Tables[0].Rows[i]["SalesmanCode"].ToString();
                    // The GST columns are filled only for the global build, a non-empty FORMTYPE
                    // and a voucher type other than "Order". Otherwise those cells stay empty and
                    // only the common fields are loaded.
                    if (ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "" && VOUCHERTYPE != "Order")
                    {
                        // Because && binds tighter than ||, a BILL form always takes this branch,
                        // and a RECEIPT_NOTE_RETURN form takes it only when LoadVType is
                        // non-empty.
                        if (FORMTYPE.ToUpper() == "BILL" || FORMTYPE.ToUpper() == "RECEIPT_NOTE_RETURN" && LoadVType != "")
                        {
                            // This inner try keeps a bad tax value from ending the load. Its catch
                            // shows the message and the row goes on with the cells that follow.
                            try
                            {
                                double cgstamt = 0.0;
                                double igstamt = 0.0;
                                double sgstamt = 0.0;
                                double lbcgstamt = 0.0;
                                double lbigstamt = 0.0;
                                double lbsgstamt = 0;

                                double taxamt = 0.0;
                                double lbtaxamt = 0.0;
                                this.dgvInventory.Rows[i].Cells["ExpiryDate"].Value = tblInventory.Tables[0].Rows[i]["ExpiryDate"].ToString();

                                this.dgvInventory.Rows[i].Cells["GrossWeight"].Value = tblInventory.Tables[0].Rows[i]["WeightGross"].ToString();
                                this.dgvInventory.Rows[i].Cells["NetLbtaxAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["NetLbtaxAmount"].ToString()));
                                this.dgvInventory.Rows[i].Cells["Batch"].Value = tblInventory.Tables[0].Rows[i]["Batch"].ToString();

                                cgstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["cgstamount"]);
                                lbcgstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["lbcgstamount"]);
                                sgstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["sgstamount"]);
                                lbsgstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["lbsgstamount"]);
                                lbigstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["lbigstamount"]);
                                igstamt = System.Convert.ToDouble(tblInventory.Tables[0].Rows[i]["igstamount"]);

                                // The three tax parts are added into one figure. For example, CGST
                                // 9 + SGST 9 + IGST 0 gives 18, which is shown in the igstamount
                                // cell.
                                taxamt = cgstamt + sgstamt + igstamt;
                                // The lb amounts are summed the same way into lbtaxamt, which goes
                                // to the lbigstamount cell.
                                lbtaxamt = lbcgstamt + lbsgstamt + lbigstamt;
                                dgvInventory.Rows[i].Cells["igstamount"].Value = taxamt;
                                dgvInventory.Rows[i].Cells["lbigstamount"].Value = lbtaxamt;
                                dgvInventory.Rows[i].Cells["TaxableValue"].Value = tblInventory.Tables[0].Rows[i]["taxablevalue"].ToString();
                                dgvInventory.Rows[i].Cells["LbTaxableValue"].Value = tblInventory.Tables[0].Rows[i]["lbtaxableamount"].ToString();

                                // The CGST and SGST cells are zeroed after their amounts have been
                                // folded into the IGST cells, so the row carries its whole tax in
                                // one column.
                                dgvInventory.Rows[i].Cells["cgstamount"].Value = 0;
                                dgvInventory.Rows[i].Cells["lbcgstamount"].Value = 0.0;
                                dgvInventory.Rows[i].Cells["sgstamount"].Value = 0;
                                dgvInventory.Rows[i].Cells["lbsgstamount"].Value = 0.0;

                            }
                            catch (Exception ex)
                            {
                                // A failed conversion leaves the cells already set for this row in
                                // place. The message appears and the loop continues with the same
                                // row.
                                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                            }
                        }
                        else
                        {
                            // For other form types the split tax columns are copied as they are
                            // stored, with CGST, SGST and IGST each in its own cell and no
                            // summing.
                            dgvInventory.Rows[i].Cells["Batch"].Value = tblInventory.Tables[0].Rows[i]["Batch"].ToString();
                            dgvInventory.Rows[i].Cells["ExpiryDate"].Value = tblInventory.Tables[0].Rows[i]["ExpiryDate"].ToString();
                            dgvInventory.Rows[i].Cells["GrossWeight"].Value = tblInventory.Tables[0].Rows[i]["WeightGross"].ToString();
                            dgvInventory.Rows[i].Cells["cgstamount"].Value = tblInventory.Tables[0].Rows[i]["cgstamount"].ToString();
                            dgvInventory.Rows[i].Cells["lbcgstamount"].Value = tblInventory.Tables[0].Rows[i]["lbcgstamount"].ToString();
                            dgvInventory.Rows[i].Cells["sgstamount"].Value = tblInventory.Tables[0].Rows[i]["sgstamount"].ToString();
                            dgvInventory.Rows[i].Cells["lbsgstamount"].Value = tblInventory.Tables[0].Rows[i]["lbsgstamount"].ToString();
                            dgvInventory.Rows[i].Cells["igstamount"].Value = tblInventory.Tables[0].Rows[i]["igstamount"].ToString();
                            dgvInventory.Rows[i].Cells["lbigstamount"].Value = tblInventory.Tables[0].Rows[i]["lbigstamount"].ToString();
                            dgvInventory.Rows[i].Cells["TaxableValue"].Value = tblInventory.Tables[0].Rows[i]["taxablevalue"].ToString();
                            dgvInventory.Rows[i].Cells["LbTaxableValue"].Value = tblInventory.Tables[0].Rows[i]["lbtaxableamount"].ToString();
                        }
                    }
                    // This runs for every row whatever the branch, so a null NetLbtaxAmount throws
                    // here and the outer catch stops loading the remaining rows and shows a message.
                    dgvInventory.Rows[i].Cells["NetLbtaxAmount"].Value =ZenbeVia.General.GetFormattedValue(Convert.ToDouble(tblInventory.Tables[0].Rows[i]["NetLbtaxAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvtxtDtlBatchno"].Value = tblInventory.Tables[0].Rows[i]["InvTransRowBatchCode"].ToString();

                    try
                    {
                        // The Tag keeps the tax id while the visible Value shows the tax name. If
                        // either column is absent from the result, the DataRow indexer throws and
                        // the empty catch leaves the cell unset.
                        dgvInventory.Rows[i].Cells["TaxID"].Tag = tblInventory.Tables[0].Rows[i]["taxID"].ToString();
                        dgvInventory.Rows[i].Cells["TaxID"].Value = tblInventory.Tables[0].Rows[i]["taxName"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // A missing uomname column is ignored the same way, leaving UOM blank.
                        dgvInventory.Rows[i].Cells["UOM"].Value = tblInventory.Tables[0].Rows[i]["uomname"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    // Free quantity, rate and amount are not read from the stored row. Every
                    // loaded line starts with them at zero.
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = "0";
                    dgvInventory.Rows[i].Cells["FreeRate"].Value = "0";
                    dgvInventory.Rows[i].Cells["FreeAmount"].Value = "0.00";

                    try
                    {
                        // SerialNo is optional in the same way: if the column is missing, the cell
                        // stays empty.
                        dgvInventory.Rows[i].Cells["SerialNo"].Value = tblInventory.Tables[0].Rows[i]["SerialNo"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    // CalculateRowAmount is called only after every cell of row i has been
                    // written, so it works on the loaded values of that row.
                    this.CalculateRowAmount(i);
                }

                this.dgvInventory.ShowAutoSummary = true;
                // After the loop the summary is switched back on and recalculated once, then
                // CalculateTotal updates the form-level totals.
                this.dgvInventory.CalculateAutoSummary();
                
                this.CalculateTotal();
               
                // When LastfreerowVchNo is positive, the cursor moves to the first free row in the
                // leftmost visible column, ready for a new line.
                if (LastfreerowVchNo > 0)
                {
                    this.dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }

            }
            catch (Exception ex)
            {
                // The summary is re-enabled on failure too, so an aborted load does not leave the
                // grid with summaries switched off. Rows loaded before the error stay in the grid.
                this.dgvInventory.ShowAutoSummary = true;
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
       
       
        /// <summary>
        /// Deletes the master of InvTransMasterID and returns whether Delete reported success. Any
        /// exception also gives false, which btnDelete_Click answers with a rollback.
        /// </summary>
        private  bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster Invtrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                Invtrans.InvTransactionMasterID = InvTransMasterID;
                if (Invtrans.Delete() == true)
                    return true;
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// The A key inserts one blank row at the current row index, which pushes the current row
        /// down. The D key removes the current row through DeleteRow, but only after the user
        /// confirms.
        /// </summary>
        private  void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    this.DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
        }



        /// <summary>
        /// Reloads the active parties into dsPartyMaster, the table that the party handlers filter.
        /// It then resets the credit account to the default purchase-return account from inventory
        /// settings, converted to Int64 to match the combo's values.
        /// </summary>
        private  void btnRefresh_Click(object sender, EventArgs e)
        {

            this.dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();

            this.dgvInventory.ShowAutoSummary = true;
           
            this.cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
        }

      
        private  void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private  void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The purchase-price layout of frmPurchaseInvoicesGlobal, on the columns this grid has:
        /// standard, tax invoice and import forms hide MRP and sales price; a "pur" voucher also
        /// hides the batch number.
        /// </summary>
        private void SetFormType()
        {
            // The names are compared in lower case, so the match ignores case. The two checks are
            // independent, so a "pur" voucher on a standard form hides MRP and sales price under
            // both.
            if ((FORMTYPE.ToLower() == "standard") || (FORMTYPE.ToLower() == "tax invoice") || (FORMTYPE.ToLower() == "import"))
            {
                dgvInventory.Columns["MRP"].Visible = false;
                dgvInventory.Columns["SalesPrice"].Visible = false;
            }
            if (VOUCHERTYPE.ToLower() == "pur")
            {
                dgvInventory.Columns["MRP"].Visible = false;
                dgvInventory.Columns["SalesPrice"].Visible = false;
                dgvInventory.Columns["BatchNo"].Visible = false;
            }
        }

        /// <summary>
        /// Fills the party name, address, mobile number and price category from the selected
        /// ledger. It sets CUSTOMER_TYPE, checks an Indian GSTIN against the state code, and
        /// reloads projects for the ledger. Any exception is swallowed, so a failed lookup leaves
        /// the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Selection changes fired while the combo reloads its list are ignored.
                if (cbParty.RefreshingList)
                    return;

                // This preset covers the case where no party row matches: with the KSA e-invoice
                // setting the type stays "B2B", otherwise it is empty.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }
                var dv = new System.Data.DataView();
                var dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built by concatenating the selected value. It is set on the
                // table's shared DefaultView and left there after the handler returns. A null
                // selection produces an incomplete expression, which throws into the empty catch.
                dv.RowFilter = "AMOUNT_LEDGERID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["AMOUNT_LEDGERNAME"].ToString();
                    txtAddress.Text = dt.Rows[0]["ADDRESS1"].ToString();
                    Address2 = dt.Rows[0]["ADDRESS2"].ToString();
                    Address3 = dt.Rows[0]["ADDRESS3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["MOBILENUMBER"].ToString();
                    // The price category is copied only while its combo is visible.
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PRICECATEGORYID"].ToString();
                    string PartyGSTIN = dt.Rows[0]["GSTIN"].ToString();

                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    // With the KSA e-invoice setting, a party with any GSTIN text is B2B and one
                    // with an empty GSTIN is B2C. Without the setting, the label is blank.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if (PartyGSTIN.Length > 0)
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = "";
                    }

                    // GSTIN validation runs only when taxes are maintained, the party has a GSTIN,
                    // and the country is India.
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if (PartyGSTIN.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == (int)ZenbeVia.Country_ID.India)
                            {
                                // An Indian GSTIN has 15 characters, starts with the state code
                                // and ends with "Z"; a failing one stops here with a message.
                                if (PartyGSTIN.Length != 15 || !PartyGSTIN.StartsWith(ZenbeVia.Settings.MainSettings.StateCode) | !PartyGSTIN.EndsWith("Z"))
                                {
                                    ZenbeVia.General.ShowMessageBox("Check GSTIN of Selected Party " + txtPartyName.Text + " and Check State Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    // Returning here also skips the project reload below, so the
                                    // project combo keeps its previous list.
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no matching party, the name, address, mobile number and both extra
                    // address fields are cleared.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = Address3 = Address2 = "";
                }

                // The project text is cleared first, and projects are loaded only for a positive
                // ledger id. A zero or negative id leaves the combo empty.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int LedgerID = 0;
                    LedgerID = Convert.ToInt32(cbParty.SelectedValue);
                    if (LedgerID > 0)
                        cbProject.LoadProjectsByLedgerID(LedgerID);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the ACCOUNTCODE of the selected party from dsPartyMaster with the same DefaultView
        /// filter the selection handler uses, returning "" when the lookup fails.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                var dv = new System.Data.DataView();
                var dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "AMOUNT_LEDGERID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                // No matching party throws, and the catch returns "".
                return dt.Rows[0]["ACCOUNTCODE"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// The user-action log call runs whether or not the user confirmed closing.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                Dispose();
            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE, "Select", "", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from printing is swallowed without a message.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Hands the voucher id, voucher and form type, customer type, prefix, number and preview
        /// choice to the print form. After that call returns, it logs a Print action under the
        /// prefix plus number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            var objVoucher = new JalroNia.General.frmInvoicePrintDevExpress();
            objVoucher.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Steps run in a fixed order: closed-date check, date rights, edit-lock check, positive
        /// id, user confirmation, a second date-rights check, begin transaction, delete, then
        /// commit or rollback. Every early exit happens before BeginTrans, so no transaction is
        /// left open by them.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            var invAccTransBL = new IxdeNex.Transaction.InvAccTransactions();
            // A voucher dated on or before the closed date can never be deleted.
            if (invAccTransBL.GetClosedDate("INVENTORY").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Date Already Closed, Can''t Delete ! Plz Contact Your Finance Department.", "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            // A result of 0 from ValiddateTransactionDate stops the delete here without a message
            // of its own.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            tM.TType = ZenbeVia.Settings.BLLsTransactionType.PurchaseRetun;
            tM.InvTransactionMasterID = InvTransMasterID;
            string EditMode_Err = "";
            EditMode_Err = tM.SelectTransactionEditMode();
            // An empty result means no other user holds the voucher open.
            if (EditMode_Err == "")
            {
                // An id of 0 means no saved voucher is loaded, so nothing is deleted.
                if (InvTransMasterID > 0L)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("You Don''t Have Rights To Access or Current Financial Year is Locked.", "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return;
                        }
                        // If the transaction cannot be started, the user is told to retry and
                        // nothing has been deleted.
                        if (ZenbeVia.DB.BeginTrans() == false)
                        {
                            ZenbeVia.General.ShowMessageBox("Read/Write Error, File Busy, Server Error, Please Try Again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return;
                        }
                        if (DeleteInvTransaction())
                        {
                            // The converted-transaction links and the log go in the same
                            // transaction as the delete.
                            tM.DeleteConvertedTransactions(InvTransMasterID);
                            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Delete", "Inv TransactionMaster", txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            // ClearControls(true) runs only after the commit, so the form is
                            // cleared only when the delete has been stored.
                            ClearControls(true);
                        }
                        else
                        {
                            // A failed master delete rolls back, so no partial delete is kept, and
                            // the form keeps the voucher on screen.
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // The lock text is split on ';' and parts 1, 0 and 2 are placed into the message.
                // For "A;B;C" the text reads "...Document" + "B" + " the Document" + "A" + "
                // Edited By C".
                string[] EditedUsers = EditMode_Err.Split(';');
                ZenbeVia.General.ShowMessageBox("Another User is Edit the Document" + EditedUsers[1] + " the Document" + EditedUsers[0] + " Edited By " + EditedUsers[2], "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Links the voucher just saved to the goods receipt it came from. Nothing is written when
        /// GRRInvTransMasterID is 0 or less. The parameter hides the field of the same name, so the
        /// id passed in is the one stored.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // The current branch id, cast to int, is also passed as the batch number argument.
            int BatchNo = (int)ZenbeVia.General.BRANCHID;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (GRRInvTransMasterID > 0L)
            {
                tM.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, GRRInvTransMasterID, BatchNo);
            }
        }

        /// <summary>
        /// Updates the stored voucher counter after a save, as frmPurchaseInvoicesGlobal does.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            // Six named parameters go to the stored procedure: branch, master id, voucher type,
            // form type, voucher prefix and financial year. The scalar result is not used.
            object[,] MiscData = {{"@BranchID", ZenbeVia.General.BRANCHID}, {"@InvMasterID", InvMasterId}, {"@VoucherType", VOUCHERTYPE}, {"@FormType", FORMTYPE}, {"@VoucherPrefix", VOUCHERPREFIX}, {"@FinancialYearId", ZenbeVia.General.FINANCIALYEARID}};
            ZenbeVia.DB.ExecuteScalar_SP("InvUpdateUserVoucherForSO", MiscData);
        }

        /// <summary>
        /// Opens the voucher for editing only when it passes the date check and no other user holds
        /// the edit lock.
        /// </summary>
        private void btnEdit_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            tM.TType = ZenbeVia.Settings.BLLsTransactionType.PurchaseRetun;
            tM.InvTransactionMasterID = InvTransMasterID;
            string EditMode_Err = "";
            EditMode_Err = tM.SelectTransactionEditMode();
            if (EditMode_Err == "")
            {
                // isEdit is set before the controls are enabled, then Save is enabled only for
                // users with the edit right. Print, Edit and Delete stay disabled until the edit
                // ends.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                // The lock text (machine:user,time) marks the voucher as being edited.
                tM.EditRemarks = Environment.MachineName + ":" + ZenbeVia.General.LOGGED_USERNAME + "," + DateTime.Now.ToString();
                // The lock is written only after the checks above pass, so a refused edit never
                // takes over another user's lock.
                tM.UpdateTransactionEditMode();
            }
            else
            {
                // The lock text is split on ';' and reported in the same order as in
                // btnDelete_Click.
                string[] EditedUsers = EditMode_Err.Split(';');
                ZenbeVia.General.ShowMessageBox("Another User is Edit the Document" + EditedUsers[1] + " the Document" + EditedUsers[0] + " Edited By " + EditedUsers[2], "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

    }
}
