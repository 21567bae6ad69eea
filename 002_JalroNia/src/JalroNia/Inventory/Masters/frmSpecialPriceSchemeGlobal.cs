/*
 * Maintains a branch's promotional pricing rules in one tabbed window: special prices per item or
 * per product group under a price scheme, buy-and-get-free quantity schemes or multi-item FOC
 * schemes, gift-on-billing amount ranges, item quantity limits and quantity price slabs. Each tab
 * follows the same path. The user picks an item by barcode lookup, search popup or combo; a
 * validator checks the inputs; the handler calls a stored procedure through DB, always passing
 * General.BRANCHID; and the returned row ID is written back into a grid row so later edits and
 * deletes can address it. The chosen item is held in form-level fields such as SPProductBatchID or
 * MultiFocProductBatchID, which the lookup handlers set and the add handlers read and reset, so a
 * lookup must come before an add. Settings read at load time decide which tabs stay visible.
 */
using IxdeNex.Masters;
using ZenbeVia;
using JalroNia.Inventory.Transactions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraBars;
using System.Diagnostics;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region variable
        /// <summary>
        /// Batch and unit IDs of the items currently picked on each tab. 0 means nothing is picked,
        /// and every validator and add handler tests for a value greater than 0 before it saves.
        /// The add and clear handlers set them back to 0 after a successful insert.
        /// </summary>
        long SPProductBatchID = 0, QtyItemBatchID = 0, FreeItemBatchId = 0, UnitID = 0, QUnitID = 0, GiftProductBatchID = 0, MultiFocProductBatchID = 0, MultiFocfREEProductBatchID = 0;
        /// <summary>
        /// Name and barcode of the item being saved. GetAndSaveItemByGroupID overwrites them on
        /// every loop pass, so after a group save they hold the last batch of the group.
        /// </summary>
        string ItemName = "", QtyItemName = "", FreeQtyItemName = "", ItemBarcode = "";
        /// <summary>
        /// Popup row trackers. The search and pick handlers reset Rownumber to 0 each time a popup
        /// is filled or closed.
        /// </summary>
        int Rownumber = 0, GiftRownumber = 0, QtySlabRownumber = 0, dgvMultiFOCRownumber = 0;
        /// <summary>
        /// Istrue is cleared at the end of every txtBarcode_TextChanged call; while it is true, one
        /// barcode lookup is skipped.
        /// </summary>
        bool Istrue = false, isFree = false;
        /// <summary>
        /// Gate for dgvPriceScheme_CellLeave: while it is false, that handler returns before doing
        /// anything.
        /// </summary>
        bool isDataGridView1CellEndEditCalled = false;
        /// <summary>
        /// Dialog result of the last below-minimum warning from dgvPriceScheme_CellValidating. It
        /// stays null when no warning was shown, and dgvPriceScheme_CellLeave resets it to null on
        /// each pass.
        /// </summary>
        DialogResult? result;
        /// <summary>
        /// ID returned by the last successful Insert_MultiFOCScheme call in btnAddMfoc_Click.
        /// </summary>
        long dgMultiFoc = 0;
        #endregion

        #region Controls
        /// <summary>
        /// Control and grid-column fields for every tab. The handlers reach cells by column name
        /// strings such as "SpecialPriceID" or "QtySlabID", and by fixed column indexes (5, 6, 7,
        /// 8, 10, 11), so renaming or reordering columns breaks those lookups.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtSpecialPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceScheme;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.TextBox txtGroupPrice;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TabControl tabSchems;
        private System.Windows.Forms.TabPage tabSpecialPrice;
        private System.Windows.Forms.TabPage tabQtyScheme;
        private ZenbeVia.Windows.Forms.Button btnLoadQtyScheme;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtQtyBarcode;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtFreeQty;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblFreeItem;
        private ZenbeVia.Windows.Forms.Label lblQtyItem;
        private ZenbeVia.Windows.Forms.DataGridView dgvBuyOneGet;
        private ZenbeVia.Windows.Forms.Button btnBuyOneGetFree;
        private ZenbeVia.Windows.Forms.CheckBox chkGroup;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveSPrice;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveBuyOneGet;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtUnit;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtQUnit;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lblStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblStdSalesPrice;
        private ZenbeVia.Windows.Forms.Label StdSPrice;
        private ZenbeVia.Windows.Forms.Label lblQStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblQstdSalesPrice;
        private ZenbeVia.Windows.Forms.Label lblQTransSPerPrice;
        private ZenbeVia.Windows.Forms.Label lblQstdSalesPrice3;
        private ZenbeVia.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridViewTextBoxColumn QPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn QSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn QFreeItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyDiscountID;
        private System.Windows.Forms.DataGridViewLinkColumn QRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpecialPriceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.ComboBox cbQtyScheme;
        private ZenbeVia.Windows.Forms.ComboBox cbScheme;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkFOCCode;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtFOCItemSearch;
        private ZenbeVia.Windows.Forms.Panel pnlFOCProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvFOCProductBatch;
        private ZenbeVia.Windows.Forms.Panel pnlFOCProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvFOCProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TabPage tabgiftonbilling;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRangeTo;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRangeFrom;
        private ZenbeVia.Windows.Forms.DataGridView dgvGift;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGiftBarcode;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenleTo.ProductCombo cbItemName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGiftQty;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.NumericTextBox txtprice;
        private ZenbeVia.Windows.Forms.CheckBox ckbGLoadAll;
        private ZenbeVia.Windows.Forms.Button btnLoadPriceScheme;
        private GarteFen.Transactions.TouchButton btnGiftAdd;
        private GarteFen.Transactions.TouchButton btnGiftSave;
        private GarteFen.Transactions.TouchButton btnGiftClear;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnclr;
        private System.Windows.Forms.TabPage tabQtyLimit;
        private ZenbeVia.Windows.Forms.RadioButton rbSection;
        private ZenbeVia.Windows.Forms.Panel pnlQLProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvQLProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvQLProductBatches;
        private ZenbeVia.Windows.Forms.RadioButton rbCategory;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductQtyLimit;
        private ZenbeVia.Windows.Forms.RadioButton rbGroup;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.RadioButton rbBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQtylmt;
        private ZenleTo.ProductCategoryCombo cbCategory;
        private ZenleTo.ProductGroupCombo cbItemGroup;
        private ZenbeVia.Windows.Forms.Button btnSaveQtyLimit;
        private ZenbeVia.Windows.Forms.Button btnClearQtyLimit;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQtyLmtBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRangeFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRangeTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GGiftItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn GQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn GProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GCashCouponValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSpecialPrice;
        private System.Windows.Forms.DataGridViewLinkColumn GRemoveRow;
        private GarteFen.Transactions.TouchButton btnDeletedgv;
        private ZenbeVia.Windows.Forms.CheckBox chktodeleall;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftBillingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyLimitProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyLimit;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveQtyLimit;
        private ZenleTo.SectionsCombo cbQtyDept;
        private System.Windows.Forms.TabPage tabQtySlab;
        private ZenbeVia.Windows.Forms.DataGridView dgvQtySlabOffer;
        private ZenleTo.ProductCombo txtSlabItem;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.ComboBox cbSlabAmtOrPer;
        private ZenbeVia.Windows.Forms.Button btnSlabSave;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSlabQtyTo;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSlabQtyfrm;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSlabValue;
        private ZenbeVia.Windows.Forms.Button btnSlabClear;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Button BtnSlabAdd;
        private ZenbeVia.Windows.Forms.CheckBox chkLoadAllQtySlab;
        private ZenbeVia.Windows.Forms.CheckBox chkSlabQtyToDetele;
        private ZenbeVia.Windows.Forms.Button btnSlabDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtySlabSlNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SlabSelectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmtOrPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtyFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtyTo;
        private System.Windows.Forms.DataGridViewLinkColumn colQtySlabRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtySlabID;
        private System.Windows.Forms.TabPage tabmultiFoc;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.TextBox txtFreeBarcode;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.DataGridView dgvMultiFOCDetails;
        private ZenbeVia.Windows.Forms.GroupBox GrProductdts;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQtyMFOC;
        private ZenleTo.ProductCombo cbProductMFOC;
        private ZenbeVia.Windows.Forms.NumericTextBox txtbarcodeMFOC;
        private ZenbeVia.Windows.Forms.GroupBox GrFreeDtls;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQtyFMFOC;
        private ZenleTo.ProductCombo cbProductFMFOC;
        private ZenbeVia.Windows.Forms.NumericTextBox txtbarcodeFMFOC;
        private ZenbeVia.Windows.Forms.Button btnAddMfoc;
        private ZenbeVia.Windows.Forms.Button btnclearMfoc;
        private ZenbeVia.Windows.Forms.Button btnSaveMfoc;
        private ZenbeVia.Windows.Forms.CheckBox chkLoadMFoc;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveMFoc;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Panel MultiFOCBarcodePanel;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.DataGridView MultiFOCBatchGrid;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenleTo.SchemeCombo cbMutiScheme;
        private ZenleTo.UnitCombo cbMultiUnits;
        private ZenleTo.UnitCombo cbFreeMultiUnits;
        private System.Windows.Forms.DataGridViewTextBoxColumn SLmulti;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MultiFocSchemeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOCDBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOCDBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOCDProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn multiUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn multiFreeUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn MuliFreeQty;
        private System.Windows.Forms.DataGridViewLinkColumn FOCDRemove;
        private ZenbeVia.Windows.Forms.Button btnloadQT;
        private ZenbeVia.Windows.Forms.Button btndele;
        private ZenbeVia.Windows.Forms.CheckBox chkdeleteQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemQtyLimitID;
        #endregion

        /// <summary>
        /// Builds the controls, fills the scheme drop-downs and attaches shared grid error
        /// handling.
        /// </summary>
        public frmSpecialPriceSchemeGlobal()
        {
            InitializeComponent();

            // Pre-creates rows in both grids. LoadItemsBySchemeID and LoadQtyItems write to
            // Rows[i] by index, and btnBuyOneGetFree_Click writes to Rows[0], instead of appending
            // rows, so those writes need rows to exist.
            dgvPriceScheme.Rows.Add(500);
            dgvBuyOneGet.Rows.Add(500);

            // Both drop-downs are filled through ref parameters and then left with no selection.
            // The load and add handlers reject a null or non-positive SelectedValue, so the user
            // must pick a scheme before anything is loaded or saved.
            new Schems().LoadQuantitySchemeToDropdown(ref cbQtyScheme);
            new Schems().LoadPriceSchemeToDropdown(ref cbScheme);
            cbQtyScheme.SelectedIndex = -1;
            cbScheme.SelectedIndex = -1;
            // The two multi-FOC product combos also start empty, so no product is chosen until the
            // user picks one.
            cbProductMFOC.SelectedIndex = -1;
            cbProductFMFOC.SelectedIndex = -1;

            cbMutiScheme.RefreshSchemes();
            

            // Routes grid data errors on the gift and slab grids to dgvValidation. Because a
            // handler is attached, the grid does not show its built-in error dialog.
            dgvGift.DataError += new DataGridViewDataErrorEventHandler(dgvValidation);
            dgvQtySlabOffer.DataError += new DataGridViewDataErrorEventHandler(dgvValidation);
        }


        #region Events
        /// <summary>
        /// Sets up the tabs from inventory settings when the form loads. Any exception is shown as
        /// a message and does not stop the form from opening.
        /// </summary>
        private void frmSpecialPriceScheme_Load(object sender, EventArgs e)
        {
            try
            {
                // The gift price box can be edited only when gift-on-billing is on and its mode is
                // exactly "INCLUSIVE". Any other mode string, or gift-on-billing turned off,
                // leaves it read-only.
                txtprice.Enabled = ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "INCLUSIVE";
                // Exactly one of the two free-item tabs stays: the multi-FOC tab when
                // EnableMultiFOC is on, otherwise the quantity-scheme tab.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiFOC)
                { tabSchems.TabPages.Remove(tabQtyScheme); }
                else 
                {  tabSchems.TabPages.Remove(tabmultiFoc); }

                // When the app is not in global mode, every pricing tab except gift-on-billing is
                // removed, so only the gift tab is left.
                if (ZenbeVia.General.IS_APP_GLOBAL == false)
                {
                    tabSchems.TabPages.Remove(tabQtyScheme);
                    tabSchems.TabPages.Remove(tabmultiFoc);
                    tabSchems.TabPages.Remove(tabSpecialPrice);
                    tabSchems.TabPages.Remove(tabQtyLimit);
                    tabSchems.TabPages.Remove(tabQtySlab);
                }
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message); }
        }

        #region Special Price tab
        /// <summary>
        /// Saves a special price either for the single batch found by barcode or for every batch in
        /// the chosen product group, depending on chkGroup. Exceptions are swallowed, so a failed
        /// conversion just leaves the form as it was.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            long rowID = 0;
            try
            {
                // ValidateSpecialPrice shows its own message and moves focus, so a false result
                // only needs an early return here.
                if (ValidateSpecialPrice() == false) return;

                if (chkGroup.Checked == false)
                {
                    // A batch ID of 0 means the barcode lookup found nothing. ValidateSpecialPrice
                    // already rejects that case, so this check repeats the guard.
                    if (SPProductBatchID > 0)
                    {
                        // Product group 0 marks the row as an item-level price, unlike group
                        // saves, which pass the group ID.
                        rowID = SaveBatchItem(SPProductBatchID, Convert.ToDouble(txtSpecialPrice.Text), 0, UnitID);
                        // SaveBatchItem returns 0 when the insert fails (it shows the error
                        // itself), so the grid and inputs change only after a real insert.
                        if (rowID > 0)
                        {
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, rowID, Convert.ToDouble(txtSpecialPrice.Text));
                            // Clears the item fields and the cached batch and unit IDs so the next
                            // barcode starts a new entry, then returns focus to the barcode box.
                            txtBarcode.Text = ""; txtSpecialPrice.Text = ""; lblItemName.Text = "";
                            SPProductBatchID = 0; UnitID = 0; txtUnit.Text = "";
                            lblStdPurchasePrice.Text = "";
                            lblStdSalesPrice.Text = "";
                            txtBarcode.Focus();
                        }

                    }
                }
                else
                {
                    // Group mode ignores the barcode fields and saves every batch of the selected
                    // group with txtGroupPrice.
                    GetAndSaveItemByGroupID();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks up all batches of the selected product group for this branch, then inserts each
        /// one into the current price scheme at the group price. Each successful insert adds a grid
        /// row.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet ds = new DataSet();
            long rowID = 0;
            try
            {
                object[,] parameters ={ { "@ProductGroupID", Convert.ToInt32(cbProductGroup.SelectedValue)},
                                    { "@BranchID", General.BRANCHID} };
                // The first table of the result must carry ProductName, Barcode, UnitID and
                // ProductBatchID, because the loop reads them by name.
                ds = DB.ExecuteQuery_SP("Select_ProductBatchesByGroup", parameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each pass saves one batch on its own. A 0 from SaveBatchItem skips that
                    // batch's grid row but does not stop the loop. An exception from a conversion,
                    // however, ends the whole loop in the empty catch, so batches after it are not
                    // saved.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ItemName = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        ItemBarcode = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        // The unit comes from the batch row rather than the form, so each batch
                        // keeps its own unit. The shared UnitID field is left holding the last
                        // batch's unit.
                        UnitID = Convert.ToInt64(ds.Tables[0].Rows[i]["UnitID"].ToString());
                        rowID = SaveBatchItem(Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString()), Convert.ToDouble(txtGroupPrice.Text), Convert.ToInt32(cbProductGroup.SelectedValue), UnitID);
                        if (rowID > 0)
                            SetItemToGrid(ItemName, ItemBarcode, rowID, Convert.ToDouble(txtGroupPrice.Text));
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reloads the special-price grid with the saved prices of the selected scheme. In group
        /// mode only the selected group is loaded.
        /// </summary>
        private void LoadItemsBySchemeID()
        {
            dgvPriceScheme.ClearGridView();
            DataSet ds = new DataSet();

            try
            {
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbScheme.SelectedValue)},
                                    { "@ProductGroupID", chkGroup.Checked?Convert.ToInt32(cbProductGroup.SelectedValue):0 } };
                ds = DB.ExecuteQuery_SP("Select_SpecialPriceSchemes", parameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Rows are filled by index into the pre-created rows, so row i of the grid
                    // shows row i of the result. If the indexer throws, the empty catch ends the
                    // load at that row.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvPriceScheme.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvPriceScheme.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvPriceScheme.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                        // Loading SpecialPriceID into each row is what lets the edit and delete
                        // handlers find the saved record later. Rows without it are treated as
                        // blank.
                        dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].Value = ds.Tables[0].Rows[i]["SpecialPriceID"].ToString();
                        dgvPriceScheme.Rows[i].Cells["Price"].Value = ds.Tables[0].Rows[i]["Price"].ToString();
                        dgvPriceScheme.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i]["SalesPrice"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Inserts one special price for a batch into the selected scheme and returns the new row
        /// ID from the stored procedure. On any exception it shows the message and returns 0.
        /// </summary>
        private long SaveBatchItem(long BatchId, double SPrice, int PGroupID, long unitid)
        {
            long rowid = 0;
            try
            {
                // PGroupID is 0 for single-item saves and the group ID for group saves, so the
                // same insert serves both paths.
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbScheme.SelectedValue)},
                                    { "@ProductBatchID", BatchId},
                                    { "@Price",SPrice},
                                    { "@ProductGroupID", PGroupID},
                                    { "@UnitID", unitid}
                };
                rowid = Convert.ToInt64(DB.ExecuteScalar_SP("Insert_SpecialProductPrice", parameters));

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
            return rowid;
        }

        /// <summary>
        /// Pushes a price edit back to the database as soon as a cell value changes. It only reacts
        /// to columns 5 and 6, and only on rows that already have a saved SpecialPriceID.
        /// </summary>
        private void dgvPriceScheme_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            long rowid;
            try
            {
                // Every other column, including the barcode and remove columns, is ignored, so
                // editing them writes nothing.
                if (e.ColumnIndex != 5 && e.ColumnIndex != 6)
                    return;
                // Rows with a blank SpecialPriceID have never been saved, for example the
                // pre-created empty rows, so there is no record to update.
                if (dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].Value.ValueOrDBNull() == "")
                    return;

                rowid = Convert.ToInt64(dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].Value);

                // The update sends the cell values as they are. ValueOrDBNull is used so that an
                // empty cell reaches the procedure as a null value rather than text.
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbScheme.SelectedValue)},
                                    { "@SpecialPriceID", rowid },
                                    { "@Price",dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value.ValueOrDBNull()},
                                    { "@UnitID", dgvPriceScheme.Rows[e.RowIndex].Cells["Unit"].Value.ValueOrDBNull()}};
                DB.ExecuteNonQuery_SP("Update_SpecialProductPrice", parameters);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Set by dgvPriceScheme_CellLeave: true when UpdateSpecialProductPrice returned a negative
        /// result for the last edited price, false after an accepted one.
        /// </summary>
        private bool cellValidationError = false;

        /// <summary>
        /// Checks a leaving price cell through GenericSystemSettings and, when that check passes,
        /// saves it with Update_SpecialProductPrice. It works only on columns 5 and 6 of saved
        /// rows, like dgvPriceScheme_CellValueChanged.
        /// </summary>
        private void dgvPriceScheme_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isDataGridView1CellEndEditCalled)
                return;
            long rowid, specialsalesid, unitid;
            GenericSystemSettings systemsettings = new GenericSystemSettings();
            try
            {
                result = null;
                if (e.ColumnIndex != 5 && e.ColumnIndex != 6)
                    return;
                if (dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].Value.ValueOrDBNull() == "")
                    return;

                // Removing and then adding the handler keeps exactly one CellValidating
                // subscription, however many times a cell is left. Adding it alone would fire the
                // minimum-price check once per earlier pass.
                dgvPriceScheme.CellValidating -= dgvPriceScheme_CellValidating;
                dgvPriceScheme.CellValidating += dgvPriceScheme_CellValidating;
                rowid = Convert.ToInt64(dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].Value);
                // The SalesPrice and Unit cells are converted to long here, so a non-numeric value
                // in either throws and the empty catch skips the update.
                specialsalesid = Convert.ToInt64(dgvPriceScheme.Rows[e.RowIndex].Cells["SalesPrice"].Value);
                unitid = Convert.ToInt64(dgvPriceScheme.Rows[e.RowIndex].Cells["Unit"].Value);
                // A null Price cell is passed as "0" rather than null to the settings check.
                string price = dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value == null ? "0" : dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value.ToString();
                
                long updateResult = systemsettings.UpdateSpecialProductPrice(rowid, price, specialsalesid, unitid);
                // A negative result marks the cell as failing and returns before the database
                // update, so the stored price is not changed.
                if (updateResult < 0)
                {
                    cellValidationError = true;
                    return;
                }
                else
                    cellValidationError = false;
                
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbScheme.SelectedValue)},
                                    { "@SpecialPriceID", rowid },
                                    { "@Price",dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value.ValueOrDBNull()},
                                    { "@UnitID", dgvPriceScheme.Rows[e.RowIndex].Cells["Unit"].Value.ValueOrDBNull()}};
                DB.ExecuteNonQuery_SP("Update_SpecialProductPrice", parameters);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Compares the edited Price with the minimum sales price with markup from
        /// GenericSystemSettings. Below that minimum, the disable-MRP-validation setting decides
        /// between warning and blocking.
        /// </summary>
        private void dgvPriceScheme_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GenericSystemSettings systemsettings = new GenericSystemSettings();
            bool DisableSpecialpriceMRPValidation = ZenbeVia.General.GetDisableSpecialpriceMRPValidation();
            // The minimum is read fresh on every validation, so a settings change takes effect
            // without reopening the form. Example: with a minimum of 10 and a typed price of 8,
            // the branch below runs; with a price of 12 nothing happens.
            if (systemsettings.GetMinimumSalesPriceWithMarkUP > Convert.ToDecimal(dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value.ValueOrDBNull()))
            {
                // When GetDisableSpecialpriceMRPValidation returns true, the low price is accepted
                // after a message, and the message's result is kept in result.
                if (DisableSpecialpriceMRPValidation == true)
                {
                    result = General.ShowMessageBox("Actual price " + dgvPriceScheme.Rows[e.RowIndex].Cells["Price"].Value.ValueOrDBNull() + " below min breached :" + systemsettings.GetMinimumSalesPriceWithMarkUP.ToString());
                    e.Cancel = false;
                }
                else
                {
                    // Otherwise the edit is cancelled and the Price cell is reopened in edit mode,
                    // so the user cannot leave it until the price reaches the minimum.
                    e.Cancel = true;
                    dgvPriceScheme.CurrentCell = dgvPriceScheme.Rows[e.RowIndex].Cells["Price"];
                    dgvPriceScheme.BeginEdit(true);
                }

            }
        }


        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void dgvPriceScheme_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Supplies a value for virtual-mode cells. In column 0 of the last row it shows an empty
        /// string when the value repeats the barcode of the row above, or when a batch is currently
        /// picked.
        /// </summary>
        private void dgvPriceScheme_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            string tmpstr;
            // The condition targets the last row only. When that last row is the grid's new-row
            // placeholder, the row index must also be above 0, because the row above is read next.
            if (e.RowIndex == dgvPriceScheme.RowCount - 1 && ((!((dgvPriceScheme.NewRowIndex == dgvPriceScheme.RowCount - 1)) || e.RowIndex > 0)))
            {
                tmpstr = Convert.ToString(dgvPriceScheme.Rows[e.RowIndex - 1].Cells["Barcode"].Value);
                if ((((tmpstr != null) && tmpstr == (e.Value.ValueOrDBNull()) || SPProductBatchID > 0) && (e.ColumnIndex == 0)))
                    e.Value = "";
            }
        }
        #endregion

        #region Quantity scheme

        /// <summary>
        /// Reloads the buy-and-get-free grid with every quantity scheme saved for the selected
        /// scheme. Each result row goes into the grid row with the same index.
        /// </summary>
        private void LoadQtyItems()
        {

            DataSet ds = new DataSet();
            dgvBuyOneGet.ClearGridView();
            try
            {
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbQtyScheme.SelectedValue)}
                };
                ds = DB.ExecuteQuery_SP("Select_QuantitySchems", parameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvBuyOneGet.Rows[i].Cells["QPName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        // A null SalesPrice is shown as 0 instead of an empty cell, so the column
                        // always holds a number.
                        dgvBuyOneGet.Rows[i].Cells["QSalesPrice"].Value = ds.Tables[0].Rows[i]["SalesPrice"] == DBNull.Value ? 0 : Convert.ToDouble(ds.Tables[0].Rows[i]["SalesPrice"]);
                        dgvBuyOneGet.Rows[i].Cells["QUnit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QFreeItemName"].Value = ds.Tables[0].Rows[i]["FreeProductname"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["FreeQty"].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                        // QtyDiscountID and ItemQtyLimitID are the saved record keys.
                        // dgvBuyOneGet_CellValueChanged and dgvBuyOneGet_CellContentClick read
                        // them to update and delete the scheme.
                        dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].Value = ds.Tables[0].Rows[i]["QuantityDiscountID"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["ItemQtyLimitID"].Value = ds.Tables[0].Rows[i]["ItemQtyLimitID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Inserts one quantity scheme (buy a quantity of the picked batch, get a free quantity of
        /// the free batch) and shows it in the first grid row.
        /// </summary>
        private void btnBuyOneGetFree_Click(object sender, EventArgs e)
        {
            long _rowcount = 0;
            try
            {

                // This is the form's ContainerControl.Validate, which validates the focused
                // control. It is not a check of the scheme inputs, so those inputs are not checked
                // for range here.
                if (Validate() == false) return;

                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeId", Convert.ToInt32(cbQtyScheme.SelectedValue)},
                                    { "@ProductBatchId",  QtyItemBatchID},
                                    { "@UnitId", QUnitID},
                                    { "@SalesPrice",Convert.ToDouble(txtSpecialPrice.Text.Trim().Length>0?txtSpecialPrice.Text.Trim():"0")},
                                    { "@ProductBatchIdFOC", txtFreeQty.Text == "" ? 0 : FreeItemBatchId},
                                    { "@Qty", Convert.ToDecimal(txtQty.Text.Trim())},
                                    { "@Remarks", txtRemarks.Text.Trim()},
                                    { "@FreeQty",txtFreeQty.Text.Trim().Length>0? Convert.ToDecimal(txtFreeQty.Text.Trim()) : 0 } };

                // The procedure returns the new QuantityDiscountID. Only a positive value updates
                // the grid and clears the inputs.
                _rowcount = Convert.ToInt64(DB.ExecuteScalar_SP("Insert_QuantityScheme", parameters));


                if (_rowcount > 0)
                {
                    // Writes into row 0 instead of appending a row, so whatever row 0 showed is
                    // replaced by the new entry.
                    dgvBuyOneGet.Rows[0].Cells["QPName"].Value = lblQtyItem.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["FBarcode"].Value = txtQtyBarcode.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["QSalesPrice"].Value = lblQstdSalesPrice.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["QUnit"].Value = txtQUnit.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["Quantity"].Value = txtQty.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["QFreeItemName"].Value = lblFreeItem.Text.ToString();
                    dgvBuyOneGet.Rows[0].Cells["FreeQty"].Value = txtFreeQty.Text;
                    // Storing the returned ID lets later edits and the remove link of this row
                    // reach the new record.
                    dgvBuyOneGet.Rows[0].Cells["QtyDiscountID"].Value = _rowcount.ToString();
                    txtQtyBarcode.Text = ""; txtSpecialPrice.Text = ""; 
                    lblQtyItem.Text = ""; QtyItemBatchID = 0; QUnitID = 0; txtQUnit.Text = "";
                    lblQstdSalesPrice.Text = "";
                    txtQty.Text = ""; lblFreeItem.Text = ""; FreeItemBatchId = 0;
                    txtFreeQty.Text = ""; txtQtyBarcode.Focus();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the quantity-scheme grid only after a scheme is chosen; no selection, or a value
        /// of 0 or less, is refused.
        /// </summary>
        private void btnLoadQtyScheme_Click(object sender, EventArgs e)
        {
            if (cbQtyScheme.SelectedValue == null || (cbQtyScheme.SelectedValue != null && Convert.ToInt32(cbQtyScheme.SelectedValue) <= 0))
            {
                General.ShowMessageBox("Select Scheme Name to load buy one get free schemes!");
                cbQtyScheme.Focus();
                return;
            }
            LoadQtyItems();
        }

        /// <summary>
        /// Resets the quantity-scheme inputs and cached IDs without saving, including the shared
        /// txtSpecialPrice box.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtQtyBarcode.Text = ""; txtSpecialPrice.Text = ""; 
            lblQtyItem.Text = String.Empty; QtyItemBatchID = 0; QUnitID = 0; txtQUnit.Text = "";
            lblQstdSalesPrice.Text = "";
            txtQty.Text = String.Empty; lblFreeItem.Text = String.Empty; FreeItemBatchId = 0;
            txtFreeQty.Text = String.Empty; txtQtyBarcode.Focus();
        }

        /// <summary>
        /// Saves any edited cell of a buy-and-get-free row back through Update_QuantityScheme, but
        /// only when the row has a saved QtyDiscountID.
        /// </summary>
        private void dgvBuyOneGet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            long rowid;
            try
            {
                if (dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].Value.ValueOrDBNull() == "")
                    return;

                // EndEdit commits the editing control first, so the values read below include the
                // text just typed.
                dgvBuyOneGet.EndEdit();
                rowid = Convert.ToInt64(dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].Value);

                // Every cell value is sent as the grid currently holds it, keyed by the row's
                // stored QtyDiscountID.
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeId",Convert.ToInt32(cbQtyScheme.SelectedValue)},
                                    { "@QtyDiscountID", rowid },
                                    { "@ProductBatchId",dgvBuyOneGet.Rows[e.RowIndex].Cells["QPName"].Value.ValueOrDBNull()},
                                    { "@UnitId", dgvBuyOneGet.Rows[e.RowIndex].Cells["QUnit"].Value.ValueOrDBNull()},
                                    { "@ProductBatchIdFOC", dgvBuyOneGet.Rows[e.RowIndex].Cells["QFreeItemName"].Value.ValueOrDBNull()},
                                    { "@Qty", dgvBuyOneGet.Rows[e.RowIndex].Cells["Quantity"].Value.ValueOrDBNull() },
                                    { "@Remarks", dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].Value.ValueOrDBNull()}};
                DB.ExecuteNonQuery_SP("Update_QuantityScheme", parameters);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Loads the special-price grid for the selected scheme, after rejecting a missing or
        /// non-positive scheme.
        /// </summary>
        private void btnLoadPriceScheme_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbScheme.SelectedValue == null || (cbScheme.SelectedValue != null && Convert.ToInt32(cbScheme.SelectedValue) <= 0))
                {
                    General.ShowMessageBox("Select Scheme Name to load special price!");
                    cbScheme.Focus();
                    return;
                }
                LoadItemsBySchemeID();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        #region Gift
        /// <summary>
        /// Saves one gift-on-billing row through Save_GiftOnBillData using the values in its cells.
        /// Exceptions are swallowed, so callers that loop over rows go on past a failing row.
        /// </summary>
        private void GiftSave(int rowNo)
        {
            if (dgvGift.Rows.Count > 0)
            {
                try
                {
                    // GiftBillingID is sent along with the row, so rows that already carry an ID
                    // go to the procedure with that ID.
                    object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@GiftBillingID", General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GiftBillingID"].Value) },
                                    { "@RangeFrom",General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GRangeFrom"].Value)},
                                    { "@RangeTo",General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GRangeTo"].Value)},
                                    { "@ProductBatchID", General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GProductBatchID"].Value)},
                                    { "@Qty",General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GQty"].Value)},
                                    { "@CashCouponValue",General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GCashCouponValue"].Value)},
                                    { "@Price", General.ValueOrDBNull(dgvGift.Rows[rowNo].Cells["GSpecialPrice"].Value)}
                                  };
                    DB.ExecuteNonQuery_SP("Save_GiftOnBillData", parameters);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Validates the gift inputs, appends a gift row, saves it and writes the returned
        /// GiftBillingID into the row. The inputs are cleared only when the save returns an ID.
        /// </summary>
        private void btnGiftAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (GiftValidateByQty() == false) return;
                
                // Commits any pending cell edit in the gift grid before a row is added beside it.
                dgvGift.EndEdit();

                var rowValues = new Dictionary<string, object>
                {
                    { "GiftBillingID" ,0},
                    { "Sl" , dgvGift.RowCount+1 },
                    { "GRangeFrom" , txtRangeFrom.Text },
                    { "GRangeTo" , txtRangeTo.Text},
                    { "GBarcode" , txtGiftBarcode.Text},
                    { "GGiftItem" , cbItemName.Text },
                    { "GQty" , txtGiftQty.Text },
                    { "GProductBatchID" , cbItemName.SelectedValue.ValueOrDBNull()},
                    { "GCashCouponValue" , 0},
                    { "GSpecialPrice" , txtprice.Text }
                };

                // AddGridRow returns the new row's index. That index is then used to scroll to the
                // row and to read its cells back for the save.
                int rownum = dgvGift.AddGridRow(rowValues);
                long giftid;


                dgvGift.FirstDisplayedScrollingRowIndex = dgvGift.RowCount - 1;

                giftid = Convert.ToInt64(dgvGift.Rows[rownum].Cells["GiftBillingID"].Value);

                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@GiftBillingID", General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GiftBillingID"].Value) },
                                    { "@RangeFrom",General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GRangeFrom"].Value)},
                                    { "@RangeTo",General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GRangeTo"].Value)},
                                    { "@ProductBatchID", General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GProductBatchID"].Value)},
                                    { "@Qty",General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GQty"].Value)},
                                    { "@CashCouponValue",General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GCashCouponValue"].Value)},
                                    { "@Price",General.ValueOrDBNull(dgvGift.Rows[rownum].Cells["GSpecialPrice"].Value)}
                                  };

                // The ID returned by the save replaces the 0 set earlier. A value of 0 or less
                // leaves the row showing 0 and keeps the inputs filled.
                giftid = Convert.ToInt64(DB.ExecuteScalar_SP("Save_GiftOnBillData", parameters));
                Debug.Print(giftid.ToString());
                if (giftid > 0)
                {
                    dgvGift.Rows[rownum].Cells["GiftBillingID"].Value = Convert.ToString(giftid).ToString();
                    txtRangeFrom.Text = ""; txtRangeTo.Text = "";
                    cbItemName.Text = ""; txtGiftQty.Text = ""; txtGiftBarcode.Text = "";
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the gift inputs only; the grid and the price box are left as they are.
        /// </summary>
        private void btnGiftClear_Click(object sender, EventArgs e)
        {
            txtRangeFrom.Text = ""; txtRangeTo.Text = "";
            cbItemName.Text = ""; txtGiftQty.Text = ""; txtGiftBarcode.Text = "";
        }

        /// <summary>
        /// Saves every gift row again in grid order and then clears the inputs. Because GiftSave
        /// catches its own exceptions, the loop always reaches every row and the success message is
        /// always shown.
        /// </summary>
        private void btnGiftSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvGift.Rows.Count; i++)
            {
                GiftSave(i);
            }
            General.ShowMessageBox("Gift Saved Successfully!");
            txtRangeFrom.Text = ""; txtRangeTo.Text = "";
            cbItemName.Text = ""; txtGiftQty.Text = ""; txtGiftBarcode.Text = "";
            txtRangeFrom.Focus();
        }

        /// <summary>
        /// Saves a gift row right after a change in column 1, 2 or 6; edits in any other column are
        /// not saved here.
        /// </summary>
        private void dgvGift_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 1 && e.ColumnIndex != 2 && e.ColumnIndex != 6)
                    return;

                // Commits the pending edit so GiftSave reads the new value rather than the old
                // one.
                dgvGift.EndEdit();

                GiftSave(e.RowIndex);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mirrors the chosen gift item's barcode into the barcode box.
        /// </summary>
        private void cbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtGiftBarcode.Text = cbItemName.BarcodeText;
        }

        /// <summary>
        /// Ticking binds the full gift list to the grid; unticking unbinds it and empties the grid.
        /// </summary>
        private void ckbGLoadAll_CheckedChanged(object sender, EventArgs e)
        {

            if (ckbGLoadAll.Checked == true)
            {
                LoadAllgiftdgv();
            }
            else
            {
                ReleaseAllitemPCdgv();
            }
        }

        /// <summary>
        /// Binds all saved gift-on-billing records from GiftonBilling.GetDetails to the gift grid.
        /// An empty result leaves the grid as it was.
        /// </summary>
        private void LoadAllgiftdgv()
        {
            DataTable DT = new DataTable();
            DT = new GiftonBilling().GetDetails();
            if (DT.Rows.Count > 0)
            {
                try
                {
                    // Binding the DataTable replaces the grid's rows with the table's rows, so
                    // rows added by hand are no longer shown.
                    dgvGift.DataSource = DT;
                }
                catch (Exception ex)
                {
                }


            }
        }

        /// <summary>
        /// Setting DataSource to null unbinds the gift grid and leaves it empty until the next
        /// load.
        /// </summary>
        private void ReleaseAllitemPCdgv()
        {
            try
            {
                dgvGift.DataSource = null;

            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Qty Limit Tab
        /// <summary>
        /// Sends quantity-limit grid data errors to the shared CommonFunctions handler.
        /// </summary>
        private void DgvProductQtyLimit_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (dgvProductQtyLimit != null)
                CommonFunctions.DataGridView_DataError(sender, e);
        }
        /// <summary>
        /// Resets the quantity-limit selection and hides the remove column again by unticking the
        /// delete checkbox.
        /// </summary>
        private void btnClearQtyLimit_Click(object sender, EventArgs e)
        {
            ClearQtyLimitControls();
            chkdeleteQtyLimit.Checked = false;
        }
        /// <summary>
        /// Inserts every quantity-limit row that has no saved ItemQtyLimitID yet. Which cell a row
        /// needs depends on the selected mode: category, section, or group/barcode.
        /// </summary>
        private void btnSaveQtyLimit_Click(object sender, EventArgs e)
        {
            bool HasError = true;
            if (dgvProductQtyLimit.Rows.Count == 9)
                HasError = false;
            foreach (DataGridViewRow row in dgvProductQtyLimit.Rows)
            {
                // A blank ID cell converts to 0, so both new rows and the pre-created blank rows
                // reach the mode checks. Rows already saved keep their ID and are skipped.
                if (Convert.ToInt64(row.Cells["ItemQtyLimitID"].Value) == 0)
                {
                    if (rbCategory.Checked == true)
                    {
                        // In category mode, rows without a Category value are skipped rather than
                        // saved with an empty key.
                        if (row.Cells["Category"].Value == null || Convert.ToString(row.Cells["Category"].Value).Trim() == "")
                            continue;
                        addQtyLimit(row);
                    }
                    else if (rbSection.Checked == true)
                    {
                        if (row.Cells["Section"].Value == null || Convert.ToString(row.Cells["Section"].Value).Trim() == "")
                            continue;
                        addQtyLimit(row);
                    }
                    else
                    {
                        // In group or barcode mode a row is skipped only when both ProductGroup
                        // and Barcode are blank. One of them is enough to save it.
                        if ((row.Cells["ProductGroup"].Value == null || Convert.ToString(row.Cells["ProductGroup"].Value).Trim() == "") && (row.Cells["Barcode"].Value == null || Convert.ToString(row.Cells["Barcode"].Value).Trim() == ""))
                            continue;
                        addQtyLimit(row);
                    }
                }
            }
            if (HasError)
            {
                // After saving, the controls are reset, the limits are reloaded and the delete
                // checkbox is unticked, which hides the remove column.
                General.ShowMessageBox("Successfully Saved");
                ClearQtyLimitControls();

                LoadQtyLimit();
                chkdeleteQtyLimit.Checked = false;
            }
            else
            {
                General.ShowMessageBox("Required fields are missing. Please Enter the Item name and Quantity limit in the grid to Apply Quantity restriction.");
                return;
            }
        }
        /// <summary>
        /// Category mode: enables the category combo and turns off AutoCheck on the barcode and
        /// group radios, so clicks on them are ignored until Clear (ClearQtyLimitControls) restores
        /// AutoCheck. The else branch runs when this radio is unchecked and gives the other radios
        /// back their AutoCheck.
        /// </summary>
        private void rbCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCategory.Checked == true)
            {
                label28.Visible = true;
                cbCategory.Enabled = true;
                rbBarcode.AutoCheck = false;
                rbGroup.AutoCheck = false;
                txtQtyLmtBarcode.Enabled = false;
                // Leaving barcode mode also wipes any typed barcode, so a later save cannot use a
                // stale barcode.
                txtQtyLmtBarcode.Text = "";
                cbItemGroup.Enabled = false;
                pnlQLProductBatches.Visible = false;
                cbQtyDept.Enabled = false;
            }
            else
            {
                label28.Visible = false;
                cbCategory.Enabled = false;
                cbItemGroup.Enabled = false;
                rbBarcode.AutoCheck = true;
                rbGroup.AutoCheck = true;
                cbQtyDept.Enabled = true;
            }
        }

        /// <summary>
        /// Section mode works like category mode but enables the section combo instead. Its else
        /// branch runs when the radio is unchecked and turns the section combo off again.
        /// </summary>
        private void rbSection_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSection.Checked == true)
            {
                cbQtyDept.Enabled = true;
                cbCategory.Enabled = false;
                rbBarcode.AutoCheck = false;
                rbGroup.AutoCheck = false;
                txtQtyLmtBarcode.Enabled = false;
                txtQtyLmtBarcode.Text = "";
                cbItemGroup.Enabled = false;
                pnlQLProductBatches.Visible = false;
                label28.Visible = false;
            }
            else
            {
                cbQtyDept.Enabled = false;
                label28.Visible = false;
                rbBarcode.AutoCheck = true;
                rbGroup.AutoCheck = true;
            }
        }

        /// <summary>
        /// Group mode enables both the group and the category combos and locks the other three
        /// radios. Unchecking it disables both combos and restores AutoCheck on the other radios.
        /// </summary>
        private void rbGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGroup.Checked == true)
            {
                cbItemGroup.Enabled = true;
                cbCategory.Enabled = true;
                rbBarcode.AutoCheck = false;
                rbCategory.AutoCheck = false;
                rbSection.AutoCheck = false; cbQtyDept.Enabled = false;
                txtQtyLmtBarcode.Enabled = false;
                txtQtyLmtBarcode.Text = "";
                pnlQLProductBatches.Visible = false;
                label28.Visible = false;
            }
            else
            {
                cbItemGroup.Enabled = false;
                label28.Visible = false;
                cbCategory.Enabled = false;
                rbBarcode.AutoCheck = true;
                rbCategory.AutoCheck = true;
                rbSection.AutoCheck = true;
            }
        }

        /// <summary>
        /// Barcode mode enables the barcode box and locks the other radios. Unchecking it clears
        /// the barcode and hides the batch popup.
        /// </summary>
        private void rbBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBarcode.Checked == true)
            {
                txtQtyLmtBarcode.Enabled = true;
                cbCategory.Enabled = false;
                cbItemGroup.Enabled = false;
                rbCategory.AutoCheck = false;
                rbGroup.AutoCheck = false;
                rbSection.AutoCheck = false; cbQtyDept.Enabled = false;
                label28.Visible = false;
            }
            else
            {
                txtQtyLmtBarcode.Enabled = false;
                txtQtyLmtBarcode.Text = "";
                pnlQLProductBatches.Visible = false;
                rbCategory.AutoCheck = true;
                rbGroup.AutoCheck = true;
                rbSection.AutoCheck = true;
            }
        }
        /// <summary>
        /// Hides the batch popup when the barcode box is empty. In barcode mode, any other change
        /// clears both lookup grids and runs a new product search.
        /// </summary>
        private void txtQtyLmtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtQtyLmtBarcode.Text.Length == 0)
            {
                pnlQLProductBatches.Visible = false;

            }
            else
            {
                if (rbBarcode.Checked == true)
                {
                    dgvQLProduct.ClearGridView();
                    dgvQLProductBatches.ClearGridView();

                    LoadProductBatchByProducts();
                }
            }
        }
        /// <summary>
        /// Double-clicking a batch clears the limit grid and adds that batch as its only row,
        /// carrying its barcode, product name, product ID and batch ID.
        /// </summary>
        private void dgvQLProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is cleared before the row is added, so the serial number computed below
            // counts only what remains after clearing.
            dgvProductQtyLimit.ClearGridView();
            // A negative row index means the header was double-clicked, and nothing is added.
            if (e.RowIndex >= 0)
            {
                var rowvalues = new Dictionary<string, object>
                {
                { "Sl" , dgvProductQtyLimit.RowCount + 1 },
                { "QtyBarcode" , dgvQLProductBatches.CurrentRow.Cells["Barcode"].Value},
                { "Product" , dgvQLProductBatches.CurrentRow.Cells["ProductName"].Value},
                { "ProductID" , dgvQLProductBatches.CurrentRow.Cells["ProductID"].Value},
                { "QtyLimitProductBatchID" ,dgvQLProductBatches.CurrentRow.Cells["ProductBatchID"].Value.ValueOrDBNull()},
                };

                int rowcount = dgvProductQtyLimit.AddGridRow(rowvalues);
                dgvProductQtyLimit.FirstDisplayedScrollingRowIndex = dgvProductQtyLimit.RowCount - 1;
            }
        }
        /// <summary>
        /// Same virtual-mode rule as dgvPriceScheme_CellValueNeeded: the first cell of the last row
        /// shows an empty string when it repeats the Product of the row above.
        /// </summary>
        private void DgvProductQtyLimit_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            string tmpstr;
            if (e.RowIndex == this.dgvProductQtyLimit.RowCount - 1 && (!((this.dgvProductQtyLimit.NewRowIndex == this.dgvProductQtyLimit.RowCount - 1)) || e.RowIndex > 0))
            {
                tmpstr = Convert.ToString(this.dgvProductQtyLimit.Rows[e.RowIndex - 1].Cells["Product"].Value);
                if ((((tmpstr != null) && tmpstr == (e.Value.ValueOrDBNull()) && (e.ColumnIndex <= 0))))
                {
                    e.Value = "";
                }

            }
        }
        /// <summary>
        /// Opens combo columns on the first click instead of needing a second one. Column 11 acts
        /// as the remove link.
        /// </summary>
        private void dgvProductQtyLimit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvProductQtyLimit.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dgvProductQtyLimit.BeginEdit(true);

                ((System.Windows.Forms.ComboBox)dgvProductQtyLimit.EditingControl).DroppedDown = true;

            }
            if (e.ColumnIndex == 11)
            {
                int Rowindex = e.RowIndex;
                long ItemQtyLimitID = Convert.ToInt64(dgvProductQtyLimit.Rows[e.RowIndex].Cells["ItemQtyLimitID"].Value);

                // Saved limits (ID above 0) are deleted in the database after an OK confirmation,
                // and their row is removed only if DeleteQtyLimit returns a positive count.
                // Unsaved rows are removed at once without asking.
                if (ItemQtyLimitID > 0)
                {if (General.ShowMessageBox("Are you sure to delete", "Delete ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0) == System.Windows.Forms.DialogResult.OK)
                    {
                        long result = IxdeNex.Masters.Schems.DeleteQtyLimit(ItemQtyLimitID);
                        if (result > 0)
                        {
                            dgvProductQtyLimit.Rows.RemoveAt(Rowindex);
                        }
                    }
                }
                else
                {
                    dgvProductQtyLimit.Rows.RemoveAt(Rowindex);
                }
            }
        }
        /// <summary>
        /// Shows the remove-link column only while the delete box is ticked.
        /// </summary>
        private void chkdeleteQtyLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkdeleteQtyLimit.Checked)
            {
                this.dgvProductQtyLimit.Columns["RemoveQtyLimit"].Visible = true;
            }
            else
            {
                this.dgvProductQtyLimit.Columns["RemoveQtyLimit"].Visible = false;
            }
        }
        #endregion

        #region Qty Slab tab

        /// <summary>
        /// Makes combo cells in the slab grid pick-only and commits each choice as soon as it is
        /// made.
        /// </summary>
        private void DgvqtySlabOffer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                DataGridViewComboBoxEditingControl comboBoxEditingControl = e.Control as DataGridViewComboBoxEditingControl;

                if (comboBoxEditingControl != null)
                {
                    comboBoxEditingControl.DropDownStyle = ComboBoxStyle.DropDownList;
                    // This handler is added every time a combo editor is shown, so
                    // DgvqtySlabOffer_SelectionChangeCommitted may run more than once for one
                    // choice. Committing the same value again has no further effect.
                    comboBoxEditingControl.SelectionChangeCommitted += DgvqtySlabOffer_SelectionChangeCommitted;
                }
            }
        }

        private void DgvqtySlabOffer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Committing right away puts the chosen value in the cell without the user leaving it.
            dgvQtySlabOffer.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Picking a slab item reloads the whole slab list for the branch; the chosen item is not
        /// passed to the query.
        /// </summary>
        private void txtSlabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetExistingQuantityPriceRange();
        }

        /// <summary>
        /// Resets the slab inputs, hides the remove column and unticks every row's selection box,
        /// so a later delete starts with nothing selected.
        /// </summary>
        private void btnSlabClear_Click(object sender, EventArgs e)
        {
            txtSlabQtyfrm.Text = "";
            txtSlabQtyTo.Text = "";
            txtSlabValue.Text = "";
            chkSlabQtyToDetele.Checked = false;
            this.dgvQtySlabOffer.Columns["colQtySlabRemove"].Visible = false;
            foreach (DataGridViewRow row in dgvQtySlabOffer.Rows)
                row.Cells["SlabSelectAll"].Value = false;

        }

        /// <summary>
        /// Reloads the slab grid with every saved quantity price slab for the branch and copies
        /// each table row's fields into the named slab columns.
        /// </summary>
        private void GetExistingQuantityPriceRange()
        {
            dgvQtySlabOffer.ClearGridView();

            DataTable resultsetExistingPriceSlabDetails = new DataTable();
            resultsetExistingPriceSlabDetails = new Schems().GetQuantityPriceRangeDetails(ZenbeVia.General.BRANCHID);
            if (resultsetExistingPriceSlabDetails.Rows.Count > 0)
            {
                try
                {
                    // The DataTable is bound first so the grid has one row per slab. The loop then
                    // fills the col* columns from the table by the same index, which assumes grid
                    // row i still matches table row i.
                    dgvQtySlabOffer.DataSource = resultsetExistingPriceSlabDetails;


                    for (int i = 0; i < dgvQtySlabOffer.Rows.Count; i++)
                    {
                        // Every row starts unticked, so btnSlabDelete_Click sees no selection
                        // until the user ticks rows.
                        dgvQtySlabOffer.Rows[i].Cells["SlabSelectAll"].Value = false;
                        dgvQtySlabOffer.Rows[i].Cells["colProductid"].Value = resultsetExistingPriceSlabDetails.Rows[i]["ProductID"];
                        dgvQtySlabOffer.Rows[i].Cells["colProduct"].Value = resultsetExistingPriceSlabDetails.Rows[i]["Product"];
                        dgvQtySlabOffer.Rows[i].Cells["colValue"].Value = resultsetExistingPriceSlabDetails.Rows[i]["Value"];
                        dgvQtySlabOffer.Rows[i].Cells["colQtyFrom"].Value = resultsetExistingPriceSlabDetails.Rows[i]["QtyFrom"];
                        dgvQtySlabOffer.Rows[i].Cells["colQtyTo"].Value = resultsetExistingPriceSlabDetails.Rows[i]["QtyTo"];
                    }

                    // GetFirstRow returns -1 when no row is visible. The check below also skips
                    // index 0, since that row is already at the top.
                    int rownum = dgvQtySlabOffer.Rows.GetFirstRow(DataGridViewElementStates.Visible);

                    if (rownum > 0)
                        this.dgvQtySlabOffer.FirstDisplayedScrollingRowIndex = rownum;
                }
                catch (Exception ex)
                {
                }


            }

        }

        /// <summary>
        /// Inserts every slab row that has no saved QtySlabID and has a QtyFrom value. All rows get
        /// the same amount-or-percent text from the combo.
        /// </summary>
        private void btnSlabSave_Click(object sender, EventArgs e)
        {
            // Both no selection (-1) and the first entry (0) are refused, so a slab can be saved
            // only with a later entry of the combo.
            if (cbSlabAmtOrPer.SelectedIndex <=0)
            {
                General.ShowMessageBox("Select Amount or Percent");
                return;
            }

            if (dgvQtySlabOffer.Rows.Count == 0) return;
            long result = 0;
            foreach (DataGridViewRow dgvr in dgvQtySlabOffer.Rows)
            {
                // Rows with a QtySlabID are already stored and rows without QtyFrom are empty, so
                // neither is inserted again.
                if (Convert.ToInt64(dgvr.Cells["QtySlabID"].Value) == 0 && dgvr.Cells["colQtyFrom"].Value != null)
                {
                    long Productid = Convert.ToInt64(dgvr.Cells["colProductid"].Value.ValueOrDBNull());
                    double SlabValue = Convert.ToDouble(dgvr.Cells["colValue"].Value);
                    double SlabQtyFrom = Convert.ToDouble(dgvr.Cells["colQtyFrom"].Value);
                    double SlabQtyTo = Convert.ToDouble(dgvr.Cells["colQtyTo"].Value);

                    object[,] parameters ={{"@BranchID",General.BRANCHID},
                                    {"@ProductID",Productid},
                                    {"@AmtOrPerc",cbSlabAmtOrPer.Text.ToString()},
                                    {"@Value",SlabValue},
                                    {"@QtyFrom",SlabQtyFrom},
                                    {"@QTyTo",SlabQtyTo}};

                    // The returned values are added up. Example: three new rows each returning 1
                    // give 3 and the success path runs; if every insert returns 0, nothing is
                    // reset and no message appears.
                    result += Convert.ToInt64(DB.ExecuteScalar_SP("PZ_SaveQuantityPriceSlab", parameters));
                }
            }

            if (result > 0)
            {
                General.ShowMessageBox("Successfully Saved");

                // Clears the inputs, reloads the stored slabs and unticks both checkboxes.
                // Unticking the load-all box raises its CheckedChanged, which runs ClearGridView
                // on the grid just reloaded.
                btnSlabClear_Click(new object(), new EventArgs());
                GetExistingQuantityPriceRange();
                txtSlabItem.Text = "";
                txtSlabItem.Focus();
                chkLoadAllQtySlab.Checked = false;
                chkSlabQtyToDetele.Checked = false;
            }
        }

        /// <summary>
        /// Shows the slab remove column only while the delete box is ticked.
        /// </summary>
        private void chkSlabQtyToDetele_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSlabQtyToDetele.Checked)
            {
                this.dgvQtySlabOffer.Columns["colQtySlabRemove"].Visible = true;
            }
            else
            {
                this.dgvQtySlabOffer.Columns["colQtySlabRemove"].Visible = false;
            }
        }

        /// <summary>
        /// Column 8 is the slab remove link. Saved slabs are deleted after an OK confirmation; for
        /// an unsaved row the click only hides the remove column and keeps the row.
        /// </summary>
        private void dgvQtySlabOffer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            long QtySlabID;

            if (e.ColumnIndex == 8)
            {
                // The ID is read from CurrentRow, which the click has just moved to the clicked
                // row.
                QtySlabID = Convert.ToInt64(dgvQtySlabOffer.CurrentRow.Cells["QtySlabID"].Value.ValueOrDBNull());

                if (QtySlabID > 0)
                {
                    if (General.ShowMessageBox("Are you sure to delete", "Delete ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0) == System.Windows.Forms.DialogResult.OK)
                    {
                        long result = IxdeNex.Masters.Schems.DeleteQuantitySlab(QtySlabID);
                        // The row leaves the grid only when DeleteQuantitySlab reports a positive
                        // count, so a failed delete leaves the row shown.
                        if (result > 0)
                        {
                            General.ShowMessageBox("Successfully deleted.");
                            dgvQtySlabOffer.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                }
                else
                {
                    this.dgvQtySlabOffer.Columns["colQtySlabRemove"].Visible = false;
                }
            }
        }

        #endregion

        #region Remove Row
        /// <summary>
        /// Column 7 removes a special price. After an OK confirmation the row is removed only when
        /// DeleteSpecialPrice returns true.
        /// </summary>
        private void dgvPriceScheme_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            GenericSystemSettings systemsettings = new GenericSystemSettings();
            if (e.ColumnIndex == 7)
            {
                long SpecialId = Convert.ToInt64(dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].Value);
                if (MessageBox.Show("Are you sure to delete", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // SpecialPriceID is narrowed from long to int for the delete call;
                    // Convert.ToInt32 throws on a value outside int's range.
                    if (!DeleteSpecialPrice(Convert.ToInt32(SpecialId)))
                        return;
                    else
                        dgvPriceScheme.Rows.RemoveAt(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// Column 7 removes a quantity scheme. After an OK confirmation Delete_QuantityScheme runs,
        /// and the grid row is then removed whatever the procedure did, since its result is not
        /// read.
        /// </summary>
        private void dgvBuyOneGet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                long QtyDiscountID = Convert.ToInt64(dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].Value);
                long itemqtylimitid = Convert.ToInt64(dgvBuyOneGet.Rows[e.RowIndex].Cells["ItemQtyLimitID"].Value);
                if (MessageBox.Show("Are you sure to delete", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    object[,] parameters = { { "@BranchID", General.BRANCHID},
                                            { "@QtyDiscountID", QtyDiscountID}
                                          };
                    DB.ExecuteNonQuery_SP("Delete_QuantityScheme", parameters);
                    dgvBuyOneGet.Rows.RemoveAt(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// Opens gift grid combo columns on the first click. Column 10 is the remove link: saved
        /// rows are deleted in the database after confirmation, unsaved rows are dropped at once.
        /// </summary>
        private void dgvGift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGift.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dgvGift.BeginEdit(true);

                ((System.Windows.Forms.ComboBox)dgvGift.EditingControl).DroppedDown = true;

            }
            if (e.ColumnIndex == 10)
            {
                int Selindex = e.RowIndex;
                long Truckloadingid = 0;
                // Truckloadingid holds the row's GiftBillingID. A blank cell converts to 0, which
                // marks the row as unsaved.
                Truckloadingid = Convert.ToInt64(dgvGift.Rows[e.RowIndex].Cells["GiftBillingID"].Value);

                if (Truckloadingid > 0)
                {
                    if (General.ShowMessageBox("Are you sure to delete", "Delete ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0) == System.Windows.Forms.DialogResult.OK)
                    {
                        long result = new GiftonBilling().DeleteTransaction(Truckloadingid);
                        // The grid row is removed only when GiftonBilling.DeleteTransaction
                        // returns a positive count.
                        if (result > 0)
                        {
                            General.ShowMessageBox("Successfully deleted.");
                            dgvGift.Rows.RemoveAt(Selindex);
                        }
                    }
                }
                else
                {
                    dgvGift.Rows.RemoveAt(Selindex);
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Checks the special-price inputs in a fixed order and stops at the first failure, showing
        /// a message and moving focus there. The scheme combo is checked last, for both item and
        /// group mode.
        /// </summary>
        private bool ValidateSpecialPrice()
        {
            if (chkGroup.Checked == true)
            {
                // Group mode needs a positive group ID, a non-blank group price and a group price
                // above 0 (checked in CmnValidateBeforeSave).
                if (cbProductGroup.SelectedValue == null || (cbProductGroup.SelectedValue != null && Convert.ToInt32(cbProductGroup.SelectedValue) <= 0))
                {
                    General.ShowMessageBox("Invalid Product Group!");
                    cbProductGroup.Focus();
                    return false;
                }
                if (txtGroupPrice.Text.Trim().Length <= 0)
                {
                    General.ShowMessageBox("Enter Price to apply special price scheme!");
                    txtGroupPrice.Focus();
                    return false;
                }

                if (CmnValidateBeforeSave() == false)
                    return false;
            }
            else
            {

                // Item mode needs a batch found by barcode lookup; SPProductBatchID is 0 until
                // txtBarcode_TextChanged finds one.
                if (SPProductBatchID <= 0)
                {
                    General.ShowMessageBox("Select Item to apply special price scheme!");
                    txtBarcode.Focus();
                    return false;
                }

                if (txtSpecialPrice.Text.Trim().Length <= 0)
                {
                    General.ShowMessageBox("Enter Price to apply special price scheme!");
                    txtSpecialPrice.Focus();
                    return false;
                }
                decimal value = 0;
                // TryParse leaves value at 0 on bad text, so input such as "abc" fails the test
                // below just like a 0 or negative price.
                decimal.TryParse(txtSpecialPrice.Text, out value);

                if (value <= 0)
                {
                    General.ShowMessageBox("Enter Valid Price to apply special price scheme!");
                    txtSpecialPrice.Focus();
                    return false;
                }
            }
            if (cbScheme.SelectedValue == null || (cbScheme.SelectedValue != null && Convert.ToInt32(cbScheme.SelectedValue) <= 0))
            {
                General.ShowMessageBox("Select Scheme Name to load special price!");
                cbScheme.Focus();
                return false;
            }
            return true;
        }



        /// <summary>
        /// Looks up the batch for the typed barcode on every change and moves focus to the price
        /// box, or to Add when a price is already typed. A miss clears the name, unit and price
        /// labels.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Trim().Length > 0 && Istrue == false)
            {
                if (txtBarcode.Text.Trim().Length > 0)
                {
                    // ReadUnits resets SPProductBatchID and runs the barcode key handler, so a
                    // barcode that matches nothing leaves it at 0 and takes the else branch.
                    SPProductBatchID = ReadUnits();
                    if (SPProductBatchID > 0)
                    {
                        lblItemName.Text = ItemName;
                        if (txtSpecialPrice.Text.Trim().Length == 0) { txtSpecialPrice.Focus(); }
                        else { btnAdd.Focus(); }

                    }
                    else
                    {
                        lblItemName.Text = "";
                        UnitID = 0; txtUnit.Text = "";
                        lblStdPurchasePrice.Text = "";
                        lblStdSalesPrice.Text = "";
                    }
                }
            }
            Istrue = false;
        }

        /// <summary>
        /// Resets the quantity-limit combos and inputs when one of them has no usable selection.
        /// Each test clears everything and returns; only when section, group and category all hold
        /// positive selections is nothing changed.
        /// </summary>
        private void cbProductQtyTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first branch fires when the section combo has no selected value.
            if (cbQtyDept.SelectedValue == null || (cbQtyDept.Value <= 0 && Convert.ToInt64(cbQtyDept.Value.ValueOrDBNull()) > 0))
            {
                cbCategory.SelectedIndex = -1;
                cbItemGroup.SelectedIndex = -1;
                txtQtyLmtBarcode.Text = "";
                txtQtylmt.Text = "";
                ClearQtyLimitControls();
                return;
            }
            else if (cbItemGroup.SelectedValue == null || (cbItemGroup.SelectedValue != null && Convert.ToInt32(cbItemGroup.SelectedValue) <= 0))
            {
                cbCategory.SelectedIndex = -1;
                cbItemGroup.SelectedIndex = -1;
                txtQtyLmtBarcode.Text = ""; txtQtylmt.Text = "";
                ClearQtyLimitControls();
                return;
            }
            else if (cbCategory.SelectedValue == null || (cbCategory.SelectedValue != null && Convert.ToInt32(cbCategory.SelectedValue) <= 0))
            {
                cbCategory.SelectedIndex = -1;
                cbItemGroup.SelectedIndex = -1;
                txtQtyLmtBarcode.Text = ""; txtQtylmt.Text = "";
                ClearQtyLimitControls();
                return;
            }
        }

        /// <summary>
        /// Unchecks all four mode radios, zeroes the barcode and limit boxes and turns AutoCheck
        /// back on, which unlocks mode selection after a mode handler disabled it.
        /// </summary>
        private void ClearQtyLimitControls()
        {
            // Unchecking each radio raises its CheckedChanged else branch, which disables that
            // mode's controls as a side effect.
            cbCategory.SelectedIndex = -1; cbItemGroup.SelectedIndex = -1; cbQtyDept.SelectedIndex = -1; rbBarcode.Checked = false; rbCategory.Checked = false; rbGroup.Checked = false; rbSection.Checked = false;
            txtQtyLmtBarcode.Value = 0; txtQtylmt.Value = 0;
            rbBarcode.AutoCheck = true; rbCategory.AutoCheck = true; rbGroup.AutoCheck = true; rbSection.AutoCheck = true;
        }

        /// <summary>
        /// Rejects a group price that General.Val reads as 0 or less, e.g. "0" or text that does
        /// not read as a number.
        /// </summary>
        private bool CmnValidateBeforeSave()
        {
            if (General.Val(txtGroupPrice.Text.Trim()) <= 0)
            {
                General.ShowMessageBox("Enter Valid Price to apply special price scheme!");
                txtGroupPrice.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the multi-FOC inputs in order: scheme, bought item, bought quantity, free item,
        /// free quantity. It stops at the first missing one and focuses its control.
        /// </summary>
        private bool Multifoc_validateByQty()
        {
            if (cbMutiScheme.SelectedValue == null || Convert.ToInt32(cbMutiScheme.SelectedValue) <= 0)
            { General.ShowMessageBox("Please select Scheme"); cbMutiScheme.Focus(); return false; }
            if (MultiFocProductBatchID <= 0)
            { General.ShowMessageBox("Item is missing!"); txtbarcodeMFOC.Focus(); return false; }
            if (General.Val(txtQtyMFOC.Text.Trim()) <= 0)
            { General.ShowMessageBox("Quantity is missing!"); txtQtyMFOC.Focus(); return false; }
            if (MultiFocfREEProductBatchID <= 0)
            { General.ShowMessageBox("Free Item is missing!"); txtbarcodeFMFOC.Focus(); return false; }
            if (General.Val(txtQtyFMFOC.Text.Trim()) <= 0)
            { General.ShowMessageBox("Free Quantity is missing!"); txtQtyFMFOC.Focus(); return false; }
            return true;
        }

        /// <summary>
        /// Appends one multi-FOC row built from the current inputs and the new MultiFocSchemeID. It
        /// must run before the inputs are cleared, because it reads the text boxes,
        /// MultiFocProductBatchID and QUnitID directly.
        /// </summary>
        private void SetQuantityDiscountIDToGrid(string ProductName, string FreeProductName, long MultiFocSchemeID)
        {
            var rowValues = new Dictionary<string, object>
            {
                { "SLmulti", dgvMultiFOCDetails.RowCount + 1 },
                { "SchemeID", cbMutiScheme.SelectedValue },
                { "MultiFocSchemeID", MultiFocSchemeID },
                { "FOCDBarcode", txtbarcodeMFOC.Text },
                { "FOCDBatchID", MultiFocProductBatchID },
                { "FOCDProduct", ProductName },
                { "multiUnitID", QUnitID },
                { "FreeProductBarcode", txtbarcodeFMFOC.Text },
                { "FreeProductName", FreeProductName },
                { "MultiQty", txtQtyMFOC.Text },
                { "MuliFreeQty", txtQtyFMFOC.Text }
            };
            dgvMultiFOCDetails.AddGridRow(rowValues);
        }

        /// <summary>
        /// Inserts one quantity limit and stores the returned ID in the row, so a second save skips
        /// it. Only the ID for the checked mode is sent; the other mode IDs are 0.
        /// </summary>
        private void addQtyLimit(DataGridViewRow row)
        {
            object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@ProductID", row.Cells["ProductID"].Value.ValueOrDBNull()},
                                    { "@ProductBatchID", row.Cells["QtyLimitProductBatchID"].Value.ValueOrDBNull()},
                                    { "@CategoryID", rbCategory.Checked ? cbCategory.SelectedValue.ValueOrDBNull() : 0},
                                    { "@SectionID", rbSection.Checked ? cbQtyDept.SelectedValue.ValueOrDBNull() : 0},
                                    { "@ProductGroupID", rbGroup.Checked ? cbItemGroup.SelectedValue.ValueOrDBNull() : 0},
                                    { "@QtyLimit", General.Val(row.Cells["QtyLimit"].Value)} };
            row.Cells["ItemQtyLimitID"].Value = Convert.ToInt64(DB.ExecuteScalar_SP("Save_ItemQtyLimit", parameters));
        }

        /// <summary>
        /// Runs the barcode key handler as if Enter were pressed and returns the batch ID it leaves
        /// in SPProductBatchID. Resetting the field first makes a failed lookup return 0.
        /// </summary>
        private long ReadUnits()
        {
            SPProductBatchID = 0;
            txtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Return));
            return SPProductBatchID;
        }

        /// <summary>
        /// Finds the first batch row whose cell in the given column equals the value and returns
        /// its index plus one. That keeps 0 free for "not found"; e.g. a match in row 0 returns 1,
        /// and callers subtract 1.
        /// </summary>
        private long GetNodeValue(string ColumnName, string Value)
        {
            foreach (DataGridViewRow row in dgvProductBatch.Rows)
            {
                if (Convert.ToString(row.Cells[ColumnName].Value) == Value)
                    return row.Index + 1;
            }
            return 0;
        }
        #endregion

        #region Gift methods
        /// <summary>
        /// Checks the gift range and item before a gift row is added. Double.Parse throws on
        /// non-numeric text, and btnGiftAdd_Click's empty catch ends the add when it does.
        /// </summary>
        private bool GiftValidateByQty()
        {
            if (txtRangeFrom.Text.Trim().Length == 0 || Double.Parse(txtRangeFrom.Text.Trim()) == 0)
            {
                General.ShowMessageBox("Gift qualification amount From is missing!");
                txtRangeFrom.Focus();
                return false;
            }
            if (txtRangeTo.Text.Trim().Length == 0 || Double.Parse(txtRangeTo.Text.Trim()) == 0)
            { General.ShowMessageBox("Gift qualification amount To is missing!"); txtRangeTo.Focus(); return false; }

            // From must be strictly below To. Example: From 500 and To 100 is refused, and so is
            // From 500 with To 500.
            if (Double.Parse(txtRangeFrom.Text.Trim()) >= Double.Parse(txtRangeTo.Text.Trim()))
            {
                General.ShowMessageBox("Gift qualification amount From must be less than To !");
                txtRangeFrom.Focus(); return false;
            }
            // The gift item must have a positive SelectedValue; btnGiftAdd_Click uses it as the
            // batch ID.
            if (cbItemName.SelectedValue == null || (cbItemName.SelectedValue != null && Convert.ToInt32(cbItemName.SelectedValue) <= 0))
            { General.ShowMessageBox("Gift Item is missing!"); cbItemName.Focus(); return false; }
            if (txtGiftQty.Text.Trim().Length == 0 || Double.Parse(txtGiftQty.Text.Trim()) == 0)
            { General.ShowMessageBox("Gift Quantity is missing!"); txtGiftQty.Focus(); return false; }
            return true;
        }

        #endregion

        #region Library


        #region HelperClass
        /// <summary>
        /// Shared DataError handler for the gift and slab grids. For an error in a real column it
        /// shows the error context (e.g. Commit or Parsing); otherwise it only resets the cursor.
        /// </summary>
        public void dgvValidation(Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                General.ShowMessageBox(e.Context.ToString());
            else
                this.Cursor = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Asks once and then removes every selected row from the special-price grid.
        /// </summary>
        private void btnAdjustmentDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the confirmation.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (this.dgvPriceScheme.SelectedRows.Count > 0)
                {
                    if (General.ShowMessageBox("Are you sure to delete", "Delete ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0) == System.Windows.Forms.DialogResult.OK)
                    {
                        int ReturnValue;
                        GenericSystemSettings SystemSetting = new GenericSystemSettings();
                        ReturnValue = 1;

                        if (ReturnValue == 1)
                        {
                            General.ShowMessageBox("Successfully deleted Selected Products.");
                            foreach (DataGridViewRow dgvr in this.dgvPriceScheme.SelectedRows)
                            {
                                this.dgvPriceScheme.Rows.RemoveAt(dgvr.Index);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                General.ShowMessageBox(ex.Message);
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Entering the batch popup grid copies the current batch's barcode into txtBarcode, which
        /// fires txtBarcode_TextChanged and its lookup. The popup is then hidden and focus moves to
        /// the price box.
        /// </summary>
        private void dgvProductBatch_Enter(object sender, EventArgs e)
        {
            pnlProductBatch.Visible = true;
            txtBarcode.Text = dgvProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
            pnlProductBatch.Visible = false;
            Rownumber = 0;
            txtSpecialPrice.Focus();
        }

        /// <summary>
        /// Double-clicking does the same as entering the grid: the batch's barcode goes into
        /// txtBarcode, the popup closes and focus goes to the price.
        /// </summary>
        private void dgvProductBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatch.Visible = true;
            txtBarcode.Text = dgvProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
            pnlProductBatch.Visible = false;
            Rownumber = 0;
            txtSpecialPrice.Focus();
        }

        /// <summary>
        /// The search box works two ways. Unticked, it searches products by name, code, barcode or
        /// description; ticked, it looks the text up as a barcode in the batch grid. Emptying the
        /// box hides the batch popup.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            if (txtsearchNameOrCode.Text.Length > 0)
            {
                if (chkCode.Checked == false)
                {
                    dgvProductBatch.ClearGridView();
                    dgvProduct.ClearGridView();

                    LoadProductBatchByProducts();
                }
                else if (chkCode.Checked == true)
                {
                    dgvProductBatch.ClearGridView();
                    dgvProduct.ClearGridView();
                    Rownumber = 0;

                    // GetNodeValue returns a 1-based row number, so the row indexes below subtract
                    // 1.
                    long rownum = GetNodeValue("Barcode", txtsearchNameOrCode.Text);

                    if (rownum > 0)
                    {
                        dgvProductBatch.ClearSelection();
                        dgvProductBatch.Rows[Convert.ToInt32(rownum - 1)].Selected = true;
                        dgvProductBatch.Rows[Convert.ToInt32(rownum - 1)].Frozen = true;
                    }

                    if (rownum > 0)
                        this.dgvProductBatch.FirstDisplayedScrollingRowIndex = Convert.ToInt32(rownum);
                }
            }
            else
            {
                pnlProductBatch.Visible = false;
            }
        }

        /// <summary>
        /// Runs a prefix search over batch barcode, part code, product name and batch description.
        /// It shows the distinct matching products in the product popup and the batches of the
        /// first match beside them.
        /// </summary>
        private void LoadProductBatchByProducts()
        {
            Rownumber = 0;

            // Single quotes are doubled so that a name such as O'Neil stays inside the SQL string
            // literal as O''Neil.
            string search = txtsearchNameOrCode.Text.Replace("'", "''");
            // The inner query collects distinct product IDs so that a product matching through
            // several batches is listed once; the outer join then adds the product name.
            DataTable dt = ZenbeVia.DB.GetDataTable(@"SELECT tprd.ProductID ,tprd.ProductName 
                                                               FROM (SELECT DISTINCT c.ProductID
                                                               FROM TProductBatch c 
                                                               INNER JOIN TProduct p ON c.ProductID =p.ProductID
                                                               WHERE c.Barcode LIKE '" + search
                                                            + "%' OR p.PartCode LIKE  '" + search
                                                            + "%' OR p.ProductName LIKE '" + search
                                                            + "%' OR c.Description LIKE '" + search
                                                            + "%')as b inner join tproduct as tprd on b.ProductID = tprd.ProductID");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    pnlProduct.Visible = true;
                    pnlProductBatch.Visible = false;
                    dgvProduct.FillGrid(dt);
                    // The first product row is filled but left unselected. Its batches are loaded
                    // straight away so the batch popup is not empty.
                    dgvProduct.CurrentRow.Selected = false;
                    if (dgvProduct.Rows[0].Cells["ProductID"].Value != null) LoadProductBatch(Convert.ToInt64(dgvProduct.Rows[0].Cells["ProductID"].Value));
                }
                else
                    pnlProductBatch.Visible = false;
            }
            else
                pnlProductBatch.Visible = false;
        }

        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Moving into a product row shows the batch popup with that product's batches.
        /// </summary>
        private void dgvProduct_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatch.Visible = true;
            LoadProductBatch(Convert.ToInt64(dgvProduct.Rows[e.RowIndex].Cells["ProductID"].Value));
        }

        /// <summary>
        /// Fills the batch popup with every batch of one product, together with that product's unit
        /// name and group name. Because the joins are inner joins, batches whose product has no
        /// matching unit or group row are not listed.
        /// </summary>
        private void LoadProductBatch(long ProductID)
        {
            string sql = @"SELECT tb.ProductBatchID,tb.ProductID,tb.Barcode,tg.GroupName as ProductGroup,tu.UnitName AS Unit FROM TProductBatch AS tb INNER JOIN (SELECT tp.ProductID,tp.GroupID,tp.UnitID FROM TProduct AS tp WHERE tp.ProductID = " + ProductID
                         + ") as tprd ON tb.ProductID = tprd.ProductID INNER JOIN dbo.TUnit AS tu ON tu.UnitID = tprd.UnitID INNER JOIN dbo.TProductGroup AS tg ON tprd.GroupID = tg.GroupID ";

            dgvProductBatch.FillGrid(sql);
        }

        /// <summary>
        /// Ticking loads every stored slab; unticking empties the grid.
        /// </summary>
        private void chkLoadAllQtySlab_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoadAllQtySlab.Checked == true)
            {
                GetExistingQuantityPriceRange();
            }
            else
            {
                dgvQtySlabOffer.ClearGridView();
            }
        }

        /// <summary>
        /// Leaving the slab tab resets its inputs and selection ticks, so returning starts clean.
        /// </summary>
        private void tabQtySlab_Leave(object sender, EventArgs e)
        {
            btnSlabClear_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Hides both search popups whenever the special-price tab is entered.
        /// </summary>
        private void tabSpecialPrice_Enter(object sender, EventArgs e)
        {
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }

        /// <summary>
        /// Hides the batch popup whenever the quantity-limit tab is entered.
        /// </summary>
        private void tabQtyLimit_Enter(object sender, EventArgs e)
        {
            pnlQLProductBatches.Visible = false;
        }

        /// <summary>
        /// Copies the current batch's barcode into the limit barcode box. In barcode mode that
        /// starts a new search through txtQtyLmtBarcode_TextChanged. The popup is then hidden.
        /// </summary>
        private void dgvQLProduct_Enter(object sender, EventArgs e)
        {
            pnlQLProductBatches.Visible = true;
            txtQtyLmtBarcode.Text = dgvQLProductBatches.CurrentRow.Cells["Barcode"].Value.ToString();
            pnlQLProductBatches.Visible = false;
            Rownumber = 0;
        }

        private void dgvQLProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatch.Visible = true;
            txtQtyLmtBarcode.Text = dgvQLProductBatches.CurrentRow.Cells["Barcode"].Value.ToString();
            pnlQLProductBatches.Visible = false;
            Rownumber = 0;
        }

        /// <summary>
        /// Moving into a product row of the limit lookup shows its batches in the limit batch
        /// popup.
        /// </summary>
        private void dgvQLProduct_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlQLProductBatches.Visible = true;
            LoadQLProductBatch(Convert.ToInt64(dgvQLProduct.Rows[e.RowIndex].Cells["ProductID"].Value));
        }

        /// <summary>
        /// Same batch query as LoadProductBatch, but fills the quantity-limit batch grid.
        /// </summary>
        private void LoadQLProductBatch(long ProductID)
        {
            string sql = @"SELECT tb.ProductBatchID,tb.ProductID,tb.Barcode,tg.GroupName as ProductGroup,tu.UnitName AS Unit FROM TProductBatch AS tb INNER JOIN (SELECT tp.ProductID,tp.GroupID,tp.UnitID FROM TProduct AS tp WHERE tp.ProductID = " + ProductID
                         + ") as tprd ON tb.ProductID = tprd.ProductID INNER JOIN dbo.TUnit AS tu ON tu.UnitID = tprd.UnitID INNER JOIN dbo.TProductGroup AS tg ON tprd.GroupID = tg.GroupID ";

            dgvQLProductBatches.FillGrid(sql);
        }

        /// <summary>
        /// Entering the gift tab binds the full gift list and then ticks the load-all box. If the
        /// box was unticked, ticking raises CheckedChanged and the list is bound a second time.
        /// </summary>
        private void tabgiftonbilling_Enter(object sender, EventArgs e)
        {
            LoadAllgiftdgv();
            ckbGLoadAll.Checked = true;
        }

        /// <summary>
        /// Loads the saved multi-FOC entries of the selected scheme into the details grid, but only
        /// when multi-FOC is enabled. Each result row goes into the grid row with the same index.
        /// </summary>
        private void btnLoadQT_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.EnableMultiFOC)
                {
                    dgvMultiFOCDetails.ClearGridView();
                    DataSet dsMultiFOCLimit = new DataSet();
                    
                    // Only branch and scheme are given values; every other filter parameter is
                    // sent as null.
                    object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID",Convert.ToInt32(cbMutiScheme.SelectedValue)},
                                    { "@ProductBatchID", null},
                                    { "@UnitId", null},
                                    { "@ProductBatchIdFOC", null},
                                    { "@Qty",null },
                                    { "@Remarks", null},
                                    { "@FreeQty", null } };
                    dsMultiFOCLimit = DB.ExecuteQuery_SP("Select_MultiFOCScheme", parameters);

                    if (dsMultiFOCLimit.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsMultiFOCLimit.Tables[0].Rows.Count; i++)
                        {
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDProduct"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDBarcode"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["Barcode"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FBQty"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["Qty"].ToString();
                            // Null sales prices, for the bought item here and the free item below,
                            // are shown as 0.
                            dgvMultiFOCDetails.Rows[i].Cells["FOCSalesPrice"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["SalesPrice"] == DBNull.Value ? 0 : Convert.ToDouble(dsMultiFOCLimit.Tables[0].Rows[i]["SalesPrice"]);
                            dgvMultiFOCDetails.Rows[i].Cells["multiUnitName"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["MultiUnitName"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["multiUnitID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["MultiUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FreeProduct"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeProductname"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDFreeBarcode"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeBarcode"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCFSalesPrice"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeItemSalesprice"] == DBNull.Value ? 0 : Convert.ToDouble(dsMultiFOCLimit.Tables[0].Rows[i]["FreeItemSalesprice"]);
                            dgvMultiFOCDetails.Rows[i].Cells["freeMultiUnitName"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeMultiUnitName"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["multiFreeUnitID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeMultiUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FocFreeQty"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeQty"].ToString();
                            // The stored IDs (scheme, batches, units, MultiFOCID) are kept in
                            // hidden columns. dgvMultiFOCDetails_CellClick uses FOCDMultiFOCID to
                            // delete a row.
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDSchemeID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["MultiFocSchemeID"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDBatchID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["ProductBatchId"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDUnitID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["MultiUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDFreeBatchID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeBatchId"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDFreeUnitID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["FreeMultiUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[i].Cells["FOCDMultiFOCID"].Value = dsMultiFOCLimit.Tables[0].Rows[i]["MultiFOCID"].ToString();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the multi-FOC inputs and cached IDs, including the shared txtSpecialPrice,
        /// txtQUnit and lblQstdSalesPrice, and puts focus in the free-item barcode box.
        /// </summary>
        private void btnclearMfoc_Click(object sender, EventArgs e)
        {
            txtbarcodeMFOC.Text = ""; txtSpecialPrice.Text = "";
            cbProductMFOC.Text = String.Empty; MultiFocProductBatchID = 0; QUnitID = 0; txtQUnit.Text = "";
            lblQstdSalesPrice.Text = "";
            txtQtyMFOC.Text = String.Empty; cbProductFMFOC.Text = String.Empty; FreeItemBatchId = 0;
            txtQtyFMFOC.Text = String.Empty; txtbarcodeFMFOC.Focus();
        }

        /// <summary>
        /// Validates the multi-FOC inputs, inserts the scheme entry, appends it to the details grid
        /// and then clears the inputs for the next entry.
        /// </summary>
        private void btnAddMfoc_Click(object sender, EventArgs e)
        {
            long _rowcount = 0;
            long quantitydiscountid;
            try
            {
                if (Multifoc_validateByQty() == false) return;

                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                    { "@SchemeID", Convert.ToInt32(cbMutiScheme.SelectedValue)},
                                    { "@ProductBatchID",  MultiFocProductBatchID},
                                    { "@UnitId", QUnitID},
                                    { "@ProductBatchIdFOC", MultiFocfREEProductBatchID},
                                    { "@Qty", Convert.ToDecimal(txtQtyMFOC.Text.Trim())},
                                    { "@Remarks",""},
                                    { "@FreeQty",Convert.ToDecimal(txtQtyFMFOC.Text.Trim())}};
                // The procedure returns the new entry's ID. Only a positive value adds the row and
                // clears the inputs.
                _rowcount = Convert.ToInt64(DB.ExecuteScalar_SP("Insert_MultiFOCScheme", parameters));

                if (_rowcount > 0)
                {
                    dgMultiFoc = _rowcount;
                    // Adds the grid row before the inputs are cleared, because
                    // SetQuantityDiscountIDToGrid reads them.
                    SetQuantityDiscountIDToGrid(lblQtyItem.Text.ToString(), lblFreeItem.Text, _rowcount);
                    txtbarcodeMFOC.Text = ""; lblQtyItem.Text = ""; QtyItemBatchID = 0; QUnitID = 0; txtQUnit.Text = "";
                    lblQstdSalesPrice.Text = "";
                    txtQtyMFOC.Text = ""; lblFreeItem.Text = ""; FreeItemBatchId = 0;
                    txtQtyFMFOC.Text = ""; txtbarcodeMFOC.Focus();
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Steps the bought-item combo with the arrow keys. Up moves to the previous entry unless
        /// at the first; Down moves to the next unless at the last. Example: at index 3, Up selects
        /// 2; at index 0, Up stays.
        /// </summary>
        private void cbProductMFOC_KeyDown(object sender, KeyEventArgs e)
        {
            int SR;
            if (e.KeyCode == Keys.Up)
            {
                SR = cbProductMFOC.SelectedIndex;

                cbProductMFOC.SelectedValue = cbProductMFOC.SelectedValue;
                if (SR > 0)
                {
                    cbProductMFOC.SelectedIndex = SR - 1;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                SR = cbProductMFOC.SelectedIndex;
                cbProductMFOC.SelectedValue = cbProductMFOC.SelectedValue;
                if (SR + 1 < cbProductMFOC.Items.Count)
                    cbProductMFOC.SelectedIndex = SR + 1;
            }
        }

        /// <summary>
        /// Every non-blank change in the bought-item barcode box runs its barcode key handler as if
        /// Enter were pressed, so the lookup happens while typing.
        /// </summary>
        private void txtAdjustmentItemBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtbarcodeMFOC.Text.Trim().Length > 0)
            {
                txtbarcodeMFOC_KeyDown(txtbarcodeMFOC, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// Steps the free-item combo with the arrow keys: Down moves to the previous entry when one
        /// exists, Up moves to the next.
        /// </summary>
        private void cbProductFMFOC_KeyDown(object sender, KeyEventArgs e)
        {
            int SR;
            if (e.KeyCode == Keys.Down)
            {
                SR = cbProductFMFOC.SelectedIndex;

                cbProductFMFOC.SelectedValue = cbProductFMFOC.SelectedValue;
                if (SR > 0)
                {
                    cbProductFMFOC.SelectedIndex = SR - 1;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                SR = cbProductFMFOC.SelectedIndex;
                cbProductFMFOC.SelectedValue = cbProductFMFOC.SelectedValue;
                cbProductFMFOC.SelectedIndex = SR + 1;
            }
        }

        /// <summary>
        /// Every non-blank change in the free-item barcode box runs its barcode key handler as if
        /// Enter were pressed.
        /// </summary>
        private void txtAdjustmentItemBarcode_TextChanged_1(object sender, EventArgs e)
        {
            if (txtbarcodeFMFOC.Text.Trim().Length > 0)
            {
                txtbarcodeFMFOC_KeyDown(txtbarcodeFMFOC, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// Column 8 removes a multi-FOC entry. After an OK confirmation it is deleted by
        /// MultiFOCID, and the row is removed without checking the procedure's result.
        /// </summary>
        private void dgvMultiFOCDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {
                long MultiFOCID = Convert.ToInt64(dgvMultiFOCDetails.Rows[e.RowIndex].Cells["FOCDMultiFOCID"].Value);
                if (MessageBox.Show("Are you sure to delete", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    object[,] parameters = { { "@BranchID", General.BRANCHID},
                                            { "@MultiFOCID", MultiFOCID}
                                          };
                    DB.ExecuteNonQuery_SP("Delete_MultiFOCScheme", parameters);
                    dgvMultiFOCDetails.Rows.RemoveAt(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// When a positive unit is chosen for the bought item, fetches that batch and unit's
        /// purchase and standard sales prices into the labels. The sales price passed in is 0.
        /// </summary>
        private void cbMultiUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMultiUnits.Value != null && Convert.ToInt64(cbMultiUnits.Value) > 0)
            {
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                        { "@ProductBatchID", MultiFocProductBatchID},
                                        { "@UnitID", cbMultiUnits.Value},
                                        { "@SalesPrice", General.ValueOrDBNull(0)}
                                       };
                DataSet ds = DB.ExecuteQuery_SP("Select_ProductBatchDetails_Global", parameters);

                // With no table or no row, the labels keep their previous prices.
                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblQStdPurchasePrice.Text = ds.Tables[0].Rows[0]["PurchasePrice"] == null ? "0" : ds.Tables[0].Rows[0]["PurchasePrice"].ToString();
                        lblQstdSalesPrice.Text = ds.Tables[0].Rows[0]["StdSalesPrice"] == null ? "0" : ds.Tables[0].Rows[0]["StdSalesPrice"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same price lookup as cbMultiUnits_SelectedIndexChanged, but for the free item's batch
        /// and unit, showing the free item's price labels.
        /// </summary>
        private void cbFreeMultiUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFreeMultiUnits.Value != null && Convert.ToInt64(cbFreeMultiUnits.Value) > 0)
            {
                object[,] parameters ={ { "@BranchID", General.BRANCHID},
                                        { "@ProductBatchID", MultiFocfREEProductBatchID},
                                        { "@UnitID", cbFreeMultiUnits.Value},
                                        { "@SalesPrice", General.ValueOrDBNull(0)}
                                       };
                DataSet ds = DB.ExecuteQuery_SP("Select_ProductBatchDetails_Global", parameters);

                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblQTransSPerPrice.Text = ds.Tables[0].Rows[0]["PurchasePrice"] == null ? "0" : ds.Tables[0].Rows[0]["PurchasePrice"].ToString();
                        lblQstdSalesPrice3.Text = ds.Tables[0].Rows[0]["StdSalesPrice"] == null ? "0" : ds.Tables[0].Rows[0]["StdSalesPrice"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the form only when the UserInterfaces.nHideESCLabelinBillingScreen setting
        /// is 1; otherwise the key is ignored here.
        /// </summary>
        private void frmSpecialPriceScheme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && UserInterfaces.nHideESCLabelinBillingScreen == 1)
            {
                Close();
            }
        }

        /// <summary>
        /// Deletes every ticked slab row after a Yes confirmation. Saved slabs go through
        /// Delete_QuantitySlab; unsaved rows are only removed from the grid.
        /// </summary>
        private void btnSlabDelete_Click(object sender, EventArgs e)
        {
            if (dgvQtySlabOffer.Rows.Count == 0)
            {
                General.ShowMessageBox("There is no data");
                return;
            }
               
            // The ticked rows are collected into a list first, so removing rows from the grid
            // inside the loop does not change the set being walked.
            var selectedrecords = dgvQtySlabOffer.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["SlabSelectAll"].Value.ValueOrDBNull()) == true).ToList();
            if (selectedrecords.Count > 0)
            {
                    // The confirmation defaults to No (Button2), so pressing Enter does not
                    // delete.
                    var result = General.ShowMessageBox("Are you sure you want to delete the selected records ?",
                                                         "Delete",
                                                         MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button2,
                                                         MessageBoxOptions.DefaultDesktopOnly);

                    if (result == DialogResult.Yes)
                    {
                    try
                    {
                        long result2 = 0;
                        foreach (DataGridViewRow dgvr in selectedrecords)
                        {
                            // Rows with QtySlabID 0 were never stored, so they skip the procedure
                            // but are still removed below.
                            if (Convert.ToInt64(dgvr.Cells["QtySlabID"].Value) != 0)
                            {
                                long QtySlabID = Convert.ToInt64(dgvr.Cells["QtySlabID"].Value.ValueOrDBNull());

                                object[,] parameters ={{"@BranchID",General.BRANCHID},
                                    {"@QtySlabID",QtySlabID}};

                                result2 += Convert.ToInt64(DB.ExecuteScalar_SP("Delete_QuantitySlab", parameters));
                            }
                            dgvQtySlabOffer.Rows.RemoveAt(dgvr.Index);
                        }
                        // The message appears only when the summed results are positive. Unticking
                        // the load-all box then empties the grid through its CheckedChanged
                        // handler.
                        if (result2 > 0)
                        {
                            chkLoadAllQtySlab.Checked = false;
                            General.ShowMessageBox("Successfully deleted.");
                        }
                    }
                    catch (Exception ex)
                            { General.ShowMessageBox("Error in deleting"); }
                        return;
                    }
            }
        }

        /// <summary>
        /// Fills both multi-FOC product combos with FOC items each time the tab is entered: all FOC
        /// items when cash customers are allowed, otherwise only those for the billing sales type.
        /// </summary>
        private void tabmultiFoc_Enter(object sender, EventArgs e)
        {
            DataTable DTFOC = ZenbeVia.Settings.LogSettings.AllowCashCustomer ? new Items().FillFOCItems() : new Items().FillFOCItemsforSalesType(ZenbeVia.Settings.LogSettings.BillingSalesType);
            if (DTFOC != null && DTFOC.Rows.Count > 0)
            {
                // Both combos bind the same DataTable, so on the form's shared BindingContext they
                // share one position, and moving one combo's selection moves the other.
                cbProductMFOC.DataSource = DTFOC;
                cbProductMFOC.DisplayMember = "ProductName";
                cbProductMFOC.ValueMember = "ProductBatchID";
                cbProductFMFOC.DataSource = DTFOC;
                cbProductFMFOC.DisplayMember = "ProductName";
                cbProductFMFOC.ValueMember = "ProductBatchID";
            }
        }

        
    }
}
