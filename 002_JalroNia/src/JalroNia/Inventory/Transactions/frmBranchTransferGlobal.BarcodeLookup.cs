#define showInserttst
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



using ZenbeVia;
using ZenbeVia.Windows.Forms;



using CydaVo.Masters;
using CydaVo.Transactions;
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
#if showInserttst
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dtv = new DataView();
            string Barcode100 = "";
            Barcode100 = dgvInventory.CurrentRow.Cells[dgvInventory.Columns["ProductCode"].Index].FormattedValue.ToString();
            if (Barcode100 == "")
                Barcode100 = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            long WareHouseIDQuery = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WareHouseIDQuery = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            if (UseProductCode)
            {
                dtv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", Barcode100, WareHouseIDQuery, VOUCHERTYPE).DefaultView;
            }
            else
            {
                dtv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), Barcode100, WareHouseIDQuery, VOUCHERTYPE).DefaultView;
            }
            bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            try
            {
            if (!UseProductCode)
            {
                dtv.RowFilter = "ProductID=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString()).ToString();
            }
            else
            {
                dtv.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";

            }
            DataTable dt = dtv.ToTable();
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("btnSave_Click");
                        return;
                    }

                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {//in below scenario also items search popup should be opened, with multi warehosue checked and in detail branch combo selected, incorrect branch items are getting listed for selection.
                        ShowProductSearchPopupWindow("btnSave_Click");
                        return;
                    }

                }
            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();
            }
            bool isproductidexists = false;
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "Barcode100 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();
                if (dt.Rows.Count > 0)
                    isproductidexists = true;
            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();
                if (dt.Rows.Count > 0)
                    isproductidexists = true;
            }
            bool isbarcodeexists = false;
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();
                if (dt.Rows.Count > 0)
                    isbarcodeexists = true;
            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode1='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();
                if (dt.Rows.Count > 0)
                    isbarcodeexists = true;
            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode2='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();

            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode3='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();

            }
            if (dt.Rows.Count == 0)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dtv.ToTable();

            }
            if (dt.Rows.Count == 1)
            {
                dtv.RowFilter = "";
                dtv.RowFilter = "BarCode3='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                if (dt.Rows.Count == 1)
                {
                    int parsedCode;
                    if (int.TryParse(dt.Rows[0]["Barcode100"].ToString(), out parsedCode) && Convert.ToInt32(dt.Rows[0]["ProductID"].ToString()) == parsedCode)
                    {
                        isproductidexists = true;
                    }
                    if (int.TryParse(dt.Rows[0]["BarCode"].ToString(), out parsedCode) && Convert.ToInt32(dt.Rows[0]["ProductID"].ToString()) == parsedCode)
                    {
                        isbarcodeexists = true;
                    }
                }
            }
            double universalconversion = 0;
            bool isusq = false;
            if (dt.Rows.Count == 0)
            {

                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue?.ToString() ?? "0");
                if (dt.Rows.Count == 1)
                {
                    universalconversion = ZenbeVia.General.Val(dt.Rows[0]["Conversion"].ToString());
                    isusq = true;
                }
                else if (dt.Rows.Count > 1)
                {//Can't Add because barcode is present in multi products in Products_Units TABLE, hence unknown products can be lodded, So ignore it
                    return;
                }
            }

            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["ProductName"].ToString() + "," + dt.Rows[0]["ProductLanguage2"].ToString());
            }
            else if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("btnSave_Click");
                }
            }
            else if (dt.Rows.Count == 1)
            {
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["BarCode100"].ToString(), dt.Rows[0]["ProductCode"].ToString()))
                        return;

                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescText"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["HideProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode100"].ToString();
                dgvInventory.CurrentRow.Cells["HideWareHouseID"].Value = dt.Rows[0]["WareHouseID"].ToString();
                dgvInventory.CurrentRow.Cells["HidingBarCode"].Value = dt.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["HideProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dt.Rows[0]["SalesPrice"].ToString();
                dgvInventory.CurrentRow.Cells["MRPPrice"].Value = dt.Rows[0]["SalesPrice_MSP"].ToString();
                dgvInventory.CurrentRow.Cells["GSTRatePercent"].Value = dt.Rows[0]["GSTRatePercent"].ToString();
                dgvInventory.CurrentRow.Cells["StockQty"].Value = dt.Rows[0]["SalesQty"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                if (isproductidexists)
                {
                    dgvInventory.CurrentRow.Cells["HidingBarCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["HideProductCode"].Value = dt.Rows[0]["Barcode100"].ToString();
                    universalconversion = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["Conversion"].ToString()));
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString());
                }
                if (isbarcodeexists)
                {
                    dgvInventory.CurrentRow.Cells["HidingBarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["HideProductCode"].Value = dt.Rows[0]["BarCode"].ToString();
                    universalconversion = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["Conversion"].ToString()));
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString());
                }
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }
                try
                {
                    if (dgvInventory.CurrentRow.Cells["DestinationWarehouQty"].Visible)
                    {
                        string Destinationstocks = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["HideProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["HideWareHouseID"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["DestinationWarehouQty"].Value = Destinationstocks;
                        string Sourcestocks = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["HideProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["HideWareHouseID"].Value.ToString(), ZenbeVia.General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["SourceWarehouQty"].Value = Sourcestocks;
                    }
                }
                catch (Exception exg)
                {
                   
                }

                dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {


                    dgvInventory.CurrentRow.Cells["GSTPercTerret1"].Value = dt.Rows[0]["SalesGSTPercTer1"].ToString();

                    if (VOUCHERTYPE != "Voucher Detail")
                    {
                        dgvInventory.CurrentRow.Cells["SIndex"].Value = dt.Rows[0]["UnitsIndex"].ToString();
                        dgvInventory.CurrentRow.Cells["HidenConversion"].Value = dt.Rows[0]["ItemsPerUnits"].ToString();

                        dgvInventory.CurrentRow.Cells["GSTPercTerret2"].Value = 0;
                        if (FORMTYPE.ToLower() == "purchase" || FORMTYPE.ToLower() == "salesorder")
                        {
                            dgvInventory.CurrentRow.Cells["SIndex"].Value = 0;
                            dgvInventory.CurrentRow.Cells["HidenConversion"].Value = 0;
                            dgvInventory.CurrentRow.Cells["GSTPercTerret2"].Value = dt.Rows[0]["SalesGSTPercTer2"].ToString();

                        }
                        dgvInventory.CurrentRow.Cells["MSP"].Value = dt.Rows[0]["MSP"].ToString();
                        dgvInventory.CurrentRow.Cells["TradePrice"].Value = dt.Rows[0]["TradePrice"].ToString();
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["SIndex"].Value = 0;
                        dgvInventory.CurrentRow.Cells["HidenConversion"].Value = 0;
                        dgvInventory.CurrentRow.Cells["GSTPercTerret2"].Value = 0;
                        dgvInventory.CurrentRow.Cells["MSP"].Value = 0;
                        dgvInventory.CurrentRow.Cells["TradePrice"].Value = 0;
                    }


                }
                dgvInventory.CurrentRow.Cells["ProductTypeID"].Value = 0;
                if (chkBTOUsingMSP.Checked == true && ZenbeVia.General.Val(dt.Rows[0]["MSP"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["MSP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (chkUserSalesPriceForTransfer.Checked == true && ZenbeVia.General.Val(dt.Rows[0]["SalesPrice_MSP"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice_MSP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (universalconversion > 0)
                {
                    double y = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].Value);
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = y * universalconversion;
                }
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();


                long lastRowLen = 0;
                lastRowLen = dgvInventory.FirstFreeRow;


                if (chkAutoIncrement.Checked == true)
                {
                    string bno = dt.Rows[0]["BatchNo"].ToString();
                    string btn = dt.Rows[0]["BarCode100"].ToString();
                    for (int i = 0; i < lastRowLen; i++)
                    {
                        if (i != dgvInventory.CurrentRow.Index)
                        {
                            if (dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == btn)
                            {

                                if (bno == "")
                                {
                                    int cnt = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(cnt);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cnt];
                                    txtData.Text = "";
                                    return;

                                }
                                else if (dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString().IndexOf(bno) == -1)
                                {
                                    int csr = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dgvInventory.Rows[i].Cells["BatchNo"].Value?.ToString() + "-" + bno;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(csr);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, csr];
                                    return;
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("This Item Already Exists In Row No : " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                }
                            }
                        }
                    }
                }

                int i1 = dgvInventory.GetNextVisibleColumn("DescriptionColumnText", dgvInventory.Columns["ProductDescText"].Index);
                if (i1 != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[i1, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                if (VOUCHERTYPE == "Voucher Detail")
                    btnSave.Enabled = false;

                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
            }
            finally
            {
                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
        }
#endif
    }
}
