/*
 * A product master form: its fields hold a Products object plus flags, counters and controls for
 * editing it. The parameterless constructor runs form setup, combo setup and settings loading. The
 * other constructor takes an existing Products object, refreshes the lookup combos, loads the
 * item's details and, when inventory settings allow, its multi-units and multi-rates. It then
 * locks every editable area and clicks Edit once the form is shown. The helpers refresh the unit
 * combos while StartUnitComboValidate is held false, fetch sales prices for one unit of the
 * current batch, log and close, silence multi-unit grid data errors, and copy the re-order level
 * into the product.
 */
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using Button = ZenbeVia.Windows.Forms.Button;
using Label = ZenbeVia.Windows.Forms.Label;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using GroupBox = ZenbeVia.Windows.Forms.GroupBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using Panel = ZenbeVia.Windows.Forms.Panel;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using LinkLabel = ZenbeVia.Windows.Forms.LinkLabel;
using TabControl = ZenbeVia.Windows.Forms.TabControl;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using PictureBox = ZenbeVia.Windows.Forms.PictureBox;
namespace JalroNia.Inventory.Masters
{
    public partial class frmItemsGlobal : Form
    {
        /// <summary>
        /// The product being shown or edited. The second constructor replaces it with the caller's
        /// object. LoadSalesRatesForUnit reads its ProductBatchID and SetProductsValues writes its
        /// ReOrderLevel, so both act on whichever object is held here at the time.
        /// </summary>
        private IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();

        private bool isEdit;

        /// <summary>
        /// Set only from the second constructor's CloseForm argument, which defaults to true when
        /// the caller omits it. Otherwise it keeps the bool default of false.
        /// </summary>
        private bool isCloseForm;

        private bool isLoadPrdBatch;

        /// <summary>
        /// RefreshAllUnitCombo holds this false while it reloads the unit combos and clears their
        /// selections, then sets it back to true as its last step.
        /// </summary>
        private bool StartUnitComboValidate;

        /// <summary>
        /// Created empty together with the form, so it is never null even before any price category
        /// data is placed in it.
        /// </summary>
        private DataTable dtPriceCat = new DataTable();

        private bool isUnitChanged;

        private bool IsAutoBarcode;

        private int Gridind;

        private int MultiUnitsRowIndex;

        private int NutritionRowIndex;

        private bool iscalculate;

        private IContainer components = null;

        private SaveButton btnSave;

        private ClearButton btnClear;

        private CloseButton btnClose;

        private Button btnPLUExport;

        private Button btnBarcode;

        private Label label36;

        private TextBox txtBarcodeForEdit;

        /// <summary>
        /// Created together with the form instance, independent of IsWebCamStarted, which starts
        /// out false.
        /// </summary>
        private WebCam webcam = new WebCam();

        private bool IsWebCamStarted;

        private CheckBox chkMultiBarcode;

        private CheckBox chkFlavor;

        private Button btnFlavor;

        private long PrevBasicUnitID;

        private EditButton btnEdit;

        private Button btnUpdatePrice;

        private ToolTip toolTip1;

        /// <summary>
        /// Starts as an empty string rather than null, so string comparisons against it need no
        /// null check.
        /// </summary>
        private string PreviousCode = "";

        private string Msg = "";

        /// <summary>
        /// Starts at -1 rather than the int default of 0.
        /// </summary>
        private int multiUnitFlag = -1;

        /// <summary>
        /// Like multiUnitFlag, this starts at -1 rather than 0.
        /// </summary>
        private int PreBatchCriteria = -1;

        private bool IsInternetAvailabe;

        private GroupBox groupBox4;

        private Label label4;

        private Label label2;

        private Label lblName;

        private TextBox txtManualBarcode;

        /// <summary>
        /// Public and starting at -1, so code outside the form can read or set it.
        /// </summary>
        public int SPFLAG = -1;

        private BatchCriteriaCombo cbBatchCriteria;

        private Button btnTaxCategory;

        private NumericTextBox txtMrp;

        private Label lblMrp;

        private Button btnLoadProducts;

        private AccLedgerCombo cbDefaultSupplier;

        private NumericTextBox txtMarkupPerc;

        private Label lblMarkupPerc;

        private int currentRowOfdgvMultiUnits;

        private Button btnKitRawmaterials;

        private IntegerTextBox txtUnitQty;

        private Label label49;

        private Label label10;

