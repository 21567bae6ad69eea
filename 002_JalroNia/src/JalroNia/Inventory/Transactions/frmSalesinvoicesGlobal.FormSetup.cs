/*
 * Sets up the sales invoice form and turns a saved sales booking into a new invoice. The
 * constructor stores the voucher parameters, hooks the e-invoice and e-way bill sessions'
 * token-refresh events, and configures the item grid, helper tables, settings-driven controls and
 * user rights before it loads the voucher. The order matters: each later step reads or overrides
 * what an earlier one set. SaveSalesBookingToSalesInvoice reuses the same loader on a booking's
 * data, clears the edit state, then validates and saves the result as a fresh invoice.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Windows.Forms;
using System.Configuration;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Dynamic;
using System.Web;
using System.Net;
using CsvHelper;
using System.Net.Http;
using System.Net.Http.Headers;
using TaxProEInvoice.API;
using TaxProEWB.API;
using JalroNia.Inventory.Transactions.Class;
using DevExpress.XtraGrid.Views.Grid;
#pragma warning disable CS0168 // Variable is declared but never used
#pragma warning disable CS0169 // Field is never used
#pragma warning disable CS0219 // Variable is assigned but its value is never used
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region constructors and destructors
        public frmSalesinvoicesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeSalesEdit, bool InvokeUsingVoucherNumber = true, long TaxIDs = 0, long CatergoryID = 0, long detailsID = 0)
        {
            // These fields are assigned before InitializeComponent and the rest of setup, so every
            // later step in the constructor can already read them.
            Constructor = true;
            IsSalesDetailed = InvokeSalesEdit;
            TaxID = TaxIDs;
            CategoryID = CatergoryID;
            DetailID = detailsID;
            InitializeComponent();

            //eInvoice
             System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // The added callback accepts a server certificate only when the SSL policy check
            // reports no errors.
            ServicePointManager.ServerCertificateValidationCallback += (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            // The handlers are attached once here, so each token refresh raised later by either
            // session updates the login display for the life of the form.
            eInvSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplay;
            //EWAYBILL
            EWBSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplayEWB;
            //EWAYBILL

            CUSTOMER_TYPE = lblCustomerType.Text = "";
            // The caption joins the two values, so a title "Sales" with form type "PLAIN" reads
            // "Sales - PLAIN".
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();
            btnRefresh_Click(null, null);

            // A PLAIN form hides party search and draft mode; every other form type keeps whatever
            // visibility the designer gave them.
            if (FormType == "PLAIN") //FORM TYPE PLAIN
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            // Employees are loaded before InitializeFormSettings, which selects the logged-in
            // employee in this combo and needs the list to pick from.
            cbSalesMan.RefreshEmployees();//Employees
            InitializeFormSettings();

            InitializeSummaryColumns();

            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            // A thousand empty rows are created up front, so the grid opens with blank entry lines
            // and does not grow one row at a time.
            dgvInventory.Rows.Add(1000);

            // The coupon and helper tables get their columns here, before the voucher is loaded,
            // and they keep the same layout for the life of the form.
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();

            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "");
            isInvokingTrans = true;

            // This check runs after SetUserRights, so when the setting is off, save, edit and
            // delete stay disabled even for a user who has those rights.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Only for the SAGP and STGP form codes is the payment mode forced to cash and IsCSI
            // set.
            if (FormCode == "SAGP" || FormCode == "STGP")
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }
        #endregion
        /// <summary>
        /// Function to create Coupon Details Column
        /// </summary>

        private void SetupCouponDataColumn()
        {
            // Every coupon column is typed as string, including the value and quantity, so any
            // reader must convert them before doing arithmetic.
            dtCouponDetails.Columns.Add("SNo", typeof(string));
            dtCouponDetails.Columns.Add("CouponSeries", typeof(string));
            dtCouponDetails.Columns.Add("CouponValue", typeof(string));
            dtCouponDetails.Columns.Add("SchemeID", typeof(string));
            dtCouponDetails.Columns.Add("BatchID", typeof(string));
            dtCouponDetails.Columns.Add("CouponQty", typeof(string));
        }
        private void setdatatable()
        {
            // Creates seven generically named string columns; the calling code decides what they
            // hold.
            dtTemp.Columns.Add("Column1", typeof(String));
            dtTemp.Columns.Add("Column2", typeof(String));
            dtTemp.Columns.Add("Column3", typeof(String));
            dtTemp.Columns.Add("Column4", typeof(String));
            dtTemp.Columns.Add("Column5", typeof(String));
            dtTemp.Columns.Add("Column6", typeof(String));
            dtTemp.Columns.Add("Column7", typeof(String));
        }
        #region user functions

        /// <summary>
        /// Walks down the obChild chain and returns the last form in it, the one whose obChild is
        /// null. A chain A→B→C returns C, and a form with no child returns itself. If TempForm is
        /// null, the exception is caught and null is returned.
        /// </summary>
        private frmSalesinvoicesGlobal getChildOf(frmSalesinvoicesGlobal TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Initializes the Columns which has to be displayed in the SummaryTable
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The item code column is marked as the required one, and its index is looked up by
            // name so it stays correct if the designer moves the column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["COL_ITEMCODE"].Index;

            dgvInventory.ShowAutoSummary = true;

            dgvInventory.AddSummaryColumns("COL_ITEMCODE");
            dgvInventory.AddSummaryColumns("COL_BATCH_CODE");
            dgvInventory.AddSummaryColumns("COL_EXPIRY");
            dgvInventory.AddSummaryColumns("COL_REMARKS");
            dgvInventory.AddSummaryColumns("COL_BATCH");
            dgvInventory.AddSummaryColumns("COL_MF");
            dgvInventory.AddSummaryColumns("COL_MRPRATE");
            dgvInventory.AddSummaryColumns("COL_TOTAL_AMOUNT");
            dgvInventory.AddSummaryColumns("COL_PRIVILAGE_CARD");
            dgvInventory.AddSummaryColumns("COL_PONUMBER");
            dgvInventory.AddSummaryColumns("COLM_COUNTERNAME");
            dgvInventory.AddSummaryColumns("COLM_REMARK");
            dgvInventory.AddSummaryColumns("COL_DETAIL_ID");

            /*Add the colums that should be editable by user*/
            dgvInventory.AddUserEntryColumns("COL_ITEMCODE");
            // Only the columns listed here are registered for user entry; grid columns not listed
            // are not added to this set.
            dgvInventory.AddUserEntryColumns("COL_QTY");
            dgvInventory.AddUserEntryColumns("COL_PRICE");
            dgvInventory.AddUserEntryColumns("COL_MRPRATE");
            dgvInventory.AddUserEntryColumns("COL_TOTAL_AMOUNT");
            dgvInventory.AddUserEntryColumns("COL_REMARKS");
            dgvInventory.AddUserEntryColumns("COL_TAXGROUP_DESC");
            // Every column is made unsortable, so clicking a header never reorders the lines
            // already entered.
            foreach (System.Windows.Forms.DataGridViewColumn column in dgvInventory.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;


            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                chkTemporaryVATNumber.Visible = txtVatNumber.Visible = true;

            // The customer-details menu is shown only when the trimmed DBID value is exactly
            // "RETAIL_SOFTWARE".
            if (ZenbeVia.General.DBID_VALUE.Trim() == "RETAIL_SOFTWARE")
                mnuLoadCustomerDetails.Visible = true;
        }
        private void InitializeFormSettings()
        {
            #region Warehouse

            // The warehouse is chosen in order of precedence: first a preset warehouse, then the
            // sales counter's warehouse when counters are allowed, and otherwise the default from
            // settings. A preset warehouse always locks the combo; a counter warehouse locks it
            // only in the SIS database.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                //If user has Presetted warehouse , set it as current warehouse
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    //If User has Sales counter, find out warehouse of the sales counter and set it as current warehouse
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter &&
                        ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == General.DBID_SIS)
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else //Otherwise, use the default warehouse set in settings
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            #endregion
            #region Set Ledger balance Visibility
            // In the restaurant and retail business types the ledger balance label is hidden;
            // every other type leaves it as designed.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "RESTAURANT_SOFTWARE" ||
                ZenbeVia.Settings.MainSettings.BusinessType == "RETAIL_SOFTWARE")
                lblLedgerBal.Visible = false;

            #endregion

            ReadCPrintConfirmation();

            #region Show Holded Sales Man
            ShowHoldSalesMan();
            #endregion
            #region set EMployeeCOST center

            // If the employee ID cannot be selected, the failure is ignored and the salesman combo
            // keeps its current value. In the DIGISHOP database the combo is still locked.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {
                }
                if (General.DBID_VALUE.Trim() == General.DBID_DIGISHOP)
                {
                    cbSalesMan.Enabled = false;
                }
            }

            #endregion
            #region Privilage
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
            #endregion
            #region set Rounding methos

            // The user can toggle rounding only when POS rounding is "Automatic", or when it is
            // "Both" and general rounding is "Automatic". For example, "Both" with "Manual" takes
            // the else branch, which forces round-off on and locks the box.
            if ((ZenbeVia.Settings.MainSettings.POSRoundingMethod == "Automatic") ||
        ((ZenbeVia.Settings.MainSettings.POSRoundingMethod == "Both") &&
         (ZenbeVia.Settings.MainSettings.RoundingMethod == "Automatic")))
            {
                chkRoundOff.Enabled = true;
                chkRoundOff.Checked = false;
            }
            else
            {
                chkRoundOff.Enabled = false;
                chkRoundOff.Checked = true;
            }
            // A preset cost centre is selected and locked; without one the combo stays free.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            // Because the right operand is a string, the + joins text and does not add numbers. An
            // element "2" and a default sales account 17 give "217", which is parsed as 217.
            cbCreditAccount.SelectedValue = Convert.ToInt32(ZenbeVia.Settings.MainSettings.TransactionTypeMaster[1][0] + ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());
            if (ZenbeVia.Settings.InventorySettings.EnableEWB)
            {
                // The chained assignment gives the same value to both Enabled and Checked on both
                // e-way bill boxes, so with the setting on they start enabled and ticked.
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = true;
            }
            else
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = false;
            }
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice)
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = true;
            }
            else
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = false;
            }
            #endregion
        }

        #region SalesBooking To SalesInvoice
        /// <summary>
        /// Loads a saved sales booking into this form, validates it and saves it as a new sales
        /// invoice. Returns the new invoice's master ID, or 0 if loading, validation or saving
        /// fails; exceptions are passed on to the caller.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long ReturnValue = 0;
            long SB_Branch_ID = ZenbeVia.General.BRANCHID;
            try
            {

                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The booking is loaded by its master ID for the current branch. If the DataSet
                // has no tables, no branch below runs and the method falls through and returns 0.
                ds = invTransMaster.LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32(ZenbeVia.General.BRANCHID));
                if (ds.Tables.Count > 0)
                {
                    // These values are stored on the form before the load, so the shared loader
                    // can find them while it fills the form from the booking.
                    isSalesBookingLoaded = true;
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;

                    // The loader is handed the DataSet already fetched together with savLedgerID,
                    // so the booking is not read a second time.
                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", ds, savLedgerID);

                    // Clearing the edit flag together with the master ID keeps the save that
                    // follows from being treated as an edit of the booking.
                    isEdit = false;
                    InvTransMasterID = 0L; //reset the flag,Since load transaction sets it to 'SBInvTransMasterID'
                    if (Validate())
                    {
                        AllowStockUpdate = false;
                        ///Save transaction  
                        long SalesMasterID = Save();

                        // A result of 0 or less counts as a failed save; the booking is then left
                        // unmarked and the method returns 0.
                        if (SalesMasterID > 0)
                        {
                            //Set the sales booking's 'Transferred To' flgae to 1
                            object[,] sPara = {
                                            {"@Branch_ID", ZenbeVia.General.BRANCHID},  
                                            {"@InvTransMasterID", SBInvTransMasterID}};
                            ZenbeVia.DB.ExecuteNonQuery_SP("Usp_UpdateTransferFromSalesBooking", sPara);
                            return SalesMasterID;
                        }
                    }
                    return 0;
                }
            }
            catch (Exception)
            {
                // Before the exception is rethrown, the branch ID captured on entry is put back.
                ZenbeVia.General.BRANCHID = SB_Branch_ID;
                throw;
            }
            ZenbeVia.General.BRANCHID = SB_Branch_ID;
            return ReturnValue;
        }
        #endregion
        private void SetUserRights()
        {
            // In a closed financial year, saving, editing and deleting are blocked regardless of
            // rights; print and the summary buttons still follow the user's rights.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                // A closed year still hides the summary buttons and disables print when the user
                // lacks those rights.
                if (!ZenbeVia.UserRights.HasShowRight(ZenbeVia.Windows.Forms.ProductSummaryContainer.RightCode)) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight(ZenbeVia.Windows.Forms.PartySummaryContainer.RightCode)) tsbPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
            else
            {
                // Each check here only disables or hides a control and never re-enables one, so
                // anything a designer or earlier step turned off stays off.
                if (!ZenbeVia.UserRights.HasShowRight(ZenbeVia.Windows.Forms.ProductSummaryContainer.RightCode)) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight(ZenbeVia.Windows.Forms.PartySummaryContainer.RightCode)) tsbPartySummary.Visible = false;

                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }

        }


        #endregion

    }
}
