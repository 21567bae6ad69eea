/*
 * Works out the stock transfer form's totals and reloads a saved transfer into the form.
 * CalculateTotal reads the grid's summary row, fills the tax breakdown in lblTotTax, then applies
 * the bill discount, additional amount and SR amount and rounds the result. Clicks on grid cells
 * go either to DeleteRow, which removes the line, renumbers the rows and recalculates, or to the
 * serial form. LoadInvTransMaster clears the form and takes the master record from the voucher
 * number, from a dataset passed in, or from the PDT master ID. It copies the first row into the
 * controls, sets the buttons from user rights, branch and sync settings, and then loads the detail
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using ZenbeVia;
using ZenleTo;

using CydaVo.Transactions;
using IxdeNex.Masters;

using Newtonsoft.Json;
using System.Net.Sockets;

using IxdeNex.Reports;
using System.Linq;
using System.Xml.Serialization;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Any exception is swallowed. Values already written before the failing step stay, and the
        /// rest keep their old text.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // Both values come from the grid's summary row, so the summary must be calculated
                // first. DeleteRow turns it on just long enough for this.
                double Total = General.Val(dgvInventory.GetSummaryValue("Amount"));
                double dubTotTax = General.Val(dgvInventory.GetSummaryValue("IGST"));

                #region "Multiple Tax Calculation"
                // In global mode the breakdown has five entries. The entry labelled CESSAMT is
                // read from the STCESSAMT column. Their sum replaces the IGST-only value in
                // dubTotTax. For example, SGST 9, CGST 9, CESS 2 and STCESSAMT 1 give 21.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    var data = new List<Tuple<string, double>>
                    {
                         new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue("IGST"))),
                        new Tuple<string, double>("CESS", General.Val(dgvInventory.GetSummaryValue("CESSAMT"))),
                        new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue("SGST"))),
                        new Tuple<string, double>("CGST", General.Val(dgvInventory.GetSummaryValue("CGST"))),
                        new Tuple<string, double>("CESSAMT", General.Val(dgvInventory.GetSummaryValue("STCESSAMT")))
                    };

                    lblTotTax.Properties.DataSource = data;
                    lblTotTax.EditValue = data.Sum(x => x.Item2).ToString(General.GetNumericFormat());

                    dubTotTax = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Here only IGST and CESS are listed. dubTotTax is not reassigned, so it keeps
                    // the IGST summary, and that value is written to lblTotTax.Text below.
                    if (FORMTYPE != "")
                    {
                        var data = new List<Tuple<string, double>>
                        {
                            new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue("IGST"))),
                            new Tuple<string, double>("CESS", General.Val(dgvInventory.GetSummaryValue("CESSAMT")))
                        };

                        lblTotTax.Properties.DataSource = data;
                        lblTotTax.EditValue = data.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    }
                }
                #endregion

                double BillDiscount = General.Val(txtBillDiscount.Text);
                double AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                double SRAmount = General.Val(txtSRAmount.Text);

                lblTotTax.Text = dubTotTax.ToString(General.GetNumericFormat());
                // Net amount shows the item total before the header adjustments are applied.
                txtNetAmount.Text = Total.ToString(General.GetNumericFormat());
                // Additional amount is added, while bill discount and SR amount are subtracted.
                // For example, 1000 + 50 − 20 − 30 = 1000.
                double GrandTotal = Total + AdditionalAmount - BillDiscount - SRAmount;
                double RoundedGrandTotal = General.POSRoundAmount(GrandTotal);
                lblGrandTotal.Text = RoundedGrandTotal.ToString(General.GetNumericFormat());
                // Round amount is rounded minus unrounded. If 1000.40 is rounded to 1000, it shows
                // −0.40.
                txtRoundAmt.Text = (RoundedGrandTotal - GrandTotal).ToString(General.GetNumericFormat());


            }
            catch (Exception Ex)
            {
            }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row header clicks report column index −1 and are ignored. Other clicks are routed by
            // column name rather than by position.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "DELETE")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "SERIAL")
                {
                    ShowProductSerialForm();
                }
            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                // Removing a row and then adding one blank row keeps the grid's row count the same
                // after a delete.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Header numbers are rewritten from the deleted index down to the first row with
                // an empty product code. For example, deleting index 1 of four filled rows gives
                // the rows that move up the numbers 2 and 3, then stops at the blank row.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["PRODUCTCODE"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus goes back to the same row index. That index still exists because a row was
                // appended above.
                dgvInventory.CurrentCell = dgvInventory[(int)dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only so that CalculateTotal reads fresh summary
                // values, then it is hidden again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception Ex)
            {
            }

        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The quantity check applies only when the form was loaded from a PI. In all other cases
        /// it returns true.
        /// </summary>
        private bool IsQTYtallyed()
        {
            try
            {
                if (LoadedFromPI == true)
                {
                    // If the total quantity text cannot be converted, the catch below returns
                    // false.
                    double TotalPIQTY = Convert.ToDouble(this.txttotQty.Text);
                    // Every grid row is summed, blank rows included. The result is compared with
                    // an exact double equality.
                    double TotaldgvQTY = this.dgvInventory.Rows.Cast<DataGridViewRow>().Sum(t => ZenbeVia.General.Val(t.Cells["QTY"].FormattedValue));
                    if (TotalPIQTY != TotaldgvQTY)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when a master row with a positive ID was loaded and its details were
        /// fetched. Every other outcome returns false.
        /// </summary>
        private bool LoadInvTransMaster(DataSet dsBTOEdit = null, bool IsPDTTrans = false)
        {
            // The PDT master ID is held across ClearControls. The IsPDTTrans lookup below then
            // uses the value set before this call.
            long PdtTransMasterId = PDTInvTransMasterID;

            ClearControls();



            PDTInvTransMasterID = PdtTransMasterId;

            dgvInventory.ClearGridView();
            // The ID is reset so that a failed or empty load leaves it at 0.
            InvTransMasterID = 0;
            DataSet dsInvTransMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            // The voucher number lookup uses the current prefix and number textboxes, so these
            // must be set before calling.
            objInvTransMaster.VoucherNumber = txtVrNumber.Text;
            objInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            objInvTransMaster.VoucherType = VOUCHERTYPE;
            objInvTransMaster.VoucherForm = FORMTYPE;
            General.SaveUserActions("Inventory Transaction Master, VoucherType :" + VOUCHERTYPE + " VoucherForm :" + FORMTYPE + " Vr No: " + txtVrPrefix.Text + txtVrNumber.Text, "Edit/OpenERP", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (dsBTOEdit == null)
            {
                // Normal Invocie Open From Edit Button
                dsInvTransMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                // PDT Transaction Invoice Only
                General.SaveUserActions("Inventory Transaction Master, VoucherType :" + VOUCHERTYPE + " VoucherForm :" + FORMTYPE + " Vr No: " + txtVrPrefix.Text + txtVrNumber.Text, "bto edit", FORMTYPE);
                dsInvTransMaster = dsBTOEdit;
            }

            // The PDT path runs after the other two and replaces their result, even when dsBTOEdit
            // was supplied.
            if (IsPDTTrans == true)
            {
                // POS Transaction Invocie Only from Check POS Status

                dsInvTransMaster = objInvTransMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);

            }

            try
            {
                // Only the first row of the first table is read.
                if (dsInvTransMaster.Tables.Count > 0)
                {
                    if (dsInvTransMaster.Tables[0].Rows.Count > 0)
                    {
                        InvTransMasterID = long.Parse(dsInvTransMaster.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());

                        // BTIBranchID is set before RefreshWarehouse because the warehouse list is
                        // rebuilt for that branch. The inner try keeps a failure here from
                        // stopping the load.
                        BTIBranchID = int.Parse(dsInvTransMaster.Tables[0].Rows[0]["BRANCHID"].ToString());
                        cbBranch.SelectedValue = Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["BRANCHID"].ToString());
                        try
                        {
                            cbToBrWarehouse.RefreshWarehouse(this.BTIBranchID);
                            cbToBrWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["TOBRANCHWAREHOUSE"].ToString();
                        }
                        catch (Exception Ex)
                        {
                        }
                        // BTOTransMasterID mirrors the loaded master ID.
                        BTOTransMasterID = InvTransMasterID;


                        cbSalesMan.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["SALESMANID"].ToString();
                        cbPriceCategory.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["PRICECATEGORYID"].ToString();
                        OldLedgerID = Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["LEDGERID"].ToString());
                        dtpTransDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["INVOICEDATE"].ToString());
                        txtPartyName.Text = dsInvTransMaster.Tables[0].Rows[0]["PARTYNAME"].ToString();
                        txtAddress.Text = dsInvTransMaster.Tables[0].Rows[0]["PARTYADDRESS"].ToString();
                        txtRefNo.Text = dsInvTransMaster.Tables[0].Rows[0]["INVTRANSNO"].ToString();
                        txtVrNumber.Text = dsInvTransMaster.Tables[0].Rows[0]["VOUCHERNO"].ToString();
                        AllowStockUpdate = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["ALLOWSTOCKUPDATE"].ToString());
                        // The loaded date is saved separately from the date picker, which the user
                        // can change later.
                        PrevTransDate = dtpTransDate.Value.Date;

                        dtpRefDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["INVOICEDATE"].ToString());
                        // Some columns map to differently named controls. PREPAREDBY fills
                        // remarks, VAT fills the additional amount, CESS fills the SR amount, and
                        // DUENUMBER fills the gate pass number below.
                        txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["PREPAREDBY"].ToString();
                        txtCashRcvd.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["CASHRCVD"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["BILLDISCOUNT"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["VAT"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["CESS"]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["ISLOCKED"].ToString());

                        dtpDespatch.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DESPATCHDATE"].ToString());

                        if (InventorySettings.EnableDummyTransation)
                        {
                            // The dummy bill box is ticked from EXPORTSTATUS only when ENTRYMODE
                            // is "DummyP". The row count test is always true inside this block.
                            this.chkDummyBill.Checked = (dsInvTransMaster.Tables[0].Rows.Count > 0 && (dsInvTransMaster.Tables[0].Rows[0]["ENTRYMODE"].ToString() == "DummyP")) ? Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["EXPORTSTATUS"].ToString()) : false;
                        }
                        else
                        {
                            // The despatch document number is filled only when dummy transactions
                            // are disabled.
                            txtDespatchNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DESPATCHDOCNO"].ToString();
                        }

                        // Prefixing "0" lets an empty value convert to 0. For example, "12"
                        // becomes "012", which converts to 12.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DRIVERID"].ToString());
                        txtOrderNo.Text = dsInvTransMaster.Tables[0].Rows[0]["ORDERNO"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["ORDERDATE"].ToString());
                        txtQuotationNo.Text = dsInvTransMaster.Tables[0].Rows[0]["QUOTATIONNO"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["QUOTATIONDATE"].ToString());
                        txtPINo.Text = dsInvTransMaster.Tables[0].Rows[0]["PURCHASEINVOICENO"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["PURCHASEINVOICEDATE"].ToString());
                        txtDeliveryNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DELIVERYNOTENO"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DELIVERYNOTEDATE"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DELIVERYMANID"].ToString());
                        txtGatePassNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DUENUMBER"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DUEDATE"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["VEHICLEID"].ToString());
                        txtSalesmanInc.Text = dsInvTransMaster.Tables[0].Rows[0]["TOTDISCOUNT"].ToString();
                        cbWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["WAREHOUSEID"].ToString();

                        string VATStatus = "NOTAPPLICABLE";
                        // ADJUSTMENTS holds the approval status tested further down. The
                        // NOTAPPLICABLE default is overwritten right away.
                        VATStatus = dsInvTransMaster.Tables[0].Rows[0]["ADJUSTMENTS"].ToString();
                        // Deleted records ("Y") hide the status label. Locked records show
                        // ADJUSTMENTS in green, and unlocked ones show MESSAGE1 in red.
                        if (dsInvTransMaster.Tables[0].Rows[0]["ISDELETED"].ToString() != "Y")
                        {
                            lblPDTVerifiedStatus.Visible = true;
                            if (Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["ISLOCKED"].ToString()))
                            {
                                lblPDTVerifiedStatus.Text =
                                    "Invoice Status : " + dsInvTransMaster.Tables[0].Rows[0]["ADJUSTMENTS"].ToString() + " [Data Verified]";
                                lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                lblPDTVerifiedStatus.Text =
                                    "Invoice Status : " + dsInvTransMaster.Tables[0].Rows[0]["MESSAGE1"].ToString() + " \nPlease Edit Record To Verify Data.";
                                lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Red;
                            }
                        }
                        else
                            lblPDTVerifiedStatus.Visible = false;

                        // These are the view-mode button defaults, which SetUserRights and the
                        // branch checks below may then narrow.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        
                        SetUserRights();

                        // Only in the default branch's database, users other than ADMIN or ROOT
                        // lose edit and delete. The approval label also needs both
                        // AllowStockUpdate and an "A" or "Accepted" status.
                        if (General.DBID_VALUE == ZenbeVia.Settings.MainSettings.DefaultBranchID)
                        {
                            lblApprovalStatus.Text = "";
                            if (General.USERTYPECODE != "ADMIN" && General.USERTYPECODE != "ROOT")
                            {
                                this.btnEdit.Enabled = this.btnDelete.Enabled = false;
                            }
                            if (AllowStockUpdate == true && (VATStatus == "A" || VATStatus == "Accepted"))
                            {
                                lblApprovalStatus.Text = "Approved for Stock Updation";
                            }
                            if (VATStatus == "Rejected")
                            {
                                lblApprovalStatus.Text = "Invoice Status : Rejected";
                            }
                        }

                        if (InvTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                            {
                                // With sync on, a branch whose ID is above 1 that is not the sync
                                // server DB cannot edit or delete.
                                if (General.BRANCHID > 1 && !General.IsSyncServerDB)
                                {
                                    // Locked. Can be Edited Only From Main Branch
                                    this.btnEdit.Enabled = this.btnDelete.Enabled = false;
                                }
                            }

                            // Controls are locked before the detail lines load, so the form opens
                            // read-only until edit is pressed.
                            DisableControls();
                            loadInvTransactionDetails();

                            if(AccountsSettings.MaintainBillwiseAccount)
                            {
                                // Bill-wise data is keyed by the loaded master ID and the ledger
                                // read above.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }

                            return true;
                        }
                    }
                }
                // Reached when the dataset has no tables or no rows.
                return false;
            }
            catch (Exception ex)
            {
                // Any conversion failure ends here. Controls filled before the failing column keep
                // their loaded values.
                return false;
            }
        }

    }
}