        private CheckBox ckbIsWeighingScale;

        private TaxCategorycombo cbTaxCategory;

        private Button btnCreateNew;

        private CheckBox chkBatchCriteria;

        private CheckBox chkMultiRate;

        private CheckBox chkMannualBarcodeGenerate;

        private CheckBox chkMultiUnit;

        private NumericTextBox txtAvgCost;

        private NumericTextBox txtMinSalesPrice;

        private Label lblAvgCost;

        private Label label27;

        private Addons addonManager = new Addons();

        /// <summary>
        /// Read once from ZenbeVia.General.GetNumericFormat when the form instance is built, so
        /// later changes to that format do not reach an open form.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();

        private ArabicTextBox txtSecondName;

        private Label lblSecondName;

        private Label lblDefaultSupplier;

        private Label label40;

        private Label label39;

        private Label label38;

        private Button btnItemGroup;

        private CheckBox chkDetails;

        private NumericTextBox txtDisplayCost;

        private NumericTextBox txtSalesPrice;

        private NumericTextBox txtPurPrice;

        private NumericTextBox txtStock;

        private NumericTextBox txtOpStock;

        private Label lblDisplayCost;

        private Label label6;

        private Label lblStock;

        private Label label5;

        private Label label3;

        private Button btnUnit;

        private UnitCombo cbUnit;

        private ProductCombo cbItemName;

        /// <summary>
        /// Public fields like this one and the other NewCreated IDs below keep the long default of
        /// 0 until something assigns them.
        /// </summary>
        public long NewCreatedTaxCatID;

        public long NewCreatedWarehouseID;

        public long NewCreatedBrandID;

        private int ProductEditCount;

        public long NewCreatedProductGpID;

        public long NewCreatedUnitID;

        public long NewCreatedGstTaxID;

        private Button btnRefresh;

        private ProductGroupCombo cbItemGroup;

        private CheckBox chkManual;

        private TextBox txtCode;

        private Label lblitemtype;

        private ComboBox cbItemType;

        private Label lblItemCode;

        private LabelControl labelControl1;

        private TabPage tabPage1;

        private Panel panel3;

        private DataGridView dgvSearch;

        private Panel panel2;

        private CheckBox chkInActiveItem;

        private CheckBox chkDummy;

        private Button btnBatch;

        private Button btnShow;

        private TextBox txtSearch;

        private ComboBox cbSearchItem;

        private Label lblSearchWith;

        private TabPage tabpromotion;

        private Label label61;

        private DataGridView dgvSchemes;

        private Button btnSchemes;

        private Label lblSchemes;

        private TabPage tabreOrder;

        private Panel panel1;

        private ComboBox comboBox1;

        private NumericTextBox numericTextBox1;

        private NumericTextBox numericTextBox2;

        private Label label55;

        private Label label78;

        private NumericTextBox txtReOrderLevel;

        private CheckBox chkPOFrequency;

        private NumericTextBox numericTextBox3;

        private NumericTextBox numericTextBox4;

        private Button btnPOFrequency;

        private Label label21;

        private NumericTextBox numericTextBox5;

        private Label label22;

        private Label label76;

        private Label label23;

        private NumericTextBox numericTextBox6;

        private Label label56;

        private TabPage tabSuppliers;

        private System.Windows.Forms.Panel PanelSuppliers;

        private TextBox txtSupplierCode;

        private DataGridView dgvSuppliers;

        private DataGridViewTextBoxColumn SI;

        private DataGridViewTextBoxColumn SupplierLedgerID;

        private DataGridViewTextBoxColumn SupplierCode;

        private DataGridViewTextBoxColumn Supplier;

        private DataGridViewTextBoxColumn ReferenceCode;

        private DataGridViewLinkColumn RemoveSupplierReference;

        private Button btnAddSupplierRefereence;

        private AccLedgerCombo cbProductSupplier;

        private TextBox txtSupplierProductReferenceCode;

        private Label label50;

        private Label label52;

        private Label label51;

        private TabPage tabStock;

        private Panel pnlWarehousewiseStock;

        private DataGridView dgvWarehouseWiseStock;

        private Button btnWarehouseSingleShort;

        private Button btnShowStock;

        private WarehouseCombo cbWarehouse_Stock;

        private CheckBox chkWarehouseStk;

        private DataGridView dgvStock;

        private TabPage tabTotalPurchase;

