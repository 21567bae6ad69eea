/*
 * Sets up a purchase invoice form for a voucher coming from a stock transfer, or for an existing
 * record found by its reference number. Both constructors run the same steps: settings-driven
 * control setup, combo and grid preparation, loading of the transaction, then user rights.
 * ChangeToMainBranch copies a transaction from another branch into the current one: it loads,
 * renumbers, validates and saves the copy, deletes the source, updates its status, and restores
 * the global branch ID. SetChange syncs the stored IntransIDs through a stored procedure and
 * clears it once the procedure reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using CydaVo.Masters;
using System.Linq;
using System.ServiceProcess;
using Application = System.Windows.Forms.Application;
using ZenbeVia;
using Org.BouncyCastle.Asn1.Crmf;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions;
using System.Data.Common;
using static Org.BouncyCastle.Bcpg.Attr.ImageAttrib;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The stock-transfer constructor keeps IntransID in IntransIDs for SetChange and branchID
        /// in multibranch. It ends with the grid and amount summary disabled, and with Edit as the
        /// only enabled button of Save, Edit and Delete.
        /// </summary>
        public frmPurchaseInvoicesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, string Vocher, long IntransID, int branchID, bool IsStockTransfer = true) //Stock transfer
        {
            InitializeComponent();
            // Called here for the customer type it sets. The title it builds is overwritten a few
            // lines below.
            SetFormTypeTransfer(FormType, Title);
            IsVoucherFromTransfer = IsStockTransfer;
            IntransIDs = IntransID;
            multibranch = branchID;
            this.Text = Title + "* -  " + FormType + " ";
            this.FormCode = FormCode;
            // The form type and voucher number are appended with no separator: form type "LOCAL"
            // and voucher 15 give "ST LOCAL15".
            Refernece = "ST " + FormType + VoucherNo;

            // Finished-goods forms check user rights under the code "P" instead of their own form
            // code. ToUpper makes the test case-insensitive.
            if (FormType.ToUpper() == "FINISHED GOODS")
            {
                UserRightsFormCode = "P";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }

            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The size button stays visible only when the business type is "J".
            if (ZenbeVia.Settings.MainSettings.BusinessType != "J") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;

            SetAccLedgerType();

            // Calls the refresh handler directly with null sender and arguments, before
            // RefreshCombo, so no click is needed.
            btnRefresh_Click(null, null);
            RefreshCombo();


            // Warehouse choice goes in order: a preset warehouse ID locks the combo; otherwise the
            // counter warehouse is used when sales counters are allowed; otherwise the default
            // warehouse is used. When warehouses aren't maintained, the combo keeps its designer
            // state.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // Only this one database ID also locks the counter warehouse. Trim makes
                        // trailing spaces in the ID irrelevant.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "V_SAAG")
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

            InitializeSummaryColumns();
            SetFormType();
            GetNextVrNo();

            // The grid code joins voucher type and form type, so "P" and "LOCAL" give "PLOCAL".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 200 blank rows up front so lines can be typed straight in.
            dgvInventory.Rows.Add(200);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // The default purchase account setting is converted to Int64 before selection. A null
            // setting converts to 0.
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            isInvokingTrans = true;
            LoadInvTransMasterBystockTransfer(Vocher, null, 0, VouchePrefix, Convert.ToString(VoucherNo), FormType, true);
            SetUserRights();
            // This runs after SetUserRights, so turning the setting off disables Save, Edit and
            // Delete whatever rights the user holds.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            // Only the "exceldouble" form type, in any case, shows the import panel, the FC price
            // and SP columns and the FC totals, and turns rounding off.
            if (FORMTYPE.ToLower() == "exceldouble")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["PRODUCT_FC_PRICE"].Visible = true;
                dgvInventory.Columns["PRODUCT_SP"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["PRODUCT_FC_PRICE"].Visible = false;
                dgvInventory.Columns["PRODUCT_SP"].Visible = false;

            }
            // These last settings override both rights and settings, so a transferred voucher
            // opens with only Edit enabled.
            btnSave.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = false;
            SetAuthersation();
        }
        /// <summary>
        /// The master panel stays usable while the line grid and the amount summary are disabled
        /// and txtData is hidden. Any exception is rethrown unchanged.
        /// </summary>
        private void SetAuthersation()
        {
            try
            {
                pnlMasters.Enabled = true;
                dgvInventory.Enabled = false;
                pnlAmountSummary.Enabled = false;
                txtData.Visible = false;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the form type, case-insensitively, to a customer type. JOURNAL, WIP, SCRAP,
        /// POTSCRAP, EXCEL and EXCELDOUBLE give Supplier. LOCAL and IRRAC give Irregular.
        /// STPURCHASE, ARTISAN, ARTISAN-SERVICE and INHOUSE give Unregistered. Any other non-blank
        /// type gives Irregular with a " . " separator in the title. A blank or whitespace-only
        /// type sets only the title. Exceptions are swallowed.
        /// </summary>
        private void SetFormTypeTransfer(string FormType, string Title)
        {
            try
            {
                if (FormType.Trim() == "")
                {
                    this.Text = Title;
                }
                else
                {
                    if (FormType.ToUpper() == "JOURNAL" || FormType.ToUpper() == "WIP")
                    {
                        this.Text = Title + "* -  " + FormType + " " + txtVrPrefix.Text;
                        lblCustomerType.Text = CUSTOMER_TYPE = "Supplier";
                    }
                    else if (FormType.ToUpper() == "LOCAL" || FormType.ToUpper() == "IRRAC")
                    {
                        this.Text = Title + "* -  " + FormType + " " + txtVrPrefix.Text;
                        lblCustomerType.Text = CUSTOMER_TYPE = "Irregular";
                    }
                    else if (FormType.ToUpper() == "STPURCHASE" || FormType.ToUpper() == "ARTISAN" || FormType.ToUpper() == "ARTISAN-SERVICE" || FormType.ToUpper() == "INHOUSE")
                    {
                        this.Text = Title + "* -  " + FormType + " " + txtVrPrefix.Text;
                        lblCustomerType.Text = CUSTOMER_TYPE = "Unregistered";
                    }
                    else if (FormType.ToUpper() == "SCRAP" || FormType.ToUpper() == "POTSCRAP" || FormType.ToUpper() == "EXCEL" || FormType.ToUpper() == "EXCELDOUBLE")
                    {
                        this.Text = Title + "* -  " + FormType + " " + txtVrPrefix.Text;
                        lblCustomerType.Text = CUSTOMER_TYPE = "Supplier";
                    }
                    else
                    {
                        if (FormType != "")
                        {
                            this.Text = Title + " . " + FormType + " - " + txtVrPrefix.Text;
                            lblCustomerType.Text = CUSTOMER_TYPE = "Irregular";
                        }
                        else
                        {
                            this.Text = Title + " - " + FormType + " " + "";
                            lblCustomerType.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The reference-number constructor fixes the voucher type to "P" and joins FormCode with
        /// FormType, so "PI" and "LOCAL" give "PILOCAL". Unlike the stock-transfer constructor, it
        /// doesn't call SetFormTypeTransfer or GetNextVrNo. It leaves the buttons as rights and
        /// settings set them.
        /// </summary>
        public frmPurchaseInvoicesGlobal(string ReferenceNumber, string VouchePrefix, string FormType, string FormCode)
        {
            InitializeComponent();

            // A form type of "LOCAL" gives the title "Purchase - LOCAL.*".
            this.Text = "Purchase - " + FormType + ".*";
            this.FormCode = String.Concat(FormCode, FormType);

            if (FormType.ToUpper() == "FINISHED GOODS")
            {
                UserRightsFormCode = "P";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }

            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = "P";
            FORMTYPE = FormType;

            if (ZenbeVia.Settings.MainSettings.BusinessType != "J") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;

            SetAccLedgerType();

            btnRefresh_Click(null, null);
            RefreshCombo();

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "V_SAAG")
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

            InitializeSummaryColumns();
            SetFormType();

            // The grid code always starts with "P" here, matching the fixed voucher type.
            dgvInventory.GridViewCode = "P" + FormType;
            dgvInventory.Rows.Add(200);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            isInvokingTrans = true;
            // The record is loaded only after the employee, party and ledger combos are filled.
            LoadInvTransMasterByReferenceNumber(ReferenceNumber);
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            // The right-hand ToLower changes nothing because the literal is already lowercase. The
            // test matches the other constructor's.
            if (FORMTYPE.ToLower() == "exceldouble".ToLower())
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["PRODUCT_FC_PRICE"].Visible = true;
                dgvInventory.Columns["PRODUCT_SP"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["PRODUCT_FC_PRICE"].Visible = false;
                dgvInventory.Columns["PRODUCT_SP"].Visible = false;

            }

        }
        /// <summary>
        /// Without ShowAccountReceivableInPurchase, the party combo lists cash, bank and supplier
        /// ledgers; with it, customers are listed too. Both constructors call this before the party
        /// combo is refreshed.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        /// <summary>
        /// Returns the new master ID when the save, the source delete and the status update all get
        /// through. It returns 0 when validation fails, when the save returns no ID or when the
        /// delete fails, even after a successful save. Any exception is swallowed and also yields
        /// 0. With no tables loaded, returnValue, still 0, is returned.
        /// </summary>
        public Int64 ChangeToMainBranch(Int64 InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            Int64 returnValue = 0;
            // The current global branch ID is captured so the finally block can put it back after
            // the load and save.
            Int64 lCurrentBranchID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet dsExistInv = new DataSet();
                // The source is fetched by its master ID within the given branch.
                dsExistInv = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);
                if (dsExistInv.Tables.Count > 0)
                {
                    // The data is loaded as voucher type "P" with empty prefix, number and form
                    // type strings, and the last flag false.
                    LoadInvTransMaster("P", dsExistInv, BranchID, "", "", "", false);
                    // Clearing the edit flag and the master ID before numbering and saving
                    // detaches the form from the source record. The source is removed separately
                    // below.
                    isEdit = false;
                    this.InvTransMasterID = 0;
                    GetNextVrNo();
                    if (Validate())
                    {
                        Int64 lInvTransMasterID = Save();
                        if (lInvTransMasterID > 0)
                        {
                            // The source is deleted only after the new record has an ID, and its
                            // status is updated only after the delete succeeds.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                UpdateInvTransActionStatus(InvTransMasterID, BranchID);
                                return lInvTransMasterID;
                            }
                        }
                    }
                    return 0;
                }
            }
            catch (Exception exp)
            {
            }
            finally
            {
                // Every path out of the try, returns included, puts the global branch ID back.
                ZenbeVia.General.BRANCHID = lCurrentBranchID;
            }
            return returnValue;
        }
        /// <summary>
        /// Builds the columns of dtTemp: all strings except PRINT, which is bool. Each constructor
        /// calls it once. A second call on the same table would throw DuplicateNameException,
        /// because DataTable column names must be unique.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("ROW_NO", typeof(string));
            dtTemp.Columns.Add("PRODUCT_CODE", typeof(string));
            dtTemp.Columns.Add("PRODUCT_NAME", typeof(string));
            dtTemp.Columns.Add("GODOWN", typeof(string));
            dtTemp.Columns.Add("QTY", typeof(string));
            dtTemp.Columns.Add("UNIT", typeof(string));
            dtTemp.Columns.Add("INTRANSDETAILID", typeof(string));
            dtTemp.Columns.Add("PRODUCTMASTERID", typeof(string));
            dtTemp.Columns.Add("PRINT", typeof(bool));

        }
        private void InitializeSummaryColumns()
        {
            // The product code column is set as the grid's required column.
            dgvInventory.RequiredColumnIndex = PCode.Index;
            dgvInventory.ShowAutoSummary = true;
            // Summary columns are registered by column name for quantities, FC, MRP, SP and cost
            // prices and amounts, basic amount, line discount and cess percentage.
            dgvInventory.AddSummaryColumns("PRODUCT_QTY");
            dgvInventory.AddSummaryColumns("PRODUCT_FREE_QTY");

            dgvInventory.AddSummaryColumns("PRODUCT_FC_PRICE");
            dgvInventory.AddSummaryColumns("PROD_FC_PRICE_AMT");

            dgvInventory.AddSummaryColumns("PRODUCT_MRP");
            dgvInventory.AddSummaryColumns("PROD_MRP_AMT");
            dgvInventory.AddSummaryColumns("PRODUCT_SP");
            dgvInventory.AddSummaryColumns("PROD_SP_AMT");
            dgvInventory.AddSummaryColumns("PRODUCT_COST");
            dgvInventory.AddSummaryColumns("PROD_COST_AMT");


            dgvInventory.AddSummaryColumns("PROD_BASIC_AMT");
            dgvInventory.AddSummaryColumns("PROD_LINE_DISC_PERC");
            dgvInventory.AddSummaryColumns("PROD_LINE_DISC_AMT");
            dgvInventory.AddSummaryColumns("PROD_LINE_ECESS_PERC");

            // Quantity, discount percentage and free quantity are registered as user entry
            // columns.
            dgvInventory.AddUserEntryColumns(Qty.Index);
            dgvInventory.AddUserEntryColumns(Qty.Index);
            dgvInventory.AddUserEntryColumns(DiscPerc.Index);
            dgvInventory.AddUserEntryColumns(Free.Index);



            // Only the product code column stays sortable, so the row order of entered lines is kept.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                if (dc != PCode) dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

                // The temporary VAT number checkbox is enabled only for this database ID;
                // otherwise it keeps its designer state.
                if (ZenbeVia.General.DBID_VALUE == "V_CYLANIX")
                {
                    chkTemporaryVATNumber.Enabled = true;
                }

            // With more than two decimal places configured, rounding is switched off. For example,
            // 3 decimals clears chkRound.
            if (ZenbeVia.Settings.MainSettings.decimalPoints > 2) chkRound.Checked = false;

        }

        /// <summary>
        /// Runs only when automatic sync is on and IntransIDs is above zero. It passes the given
        /// branch and IntransIDs to the stored procedure. A positive scalar result sets IntransIDs
        /// to 0, so later calls skip the procedure. Convert.ToInt32 turns a null result into 0, and
        /// a DBNull result throws. All exceptions are rethrown.
        /// </summary>
        private void SetChange(int Branchid)
        {
            try
            {
                if (Settings.InventorySettings.autoSyncSIandPI_BT == true && IntransIDs > 0)
                {
                    object[,] param ={{"BranchID",Branchid},
                                      {"INTRANSIDS",IntransIDs}};
                    int aEditMode = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_InventoryChangeAndDespatchSynchronise_BT", param));
                    if (aEditMode > 0)
                    {
                        IntransIDs = 0;
                    }
                }
            }
            catch (Exception exp)
            {
                throw;
            }

        }

    } //class ends
} //namespace ends
