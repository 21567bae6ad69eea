namespace JalroNia
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.MnuProducts.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.MnuProducts.Size = new System.Drawing.Size(184, 22);
            this.MnuProducts.Text = "Products";
            this.MnuProducts.Click += new System.EventHandler(this.MnuProducts_Click);
            // 
            // MnuProductGroups
            // 
            this.MnuProductGroups.Image = ((System.Drawing.Image)(resources.GetObject("MnuProductGroups.Image")));
            this.MnuProductGroups.Name = "MnuProductGroups";
            this.MnuProductGroups.Size = new System.Drawing.Size(184, 22);
            this.MnuProductGroups.Text = "Product Groups";
            this.MnuProductGroups.Click += new System.EventHandler(this.MnuProductGroups_Click);
            // 
            // MnuProductCategory
            // 
            this.MnuProductCategory.Image = ((System.Drawing.Image)(resources.GetObject("MnuProductCategory.Image")));
            this.MnuProductCategory.Name = "MnuProductCategory";
            this.MnuProductCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuProductCategory.Text = "Product Class";
            this.MnuProductCategory.Click += new System.EventHandler(this.MnuProductCategory_Click);
            // 
            // MnuBrands
            // 
            this.MnuBrands.Image = ((System.Drawing.Image)(resources.GetObject("MnuBrands.Image")));
            this.MnuBrands.Name = "MnuBrands";
            this.MnuBrands.Size = new System.Drawing.Size(184, 22);
            this.MnuBrands.Text = "Product Groups";
            this.MnuBrands.Click += new System.EventHandler(this.MnuBrands_Click);
            // 
            // MnuPriceCategory
            // 
            this.MnuPriceCategory.Image = ((System.Drawing.Image)(resources.GetObject("MnuPriceCategory.Image")));
            this.MnuPriceCategory.Name = "MnuPriceCategory";
            this.MnuPriceCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuPriceCategory.Text = "Price Category";
            this.MnuPriceCategory.Visible = false;
            this.MnuPriceCategory.Click += new System.EventHandler(this.MnuPriceCategory_Click);
            // 
            // MnuUnitofMesures
            // 
            this.MnuUnitofMesures.Image = ((System.Drawing.Image)(resources.GetObject("MnuUnitofMesures.Image")));
            this.MnuUnitofMesures.Name = "MnuUnitofMesures";
            this.MnuUnitofMesures.Size = new System.Drawing.Size(184, 22);
            this.MnuUnitofMesures.Text = "Unit of Measure";
            this.MnuUnitofMesures.Click += new System.EventHandler(this.MnuUnitofMesures_Click);
            // 
            // shelfsToolStripMenuItem
            // 
            this.shelfsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInvShelfsAdd,
            this.EditDeleteShelfs});
            this.shelfsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("shelfsToolStripMenuItem.Image")));
            this.shelfsToolStripMenuItem.Name = "shelfsToolStripMenuItem";
            this.shelfsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.shelfsToolStripMenuItem.Text = "Shelves";
            this.shelfsToolStripMenuItem.Visible = false;
            // 
            // mnuInvShelfsAdd
            // 
            this.mnuInvShelfsAdd.Name = "mnuInvShelfsAdd";
            this.mnuInvShelfsAdd.Size = new System.Drawing.Size(132, 22);
            this.mnuInvShelfsAdd.Text = "Add Shelfs";
            this.mnuInvShelfsAdd.Click += new System.EventHandler(this.mnuInvShelfsAdd_Click);
            // 
            // EditDeleteShelfs
            // 
            this.EditDeleteShelfs.Name = "EditDeleteShelfs";
            this.EditDeleteShelfs.Size = new System.Drawing.Size(132, 22);
            this.EditDeleteShelfs.Text = "Edit Shelfs";
            this.EditDeleteShelfs.Click += new System.EventHandler(this.EditDeleteShelfs_Click);
            // 
            // MnuVehicles
            // 
            this.MnuVehicles.Image = ((System.Drawing.Image)(resources.GetObject("MnuVehicles.Image")));
            this.MnuVehicles.Name = "MnuVehicles";
            this.MnuVehicles.Size = new System.Drawing.Size(184, 22);
            this.MnuVehicles.Text = "Vehicles";
            this.MnuVehicles.Click += new System.EventHandler(this.MnuVehicles_Click);
            // 
            // MnuWareHouse
            // 
            this.MnuWareHouse.Image = ((System.Drawing.Image)(resources.GetObject("MnuWareHouse.Image")));
            this.MnuWareHouse.Name = "MnuWareHouse";
            this.MnuWareHouse.Size = new System.Drawing.Size(184, 22);
            this.MnuWareHouse.Text = "Godowns";
            this.MnuWareHouse.Click += new System.EventHandler(this.MnuWareHouse_Click);
            // 
            // MnuTaxCategory
            // 
            this.MnuTaxCategory.Image = ((System.Drawing.Image)(resources.GetObject("MnuTaxCategory.Image")));
            this.MnuTaxCategory.Name = "MnuTaxCategory";
            this.MnuTaxCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuTaxCategory.Text = "Tax Category";
            this.MnuTaxCategory.Click += new System.EventHandler(this.MnuTaxCategory_Click);
            // 
            // MnuProductPriceSettings
            // 
            this.MnuProductPriceSettings.Image = ((System.Drawing.Image)(resources.GetObject("MnuProductPriceSettings.Image")));
            this.MnuProductPriceSettings.Name = "MnuProductPriceSettings";
            this.MnuProductPriceSettings.Size = new System.Drawing.Size(184, 22);
            this.MnuProductPriceSettings.Text = "Product Category";
            this.MnuProductPriceSettings.Visible = false;
            this.MnuProductPriceSettings.Click += new System.EventHandler(this.MnuProductPriceSettings_Click);
            // 
            // tsepSalesRoute
            // 
            this.tsepSalesRoute.Name = "tsepSalesRoute";
            this.tsepSalesRoute.Size = new System.Drawing.Size(181, 6);
            this.tsepSalesRoute.Visible = false;
            // 
            // MnuSalesRoute
            // 
            this.MnuSalesRoute.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesRoute.Image")));
            this.MnuSalesRoute.Name = "MnuSalesRoute";
            this.MnuSalesRoute.Size = new System.Drawing.Size(184, 22);
            this.MnuSalesRoute.Text = "Sales Routes";
            this.MnuSalesRoute.Visible = false;
            this.MnuSalesRoute.Click += new System.EventHandler(this.MnuSalesRoute_Click);
            // 
            // MnuSalesmanRoute
            // 
            this.MnuSalesmanRoute.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesmanRoute.Image")));
            this.MnuSalesmanRoute.Name = "MnuSalesmanRoute";
            this.MnuSalesmanRoute.Size = new System.Drawing.Size(184, 22);
            this.MnuSalesmanRoute.Text = "Sales Man";
            this.MnuSalesmanRoute.Visible = false;
            this.MnuSalesmanRoute.Click += new System.EventHandler(this.MnuSalesmanRoute_Click);
            // 
            // offerProductsToolStripMenuItem
            // 
            this.offerProductsToolStripMenuItem.Name = "offerProductsToolStripMenuItem";
            this.offerProductsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.offerProductsToolStripMenuItem.Text = "Offer Products";
            this.offerProductsToolStripMenuItem.Visible = false;
            this.offerProductsToolStripMenuItem.Click += new System.EventHandler(this.offerProductsToolStripMenuItem_Click);
            // 
            // mnuGenralMaster
            // 
            this.mnuGenralMaster.Image = ((System.Drawing.Image)(resources.GetObject("mnuGenralMaster.Image")));
            this.mnuGenralMaster.Name = "mnuGenralMaster";
            this.mnuGenralMaster.Size = new System.Drawing.Size(184, 22);
            this.mnuGenralMaster.Text = "General Master";
            this.mnuGenralMaster.Click += new System.EventHandler(this.mnuGenralMaster_Click);
            // 
            // schemesToolStripMenuItem
            // 
            this.schemesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("schemesToolStripMenuItem.Image")));
            this.schemesToolStripMenuItem.Name = "schemesToolStripMenuItem";
            this.schemesToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.schemesToolStripMenuItem.Text = "Promotion";
            this.schemesToolStripMenuItem.Click += new System.EventHandler(this.schemesToolStripMenuItem_Click);
            // 
            // schemeSettingsToolStripMenuItem
            // 
            this.schemeSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDiscountScheme,
            this.mnuSpecialSchemes,
            this.quntitySlabToolStripMenuItem});
            this.schemeSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("schemeSettingsToolStripMenuItem.Image")));
            this.schemeSettingsToolStripMenuItem.Name = "schemeSettingsToolStripMenuItem";
            this.schemeSettingsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.schemeSettingsToolStripMenuItem.Text = "Promotion";
            this.schemeSettingsToolStripMenuItem.Click += new System.EventHandler(this.schemeSettingsToolStripMenuItem_Click);
            // 
            // mnuDiscountScheme
            // 
            this.mnuDiscountScheme.Image = ((System.Drawing.Image)(resources.GetObject("mnuDiscountScheme.Image")));
            this.mnuDiscountScheme.Name = "mnuDiscountScheme";
            this.mnuDiscountScheme.Size = new System.Drawing.Size(175, 22);
            this.mnuDiscountScheme.Text = "Discount Scheme";
            this.mnuDiscountScheme.Click += new System.EventHandler(this.mnuDiscountScheme_Click);
            // 
            // mnuSpecialSchemes
            // 
            this.mnuSpecialSchemes.Image = ((System.Drawing.Image)(resources.GetObject("mnuSpecialSchemes.Image")));
            this.mnuSpecialSchemes.Name = "mnuSpecialSchemes";
            this.mnuSpecialSchemes.Size = new System.Drawing.Size(175, 22);
            this.mnuSpecialSchemes.Text = "Special Scheme";
            this.mnuSpecialSchemes.Click += new System.EventHandler(this.mnuSpecialSchemes_Click);
            // 
            // quntitySlabToolStripMenuItem
            // 
            this.quntitySlabToolStripMenuItem.Image = global::JalroNia.Properties.Resources.daybook;
            this.quntitySlabToolStripMenuItem.Name = "quntitySlabToolStripMenuItem";
            this.quntitySlabToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.quntitySlabToolStripMenuItem.Text = "Quntity Slab";
            this.quntitySlabToolStripMenuItem.Click += new System.EventHandler(this.quntitySlabToolStripMenuItem_Click);
            // 
            // MnuGroupCategory
            // 
            this.MnuGroupCategory.Image = ((System.Drawing.Image)(resources.GetObject("MnuGroupCategory.Image")));
            this.MnuGroupCategory.Name = "MnuGroupCategory";
            this.MnuGroupCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuGroupCategory.Text = "Group Category";
            this.MnuGroupCategory.Click += new System.EventHandler(this.MnuGroupCategory_Click);
            // 
            // MnuSections
            // 
            this.MnuSections.Image = ((System.Drawing.Image)(resources.GetObject("MnuSections.Image")));
            this.MnuSections.Name = "MnuSections";
            this.MnuSections.Size = new System.Drawing.Size(184, 22);
            this.MnuSections.Text = "Sections";
            this.MnuSections.Click += new System.EventHandler(this.MnuSections_Click);
            // 
            // mnuMoreMenu
            // 
            this.mnuMoreMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmployeeProduct,
            this.mnuHoldItem,
            this.mnuSubstituteItem,
            this.stockAlertToolStripMenuItem,
            this.mnuJobTrack,
            this.mnuCashConterTender,
            this.mnuStckTransferTransit,
            this.mnuStockTransitAlert,
            this.mnuWarehouseStockAlert,
            this.mnuWarehouseAndEmployees,
            this.mnuUsersAndLedgers});
            this.mnuMoreMenu.Image = ((System.Drawing.Image)(resources.GetObject("mnuMoreMenu.Image")));
            this.mnuMoreMenu.Name = "mnuMoreMenu";
            this.mnuMoreMenu.Size = new System.Drawing.Size(184, 22);
            this.mnuMoreMenu.Text = "Products ";
            this.mnuMoreMenu.Visible = false;
            // 
            // mnuEmployeeProduct
            // 
            this.mnuEmployeeProduct.Image = ((System.Drawing.Image)(resources.GetObject("mnuEmployeeProduct.Image")));
            this.mnuEmployeeProduct.Name = "mnuEmployeeProduct";
            this.mnuEmployeeProduct.Size = new System.Drawing.Size(223, 22);
            this.mnuEmployeeProduct.Text = "Employees Product Issue";
            this.mnuEmployeeProduct.Click += new System.EventHandler(this.mnuEmployeeProduct_Click);
            // 
            // mnuHoldItem
            // 
            this.mnuHoldItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuHoldItem.Image")));
            this.mnuHoldItem.Name = "mnuHoldItem";
            this.mnuHoldItem.Size = new System.Drawing.Size(223, 22);
            this.mnuHoldItem.Text = "Block / Unblock Item";
            this.mnuHoldItem.Click += new System.EventHandler(this.mnuHoldItem_Click);
            // 
            // mnuSubstituteItem
            // 
            this.mnuSubstituteItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuSubstituteItem.Image")));
            this.mnuSubstituteItem.Name = "mnuSubstituteItem";
            this.mnuSubstituteItem.Size = new System.Drawing.Size(223, 22);
            this.mnuSubstituteItem.Text = "Substitute Item";
            this.mnuSubstituteItem.Click += new System.EventHandler(this.mnuSubstituteItem_Click);
            // 
            // stockAlertToolStripMenuItem
            // 
            this.stockAlertToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stockAlertToolStripMenuItem.Image")));
            this.stockAlertToolStripMenuItem.Name = "stockAlertToolStripMenuItem";
            this.stockAlertToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.stockAlertToolStripMenuItem.Text = "Item Stock Alert";
            this.stockAlertToolStripMenuItem.Click += new System.EventHandler(this.stockAlertToolStripMenuItem_Click);
            // 
            // mnuJobTrack
            // 
            this.mnuJobTrack.Image = ((System.Drawing.Image)(resources.GetObject("mnuJobTrack.Image")));
            this.mnuJobTrack.Name = "mnuJobTrack";
            this.mnuJobTrack.Size = new System.Drawing.Size(223, 22);
            this.mnuJobTrack.Text = "Shortage & Damage Track";
            this.mnuJobTrack.Click += new System.EventHandler(this.mnuJobTrack_Click);
            // 
            // mnuCashConterTender
            // 
            this.mnuCashConterTender.Image = ((System.Drawing.Image)(resources.GetObject("mnuCashConterTender.Image")));
            this.mnuCashConterTender.Name = "mnuCashConterTender";
            this.mnuCashConterTender.Size = new System.Drawing.Size(223, 22);
            this.mnuCashConterTender.Text = "CC Tender Histiory";
            this.mnuCashConterTender.Click += new System.EventHandler(this.mnuCashConterTender_Click);
            // 
            // mnuStckTransferTransit
            // 
            this.mnuStckTransferTransit.Image = ((System.Drawing.Image)(resources.GetObject("mnuStckTransferTransit.Image")));
            this.mnuStckTransferTransit.Name = "mnuStckTransferTransit";
            this.mnuStckTransferTransit.Size = new System.Drawing.Size(223, 22);
            this.mnuStckTransferTransit.Text = "Godown Stock Transfer Transit";
            this.mnuStckTransferTransit.Click += new System.EventHandler(this.mnuStckTransferTransit_Click);
            // 
            // mnuStockTransitAlert
            // 
            this.mnuStockTransitAlert.Image = ((System.Drawing.Image)(resources.GetObject("mnuStockTransitAlert.Image")));
            this.mnuStockTransitAlert.Name = "mnuStockTransitAlert";
            this.mnuStockTransitAlert.Size = new System.Drawing.Size(223, 22);
            this.mnuStockTransitAlert.Text = "Stock Transit Alert";
            this.mnuStockTransitAlert.Click += new System.EventHandler(this.mnuStockTransitAlert_Click);
            // 
            // mnuWarehouseStockAlert
            // 
            this.mnuWarehouseStockAlert.Image = ((System.Drawing.Image)(resources.GetObject("mnuWarehouseStockAlert.Image")));
            this.mnuWarehouseStockAlert.Name = "mnuWarehouseStockAlert";
            this.mnuWarehouseStockAlert.Size = new System.Drawing.Size(223, 22);
            this.mnuWarehouseStockAlert.Text = "Godown Stock Alert";
            this.mnuWarehouseStockAlert.Click += new System.EventHandler(this.mnuWarehouseStockAlert_Click);
            // 
            // mnuWarehouseAndEmployees
            // 
            this.mnuWarehouseAndEmployees.Image = ((System.Drawing.Image)(resources.GetObject("mnuWarehouseAndEmployees.Image")));
            this.mnuWarehouseAndEmployees.Name = "mnuWarehouseAndEmployees";
            this.mnuWarehouseAndEmployees.Size = new System.Drawing.Size(223, 22);
            this.mnuWarehouseAndEmployees.Text = "Godown & Employees";
            this.mnuWarehouseAndEmployees.Click += new System.EventHandler(this.mnuWarehouseAndEmployees_Click);
            // 
            // mnuUsersAndLedgers
            // 
            this.mnuUsersAndLedgers.Image = ((System.Drawing.Image)(resources.GetObject("mnuUsersAndLedgers.Image")));
            this.mnuUsersAndLedgers.Name = "mnuUsersAndLedgers";
            this.mnuUsersAndLedgers.Size = new System.Drawing.Size(223, 22);
            this.mnuUsersAndLedgers.Text = "Users & Ledgers";
            this.mnuUsersAndLedgers.Click += new System.EventHandler(this.mnuUsersAndLedgers_Click);
            // 
            // MnuListedProductPrices
            // 
            this.MnuListedProductPrices.Image = ((System.Drawing.Image)(resources.GetObject("MnuListedProductPrices.Image")));
            this.MnuListedProductPrices.Name = "MnuListedProductPrices";
            this.MnuListedProductPrices.Size = new System.Drawing.Size(184, 22);
            this.MnuListedProductPrices.Text = "Listed Product Prices";
            this.MnuListedProductPrices.Visible = false;
            this.MnuListedProductPrices.Click += new System.EventHandler(this.MnuListedProductPrices_Click);
            // 
            // mnuRestaurant
            // 
            this.mnuRestaurant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_kitchens,
            this.Mnu_tables,
            this.MnuproductDescription});
            this.mnuRestaurant.Image = ((System.Drawing.Image)(resources.GetObject("mnuRestaurant.Image")));
            this.mnuRestaurant.Name = "mnuRestaurant";
            this.mnuRestaurant.Size = new System.Drawing.Size(184, 22);
            this.mnuRestaurant.Text = "Restaurant Tables";
            this.mnuRestaurant.Visible = false;
            // 
            // Mnu_kitchens
            // 
            this.Mnu_kitchens.Image = ((System.Drawing.Image)(resources.GetObject("Mnu_kitchens.Image")));
            this.Mnu_kitchens.Name = "Mnu_kitchens";
            this.Mnu_kitchens.Size = new System.Drawing.Size(179, 22);
            this.Mnu_kitchens.Text = "Kitchens";
            this.Mnu_kitchens.Click += new System.EventHandler(this.Mnu_kitchens_Click);
            // 
            // Mnu_tables
            // 
            this.Mnu_tables.Image = ((System.Drawing.Image)(resources.GetObject("Mnu_tables.Image")));
            this.Mnu_tables.Name = "Mnu_tables";
            this.Mnu_tables.Size = new System.Drawing.Size(179, 22);
            this.Mnu_tables.Text = "Restaurant Tables";
            this.Mnu_tables.Click += new System.EventHandler(this.Mnu_tables_Click);
            // 
            // MnuproductDescription
            // 
            this.MnuproductDescription.Image = ((System.Drawing.Image)(resources.GetObject("MnuproductDescription.Image")));
            this.MnuproductDescription.Name = "MnuproductDescription";
            this.MnuproductDescription.Size = new System.Drawing.Size(179, 22);
            this.MnuproductDescription.Text = "Product Dsecriptions";
            this.MnuproductDescription.Click += new System.EventHandler(this.MnuproductDescription_Click);
            // 
            // masterMergeToolStripMenuItem
            // 
            this.masterMergeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("masterMergeToolStripMenuItem.Image")));
            this.masterMergeToolStripMenuItem.Name = "masterMergeToolStripMenuItem";
            this.masterMergeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.masterMergeToolStripMenuItem.Text = "Master Merge";
            this.masterMergeToolStripMenuItem.Visible = false;
            this.masterMergeToolStripMenuItem.Click += new System.EventHandler(this.masterMergeToolStripMenuItem_Click);
            // 
            // transactionsToolStripMenuItem1
            // 
            this.transactionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesNormal,
            this.mnuVatSalesInvoice,
            this.mnuSalesCash,
            this.MnuSalesReturn,
            this.mnuSalesReturnVAT,
            this.mnuSalesReturnCN,
            this.MnuSalesQuotation,
            this.MnuSalesOrder,
            this.mnuGoodsRequest,
            this.MnuPurchaseInvoice,
            this.toolStripMenuItem1,
            this.mnuVatPurchaseInvoice,
            this.MnuPurchaseEstimate,
            this.purchaseImportToolStripMenuItem,
            this.MnuPurchaseReturn,
            this.mnuPurchaseReturnVAT,
            this.MnuPurchaseOrder,
            this.mnuRequestForQuotation,
            this.MnuPurchaseQuotation,
            this.mnuPurchaseOrderTransit,
            this.toolStripMenuItem3,
            this.mnuGoodsDelivery,
            this.mnuGoodsDeliveryReturn,
            this.mnuGoodsReceipts,
            this.mnuGoodsReceiptReturn,
            this.toolStripMenuItem4,
            this.mnuServiceTransaction,
            this.MnuSustitute,
            this.toolStripMenuItem5,
            this.MnuStockJournal,
            this.MnuPostTransactions,
            this.stockTransferToolStripMenuItem,
            this.MnuSalesReceipt,
            this.salesBookingToolStripMenuItem,
            this.MnuSalesView,
            this.mnuGenerateLPO,
            this.mnuServiceInvoice,
            this.mnuPackingSlips});
            this.transactionsToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("transactionsToolStripMenuItem1.Image")));
            this.transactionsToolStripMenuItem1.Name = "transactionsToolStripMenuItem1";
            this.transactionsToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.transactionsToolStripMenuItem1.Text = "Transactions ";
            // 
            // MnuSalesNormal
            // 
            this.MnuSalesNormal.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesNormal.Image")));
            this.MnuSalesNormal.Name = "MnuSalesNormal";
            this.MnuSalesNormal.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.MnuSalesNormal.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesNormal.Text = "Sales Estimate/Invoice";
            this.MnuSalesNormal.Click += new System.EventHandler(this.tsSalesInv_Click);
            // 
            // mnuVatSalesInvoice
            // 
            this.mnuVatSalesInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuVatSalesInvoice.Image")));
            this.mnuVatSalesInvoice.Name = "mnuVatSalesInvoice";
            this.mnuVatSalesInvoice.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuVatSalesInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuVatSalesInvoice.Text = "Sales Estimate/Invoice ( GST )";
            this.mnuVatSalesInvoice.Click += new System.EventHandler(this.mnuVatSalesInvoice_Click);
            // 
            // mnuSalesCash
            // 
            this.mnuSalesCash.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalesCash.Image")));
            this.mnuSalesCash.Name = "mnuSalesCash";
            this.mnuSalesCash.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
            this.mnuSalesCash.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesCash.Text = "Sales Counter / Retail";
            this.mnuSalesCash.Visible = false;
            this.mnuSalesCash.Click += new System.EventHandler(this.mnuSalesCash_Click);
            // 
            // MnuSalesReturn
            // 
            this.MnuSalesReturn.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesReturn.Image")));
            this.MnuSalesReturn.Name = "MnuSalesReturn";
            this.MnuSalesReturn.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MnuSalesReturn.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesReturn.Text = "Sales Return";
            this.MnuSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click);
            // 
            // mnuSalesReturnVAT
            // 
            this.mnuSalesReturnVAT.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalesReturnVAT.Image")));
            this.mnuSalesReturnVAT.Name = "mnuSalesReturnVAT";
            this.mnuSalesReturnVAT.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Shift)));
            this.mnuSalesReturnVAT.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesReturnVAT.Text = "Sales Return (GST)";
            this.mnuSalesReturnVAT.Click += new System.EventHandler(this.mnuSalesReturnVAT_Click);
            // 
            // mnuSalesReturnCN
            // 
            this.mnuSalesReturnCN.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalesReturnCN.Image")));
            this.mnuSalesReturnCN.Name = "mnuSalesReturnCN";
            this.mnuSalesReturnCN.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesReturnCN.Text = "Sales Return (Counter Credit)";
            this.mnuSalesReturnCN.Visible = false;
            this.mnuSalesReturnCN.Click += new System.EventHandler(this.mnuSalesReturnCN_Click);
            // 
            // MnuSalesQuotation
            // 
            this.MnuSalesQuotation.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesQuotation.Image")));
            this.MnuSalesQuotation.Name = "MnuSalesQuotation";
            this.MnuSalesQuotation.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesQuotation.Text = "Sales Quotation";
            this.MnuSalesQuotation.Click += new System.EventHandler(this.salesQuatationToolStripMenuItem_Click);
            // 
            // MnuSalesOrder
            // 
            this.MnuSalesOrder.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesOrder.Image")));
            this.MnuSalesOrder.Name = "MnuSalesOrder";
            this.MnuSalesOrder.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.MnuSalesOrder.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesOrder.Text = "Sales Order";
            this.MnuSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem_Click);
            // 
            // mnuGoodsRequest
            // 
            this.mnuGoodsRequest.Image = ((System.Drawing.Image)(resources.GetObject("mnuGoodsRequest.Image")));
            this.mnuGoodsRequest.Name = "mnuGoodsRequest";
            this.mnuGoodsRequest.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsRequest.Text = "Internal Transfer Request Order";
            this.mnuGoodsRequest.Click += new System.EventHandler(this.mnuGoodsRequest_Click);
            // 
            // MnuPurchaseInvoice
            // 
            this.MnuPurchaseInvoice.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseInvoice.Image")));
            this.MnuPurchaseInvoice.Name = "MnuPurchaseInvoice";
            this.MnuPurchaseInvoice.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MnuPurchaseInvoice.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseInvoice.Text = "Purchase Bill";
            this.MnuPurchaseInvoice.Click += new System.EventHandler(this.purchaseInvoiceToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuVatPurchaseInvoice
            // 
            this.mnuVatPurchaseInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuVatPurchaseInvoice.Image")));
            this.mnuVatPurchaseInvoice.Name = "mnuVatPurchaseInvoice";
            this.mnuVatPurchaseInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
            this.mnuVatPurchaseInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuVatPurchaseInvoice.Text = "Purchase Bill (GST)";
            this.mnuVatPurchaseInvoice.Click += new System.EventHandler(this.mnuVatPurchaseInvoice_Click);
            // 
            // MnuPurchaseEstimate
            // 
            this.MnuPurchaseEstimate.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseEstimate.Image")));
            this.MnuPurchaseEstimate.Name = "MnuPurchaseEstimate";
            this.MnuPurchaseEstimate.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseEstimate.Text = "Purchase Estimate";
            this.MnuPurchaseEstimate.Visible = false;
            this.MnuPurchaseEstimate.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem_Click);
            // 
            // purchaseImportToolStripMenuItem
            // 
            this.purchaseImportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("purchaseImportToolStripMenuItem.Image")));
            this.purchaseImportToolStripMenuItem.Name = "purchaseImportToolStripMenuItem";
            this.purchaseImportToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.purchaseImportToolStripMenuItem.Text = "Purchase Import";
            this.purchaseImportToolStripMenuItem.Click += new System.EventHandler(this.purchaseImportToolStripMenuItem_Click);
            // 
            // MnuPurchaseReturn
            // 
            this.MnuPurchaseReturn.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseReturn.Image")));
            this.MnuPurchaseReturn.Name = "MnuPurchaseReturn";
            this.MnuPurchaseReturn.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseReturn.Text = "Purchase Return";
            this.MnuPurchaseReturn.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // mnuPurchaseReturnVAT
            // 
            this.mnuPurchaseReturnVAT.Image = ((System.Drawing.Image)(resources.GetObject("mnuPurchaseReturnVAT.Image")));
            this.mnuPurchaseReturnVAT.Name = "mnuPurchaseReturnVAT";
            this.mnuPurchaseReturnVAT.ShowShortcutKeys = false;
            this.mnuPurchaseReturnVAT.Size = new System.Drawing.Size(291, 22);
            this.mnuPurchaseReturnVAT.Text = "Purchase Return (GST)";
            this.mnuPurchaseReturnVAT.Click += new System.EventHandler(this.mnuPurchaseReturnVAT_Click);
            // 
            // MnuPurchaseOrder
            // 
            this.MnuPurchaseOrder.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseOrder.Image")));
            this.MnuPurchaseOrder.Name = "MnuPurchaseOrder";
            this.MnuPurchaseOrder.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseOrder.Text = "Purchase Order";
            this.MnuPurchaseOrder.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem_Click);
            // 
            // mnuRequestForQuotation
            // 
            this.mnuRequestForQuotation.Image = ((System.Drawing.Image)(resources.GetObject("mnuRequestForQuotation.Image")));
            this.mnuRequestForQuotation.Name = "mnuRequestForQuotation";
            this.mnuRequestForQuotation.Size = new System.Drawing.Size(291, 22);
            this.mnuRequestForQuotation.Text = "Request For Quotation";
            this.mnuRequestForQuotation.Click += new System.EventHandler(this.mnuRequestForQuotation_Click);
            // 
            // MnuPurchaseQuotation
            // 
            this.MnuPurchaseQuotation.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseQuotation.Image")));
            this.MnuPurchaseQuotation.Name = "MnuPurchaseQuotation";
            this.MnuPurchaseQuotation.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseQuotation.Text = "Purchase Quotation";
            this.MnuPurchaseQuotation.Visible = false;
            this.MnuPurchaseQuotation.Click += new System.EventHandler(this.MnuPurchaseQuotation_Click);
            // 
            // mnuPurchaseOrderTransit
            // 
            this.mnuPurchaseOrderTransit.Image = ((System.Drawing.Image)(resources.GetObject("mnuPurchaseOrderTransit.Image")));
            this.mnuPurchaseOrderTransit.Name = "mnuPurchaseOrderTransit";
            this.mnuPurchaseOrderTransit.Size = new System.Drawing.Size(291, 22);
            this.mnuPurchaseOrderTransit.Text = "Purchase Order Transit";
            this.mnuPurchaseOrderTransit.Click += new System.EventHandler(this.mnuPurchaseOrderTransit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuGoodsDelivery
            // 
            this.mnuGoodsDelivery.Image = ((System.Drawing.Image)(resources.GetObject("mnuGoodsDelivery.Image")));
            this.mnuGoodsDelivery.Name = "mnuGoodsDelivery";
            this.mnuGoodsDelivery.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsDelivery.Text = "Goods Delivery";
            this.mnuGoodsDelivery.Click += new System.EventHandler(this.mnuGoodsDelivery_Click);
            // 
            // mnuGoodsDeliveryReturn
            // 
            this.mnuGoodsDeliveryReturn.Image = ((System.Drawing.Image)(resources.GetObject("mnuGoodsDeliveryReturn.Image")));
            this.mnuGoodsDeliveryReturn.Name = "mnuGoodsDeliveryReturn";
            this.mnuGoodsDeliveryReturn.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsDeliveryReturn.Text = "Goods Delivery Return";
            this.mnuGoodsDeliveryReturn.Click += new System.EventHandler(this.mnuGoodsDeliveryReturn_Click);
            // 
            // mnuGoodsReceipts
            // 
            this.mnuGoodsReceipts.Image = ((System.Drawing.Image)(resources.GetObject("mnuGoodsReceipts.Image")));
            this.mnuGoodsReceipts.Name = "mnuGoodsReceipts";
            this.mnuGoodsReceipts.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsReceipts.Text = "Goods Receipts";
            this.mnuGoodsReceipts.Click += new System.EventHandler(this.mnuGoodsReceipts_Click);
            // 
            // mnuGoodsReceiptReturn
            // 
            this.mnuGoodsReceiptReturn.Image = ((System.Drawing.Image)(resources.GetObject("mnuGoodsReceiptReturn.Image")));
            this.mnuGoodsReceiptReturn.Name = "mnuGoodsReceiptReturn";
            this.mnuGoodsReceiptReturn.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsReceiptReturn.Text = "Goods Receipt Return";
            this.mnuGoodsReceiptReturn.Click += new System.EventHandler(this.mnuGoodsReceiptReturn_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuServiceTransaction
            // 
            this.mnuServiceTransaction.Image = ((System.Drawing.Image)(resources.GetObject("mnuServiceTransaction.Image")));
            this.mnuServiceTransaction.Name = "mnuServiceTransaction";
            this.mnuServiceTransaction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)));
            this.mnuServiceTransaction.Size = new System.Drawing.Size(291, 22);
            this.mnuServiceTransaction.Text = "Service Estimate/Invoice";
            this.mnuServiceTransaction.Click += new System.EventHandler(this.mnuServiceTransaction_Click);
            // 
            // MnuSustitute
            // 
            this.MnuSustitute.Image = ((System.Drawing.Image)(resources.GetObject("MnuSustitute.Image")));
            this.MnuSustitute.Name = "MnuSustitute";
            this.MnuSustitute.Size = new System.Drawing.Size(291, 22);
            this.MnuSustitute.Text = "Substitute";
            this.MnuSustitute.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(288, 6);
            // 
            // MnuStockJournal
            // 
            this.MnuStockJournal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuOpeningStock,
            this.MnuStockTransfer,
            this.MnuDamageEntry,
            this.MnuExcessAddStock,
            this.MnuShortagelessStock,
            this.MnuStockAdjuster,
            this.MnuBranchTransOut,
            this.MnuBranchTransferIn,
            this.mnuStockTransferToBranch,
            this.mnuStockTransferFromBranch,
            this.mnuItemLoadRequest,
            this.mnuStockCountTransactions});
            this.MnuStockJournal.Image = ((System.Drawing.Image)(resources.GetObject("MnuStockJournal.Image")));
            this.MnuStockJournal.Name = "MnuStockJournal";
            this.MnuStockJournal.Size = new System.Drawing.Size(291, 22);
            this.MnuStockJournal.Text = "Stock Journal & Settings";
            // 
            // MnuOpeningStock
            // 
            this.MnuOpeningStock.Image = ((System.Drawing.Image)(resources.GetObject("MnuOpeningStock.Image")));
            this.MnuOpeningStock.Name = "MnuOpeningStock";
            this.MnuOpeningStock.Size = new System.Drawing.Size(218, 22);
            this.MnuOpeningStock.Text = "Opening Stock";
            this.MnuOpeningStock.Click += new System.EventHandler(this.MnuOpeningStock_Click);
            // 
            // MnuStockTransfer
            // 
            this.MnuStockTransfer.Image = ((System.Drawing.Image)(resources.GetObject("MnuStockTransfer.Image")));
            this.MnuStockTransfer.Name = "MnuStockTransfer";
            this.MnuStockTransfer.Size = new System.Drawing.Size(218, 22);
            this.MnuStockTransfer.Text = "Stock Transfer";
            this.MnuStockTransfer.Click += new System.EventHandler(this.MnuStockTransfer_Click);
            // 
            // MnuDamageEntry
            // 
            this.MnuDamageEntry.Image = ((System.Drawing.Image)(resources.GetObject("MnuDamageEntry.Image")));
            this.MnuDamageEntry.Name = "MnuDamageEntry";
            this.MnuDamageEntry.ShowShortcutKeys = false;
            this.MnuDamageEntry.Size = new System.Drawing.Size(218, 22);
            this.MnuDamageEntry.Text = "Damage Stock Adjustment";
            this.MnuDamageEntry.Click += new System.EventHandler(this.MnuDamageEntry_Click);
            // 
            // MnuExcessAddStock
            // 
            this.MnuExcessAddStock.Image = ((System.Drawing.Image)(resources.GetObject("MnuExcessAddStock.Image")));
            this.MnuExcessAddStock.Name = "MnuExcessAddStock";
            this.MnuExcessAddStock.Size = new System.Drawing.Size(218, 22);
            this.MnuExcessAddStock.Text = "Shortage Stock Adjustment";
            this.MnuExcessAddStock.Click += new System.EventHandler(this.MnuExcessAddStock_Click);
            // 
            // MnuShortagelessStock
            // 
            this.MnuShortagelessStock.Image = ((System.Drawing.Image)(resources.GetObject("MnuShortagelessStock.Image")));
            this.MnuShortagelessStock.Name = "MnuShortagelessStock";
            this.MnuShortagelessStock.Size = new System.Drawing.Size(218, 22);
            this.MnuShortagelessStock.Text = "Excess Stock Adjustment";
            this.MnuShortagelessStock.Click += new System.EventHandler(this.MnuShortagelessStock_Click);
            // 
            // MnuStockAdjuster
            // 
            this.MnuStockAdjuster.Image = ((System.Drawing.Image)(resources.GetObject("MnuStockAdjuster.Image")));
            this.MnuStockAdjuster.Name = "MnuStockAdjuster";
            this.MnuStockAdjuster.Size = new System.Drawing.Size(218, 22);
            this.MnuStockAdjuster.Text = "Stock Adjustment";
            this.MnuStockAdjuster.Click += new System.EventHandler(this.MnuStockAdjuster_Click);
            // 
            // MnuBranchTransOut
            // 
            this.MnuBranchTransOut.Image = ((System.Drawing.Image)(resources.GetObject("MnuBranchTransOut.Image")));
            this.MnuBranchTransOut.Name = "MnuBranchTransOut";
            this.MnuBranchTransOut.Size = new System.Drawing.Size(218, 22);
            this.MnuBranchTransOut.Text = "Branch Transfer Out";
            this.MnuBranchTransOut.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click);
            // 
            // MnuBranchTransferIn
            // 
            this.MnuBranchTransferIn.Image = ((System.Drawing.Image)(resources.GetObject("MnuBranchTransferIn.Image")));
            this.MnuBranchTransferIn.Name = "MnuBranchTransferIn";
            this.MnuBranchTransferIn.Size = new System.Drawing.Size(218, 22);
            this.MnuBranchTransferIn.Text = "Branch Transfer In";
            this.MnuBranchTransferIn.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click);
            // 
            // mnuStockTransferToBranch
            // 
            this.mnuStockTransferToBranch.Image = ((System.Drawing.Image)(resources.GetObject("mnuStockTransferToBranch.Image")));
            this.mnuStockTransferToBranch.Name = "mnuStockTransferToBranch";
            this.mnuStockTransferToBranch.Size = new System.Drawing.Size(218, 22);
            this.mnuStockTransferToBranch.Text = "Stock Transfer  To Branch";
            this.mnuStockTransferToBranch.Click += new System.EventHandler(this.mnuStockTransferToBranch_Click);
            // 
            // mnuStockTransferFromBranch
            // 
            this.mnuStockTransferFromBranch.Image = ((System.Drawing.Image)(resources.GetObject("mnuStockTransferFromBranch.Image")));
            this.mnuStockTransferFromBranch.Name = "mnuStockTransferFromBranch";
            this.mnuStockTransferFromBranch.Size = new System.Drawing.Size(218, 22);
            this.mnuStockTransferFromBranch.Text = "Stock Transfer From Branch";
            this.mnuStockTransferFromBranch.Click += new System.EventHandler(this.mnuStockTransferFromBranch_Click);
            // 
            // mnuItemLoadRequest
            // 
            this.mnuItemLoadRequest.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemLoadRequest.Image")));
            this.mnuItemLoadRequest.Name = "mnuItemLoadRequest";
            this.mnuItemLoadRequest.Size = new System.Drawing.Size(218, 22);
            this.mnuItemLoadRequest.Text = "Item Load";
            this.mnuItemLoadRequest.Click += new System.EventHandler(this.mnuItemLoadRequest_Click);
            // 
            // mnuStockCountTransactions
            // 
            this.mnuStockCountTransactions.Image = ((System.Drawing.Image)(resources.GetObject("mnuStockCountTransactions.Image")));
            this.mnuStockCountTransactions.Name = "mnuStockCountTransactions";
            this.mnuStockCountTransactions.Size = new System.Drawing.Size(218, 22);
            this.mnuStockCountTransactions.Text = "Stock Count Transactions";
            this.mnuStockCountTransactions.Click += new System.EventHandler(this.mnuStockCountTransactions_Click);
            // 
            // MnuPostTransactions
            // 
            this.MnuPostTransactions.Image = ((System.Drawing.Image)(resources.GetObject("MnuPostTransactions.Image")));
            this.MnuPostTransactions.Name = "MnuPostTransactions";
            this.MnuPostTransactions.Size = new System.Drawing.Size(291, 22);
            this.MnuPostTransactions.Text = "Progressive Transaction Note";
            this.MnuPostTransactions.Click += new System.EventHandler(this.MnuPostTransactions_Click);
            // 
            // stockTransferToolStripMenuItem
            // 
            this.stockTransferToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stockTransferToolStripMenuItem.Image")));
            this.stockTransferToolStripMenuItem.Name = "stockTransferToolStripMenuItem";
            this.stockTransferToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.stockTransferToolStripMenuItem.Text = "Stock Transfer";
            this.stockTransferToolStripMenuItem.Visible = false;
            // 
            // MnuSalesReceipt
            // 
            this.MnuSalesReceipt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesReceipt.Image")));
        }
        #endregion
    }
}