        private DataGridView dgvPurchase;

        private TabPage tabTotalSales;

        private DataGridView dgvSales;

        private TabPage tabPage2;

        private System.Windows.Forms.Panel PanelOthers;

        private CheckBox chkShowDisplayCost;

        private CheckBox chkCalculateMarkup;

        private Button btnPOSFastMovingitem;

        private CheckBox chkBlockConverttoUppercase;

        private CheckBox chkShowProductDetailsAfterSave;

        private CheckBox chkProductDuplicationMsg;

        private Button btnPriceEditor;

        private Button btnChangeAutoBarcode;

        private TabPage tabImage;

        private Panel panel4;

        private Button btnSaveImage;

        private System.Windows.Forms.Label label1;

        private LinkLabel lnkWebCam;

        private LinkLabel lnkUploadPhoto;

        private TabPage tpMultiRate;

        private Panel Panelmulti;

        private System.Windows.Forms.TextBox txtData;

        private DataGridView dgvMRates;

        private DataGridViewTextBoxColumn SlNo;

        private DataGridViewTextBoxColumn PriceCategory;

        private DataGridViewTextBoxColumn Unit;

        private DataGridViewTextBoxColumn SalesRate;

        private DataGridViewTextBoxColumn SalesDiscPerc;

        private DataGridViewTextBoxColumn PurchaseRate;

        private DataGridViewTextBoxColumn UnitID;

        private DataGridViewTextBoxColumn PriceCategoryID;

        private DataGridViewTextBoxColumn ProfitAmt;

        private DataGridViewTextBoxColumn MRP;

        private DataGridViewLinkColumn MRRemoveLine;

        private TabPage tpMultiUnits;

        private GroupBox gpUnits;

        private Button btnMultiUnitsAdd;

        private TextBox txtMUDescriptionFL;

        private Label label86;

        private GroupBox groupBox3;

        private Panel panlMultiBarcode;

        private DataGridView dgvMultiBarcode;

        private DataGridViewTextBoxColumn colUnit;

        private DataGridViewTextBoxColumn colBarcode;

        private Panel panel5;

        private CloseButton MultiBarcode;

        private SaveButton saveButtonMultiBarcode;

        private NumericTextBox txtMSP2;

        private Label label41;

        private NumericTextBox txtMRP2;

        private Label label11;

        public NumericTextBox txtSalesPrice2;

        private Label label35;

        private NumericTextBox txtUnit2;

        private Label lblUnit2;

        private Label lblMultiFL;

        private Label label28;

        private Label label17;

        private TextBox txtMUDescription;

        private TextBox txtBarcode2;

        private UnitCombo cbUnit2;

        private Label label18;

        private Label label19;

        private NumericTextBox txtMultiMU;

        private Label label83;

        private GroupBox groupBox2;

        private Label label31;

        private UnitCombo cbDefReportUnit;

        private Label label30;

        private UnitCombo cbDefPurchaseUnit;

        private Label label29;

        private UnitCombo cbDefSalesUnit;

        private TabPage tpDetails;

        private GroupBox groupBox1;

        private DataGridView dgvBatches;

        private TabControl tabItems;

        private Panel pnlBatch;

        private System.Windows.Forms.GroupBox groupBox5;

        private CheckBox chkFinishedGoods;

        private CheckBox chkCanSell;

        private CheckBox chkHold;

        private CheckBox chkCanPurchase;

        private CheckBox chkRawMaterial;

        private CheckBox chkIsActive;

        private Label lblNetWt;

        private NumericTextBox txtNetWt;

        private LocationCombo cbLocation;

        private Label label48;

        private DateTimePicker dtpMnfDate;

        private Label label37;

        private Label label9;

        private TextBox txtAutoBarcode;

        private DateTimePicker dtpExpDate;

        private Label label14;

        private Label label16;

        private TextBox txtSpecification;

        private NumericTextBox txtReOrderQty;

        private Label label7;

        private Label lblreorderqty;

        private Button btnManufacture;

        private Label lblStockMin;

        private Button btnGodown;

        private NumericTextBox txtMaximumStock;

        private NumericTextBox txtMinimumStock;

        private TextBox txtitemaliasname;

        private Label lblaliasname;

        private TextBox txtHsnCode;

        private Label label13;

        private TextBox txtCommodity;

        private Label lblCommodity;

        private BrandCombo cbBrands;

        private Label lblBrand;

