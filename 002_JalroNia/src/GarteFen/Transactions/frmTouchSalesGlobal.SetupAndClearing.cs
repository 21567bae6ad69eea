/*
 * Sets up and resets the touch sales form. InitialSetUp prepares the grids, loads product, table,
 * waiter, price category and description data, runs the order-button handling and places the logo
 * panel. ClearControls resets the per-bill fields and the payment, coupon and card state. It then
 * fetches the next voucher and daily numbers for the current voucher type and ends with the Clone
 * calls. SetForNewTransaction wraps ClearControls and sets the buttons for a voucher type. Product
 * rows live in form-level DataTables that the Load methods replace and GetProductDetails filters.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Method Declaration"
        /// <summary>
        /// One-time preparation of the form. SetuppanelForm runs first, then grid setup, then data
        /// loading, then layout. The handlers at the end run only after the grids and lookup tables
        /// they may use have been filled.
        /// </summary>
        private void InitialSetUp()
        {
            SetuppanelForm();

            // With AutoGenerateColumns off, binding a data source to these grids adds no columns
            // of its own, so only the designer columns are shown.
            dgvDescription.AutoGenerateColumns = false;
            dgvSplitingTables.AutoGenerateColumns = false;
            dgvTablesToMerge.AutoGenerateColumns = false;
            dgvPendingOrderTokens.AutoGenerateColumns = false;
            dgvPendingOrderTables.AutoGenerateColumns = false;

            // Blank rows are added up front so the item, split and pending-item grids show empty
            // lines ready for entry.
            dgvItems.Rows.Add(200);
            dgvItemToSplit.Rows.Add(50);
            dgvPendingOrderItems.Rows.Add(50);

            // One size is shared by every grid, but each grid gets its own Font instance built
            // from General.FontFamily.
            int dgvFontSize = 12;
            dgvItems.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvItemToSplit.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvItemToMerge.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvDescription.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvSplitingTables.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvTablesToMerge.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvPendingOrderTables.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvPendingOrderTokens.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);
            dgvPendingOrderItems.Font = new System.Drawing.Font(General.FontFamily, dgvFontSize);


            // LoadAllProductList fills both dtProducts and dtProductsAll, so it must run before
            // anything filters or searches products.
            LoadAllProductList();
            LoadSittingTableList();

            ///These are done  for showing subTotal,Total ,Qty,Amt,TaxAmt,Disc,Rate in a row that called Summary.
            dgvItems.RequiredColumnIndex = 1; // Column Index-UnitIdCol
            // Each named column gets a total in the grid's summary row.
            dgvItems.AddSummaryColumns("Cess");
            dgvItems.AddSummaryColumns("SGST");
            dgvItems.AddSummaryColumns("CGST");
            dgvItems.AddSummaryColumns("IGST");
            dgvItems.AddSummaryColumns(Amount.Name);
            dgvItems.AddSummaryColumns(Qty.Name);
            dgvItems.AddSummaryColumns("TaxAmount");
            dgvItems.AddSummaryColumns("MRP");
            dgvItems.AddSummaryColumns("Rate");

            // The merge grid uses the same required column index as dgvItems but sums only amount
            // and quantity.
            dgvItemToMerge.RequiredColumnIndex = 1; // Column Index-UnitIdCol
            dgvItemToMerge.AddSummaryColumns(MAmount.Name);
            dgvItemToMerge.AddSummaryColumns(MQty.Name);

            // The group and item panels are emptied here, before the waiter, price and description
            // loads and the order-button handling run.
            pnlGroup.Controls.Clear();
            pnlItem.Controls.Clear();

            LoadWaiter();
            LoadPriceCategory();
            LoadProductDescriptions();

            // The order-button click handler is run directly with null sender and arguments, so
            // startup goes through the same path as a click on that button.
            btnOrder_Click(null, null);

            // The resize handler is called to lay out the controls before pnlMain is made visible.
            frmTransaction_Resize_1(null, null);
            pnlMain.Visible = true;
            ///Cleared the selected seatno
            lblSelectedSeat.Text = "";
            ///set the current date
            dtpDate.Value = ZenbeVia.General.SoftwareDate;

            cbEatType.Text = Default_Serv_Type;

            // The logo sits right of the number pad, top-aligned with the product search box, and
            // stretches to pnlButtons with a 5-pixel gap. For example, with pnlNumbers.Right = 400
            // and pnlButtons.Left = 900, the width is 900 - 400 - 5 = 495.
            pnlLogo.Left = pnlNumbers.Right;
            pnlLogo.Top = txtSearchProducts.Top;
            pnlLogo.Width = pnlButtons.Left - pnlLogo.Left - 5;
            pnlLogo.Height = pnlNumbers.Bottom - pnlLogo.Top - 5;
        }

        /// <summary>
        /// WinForms reads CreateParams when the window handle is created. Toggling
        /// enableFormLevelDoubleBuffering therefore takes effect only when a handle is next
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The base extended style is cached on the first read, with -1 meaning not yet
                // read. This lets turning buffering off restore the original style rather than
                // strip bits from an already changed value.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams handleParam = base.CreateParams;
                if (enableFormLevelDoubleBuffering)
                    handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED 
                else
                    handleParam.ExStyle = originalExStyle;

                return handleParam;
            }
        }

        private void SetButtonColorAsActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }

        private void SetButtonColorAsInActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
        }

        ///Clear all except some controls
        private void SetForNewTransaction(string VoucherType, bool blnClearGridview = true)
        {
            // Starts a new bill of the given voucher type. The summary hold flag is dropped first,
            // then ClearControls resets the form. ClearControls disables Save, so the buttons are
            // re-enabled only after it returns.
            HoldSummaryUntilNextBill = false;

            ClearControls(true, blnClearGridview);
            // The order number box and the load-order button work only for sales orders. Every
            // other voucher type disables them.
            if (VoucherType == IxdeNex.SalesGlobals.STR_SALESORDER)
            {
                txtOrderNo.Enabled = true;
                btnLoadOrder.Enabled = true;
            }
            else
            {
                txtOrderNo.Enabled = false;
                btnLoadOrder.Enabled = false;
            }

            // When blnClearGridview is true, ClearControls has already run ClearGridview.
            // GridContentClear then also runs on dgvItems.
            if (blnClearGridview)
                GridContentClear(ref dgvItems);

            // This runs after ClearControls has disabled Save, Edit, Delete and Print, so here
            // Save and Cancel come back while Edit and Delete stay off.
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            ///The up and down buttons of grid should be enabled for New Transaction 

            btnUp.Enabled = true;
            btnDown.Enabled = true;
            EnableControls();

            // UPI and card entries are cleared last, after the controls have been enabled.
            ClearUPI_Cards();
        }

        private void SetWindowText(string VType)
        {
            // Only the four known voucher types change the caption. Any other value leaves the
            // current window title as it is.
            if (VType == IxdeNex.SalesGlobals.STR_SALESORDER)
                this.Text = "KOT Order";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESINVOICE)
                this.Text = "Billing";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESQUOTATION)
                this.Text = "Estimate";
            else if (VType == IxdeNex.SalesGlobals.STR_SALESPOS)
                this.Text = "Sales";
        }

        private bool ValidateTrans()
        {
            // Checks each row of dtMasterIDsToInactive by the ID in its M_ID column. It returns
            // false at the first row whose status flag is 0. A null table or a table with no rows
            // gives true.
            bool State = true;

            if (dtMasterIDsToInactive != null)
            {
                for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                {
                    int Flag = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i][M_ID]));
                    if (Flag == 0) return false;
                }
            }

            return State;
        }
        /// <summary>
        /// To Clear the controls---
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool blnClearGridview = true)
        {
            // Resets the form for the next bill. Fields are cleared first, voucher numbers are
            // fetched after the voucher type is restored, and the Clone methods run last, after
            // every field has been reset.
            IsInvoiceVoucher = false;
            btnBilling.Enabled = btnOrder.Enabled = true;
            txtNameTbBill.Text = "";
            dtMasterIDsToInactive = null;
            Party_TaxRegNumber = "";
            CUSTOMER_TYPE = "";


            txtTaxOnDisc.Text = "0";

            Msg = "";

            // Coupon and privilege card IDs go back to 0 together with their text boxes, so no
            // card or coupon carries over to the next bill.
            CouponID = PrivlageCardID = 0;
            txtNotes1.Text = Notes1 = Notes2 = "";
            txtNetPrevPoints.Text = txtRedeeemAmt.Text = txtRedeemPoints.Text = txtAddPrevPoints.Text = txtOldPrevPoints.Text = "0";
            txtPrevCardNumber.Text = lblRedeemAmt.Text = "";
            txtPrevCardHolderName.Text = "";

            txtPaymentCouponAmount.Text = txtCouponBalance.Text = txtCouponAmount.Text = "0";

            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            txtCreditCardNumber.Text = "";

            // When a logged-in employee ID is positive, that employee is selected as waiter. The
            // combo is locked unless combo-model product search is on.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                if (ComboModelProductSearch == false)
                    cbwaiter.Enabled = false;
            }

            HidePanelQty();

            // The settlement row index is reset together with the rows, so new settlement entries
            // start again at row 0.
            this.dgvSettlementRowIndex = 0;
            dgvSettlement.Rows.Clear();
            dgvSettlement.ClearGridView();

            lblTotalSettlement.Text = "0.0";
            txtUPIAmt.Text = txtAmtCard.Text = "0";
            txtTaxValue.Properties.DataSource = null;
            txtTaxValue.EditValue = "0";

            txtMobileNo.Text = "";
            txtProduct.Text = "";

            txtOrderNo.Text = "";
            txtTokenNo.Text = "";

            _AddItems_Clicked = "";


            chkPayLater.Enabled = true;

           
            txtNewDesc.Text =txtSearchDescription.Text = "";

            pnlQty.Visible = false;

            chkPayLater.Checked = false;
            UPIOnly = cardOnly = TotcardAmt = TotcashAmt = 0;

            pnlPrevilageCard.Visible = false;

            txtSupervisorPassword.Text = "";

            txtPCode.Text = txtQtyCode.Text = txtRateCode.Text = txtOpenProduct.Text = "";
            txtCode2.Text = txtQty2.Text = txtRate2.Text = txtProduct.Text = "";

            pnlGroup.Enabled = pnlItem.Enabled = true;
            // The item scroll panel is shown only when pnlItem is visible and its child index in
            // its parent is greater than pnlGroup's. In that case pnlscrollresize sizes the panel.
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

            // In large view the number pad is hidden on every clear.
            if (chkLargeView.Checked) pnlNumbers.Visible = false;

            IsReturnFromPaymentPanel = false;
            isEdit = false;
            cbEatType.Text = Default_Serv_Type;
            cbEatType.Tag = "";
            GuId_Transaction = "";
            PrevDeliveryManID = 0;
            PrevSalesManID = 0;
            cbParty.Enabled = true;
            txtAddress.Enabled = true;
            txtMobileNo.Enabled = true;
            txtNameTbBill.Enabled = true;


            cash_tip = 0;
            card_tip = 0;


            btnPartySearch.Enabled = true;

            txtRemarks.Text = "";

            txtSeatNo.Text = "";
            txtAddress.Text = Address1 = Address2 = Address3 = Address4 = "";

            txtCodeTbBill.Text = "";
            txtQtyTbBill.Text = "";
            txtAdAmt1TbBill.Text = "0.00";
            cbPayType.Text = "";


            // Product stock is refreshed only when stock display is enabled, before the amount
            // summary is zeroed.
            if (ShowProductStock == true) RefreshProductListForStock();
            ClearAmountSummaryValues();
            txtNoOfGuests.Text = "0";
            // The date is reset here, before GetNextDailyVrNo reads dtpDate further down. The
            // daily number is therefore computed for the software date.
            dtpDate.Value = ZenbeVia.General.SoftwareDate;

            if (blnClearGridview == true)
                ClearGridview();

            // Button colours are re-applied unless this clear follows a settlement. The flag is
            // then reset, so it affects only this one clear.
            if (IsSettlementTransaction == false) SetButtonsColour();
            IsSettlementTransaction = false;

            // A saved previous voucher type is restored and then forgotten, so a temporary switch
            // of VOUCHERTYPE lasts only until the next clear.
            if (PREV_VoucherType != "") VOUCHERTYPE = PREV_VoucherType;
            PREV_VoucherType = "";

            // Numbers are fetched after VOUCHERTYPE has been restored, so they belong to the
            // restored type. LoadNextVrNo false keeps the displayed numbers.
            if (LoadNextVrNo == true)
            {
                GetNextVrNo(VOUCHERTYPE);
                GetNextDailyVrNo(VOUCHERTYPE);
            }

            // All action buttons end disabled. A caller such as SetForNewTransaction re-enables
            // the ones it needs.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            
            chkAutoSeatSelect.Checked = true;

            // The first price category is selected first. DefaultPriceCategoryId overrides it
            // further down when that value is positive.
            cbPriceCategory.SelectedIndex = 0;

            // The party defaults to the cash ledger. A positive counter ledger, with
            // AllowSalesCounter on, replaces it and locks the party combo.
            cbParty.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);

            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            if (DefaultPriceCategoryId > 0)
                cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            // After the clear, order handling is re-entered unless only direct billing is allowed
            // or the voucher type is POS or KOT return.
            if (OnlyDirectBilling == false && VOUCHERTYPE != IxdeNex.SalesGlobals.STR_SALESPOS && VOUCHERTYPE != VoucherTypes.KOTReturn)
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


            CloneData(false);
            CloneValues();
            CloneBillDetails(false);
        }

        private void SetButtonsColour()
        {
            // All four top buttons first get the base colours, which a theme replaces when
            // RPOStheme is set. The button for the current voucher type is then given the selected
            // colours. For example, with STR_SALESINVOICE, btnBilling gets RGB(161, 27, 60) or the
            // theme's selected colours.
            btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor= Color.FromArgb(97, 5, 54);
            btnBilling.ForeColor = btnOrder.ForeColor = btnOrderPending.ForeColor= btnSettlement.ForeColor = Color.White;
            if (RPOStheme != null)
            {
                btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor= btnSettlement.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                btnBilling.ForeColor = btnOrder.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor= ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);
            }

            if (VOUCHERTYPE == IxdeNex.SalesGlobals.STR_SALESORDER)
            {
                btnOrder.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
                if (RPOStheme != null)
                {
                    btnOrder.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnBilling.BackColor);
                    btnOrder.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnOrder.ForeColor);
                }
            }
            else if (VOUCHERTYPE == IxdeNex.SalesGlobals.STR_SALESINVOICE)
            {
                btnBilling.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
                if (RPOStheme != null)
                {
                    btnBilling.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnBilling.BackColor);
                    btnBilling.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnBilling.ForeColor);
                }
            }

        }
        /// <summary>
        /// /Clear the list in the gridview and add some rows
        /// </summary>

        private void ClearGridview()
        {
            // The summary is recalculated on the emptied grid so the totals reflect no items. Then
            // 100 blank rows are added; InitialSetUp adds 200.
            dgvItems.Rows.Clear();
            dgvItems.Refresh();
            dgvItems.CalculateAutoSummary();
            dgvItems.Rows.Add(100);
        }

        private void GetNextVrNo(string VType)
        {
            String TempPrefix = "";
            Int64 TempVrNo = 0;

            // The last voucher number call returns the prefix and number through ref parameters.
            // The prefix is stored on the form, and the number is shown in txtBillNum.
            ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, VType, "", false, ref TempPrefix, ref TempVrNo);

            VOUCHERPREFIX = TempPrefix;
            this.txtBillNum.Text = TempVrNo.ToString();

        }

        private void GetNextDailyVrNo(string VType)
        {
            long TempVrNo = 0;
            // Only the date part of dtpDate is passed, so the time of day does not affect the
            // daily number.
            System.DateTime TranDate = this.dtpDate.Value.Date;
            ZenbeVia.General.GetLastDailyVoucherNumber(this.FORMTYPE, VType, TranDate, ref TempVrNo);
            txtDailyVNo.Text = TempVrNo.ToString();
        }

        private void LoadSittingTableList()
        {
            object[,] args = new object[,]  {
                                { "@In_BranchId", ZenbeVia.General.BRANCHID  }
                            };

            // The table list is limited to the current branch, and only the first result table is
            // kept.
            dtSittingTable = ZenbeVia.DB.ExecuteQuery_SP("spGetSittingTableList", args).Tables[0];

        }
        private void LoadProductList()
        {

            object[,] args = new object[,]  {
                                { "@BranchId", ZenbeVia.General.BRANCHID  },
                                { "@SearchName", txtSearchProducts.Text}
                            };

            // Searches by the current text of txtSearchProducts and replaces dtProducts.
            // dtProductsAll is left as it is, and the product-modified flag is cleared.
            dtProducts = ZenbeVia.DB.ExecuteQuery_SP("spGetPOSProductList", args).Tables[0];
            ZenbeVia.General.IS_PRODUCTMODIFID_FINISHED = false;
            return;
        }

        private void LoadProductListByCode()
        {
            object[,] args = new object[,]  {
                                { "@BranchId", ZenbeVia.General.BRANCHID  },
                                { "@P_BarCode", txtPCode.Text}
                            };

            // The product code box text is sent as the barcode parameter. The result replaces
            // dtProducts, so GetProductDetails afterwards filters only these rows.
            dtProducts = ZenbeVia.DB.ExecuteQuery_SP("spGetPOSProductListByProCode", args).Tables[0];
            ZenbeVia.General.IS_PRODUCTMODIFID_FINISHED = false;
            return;
        }

        private void LoadAllProductList()
        {
            object[,] args = new object[,]  {
                                { "@BranchId", ZenbeVia.General.BRANCHID  },
                                { "@SearchName", ""}
                            };

            dtProducts = ZenbeVia.DB.ExecuteQuery_SP("spGetPOSAllProductsList", args).Tables[0];
            // This is a reference assignment, so both fields hold the same DataTable. Later loads
            // that assign a new table to dtProducts leave dtProductsAll on the full list.
            dtProductsAll = dtProducts;

            ZenbeVia.General.IS_PRODUCTMODIFID_FINISHED = false;
            return;
        }

        private void LoadProductDescriptions()
        {
            object[,] args = new object[,]  {
                {"@BranchId", ZenbeVia.General.BRANCHID}
            };

            // Descriptions are loaded for the current branch only.
            dtProductDescriptions = ZenbeVia.DB.ExecuteQuery_SP("spGetPOSProductDescription", args).Tables[0];
        }

        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            // Returns the SalesPrice of the first row returned for the batch, price category and
            // unit. It returns 0 when no row comes back or when any exception is raised, because
            // the catch keeps the 0 default.
            dynamic objParameter = null;
            double pkPrice_SalesPrice = 0;
            DataSet ds = new DataSet();

            try
            {
                objParameter = new object[,]{
                                { "@BranchId", ZenbeVia.General.BRANCHID  },
                                { "@ProductBatchId", ProductBatchID},
                                { "@PriceCategoryID", PriceCategoryID },
                                {"@UnitId", UnitID }
                            };

                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetProductPkPriceSalesPrice", objParameter);
                if (ds.Tables[0].Rows.Count > 0)
                    pkPrice_SalesPrice = Convert.ToDouble(ds.Tables[0].Rows[0]["SalesPrice"].ToString());
                else
                    pkPrice_SalesPrice = 0;

            }
            catch (Exception)
            {
            }
            return pkPrice_SalesPrice;
        }

        private void LoadProductList(int ProductGroupId)
        {
            object[,] args =
            {
                { "@BranchId", ZenbeVia.General.BRANCHID  },
                {"@ProductGroupId",ProductGroupId},
                { "@SearchName", txtSearchProducts.Text}
            };

            // This overload also filters by product group. Unlike the other product loaders, it
            // leaves the product-modified flag untouched.
            dtProducts = ZenbeVia.DB.ExecuteQuery_SP("spGetPOSProductList", args).Tables[0];
        }

        private DataTable GetProductDetails(string PCode)
        {
            DataTable dtView = new DataTable();

            DataView view = new DataView();

            // The filter is set on dtProducts' DefaultView, so it stays on that view after the
            // call. ToTable returns a separate copy of the matching rows.
            view = dtProducts.DefaultView;
            // Single quotes are doubled for the filter expression, so code O'B becomes
            // PkCode='O''B'. A null code is treated as empty.
            view.RowFilter = "PkCode='" + (PCode ?? "").Replace("'", "''") + "'";
            dtView = view.ToTable();
            return dtView;
        }
        #endregion
    }
}
