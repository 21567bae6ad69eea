/*
 * Shows a read-only summary of one product batch in a fixed tool window. A constructor stores the
 * batch ID and, optionally, a unit, unit name and price category, builds the controls, then calls
 * LoadProductInfo. That method runs a stored procedure and copies the first row's columns into
 * labels that start hidden. It also writes a line relating the chosen unit to the basic unit. When
 * a unit other than the basic one is given, it fetches that unit's sales and purchase prices into
 * a separate panel. Pressing Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    public class frmProductInfo : Form
    {
        /// <summary>
        /// Batch whose details are shown; set once by a constructor before LoadProductInfo reads
        /// it.
        /// </summary>
        private long BatchID = 0;
        /// <summary>
        /// Unit to compare with the basic unit; 0 means none, which keeps the other-unit panel
        /// hidden.
        /// </summary>
        public int UnitId = 0;
        public string UnitName = "";
        /// <summary>
        /// Holds the product-info result first, then is replaced by the other-unit result inside
        /// LoadProductInfo.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Passed to the price-category lookups; stays 0 when the single-argument constructor is
        /// used.
        /// </summary>
        int PriceCategoryID = 0;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblPrdName;
        private ZenbeVia.Windows.Forms.Label lbldspProductName;
        private ZenbeVia.Windows.Forms.Label lbldspProductCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblDspGroupName;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblDspCategoryName;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lbldspBasicUnit;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lbldspStockMin;
        private ZenbeVia.Windows.Forms.Label lbldspStockMax;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label lbldspManufacture;
        private ZenbeVia.Windows.Forms.Label lbldspWarehouse;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label lbldspBarcode;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label lbldspBatchNo;
        private ZenbeVia.Windows.Forms.Label lblDspSalesPrice;
        private ZenbeVia.Windows.Forms.Label lbldspBrand;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lbldspPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lbldspExpDate;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label lblDspItemType;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblStock;
        private ZenbeVia.Windows.Forms.Label lbldspStock;
        private ZenbeVia.Windows.Forms.Label lbldspMSP;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblAvgPrice;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Panel pnlOtherUnitPrice;
        private ZenbeVia.Windows.Forms.Label lblOtherUnitPPrice;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblOtherUnitSPrice;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label lblUnitName;
        private ZenbeVia.Windows.Forms.Label lblMultiFactorDetails;
        /// <summary>
        /// Leaves UnitId at 0, UnitName empty and PriceCategoryID at 0, so only the basic product
        /// details and the conversion line are filled.
        /// </summary>
        public frmProductInfo(long ProductBatchID)
        {
            // Must run before LoadProductInfo, because that method writes to labels created here.
            InitializeComponent();
            BatchID = ProductBatchID;
            LoadProductInfo();
        }
        public frmProductInfo(long ProductBatchID, int _UnitID, string _UnitName, int _PriceCategoryID)
        {
            InitializeComponent();
            UnitId = _UnitID;
            UnitName = _UnitName;
            BatchID = ProductBatchID;
            PriceCategoryID = _PriceCategoryID;
            LoadProductInfo();
        }
        private void LoadProductInfo()
        {
            try
            {
                // Name/value pairs for the stored procedure; the branch comes from the shared
                // general settings, not from this form.
                object[,] param = {{ "@BatchID", BatchID },
                                   { "@BranchID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SPProductInfo", param);
                // With no rows, every data label keeps its designer text and stays hidden, and no
                // error is shown.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lbldspProductName.Text = ds.Tables[0].Rows[0]["ProductName"].ToString();
                    lbldspProductName.Visible = true;
                    lbldspProductCode.Text = ds.Tables[0].Rows[0]["ProductCode"].ToString();
                    lbldspProductCode.Visible = true;
                    lblDspGroupName.Text = ds.Tables[0].Rows[0]["GroupName"].ToString();
                    lblDspGroupName.Visible = true;
                    lblDspCategoryName.Text = ds.Tables[0].Rows[0]["CategoryName"].ToString();
                    lblDspCategoryName.Visible = true;
                    lbldspBasicUnit.Text = ds.Tables[0].Rows[0]["BasicUnit"].ToString();
                    lbldspBasicUnit.Visible = true;
                    lbldspStockMin.Text = ds.Tables[0].Rows[0]["StockMin"].ToString();
                    lbldspStockMin.Visible = true;
                    lbldspStockMax.Text = ds.Tables[0].Rows[0]["StockMk"].ToString();
                    lbldspStockMax.Visible = true;
                    lblDspItemType.Text = ds.Tables[0].Rows[0]["ItemType"].ToString();
                    lblDspItemType.Visible = true;
                    // A date column that cannot be converted throws here; the outer catch shows
                    // the message, and the labels already filled stay visible.
                    lbldspManufacture.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["ManufactureDate"]).ToString("dd-MM-yyyy");
                    lbldspManufacture.Visible = true;
                    lbldspExpDate.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExpDate"]).ToString("dd-MM-yyyy");
                    lbldspExpDate.Visible = true;
                    lbldspBatchNo.Text = ds.Tables[0].Rows[0]["BatchNo"].ToString();
                    lbldspBatchNo.Visible = true;
                    lbldspWarehouse.Text = ds.Tables[0].Rows[0]["Warehouse"].ToString();
                    lbldspWarehouse.Visible = true;
                    lbldspBrand.Text = ds.Tables[0].Rows[0]["Brand"].ToString();
                    lbldspBrand.Visible = true;
                    lbldspBarcode.Text = ds.Tables[0].Rows[0]["BarcodeNumber"].ToString();
                    lbldspBarcode.Visible = true;
                    lblDspSalesPrice.Text =  ds.Tables[0].Rows[0]["SalesPrice"].ToString();
                    lblDspSalesPrice.Visible = true;
                    lbldspPurchasePrice.Text = ds.Tables[0].Rows[0]["PurchasePrice"].ToString();
                    lbldspPurchasePrice.Visible = true;
                    lbldspStock.Text = ds.Tables[0].Rows[0]["Stock"].ToString();
                    lbldspStock.Visible = true;
                    lbldspMSP.Text = ds.Tables[0].Rows[0]["MarketPrice"].ToString();
                    lbldspMSP.Visible = true;
                    // Quantity of the chosen unit expressed in basic units; it selects one of
                    // three wordings below.
                    double QTY = new IxdeNex.Masters.Products().GetProductUnitQty(BatchID, UnitId);
                    // Example: UnitName "Box" and basic unit "Pcs" with QTY 1 give "Box Is
                    // Equalant To Pcs".
                    if (QTY == 1)
                    {
                        lblMultiFactorDetails.Text = UnitName +" Is Equalant To " + lbldspBasicUnit.Text;
                    }
                    else if (QTY >= 1)
                    {
                        lblMultiFactorDetails.Text = UnitName + " x " + QTY.ToString() + " " + lbldspBasicUnit.Text;
                    }
                    else
                    {
                        lblMultiFactorDetails.Text = lbldspBasicUnit.Text + " x " + Math.Round((1 / QTY), 4).ToString() + " " + UnitName;
                    }
                    lblAvgPrice.Text = ds.Tables[0].Rows[0]["AvgPrice"].ToString();
                    // Compares against the displayed basic-unit text, so a unit whose name equals
                    // the basic unit's name gets no price panel.
                    if (UnitId > 0 && lbldspBasicUnit.Text!= UnitName)
                    {
                        try
                        {
                            double PriceSales = 0;
                            // Price-category prices for this batch and unit; a positive result
                            // overrides the other-unit query's price below.
                            PriceSales = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(BatchID, PriceCategoryID, UnitId);
                            double PricePurchase = 0;
                            PricePurchase = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(BatchID, PriceCategoryID, UnitId);

                            object[,] param1 = { { "@BranchID", ZenbeVia.General.BRANCHID },
                                   { "@BatchID", BatchID },
                                   { "@OUnitID", UnitId }};
                            // Overwrites ds, so code after this point reads the other-unit result
                            // rather than the product row.
                            ds = ZenbeVia.DB.ExecuteQuery_SP("SPOtherUnitInfoFromBatchID", param1);


                            double SUnitPrice = 0;
                            SUnitPrice = Convert.ToDouble(ds.Tables[0].Rows[0]["OSalesPrice"].ToString());
                            // Example: OSalesPrice 50 and PriceSales 0 keep 50; PriceSales 48
                            // shows 48 instead.
                            if (PriceSales > 0) SUnitPrice = PriceSales;

                            double PUnitPrice = 0;
                            PUnitPrice = Convert.ToDouble(ds.Tables[0].Rows[0]["OPurchasePrice"].ToString());
                            if (PricePurchase > 0) PUnitPrice = PricePurchase;

                            // Set only after both prices are read; if any step above throws, the
                            // inner catch ignores it and the panel stays hidden.
                            pnlOtherUnitPrice.Visible = true;
                            lblUnitName.Text =  UnitName + "  Unit Price";
                            lblOtherUnitPPrice.Text = PUnitPrice.ToString();
                            lblOtherUnitSPrice.Text = SUnitPrice.ToString();
                        }
                        catch (Exception) {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the product query or the label filling ends up here as an error
                // box, and the form still opens.
                MessageBox.Show(ex.Message, "Product Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Wired to the form's KeyDown in InitializeComponent; Escape is the only key handled.
        /// </summary>
        private void frmProductInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void lblMultiFactorDetails_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each data label sits beside its caption and starts hidden until
        /// LoadProductInfo fills it, and the other-unit panel starts hidden as well; stock, average
        /// price and the conversion line start visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbldspMSP = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStock = new ZenbeVia.Windows.Forms.Label();
            this.lblStock = new ZenbeVia.Windows.Forms.Label();
            this.lblDspItemType = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspExpDate = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBrand = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBatchNo = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBarcode = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspManufacture = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStockMax = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStockMin = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBasicUnit = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspCategoryName = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspGroupName = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspProductCode = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspProductName = new ZenbeVia.Windows.Forms.Label();
            this.lblPrdName = new ZenbeVia.Windows.Forms.Label();
            this.lblAvgPrice = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOtherUnitPrice = new ZenbeVia.Windows.Forms.Panel();
            this.lblUnitName = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherUnitPPrice = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherUnitSPrice = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiFactorDetails = new ZenbeVia.Windows.Forms.Label();
            this.pnlOtherUnitPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbldspMSP
            // 
            this.lbldspMSP.AutoSize = true;
            this.lbldspMSP.ControlCode = null;
            this.lbldspMSP.Location = new Point(362, 125);
            this.lbldspMSP.Name = "lbldspMSP";
            this.lbldspMSP.Size = new Size(27, 13);
            this.lbldspMSP.TabIndex = 40;
            this.lbldspMSP.Text = "MSP";
            this.lbldspMSP.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new Point(275, 125);
            this.label7.Name = "label7";
            this.label7.Size = new Size(31, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "MSP";
            // 
            // lbldspStock
            // 
            this.lbldspStock.AutoSize = true;
            this.lbldspStock.ControlCode = null;
            this.lbldspStock.Location = new Point(95, 173);
            this.lbldspStock.Name = "lbldspStock";
            this.lbldspStock.Size = new Size(33, 13);
            this.lbldspStock.TabIndex = 38;
            this.lbldspStock.Text = "0";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.ControlCode = null;
            this.lblStock.Location = new Point(11, 173);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new Size(52, 13);
            this.lblStock.TabIndex = 37;
            this.lblStock.Text = "Stock";
            // 
            // lblDspItemType
            // 
            this.lblDspItemType.AutoSize = true;
            this.lblDspItemType.ControlCode = null;
            this.lblDspItemType.Location = new Point(95, 152);
            this.lblDspItemType.Name = "lblDspItemType";
            this.lblDspItemType.Size = new Size(62, 13);
            this.lblDspItemType.TabIndex = 36;
            this.lblDspItemType.Text = "Item Type";
            this.lblDspItemType.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new Point(10, 152);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 13);
            this.label12.TabIndex = 35;
            this.label12.Text = "Item Type";
            // 
            // lbldspExpDate
            // 
            this.lbldspExpDate.AutoSize = true;
            this.lbldspExpDate.ControlCode = null;
            this.lbldspExpDate.Location = new Point(362, 190);
            this.lbldspExpDate.Name = "lbldspExpDate";
            this.lbldspExpDate.Size = new Size(51, 13);
            this.lbldspExpDate.TabIndex = 34;
            this.lbldspExpDate.Text = "Exp Date";
            this.lbldspExpDate.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new Point(275, 191);
            this.label21.Name = "label21";
            this.label21.Size = new Size(58, 13);
            this.label21.TabIndex = 33;
            this.label21.Text = "Exp Date";
            // 
            // lbldspPurchasePrice
            // 
            this.lbldspPurchasePrice.AutoSize = true;
            this.lbldspPurchasePrice.ControlCode = null;
            this.lbldspPurchasePrice.Location = new Point(361, 105);
            this.lbldspPurchasePrice.Name = "lbldspPurchasePrice";
            this.lbldspPurchasePrice.Size = new Size(51, 13);
            this.lbldspPurchasePrice.TabIndex = 32;
            this.lbldspPurchasePrice.Text = "0.00";
            this.lbldspPurchasePrice.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new Point(275, 105);
            this.label19.Name = "label19";
            this.label19.Size = new Size(84, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "Purchase Price";
            // 
            // lbldspBrand
            // 
            this.lbldspBrand.AutoSize = true;
            this.lbldspBrand.ControlCode = null;
            this.lbldspBrand.Location = new Point(361, 44);
            this.lbldspBrand.Name = "lbldspBrand";
            this.lbldspBrand.Size = new Size(35, 13);
            this.lbldspBrand.TabIndex = 30;
            this.lbldspBrand.Text = "Brand";
            this.lbldspBrand.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new Point(275, 44);
            this.label17.Name = "label17";
            this.label17.Size = new Size(75, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Brand";
            // 
            // lblDspSalesPrice
            // 
            this.lblDspSalesPrice.AutoSize = true;
            this.lblDspSalesPrice.ControlCode = null;
            this.lblDspSalesPrice.Location = new Point(361, 85);
            this.lblDspSalesPrice.Name = "lblDspSalesPrice";
            this.lblDspSalesPrice.Size = new Size(58, 13);
            this.lblDspSalesPrice.TabIndex = 28;
            this.lblDspSalesPrice.Text = "0.00";
            this.lblDspSalesPrice.Visible = false;
            // 
            // lbldspBatchNo
            // 
            this.lbldspBatchNo.AutoSize = true;
            this.lbldspBatchNo.ControlCode = null;
            this.lbldspBatchNo.Location = new Point(361, 6);
            this.lbldspBatchNo.Name = "lbldspBatchNo";
            this.lbldspBatchNo.Size = new Size(50, 13);
            this.lbldspBatchNo.TabIndex = 27;
            this.lbldspBatchNo.Text = "Batch No";
            this.lbldspBatchNo.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new Point(275, 86);
            this.label14.Name = "label14";
            this.label14.Size = new Size(65, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Sales Price";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new Point(275, 6);
            this.label16.Name = "label16";
            this.label16.Size = new Size(57, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "Batch No";
            // 
            // lbldspBarcode
            // 
            this.lbldspBarcode.AutoSize = true;
            this.lbldspBarcode.ControlCode = null;
            this.lbldspBarcode.Location = new Point(361, 64);
            this.lbldspBarcode.Name = "lbldspBarcode";
            this.lbldspBarcode.Size = new Size(46, 13);
            this.lbldspBarcode.TabIndex = 24;
            this.lbldspBarcode.Text = "Barcode";
            this.lbldspBarcode.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new Point(275, 65);
            this.label15.Name = "label15";
            this.label15.Size = new Size(81, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Barcode";
            // 
            // lbldspWarehouse
            // 
            this.lbldspWarehouse.AutoSize = true;
            this.lbldspWarehouse.ControlCode = null;
            this.lbldspWarehouse.Location = new Point(361, 25);
            this.lbldspWarehouse.Name = "lbldspWarehouse";
            this.lbldspWarehouse.Size = new Size(63, 13);
            this.lbldspWarehouse.TabIndex = 22;
            this.lbldspWarehouse.Text = "Warehouse";
            this.lbldspWarehouse.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new Point(275, 26);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Warehouse";
            // 
            // lbldspManufacture
            // 
            this.lbldspManufacture.AutoSize = true;
            this.lbldspManufacture.ControlCode = null;
            this.lbldspManufacture.Location = new Point(361, 170);
            this.lbldspManufacture.Name = "lbldspManufacture";
            this.lbldspManufacture.Size = new Size(94, 13);
            this.lbldspManufacture.TabIndex = 20;
            this.lbldspManufacture.Text = "Manufacture Date";
            this.lbldspManufacture.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new Point(275, 170);
            this.label13.Name = "label13";
            this.label13.Size = new Size(58, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Mfg Date";
            // 
            // lbldspStockMax
            // 
            this.lbldspStockMax.AutoSize = true;
            this.lbldspStockMax.ControlCode = null;
            this.lbldspStockMax.Location = new Point(95, 132);
            this.lbldspStockMax.Name = "lbldspStockMax";
            this.lbldspStockMax.Size = new Size(56, 13);
            this.lbldspStockMax.TabIndex = 14;
            this.lbldspStockMax.Text = "Stock Max";
            this.lbldspStockMax.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new Point(8, 132);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Stock Max";
            // 
            // lbldspStockMin
            // 
            this.lbldspStockMin.AutoSize = true;
            this.lbldspStockMin.ControlCode = null;
            this.lbldspStockMin.Location = new Point(95, 111);
            this.lbldspStockMin.Name = "lbldspStockMin";
            this.lbldspStockMin.Size = new Size(52, 13);
            this.lbldspStockMin.TabIndex = 12;
            this.lbldspStockMin.Text = "Stock Min";
            this.lbldspStockMin.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(8, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Stock Min";
            // 
            // lbldspBasicUnit
            // 
            this.lbldspBasicUnit.AutoSize = true;
            this.lbldspBasicUnit.ControlCode = null;
            this.lbldspBasicUnit.Location = new Point(95, 90);
            this.lbldspBasicUnit.Name = "lbldspBasicUnit";
            this.lbldspBasicUnit.Size = new Size(56, 13);
            this.lbldspBasicUnit.TabIndex = 9;
            this.lbldspBasicUnit.Text = "Basic Unit";
            this.lbldspBasicUnit.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(8, 89);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Basic Unit";
            // 
            // lblDspCategoryName
            // 
            this.lblDspCategoryName.AutoSize = true;
            this.lblDspCategoryName.ControlCode = null;
            this.lblDspCategoryName.Location = new Point(95, 68);
            this.lblDspCategoryName.Name = "lblDspCategoryName";
            this.lblDspCategoryName.Size = new Size(82, 13);
            this.lblDspCategoryName.TabIndex = 7;
            this.lblDspCategoryName.Text = "Category Name";
            this.lblDspCategoryName.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new Point(8, 68);
            this.label6.Name = "label6";
            this.label6.Size = new Size(86, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Category Name";
            // 
            // lblDspGroupName
            // 
            this.lblDspGroupName.AutoSize = true;
            this.lblDspGroupName.ControlCode = null;
            this.lblDspGroupName.Location = new Point(95, 47);
            this.lblDspGroupName.Name = "lblDspGroupName";
            this.lblDspGroupName.Size = new Size(66, 13);
            this.lblDspGroupName.TabIndex = 5;
            this.lblDspGroupName.Text = "Group Name";
            this.lblDspGroupName.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new Point(8, 47);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Group Name";
            // 
            // lbldspProductCode
            // 
            this.lbldspProductCode.AutoSize = true;
            this.lbldspProductCode.ControlCode = null;
            this.lbldspProductCode.Location = new Point(95, 27);
            this.lbldspProductCode.Name = "lbldspProductCode";
            this.lbldspProductCode.Size = new Size(72, 13);
            this.lbldspProductCode.TabIndex = 3;
            this.lbldspProductCode.Text = "Product Code";
            this.lbldspProductCode.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(8, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Item Code";
            // 
            // lbldspProductName
            // 
            this.lbldspProductName.AutoSize = true;
            this.lbldspProductName.ControlCode = null;
            this.lbldspProductName.Location = new Point(95, 7);
            this.lbldspProductName.Name = "lbldspProductName";
            this.lbldspProductName.Size = new Size(74, 13);
            this.lbldspProductName.TabIndex = 1;
            this.lbldspProductName.Text = "Product Name";
            this.lbldspProductName.Visible = false;
            // 
            // lblPrdName
            // 
            this.lblPrdName.AutoSize = true;
            this.lblPrdName.ControlCode = null;
            this.lblPrdName.Location = new Point(8, 7);
            this.lblPrdName.Name = "lblPrdName";
            this.lblPrdName.Size = new Size(66, 13);
            this.lblPrdName.TabIndex = 0;
            this.lblPrdName.Text = "Item Name";
            // 
            // lblAvgPrice
            // 
            this.lblAvgPrice.AutoSize = true;
            this.lblAvgPrice.ControlCode = null;
            this.lblAvgPrice.Location = new Point(362, 144);
            this.lblAvgPrice.Name = "lblAvgPrice";
            this.lblAvgPrice.Size = new Size(26, 13);
            this.lblAvgPrice.TabIndex = 42;
            this.lblAvgPrice.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new Point(275, 144);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "Avg Price";
            // 
            // pnlOtherUnitPrice
            // 
            this.pnlOtherUnitPrice.ControlCode = null;
            this.pnlOtherUnitPrice.Controls.Add(this.lblUnitName);
            this.pnlOtherUnitPrice.Controls.Add(this.lblOtherUnitPPrice);
            this.pnlOtherUnitPrice.Controls.Add(this.label10);
            this.pnlOtherUnitPrice.Controls.Add(this.lblOtherUnitSPrice);
            this.pnlOtherUnitPrice.Controls.Add(this.label20);
            this.pnlOtherUnitPrice.Location = new Point(42, 215);
            this.pnlOtherUnitPrice.Name = "pnlOtherUnitPrice";
            this.pnlOtherUnitPrice.RightToLeft = RightToLeft.No;
            this.pnlOtherUnitPrice.Size = new Size(413, 54);
            this.pnlOtherUnitPrice.TabIndex = 43;
            this.pnlOtherUnitPrice.Visible = false;
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.ControlCode = null;
            this.lblUnitName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitName.ForeColor = Color.Red;
            this.lblUnitName.Location = new Point(7, 11);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new Size(79, 14);
            this.lblUnitName.TabIndex = 37;
            this.lblUnitName.Text = "Unit Price";
            // 
            // lblOtherUnitPPrice
            // 
            this.lblOtherUnitPPrice.AutoSize = true;
            this.lblOtherUnitPPrice.ControlCode = null;
            this.lblOtherUnitPPrice.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherUnitPPrice.ForeColor = Color.Red;
            this.lblOtherUnitPPrice.Location = new Point(250, 31);
            this.lblOtherUnitPPrice.Name = "lblOtherUnitPPrice";
            this.lblOtherUnitPPrice.Size = new Size(62, 14);
            this.lblOtherUnitPPrice.TabIndex = 36;
            this.lblOtherUnitPPrice.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Blue;
            this.label10.Location = new Point(133, 31);
            this.label10.Name = "label10";
            this.label10.Size = new Size(103, 14);
            this.label10.TabIndex = 35;
            this.label10.Text = "Purchase Price";
            // 
            // lblOtherUnitSPrice
            // 
            this.lblOtherUnitSPrice.AutoSize = true;
            this.lblOtherUnitSPrice.ControlCode = null;
            this.lblOtherUnitSPrice.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherUnitSPrice.ForeColor = Color.Red;
            this.lblOtherUnitSPrice.Location = new Point(250, 11);
            this.lblOtherUnitSPrice.Name = "lblOtherUnitSPrice";
            this.lblOtherUnitSPrice.Size = new Size(71, 14);
            this.lblOtherUnitSPrice.TabIndex = 34;
            this.lblOtherUnitSPrice.Text = "0.00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.Blue;
            this.label20.Location = new Point(133, 12);
            this.label20.Name = "label20";
            this.label20.Size = new Size(79, 14);
            this.label20.TabIndex = 33;
            this.label20.Text = "Sales Price";
            // 
            // lblMultiFactorDetails
            // 
            this.lblMultiFactorDetails.AutoSize = true;
            this.lblMultiFactorDetails.ControlCode = null;
            this.lblMultiFactorDetails.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiFactorDetails.ForeColor = Color.Blue;
            this.lblMultiFactorDetails.Location = new Point(12, 191);
            this.lblMultiFactorDetails.Name = "lblMultiFactorDetails";
            this.lblMultiFactorDetails.Size = new Size(26, 14);
            this.lblMultiFactorDetails.TabIndex = 44;
            this.lblMultiFactorDetails.Text = "...";
            this.lblMultiFactorDetails.Click += new EventHandler(this.lblMultiFactorDetails_Click);
            // 
            // frmProductInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(501, 301);
            this.Controls.Add(this.lblMultiFactorDetails);
            this.Controls.Add(this.pnlOtherUnitPrice);
            this.Controls.Add(this.lblAvgPrice);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbldspMSP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbldspStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblDspItemType);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbldspExpDate);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lbldspPurchasePrice);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lbldspBrand);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblDspSalesPrice);
            this.Controls.Add(this.lbldspBatchNo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbldspBarcode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lbldspWarehouse);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbldspManufacture);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lbldspStockMax);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbldspStockMin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbldspBasicUnit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDspCategoryName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblDspGroupName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbldspProductCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbldspProductName);
            this.Controls.Add(this.lblPrdName);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmProductInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Product Info";
            this.KeyDown += new KeyEventHandler(this.frmProductInfo_KeyDown);
            this.pnlOtherUnitPrice.ResumeLayout(false);
            this.pnlOtherUnitPrice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
