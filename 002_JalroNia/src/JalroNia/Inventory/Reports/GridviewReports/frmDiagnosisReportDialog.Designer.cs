namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmDiagnosisReportDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rbZeroRateProductlist = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroPURateProductlist = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroMRPProductlist = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPostDatedTransactions = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSalesPriceMRP = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSalesPriceCost = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSalesPriceeqlpurprice = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSalesPricelessPurchase = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSpriceEqlMRP = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSpriceLessMSP = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSpriceLessCat1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSpriceLessCat2 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroCat1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroCat2 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdPriceCategorylessMRP = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbproductswithallcategory = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBarcodeRepeat = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBarcodeRepeatMultiBarcode = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBarcodeRepeatMultiUnits = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdProductwithMultiBatch = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInvalidProduct = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInActiveProducts = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInvalidLedgerRelatedLedger = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbDuplicateVouchers = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // rbZeroRateProductlist
            // 
            this.rbZeroRateProductlist.AutoSize = true;
            this.rbZeroRateProductlist.Location = new System.Drawing.Point(15, 15);
            this.rbZeroRateProductlist.Name = "rbZeroRateProductlist";
            this.rbZeroRateProductlist.Text = "Zero sales rate";
            // 
            // rbZeroPURateProductlist
            // 
            this.rbZeroPURateProductlist.AutoSize = true;
            this.rbZeroPURateProductlist.Location = new System.Drawing.Point(15, 41);
            this.rbZeroPURateProductlist.Name = "rbZeroPURateProductlist";
            this.rbZeroPURateProductlist.Text = "Zero purchase rate";
            // 
            // rbZeroMRPProductlist
            // 
            this.rbZeroMRPProductlist.AutoSize = true;
            this.rbZeroMRPProductlist.Location = new System.Drawing.Point(15, 67);
            this.rbZeroMRPProductlist.Name = "rbZeroMRPProductlist";
            this.rbZeroMRPProductlist.Text = "Zero MRP";
            // 
            // rbPostDatedTransactions
            // 
            this.rbPostDatedTransactions.AutoSize = true;
            this.rbPostDatedTransactions.Location = new System.Drawing.Point(15, 93);
            this.rbPostDatedTransactions.Name = "rbPostDatedTransactions";
            this.rbPostDatedTransactions.Text = "Post-dated transactions";
            // 
            // rbSalesPriceMRP
            // 
            this.rbSalesPriceMRP.AutoSize = true;
            this.rbSalesPriceMRP.Location = new System.Drawing.Point(15, 119);
            this.rbSalesPriceMRP.Name = "rbSalesPriceMRP";
            this.rbSalesPriceMRP.Text = "Sales price above MRP";
            // 
            // rbSalesPriceCost
            // 
            this.rbSalesPriceCost.AutoSize = true;
            this.rbSalesPriceCost.Location = new System.Drawing.Point(15, 145);
            this.rbSalesPriceCost.Name = "rbSalesPriceCost";
            this.rbSalesPriceCost.Text = "Sales price below cost";
            // 
            // rbSalesPriceeqlpurprice
            // 
            this.rbSalesPriceeqlpurprice.AutoSize = true;
            this.rbSalesPriceeqlpurprice.Location = new System.Drawing.Point(15, 171);
            this.rbSalesPriceeqlpurprice.Name = "rbSalesPriceeqlpurprice";
            this.rbSalesPriceeqlpurprice.Text = "Sales price equal to purchase price";
            // 
            // rbSalesPricelessPurchase
            // 
            this.rbSalesPricelessPurchase.AutoSize = true;
            this.rbSalesPricelessPurchase.Location = new System.Drawing.Point(15, 197);
            this.rbSalesPricelessPurchase.Name = "rbSalesPricelessPurchase";
            this.rbSalesPricelessPurchase.Text = "Sales price below purchase price";
            // 
            // rbSpriceEqlMRP
            // 
            this.rbSpriceEqlMRP.AutoSize = true;
            this.rbSpriceEqlMRP.Location = new System.Drawing.Point(15, 223);
            this.rbSpriceEqlMRP.Name = "rbSpriceEqlMRP";
            this.rbSpriceEqlMRP.Text = "Sales price equal to MRP";
            // 
            // rbSpriceLessMSP
            // 
            this.rbSpriceLessMSP.AutoSize = true;
            this.rbSpriceLessMSP.Location = new System.Drawing.Point(15, 249);
            this.rbSpriceLessMSP.Name = "rbSpriceLessMSP";
            this.rbSpriceLessMSP.Text = "Sales price below minimum price";
            // 
            // rbSpriceLessCat1
            // 
            this.rbSpriceLessCat1.AutoSize = true;
            this.rbSpriceLessCat1.Location = new System.Drawing.Point(15, 275);
            this.rbSpriceLessCat1.Name = "rbSpriceLessCat1";
            this.rbSpriceLessCat1.Text = "Sales price below category 1";
            // 
            // rbSpriceLessCat2
            // 
            this.rbSpriceLessCat2.AutoSize = true;
            this.rbSpriceLessCat2.Location = new System.Drawing.Point(15, 301);
            this.rbSpriceLessCat2.Name = "rbSpriceLessCat2";
            this.rbSpriceLessCat2.Text = "Sales price below category 2";
            // 
            // rbZeroCat1
            // 
            this.rbZeroCat1.AutoSize = true;
            this.rbZeroCat1.Location = new System.Drawing.Point(300, 15);
            this.rbZeroCat1.Name = "rbZeroCat1";
            this.rbZeroCat1.Text = "Zero category 1 price";
            // 
            // rbZeroCat2
            // 
            this.rbZeroCat2.AutoSize = true;
            this.rbZeroCat2.Location = new System.Drawing.Point(300, 41);
            this.rbZeroCat2.Name = "rbZeroCat2";
            this.rbZeroCat2.Text = "Zero category 2 price";
            // 
            // rdPriceCategorylessMRP
            // 
            this.rdPriceCategorylessMRP.AutoSize = true;
            this.rdPriceCategorylessMRP.Location = new System.Drawing.Point(300, 67);
            this.rdPriceCategorylessMRP.Name = "rdPriceCategorylessMRP";
            this.rdPriceCategorylessMRP.Text = "Price category above MRP";
            // 
            // rbproductswithallcategory
            // 
            this.rbproductswithallcategory.AutoSize = true;
            this.rbproductswithallcategory.Location = new System.Drawing.Point(300, 93);
            this.rbproductswithallcategory.Name = "rbproductswithallcategory";
            this.rbproductswithallcategory.Text = "Products with all price categories";
            // 
            // rbBarcodeRepeat
            // 
            this.rbBarcodeRepeat.AutoSize = true;
            this.rbBarcodeRepeat.Location = new System.Drawing.Point(300, 119);
            this.rbBarcodeRepeat.Name = "rbBarcodeRepeat";
            this.rbBarcodeRepeat.Text = "Repeated barcodes";
            // 
            // rbBarcodeRepeatMultiBarcode
            // 
            this.rbBarcodeRepeatMultiBarcode.AutoSize = true;
            this.rbBarcodeRepeatMultiBarcode.Location = new System.Drawing.Point(300, 145);
            this.rbBarcodeRepeatMultiBarcode.Name = "rbBarcodeRepeatMultiBarcode";
            this.rbBarcodeRepeatMultiBarcode.Text = "Repeated barcodes (multi-barcode)";
            // 
            // rbBarcodeRepeatMultiUnits
            // 
            this.rbBarcodeRepeatMultiUnits.AutoSize = true;
            this.rbBarcodeRepeatMultiUnits.Location = new System.Drawing.Point(300, 171);
            this.rbBarcodeRepeatMultiUnits.Name = "rbBarcodeRepeatMultiUnits";
            this.rbBarcodeRepeatMultiUnits.Text = "Repeated barcodes (multi-unit)";
            // 
            // rdProductwithMultiBatch
            // 
            this.rdProductwithMultiBatch.AutoSize = true;
            this.rdProductwithMultiBatch.Location = new System.Drawing.Point(300, 197);
            this.rdProductwithMultiBatch.Name = "rdProductwithMultiBatch";
            this.rdProductwithMultiBatch.Text = "Products with several batches";
            // 
            // rbInvalidProduct
            // 
            this.rbInvalidProduct.AutoSize = true;
            this.rbInvalidProduct.Location = new System.Drawing.Point(300, 223);
            this.rbInvalidProduct.Name = "rbInvalidProduct";
            this.rbInvalidProduct.Text = "Invalid products";
            // 
            // rbInActiveProducts
            // 
            this.rbInActiveProducts.AutoSize = true;
            this.rbInActiveProducts.Location = new System.Drawing.Point(300, 249);
            this.rbInActiveProducts.Name = "rbInActiveProducts";
            this.rbInActiveProducts.Text = "Inactive products";
            // 
            // rbInvalidLedgerRelatedLedger
            // 
            this.rbInvalidLedgerRelatedLedger.AutoSize = true;
            this.rbInvalidLedgerRelatedLedger.Location = new System.Drawing.Point(300, 275);
            this.rbInvalidLedgerRelatedLedger.Name = "rbInvalidLedgerRelatedLedger";
            this.rbInvalidLedgerRelatedLedger.Text = "Invalid related ledgers";
            // 
            // rbDuplicateVouchers
            // 
            this.rbDuplicateVouchers.AutoSize = true;
            this.rbDuplicateVouchers.Location = new System.Drawing.Point(300, 301);
            this.rbDuplicateVouchers.Name = "rbDuplicateVouchers";
            this.rbDuplicateVouchers.Text = "Duplicate vouchers";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(360, 345);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(470, 345);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDiagnosisReportDialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 390);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbDuplicateVouchers);
            this.Controls.Add(this.rbInvalidLedgerRelatedLedger);
            this.Controls.Add(this.rbInActiveProducts);
            this.Controls.Add(this.rbInvalidProduct);
            this.Controls.Add(this.rdProductwithMultiBatch);
            this.Controls.Add(this.rbBarcodeRepeatMultiUnits);
            this.Controls.Add(this.rbBarcodeRepeatMultiBarcode);
            this.Controls.Add(this.rbBarcodeRepeat);
            this.Controls.Add(this.rbproductswithallcategory);
            this.Controls.Add(this.rdPriceCategorylessMRP);
            this.Controls.Add(this.rbZeroCat2);
            this.Controls.Add(this.rbZeroCat1);
            this.Controls.Add(this.rbSpriceLessCat2);
            this.Controls.Add(this.rbSpriceLessCat1);
            this.Controls.Add(this.rbSpriceLessMSP);
            this.Controls.Add(this.rbSpriceEqlMRP);
            this.Controls.Add(this.rbSalesPricelessPurchase);
            this.Controls.Add(this.rbSalesPriceeqlpurprice);
            this.Controls.Add(this.rbSalesPriceCost);
            this.Controls.Add(this.rbSalesPriceMRP);
            this.Controls.Add(this.rbPostDatedTransactions);
            this.Controls.Add(this.rbZeroMRPProductlist);
            this.Controls.Add(this.rbZeroPURateProductlist);
            this.Controls.Add(this.rbZeroRateProductlist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiagnosisReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diagnosis Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public ZenbeVia.Windows.Forms.RadioButton rbZeroRateProductlist;
        private ZenbeVia.Windows.Forms.RadioButton rbZeroPURateProductlist;
        public ZenbeVia.Windows.Forms.RadioButton rbZeroMRPProductlist;
        public ZenbeVia.Windows.Forms.RadioButton rbPostDatedTransactions;
        public ZenbeVia.Windows.Forms.RadioButton rbSalesPriceMRP;
        public ZenbeVia.Windows.Forms.RadioButton rbSalesPriceCost;
        public ZenbeVia.Windows.Forms.RadioButton rbSalesPriceeqlpurprice;
        public ZenbeVia.Windows.Forms.RadioButton rbSalesPricelessPurchase;
        public ZenbeVia.Windows.Forms.RadioButton rbSpriceEqlMRP;
        private ZenbeVia.Windows.Forms.RadioButton rbSpriceLessMSP;
        private ZenbeVia.Windows.Forms.RadioButton rbSpriceLessCat1;
        private ZenbeVia.Windows.Forms.RadioButton rbSpriceLessCat2;
        private ZenbeVia.Windows.Forms.RadioButton rbZeroCat1;
        private ZenbeVia.Windows.Forms.RadioButton rbZeroCat2;
        public ZenbeVia.Windows.Forms.RadioButton rdPriceCategorylessMRP;
        public ZenbeVia.Windows.Forms.RadioButton rbproductswithallcategory;
        public ZenbeVia.Windows.Forms.RadioButton rbBarcodeRepeat;
        public ZenbeVia.Windows.Forms.RadioButton rbBarcodeRepeatMultiBarcode;
        public ZenbeVia.Windows.Forms.RadioButton rbBarcodeRepeatMultiUnits;
        public ZenbeVia.Windows.Forms.RadioButton rdProductwithMultiBatch;
        public ZenbeVia.Windows.Forms.RadioButton rbInvalidProduct;
        private ZenbeVia.Windows.Forms.RadioButton rbInActiveProducts;
        public ZenbeVia.Windows.Forms.RadioButton rbInvalidLedgerRelatedLedger;
        public ZenbeVia.Windows.Forms.RadioButton rbDuplicateVouchers;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
