/*
 * Resets the sales invoice form to a blank new bill and works out the buy-price columns for the
 * grid row being edited. ClearControls clears the form's state fields, the item, UPI and card
 * grids, and the totals. It can fetch the next voucher number and re-enable editing, then sets
 * default cost centre, warehouse (through setwarehouse), party and salesman from the ZenbeVia
 * settings and General values. Several defaults are assigned more than once, and the last
 * assignment in the sequence wins. CalculateMarginAmt reads tax, discount and amount cells from
 * dgvInventory's current row and writes the BuyPrice and NEXTBUY cells.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Web;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using System.IO.Ports;
using JalroNia.Accounts.Transactions;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceProcess;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Brings the form back to a new-bill state. LoadNextVrNo controls whether GetNextVrNo and
        /// EnableControls run, and ClearMannualInviceNumber controls whether the manual invoice
        /// number is kept. Field resets come first, then the grid and totals, then the defaults
        /// chosen from settings, and focus is placed last.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
          
                pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;
            InvTransMasterID = 0;
            LimitReaches = false;
            btnConvertToInvoice.Visible = false;
            SalesDraftTransactionMasterID = 0;
            chkDraftMode.Enabled = true;

            Current_Loaded_Prefix = "";
            Current_Loaded_Vno = "";
            OldQuoteVatPercentage = 0;
            ADVANCE_AMT_FROM_SO = 0;
            RandomKey = 0;
            SIFromINT = false;
            IsSaveClicked = false;
            lblNetGrandTotal.Text = "0.00";
            lblTotTCS.Text = "0.00";
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            CreditStopped = false;
            isSchmeApplyed = false;
            lblSoTotalAdvance.Visible = false;
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            dtCouponDetails.Rows.Clear();
            pnlWarehouseStock.Visible = false;
            GiftProductBatchID = 0;
            GiftProductPrice = 0;
            // The default cost centre is set first. A preset cost centre greater than zero
            // replaces it below and also locks the combo, so the preset cannot be changed in the
            // form.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            //New added for setting same credit account 
            cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            FOCList.Clear();
            cbSRformtype.SelectedIndex = -1;
            cmbPrefix.SelectedIndex = -1;
            txtVuchnum.Text = "0000";
            // This chained assignment leaves Address3, Address2 and StrPendingOrdListMasterIDs all
            // holding the empty string.
            Address3 = Address2 = StrPendingOrdListMasterIDs = "";
            lblCouponAmt.Text = "0.00";
            CbSupplyType.SelectedIndex = 0;

            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)//KSA
            {
                // Both the label and the CUSTOMER_TYPE field get "B2C" in a single chained
                // assignment, but only when the MaintainKSAEInvoice setting is on.
                lblCustomerType.Text = CUSTOMER_TYPE = "B2C"; //B2C
            }
            GiftClaimed = false;
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = "0.00";
            blnDetailsNotCleared = false;

            dgvInventory.ClearGridView();

            dgvUPI.Rows.Clear();

            dgvBankcard.Rows.Clear();


          

            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            txtVatNumber.Text = "";
            chkTemporaryVATNumber.Checked = false;
            // The grid fills the gap between the masters panel and the amount summary panel, with
            // 30 pixels left over. For example, if pnlAmountSummary.Top is 500 and
            // pnlMasters.Bottom is 120, the grid height becomes 350.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

            Msg = "";
            lblChecking.Text = "";
            txtTaxOnDisc.Text = "0.00";
           

            SalesOrderVchNo = 0;
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";

            // The cash-received box starts from the user's default check box. The FormCode test
            // can then force it on, and the DBID_VALUE "GNS" test runs after that, so for that
            // DBID the box always ends unchecked.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            GuId_Transaction = "";
            if (FormCode == "SAD3200001" || FormCode == "SIY3200001")
            {
                chkCashRcvd.Checked = true;
            }

            if (ZenbeVia.General.DBID_VALUE.Trim() == "GNS")
            {
                chkCashRcvd.Checked = false;
            }
            lblCounterName.Visible = false;

            lblCounterName.SendToBack();


            txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0.00";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";

            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";

            txtMobileNo.Text = "";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            PartyBankRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;
            // This chained assignment puts "0.00" into every listed total box in one statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            // This assumes dgvInventory still has a row at index 0 after ClearGridView has run.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            // These reference fields are cleared again after SetUserRights. As a result, txtPINo,
            // txtDeliveryNo and txtSalesmanInc end as empty text, not "0".
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

            SetUserRights();

            // This block runs after EnableControls and SetUserRights, so the values it writes are
            // the ones left on the form.
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";

            chkDummyBill.Checked = false;
            setwarehouse();
            // The counter's cash ledger is used only when a counter ledger ID is set and sales
            // counters are allowed. Otherwise the default cash ledger is used.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                // The party combo is locked for every FORMTYPE except "SQ". It is then unlocked
                // again when IsMaintainshift is false.
                if (FORMTYPE != "SQ")
                    cbParty.Enabled = false;
                //For Since Counter is DAILYBUSINESS
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            setIntialFocusToCustomer();
            QtyDecimalPoint();


            // For these DBID_VALUE codes, the logged-in employee becomes the salesman (when
            // EMPLOYEEID is greater than zero). The party is replaced with the default customer
            // ledger, overriding the cash ledger chosen above.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "GNS" || ZenbeVia.General.DBID_VALUE.Trim() == "GNT" || ZenbeVia.General.DBID_VALUE.Trim() == "BEE")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                if (ZenbeVia.General.DBID_VALUE.Trim() == "FLD")
                {
                    cbSalesMan.Enabled = false;
                }
            }

            // This is the last place the party is assigned. Unless chkNotSetDefaultCustomer is
            // checked, it overrides both the counter and cash ledger choices.
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            if (chkShowCustomerSelectionAfterSales.Checked)
            {
                // Opens the party search through its click handler, passing null for both the
                // sender and the event arguments.
                btnPartySearch_Click(null, null);
            }
            // setwarehouse may already have called this method when no preset warehouse exists, so
            // it can run twice during one clear.
            SetRoutewiseSalesmanIDWarehouseID();
            // When the salesman is not held, the selection is emptied and focus moves to the
            // salesman combo. This comes after the earlier focus calls, so the salesman combo is
            // where focus ends.
            if (!chkHoldSalesman.Checked)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }
        }

        /// <summary>
        /// Picks the warehouse for a new bill. A preset warehouse ID greater than zero wins and
        /// locks the combo. Otherwise the route-wise method runs first, and then, unless the
        /// business type is "P", either the counter warehouse or the default warehouse replaces its
        /// choice. For type "P", the selection stays as the route-wise method left it.
        /// </summary>
        private void setwarehouse()

        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                SetRoutewiseSalesmanIDWarehouseID();
                if (ZenbeVia.Settings.MainSettings.BusinessType != "P")//For Petrol Pumps Warehouse will not show
                {

                    // The counter warehouse is used only when sales counters are allowed and the
                    // counter warehouse ID is greater than zero. Even then, the combo stays
                    // editable unless DBID_VALUE is "AKVC".
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "AKVC")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }

        /// <summary>
        /// Does its work only when the SetMagininSales setting is on. Any exception inside the try,
        /// such as a null cell value or no current row, is caught and ignored. Cells already
        /// written before the exception keep their new values.
        /// </summary>
        private void CalculateMarginAmt()
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetMagininSales)
                {
                    double PriceExcTax, CalcPrice, CalcPriceewithTax, Tax = 0, PurchasePrice, PurchaseRate, DisPer = 0, BillDisPer, NextBuyPrice = 1, TaxonAmt, Amt = 0, Os = 0, NetAmt = 0;
                    Tax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].FormattedValue.ToString()); ;
                    // DisPer adds up the row's CESS, EXTRA_TAX_1, EXTRA_CESS_PERC, TCS and
                    // DiscPerc percentages. This combined rate is divided out of the batch price
                    // and then multiplied back in.
                    DisPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CESS"].Value.ToString());//CESS%
                    DisPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["EXTRA_TAX_1"].Value.ToString());//UT%
                    DisPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["EXTRA_CESS_PERC"].Value.ToString());//CC%
                    DisPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TCS"].Value.ToString());

                    DisPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DiscPerc"].Value.ToString());

                    // InvoicedQty, Amount, ADDL_DISC_AMOUNT and BILLDISC_PER are read into Os,
                    // NetAmt, TaxonAmt and BillDisPer. Amt is read from NetAmt but is not used in
                    // any of the results.
                    Os = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["InvoicedQty"].FormattedValue.ToString());

                    Amt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["NetAmt"].FormattedValue.ToString());

                    NetAmt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Amount"].FormattedValue.ToString());

                    TaxonAmt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ADDL_DISC_AMOUNT"].FormattedValue.ToString());

                    BillDisPer = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BILLDISC_PER"].FormattedValue.ToString());


                    PurchaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BATCHPRICE"].Value);
                    // WithOut Tax Amt Calculation
                    if (!ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        if (PurchaseRate > 0)
                        {
                            // Dividing by (1 + DisPer/100) and later multiplying by the same
                            // factor cancels out, so the result is PurchaseRate × (1 + Tax/100)
                            // apart from rounding. For example, with a rate of 118, DisPer 18 and
                            // Tax 5: 118/1.18 = 100, then × 1.05 = 105, then × 1.18 = 123.9.
                            PriceExcTax = PurchaseRate / (1 + DisPer / 100);
                            CalcPrice = PriceExcTax * (1 + Tax / 100);

                            CalcPriceewithTax = System.Math.Round(CalcPrice * (1 + DisPer / 100), 4);
                            dgvInventory.CurrentRow.Cells["BuyPrice"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(CalcPriceewithTax.ToString())).ToString();

                            // The price is read back from the formatted BuyPrice cell. That way,
                            // NEXTBUY is built from the value as it is displayed, not from the
                            // unrounded double.
                            PurchasePrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BuyPrice"].FormattedValue.ToString());
                            // NEXTBUY is the buy price plus twice InvoicedQty, plus Amount,
                            // BILLDISC_PER and ADDL_DISC_AMOUNT, rounded to 2 places. For example,
                            // with a buy price of 123.9, Os 2, Amount 50, and zero for the other
                            // two: 123.9 + 4 + 50 = 177.9.
                            double MarginAmt = (Os + Os + NetAmt + BillDisPer + TaxonAmt);
                            double BuyPrice = System.Math.Round(PurchasePrice + MarginAmt, 2);
                            dgvInventory.CurrentRow.Cells["NEXTBUY"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(BuyPrice.ToString())).ToString();
                        }
                    }
                    else
                    {
                        if (PurchaseRate > 0)
                        {
                            PriceExcTax = PurchaseRate / (1 + DisPer / 100);
                            CalcPrice = PriceExcTax * (1 + Tax / 100);

                            // When the rate is shown before tax, the taxed price goes into NEXTBUY
                            // instead, rounded to 2 places rather than 4. No margin amounts are
                            // added in this branch.
                            CalcPriceewithTax = System.Math.Round(CalcPrice * (1 + DisPer / 100), 2);
                            dgvInventory.CurrentRow.Cells["NEXTBUY"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(CalcPriceewithTax.ToString())).ToString();


                            PurchasePrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["NEXTBUY"].FormattedValue.ToString());

                            // BuyPrice is the formatted NEXTBUY value divided by (1 + DisPer/100),
                            // rounded to 4 places. For example, 123.9 / 1.18 gives 105.
                            double Data1 = ((DisPer) / 100) + 1;
                            double MergAmt = System.Convert.ToDouble(System.Math.Round((PurchasePrice) / (Data1), 4));

                            dgvInventory.CurrentRow.Cells["BuyPrice"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(MergAmt.ToString())).ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
