/*
 * Holds one product master record: item, batch, price, unit and note fields. SaveProducts passes a
 * subset of those fields, plus branch, financial year and user from General, to the stored
 * procedure spm_Products_Save through DB.ExecuteScalar_SP, and takes the scalar it returns as the
 * new ProductID. ProductID is assigned before SaveBatch and SaveProductNotes run, so it already
 * holds the returned id while they execute. The method returns that id, or 0 when the batch save
 * reports 0 or any step throws.
 */
using ZenbeVia;
using System;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// How a sales line's unit stands to the item: Alternative marks a line sold in one of the
        /// item's other units.
        /// </summary>
        public enum SaleTransactionUnitsClassification
        {
            Alternative
        }

        /// <summary>
        /// A public field rather than a property; SaveProducts overwrites it with the id the
        /// procedure returns, or with 0 when the batch save fails.
        /// </summary>
        public long ProductID;
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public long ProductGroupID { get; set; }
        public long ProductCategoryID { get; set; }
        public long TaxCategoryID { get; set; }
        public string SupplyMethod { get; set; }
        public string HSNCode { get; set; }
        public string CommodityCode { get; set; }
        public bool IsActive { get; set; }
        public string ItemAliasCode { get; set; }
        public string ItemAlias { get; set; }
        public string Remarks { get; set; }
        public string BatchCriteria { get; set; }
        public long BasicUnitID { get; set; }
        public long SalesSlabID { get; set; }
        public long PurchaseSlabID { get; set; }
        public int UnitQty { get; set; }
        public long DiscountSlabID { get; set; }
        public double StockMin { get; set; }
        public double StockMax { get; set; }
        public double ReOrderLevel { get; set; }
        public double ReOrderQty { get; set; }
        public string ItemNameinSecondLanguage { get; set; }
        public bool CanSale { get; set; }
        public bool CanPurchase { get; set; }
        public bool CanManufacture { get; set; }
        public long SupplierID { get; set; }
        public string ItemType { get; set; }
        public bool isRawMaterial { get; set; }
        public bool IsFinishedGood { get; set; }
        public bool IsWeighingScale { get; set; }


        /// <summary>
        /// None of the batch, stock and opening fields from here through PartNumber appear in the
        /// parameter array that SaveProducts sends to spm_Products_Save.
        /// </summary>
        public long ProductBatchID { get; set; }
        public long ShelfID { get; set; }
        public long AutoBarcode { get; set; }
        public long WarehouseID { get; set; }
        public DateTime MfgDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public long SchemeID { get; set; }
        public long BrandID { get; set; }
        public double MRP { get; set; }
        public double AdditionalAmount { get; set; }
        public long PackingUnitID { get; set; }
        public long DefSalesUnitID { get; set; }
        public long DefPurchaseUnitID { get; set; }
        public long DefReportUnitID { get; set; }
        public double OpeningStock { get; set; }
        public double OpeningStockNOs { get; set; }
        public DateTime OpeningDate { get; set; }
        public string TaxType { get; set; }
        public string WarrantyPeriod { get; set; }
        public string PartNumber { get; set; }

        public long SupplierLedgerID;

        public long RefItemID { get; set; }
        public string MannualBarcode;
        public string RefItemName;
        public double MargingPerc;
        public double StdSalesPrice;
        public double LandingCost;
        public double DisplayCost;
        public bool Taxable;
        public string BatchNo;
        public string OnlineStatus;
        public int UnitID;
        public long PrevBasicUnitID;
        public double MinSalePrice;
        public long PrevProductBatchID;
        public double StockInNOs;
        public int Unit2ID;
        public int Unit3ID;
        public double Unit2Qty;
        public double Unit3Qty;
        public double StdPurchasePrice;
        public string ModelNumber;
        public string Specification;
        public string Unit2Barcode;
        public string Unit3Barcode;
        public string UPCCode;
        public double Packing;
        public double Unit2SalesPrice;
        public double Unit3SalesPrice;
        public double Unit2MRP;
        public double Unit3MRP;
        public double Unit2MinSalesRate;
        public double Unit3MinSalesRate;
        public DateTime TransDate;
        public string Location;
        public string BaseUnitRemarks;
        public string UnitMBarCode;
        public bool IsForm6_2;
        public long FreeItmBatchID;
        public int MinQty;
        public double FreeQty;
        public string VType;
        public bool PackingSlip;
        public long SelectedUnit;
        public long SelectedProductBatchID;

        /// <summary>
        /// SaveProducts calls SaveProductNotes only when at least one of these ten notes is
        /// non-empty; if all are null or empty it skips the call.
        /// </summary>
        public string Notes1;
        public string Notes2;
        public string Notes3;
        public string Notes4;
        public string Notes5;
        public string Notes6;
        public string Notes7;
        public string Notes8;
        public string Notes9;
        public string Notes10;

        /// <summary>
        /// Returns the saved product id as an int, or 0 on failure; a caller cannot tell a
        /// batch-save result of 0 apart from an exception.
        /// </summary>
        public int SaveProducts()
        {
            try
            {
                // Each row pairs a stored-procedure parameter name with its value. BranchID,
                // FinYearID and UserID come from General rather than from this object, so those
                // values must be set before saving. @IsActive is always sent as true, whatever the
                // IsActive property holds.
                object[,] args = new object[,] { { "@ProductCode",ProductCode },
                                          { "@ProductName",ProductName },
                                          {"@BranchID",General.BRANCHID},
                                          {"@ProductGroupID",ProductGroupID },
                                          {"@ProductCategoryID",ProductCategoryID},
                                          {"@SupplierID",SupplierID},
                                          {"@FinYearID",General.FINANCIALYEARID},
                                          {"@SupplyMethod",SupplyMethod},
                                          {"@HSNCode",HSNCode},
                                          {"@CommodityCode",CommodityCode},
                                          {"@IsActive",true},
                                          {"@ItemAliasCode",ItemAliasCode},
                                          {"@ItemAlias",ItemAlias},
                                          {"@Remarks",Remarks},
                                          {"@BasicUnitID",BasicUnitID},
                                          {"@StockMin",StockMin},
                                          {"@StockMax",StockMax},
                                          {"@ReOrderLevel",ReOrderLevel},
                                          {"@ReOrderQty",ReOrderQty},
                                          {"@ItemNameinSecondLanguage",ItemNameinSecondLanguage},
                                          {"@MargingPerc",MargingPerc},
                                          {"@CanSale",CanSale},
                                          {"@CanPurchase",CanPurchase},
                                          {"@CanManufacture",CanManufacture},
                                          {"@ItemType",ItemType},
                                          {"@UserID",General.USERID},
                                          {"@TaxCategoryID",TaxCategoryID},
                                          {"@BatchCriteria",BatchCriteria},
                                          {"@isRawMaterial",isRawMaterial},
                                          {"@IsFinishedGood",IsFinishedGood},
                                          {"@IsWeighingScale",IsWeighingScale},
                                          {"@UnitQty",UnitQty},
                                          {"@PackingSlip",PackingSlip}
                                      };

                // Convert.ToInt32 turns a null scalar into 0. A DBNull result, or a value outside
                // the int range, throws and falls through to the catch, which leaves ProductID
                // unchanged.
                ProductID = Convert.ToInt32(DB.ExecuteScalar_SP("spm_Products_Save", args));

                // The batch save runs only after ProductID holds the new id. A result of 0 from it
                // makes the whole method return 0, even though the product row was already
                // written.
                if (SaveBatch() == 0)
                {
                    ProductID = 0;
                }

                // In C#, null strings concatenate as empty. If all ten notes are null, the sum is
                // "" and no notes are saved; if only Notes3 is "x", the sum is "x" and
                // SaveProductNotes runs.
                if (Notes1 + Notes2 + Notes3 + Notes4 + Notes5 + Notes6 + Notes7 + Notes8 + Notes9 + Notes10 != "")
                {
                    SaveProductNotes();
                }


                // ProductID was last set either by Convert.ToInt32 or to 0, so this cast back to
                // int loses nothing.
                return (int)ProductID;
            }
            catch (Exception)
            {
                // Any exception from the procedure call, the conversion, SaveBatch or
                // SaveProductNotes ends up here. If the exception came after the procedure call,
                // ProductID keeps whatever value it had been given, but the method still returns
                // 0.
                return 0;
            }
        }
    }
}
