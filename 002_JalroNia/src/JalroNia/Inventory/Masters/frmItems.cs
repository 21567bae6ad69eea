/*
 * A Windows Forms dialog for creating or editing an inventory item. The edit constructor takes an
 * existing products object and loads its details. Depending on inventory settings it also loads
 * multiple units and rates, then opens with Save and the main group box disabled. When the form is
 * first shown, it clicks Edit. The Load handler shows or hides options from business-type and
 * language settings. The unit lists are reloaded with StartUnitComboValidate held false, and
 * CheckUnitDuplicated reports any unit chosen in more than one slot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZenbeVia.Windows;
using ZenbeVia;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using CsvHelper;
using System.Runtime.Remoting.Messaging;
using System.Web.UI.WebControls;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
       /// <summary>
       /// The item being created or edited. The default constructor makes a new one; the edit
       /// constructor swaps in the caller's object. chkManual_CheckedChanged asks it for a new
       /// product code.
       /// </summary>
       private IxdeNex.Masters.Products obj;

        /// <summary>
        /// Both constructors leave this false. chkManual_CheckedChanged reads it, so a generated
        /// code replaces the text only while it is false.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// The edit constructor sets this from its CloseForm argument, which defaults to true. The
        /// default constructor leaves it false.
        /// </summary>
        private bool isCloseForm = false;
        private bool isLoadPrdBatch = false; //For load batches on editmode select event
        /// <summary>
        /// Starts false. RefreshAllUnitCombo clears it while the unit lists reload and sets it true
        /// at the end. InitializeMutiUnitCombo restores whatever value it found on entry.
        /// </summary>
        private bool StartUnitComboValidate = false;

        private DataTable dtPriceCat = new DataTable();
        private bool isUnitChanged = false;
        private bool IsAutoBarcode = false;

        private int Gridind = 0;

        ZenbeVia.WebCam webcam = new WebCam();
        private bool IsWebCamStarted = false;

        private long PrevBasicUnitID = 0;
        String PreviousCode = "";
        String Msg = "";
        bool IsInternetAvailabe = false;

        /// <summary>
        /// Public fields, all starting at zero, so code holding this form can read them after it
        /// closes.
        /// </summary>
        public long NewCreatedProductGpID = 0, NewCreatedUnitID = 0, NewCreatedTaxCatID = 0, NewCreatedWarehouseID = 0, NewCreatedBrandID = 0;

        private int ProductEditCount = 0;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The control fields from here on are assigned by InitializeComponent. Both constructors
        /// call it before touching any control.
        /// </summary>
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TabControl tabItems;
        private System.Windows.Forms.TabPage tpDetails;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenleTo.BatchCriteriaCombo cbBatchCriteria;
        private ZenleTo.ProductCombo cbItemName;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenleTo.ProductGroupCombo cbItemGroup;
        private ZenbeVia.Windows.Forms.CheckBox chkManual;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblItemCode;
        private ZenbeVia.Windows.Forms.Button btnUnit;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpStock;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMrp;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReOrderQty;
        private ZenbeVia.Windows.Forms.Label lblreorderqty;
        private ZenbeVia.Windows.Forms.Label lblStockMin;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMaximumStock;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMinimumStock;
        private ZenbeVia.Windows.Forms.Panel pnlBatch;
        private ZenbeVia.Windows.Forms.CheckBox chkDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private ZenleTo.WarehouseCombo cbWarehouseCombo;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtBatch;
        private ZenleTo.BrandCombo cbBrands;
        private ZenbeVia.Windows.Forms.Label lblBrand;
        private ZenbeVia.Windows.Forms.ComboBox cbItemType;
        private ZenbeVia.Windows.Forms.Label lblitemtype;
        private ZenleTo.ProductCategoryCombo cbCategory;
        private ZenbeVia.Windows.Forms.Label lblCategory;
        private ZenbeVia.Windows.Forms.TextBox txtHsnCode;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtCommodity;
        private ZenbeVia.Windows.Forms.Label lblCommodity;
        private ZenbeVia.Windows.Forms.Button btnManufacture;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Button btnGodown;
        private ZenbeVia.Windows.Forms.TextBox txtitemaliasname;
        private ZenbeVia.Windows.Forms.Label lblaliasname;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.CheckBox chkRawMaterial;
        private ZenbeVia.Windows.Forms.CheckBox chkFinishedGoods;
        private ZenbeVia.Windows.Forms.CheckBox chkCanPurchase;
        private ZenbeVia.Windows.Forms.CheckBox chkCanSell;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtSpecification;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Button btnItemGroup;
        private System.Windows.Forms.TabPage tpMultiUnits;
        private ZenbeVia.Windows.Forms.GroupBox gpUnits;
        /// <summary>
        /// The quantities for unit slots 1 to 5 are NumericTextBox fields, while those for slots 6
        /// to 10 further down are IntegerTextBox fields.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit1;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tpMultiRate;
        /// <summary>
        /// Unit slots 1 to 10 pair with the txtUnit quantity boxes. Slots 2 to 10 also pair with
        /// the txtBarcode boxes.
        /// </summary>
        private ZenleTo.UnitCombo cbUnit5;
        private ZenleTo.UnitCombo cbUnit4;
        private ZenleTo.UnitCombo cbUnit3;
        private ZenleTo.UnitCombo cbUnit2;
        private ZenleTo.UnitCombo cbUnit1;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.DataGridView dgvMRates;
        private ZenleTo.UnitCombo cbUnit7;
        private ZenleTo.UnitCombo cbUnit6;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit6;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenleTo.UnitCombo cbUnit8;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit8;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenleTo.UnitCombo cbUnit10;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit10;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenleTo.UnitCombo cbUnit9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit9;
        private ZenbeVia.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode10;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode9;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode8;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode7;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode6;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode5;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode4;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode3;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode2;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Panel panel3;
        private ZenbeVia.Windows.Forms.DataGridView dgvSearch;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.ComboBox cbSearchItem;
        private ZenbeVia.Windows.Forms.Label lblSearchWith;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Button btnBatch;
        private ZenbeVia.Windows.Forms.TextBox txtManualBarcode;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtAutoBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkDummy;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMnfDate;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label lblUnit10;
        private ZenbeVia.Windows.Forms.Label lblUnit9;
        private ZenbeVia.Windows.Forms.Label lblUnit8;
        private ZenbeVia.Windows.Forms.Label lblUnit7;
        private ZenbeVia.Windows.Forms.Label lblUnit6;
        private ZenbeVia.Windows.Forms.Label lblUnit5;
        private ZenbeVia.Windows.Forms.Label lblUnit4;
        private ZenbeVia.Windows.Forms.Label lblUnit3;
        private ZenbeVia.Windows.Forms.Label lblUnit2;
        private ZenbeVia.Windows.Forms.Label lblUnit1;
        private ZenbeVia.Windows.Forms.Button btnPLUExport;
        private ZenbeVia.Windows.Forms.ArabicTextBox txtSecondName;
        private ZenbeVia.Windows.Forms.Label lblSecondName;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.TaxCategorycombo cbTaxCategory;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMinSalesPrice;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiRate;
        private ZenbeVia.Windows.Forms.CheckBox chkBatchCriteria;
        private ZenbeVia.Windows.Forms.Button btnBarcode;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeForEdit;
        private System.Windows.Forms.TabPage tabImage;
        private ZenbeVia.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkWebCam;
        private ZenbeVia.Windows.Forms.LinkLabel lnkUploadPhoto;
        private ZenbeVia.Windows.Forms.PictureBox pbProduct;
        private ZenbeVia.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Button btnChangeAutoBarcode;
        private ZenbeVia.Windows.Forms.Button btnPriceEditor;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenleTo.UnitCombo cbDefReportUnit;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenleTo.UnitCombo cbDefPurchaseUnit;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenleTo.UnitCombo cbDefSalesUnit;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit2;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiBarcode;
        private ZenbeVia.Windows.Forms.Button btnCreateNew;
        private ZenbeVia.Windows.Forms.CheckBox chkProductDuplicationMsg;
        private ZenbeVia.Windows.Forms.CheckBox chkFlavor;
        private ZenbeVia.Windows.Forms.Button btnFlavor;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice2;
        private ZenbeVia.Windows.Forms.CheckBox chkInActiveItem;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductDetailsAfterSave;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnitQty;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsWeighingScale;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockConverttoUppercase;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit5;
        private System.Windows.Forms.TabPage tabTotalSales;
        private System.Windows.Forms.TabPage tabTotalPurchase;
        private System.Windows.Forms.TabPage tabStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvStock;
        private ZenbeVia.Windows.Forms.Button btnShowStock;
        private ZenleTo.WarehouseCombo cbWarehouse_Stock;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehouseStk;
        private ZenbeVia.Windows.Forms.Button btnWarehouseSingleShort;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.CheckBox chkHold;
        private ZenbeVia.Windows.Forms.Button btnPOSFastMovingitem;
        private ZenbeVia.Windows.Forms.Button btnUpdatePrice;
        private ZenbeVia.Windows.Forms.Button btnKitRawmaterials;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMarkupPerc;
        private ZenbeVia.Windows.Forms.Label lblMarkupPerc;
        private ZenbeVia.Windows.Forms.CheckBox chkCalculateMarkup;
        private System.Windows.Forms.TabPage tabSuppliers;
        private ZenbeVia.Windows.Forms.DataGridView dgvSuppliers;
        private ZenbeVia.Windows.Forms.TextBox txtSupplierProductReferenceCode;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.TextBox txtSupplierCode;
        private ZenleTo.AccLedgerCombo cbProductSupplier;
        private ZenbeVia.Windows.Forms.Button btnAddSupplierRefereence;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierLedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReferenceCode;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveSupplierReference;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice10;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice8;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks10;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks9;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks8;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks7;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks6;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks5;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks4;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks3;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks2;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit10;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit8;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit7;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks1;
        private ZenbeVia.Windows.Forms.DataGridView dgvSales;
        private ZenleTo.AccLedgerCombo cbDefaultSupplier;
        private ZenbeVia.Windows.Forms.Label lblDefaultSupplier;
        private ZenbeVia.Windows.Forms.Button btnLoadProducts;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDisplayCost;
        private ZenbeVia.Windows.Forms.Label lblDisplayCost;
        private ZenbeVia.Windows.Forms.CheckBox chkShowDisplayCost;
        private ZenbeVia.Windows.Forms.CheckBox chkSystemGeneratedBarcode;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.CheckBox chkMannualBarcodeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAvgCost;
        private ZenbeVia.Windows.Forms.Label lblAvgCost;
        private ZenbeVia.Windows.Forms.NumericTextBox txtStock;
        private ZenbeVia.Windows.Forms.Label lblStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesDiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitAmt;
        private ZenbeVia.Windows.Forms.Label lblMrp;
        private System.Windows.Forms.TabPage tbNotes;
        private System.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.TextBox txtNote10;
        private ZenbeVia.Windows.Forms.Label label63;
        private ZenbeVia.Windows.Forms.TextBox txtNote8;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.TextBox txtNote6;
        private ZenbeVia.Windows.Forms.TextBox txtNote9;
        private ZenbeVia.Windows.Forms.Label label57;
        private ZenbeVia.Windows.Forms.TextBox txtNote7;
        private ZenbeVia.Windows.Forms.TextBox txtNote4;
        private ZenbeVia.Windows.Forms.Label label55;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.TextBox txtNote5;
        private ZenbeVia.Windows.Forms.Label label60;
        private ZenbeVia.Windows.Forms.TextBox txtNote2;
        private ZenbeVia.Windows.Forms.TextBox txtNote3;
        private ZenbeVia.Windows.Forms.Label label56;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.TextBox txtNote1;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnToArabic9;
        private ZenbeVia.Windows.Forms.Button btnToArabic6;
        private ZenbeVia.Windows.Forms.Button btnToArabic5;
        private ZenbeVia.Windows.Forms.Button btnToArabic3;
        private ZenbeVia.Windows.Forms.Button btnToArabic1;


        public frmItems()
        {
            // The item object is created before InitializeComponent, so it already exists when the
            // control setup and the later init calls run.
            obj = new IxdeNex.Masters.Products();
            InitializeComponent();
            // This constructor calls InitializeForm, while the edit constructor calls RefreshCombo
            // in its place. Neither calls LoadItemDetails here, so the form starts empty.
            InitializeForm();
            InitializeCombo();
            LoadSettings();

            // If user having right to modify add/edit/Delete button remains available
            if (UserRights.HasEditRight("tpDetails.TabIndex"))//For Changing Price List rates
                this.btnPriceEditor.Visible = true;

            // With no add right under the key "tabItems.TabIndex", the user can fill the form but
            // cannot save a new item.
            if (!UserRights.HasAddRight("tabItems.TabIndex"))
                btnSave.Enabled = false;
        }



        /// <summary>
        /// Opens an existing item. CloseForm defaults to true and is copied into isCloseForm. The
        /// lists are refreshed and settings loaded before LoadItemDetails runs on the passed
        /// object.
        /// </summary>
        public frmItems(IxdeNex.Masters.Products obj1, bool CloseForm = true)
        {
            isEdit = false;
            isCloseForm = false;
            obj = new IxdeNex.Masters.Products();
            InitializeComponent();
            // Edit must be enabled for the PerformClick in the Shown handler at the end of this
            // constructor to raise Click.
            btnEdit.Enabled = true;
            // From here on, every call on obj, such as generateproductcode, acts on the caller's
            // object rather than the one created two lines above.
            this.obj = obj1;
            this.isCloseForm = CloseForm;
            RefreshCombo();
            InitializeCombo();
            LoadSettings();
            LoadItemDetails();
            //------------Multiunits And MultipriceRates-------------

            this.chkMultiUnit.Visible = ZenbeVia.Settings.InventorySettings.AllowMultiunits;
            this.chkMultiRate.Visible = ZenbeVia.Settings.InventorySettings.AllowMultiRate;

            // With multiple units allowed, the base unit is set to whatever unit slot 1 holds
            // after LoadMultiUnits. For example, if slot 1 comes back as unit 4, cbUnit selects
            // unit 4 too.
            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
            {
                LoadMultiUnits();
                cbUnit.SelectedValue = this.cbUnit1.SelectedValue;
            }
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                LoadMultiRates();

            // The chained assignment sets both buttons visible, so a user with this edit right
            // gets the price editor and the auto-barcode change button together.
            if (ZenbeVia.UserRights.HasEditRight("lblDefaultSupplier.TabIndex"))//For Changing Price List rates
                this.btnPriceEditor.Visible = this.btnChangeAutoBarcode.Visible = true;

            // The loaded item opens with Save off and groupBox1 disabled. These two assignments
            // run before the Shown handler is attached.
            btnSave.Enabled = false;
            this.groupBox1.Enabled = false;
            // PerformClick raises Click only while the button can be selected. A WinForms control
            // counts as selectable only when it and every parent are both enabled and visible, so
            // the click is made once the form is first shown.
            this.Shown += (s, e) => btnEdit.PerformClick();
        }


        /// <summary>
        /// Reloads the item group, tax category and base unit lists, then every unit slot and
        /// default unit list through RefreshAllUnitCombo.
        /// </summary>
        private void RefreshCombo()
        {
            cbItemGroup.RefreshProductGroups();
            cbTaxCategory.RefreshTaxCategory();
            cbUnit.RefreshUnits();
            RefreshAllUnitCombo();
        }

        /// <summary>
        /// Reloads unit slots 1 to 6 and the three default unit lists, then calls
        /// InitializeMutiUnitCombo to reload and clear slots 2 to 10. Trace with the flag true on
        /// entry: it becomes false, InitializeMutiUnitCombo saves false and restores false, and the
        /// last line sets it true. The flag therefore ends true whatever it was before.
        /// </summary>
        private void RefreshAllUnitCombo()
        {
            StartUnitComboValidate = false;
            cbUnit1.RefreshUnits();
            cbUnit2.RefreshUnits();
            cbUnit3.RefreshUnits();
            cbUnit4.RefreshUnits();
            cbUnit5.RefreshUnits();
            cbUnit6.RefreshUnits();
            cbDefPurchaseUnit.RefreshUnits();
            cbDefSalesUnit.RefreshUnits();
            cbDefReportUnit.RefreshUnits();
            // The assignment runs right to left, so all three default unit lists get index -1,
            // which leaves a WinForms ComboBox with no selection.
            cbDefPurchaseUnit.SelectedIndex = this.cbDefSalesUnit.SelectedIndex= this.cbDefReportUnit.SelectedIndex = -1;

            InitializeMutiUnitCombo();
            StartUnitComboValidate = true;
        }

        private void frmItems_Load(object sender, EventArgs e)
        {
            // Business types "G", "A" and "D" show the weighing scale checkbox. Within those,
            // btnPLUExport is shown only when PLUPath is not an empty string. The else branch
            // touches only the checkbox.
            if ((Settings.MainSettings.BusinessType == "G") || (Settings.MainSettings.BusinessType == "A") || (Settings.MainSettings.BusinessType == "D"))
            {
                ckbIsWeighingScale.Visible = true;
                if (Settings.MainSettings.PLUPath != "")
                {
                    btnPLUExport.Visible = true;
                }
            }
            else
            {
                ckbIsWeighingScale.Visible = false;
            }

            // When multilanguage is off, the second name label and box are both hidden.
            if (!Settings.MainSettings.MaintainMultilanguage)
            {
                lblSecondName.Visible = false;
                txtSecondName.Visible = false;
            }
            // Saved grid layouts are applied to the batch grid and the multi-rate grid only.
            dgvBatches.LoadGridViewDesignSettings();
            dgvMRates.LoadGridViewDesignSettings();
            ReadProductDuplicationMsg();
            ShowProductDetailsAfterSave();
            ShowBlockConvertToUpperCase();
            ShowCalculateMarkupValue();
            ShowDisplayCostOption();
            // The location list starts with nothing selected, whatever the earlier setup picked.
            cbLocation.SelectedIndex = -1;
        }

        /// <summary>
        /// Checked makes the code box editable and focused. Unchecked locks it and moves focus to
        /// the item name.
        /// </summary>
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            if (chkManual.Checked)
            {
                txtCode.Enabled = true;
                txtCode.Focus();
            }
            else
            {
                txtCode.Enabled = false;
                cbItemName.Focus();
                // Only for a new item is the code regenerated. Text typed while the box was
                // checked is replaced, while an item being edited keeps its existing code.
                if (!isEdit)
                {
                    txtCode.Text = obj.generateproductcode();
                }
            }
        }

        /// <summary>
        /// The batch panel shows exactly while chkDetails is checked.
        /// </summary>
        private void chkDetails_CheckedChanged(object sender, EventArgs e)
        {
            pnlBatch.Visible = chkDetails.Checked;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The cancel press is logged with this form's FormCode before the form closes.
            ZenbeVia.General.SaveUserActions("BUTTON PRESSED", "Cancel", this.FormCode, "");
            this.Close();
        }

        private void InitializeMutiUnitCombo()
        {
            // Unit slots 2 to 10 start empty: each list is reloaded (which selects its first unit) and then cleared,
            // with the unit checks standing aside as in RefreshAllUnitCombo.
            bool validate = StartUnitComboValidate;
            StartUnitComboValidate = false;
            // cbUnit1 is not in this list, so slot 1 keeps its selection while slots 2 to 10 are
            // emptied.
            foreach (ZenleTo.UnitCombo slot in new ZenleTo.UnitCombo[] { cbUnit2, cbUnit3, cbUnit4, cbUnit5, cbUnit6, cbUnit7, cbUnit8, cbUnit9, cbUnit10 })
            {
                slot.RefreshUnits();
                // SelectedIndex -1 clears the selection made when the list reloaded.
                slot.SelectedIndex = -1;
            }
            StartUnitComboValidate = validate;
            // Only slot 2's quantity is reset to 1 and only its barcode is cleared. The boxes for
            // slots 3 to 10 are left as they were.
            txtUnit2.Text = "1";
            txtBarcode2.Text = "";
            // The default unit lists are cleared here as well, so calls that do not pass through
            // RefreshAllUnitCombo also end with no defaults chosen.
            cbDefPurchaseUnit.SelectedIndex = cbDefReportUnit.SelectedIndex = cbDefSalesUnit.SelectedIndex = -1;
        }

        /// <summary>
        /// True when one unit is chosen in more than one of the unit slots (base unit and units 2 to 10).
        /// Slots with no selection are skipped.
        /// </summary>
        private bool CheckUnitDuplicated()
        {
            // The base unit cbUnit heads the list with slots 2 to 10; cbUnit1 is not checked.
            // Holding the UnitCombo slots in a ComboBox array requires UnitCombo to derive from
            // ComboBox.
            System.Windows.Forms.ComboBox[] slots = { cbUnit, cbUnit2, cbUnit3, cbUnit4, cbUnit5, cbUnit6, cbUnit7, cbUnit8, cbUnit9, cbUnit10 };
            // Unit ids already seen, in slot order. A linear Contains is enough for at most ten
            // slots.
            List<long> chosen = new List<long>();
            foreach (System.Windows.Forms.ComboBox slot in slots)
            {
                // A slot with no selection, or with a null value, is skipped rather than
                // converted.
                if (slot.SelectedIndex < 0 || slot.SelectedValue == null) continue;
                // Convert.ToInt64 throws if SelectedValue is not a number-convertible value, so
                // each slot's value must be a numeric id.
                long unitID = Convert.ToInt64(slot.SelectedValue);
                // Ids of zero or below are ignored, so two slots that both hold zero do not count
                // as a duplicate.
                if (unitID <= 0) continue;
                // Returns at the first repeat. For example, base unit 3, slot 2 empty, slot 3 unit
                // 5 and slot 4 unit 3 gives the list [3], then [3, 5], and unit 3 in slot 4 then
                // returns true.
                if (chosen.Contains(unitID)) return true;
                chosen.Add(unitID);
            }
            // Reached only when every selected positive id appears once, including when no slot
            // has a selection.
            return false;
        }
    }
}
