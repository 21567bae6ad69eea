/*
 * Drives a sales booking form. The constructors store the voucher type, prefix and form type, set
 * the window title, show the warehouse picker when warehouses are maintained, choose which ledgers
 * the party list offers, run the refresh handler, configure the item grid's summary columns, and
 * then apply user rights. The constructor that takes a voucher number also loads that stored
 * transaction. Before a save, Validate checks the date against the financial year and the closed
 * date, requires a party and an employee, and checks each filled grid row for a zero net amount, a
 * zero rate and, when enabled, stock. Save then writes the master record and writes its detail
 * rows only after the master returns a positive id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type, prefix and form type are set only by the parameterised constructors; the
        /// parameterless constructor leaves all three null.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        private string Address2 = "";
        private string Address3 = "";
        /// <summary>
        /// Read by Save: when this is true and the master save returns 0, the user is told the
        /// record to edit was not found.
        /// </summary>
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long _ProductBatchID = 0;
        private DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        private bool isInvokingTrans = false;
        private bool ShowPrintConfirmation = true;
        private bool ItemSearch = false;
        private bool IsSaveClicked = false;
      private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateOrderToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Panel pnlFlavor;
        private ZenbeVia.Windows.Forms.DataGridView dgvpFlavor;
        private ZenbeVia.Windows.Forms.Button btnFlvrSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPnlFlavor;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.Panel pnlDelivery;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewButtonColumn FalvorBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.ToolStripButton tspSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkGrossConvert;

        /// <summary>
        /// Runs only the designer setup, so the title, voucher fields, rights and grid summaries
        /// set by the other constructors stay unset.
        /// </summary>
        public frmSalesBooking()
        {
            this.InitializeComponent();
        }

        public frmSalesBooking(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title)
        {
            this.InitializeComponent();
            // A blank or whitespace FormType gives just the title; otherwise it is appended in
            // parentheses, e.g. title "Sales" with form type "B" gives "Sales (B)".
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The warehouse picker stays hidden unless warehouses are maintained; when shown, it
            // starts on the configured default warehouse.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;

                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;

            }
            // The party combo's ledger type is set before refreshAccountLedgers is called two
            // lines below, so that call runs with the chosen type already in place.
            this.SetAccLedgerType();
            // The refresh handler is invoked directly with a null sender and null arguments, so it
            // must not depend on either.
            this.btnRefresh_Click((object)null, (EventArgs)null);
            this.cbParty.refreshAccountLedgers();
            // The grid code joins voucher type and form type with no separator, e.g. "S" and "B"
            // give "SB".
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            this.InitializeSummaryColumns();
            // Rights are applied after all setup. The settings check that follows can only disable
            // Save, Edit and Delete further; it never re-enables a button that SetUserRights
            // turned off.
            this.SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher: the same setup as the other constructor, plus loading the
        /// transaction for VoucherNo.
        /// </summary>
        public frmSalesBooking(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title,
          long VoucherNo)
        {
            this.InitializeComponent();
            // Unlike the other constructor, this one adds the parentheses even when FormType is
            // blank, giving e.g. "Sales ()".
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            this.SetAccLedgerType();
            this.btnRefresh_Click((object)null, (EventArgs)null);
            this.cbParty.refreshAccountLedgers();
            this.InitializeSummaryColumns();
            // The number is written into the voucher number box before LoadInvTransMaster runs.
            this.txtVrNumber.Text = VoucherNo.ToString();
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            this.LoadInvTransMaster();
            this.SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Configures the item grid. SalesPrice becomes the required column, six columns are
        /// totalled automatically and five are registered as user entry columns. Sorting is then
        /// turned off, and the employee held in General.EMPLOYEEID is preselected.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The column is looked up by name, so if no SalesPrice column exists the indexer
            // returns null and reading Index throws.
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["SalesPrice"].Index;
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.AddSummaryColumns("RatePlusTax");
            this.dgvInventory.AddSummaryColumns("Gross");
            this.dgvInventory.AddSummaryColumns("Discount");
            this.dgvInventory.AddSummaryColumns("VatAmount");
            this.dgvInventory.AddSummaryColumns("Total");
            // Cost is both totalled here and registered as a user entry column below.
            this.dgvInventory.AddSummaryColumns("Cost");
            this.dgvInventory.AddUserEntryColumns("BatchCreated");
            this.dgvInventory.AddUserEntryColumns("BarcodePrinted");
            this.dgvInventory.AddUserEntryColumns("Size");
            this.dgvInventory.AddUserEntryColumns("StickerQty");
            this.dgvInventory.AddUserEntryColumns("Cost");
            // With sorting off, header clicks cannot reorder rows, which keeps row indices stable
            // for the index-based loops in Validate.
            foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.dgvInventory.Columns)
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // With an employee id of zero or below, no employee is preselected here, and Validate
            // will refuse to save until one is chosen.
            if (ZenbeVia.General.EMPLOYEEID <= 0)
                return;
            // Any failure while selecting the id is swallowed, which leaves the combo as it was;
            // Validate later stops the save if nothing is selected.
            try
            {
                this.cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Suppliers are offered alongside cash, bank and customer ledgers only when
        /// ShowAccountPayableInSales is set.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            else
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
        }

        /// <summary>
        /// Applies the financial year state and the per-form rights to the toolbar buttons.
        /// </summary>
        private void SetUserRights()
        {
            // A closed year disables Save, Edit and Delete outright and skips every right check,
            // so Print and the product summary button keep their designer state.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                // Show right "84" governs only the product summary button's visibility; the
                // remaining checks use this form's FormCode.
                if (!UserRights.HasShowRight("84"))
                    this.btnProductSummary.Visible = false;
                if (!UserRights.HasAddRight(this.FormCode))
                    this.btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    this.btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    this.btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when every check passes. Most failures show their own message, but two
        /// return false silently: a date result of 2, and a missing employee, which also moves
        /// focus to the employee combo. Date checks run before any row is examined.
        /// </summary>
        private bool Validate()
        {
            // Only rows before FirstFreeRow are checked; e.g. if FirstFreeRow is 3, rows 0, 1 and
            // 2 are examined by each loop below.
            int j = this.dgvInventory.FirstFreeRow;
            // The date check is called a second time below to test for result 2, so it runs twice
            // whenever the first result is not 0.
            if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Entered Transaction Date is not in the Selected Financial Year", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 2)
                return false;
            else if (new InvAccTransactions().GetClosedDate("").Date >= this.dtpTransDate.Value.Date)
            {
                // The test uses >=, so a transaction dated on the closed date itself is rejected
                // as well as any earlier one.
                General.ShowMessageBox("Accounts have been closed, the Transaction Date should be after Closed date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (this.cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select a Party", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (this.cbEmployee.SelectedIndex == -1)
            {
                // A missing employee shows no message; focus moves to the combo so the user can
                // choose one.
                this.cbEmployee.Focus();
                return false;
            }
            else
            {
                for (int i = 0; i < j; i++)
                {
                    // A zero net amount only warns. The default button is No; answering No puts
                    // the cursor on that row's Product cell and cancels the save, while Yes moves
                    // on to the next row.
                    if (General.Val(this.dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString()) == 0.0)
                    {
                        if (General.ShowMessageBox("Zero Net Amount at Row No. " + (i + 1).ToString() + "\n\nDo you want to save anyway?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            this.dgvInventory.CurrentCell = this.dgvInventory["Product", i];
                            return false;
                        }
                    }
                }
                for (int i = 0; i < j; i++)
                {
                    // Unlike a zero net amount, a zero rate cannot be overridden and stops the
                    // save at the first such row.
                    if (General.Val(this.dgvInventory.Rows[i].Cells["RatePlusTax"].FormattedValue.ToString()) == 0.0)
                    {
                        int num = (int)General.ShowMessageBox("Zero Rate Value at Row No. " + (i + 1).ToString() + "\n\nPlease Enter the valid value to save !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // The stock check runs only when the setting is exactly the string "Yes".
                if (InventorySettings.ShowNegativeStockWarning == "Yes")
                {
                    for (int i = 0; i < j; i++)
                    {
                        // The checked quantity is the entered Qty minus the value held in the Qty
                        // cell's Tag, scaled by the product's unit quantity. E.g. Qty 5, Tag 3 and
                        // a unit quantity of 12 give 24, which fails if Stock shows 20.
                        double num1 = General.Val(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                        double num2 = General.Val(this.dgvInventory.Rows[i].Cells["Qty"].Tag);
                        double num3 = num1 - num2;
                        // ProductID and UnitID are read through Value.ToString and
                        // Convert.ToInt32, so a row with a null value in either cell throws here
                        // instead of returning false.
                        double num4 = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                        double num5 = num3 * num4;
                        double num6 = General.Val(this.dgvInventory.Rows[i].Cells["Stock"].FormattedValue);
                        if (num5 > num6)
                        {
                            int num7 = (int)General.ShowMessageBox("No Stock Available at Row No. " + (i + 1).ToString() + "\n\nPlease Enter the valid quantity to save !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
                // Totals are recalculated only after every check passes: the grid summary first,
                // then CalculateTotal.
                this.dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                return true;
            }
        }

        /// <summary>
        /// Re-enables the header panel, the grid and the amount panel; txtData and the batch panel
        /// hidden by DisableControls are not shown again here.
        /// </summary>
        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
            this.pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks the entry areas and also hides the batch panel and the txtData box.
        /// </summary>
        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Saves the master record, then the detail rows. Returns the master id on success, 0 when
        /// either part yields 0 or a connection close was counted, and -1 only when the master
        /// saved but the details returned a negative value.
        /// </summary>
        private long Save()
        {
            long returnval = -1;
            long num2 = 0;
            long num3 = this.SaveInvTranMaster();
            // The message does not stop the method: with num3 at 0, the details are skipped and 0
            // is returned.
            if (this.isEdit && num3 == 0L)
            {
                int num4 = (int)General.ShowMessageBox("Record to edit not found.\n\n Please check records modification details !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            if (num3 > 0L)
            {
                // Details are written only after a positive master id, which is passed to
                // SaveInvTransDetails.
                num2 = this.SaveInvTransDetails(num3);
                if (num2 > 0L)
                    returnval = num3;
            }
            // Worked cases: a master result of 0 or below leaves num2 at 0, giving 0. Master 12
            // with details 5 gives 12, unless DBConnectionCloseCount is above zero, which turns it
            // into 0. Master 12 with details -1 keeps -1.
            if (!(num2 != 0L && num3 != 0L) || DB.DBConnectionCloseCount > 0)
                returnval = 0L;
            return returnval;
        }
    }
}
