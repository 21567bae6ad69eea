/*
 * Prepares the sales tax invoice form and saves sales bookings as invoices. The constructor stores
 * the voucher identity, applies warehouse, salesman and privilege-card settings, registers the
 * grid's summary and user-entry columns, pre-sizes the grid and restricts buttons by user rights
 * before it loads a transaction through LoadInvTransMaster. SaveSalesBookingToSalesInvoice loads a
 * booking by master ID into this same form, clears the edit state so that Save writes a new
 * invoice, and marks the booking as used once the save succeeds. The button checks here only
 * disable or hide controls, so a later check can never undo an earlier restriction.
 */
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Resources;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        public frmSalesTaxInvoice( string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();

            this.Text = Title + " : " + FormType;

            this.FormCode = FormCode;

            VOUCHERPREFIX = VouchePrefix;

            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;

            FORMTYPE = FormType;

            SetAccLedgerType();

            // The refresh handler is called directly with a null sender and null event args, so
            // that handler must not dereference either.
            btnRefresh_Click(null, null);

            cbSalesMan.RefreshEmployees();

            // Runs after the salesman list is reloaded, because it selects the logged-in employee
            // in that list.
            InitializeFormSettings();

            InitializeSummaryColumns();

            txtVrNumber.Text = VoucherNo.ToString();
            
            dgvInventory.GridViewCode = VoucherType + FormType;

            // One thousand empty rows are added up front, before rights are applied and the
            // transaction is loaded.
            dgvInventory.Rows.Add(1000);

            SetUserRights();

            setdatatable();

            // isInvokingTrans is true while the load runs and stays true afterwards.
            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo);
            isInvokingTrans = true;

            // Checked after SetUserRights, so this setting disables Save, Edit and Delete even for
            // users who hold those rights.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven string columns to dtTemp; a second call would throw because DataTable rejects
        /// duplicate column names.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("inventoryName", typeof(string));
            dtTemp.Columns.Add("inventorypartno", typeof(string));
            dtTemp.Columns.Add("inventoryproductBrand", typeof(string));
            dtTemp.Columns.Add("inventorySerialNo", typeof(string));
            dtTemp.Columns.Add("inventoryColor", typeof(string));
            dtTemp.Columns.Add("inventorySize", typeof(string));
            dtTemp.Columns.Add("inventoryremarks", typeof(string));
        }

        /// <summary>
        /// Walks the obChild chain recursively to the last form that has no child: for A→B→C it
        /// returns C. An exception, such as a null argument, makes it return null.
        /// </summary>
        private frmSalesTaxInvoice getChildOf(frmSalesTaxInvoice TempForm)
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

        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ColSerialNo"].Index;
            dgvInventory.ShowAutoSummary = true;

            // Add columns that should be summarized.
            dgvInventory.AddSummaryColumns("ColItemTotal");
            dgvInventory.AddSummaryColumns("ColTotDiscount");
            dgvInventory.AddSummaryColumns("ColTaxAmount");
            dgvInventory.AddSummaryColumns("ColAssessedValue");
            dgvInventory.AddSummaryColumns("colInventoryTransTaxDetails_VAT_Amount");
            dgvInventory.AddSummaryColumns("colInventoryTransTaxDetails_SalesTax_Amount");
            dgvInventory.AddSummaryColumns("colServiceTax");
            dgvInventory.AddSummaryColumns("ColCess");

            dgvInventory.AddUserEntryColumns("ColItemName");
            dgvInventory.AddUserEntryColumns("ColQuantity");
            dgvInventory.AddUserEntryColumns("ColRatePerUnit");
            dgvInventory.AddUserEntryColumns("ColRegularDiscount");
            dgvInventory.AddUserEntryColumns("ColDiscount");
            dgvInventory.AddUserEntryColumns("colTaxableValue");

            // Turns off sorting on every column, so rows stay in the order they were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void InitializeFormSettings()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                // A preset warehouse ID above zero is selected and locked. Otherwise the default
                // warehouse is selected and the user can still change it.
                if(ZenbeVia.General.PRESETWAREHOUSEID>0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }

            }

            // The ledger balance label is hidden only for the "Gold" and "Mobile" business types.
            if (MainSettings.BusinessType == "Gold"||MainSettings.BusinessType=="Mobile")
            {
                lblLedgerBal.Visible = false;
            }

            ReadCPrintConfirmation();


            if (General.EMPLOYEEID > 0)
            {
                // Any failure while selecting the employee is ignored, so the form still opens.
                try
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();

                }
                catch (Exception)
                {
                }
            }

            if (MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }

        }

        /// <summary>
        /// Returns the new invoice ID, or 0 when the load returns no tables, validation fails, Save
        /// returns an ID of zero or less, or an exception occurs.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long InvTransID = 0;

            // BRANCHID is restored only on paths that reach the end of the method (no tables, or
            // an exception). A return inside the try skips the restore.
            long branchid = General.BRANCHID;
            try
            {
                DataSet Dstemp = new DataSet();
                Dstemp = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32( General.BRANCHID));
                if (Dstemp.Tables.Count > 0)
                {
                    isSalesBookingLoaded = true;

                    sbCashReceived = cashReceived;

                    sbBillDiscount = billDiscount;

                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", Dstemp, savLedgerID);

                    // Clearing the edit flag and the master ID after the load makes Save insert a
                    // new invoice instead of updating the booking's record.
                    isEdit = false;
                    InvTransMasterID = 0;

                    if (Validate())
                    {
                        AllowStockUpdate = false;
                        long xInvTransID = Save();

                        if (xInvTransID > 0)
                        {
                            object[,] sParams ={ { "@BranchID", General.BRANCHID },
                         {"@InvTransMasterID", SBInvTransMasterID } };

                            // The booking is marked as used only after Save has returned a
                            // positive ID.
                            DB.ExecuteNonQuery_SP("spSetSalesBookingAsUsed", sParams);

                            return xInvTransID;
                        }
                    }
                    return 0;
                }
            }
            catch (Exception)
            {
            }
            ZenbeVia.General.BRANCHID = branchid;
            return InvTransID;
        }

        private void SetUserRights()
        {
            // When the status string is "False", Save, Edit and Delete are disabled and the
            // per-form right checks are skipped, which leaves Print and the summary buttons
            // unchanged.
            if (General.FINACIALYEARSTATUS == "False")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {

                // The product and party summary toolbar buttons are hidden when the user lacks the
                // matching show right.
                if (!UserRights.HasShowRight("ChkPstockSummary"))
                    tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight("ChkPPartySummary"))
                    tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }
    }
}
