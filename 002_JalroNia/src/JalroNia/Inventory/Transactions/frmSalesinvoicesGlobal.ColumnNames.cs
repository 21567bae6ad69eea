// Names the sales invoice (global) pieces read. Grid-column names: the designer's column
// Name where the grid has that column, else the constant's own name; columns the grid lacks are columns it
// does not show, holding their own names.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal
    {
        /// <summary>
        /// Names of the grid columns the line loaders index.
        /// </summary>
        private static class Columns
        {
            public const string AdditionAdjAmt = "AdditionAdjAmt";
            public const string AdditionAmount = "AdditionAmount";
            public const string BillSrNo = "BillSrNo";
            /// <summary>
            /// DiscountAmount looks up the column named "Discount", which is the same column
            /// DISCOUNTAMT addresses further down, so a lookup must use the constant's value and
            /// not its identifier.
            /// </summary>
            public const string DiscountAmount = "Discount";
            public const string Gross = "Gross";
            /// <summary>
            /// Mfg and the constants after it up to Unit each hold their own name, except
            /// ProductName, Rate and TaxAmount, whose values differ from the constant.
            /// </summary>
            public const string Mfg = "Mfg";
            public const string Narration = "Narration";
            public const string PUnitVal = "PUnitVal";
            public const string PUnit = "PUnit";
            public const string ProductBatchID = "ProductBatchID";
            public const string ProductID = "ProductID";
            public const string ProductName = "Product";
            /// <summary>
            /// Qty holds the same value as Quantity.QUANTITY, so either constant finds the same
            /// grid column.
            /// </summary>
            public const string Qty = "Qty";
            public const string RateAfterDiscount = "RateAfterDiscount";
            public const string RateWOTax_B2B = "RateWOTax_B2B";
            /// <summary>
            /// Rate resolves to "UnitPrice", the same column as Others.BASIC_RATE, the RATE
            /// constant and the Rate property, which returns the UnitPrice column object itself.
            /// </summary>
            public const string Rate = "UnitPrice";
            public const string RefMasterID = "RefMasterID";
            public const string RefQty = "RefQty";
            public const string RefTranID = "RefTranID";
            public const string RefType = "RefType";
            public const string SKU = "SKU";
            /// <summary>
            /// TaxAmount resolves to "VatAmount", the same column as SALESTAXAMT and as
            /// ERPGridColumns.TaxAmount, which returns form.VatAmount.
            /// </summary>
            public const string TaxAmount = "VatAmount";
            public const string TaxCategoryIDX = "TaxCategoryIDX";
            public const string TaxCategoryID = "TaxCategoryID";
            public const string TaxID = "TaxID";
            public const string TaxName = "TaxName";
            public const string TotQty = "TotQty";
            public const string UnitID = "UnitID";
            public const string Unit = "Unit";
        }

        /// <summary>
        /// Only two names in Others point at a different column: BASIC_RATE points at "UnitPrice"
        /// and FOC_QUANTITY at "Free". The rest hold their own names.
        /// </summary>
        private static class Others
        {
            public const string ACTUAL_QUANTITY = "ACTUAL_QUANTITY";
            public const string BASIC_RATE = "UnitPrice";
            public const string CASES = "CASES";
            public const string EDNAME = "EDNAME";
            public const string EDTQTY = "EDTQTY";
            public const string EDTYPE = "EDTYPE";
            public const string EDT = "EDT";
            /// <summary>
            /// FOC_QUANTITY indexes the column named "Free", not one named after the constant.
            /// </summary>
            public const string FOC_QUANTITY = "Free";
            public const string TOTAL_QUANTITY = "TOTAL_QUANTITY";
        }

        /// <summary>
        /// BATCHID and ITEM hold the same strings as Columns.ProductBatchID and
        /// Columns.ProductName, so both sets of names reach the same two columns.
        /// </summary>
        private static class Description
        {
            public const string BATCHID = "ProductBatchID";
            public const string DESCRIPTION = "ProductDescription";
            public const string ITEM = "Product";
            public const string SESCRIPTIONLableName = "SESCRIPTIONLableName";
            public const string THIRDLangDescription = "THIRDLangDescription";
        }

        private static class Quantity
        {
            public const string QUANTITY = "Qty";
        }

        private static class Amounts
        {
            /// <summary>
            /// DISC_PERCE1 and DISCPERCENTAGE both hold "DiscPerc", so they name one column.
            /// </summary>
            public const string DISC_PERCE1 = "DiscPerc";
        }

        // Grid columns the saved lines are loaded into.
        private const string INVENTORYID = "ProductID";
        /// <summary>
        /// UNITID matches Columns.UnitID, so the loaders and the line readers meet on one column.
        /// </summary>
        private const string UNITID = "UnitID";
        /// <summary>
        /// VAT names "VatPerc", the column ERPGridColumns.VAT returns as an object.
        /// </summary>
        private const string VAT = "VatPerc";
        private const string SURCHARGEAMT = "SURCHARGEAMT";
        private const string SALESTAXAMT = "VatAmount";
        private const string RATE = "UnitPrice";
        private const string PRIMARYQTY = "PRIMARYQTY";
        /// <summary>
        /// INVENTORYCODE and PRODUCTCODE both hold "PCode", the same column the ProductCode
        /// property returns.
        /// </summary>
        private const string INVENTORYCODE = "PCode";
        private const string INCLUSIVERATE = "RatePlusTax";
        private const string DISCPERCENTAGE = "DiscPerc";
        private const string DISCPERCAMOUNT = "DISCPERCAMOUNT";
        private const string BASICVALUE = "BASICVALUE";
        private const string ACTUALRATE = "ACTUALRATE";
        private const string UNITMULTIPLIERRATE = "UNITMULTIPLIERRATE";
        private const string TOTALTAXAMT = "TOTALTAXAMT";
        private const string TAXIDTAXNAME = "TAXIDTAXNAME";
        private const string RTDPOSEXPR2 = "RTDPOSEXPR2";
        private const string PRODUCTPRICECATEGORYID = "PRODUCTPRICECATEGORYID";
        /// <summary>
        /// COSTRATE names "Cost", the column ERPGridColumns.CostPrice returns.
        /// </summary>
        private const string COSTRATE = "Cost";
        private const string CNTOTALTAXAMT = "CNTOTALTAXAMT";
        private const string CESSRATE = "CESSRATE";
        private const string CESSAMT = "CESSAMT";
        /// <summary>
        /// BILLINGWAREHOUSEID looks up "WarehouseID", not a column named after the constant.
        /// </summary>
        private const string BILLINGWAREHOUSEID = "WarehouseID";
        private const string BILLAMOUNT = "BILLAMOUNT";
        /// <summary>
        /// AMOUNT reads the "Total" column and NETAMOUNT reads "NetValue". These are two different
        /// columns.
        /// </summary>
        private const string AMOUNT = "Total";
        private const string priceListPriter = "priceListPriter";
        private const string TRDISCOUNTPER = "TRDISCOUNTPER";
        private const string TRADEDISCOUNTAMT = "TRADEDISCOUNTAMT";
        private const string TAXID = "TAXID";
        private const string SERIALNOID = "SERIALNOID";
        private const string SERIALNO = "SERIALNO";
        private const string SECONDARYQTY = "SECONDARYQTY";
        private const string SALESTAXPER = "SALESTAXPER";
        private const string REMARKS = "REMARKS";
        /// <summary>
        /// PRODUCTNAME holds "Product", as Columns.ProductName and Description.ITEM do.
        /// </summary>
        private const string PRODUCTNAME = "Product";
        private const string PRODUCTCODE = "PCode";
        private const string NEWPRATE = "NEWPRATE";
        private const string NETRATE = "NETRATE";
        private const string NETAMOUNT = "NetValue";
        private const string LOTNO = "LOTNO";
        private const string GROSSRATE = "GROSSRATE";
        private const string EXPIRYDATE = "EXPIRYDATE";
        /// <summary>
        /// EMPLOYEENAME and EMPLOYEECODE map to "SalesMan" and "SMCode", while EMPLOYEEID and
        /// EMPLOYEEIDView keep their own names.
        /// </summary>
        private const string EMPLOYEENAME = "SalesMan";
        private const string EMPLOYEEIDView = "EMPLOYEEIDView";
        private const string EMPLOYEEID = "EMPLOYEEID";
        private const string EMPLOYEECODE = "SMCode";
        private const string DISTPERMRPACTUAL = "DISTPERMRPACTUAL";
        private const string DISCREASON = "DISCREASON";
        private const string DISCRATE = "DISCRATE";
        private const string DISCOUNTAMT = "Discount";
        private const string COMMISSION = "COMMISSION";
        private const string BINCODE = "BINCODE";
        private const string BILLNUMBER = "BILLNUMBER";
        private const string BILLDATE = "BILLDATE";
        /// <summary>
        /// BATCHCOLUMN names "BatchNo", the column ERPGridColumns.BatchCol returns.
        /// </summary>
        private const string BATCHCOLUMN = "BatchNo";
        private const string ALTINVENTORYCODE = "ALTINVENTORYCODE";
        private const string ALTBINCODE = "ALTBINCODE";
        private const string ACTUALQUANTITY = "ACTUALQUANTITY";

        /// <summary>
        /// Grid columns the label print reads, as the designer names them.
        /// </summary>
        private sealed class ERPGridColumns
        {
            /// <summary>
            /// Holds the owning form instead of copies of its columns, so each property reads the
            /// designer field at the moment it is accessed.
            /// </summary>
            private readonly frmSalesinvoicesGlobal form;

            public ERPGridColumns(frmSalesinvoicesGlobal form)
            {
                this.form = form;
            }

            /// <summary>
            /// Each property returns the form's designer column object, so a caller indexing by it
            /// gets the same column as the form itself uses.
            /// </summary>
            public DataGridViewColumn BatchCol { get { return form.BatchNo; } }
            public DataGridViewColumn CostPrice { get { return form.Cost; } }
            public DataGridViewColumn Size { get { return form.Size; } }
            /// <summary>
            /// StockCol here and the form's own StockCol property both return the Stock column.
            /// </summary>
            public DataGridViewColumn StockCol { get { return form.Stock; } }
            public DataGridViewColumn TaxAmount { get { return form.VatAmount; } }
            public DataGridViewColumn Unit { get { return form.Unit; } }
            public DataGridViewColumn VAT { get { return form.VatPerc; } }
            /// <summary>
            /// Each ERPGridColumns instance builds its own six standalone columns, with a Name
            /// equal to the field name. Because ERPGrid caches one instance, the form reuses one
            /// set of them.
            /// </summary>
            public readonly DataGridViewTextBoxColumn ExpDate = new DataGridViewTextBoxColumn { Name = "ExpDate" };
            public readonly DataGridViewTextBoxColumn ExpDays = new DataGridViewTextBoxColumn { Name = "ExpDays" };
            public readonly DataGridViewTextBoxColumn Mfddt = new DataGridViewTextBoxColumn { Name = "Mfddt" };
            public readonly DataGridViewTextBoxColumn ShortName = new DataGridViewTextBoxColumn { Name = "ShortName" };
            public readonly DataGridViewTextBoxColumn Unit2BarCodeCol = new DataGridViewTextBoxColumn { Name = "Unit2BarCodeCol" };
            public readonly DataGridViewTextBoxColumn Unit2PackingQtyCol = new DataGridViewTextBoxColumn { Name = "Unit2PackingQtyCol" };
        }

        /// <summary>
        /// Stays null until ERPGrid is first read.
        /// </summary>
        private ERPGridColumns erpGrid;

        private ERPGridColumns ERPGrid
        {
            // Built on first read and reused after that. By the time that read happens, the
            // designer fields the properties return are normally set.
            get { return erpGrid ?? (erpGrid = new ERPGridColumns(this)); }
        }

        // Grid columns the label print and rate check index, as the designer names them.
        private DataGridViewColumn mspCol { get { return MinSalePrice; } }
        /// <summary>
        /// Like Rate and ProductCode below, StockCol returns the designer column object directly,
        /// so callers can use its Index or Name.
        /// </summary>
        private DataGridViewColumn StockCol { get { return Stock; } }
        private DataGridViewColumn Rate { get { return UnitPrice; } }
        private DataGridViewColumn ProductCode { get { return PCode; } }

        // Captions of the item in the three languages, copied into the free-item lines.
        private readonly Label FirstLanguageLbl = new Label();
        /// <summary>
        /// A single Label for each language is created with each form instance. The fields are
        /// readonly, so the reference never changes, but the Text can be set.
        /// </summary>
        private readonly Label SecondLanguageLbl = new Label();
        private readonly Label ThirdLanguageLbl = new Label();
    }
}
