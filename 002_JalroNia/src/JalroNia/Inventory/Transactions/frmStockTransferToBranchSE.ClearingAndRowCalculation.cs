/*
 * Part of a form that moves stock to a branch. It covers three jobs: returning the form to a blank
 * new-entry state, recalculating the amounts on one line of the inventory grid, and filling the
 * grid from an existing voucher. Getdatas calls ClearControls(false), which clears the form
 * without fetching a new voucher number. It then finds the voucher's master ID, hands each detail
 * row to LoadProductDetailsByAutoBarcodeForPIBT, and finally calls ValidateQtyFromLoad to show the
 * quantity not yet posted. CalculateRowAmount writes its results back into the row's cells and can
 * refresh the grid summary and the form totals. InvTransMasterID and LoadedFromPI are shared state
 * that these methods reset and then set again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using CsvHelper;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Resets the header fields, the grid, the flags and the button states for a new entry.
        /// With LoadNextVrNo false, no new voucher number is fetched and EnableControls is not
        /// called, which is how Getdatas clears the form before loading an existing voucher into
        /// it.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            UndoEditMode();
            #region Primary Variables

            InvTransMasterID = 0;
            IsIBTTransfer = false;
            lblApprovalStatus.Text = "";
            btnApproveReject.Visible = mnuApprove.Visible = false;
            dgvInventory.ClearGridView();
            PDTInvTransMasterID = 0;
            btnSave.Enabled = false;
            btnRemoveLine.Enabled = true;
            lblPDTVerifiedStatus.Visible = false;
            Msg = "";
            Isclick = 0;
            txttotQty.Text = "0.00";
            btnRefrshSync.Visible = false;
           
            #endregion
            cbBranch.SelectedIndex = -1;
            AccMasterID = 0;
            cbParty.SelectedIndex = 0;
            RejectedInvTransMasterID = 0;
            RefInvTransactionMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = "0.00";
            // This is a chained assignment across the blank line, so both the remarks and the
            // reference number are set to an empty string.
            txtRemarks.Text =
            
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            LoadedFromPI = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // The salesman is preselected only for a logged-in employee with a positive ID;
            // otherwise the combo keeps whatever selection it had.
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            chkIsLocked.Checked = false;
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";

            // Fetching the next voucher number comes before enabling the controls further down;
            // both are skipped when an existing voucher is about to be loaded.
            if (LoadNextVrNo)
                GetNextVrNo();
            // Places the cursor on row 0 in the first writable column, ready for the first product
            // entry.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            #region New Fields
            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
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
            #endregion
            AllowStockUpdate = true;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if (LoadNextVrNo)
                EnableControls();

            //----Set Add Edit mode
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // The rights check runs after the buttons have been disabled above, so it is the
            // rights check that decides which buttons end up enabled again.
            SetUserRights();
            #region New Fields
            // These assignments run after EnableControls and SetUserRights, so the form is left
            // with their values, for example empty PI, delivery and salesman incentive boxes
            // rather than "0".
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
            #endregion
            GuId_Transaction = "";
            chkDummyBill.Checked = false;
            // The warehouse is chosen in this order. A preset warehouse is selected and locked.
            // Otherwise, when sales counters are allowed and a counter warehouse exists, that
            // warehouse is selected, and it is locked only when the database ID matches the
            // bank-manager mode. Otherwise the inventory default warehouse is selected and left
            // editable.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                {
                    this.cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.AppSettings.BANKMANAGERMODE)
                    {
                        this.cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            isAnotherVocherLoaded = false;

        }

        /// <summary>
        /// Recomputes one grid line from its cells. The steps are: amount from quantity times rate,
        /// then the discount, then the taxable amount, then tax or levies, then the line total and
        /// net rate. The default of -1 means the grid's current row. Even when an explicit row is
        /// passed, the choice between a percentage discount and an amount discount depends on the
        /// column of the grid's current cell.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // A row without a product is left untouched.
                if (dgvInventory.Rows[Current_Row].Cells["PItemID"].Value == null || dgvInventory.Rows[Current_Row].Cells["PItemID"].Value == "")
                    return;

                double Qty = 0;
                double Rate = 0;
                double Amount = 0;
                double Discper = 0, Discamt = 0, PriceInclusiveTax, TaxAmt, SalesRate = 0;
                double MRP = 0;
                double row_tax_amt = 0;

                Discper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PDiscPer"].FormattedValue.ToString());
                Discamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PDiscAmt"].FormattedValue.ToString());
                Qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PQty"].FormattedValue.ToString());
                Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PRate"].FormattedValue.ToString());
                TaxAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].FormattedValue.ToString());
                // The Tag holds the displayed text together with the tax percentage. The stored
                // percentage is used only while the cell still shows the amount written by the
                // previous pass; if the user has typed something else, that value is read as the
                // percentage.
                var taxTag = dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].Tag as Tuple<string, double>;
                if (taxTag != null && taxTag.Item1 == dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].FormattedValue.ToString())
                    TaxAmt = taxTag.Item2;
                SalesRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PSalesRate"].FormattedValue.ToString());
                double Cess = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Cess1"].FormattedValue.ToString());
                double Cess1 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Cess0"].FormattedValue.ToString());
                double DisplayAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DisplayAmt"].FormattedValue.ToString());
                MRP = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());
                PriceInclusiveTax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PriceInclusiveTax"].FormattedValue.ToString());
                // When the user edits the tax-inclusive display amount, the rate is worked back
                // from it. For example, a display amount of 118 at 18 percent gives 118 / 1.18 =
                // 100, rounded to 3 decimals.
                if (DisplayAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DisplayAmt")
                {
                    double Tax = (TaxAmt / 100) + 1;
                    Rate = System.Math.Round((DisplayAmt / Tax), 3);
                    dgvInventory.Rows[Current_Row].Cells["PRate"].Value = Rate.ToString();
                }
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PRate"].FormattedValue.ToString());
                }
                // Worked example: Qty 2 at Rate 50 gives an Amount of 100.
                Amount = ZenbeVia.General.Round(((Qty) * (Rate)), 5);

                // If a percentage discount is present and the user is not editing the discount
                // amount, the amount follows the percentage: 10 percent of 100 gives 10. If the
                // user is editing the discount amount, the percentage is derived from it instead,
                // guarded against a zero Amount. In every other case the discount amount is
                // zeroed.
                if (Discper > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "PDiscAmt")
                {
                    if ((Discper * Amount) / 100 != (Discamt))
                    {
                       
                        Discamt = ZenbeVia.General.Round((Discper * Amount) / 100, 5);
                    }
                }
                else if (Rate > 0 && Amount != 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PDiscAmt")
                {
                    Discper = ZenbeVia.General.Round((100 * (Discamt) / (Amount)), 5);
                }
                else
                    Discamt = 0;

                double taxableamount = (Amount - Discamt);
                dgvInventory.Rows[Current_Row].Cells["PDiscPer"].Value = ZenbeVia.General.GetFormattedValue(Discper);
                dgvInventory.Rows[Current_Row].Cells["PDiscAmt"].Value = ZenbeVia.General.GetFormattedValue(Discamt);
                dgvInventory.Rows[Current_Row].Cells["PTaxableAmt"].Value = ZenbeVia.General.GetFormattedValue(taxableamount);
                // In global mode, five percentage cells are each applied to the taxable amount,
                // and their sum plus the taxable amount becomes the line total. The Cess1 cell
                // feeds PCessAmt and the Cess0 cell feeds Cess0Amt.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    double _AmountEx = 1;
                    _AmountEx = (float)System.Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["PQty"].Value);
                    double Cessamtb = taxableamount * Cess / 100;
                    double Cessamt = taxableamount * Cess1 / 100;
                    double Cess2 = taxableamount * SalesRate / 100;
                    double cessamt1 = taxableamount * MRP / 100;
                    double cessamt2 = taxableamount * PriceInclusiveTax / 100;
                    // The levy percentages here apply to the undiscounted rate. For example, a
                    // rate of 100 with a 10 percent discount and 5 percent of levies gives 100 -
                    // 10 + 5 = 95.
                    double BillAmount = Rate - Rate * Discper / 100 + Rate * (Cess1 + Cess + SalesRate + MRP + PriceInclusiveTax) / 100;
                    dgvInventory.Rows[Current_Row].Cells["PNetRate"].Value = BillAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Cess0Amt"].Value = Cessamt.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["PCessAmt"].Value = Cessamtb.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Cess2Amt"].Value = Cess2.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Cess3Amt"].Value = cessamt1.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Cess4Amt"].Value = cessamt2.ToString(DecimalPoints);
                    row_tax_amt = (taxableamount + Cessamt + Cessamtb + cessamt1 + cessamt2 + Cess2);
                }
                else
                {
                    // Otherwise PTaxAmt holds a tax percentage when read but is overwritten with
                    // the tax amount. The percentage is kept in the cell's Tag so that a second
                    // recalculation of the same line reuses it.
                    row_tax_amt = ZenbeVia.General.Round(taxableamount * TaxAmt / 100, 4);
                    dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].Value = ZenbeVia.General.GetFormattedValue(row_tax_amt);
                    dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].Tag = Tuple.Create(dgvInventory.Rows[Current_Row].Cells["PTaxAmt"].FormattedValue.ToString(), TaxAmt);
                    row_tax_amt = ZenbeVia.General.Round((taxableamount + row_tax_amt));
                }
                dgvInventory.Rows[Current_Row].Cells["NetFCAmount"].Value = ZenbeVia.General.GetFormattedValue(Amount);
                // PAmount holds the total including tax, while NetFCAmount holds the gross amount
                // before any discount.
                dgvInventory.Rows[Current_Row].Cells["PAmount"].Value = row_tax_amt.ToString(ZenbeVia.General.GetNumericFormat());

                // The net rate is the line total per unit, so 106.2 / 2 = 53.1. A zero quantity
                // shows 0.00 instead of dividing by zero.
                if (Qty != 0)
                    dgvInventory.Rows[Current_Row].Cells["PNetRate"].Value = ((row_tax_amt) / (Qty)).ToString(ZenbeVia.General.GetNumericFormat());
                else
                    dgvInventory.Rows[Current_Row].Cells["PNetRate"].Value = "0.00";
                // The grid summary and the form totals are refreshed only when auto calculation is
                // ticked or the cursor is within the first 15 rows. To refresh, the summary is
                // switched on briefly, recalculated and hidden again before CalculateTotal runs.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();

                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }

            }
            catch (Exception ex)
            {

            }
        }

       

        /// <summary>
        /// Loads an existing voucher, identified by type, prefix, form and number, into a cleared
        /// form. If no master row is found, the form stays cleared with InvTransMasterID at 0 and
        /// LoadedFromPI false.
        /// </summary>
        private void Getdatas(string Vtype = "PE", string Vprifix = "", string FormType = "", string vouchNo = "", bool istrue = false)
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            string BarCode = "";
            string ProductCode = "";
            string Warehouse = "";
            string ifGuid = "";
            DataSet ds = new DataSet();

            InventoryTransactionMaster obj = new InventoryTransactionMaster();
            obj.VoucherNumber = vouchNo;
            obj.VoucherPrefix = Vprifix;
            obj.VoucherType = Vtype;
            obj.VoucherForm = FormType;
            // Records a user action using the form's own voucher type, form type, prefix and
            // number, not the parameters passed in.
            ZenbeVia.General.SaveUserActions("Purchase Request 1 vtype " + VOUCHERTYPE + "  FORMTYPE " + FORMTYPE + " Vprifix " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = obj.LoadInvTransactionMasterByVouchNo();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                
               
                InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                int BranchID = (int)ZenbeVia.General.BRANCHID;
                obj.InvTransactionMasterID = InvTransMasterID;
                // Details are requested for the current branch, using the master ID just found.
                ds = obj.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
                
                // When the grid has too few rows, 200 spare rows beyond the detail count are added
                // so that loading never runs past the end of the grid.
                if (dgvInventory.Rows.Count < (ds.Tables[0].Rows.Count + 1))
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 200);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The detail's Remarks column is passed on as the warehouse for that line.
                    // Each detail row goes to the grid row with the same index.
                    Warehouse = ds.Tables[0].Rows[i]["Remarks"].ToString();
                   
                    BarCode = ds.Tables[0].Rows[i]["BarCode"].ToString();
                    ProductCode = ds.Tables[0].Rows[i]["ItemCode"].ToString();
                    ifGuid = ds.Tables[0].Rows[i]["GUID"].ToString();
                    LoadProductDetailsByAutoBarcodeForPIBT(false, BarCode, ProductCode, Warehouse, i, ifGuid);

                }
                txtRemarks.Text = "retrieved from " + Vtype + " Form =" + FormType + " Prifix: " + Vprifix + ":" + vouchNo;
                // The unposted quantity total is shown only after every line has been loaded.
                ValidateQtyFromLoad(InvTransMasterID);
                LoadedFromPI = true;
            }
        }
        /// <summary>
        /// Puts the total quantity of the master's unposted detail rows in the current branch into
        /// the total quantity box. Any error is shown in a message box rather than thrown.
        /// </summary>
        public void ValidateQtyFromLoad(long MasterID = 0)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery("Select sum(convert(Money,Qty)) as Qty  from VW_BriterelERP_ASPrIBTDetails where  Posted=0 and  masterid =" + MasterID.ToString() + "  and BranchID=" + ZenbeVia.General.BRANCHID.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // SUM always returns one row. When nothing matches, its value is NULL, so the
                    // box ends up showing empty text.
                    txttotQty.Text = ds.Tables[0].Rows[0]["Qty"].ToString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
    }
}
