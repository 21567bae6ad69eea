// The voucher types frmBarcodePrint's options set GetFormType to. Values: the code each
// option passes to cbFormType.RefreshFormTypeAsVouchers, as the sales and other-type options do with one value.
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBarcodePrint
    {
        private static class VrType
        {
            public const string excess = "EXR";
            public const string purchase = "PO";
            public const string excessamend = "EXA";
            public const string openingproduct = "OP";
        }
    }

    // Grid columns PrintDevExpressBarcode/PrintDevExpressBarcode2 (frmBarcodePrint.DevExpressPrinting.cs) read under names the designer
    // does not give them. Where the designer holds the same column under another name, the name points at it; the
    // rest are the columns of that name the form's other print code indexes (Qty, TotQty, ReQty, Specification,
    // SNo), else a column of the name itself, added hidden to dgvInventory the first time it is read.
    public partial class frmBarcodePrint
    {
        private DataGridViewColumn ColProductCode { get { return PCode; } }
        private DataGridViewColumn ColProductName { get { return Product; } }
        private DataGridViewColumn colItemID { get { return ProductID; } }
        private DataGridViewColumn colAutoBarcode { get { return BarCode; } }
        private DataGridViewColumn colCost { get { return Cost; } }
        private DataGridViewColumn colQty { get { return Copies; } }
        private DataGridViewColumn colSalesPrice { get { return SalesPrice; } }
        private DataGridViewColumn colSalesPrice2 { get { return SalesPrice2; } }
        private DataGridViewColumn colSalesPrice3 { get { return SalesPrice3; } }
        private DataGridViewColumn colSalesPrice2WithVAT { get { return SalesPrice2WithVAT; } }
        private DataGridViewColumn colSalesPrice3WithVAT { get { return SalesPrice3WithVAT; } }
        private DataGridViewColumn colUnit { get { return Unit; } }
        private DataGridViewColumn colUnit2 { get { return Unit2; } }
        private DataGridViewColumn colUnit3 { get { return Unit3; } }
        private DataGridViewColumn colUnit2SalesPrice { get { return Unit2SalesRate; } }
        private DataGridViewColumn colUnit3SalesPrice { get { return Unit3SalesRate; } }
        private DataGridViewColumn colUnitRemarks { get { return UnitRemarks; } }
        private DataGridViewColumn colVATPerc { get { return SVatPerc; } }
        private DataGridViewColumn colMSP { get { return MSP; } }
        private DataGridViewColumn colBatchNo { get { return BatchNo; } }
        private DataGridViewColumn Mrp { get { return MRP; } }
        private DataGridViewColumn colmrp { get { return MRP; } }
        private DataGridViewColumn Manual { get { return MBarcode; } }
        private DataGridViewColumn ManualBarcode { get { return MBarcode; } }

        private DataGridViewColumn colItemQty { get { return GridColumn("Qty"); } }
        private DataGridViewColumn colTotQty { get { return GridColumn("TotQty"); } }
        private DataGridViewColumn ReQty { get { return GridColumn("ReQty"); } }
        private DataGridViewColumn Specification { get { return GridColumn("Specification"); } }
        private DataGridViewColumn SRNo { get { return GridColumn("SNo"); } }
        private DataGridViewColumn RQty { get { return GridColumn("RQty"); } }
        private DataGridViewColumn salesPriceNew { get { return GridColumn("salesPriceNew"); } }
        private DataGridViewColumn Mrpnew { get { return GridColumn("Mrpnew"); } }
        private DataGridViewColumn colVatAmount { get { return GridColumn("VatAmount"); } }
        private DataGridViewColumn colRemarks { get { return GridColumn("Remarks"); } }
        private DataGridViewColumn colStatus { get { return GridColumn("Status"); } }

        private DataGridViewColumn GridColumn(string Name)
        {
            if (!dgvInventory.Columns.Contains(Name))
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = Name;
                column.Visible = false;
                dgvInventory.Columns.Add(column);
            }
            return dgvInventory.Columns[Name];
        }
    }
}