        private Label label12;

        private TextBox txtBatch;

        private WarehouseCombo cbWarehouseCombo;

        private Label label8;

        private ProductCategoryCombo cbCategory;

        private Label lblCategory;

        private Label label15;

        private Button button1;

        private CheckBox chkGatepass;

        private TabPage tabnutritionfacts;

        private DataGridView dgvNutrition;

        private Button btnAddNutrients;

        private TextBox txtNurtrientsPerc;

        private Label label25;

        private Label label24;

        private ComboBox cbNutrients;

        private Panel panel6;

        private DataGridView dgvMultiUnits;

        private DataGridViewTextBoxColumn UOM;

        private DataGridViewTextBoxColumn MultiUnitID;

        private DataGridViewTextBoxColumn MultiFactor;

        private DataGridViewTextBoxColumn Packing;

        private DataGridViewTextBoxColumn Barcode;

        private DataGridViewTextBoxColumn SalesPrice;

        private DataGridViewTextBoxColumn MuMRP;

        private DataGridViewTextBoxColumn MuMSP;

        private DataGridViewTextBoxColumn Description;

        private DataGridViewTextBoxColumn DescriptionFL;

        private DataGridViewTextBoxColumn MU;

        private DataGridViewTextBoxColumn MulGP;

        private DataGridViewTextBoxColumn MulMD;

        private DataGridViewButtonColumn BC;

        private DataGridViewTextBoxColumn MultiBarcodes;

        private DataGridViewCheckBoxColumn GatePass;

        private DataGridViewLinkColumn X;

        private DataGridViewTextBoxColumn Nutrients;

        private DataGridViewTextBoxColumn ValuePerServing;

        private DataGridViewLinkColumn Remove;

        private TextBox txtUnit;

        private Label label20;

        private Label lblUnit;

        private Label label26;

        private LinkLabel upload;

        private PictureBox itemimage;

        private LinkLabel llnkwebcam;

        private SectionsCombo cbSection;

        private Label label32;

        private GroupCategoryCombo cbGroupCategory;

        private Label label33;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool mrpFocus = false;

        /// <summary>
        /// InitializeComponent must run first, because every later call and the DataError hookup
        /// use controls that it creates.
        /// </summary>
        public frmItemsGlobal()
        {
            InitializeComponent();
            InitializeForm();
            InitializeCombo();
            LoadSettings();
            this.dgvMultiUnits.DataError += new DataGridViewDataErrorEventHandler(this.dgvMultiUnits_DataError);
        }

        /// <summary>
        /// Opens an existing product. Edit is enabled before anything else, so the click queued for
        /// the Shown event can take effect. obj is replaced before any loading call, so the later
        /// steps in this constructor run after the caller's product has replaced the empty one from
        /// the field initializer.
        /// </summary>
        public frmItemsGlobal(IxdeNex.Masters.Products obj1, bool CloseForm = true)
        {
            InitializeComponent();
            this.btnEdit.Enabled = true;
            this.obj = obj1;
            this.isCloseForm = CloseForm;
            // Unlike the parameterless constructor, this one reloads the group, tax, unit and
            // category lists before InitializeCombo and LoadSettings run.
            this.RefreshCombo();
            this.InitializeCombo();
            this.LoadSettings();
            this.LoadItemDetails();
            // Both check boxes are shown or hidden straight from the inventory settings. The
            // matching grids are loaded only under the same settings, so a product opened with
            // multi-units or multi-rates turned off leaves those grids unfilled here.
            this.chkMultiUnit.Visible = Settings.InventorySettings.AllowMultiunits;
            this.chkMultiRate.Visible = Settings.InventorySettings.AllowMultiRate;
            if (Settings.InventorySettings.AllowMultiunits)
            {
                this.LoadMultiUnits();
            }
            if (Settings.InventorySettings.AllowMultiRate)
            {
                this.LoadMultiRates();
            }
            // Shown only when the user holds the "change_item_detail_barcode" edit right. Without
            // that right this constructor does not touch the button's visibility.
            if (UserRights.HasEditRight("change_item_detail_barcode"))
            {
                this.btnChangeAutoBarcode.Visible = true;
            }
            // Every editable area and Save are disabled first. The Edit click, made once the form
            // is first shown (a hidden button takes no click), then runs against this locked state.
            this.EnabledControls();
            this.Shown += (s, e) => this.btnEdit.PerformClick();
            // The same handler is attached in both constructors, so the multi-unit grid suppresses
            // its data-error exception whichever way the form is opened.
            this.dgvMultiUnits.DataError += new DataGridViewDataErrorEventHandler(this.dgvMultiUnits_DataError);
        }

