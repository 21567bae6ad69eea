/*
 * A touch-screen form lists open, not-yet-invoiced vouchers and loads the item lines of the one
 * selected. Each constructor builds the designer controls and then calls Initialize, which sets up
 * the item grid and reads the KOT-printing flags from settings files. The table-button and
 * DataTable constructors then call LoadMasters. LoadMasters fills the voucher grid, either from a
 * query keyed on the table button or from the DataTable passed in. It then calls
 * dgvMasters_CellClick directly. That handler copies the chosen row's values into fields and text
 * boxes, stores its master ID and loads that voucher's item lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmEditVoucherGlobal : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Button btnDelete;
        private ZenbeVia.Windows.Forms.DataGridView dgvMasters;
        /// <summary>
        /// Starts as an empty table and is replaced either by the constructor argument or by each
        /// table-button query in LoadMasters. Its column names must match the ones LoadMasters
        /// reads.
        /// </summary>
        private DataTable dtSelectedVoucher = new DataTable();
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrintKot;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private TouchTextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlQty;
        private ZenbeVia.Windows.Forms.Button btnDeleteRow;
        private ZenbeVia.Windows.Forms.Label label4;
        private TouchTextBox txtSupervisorPassword;
        private TouchTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnChangePrice;
        private ZenbeVia.Windows.Forms.Button btnQtyChangeCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeQty;
        private TouchTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.Button btnItemCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeType;
        private ZenbeVia.Windows.Forms.Panel pnlType;
        private ZenbeVia.Windows.Forms.Button btnCancelTypeChange;
        private ZenbeVia.Windows.Forms.Button btnSaveType;
        private ZenbeVia.Windows.Forms.Label label22;
        public ZenbeVia.Windows.Forms.ComboBox cbEatType;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        public TouchTextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        public TouchTextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblPlaces;
        public TouchTextBox txtNameTbBill;
        public TouchTextBox txtSeatNo;
        private ZenbeVia.Windows.Forms.Button btnTableSelect;
        public TouchTextBox txtTableNoTbBill;
        /// <summary>
        /// Seat passed to the table-button constructor; LoadMasters uses it as the seat filter of
        /// the query.
        /// </summary>
        private string SelectedSeat = "";
        private DataGridViewTextBoxColumn SINo;
        private DataGridViewTextBoxColumn OrderNo;
        private DataGridViewTextBoxColumn VType;
        private DataGridViewTextBoxColumn VoucherNumber;
        private DataGridViewTextBoxColumn Waiter;
        private DataGridViewTextBoxColumn TableNo;
        private DataGridViewTextBoxColumn Seat;
        private DataGridViewTextBoxColumn Token;
        private DataGridViewTextBoxColumn PartyName;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn InvTransactionMasterID;
        private DataGridViewTextBoxColumn Inout;
        private DataGridViewTextBoxColumn Address1;
        private DataGridViewTextBoxColumn Address_2;
        private DataGridViewTextBoxColumn Address_3;
        private DataGridViewTextBoxColumn Address_4;
        private DataGridViewTextBoxColumn TableID;
        private TouchSittingTables btnSelected;
        /// <summary>
        /// Master ID of the selected voucher. 0 means none, because LoadMasters and
        /// dgvMasters_CellClick reset it before a row is read.
        /// </summary>
        private long InvTransMasterID = 0;
        private ZenbeVia.Windows.Forms.Button btnShowCustomers;
        /// <summary>
        /// VOUCHERTYPE, _VoucherNumber and SELECTEDINOUT are copied from the selected grid row on
        /// every selection.
        /// </summary>
        private string VOUCHERTYPE = "";
        private string _VoucherNumber = "";
        private string SELECTEDINOUT = "";
        /// <summary>
        /// Address2 to Address4 hold the selected row's extra address columns; Address4 is also
        /// shown in txtMobileNo.
        /// </summary>
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";
        private ZenbeVia.Windows.Forms.Button btnAddItems;
        public bool IsAuthorisedtoModify;
        public string ModifyRemarks = "";
        private NumericTextBox txtDeliveryAmt;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Index of the selected voucher row, or 0 when the grid has no current row and row 0 is
        /// used instead.
        /// </summary>
        private int SelectedRow = 0;
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;
        /// <summary>
        /// Public copy of InvTransMasterID, set together with it in dgvMasters_CellClick.
        /// </summary>
        public long InvTransMasterIDForTransChange = 0;
        private double Delivery_Charge_Amt = 0;
        /// <summary>
        /// Separate form that hosts pnlType once the default constructor has moved the panel into
        /// it.
        /// </summary>
        private System.Windows.Forms.Form frmChangeType = new System.Windows.Forms.Form();
        /// <summary>
        /// Holds the last table-button query result; dtSelectedVoucher points to its first table.
        /// </summary>
        private DataSet dsM = new DataSet();
        private DataGridViewTextBoxColumn SI;
        private DataGridViewTextBoxColumn ProductCode;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn ItemDescription;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn PrevQty;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn CGSTPerc;
        private DataGridViewTextBoxColumn CGST;
        private DataGridViewTextBoxColumn SGSTPerc;
        private DataGridViewTextBoxColumn SGST;
        private DataGridViewTextBoxColumn IGSTPerc;
        private DataGridViewTextBoxColumn IGST;
        private DataGridViewTextBoxColumn CessPerc;
        private DataGridViewTextBoxColumn CessAmt;
        private DataGridViewTextBoxColumn AddnlCessPerc;
        private DataGridViewTextBoxColumn AddnlCessAmt;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;

        /// <summary>
        /// Loads no vouchers; of the three constructors, only this one moves pnlType into
        /// frmChangeType.
        /// </summary>
        public frmEditVoucherGlobal()
        {
            InitializeComponent();

            Initialize();

            // Adding pnlType to another control collection takes it out of this form's controls,
            // so it appears only on frmChangeType.
            frmChangeType.Controls.Add(pnlType);
        }
        /// <summary>
        /// Sets the table first; with no table button, LoadMasters lists the rows of this table.
        /// </summary>
        public frmEditVoucherGlobal(DataTable dtSelectedVoucher)
        {
            InitializeComponent();

            this.dtSelectedVoucher = dtSelectedVoucher;

            Initialize();
            LoadMasters();
        }
        public frmEditVoucherGlobal(TouchSittingTables btnSelected, string seat)
        {
            // btnSelected and SelectedSeat are set before LoadMasters runs, because the query in
            // LoadMasters reads both.
            InitializeComponent();

            this.btnSelected = btnSelected;
            this.SelectedSeat = seat;

            Initialize();
            LoadMasters();
            // Resets the shared flag once this form has loaded its vouchers.
            ZenbeVia.General.AddItems_Clicked_FromEditVouhcer = false;
        }

        /// <summary>
        /// Reads the first line of a settings file as a bool. A null line gives false, "true" or
        /// "false" in any case gives that value, and other text throws. If the file is missing or
        /// unreadable, the empty catch leaves PrintKitchenWiseFromOrder unchanged, which is false
        /// on a new form.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string inpsection = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintKotKitchenwiseOrder));
                inpsection = reader.ReadLine();
                reader.Close();

                PrintKitchenWiseFromOrder = Convert.ToBoolean(inpsection);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same first-line read as ShowPrintKitchenWiseOnOrder, for PrintKOTFromBilling.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string inpsection = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintkotbilling));
                inpsection = reader.ReadLine();
                reader.Close();

                PrintKOTFromBilling = Convert.ToBoolean(inpsection);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same first-line read as ShowPrintKitchenWiseOnOrder, for PrintKOTFromOrder.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string inpsection = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintKotOrder));
                inpsection = reader.ReadLine();
                reader.Close();

                PrintKOTFromOrder = Convert.ToBoolean(inpsection);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Called by every constructor right after InitializeComponent, because it configures
        /// dgvItems, which the designer code creates.
        /// </summary>
        private void Initialize()
        {
            dgvItems.RequiredColumnIndex = 1;
            // Qty, Amount and CGST are registered as the item grid's summary columns.
            dgvItems.AddSummaryColumns("Qty");
            dgvItems.AddSummaryColumns("Amount");
            dgvItems.AddSummaryColumns("CGST");
            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
            ShowDeliveryCharge();

        }

        /// <summary>
        /// Rebuilds the voucher grid and selects a row. A missing column in dtSelectedVoucher makes
        /// the DataRow indexer throw, and nothing here catches it.
        /// </summary>
        private void LoadMasters()
        {
            pnlQty.Visible = false;

            dgvMasters.ClearGridView();
            dgvItems.ClearGridView();

            // Cleared first so no earlier voucher stays selected if the reload finds nothing.
            InvTransMasterID = 0;

            // The filter comes from btnSelected; with the DataTable constructor btnSelected is
            // null and the table passed in is listed instead.
            if (btnSelected != null)
            {
                InventoryTransactionMaster ts = new InventoryTransactionMaster();
                ts.TableID = btnSelected.TableID;
                ts.TokenNumber = btnSelected.TokenNumber;
                ts.SeatNumber = SelectedSeat;
                ts.InOut = btnSelected.EatType;

                dsM = new DataSet();
                // The query is narrowed by the text in txtSearch as well as the table, token, seat
                // and eat type of the button.
                dsM = ts.SelectNonInvoiceTransactionForEdit(txtSearch.Text);
                // The grid is filled from this table, and dtSelectedVoucher is replaced by the
                // query result.
                dtSelectedVoucher = dsM.Tables[0];
            }
            
            // Only adds the rows that are lacking. For example, 0 rows in the grid and 3 in the
            // table adds 3, so the loop below can index rows 0 to 2.
            if (dgvMasters.Rows.Count < dtSelectedVoucher.Rows.Count)
                dgvMasters.Rows.Add(dtSelectedVoucher.Rows.Count - dgvMasters.Rows.Count);

            for (int i = 0; i < dtSelectedVoucher.Rows.Count; i++)
            {
                dgvMasters.Rows[i].Cells["InvTransactionMasterID"].Value = dtSelectedVoucher.Rows[i]["InvTransactionMasterID"].ToString();
                // Serial number is the 1-based position, so row index 0 shows "1".
                dgvMasters.Rows[i].Cells["SINo"].Value = (i + 1).ToString();
                dgvMasters.Rows[i].Cells["OrderNo"].Value = dtSelectedVoucher.Rows[i]["Order Number"].ToString();
                dgvMasters.Rows[i].Cells["VType"].Value = dtSelectedVoucher.Rows[i]["Voucher Type"].ToString();
                dgvMasters.Rows[i].Cells["VoucherNumber"].Value = dtSelectedVoucher.Rows[i]["Voucher Number"].ToString();
                dgvMasters.Rows[i].Cells["Waiter"].Value = dtSelectedVoucher.Rows[i]["Waiter"].ToString();
                dgvMasters.Rows[i].Cells["Total"].Value = dtSelectedVoucher.Rows[i]["Total"].ToString();
                dgvMasters.Rows[i].Cells["TableNo"].Value = dtSelectedVoucher.Rows[i]["Table No"].ToString();
                dgvMasters.Rows[i].Cells["Seat"].Value = dtSelectedVoucher.Rows[i]["Seat"].ToString();
                dgvMasters.Rows[i].Cells["Token"].Value = dtSelectedVoucher.Rows[i]["Token"].ToString();
                dgvMasters.Rows[i].Cells["PartyName"].Value = dtSelectedVoucher.Rows[i]["Party/Name"].ToString();
                dgvMasters.Rows[i].Cells["Inout"].Value = dtSelectedVoucher.Rows[i]["Voucher Classification"].ToString();
                dgvMasters.Rows[i].Cells["Address1"].Value = dtSelectedVoucher.Rows[i]["Address 1"].ToString();
                dgvMasters.Rows[i].Cells["Address_2"].Value = dtSelectedVoucher.Rows[i]["Address 2"].ToString();
                dgvMasters.Rows[i].Cells["Address_3"].Value = dtSelectedVoucher.Rows[i]["Address 3"].ToString();
                dgvMasters.Rows[i].Cells["Address_4"].Value = dtSelectedVoucher.Rows[i]["Address 4"].ToString();
                dgvMasters.Rows[i].Cells["TableID"].Value = dtSelectedVoucher.Rows[i]["TableID"].ToString();
            }

            dgvItems.LoadGridViewDesignSettings();

            // Passing null arguments works because the handler reads only dgvMasters.CurrentRow,
            // or row 0 when there is none, never the event arguments.
            dgvMasters_CellClick(null, null);
        }

        private void dgvMasters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles both real clicks and the direct call from LoadMasters. Any failure, such as an
        /// empty grid or a blank ID cell, lands in the empty catch. In that case InvTransMasterID
        /// stays 0 and no item lines load.
        /// </summary>
        private void dgvMasters_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                long id = 0;

                // Reset before the row is parsed, so a failed conversion leaves no stale voucher
                // selected.
                InvTransMasterID = 0;

                // Every selection starts with Save off and Delete, Edit and Print KOT on.
                btnSave.Enabled = false;
                btnDelete.Enabled = btnEdit.Enabled = btnPrintKot.Enabled = true;

                dgvItems.ClearGridView();

                SelectedRow = 0;

                pnlQty.Visible = false;

                // With no current row, as when LoadMasters calls this handler directly, the first
                // row's values are taken. An empty grid makes Rows[0] throw.
                if (dgvMasters.CurrentRow == null)
                {
                    SelectedRow = 0;

                    // A blank ID cell gives Convert.ToInt64("") and a FormatException, which the
                    // catch swallows.
                    id = Convert.ToInt64(dgvMasters.Rows[0].Cells["InvTransactionMasterID"].FormattedValue.ToString());
                    VOUCHERTYPE = dgvMasters.Rows[0].Cells["VType"].FormattedValue.ToString();
                    _VoucherNumber = dgvMasters.Rows[0].Cells["VoucherNumber"].FormattedValue.ToString();
                    // The chained assignment puts the Inout column into both cbEatType and
                    // SELECTEDINOUT.
                    cbEatType.Text = SELECTEDINOUT = dgvMasters.Rows[0].Cells["Inout"].FormattedValue.ToString();
                    txtNameTbBill.Text = dgvMasters.Rows[0].Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMasters.Rows[0].Cells["Address1"].FormattedValue.ToString();
                    txtTableNoTbBill.Text = dgvMasters.Rows[0].Cells["TableNo"].FormattedValue.ToString();
                    // The table box shows the table number as text and keeps the table ID in
                    // ControlValue.
                    txtTableNoTbBill.ControlValue = dgvMasters.Rows[0].Cells["TableID"].FormattedValue.ToString();
                    txtSeatNo.Text = dgvMasters.Rows[0].Cells["Seat"].FormattedValue.ToString();
                    Address2 = dgvMasters.Rows[0].Cells["Address_2"].FormattedValue.ToString();
                    Address3 = dgvMasters.Rows[0].Cells["Address_3"].FormattedValue.ToString();
                    txtMobileNo.Text = Address4 = dgvMasters.Rows[0].Cells["Address_4"].FormattedValue.ToString();
                }
                else
                {
                    // Records the clicked row's index in place of the 0 set above.
                    SelectedRow = dgvMasters.CurrentRow.Index;

                    // Prefixing "" only turns the value into a string; a blank cell still makes
                    // the conversion throw.
                    id = Convert.ToInt64("" + dgvMasters.CurrentRow.Cells["InvTransactionMasterID"].FormattedValue.ToString());
                    VOUCHERTYPE = dgvMasters.CurrentRow.Cells["VType"].FormattedValue.ToString();
                    cbEatType.Text = SELECTEDINOUT = dgvMasters.CurrentRow.Cells["Inout"].FormattedValue.ToString();
                    _VoucherNumber = dgvMasters.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
                    txtTableNoTbBill.Text = dgvMasters.CurrentRow.Cells["TableNo"].FormattedValue.ToString();
                    txtTableNoTbBill.ControlValue = dgvMasters.CurrentRow.Cells["TableID"].FormattedValue.ToString();
                    txtSeatNo.Text = dgvMasters.CurrentRow.Cells["Seat"].FormattedValue.ToString();
                    txtNameTbBill.Text = dgvMasters.CurrentRow.Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMasters.CurrentRow.Cells["Address1"].FormattedValue.ToString();
                    Address2 = dgvMasters.CurrentRow.Cells["Address_2"].FormattedValue.ToString();
                    Address3 = dgvMasters.CurrentRow.Cells["Address_3"].FormattedValue.ToString();
                    txtMobileNo.Text = Address4 = dgvMasters.CurrentRow.Cells["Address_4"].FormattedValue.ToString();
                }

                InvTransMasterID = id;
                // Both IDs are assigned only after the row parsed, so they hold the same voucher.
                InvTransMasterIDForTransChange = InvTransMasterID;

                // The item grid is disabled after each selection, so its lines cannot be edited
                // until something enables it again.
                dgvItems.Enabled = false;

                // Loads the item lines with the same ID that was stored in InvTransMasterID.
                loadInvTransactionDetailsByMasterID(id);
            }
            catch (Exception ex)
            {

            }

            

        }
    }
}
