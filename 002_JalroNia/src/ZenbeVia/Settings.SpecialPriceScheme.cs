// Models, settings and control members the special price scheme form (frmSpecialPriceSchemeGlobal) reads and nothing
// declared. Settings no settings row loads yet start off / empty / 0 (no minimum). The data calls use the procedures
// named after the form's own for the same data (Save_GiftOnBillData -> Select_/Delete_GiftOnBillData), else after the
// method; parameters are "@" and the argument's name.
using System;
using System.Data;

namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class InventorySettings
        {
            public static bool DisableSpecialpriceMRPValidation = false;
            public static decimal MinimumSalesPriceWithMarkUP = 0;
        }

        public static partial class LogSettings
        {
            public static bool AllowCashCustomer = false;
            public static string BillingSalesType = "";
        }
    }

    public static partial class UserInterfaces
    {
        public static int nHideESCLabelinBillingScreen = 0;
    }

    public static partial class General
    {
        public static bool GetDisableSpecialpriceMRPValidation()
        {
            return Settings.InventorySettings.DisableSpecialpriceMRPValidation;
        }
    }
}

namespace ZenbeVia.Windows.Forms
{
    public partial class ComboBox
    {
        /// <summary>The selected value as a number; null when nothing numeric is selected.</summary>
        public long? Value
        {
            get
            {
                long value;
                if (SelectedValue != null && long.TryParse(SelectedValue.ToString(), out value))
                    return value;
                return null;
            }
        }
    }
}

namespace ZenleTo
{
    public partial class ProductCombo
    {
        /// <summary>The barcode of the selected product row; "" when none is selected or the list has no barcode.</summary>
        public string BarcodeText
        {
            get
            {
                DataRowView row = SelectedItem as DataRowView;
                if (row == null || !row.Row.Table.Columns.Contains("BARCODE"))
                    return "";
                return row["BARCODE"].ToString();
            }
        }
    }
}

namespace IxdeNex.Masters
{
    public partial class GenericSystemSettings
    {
        public decimal GetMinimumSalesPriceWithMarkUP
        {
            get { return ZenbeVia.Settings.InventorySettings.MinimumSalesPriceWithMarkUP; }
        }

        public long UpdateSpecialProductPrice(long SpecialPriceID, string Price, long SalesPriceID, long UnitID)
        {
            object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@SpecialPriceID", SpecialPriceID },
                                     { "@Price", Price },
                                     { "@SalesPriceID", SalesPriceID },
                                     { "@UnitID", UnitID } };
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("UpdateSpecialProductPrice", parameters));
        }
    }

    public partial class GiftonBilling
    {
        public DataTable GetDetails()
        {
            object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("Select_GiftOnBillData", parameters);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public long DeleteTransaction(long GiftBillingID)
        {
            object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@GiftBillingID", GiftBillingID } };
            return ZenbeVia.DB.ExecuteNonQuery_SP("Delete_GiftOnBillData", parameters) ? 1 : 0;
        }
    }

    public partial class Items
    {
        public DataTable FillFOCItems()
        {
            object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("FillFOCItems", parameters);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public DataTable FillFOCItemsforSalesType(string SalesType)
        {
            object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@SalesType", SalesType } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("FillFOCItemsforSalesType", parameters);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
