/*
 * Sets up a Windows Forms sales invoice entry screen and converts sales bookings into invoices.
 * Each constructor takes a voucher type, prefix, form type, form code and title, builds the
 * caption and form/grid code from them, and then sets party ledger filtering, warehouse, salesman,
 * rounding, cost centre, grid summaries and rights from global settings. The longer constructor
 * also loads an existing transaction through LoadInvTransMaster. SaveSalesBookingToSalesInvoice
 * uses the same load, then calls Validate and Save to create a new invoice. The many private
 * fields hold the state these steps share, and obChild/obParent link forms into a chain that
 * getChildOf walks.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using CydaVo;
using static ZenbeVia.Settings;
using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex;
using System.Timers;
using System.Web;
using ClosedXML.Excel;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClosedXML;
using System.IO.Compression;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the controls; none of the settings-driven setup runs, so fields such as
        /// VOUCHERTYPE, FORMTYPE and VOUCHERPREFIX stay null.
        /// </summary>
        public frmSalesInvoices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the coupon and temp tables get their columns once per instance, and
        /// later steps overwrite earlier ones (draft visibility at 108 overrides 42–46, the counter
        /// prefix at 89 overrides the cash prefix at 83, and 114 can clear the salesman picked in
        /// InitializeFormSettings).
        /// </summary>
        public frmSalesInvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            InitialVrType = VoucherType;
            InitialFormType = FormType;
            InitialVrPrefix= VouchePrefix;
            InitialTitle = Title;

            // The chained assignment clears both the label text and the CUSTOMER_TYPE field.
            CUSTOMER_TYPE= lblCustomerType.Text = "";

            // The draft checkbox hidden here for FK2 is shown again at 108 when
            // EnableSalesInvoiceDraftOption is on, because that check runs later.
            if (FormType == "FK2")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            // A blank or whitespace form type gives just the title; otherwise, for example, Title
            // "Sales Invoice" with FormType "FA" gives "Sales Invoice (FA)".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";                
            }
            // The stored code joins both values, e.g. "1811000" + "FA" becomes "1811000FA", and 65
            // reuses that string as the grid code. The checks at 79 use the bare FormCode
            // parameter instead.
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX =  VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            SetupCouponDataColumn();
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            dgvInventory.GridViewCode = FormCode+FormType;
            // The 1000 blank rows exist before any data is loaded.
            dgvInventory.Rows.Add(1000);
            SetUserRights();
            setdatatable();
            // Runs after SetUserRights, so when inventory transaction entry is off, save, edit and
            // delete stay disabled regardless of the rights set there.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            InitializeSummaryColumns();
            txtPartyName.Text = txtAddress.Text = "";

            if (FormCode == "1811000" )
            {
                rbCash.Checked = true;
                IsCSI = true;
                // The separate cash-sales prefix applies only when KSA e-invoicing is off, and the
                // prefix box is then locked.
                if (MainSettings.MaintainSeperatePrefixforCashSales && !MainSettings.MaintainKSAEInvoice)
                {
                    txtVrPrefix.Text = MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                }
            }
            if (MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX!="" && !MainSettings.MaintainKSAEInvoice)
            {
                txtVrPrefix.Text = General.COUNTER_VR_PREFIX;
                txtVrPrefix.ReadOnly = true;
                chkEnableVrPrefix.Checked = true;
            }
            // For these database IDs the default customer is set unconditionally. The block at 100
            // sets it again only when the setting is on and the opt-out checkbox is clear.
            if (General.DBID_VALUE.Trim() == "2000003" || General.DBID_VALUE.Trim() == "2053" || General.DBID_VALUE.Trim() == "2000052")
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }

            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            if (InventorySettings.EnableSalesInvoiceDraftOption)
            {
                chkDraftMode.Visible = true;
                btnDraftList.Visible = true;
            }

            // Without a held salesman the selection is cleared, which also undoes a salesman set
            // from General.EMPLOYEEID in InitializeFormSettings.
            if (!chkHoldSalesman.Checked)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }
        }

        /// <summary>
        /// ShowAccountPayableInSales takes precedence over ShowEmployeesInSales. When neither is
        /// on, AccLedgerType keeps whatever value the combo already had.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
            else if (ZenbeVia.Settings.AccountsSettings.ShowEmployeesInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
        }

        /// <summary>
        /// Differs from the first loading constructor: the caption always appends the form type in
        /// parentheses, even when it is blank; there is no draft, default customer or
        /// salesman-clearing logic; and the cash mode check at 172 accepts two form codes and does
        /// not change the prefix.
        /// </summary>
        public frmSalesInvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent, so the flag is already true while the designer code
            // runs.
            Constructor = true;
            InitializeComponent();
            CUSTOMER_TYPE = lblCustomerType.Text= "";
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX =  VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();

            btnRefresh_Click(null, null);
            if (FormType == "FK2")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();
            isInvokingTrans = true;
            // Loads the requested transaction right after the tables and grid are prepared.
            // VoucherNo and the InvokeUsingVoucherNumber flag are passed through, and no preloaded
            // DataSet is given, unlike the call at 358.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", null,0);
            // isInvokingTrans stays true after construction finishes.
            isInvokingTrans = true;
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            if (FormCode == "1684000" || FormCode == "1811000"  )
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }
       
        /// <summary>
        /// DataTable.Columns.Add throws DuplicateNameException on a repeated name, so this may run
        /// only once per instance; both constructors call it exactly once. All six columns hold
        /// strings, including the amounts.
        /// </summary>
        private void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("CouponID", typeof(string));
            dtCouponDetails.Columns.Add("CouponNumber", typeof(string));
            dtCouponDetails.Columns.Add("OfferID", typeof(string));
            dtCouponDetails.Columns.Add("OfferValue", typeof(string));
            dtCouponDetails.Columns.Add("CouponAmount", typeof(string));
            dtCouponDetails.Columns.Add("BalanceAmount", typeof(string));
        }

        /// <summary>
        /// Same single-call rule as the coupon table. dtTemp is public, so other code can read
        /// these seven ID columns.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("IntMasterID", typeof(string));
            dtTemp.Columns.Add("IntBranchID", typeof(string));
            dtTemp.Columns.Add("AccMasterID", typeof(string));
            dtTemp.Columns.Add("AccBranchID", typeof(string));
            dtTemp.Columns.Add("PartyAccMasterID", typeof(string));
            dtTemp.Columns.Add("PartyAccBranchID", typeof(string));
            dtTemp.Columns.Add("DetailID", typeof(string));
        }
        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain; for example,
        /// with A.obChild = B and B.obChild null, getChildOf(A) returns B. A null argument makes
        /// the member access throw, and the catch turns that into a null result.
        /// </summary>
        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;

                return getChildOf(TempForm.obChild);
            }
            catch (Exception ex)
            {
                return null;
            }

        }
      private void InitializeSummaryColumns()
      {
          // ProductCode is the column the grid treats as required for a row.
          dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductCode"].Index;
          dgvInventory.ShowAutoSummary = true;
          dgvInventory.AddSummaryColumns("TotalPrice");          
          dgvInventory.AddSummaryColumns("VatAmount");
          dgvInventory.AddSummaryColumns("VatGrossValue");
          dgvInventory.AddSummaryColumns("TotalCost");
          dgvInventory.AddSummaryColumns("DiscountAmount");            
          dgvInventory.AddSummaryColumns("AdditionalCESSAmount");
          dgvInventory.AddSummaryColumns("TransportationCharges");
          dgvInventory.AddSummaryColumns("NetPrice");
          dgvInventory.AddSummaryColumns("#");

          dgvInventory.AddUserEntryColumns("SNo");
          dgvInventory.AddUserEntryColumns("productCode");
          dgvInventory.AddUserEntryColumns("ProductName");
          dgvInventory.AddUserEntryColumns("Description");
          dgvInventory.AddUserEntryColumns("ProductCode");
          dgvInventory.AddUserEntryColumns("price");
          dgvInventory.AddUserEntryColumns("DiscountPercentage");

          // Disabling sorting on every column keeps rows in entry order.
          foreach (DataGridViewColumn col in dgvInventory.Columns)
          {
              col.SortMode = DataGridViewColumnSortMode.NotSortable;
          }

          // The VAT number box and temporary VAT checkbox appear only when taxes are maintained. A
          // non-empty KSA sync system code then locks the checkbox.
          if (MainSettings.MaintainTaxes)
          {
              chkTemporaryVATNumber.Visible=  txtVatNumber.Visible= true;
          }

          if (MainSettings.KSA_EInvoice_Sync_SystemCode!="")
          {            
              chkTemporaryVATNumber.Enabled = false;
          }

          if (General.DBID_VALUE.Trim() == "2053")
          {
              mnuLoadCustomerDetails.Visible = true;
          }

      }


        /// <summary>
        /// Warehouse precedence: a preset warehouse (locked), then the counter warehouse when sales
        /// counters are allowed, then the default. For example, preset 0, AllowSalesCounter true
        /// and counter warehouse 5 selects 5.
        /// </summary>
        private void InitializeFormSettings()
      {
          if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
          {
              cbWarehouse.Visible = true;
              lblWarehouse.Visible = true;
          
              if (General.PRESETWAREHOUSEID > 0)
              {
                  cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                  cbWarehouse.Enabled = false;
              }
              else
              {
                  if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID>0)
                  {
                      cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                      if (General.DBID_VALUE.Trim() == "2053")
                          cbWarehouse.Enabled = false;
                  }
                  else
                      cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
              }
          }

          // The balance label shows when the party balance setting is on or the business type is
          // neither "1" nor "2", and only if DBID_VALUE is not "2053". This comparison does not
          // trim DBID_VALUE, unlike the others.
          if ((ZenbeVia.Settings.AccountsSettings.ShowPartyBalanceInSales ||
                 (MainSettings.BusinessType != "2" && MainSettings.BusinessType != "1")) && (General.DBID_VALUE != "2053"))
          {
              lblLedgerBal.Visible = true;
          }
          else
          {
              lblLedgerBal.Visible = false;
          }
          ReadCPrintConfirmation();

          ShowHoldSalesMan();

          if (General.EMPLOYEEID > 0)
          {
              // Any exception from assigning the salesman is swallowed, so the combo keeps its
              // previous selection.
              try
              {
                  cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
              }
              catch(Exception ex)
              {
              }
              if (General.DBID_VALUE.Trim() == "2053")
                  cbSalesMan.Enabled = false;
          }
          if (MainSettings.AllowPrivilegeCard)
          {
              btnPrivilageCard.Visible = true;

          }
          // Rounding stays optional (enabled, unchecked) when POSRoundingMethod is "0", or when it
          // is "1" and RoundingMethod is "2". Otherwise it is forced on and locked; e.g. POS "1"
          // with RoundingMethod "1" locks it checked.
          if (MainSettings.POSRoundingMethod == "0" || ( MainSettings.POSRoundingMethod == "1" && MainSettings.RoundingMethod=="2"))
          {
              chkRoundOff.Enabled = true;
              chkRoundOff.Checked = false;
          }
          else
          {
              chkRoundOff.Enabled = false;
              chkRoundOff.Checked = true;
          }
          // A preset cost centre is selected and locked.
          if (General.PRESET_COSTCENTER_ID > 0)
          {
              cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
              cbCostCentre.Enabled = false;
          }
          // The default sales account is selected as the credit account.
          cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());
      }

        /// <summary>
        /// Creates a sales returns form with fixed arguments, has it build and save a credit note
        /// from this form's InvTransMasterID, loaded prefix, voucher number and PrevTransDate, then
        /// closes it and returns its result.
        /// </summary>
        private bool SaveCreditNote()
        {
            frmSalesReturns tmpForm = new frmSalesReturns("1211", "", "SR" + "FA", "1211000", "Sales Returns" + " (" + "FA" + ")");
            bool returnBoolValue = tmpForm.LoadAndSaveSalesInvoiceTransactionForCreditNote(InvTransMasterID, false, Current_Loaded_Prefix, Current_Loaded_Vno,PrevTransDate);
            tmpForm.Close();
            return returnBoolValue;
        }

        /// <summary>
        /// Loads the booking master for the current branch and fills the form with that DataSet. It
        /// then clears isEdit and InvTransMasterID so Save creates a new record. On a positive ID
        /// it marks the booking complete through the stored procedure and returns the new invoice
        /// ID. Otherwise it returns 0, and exceptions are swallowed with 0 returned.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long tmpValue = 0;
            long savBranchId = General.BRANCHID;
            try
            {
                DataSet dsTemp = new DataSet();
                
                dsTemp = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32(General.BRANCHID));
                if (dsTemp.Tables.Count > 0)
                {
                    // These flags and amounts stay set on the instance and are read by the load
                    // and save steps that follow.
                    isSalesBookingLoaded = true;
                    
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;
                    
                  
                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", dsTemp, savLedgerID);
                    isEdit = false;
                    InvTransMasterID = 0;
                    if (Validate())
                    {                        
                        // AllowStockUpdate is not reset afterward, so it stays false for this
                        // instance.
                        AllowStockUpdate = false;
                        long SIMasterID = Save();
                        if (SIMasterID > 0)
                        {
                            object[,] values = { { "PBranchID", General.BRANCHID }, { "PSBInvTransMasterID", SBInvTransMasterID } };
                            ZenbeVia.DB.ExecuteNonQuery_SP("spUPD_UpdateSBStatusToComplete", values);
                            return SIMasterID;
                        }
                    }

                    return 0;
                }

            }
            catch (Exception ex)
            {

            }
            // The branch ID saved at entry is written back only when execution reaches here, that
            // is when the load returns no tables or an exception was caught.
            General.BRANCHID = savBranchId;
            return tmpValue;
        }

        private string FORMTYPE;
        private string VOUCHERTYPE;
        private bool isEdit;
        private string Msg;
        /// <summary>
        /// Columns are added in SetupCouponDataColumn.
        /// </summary>
        private System.Data.DataTable dtCouponDetails = new System.Data.DataTable();
        public System.Data.DataTable dtTemp = new System.Data.DataTable();
        private string CUSTOMER_TYPE;
        private long PartyAccTransDetailID;
        private double ADVANCE_AMT_FROM_SO;
        private bool isInvokingTrans;
        public bool IsAuthorised;
        private bool AllowStockUpdate = true;
        private long GiftProductBatchID;
        public string StrPendingOrdListMasterIDs = "";
        private int PrivilageCardID;
        private System.Data.DataSet DsBillWiseTrans;
        private bool GiftClaimed;
        private double GiftProductPrice;
        private long AccTransMasterID;
        /// <summary>
        /// Set true only by the constructors' cash-sale form code checks.
        /// </summary>
        private bool IsCSI = false;
        private int pnlvisiblecnt;
        private DateTime PrevTransDate;
        public string Address2;
        public string Address3;
        private double nla_Stdsalesprice;
        /// <summary>
        /// Forward link in the form chain that getChildOf walks; obParent is the reverse link.
        /// </summary>
        public frmSalesInvoices obChild;
        private long SalesDraftTransactionMasterID;
        private long OldLedgerID;
        /// <summary>
        /// Read by SaveCreditNote together with Current_Loaded_Prefix and PrevTransDate.
        /// </summary>
        private string Current_Loaded_Vno;
        private string Current_Loaded_Prefix;
        private System.Data.DataSet dsPartyMaster;
        private string InitialFormType;
        private double OldQuoteVatPercentage = 0;
        private bool CreditStopped;
        private bool isEditBill;
        private int RandomKey;
        public frmSalesInvoices obParent;
        public string StrPendingOrdListBranchIDs = "";
        private bool ReverseDiscountClicked;
        public bool cashcredit;
        private long PartyCashRcvdTransDetailID;
        private bool isPostedTransaction;
        private double PreviouseGrandTotal;
        private string VOUCHERPREFIX;
        private bool IsSaveClicked;
        private bool ShowPrintConfirmation;
        private string SRvouxhernumber;
        private string Srformtype;
        private string SRvouxherprifix;
        private bool blnDetailsNotCleared;
        private long PartyBankRcvdTransDetailID;
        private bool isSalesBookingLoaded;
        /// <summary>
        /// Set only by SaveSalesBookingToSalesInvoice before it loads the booking.
        /// </summary>
        private double sbCashReceived;
        private double sbBillDiscount;
        private bool IsWindowLoaded;
        private bool TransactionLoadFinished;
        /// <summary>
        /// Static, so one table is shared by every instance of this form.
        /// </summary>
        private static System.Data.DataTable dtProductMaster;
        private bool IsLoading;
        private double RedeemAmt;
        /// <summary>
        /// Unlike the other pending-order strings, this has no initializer and starts null.
        /// </summary>
        public string StrPendingOrdListVoucherNumbers;
        private long PostCashMasterID;
        private string GuId_Transaction;
        /// <summary>
        /// Set true only by the loading constructor.
        /// </summary>
        private bool Constructor;
        private bool CalculateThreadIsWorking;
        public bool CloseAfterSave;
        public string StrPendingRefNo;
        private bool ItemSearch;
        private bool IsRowEdit;
        /// <summary>
        /// Stored by the first loading constructor; the other constructors leave these three null.
        /// </summary>
        private string InitialVrType;
        private string InitialVrPrefix;
        private string InitialTitle;
    }
}
