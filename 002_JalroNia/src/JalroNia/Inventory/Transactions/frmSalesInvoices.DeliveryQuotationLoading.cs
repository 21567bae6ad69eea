/*
 * Loads a stored quotation, chosen by the prefix and number typed in the delivery quotation boxes,
 * into the sales invoice form. The load button clears the delivery voucher box and calls the
 * master loader. That loader clears the form, fills the header controls from the first master row,
 * sets the button states and then calls the detail loader, which fills the grid and recomputes the
 * totals. The master and detail queries both read the same two text boxes, so those boxes must
 * stay unchanged between the calls. Two checkbox handlers write a True/False flag to small
 * settings files in the working directory, and SetInsearchOption reads one of them back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the master query returns at least one row and every field
        /// converts; in every other case it returns false. The form and grid are cleared first, so
        /// a failed load leaves them empty or only partly filled.
        /// </summary>
        bool LoadQuotationTransMaster()
        {

            ClearControls(false, false);
            dgvInventory.ClearGridView();
           
            // The ID is set to 0 here and again once a row is found, so no path through this
            // method gives the loaded data a master ID of its own.
            InvTransMasterID = 0;
            DataSet dsInvTrans = new DataSet();


            IxdeNex.Transaction.InventoryTransactionMaster clsInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
            clsInvTrans.VoucherNumber = txtDeliveryQuotVNO.Text;
            clsInvTrans.VoucherPrefix = txtDeliveryQuotePref.Text;
            clsInvTrans.VoucherType = "";
 
            clsInvTrans.VoucherForm = "";
            // The action is logged before the query runs, so an attempt is recorded even when no
            // quotation is found; its last argument reads the voucher boxes as ClearControls left
            // them.
            ZenbeVia.General.SaveUserActions("Sales Module Edit "+ txtDeliveryQuotVNO.Text, "Sales Module Load", "Loaded data using voucher no", txtVrPrefix.Text+txtVrNumber.Text);

            // The query runs outside the try below, so an exception thrown here reaches the caller
            // instead of turning into a false result.
            dsInvTrans = clsInvTrans.LoadQuatationMasterByQuoteNumber(clsInvTrans.VoucherPrefix,txtDeliveryQuotVNO.Text);
            try
            {
                // Only row 0 of the first table is read; any further master rows are ignored.
                if (dsInvTrans.Tables.Count > 0 && dsInvTrans.Tables[0].Rows.Count > 0)
                {

                    InvTransMasterID = 0;
                    cbSalesMan.SelectedValue = dsInvTrans.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = dsInvTrans.Tables[0].Rows[0]["StdPriceListMID"].ToString();
                    txtVrNumber.Text = dsInvTrans.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = dsInvTrans.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // Each date goes through ToString and Convert.ToDateTime, so an empty or null
                    // date gives "", which throws FormatException and makes the method return
                    // false; controls set before that point keep their new values.
                    dtpTransDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["VoucherDate"].ToString());
                    // Only the date part is kept, so a stored time of day does not carry over.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsInvTrans.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsInvTrans.Tables[0].Rows[0]["PartyAddress"].ToString();
                    txtMobileNo.Text = dsInvTrans.Tables[0].Rows[0]["MobileNumber"].ToString();

                    dtpRefDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = dsInvTrans.Tables[0].Rows[0]["Remarks"].ToString();
                    
                    // These four amounts are formatted with the application's numeric format
                    // string, while the amounts further down are not.
                    txtCashRcvd.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["StoreClosed"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["SalesmanInc"]).ToString(ZenbeVia.General.GetNumericFormat());

                    // Convert.ToBoolean on a string accepts only "True" or "False" in any letter
                    // case; text such as "1" throws and the load fails.
                    chkIsLocked.Checked = Convert.ToBoolean( dsInvTrans.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value=Convert.ToDateTime( dsInvTrans.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsInvTrans.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // The stored driver ID selects the driver. An empty DriverID gives 0, and a
                    // non-numeric one throws, which sends the method to its catch and makes it
                    // return false.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvTrans.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = dsInvTrans.Tables[0].Rows[0]["ManualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["PurchaseOrderDate"].ToString());
                    txtQuotationNo.Text= dsInvTrans.Tables[0].Rows[0]["QuotationNumber"].ToString();
                   dtpQuotation.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text= dsInvTrans.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value= Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["PurchaseIndentDate"].ToString());
                    txtDeliveryNo.Text = dsInvTrans.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value=Convert.ToDateTime( dsInvTrans.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    // This is read the same way as the driver: a DeliveryMan of "7" selects
                    // value 7. An empty field still parses, to 0.
                    cbDeliveryman.SelectedValue = Convert.ToInt32( "0"+ dsInvTrans.Tables[0].Rows[0]["DeliveryMan"].ToString());
                    txtGatePassNo.Text = dsInvTrans.Tables[0].Rows[0]["GatepassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInvTrans.Tables[0].Rows[0]["VehicleID"].ToString());
                    
                    txtSalesmanInc.Text = dsInvTrans.Tables[0].Rows[0]["SMIncentive"].ToString();
                    cbWarehouse.SelectedValue = dsInvTrans.Tables[0].Rows[0]["FromLocationID"].ToString();
                    cbParty.SelectedValue = dsInvTrans.Tables[0].Rows[0]["ToLocationID"].ToString();
                    // Unlike the driver and vehicle IDs, this value gets no "0" prefix, so an
                    // empty LedgerID throws and the load returns false.
                    OldLedgerID = Convert.ToInt64(dsInvTrans.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = dsInvTrans.Tables[0].Rows[0]["ManufactureRateAmt"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsInvTrans.Tables[0].Rows[0]["StockPosted"].ToString());
                    // An empty ClubID gives 0, so a card holder is loaded below only when one is
                    // stored. A ClubID of "5" gives 5.
                    PrivilageCardID = Convert.ToInt32("0" + dsInvTrans.Tables[0].Rows[0]["ClubID"].ToString());
                    // These two values use the default ToString, so 12.5 is shown as "12.5" with
                    // no format padding.
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["FreightAmt"].ToString()).ToString();
                    txtRedeem.Text = ZenbeVia.General.Val(dsInvTrans.Tables[0].Rows[0]["TotalTaxAmt"].ToString()).ToString();

                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                    
                    // All four buttons are disabled first, then Save is re-enabled only with the
                    // add right. The settings check below runs after the rights check, so a false
                    // setting disables Save even for a user who has that right.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    if (ZenbeVia.UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }

                    // The detail lines are loaded only after the header fields are set, and they
                    // read the same prefix and number boxes.
                    loadQuotationDetails();
                    txtData.Visible = false;
                    // Only a positive bill discount is reapplied, by calling the key-up handler
                    // directly with null sender and arguments, once the grid totals already exist.
                    if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                    {
                        txtBillDiscount_KeyUp(null, null);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one grid row for each detail row in a single call, fills its cells, and looks up
        /// the employee on each line. The automatic summary is off while rows are filled, then
        /// switched back on, computed once, and followed by CalculateTotal. An exception outside
        /// the per-line lookup ends the loop without notice, keeps the rows already added and skips
        /// the summary and totals.
        /// </summary>
        void loadQuotationDetails()
        {
            string numberFormat= ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsInvTrans = new DataSet();
                ValraTo.Masters.Employees clsEmp = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster clsInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();

                dsInvTrans = clsInvTrans.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text,txtDeliveryQuotVNO.Text);
                dgvInventory.ShowAutoSummary = false;
                // DataGridViewRowCollection.Add(int) throws when the count is below 1, so a
                // quotation with no detail rows ends in the outer catch without totals.
                dgvInventory.Rows.Add(dsInvTrans.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvTrans.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["colItemID"].Value = dsInvTrans.Tables[0].Rows[i]["ItemMId"].ToString();
                    dgvInventory.Rows[i].Cells["colItemCode"].Value = dsInvTrans.Tables[0].Rows[i]["ItemCode"].ToString();
                    dgvInventory.Rows[i].Cells["colItemName"].Value = dsInvTrans.Tables[0].Rows[i]["ItemName"].ToString();
                    dgvInventory.Rows[i].Cells["colQty"].Value = dsInvTrans.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["colUQC"].Value = dsInvTrans.Tables[0].Rows[i]["UQC"].ToString();
                    dgvInventory.Rows[i].Cells["colRate"].Value = ZenbeVia.General.Round(Convert.ToDouble( dsInvTrans.Tables[0].Rows[i]["Rate"].ToString()),4).ToString();
                    dgvInventory.Rows[i].Cells["colGrossAmt"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["Amount"].ToString()),4).ToString();
                    dgvInventory.Rows[i].Cells["colTrackingMID"].Tag = dsInvTrans.Tables[0].Rows[i]["ItemTrackingMID"].ToString();
                    dgvInventory.Rows[i].Cells["colLotCodeNo"].Value = dsInvTrans.Tables[0].Rows[i]["LotCodeNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colManufactureBatchNo"].Value = dsInvTrans.Tables[0].Rows[i]["ItemBatchCode"].ToString();
                    dgvInventory.Rows[i].Cells["colJobOrderNo"].Value = dsInvTrans.Tables[0].Rows[i]["CardNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colPartyBatchCode"].Value = dsInvTrans.Tables[0].Rows[i]["PartyBatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colManufactureDate"].Value = dsInvTrans.Tables[0].Rows[i]["ManufactureDate"].ToString();
                    dgvInventory.Rows[i].Cells["colExpiryDate"].Value = dsInvTrans.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["colSlNumber"].Value = dsInvTrans.Tables[0].Rows[i]["SerialNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colMachineNo"].Value = dsInvTrans.Tables[0].Rows[i]["MachineNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colSpecification"].Value = dsInvTrans.Tables[0].Rows[i]["SystemRunHours"].ToString();
                    dgvInventory.Rows[i].Cells["colHSNCode"].Value = dsInvTrans.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount1Amt"].Value = dsInvTrans.Tables[0].Rows[i]["DiscountAmt"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount1Per"].Value = dsInvTrans.Tables[0].Rows[i]["DiscountPer"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount2Amt"].Value = dsInvTrans.Tables[0].Rows[i]["DiscountAmt2"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount2Per"].Value = dsInvTrans.Tables[0].Rows[i]["DiscountPer2"].ToString();
                    dgvInventory.Rows[i].Cells["colTaxableAmt"].Value = dsInvTrans.Tables[0].Rows[i]["TaxableAmt"].ToString();
                    // The tax and net amount cells start from fixed zero text, not from values in
                    // the detail row.
                    dgvInventory.Rows[i].Cells["colCGST"].Value = "0";
                    dgvInventory.Rows[i].Cells["colSGST"].Value = "0";
                    dgvInventory.Rows[i].Cells["colIGST"].Value = "0.00";
                    dgvInventory.Rows[i].Cells["colNetAmt"].Value = "0.0000";

                    DataSet dsClub = new DataSet();
                    // The employee key is the line's EmployeeID; an empty one gives 0, and a
                    // non-numeric one makes Convert.ToInt64 throw.
                    clsEmp.EmployeeID = Convert.ToInt64("0" + dsInvTrans.Tables[0].Rows[i]["EmployeeID"].ToString());
                    // If the employee lookup returns no row, Rows[0] throws, and the error is
                    // swallowed here. That line keeps empty colDesc and colPrefix cells, and the
                    // loop goes on to the next line.
                    try
                    {
                        dsClub = clsEmp.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["colDesc"].Value = dsClub.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["colPrefix"].Value = dsClub.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // The IssueLedgerID is kept in the Tag of the prefix cell, so it is stored
                        // with the line but not shown.
                        dgvInventory.Rows[i].Cells["colPrefix"].Tag = dsClub.Tables[0].Rows[0]["IssueLedgerID"].ToString();
                    }
                    catch (Exception ex1)
                    {

                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
               
            }

        }
        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            txtDeliveryVNO.Text = "";
            // The result is ignored, so the steps below run whether or not the quotation loaded.
            LoadQuotationTransMaster();
            // When the grid's FirstFreeRow is above 0 after the load, stock updates are switched
            // off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            // This runs after the quotation's voucher prefix and number have been put in the
            // voucher boxes.
            GetNextVrNo();
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }
        }

        /// <summary>
        /// Each change of this text writes the rate-before-tax checkbox state as "True" or "False"
        /// to SpeedEntry.Settings in the current working directory, replacing its contents; any I/O
        /// error is ignored.
        /// </summary>
        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter("SpeedEntry.Settings");
                sw.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The in-search checkbox state is stored in InSearch.Settings, the same file
        /// SetInsearchOption reads back.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter("InSearch.Settings");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sets the in-search checkbox from the first line of InSearch.Settings. If the file is
        /// missing or holds text other than true/false, the exception is swallowed and the checkbox
        /// stays as it was. An empty file makes ReadLine return null, which Convert.ToBoolean turns
        /// into false, so the box is unchecked.
        /// </summary>
        void SetInsearchOption()
        {
            try
            {
                string strText = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("InSearch.Settings");
                strText = sr.ReadLine();
                sr.Close();


                chkInSearch.Checked = Convert.ToBoolean(strText);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