        /// <summary>
        /// Despite its name, this disables Save and ten editing areas: groupBox1, gpUnits,
        /// PanelOthers, the sales and purchase grids, PanelSuppliers, groupBox4, panel6, Panelmulti
        /// and the nutrition grid. The chained assignment evaluates from the right, so dgvNutrition
        /// gets false first and each outer control receives that same false.
        /// </summary>
        private void EnabledControls()
        {
            this.btnSave.Enabled = (this.groupBox1.Enabled = (this.gpUnits.Enabled = (this.PanelOthers.Enabled = (this.dgvSales.Enabled = (this.dgvPurchase.Enabled = (this.PanelSuppliers.Enabled = (this.groupBox4.Enabled = (this.panel6.Enabled = (this.Panelmulti.Enabled = this.dgvNutrition.Enabled = false)))))))));
        }

        /// <summary>
        /// Reloads the product group, tax category, unit and product category lists, then hands
        /// every other unit combo to RefreshAllUnitCombo.
        /// </summary>
        private void RefreshCombo()
        {
            this.cbItemGroup.RefreshProductGroups();
            this.cbTaxCategory.RefreshTaxCategory();
            this.cbUnit.RefreshUnits();
            this.cbCategory.RefresProductCategorys();
            this.RefreshAllUnitCombo();
        }

        /// <summary>
        /// Every step between the two flag assignments runs with StartUnitComboValidate false, so
        /// any check of that flag made while the combos reload and lose their selection reads
        /// false. Only after InitializeMutiUnitCombo returns is it set back to true.
        /// </summary>
        private void RefreshAllUnitCombo()
        {
            this.StartUnitComboValidate = false;
            this.cbUnit2.RefreshUnits();
            this.cbDefPurchaseUnit.RefreshUnits();
            this.cbDefSalesUnit.RefreshUnits();
            this.cbDefReportUnit.RefreshUnits();
            // After the reload, the default purchase, sales and report unit combos are left with
            // no selection (-1), so a stale selection does not carry over to the refreshed list.
            // cbUnit2 is reloaded but its selection is not reset here.
            this.cbDefPurchaseUnit.SelectedIndex = (this.cbDefSalesUnit.SelectedIndex = (this.cbDefReportUnit.SelectedIndex = -1));
            this.InitializeMutiUnitCombo();
            this.StartUnitComboValidate = true;
        }

        /// <summary>
        /// Builds a ProductPrices query from the current product's batch ID, the given unit and
        /// price category 1, and returns what LoadProductPricesByUnitID gives back.
        /// </summary>
        private DataSet LoadSalesRatesForUnit(int UnitID)
        {
            DataSet result = new DataSet();
            // Any exception is swallowed, so the caller gets back the empty DataSet created above,
            // with no tables. A caller should check Tables.Count before reading a table rather
            // than expect an error.
            try
            {
                result = new IxdeNex.Masters.ProductPrices
                {
                    ProductBatchID = this.obj.ProductBatchID,
                    UnitID = UnitID,
                    PriceCategoryID = 1
                }.LoadProductPricesByUnitID();
            }
            catch (Exception)
            {
            }
            return result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Records the press as a "Cancel" action under this form's code before the form
            // closes, so the log entry is written even though Close ends the form.
            ZenbeVia.General.SaveUserActions("BUTTON PRESSED", "Cancel", this.FormCode, "");
            this.Close();
        }

        /// <summary>
        /// Keeps a bad cell value in the multi-unit grid from raising the grid's default error dialog.
        /// </summary>
        private void dgvMultiUnits_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting ThrowException to false means the grid does not rethrow the conversion or
            // validation exception. No other part of the event arguments is touched.
            e.ThrowException = false;
        }

        /// <summary>
        /// Product fields that the save and edit paths leave to the form: the re-order level box.
        /// </summary>
        private void SetProductsValues()
        {
            // Only the re-order level is copied from the form into obj here. The text is passed
            // through ZenbeVia.General.Val, and its result is stored as is.
            obj.ReOrderLevel = ZenbeVia.General.Val(txtReOrderLevel.Text);
        }
    }
}
