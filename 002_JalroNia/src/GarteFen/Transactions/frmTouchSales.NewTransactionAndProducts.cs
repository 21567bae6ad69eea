/*
 * Handles the touch-sales form's reset for a new bill and loads its product, table, waiter and
 * price-category lists through stored procedures into form-level DataTables. SetForNewTransaction
 * calls ClearControls, which wipes every entry field, restores the voucher type, fetches the next
 * bill and daily numbers, and re-selects the default party and price category. The product lookups
 * filter those cached tables in memory through their DefaultView, so the matching Load method must
 * have filled the table first. FORMTYPE, VOUCHERTYPE and the cached tables are shared fields, so
 * call order matters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Web.Script.Serialization;
using DevExpress.XtraEditors.Controls;
using IxdeNex.Transaction;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // -1 marks "not yet captured", so the base extended style is read once and kept;
                // turning double buffering off later restores that first value instead of a style
                // that still has the extra bit.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                // Adds an extended-style bit only while enableFormLevelDoubleBuffering is true;
                // the property is read when the window handle is created, so changing the flag
                // alone does not alter an existing handle.
                if (enableFormLevelDoubleBuffering)
                    createParams.ExStyle |= 0x02000000;
                else
                    createParams.ExStyle = originalExStyle;
                return createParams;
            }
        }

        private void SetButtonColorAsActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }
        private void SetButtonColorAsInActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }
        /// <summary>
        /// Clearing HoldSummaryUntilNextBill first makes ClearControls reset the amount summary.
        /// ClearControls disables Save, so the button states set afterwards here decide the final
        /// enabled set.
        /// </summary>
        private void SetForNewTransaction(string VoucherType, bool blnClearGridview = true)
        {
            HoldSummaryUntilNextBill = false;
            ClearControls(true, blnClearGridview);
            // Only a sales invoice can pull in an existing order; any other voucher type locks the
            // order number box and the load button.
            if (VoucherType == IxdeNex.SalesGlobals.STR_SALESINVOICE)
            {
                txtOrderNo.Enabled = true;
                btnLoadOrder.Enabled = true;
            }
            else
            {
                txtOrderNo.Enabled = false;
                btnLoadOrder.Enabled = false;
            }
            // ClearControls has already cleared the grid when this flag is true, so the grid is
            // cleared twice on that path.
            if (blnClearGridview)
                GridContentClear(ref dgvItems);
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            btnUp.Enabled = true;
            btnDown.Enabled = true;
            EnableControls();
            ClearUPI_Cards();
        }
        /// <summary>
        /// A voucher type matching none of the four constants leaves the caption as it was.
        /// </summary>
        private void SetWindowText(string VType)
        {
            if (VType == IxdeNex.SalesGlobals.STR_SALESORDER)
                this.Text = "Order";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESQUOTATION)
                this.Text = "Quotation";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESINVOICE)
                this.Text = "Billing";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESPOS)
                this.Text = "Invoice";
        }
        /// <summary>
        /// Returns true when there is no list; otherwise it stops at the first MASTERID whose
        /// status check returns 0 and returns false. For example, with three rows where the second
        /// returns 0, the third is never checked.
        /// </summary>
        private bool ValidateTrans()
        {
            bool retvalue = true;
            if (dtMasterIDsToInactive != null)
            {
                for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                {
                    int GetIsActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["MASTERID"]));
                    if (GetIsActive == 0)
                        return false;
                }
            }
            return retvalue;
        }
        private void ClearControls(bool LoadNextVrNo = true, bool blnClearGridview = true)
        {
            // Resets every per-bill field and control, then sets up defaults for the next bill;
            // the steps at the end depend on values set earlier in the method.
            IsInvoiceVoucher = false;
            btnOrder.Enabled = btnBilling.Enabled = true;
            txtNameTbBill.Text = "";
            dtMasterIDsToInactive = null;
            Party_TaxRegNumber = "";
            CUSTOMER_TYPE = "";
            txtTaxOnDisc.Text = "N";
            Msg = "";
            CouponID = PrivlageCardID = 0;
            Notes1 = Notes2 = txtNotes1.Text = txtNotes2.Text = "";

            txtOldPrevPoints.Text = txtAddPrevPoints.Text = txtRedeemPoints.Text = txtNetPrevPoints.Text = txtRedeeemAmt.Text = "0.00";
            lblRedeemAmt.Text = txtPrevCardNumber.Text = txtPrevCardHolderName.Text = "";

            txtPaymentCouponAmount.Text = txtCouponBalance.Text = txtCouponAmount.Text = "0.00";
            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            txtCreditCardNumber.Text = "";

            // A logged-in employee is preselected as waiter and the choice is locked unless
            // combo-style product search is on, the same rule LoadWaiter applies.
            if (General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = General.EMPLOYEEID.ToString();
                if (ComboModelProductSearch == false)
                    cbwaiter.Enabled = false;
            }
            HidePanelQty();
            txtMobileNo.Text = "";
            txtProduct.Text = "";
            txtOrderNo.Text = "";
            txtTokenNo.Text = "";
            _AddItems_Clicked = "";
            txtNewDesc.Text = txtSearchDescription.Text = "";
            pnlQty.Visible = false;
            chkPayLater.Checked = false;
            pnlPrevilageCard.Visible = false;
            txtSupervisorPassword.Text = "";
            txtPCode.Text = txtQtyCode.Text = txtRateCode.Text = txtOpenProduct.Text = "";
            txtCode2.Text = txtQty2.Text = txtRate2.Text = txtProduct.Text = "";

            pnlGroup.Enabled = pnlItem.Enabled = true;
            // The item scroll bar is shown only when pnlItem is visible and has a higher child
            // index than pnlGroup in its parent's control collection.
            if (pnlItem.Parent.Controls.GetChildIndex(pnlItem) > pnlGroup.Parent.Controls.GetChildIndex(pnlGroup) && pnlItem.Visible == true)
            {
                pnlItemScroll.Visible = true;
                pnlscrollresize();
            }
            else
            {
                pnlItemScroll.Visible = false;
            }
            txtTableNoTbBill.Text = "";
            _AddItems_TakeAway_Delivery = "";
            txtTableNoTbBill.ControlValue = "";
            pnlPayment.Visible = false;
            if (chkLargeView.Checked) pnlNumbers.Visible = false;
            IsReturnFromPaymentPanel = false;
            isEdit = false;
            cbEatType.Text = Default_Serv_Type;
            cbEatType.Tag = "";
            PrevDeliveryManID = 0;
            PrevSalesManID = 0;
            cbParty.Enabled = true;
            txtAddress.Enabled = true;
            txtMobileNo.Enabled = true;
            txtNameTbBill.Enabled = true;
            cash_tip = 0.00;
            card_tip = 0.00;
            btnPartySearch.Enabled = true;
            txtRemarks.Text = "";
            txtSeatNo.Text = "";
            txtAddress.Text = Address1 = Address2 = Address3 = Address4 = "";
            txtCodeTbBill.Text = "";
            txtQtyTbBill.Text = "";
            txtAdAmt1TbBill.Text = "0.00";
            cbPayType.Text = "Cash";
            GuId_Transaction = "";
            // Reloads the product list so stock figures reflect the finished bill before the next
            // one starts.
            if (ShowProductStock == true)
                RefreshProductListForStock();
            // When SetForNewTransaction calls this method, the flag was cleared just before, so
            // the summary is always reset on that path.
            if (!HoldSummaryUntilNextBill)
            {
                ClearAmountSummaryValues();
            }
            txtNoOfGuests.Text = "1";
            // The date is set before GetNextDailyVrNo below, which uses dtpDate to pick the day's
            // counter.
            dtpDate.Value = General.SoftwareDate;
            if (blnClearGridview)
                ClearGridview();
            // Settlement mode keeps its button colours for this reset only; the flag is cleared
            // right after so the next reset recolours normally.
            if (IsSettlementTransaction == false)
                SetButtonsColour();
            IsSettlementTransaction = false;
            // Restores a voucher type saved earlier so the numbers below are fetched for that
            // type; an empty saved value keeps VOUCHERTYPE as is.
            if (PREV_VoucherType != "")
                VOUCHERTYPE = PREV_VoucherType;
            PREV_VoucherType = "";
            if (LoadNextVrNo)
            {
                // GetNextVrNo sets FORMTYPE, which GetNextDailyVrNo then reads, so the two calls
                // must keep this order.
                GetNextVrNo(VOUCHERTYPE);
                GetNextDailyVrNo(VOUCHERTYPE);
            }
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            chkAutoSeatSelect.Checked = true;
            cbPriceCategory.SelectedIndex = 0;
            // The default cash ledger is chosen first. A counter-specific ledger then replaces it
            // and locks the combo when sales counters are allowed and a counter ledger ID is set.
            cbParty.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);

            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }

            // A configured default price category overrides the index-0 selection made above; zero
            // or less keeps the first entry.
            if (DefaultPriceCategoryId > 0)
                cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            // Unless the form is in direct-billing-only mode, any voucher type other than
            // "Invoice" or "Bill" switches the form to order mode as if the Order button had been
            // clicked.
            if (OnlyDirectBilling == false && VOUCHERTYPE != "Invoice" && VOUCHERTYPE != "Bill")
            {
                btnOrder_Click(null, null);
            }
            if (ComboModelProductSearch == true)
            {
                txtProduct.Focus();
            }
            else
            {
                txtPCode.Focus();
            }
            // The three Clone calls run last, after every field has been reset.
            CloneData(false);
            CloneValues();
            CloneBillDetails(false);
        }
        /// <summary>
        /// Paints the four top buttons with the fixed default colours, then the theme colours when
        /// a theme is loaded (ConvertHexToColor gets the current colour as its second argument),
        /// then marks the button for the current voucher type as selected.
        /// </summary>
        private void SetButtonsColour()
        {
            this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
            this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = Color.White;

            if (RPOStheme != null)
            {
                this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);
            }
            // Only order and invoice vouchers get a highlighted button; for any other type all
            // four buttons keep the same colours.
            if (VOUCHERTYPE == IxdeNex.SalesGlobals.STR_SALESORDER)
            {
                this.btnOrder.BackColor = Color.FromArgb(161, 27, 60);
                if (RPOStheme != null)
                {
                    this.btnOrder.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnBilling.BackColor);
                    this.btnOrder.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnOrder.ForeColor);
                }
            }
            else if (VOUCHERTYPE == IxdeNex.SalesGlobals.STR_SALESINVOICE)
            {
                this.btnBilling.BackColor = Color.FromArgb(161, 27, 60);
                if (RPOStheme != null)
                {
                    this.btnBilling.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnBilling.BackColor);
                    this.btnBilling.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnBilling.ForeColor);
                }
            }
        }
        /// <summary>
        /// After clearing, 100 empty rows are added so the grid starts with blank rows ready for
        /// entry; the summary is recalculated while the grid is empty.
        /// </summary>
        private void ClearGridview()
        {
            dgvItems.Rows.Clear();
            dgvItems.Refresh();
            dgvItems.CalculateAutoSummary();
            dgvItems.Rows.Add(100);
        }
        /// <summary>
        /// FORMTYPE is "Wo Strip" only for a sales invoice when taxes are maintained, and empty
        /// otherwise. The value is kept in the shared field for GetNextDailyVrNo and later use.
        /// </summary>
        private void GetNextVrNo(string VType)
        {
            string PREFIX = "";
            long vrNo = 0;
            if (VType == IxdeNex.SalesGlobals.STR_SALESINVOICE && ZenbeVia.Settings.MainSettings.MaintainTaxes == true)
            {
                FORMTYPE = "Wo Strip";
            }
            else
            {
                FORMTYPE = "";
            }
            // Fills PREFIX and vrNo by reference; the prefix is kept in VOUCHERPREFIX and the
            // number is shown as the bill number.
            General.getLastVoucherNumber(FORMTYPE, VType, "", false, ref PREFIX, ref vrNo);
            VOUCHERPREFIX = PREFIX;
            txtBillNum.Text = vrNo.ToString();
        }
        private void GetNextDailyVrNo(string VType)
        {
            long vrNo = 0;
            // Uses only the date part of dtpDate, so the time of day does not change which daily
            // counter is read.
            DateTime transDate = dtpDate.Value.Date;
            General.GetLastDailyVoucherNumber(FORMTYPE, VType, transDate, ref vrNo);
            txtDailyVNo.Text = vrNo.ToString();
        }
        private void LoadSittingTableList()
        {
            object[,] Para = new object[,] { { "@BRANCHID", General.BRANCHID } };
            dtSittingTable = DB.ExecuteQuery_SP("sp_Load_SittingTable", Para).Tables[0];
        }
        /// <summary>
        /// Each product loader replaces dtProducts and clears General.IS_PRODUCTMODIFID_FINISHED.
        /// </summary>
        private void LoadProductList()
        {
            object[,] Para = new object[,] { { "@BRANCHID", General.BRANCHID }, { "@SearchValue", txtSearchProducts.Text } };
            dtProducts = DB.ExecuteQuery_SP("sp_Load_Product_List_Touch", Para).Tables[0];
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }
        private void LoadProductListByCode()
        {
            object[,] Para = new object[,] { { "@BRANCHID", General.BRANCHID }, { "@SearchValue", txtPCode.Text } };
            dtProducts = DB.ExecuteQuery_SP("poss_SearchProductListByCode", Para).Tables[0];
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }
        /// <summary>
        /// dtProductsAll points to the same table as dtProducts here. Later loads of dtProducts
        /// assign a new table, so dtProductsAll keeps the full list that GetProductDetails(int)
        /// filters.
        /// </summary>
        private void LoadAllProductList()
        {
            object[,] Para = new object[,] { { "@BRANCHID", General.BRANCHID }, { "@SearchValue", "" } };
            dtProducts = DB.ExecuteQuery_SP("sp_Load_Product_List_Touch1", Para).Tables[0];
            dtProductsAll = dtProducts;
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }
        private void LoadProductDescriptions()
        {
            object[,] Para = new object[,] { { "@BRANCHID", General.BRANCHID } };
            dtProductDescriptions = DB.ExecuteQuery_SP("sp_Load_Product_Description", Para).Tables[0];
        }
        /// <summary>
        /// Returns the SaleRate of the first row the procedure returns for the batch, category and
        /// unit. It returns 0 when there are no rows or when the query or conversion throws.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] Para;
            double RetValue = 0;
            DataSet dsDetails = new DataSet();
            try
            {
                Para = new object[,] { { "@BRANCHID", General.BRANCHID }, { "@PARAMODE", ProductBatchID }, { "@PARACATEGORYID", PriceCategoryID }, { "@UNITID", UnitID } };
                dsDetails = DB.ExecuteQuery_SP("sp_GetProductPriceCategory_PriceByBatchID", Para);
                if (dsDetails.Tables[0].Rows.Count > 0)
                    RetValue = Convert.ToDouble(dsDetails.Tables[0].Rows[0]["SaleRate"].ToString());
                else
                    RetValue = 0;
            }
            catch (Exception e)
            { }
            return RetValue;
        }
        /// <summary>
        /// Loads the products of one group, narrowed by the text in txtSearchProducts.
        /// </summary>
        private void LoadProductList(int ProductGroupId)
        {
            object[,] Para = {
            { "@BRANCHID", General.BRANCHID },
            { "@PRODUCTGROUPID", ProductGroupId },
                { "@SearchValue", txtSearchProducts.Text } };
            dtProducts = DB.ExecuteQuery_SP("sp_Load_ProductList_By_GroupId", Para).Tables[0];
        }
        /// <summary>
        /// Filters the cached dtProducts by exact product code. Single quotes are doubled so the
        /// filter expression stays valid: a code A'1 becomes PRODUCTCODE='A''1'. A null code
        /// matches an empty code. The filter stays set on the table's DefaultView after the call.
        /// </summary>
        private DataTable GetProductDetails(string PCode)
        {
            DataTable dtProducts1 = new DataTable();
            DataView dvSearch = new DataView();
            dvSearch = dtProducts.DefaultView;
            dvSearch.RowFilter = "PRODUCTCODE='" + (PCode ?? "").Replace("'", "''") + "'";
            dtProducts1 = dvSearch.ToTable();
            return dtProducts1;
        }
        /// <summary>
        /// Looks up a batch in dtProductsAll, so LoadAllProductList must have run first.
        /// </summary>
        private DataTable GetProductDetails(int ProductBatchID)
        {
            DataTable dtProducts1 = new DataTable();
            DataView dvSearch = new DataView();
            dvSearch = dtProductsAll.DefaultView;
            dvSearch.RowFilter = "PRODUCTBATCHID=" + ProductBatchID.ToString();
            dtProducts1 = dvSearch.ToTable();
            // A batch whose expiry date is today or earlier asks the user to confirm. Answering No
            // returns an empty table, the same result as an unknown batch ID.
            if (dtProducts1.Rows.Count > 0 && Convert.ToDateTime(dtProducts1.Rows[0]["EXPIRYDATE"].ToString()) <= System.DateTime.Today.Date)
            {
                if (General.ShowMessageBox("Product Expiry Date: " + Convert.ToDateTime(dtProducts1.Rows[0]["EXPIRYDATE"].ToString()).ToShortDateString() + " , Still want to proceed?", "BRITEREL", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                { return new DataTable(); }
            }
            return dtProducts1;

        }

        /// <summary>
        /// Filters the cached descriptions from LoadProductDescriptions by group ID, returning a
        /// new table with only that group's rows.
        /// </summary>
        private DataTable GetProductDescByGroupID(int ProductGroupID)
        {
            DataTable dtProif = new DataTable();
            DataView dvSearch = new DataView();
            dvSearch = dtProductDescriptions.DefaultView;
            dvSearch.RowFilter = "PRODUCTGROUPID = " + ProductGroupID.ToString();
            dtProif = dvSearch.ToTable();
            return dtProif;
        }
        /// <summary>
        /// Returns the tables from LoadSittingTableList that belong to the given price category, as
        /// a separate table.
        /// </summary>
        private DataTable GetTableListDetails(int PriceCategoryId)
        {
            DataTable dtProif = new DataTable();
            DataView dvSearch = new DataView();
            dvSearch = dtSittingTable.DefaultView;
            dvSearch.RowFilter = "PRICECATEGORYID = " + PriceCategoryId.ToString();
            dtProif = dvSearch.ToTable();
            return dtProif;
        }
        private void btnTable_Click(object sender, EventArgs e)
        {
            // The table view dialog gets the table and seat text boxes by reference; the form
            // waits for it to close before continuing.
            new frmTableView(ref txtTableNoTbBill, ref txtSeatNo, "TouchScreen").ShowDialog();
        }
        private void btntableClose_Click(object sender, EventArgs e)
        {
            pnlTables.Visible = false;
            isTableLoaded = false;
        }
        /// <summary>
        /// The combo is bound only when the procedure returns rows; on an empty result or an
        /// exception it keeps its earlier data source.
        /// </summary>
        private void LoadWaiter()
        {
            try
            {
                object[,] Para;
                DataSet dsLoad = new DataSet();
                Para = new object[,] { { "@BRANCHID", General.BRANCHID } };
                dsLoad = DB.ExecuteQuery_SP("sp_Load_Waiter", Para);
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.DataSource = dsLoad.Tables[0];
                    cbwaiter.DisplayMember = "EMPLOYEENAME";
                    cbwaiter.ValueMember = "EMPLOYEEID";
                }
            }
            catch (Exception ex)
            { }
            // Runs even when loading failed, so the preselection of the logged-in employee is
            // attempted against whatever the combo holds.
            if (General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = General.EMPLOYEEID.ToString();
                if (ComboModelProductSearch == false)
                    cbwaiter.Enabled = false;
            }
        }
        /// <summary>
        /// Binds the touch-sales price categories only when rows come back; ClearControls later
        /// selects index 0 or the default category from this list.
        /// </summary>
        private void LoadPriceCategory()
        {
            try
            {
                object[,] Para;
                DataSet dsLoad = new DataSet();
                Para = new object[,] { { "@BRANCHID", General.BRANCHID } };
                dsLoad = DB.ExecuteQuery_SP("sp_Load_TouchSalesPriceCategory", Para);
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    cbPriceCategory.DataSource = dsLoad.Tables[0];
                    cbPriceCategory.DisplayMember = "PRICECATEGORYNAME";
                    cbPriceCategory.ValueMember = "PRICECATEGORYID";
                }
            }
            catch (Exception ex)
            { }
        }
    }
}
