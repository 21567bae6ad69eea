/*
 * Loads the saved detail lines of one inventory transaction into the dgvInventory grid of a
 * purchase invoice form. The form field InvTransMasterID selects the lines, optionally narrowed by
 * branch, and the first table of the returned DataSet is copied row by row into grid cells, with
 * amounts rounded or formatted through General helpers. Extra handling on each row depends on
 * FORMTYPE, VOUCHERTYPE, the customer type and the PIFromINT flag, and then CalculateRowAmount
 * runs on the filled row. Auto summaries stay off while rows are filled and are recomputed,
 * followed by CalculateTotal, once the loop ends or fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Web;
using System.Web.Security;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;
using System.Runtime.Remoting.Channels;
using Microsoft.CSharp;
using ZenbeVia.Windows.Forms;
using ClosedXML.Excel;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Vtype is compared with the numeric code of the Purchase voucher type, so with the
        /// default empty string the TaxPer tag is never set. A BranchID of 0 means no branch
        /// filter.
        /// </summary>
        private void loadInvTransactionDetails(int BranchID = 0, string Vtype = "")
        {
            // The numeric format string is fetched once and reused for Quantity and PromotionQty
            // on every row.
            string FORMATSTRING = General.GetNumericFormat();
            // Any exception in the load stops the remaining rows and is shown. The grid keeps the
            // rows filled so far, and the summaries and totals are still worked out.
            try
            {
            DataSet dts = new DataSet();
            // The master object only needs its InvTransactionMasterID set before the load call,
            // and the form field InvTransMasterID supplies it.
            IxdeNex.Transaction.InventoryTransactionMaster objInvTransDetails = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInvTransDetails.InvTransactionMasterID = InvTransMasterID;
            // A BranchID of 0 calls the overload with no branch argument. Any other value passes
            // the branch to the load.
            if (BranchID == 0)
            {
                dts = objInvTransDetails.LoadInvTransactionDetailsInvTransactionMasterID();
            }
            else
            {
                dts = objInvTransDetails.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
            }
            // Summaries are off while cells are written and come back on after the loop, or in the
            // catch, so they are worked out once over the finished rows.
            dgvInventory.ShowAutoSummary = false;
            // Ten more rows are added than the result holds, so 3 detail lines give 13 new grid
            // rows and the last ten stay empty. Only the first table of the DataSet is read.
            dgvInventory.Rows.Add(dts.Tables[0].Rows.Count + 10);
            for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
            {
                // The row header shows a 1-based line number, so detail row 0 is labelled "1".
                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                dgvInventory.Rows[i].Cells["ProductCode"].Value = dts.Tables[0].Rows[i]["ProductCode"].ToString();
                dgvInventory.Rows[i].Cells["ProductName"].Value = dts.Tables[0].Rows[i]["ProductName"].ToString();

                // Description takes the product name, not a separate description column.
                dgvInventory.Rows[i].Cells["Description"].Value = dts.Tables[0].Rows[i]["ProductName"].ToString();

                dgvInventory.Rows[i].Cells["Tax"].Value = dts.Tables[0].Rows[i]["Tax"].ToString();

                dgvInventory.Rows[i].Cells["Total"].Value = dts.Tables[0].Rows[i]["Total"].ToString();

                // NetAmount is filled here from Amount and filled again in formatted form further
                // down.
                dgvInventory.Rows[i].Cells["NetAmount"].Value = dts.Tables[0].Rows[i]["Amount"].ToString();

                dgvInventory.Rows[i].Cells["Barcode"].Value = dts.Tables[0].Rows[i]["Barcode"].ToString();
                dgvInventory.Rows[i].Cells["Free"].Value = dts.Tables[0].Rows[i]["Free"].ToString();
                dgvInventory.Rows[i].Cells["Packing"].Value = dts.Tables[0].Rows[i]["Packing"].ToString();

                dgvInventory.Rows[i].Cells["Rate"].Value = General.Round(Convert.ToDouble(dts.Tables[0].Rows[i]["Rate"].ToString()), getrateDecimalPlaces()).ToString();
                dgvInventory.Rows[i].Cells["Discount"].Value = General.Round(Convert.ToDouble(dts.Tables[0].Rows[i]["Discount"].ToString()), getrateDecimalPlaces()).ToString();

                dgvInventory.Rows[i].Cells["Quantity"].Value = Convert.ToDouble(dts.Tables[0].Rows[i]["Quantity"].ToString()).ToString(FORMATSTRING);

                // GrossAmount first holds Quantity times Rate, parsed back from the cells. The
                // next line replaces it with the formatted Amount, and a later step replaces it
                // again from the GrossAmount column, which is the value that stays.
                dgvInventory.Rows[i].Cells["GrossAmount"].Value = General.Val(dgvInventory.Rows[i].Cells["Quantity"].Value.ToString()) * General.Val(dgvInventory.Rows[i].Cells["Rate"].Value.ToString());
                dgvInventory.Rows[i].Cells["GrossAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["Amount"].ToString()));

                // The formatted percent is kept in the TaxPer cell's Tag, not its Value, and only
                // when the caller passed the Purchase voucher code.
                if (Vtype == (Convert.ToInt32(Log.TransMaster_VchType.Purchase)).ToString())
                {
                    dgvInventory.Rows[i].Cells["TaxPer"].Tag = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["TaxPer"].ToString()));
                }
                dgvInventory.Rows[i].Cells["Tax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["Tax"].ToString()));
                // Total here is the stored Total less Tax, e.g. 118 - 18 = 100. A later assignment
                // replaces it with Total less Free.
                dgvInventory.Rows[i].Cells["Total"].Value = (General.Val(dts.Tables[0].Rows[i]["Total"].ToString()) - General.Val(dts.Tables[0].Rows[i]["Tax"].ToString())).ToString();

                dgvInventory.Rows[i].Cells["Barcode"].Value = dts.Tables[0].Rows[i]["Barcode"].ToString();
                dgvInventory.Rows[i].Cells["Warehouse"].Value = dts.Tables[0].Rows[i]["Warehouse"].ToString();

                // ProductID is written only when the loaded value is empty, and then it gets the
                // product code. Otherwise the cell keeps whatever the grid already held.
                if (dts.Tables[0].Rows[i]["ProductID"].ToString() == "")
                {
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dts.Tables[0].Rows[i]["ProductCode"].ToString();
                }
                // This is the Total that stays: the stored Total minus Free as doubles, e.g. 118 -
                // 2 = 116, with no tax taken off.
                dgvInventory.Rows[i].Cells["Total"].Value = Convert.ToDouble(dts.Tables[0].Rows[i]["Total"].ToString()) - Convert.ToDouble(dts.Tables[0].Rows[i]["Free"].ToString());

                dgvInventory.Rows[i].Cells["Unit"].Value = dts.Tables[0].Rows[i]["Unit"].ToString();
                dgvInventory.Rows[i].Cells["Packing"].Value = dts.Tables[0].Rows[i]["Packing"].ToString();
                dgvInventory.Rows[i].Cells["ProductGroup"].Value = dts.Tables[0].Rows[i]["ProductGroup"].ToString();



                dgvInventory.Rows[i].Cells["GrossAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["GrossAmount"].ToString()));
                dgvInventory.Rows[i].Cells["Discount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["Discount"].ToString()));
                dgvInventory.Rows[i].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["Amount"].ToString()));
                // Cost is filled only for rows whose Free value reads as 0. Rows with a free
                // quantity leave Cost untouched.
                if (General.Val(dgvInventory.Rows[i].Cells["Free"].Value) == 0)
                    dgvInventory.Rows[i].Cells["Cost"].Value = dts.Tables[0].Rows[i]["ProductCostPrice"].ToString();

                dgvInventory.Rows[i].Cells["IsBundle"].Value = dts.Tables[0].Rows[i]["IsBundle"].ToString();
                dgvInventory.Rows[i].Cells["BundleID"].Value = dts.Tables[0].Rows[i]["BundleID"].ToString();

                dgvInventory.Rows[i].Cells["MRP"].Value = dts.Tables[0].Rows[i]["MRP"].ToString();
                dgvInventory.Rows[i].Cells["SGSTTaxamt"].Value = dts.Tables[0].Rows[i]["SGSTTaxamt"].ToString();
                dgvInventory.Rows[i].Cells["CGSTTaxamt"].Value = dts.Tables[0].Rows[i]["CGSTTaxamt"].ToString();

                dgvInventory.Rows[i].Cells["SGSTTaxamt"].Value = dts.Tables[0].Rows[i]["SGSTTaxamt"].ToString();
                dgvInventory.Rows[i].Cells["CGSTTaxamt"].Value = dts.Tables[0].Rows[i]["CGSTTaxamt"].ToString();

                dgvInventory.Rows[i].Cells["TaxExempted"].Value = dts.Tables[0].Rows[i]["TaxExempted"].ToString();

                // Both dates go through Convert.ToDateTime on their text form, so an empty date
                // throws and stops the load. Valid dates are shown in the current culture's short
                // date format.
                dgvInventory.Rows[i].Cells["StockDate"].Value = Convert.ToDateTime(dts.Tables[0].Rows[i]["StockDate"].ToString()).ToShortDateString();
                dgvInventory.Rows[i].Cells["ProductionDate"].Value = Convert.ToDateTime(dts.Tables[0].Rows[i]["ProductionDate"].ToString()).ToShortDateString();
                dgvInventory.Rows[i].Cells["PromotionPercentage"].Value = dts.Tables[0].Rows[i]["PromotionPercentage"].ToString();
                dgvInventory.Rows[i].Cells["PromotionAmount"].Value = dts.Tables[0].Rows[i]["PromotionRate"].ToString();
                // PromotionAmount first takes PromotionRate and is then overwritten with the
                // formatted TaxableAmount column, which is the value that stays.
                dgvInventory.Rows[i].Cells["PromotionAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["TaxableAmount"].ToString()));



                // The TaxableAmount, SGST, CGST, IGST, Value and DiscPer cells come from the
                // Product-prefixed columns, not from plain columns of the same names.
                dgvInventory.Rows[i].Cells["TaxableAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductTaxableAmount"].ToString()));
                dgvInventory.Rows[i].Cells["SGSTTax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductSGSTTaxAmount"].ToString()));
                dgvInventory.Rows[i].Cells["CGSTTax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductCGSTTaxAmount"].ToString()));
                dgvInventory.Rows[i].Cells["IGSTTax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductIGSTTaxAmount"].ToString()));
                dgvInventory.Rows[i].Cells["Value"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductGrossValue"].ToString()));
                dgvInventory.Rows[i].Cells["DiscPer"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ProductDiscountPercent"].ToString()));
                // A non-empty FORMTYPE runs the GST block for the two listed form types and blanks
                // Warehouse and Batch for every other type. An empty FORMTYPE loads the foreign
                // currency amount instead.
                if (FORMTYPE != "")
                {
                    // Because && binds tighter than ||, GSTFORMXILAI enters this block whatever
                    // VOUCHERTYPE is, while GSTFORMKSA also needs a non-empty VOUCHERTYPE. Both
                    // comparisons are case-insensitive through ToUpper.
                    if (FORMTYPE.ToUpper() == "GSTFORMXILAI" || FORMTYPE.ToUpper() == "GSTFORMKSA" && VOUCHERTYPE != "")
                    {
                        // A failure in this block shows its message and leaves the block's
                        // remaining cells unset, but the row and the loop go on.
                        try
                        {
                            Double CGSTRateVal = 0;
                            Double SGSTRateVal = 0;
                            Double CGSTRate = 0;
                            Double SGSTRate = 0;
                            Double IGSTRate = 0;
                            Double IGSTRateVal = 0;
                            double Nonexemptedamt = 0;
                            double Totamt = 0;
                            double ThTotamt = 0;
                            double ThGSTAMT = 0;
                            // Batch and Warehouse are loaded from the data only for these form
                            // types.
                            dgvInventory.Rows[i].Cells["Batch"].Value = dts.Tables[0].Rows[i]["Batch"].ToString();
                            dgvInventory.Rows[i].Cells["Warehouse"].Value = dts.Tables[0].Rows[i]["Warehouse"].ToString();
                            // These six values are converted from the raw column objects, so a
                            // DBNull throws an InvalidCastException, which the catch below
                            // handles.
                            CGSTRateVal = Convert.ToDouble(dts.Tables[0].Rows[i]["CGSTTaxamt"]);
                            SGSTRateVal = Convert.ToDouble(dts.Tables[0].Rows[i]["SGSTTaxamt"]);
                            CGSTRate = Convert.ToDouble(dts.Tables[0].Rows[i]["CGSTTaxPercent"]);
                            SGSTRate = Convert.ToDouble(dts.Tables[0].Rows[i]["SGSTTaxPercent"]);
                            IGSTRate = Convert.ToDouble(dts.Tables[0].Rows[i]["IGSTTaxPercent"]);
                            IGSTRateVal = Convert.ToDouble(dts.Tables[0].Rows[i]["IGSTTaxamt"]);
                            // TaxTotal gets the sum of the three tax amounts and TaxAmount the sum
                            // of the three percentages. For example, CGST 9 and SGST 9 with IGST 0
                            // give TaxAmount 18, and amounts of 4.5 + 4.5 + 0 give TaxTotal 9.
                            Totamt = CGSTRateVal + IGSTRateVal + SGSTRateVal;
                            Nonexemptedamt = CGSTRate + IGSTRate + SGSTRate;
                            dgvInventory.Rows[i].Cells["TaxTotal"].Value = Totamt;
                            dgvInventory.Rows[i].Cells["TaxAmount"].Value = Nonexemptedamt;
                            dgvInventory.Rows[i].Cells["NonExempted"].Value = dts.Tables[0].Rows[i]["NonExempted"].ToString();
                            dgvInventory.Rows[i].Cells["Remarks"].Value = dts.Tables[0].Rows[i]["Remarks"].ToString();
                            // TaxPer gets the raw text here, and a later step on every row
                            // replaces it with the formatted percent.
                            dgvInventory.Rows[i].Cells["TaxPer"].Value = dts.Tables[0].Rows[i]["TaxPer"].ToString();
                            dgvInventory.Rows[i].Cells["PromotionQty"].Value = Convert.ToDouble(dts.Tables[0].Rows[i]["Promotionqty"].ToString()).ToString(FORMATSTRING);
                            // These cells are set to zero for these form types, including
                            // Quantity, which was filled from the data earlier in the row.
                            // CalculateRowAmount later runs with Quantity at 0.
                            dgvInventory.Rows[i].Cells["Fcamount"].Value = 0;
                            dgvInventory.Rows[i].Cells["Quantity"].Value = 0d;
                            dgvInventory.Rows[i].Cells["ExpDate"].Value = 0;
                            dgvInventory.Rows[i].Cells["rTaxableAmount"].Value = 0d;
                            dgvInventory.Rows[i].Cells["CBarcode"].Value = 0;
                            dgvInventory.Rows[i].Cells["rGrossAmount"].Value = 0d;
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["Warehouse"].Value = "";
                        dgvInventory.Rows[i].Cells["Batch"].Value = "";
                    }
                }
                else if (FORMTYPE.ToLower() == "")
                {
                    dgvInventory.Rows[i].Cells["Fcamount"].Value = dts.Tables[0].Rows[i]["Fcamount"].ToString();
                    dgvInventory.Rows[i].Cells["Fcamount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["Fcamount"].ToString()));
                }
                else
                {
                    dgvInventory.Rows[i].Cells["Warehouse"].Value = "0";
                    dgvInventory.Rows[i].Cells["Batch"].Value = "0";
                }
                // A phone value of 10 or more characters that starts with "00971" loses those five
                // characters, one that starts with "+971" loses only the plus sign, and any other
                // value is kept. Shorter values are written back unchanged. Both branches apply
                // the same prefix rules, and any exception, such as a null Phone cell, is ignored
                // while the row carries on.
                try
                {
                    string CountryCode = "";
                    string Len = "";
                    string Lenforuae = "";
                    string ph;

                    if (CountryCode.ToString() == "AE")
                    {
                        ph = dgvInventory.Rows[i].Cells["Phone"].Value.ToString();
                        if (dgvInventory.Rows[i].Cells["Phone"].Value.ToString().Length >= 10)
                        {
                            if (dgvInventory.Rows[i].Cells["Phone"].Value.ToString().Substring(0, 5) == "00971")
                            {
                                Lenforuae = dgvInventory.Rows[i].Cells["Phone"].Value.ToString().Substring(5);
                            }
                            else
                            {
                                if (ph.Substring(0, 4) == "+971")
                                {
                                    Lenforuae = ph.Substring(1, ph.Length - 1);
                                }
                                else
                                {
                                    Lenforuae = ph;
                                }
                            }
                            dgvInventory.Rows[i].Cells["Phone"].Value = Lenforuae;
                        }
                        else
                        {
                            dgvInventory.Rows[i].Cells["Phone"].Value = ph;
                        }

                    }
                    else
                    {
                        ph = dgvInventory.Rows[i].Cells["Phone"].Value.ToString();
                        if (dgvInventory.Rows[i].Cells["Phone"].Value.ToString().Length >= 10)
                        {
                            if (ph.Substring(0, 5) == "00971")
                            {
                                Len = ph.Substring(5);
                            }
                            else
                            {
                                if (ph.Substring(0, 4) == "+971")
                                {
                                    Len = ph.Substring(1, ph.Length - 1);
                                }
                                else
                                {
                                    Len = ph;
                                }
                            }
                            dgvInventory.Rows[i].Cells["Phone"].Value = Len;
                        }
                        else
                        {
                            dgvInventory.Rows[i].Cells["Phone"].Value = ph;
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                // This step runs only for an unregistered customer when PIFromINT is true, on a
                // global app with a non-empty FORMTYPE. It reads and writes
                // dgvInventory.CurrentRow, not row i, and every failure inside it is ignored.
                if (customerType.ToUpper() == "UNREGISTERED" && PIFromINT == true)
                {
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        try
                        {
                            // WarehouseID starts at 1 and is passed as text to the product lookup
                            // below.
                            long WarehouseID = 1;
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                                WarehouseID = Convert.ToInt64(string.Concat("Select WarehouseID From Warehouses Where Description= ", this.cbWarehouse.SelectedValue?.ToString()));

                            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                            {
                                if (Convert.ToInt64(string.Concat("Select WarehouseID From Warehouses Where Description= ", this.dgvInventory.CurrentRow.Cells["Warehouse"].Tag?.ToString())) > 0)
                                {
                                    WarehouseID = Convert.ToInt64(string.Concat("Select WarehouseID From Warehouses Where Description= ", this.dgvInventory.CurrentRow.Cells["Warehouse"].Tag?.ToString()));
                                }
                            }
                            // The lookup is keyed by the current row's displayed product name and
                            // code plus the warehouse. Only the first returned row is read, so an
                            // empty result throws and the catch ignores it.
                            DataView dtProduct = new DataView();
                            IxdeNex.Masters.Products objProducts = new Products();
                            dtProduct = objProducts.GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), WarehouseID.ToString()).DefaultView;
                            DataTable dt = dtProduct.ToTable();

                            dgvInventory.CurrentRow.Cells["Cost"].Value = dt.Rows[0]["ProductCostPrice"].ToString();
                            // For any VOUCHERTYPE other than "4", PurchasePrice takes MRP and Cost
                            // keeps ProductCostPrice. For "4", the sales, cost, price and discount
                            // cells are zeroed, then PurchasePrice takes ProductCostPrice and Cost
                            // stays 0.
                            if (VOUCHERTYPE != "4")
                            {
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dt.Rows[0]["MRP"].ToString();
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dt.Rows[0]["MRP"].ToString();
                                dgvInventory.CurrentRow.Cells["Type"].Value = 0;
                                // For the three listed form types, compared case-insensitively,
                                // Exempted and Discount are cleared and the barcode comes from the
                                // product record.
                                if (FORMTYPE.ToLower() == "GSTFORMKSA".ToLower() || FORMTYPE.ToLower() == "GSTFORMXILAI".ToLower() || FORMTYPE.ToLower() == "KWTLOCALINV".ToLower())
                                {
                                    dgvInventory.CurrentRow.Cells["Exempted"].Value = 0;
                                    dgvInventory.CurrentRow.Cells["Discount"].Value = 0;
                                    dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["Barcode"].ToString();
                                }
                                // Tax here holds the tax category name from the product record,
                                // not an amount.
                                dgvInventory.CurrentRow.Cells["Tax"].Value = dt.Rows[0]["TaxCategory"].ToString();
                                dgvInventory.CurrentRow.Cells["TaxCategoryID"].Value = dt.Rows[0]["TaxCategoryID"].ToString();
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["Sales"].Value = 0;
                                dgvInventory.CurrentRow.Cells["SalesDiscount"].Value = 0;
                                dgvInventory.CurrentRow.Cells["Cost"].Value = 0;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = 0;
                                dgvInventory.CurrentRow.Cells["Discount"].Value = 0;
                                dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["Barcode"].ToString();
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dt.Rows[0]["ProductCostPrice"].ToString();
                                dgvInventory.CurrentRow.Cells["Tax"].Value = dt.Rows[0]["TaxCategory"].ToString();
                                dgvInventory.CurrentRow.Cells["TaxCategoryID"].Value = dt.Rows[0]["TaxCategoryID"].ToString();
                            }


                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }

                // This runs for every row and replaces any TaxPer value written in the GST block
                // with the formatted percent from the data.
                dgvInventory.Rows[i].Cells["TaxPer"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["TaxPer"].ToString()));
                dgvInventory.Rows[i].Cells["VoucherNo"].Value = dts.Tables[0].Rows[i]["VoucherNo"].ToString();
                dgvInventory.Rows[i].Cells["VoucherTypeID"].Value = dts.Tables[0].Rows[i]["VoucherTypeID"].ToString();
                dgvInventory.Rows[i].Cells["AuditTrial"].Value = dts.Tables[0].Rows[i]["AuditTrial"].ToString();
                dgvInventory.Rows[i].Cells["BillDate"].Value = Convert.ToDateTime(dts.Tables[0].Rows[i]["BillDate"].ToString()).ToShortDateString();
                dgvInventory.Rows[i].Cells["BillDate"].Value = Convert.ToDateTime(dts.Tables[0].Rows[i]["BillDate"].ToString()).ToShortDateString();
                dgvInventory.Rows[i].Cells["BillNo"].Value = dts.Tables[0].Rows[i]["BillNo"].ToString();
                dgvInventory.Rows[i].Cells["BillTime"].Value = dts.Tables[0].Rows[i]["BillTime"].ToString();
                // Amount and Exempted go through double and back to string, so trailing zeros are
                // dropped, e.g. "10.50" shows as "10.5".
                dgvInventory.Rows[i].Cells["Amount"].Value = Convert.ToDouble(dts.Tables[0].Rows[i]["Amount"].ToString()).ToString();
                dgvInventory.Rows[i].Cells["Exempted"].Value = Convert.ToDouble(dts.Tables[0].Rows[i]["Exempted"].ToString()).ToString();
                dgvInventory.Rows[i].Cells["BDiscount"].Value = dts.Tables[0].Rows[i]["BDiscount"].ToString();
                dgvInventory.Rows[i].Cells["BilledUnit"].Value = dts.Tables[0].Rows[i]["BilledUnit"].ToString();
                dgvInventory.Rows[i].Cells["FCDiscAmt"].Value = dts.Tables[0].Rows[i]["FCDiscAmt"].ToString();
                // Fcamount is written on every row from the raw column, replacing any formatted
                // value set earlier in the row.
                dgvInventory.Rows[i].Cells["Fcamount"].Value = dts.Tables[0].Rows[i]["Fcamount"].ToString();
                dgvInventory.Rows[i].Cells["FCRate"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["FCRate"].ToString()));
                dgvInventory.Rows[i].Cells["FCTax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["FCTax"].ToString()));
                dgvInventory.Rows[i].Cells["ExAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ExAmount"].ToString()));
                dgvInventory.Rows[i].Cells["ExDis"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ExDis"].ToString()));
                dgvInventory.Rows[i].Cells["ExTax"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ExTax"].ToString()));
                dgvInventory.Rows[i].Cells["ExTotal"].Value = General.GetFormattedValue(Convert.ToDouble(dts.Tables[0].Rows[i]["ExTotal"].ToString()));

                // DiscPer is saved before CalculateRowAmount and written back after it, so the
                // grid ends with the loaded percent even if the calculation changes that cell.
                string DiscPe = "";
                dgvInventory.Rows[i].Cells["DiscPer"].Value = dts.Tables[0].Rows[i]["DiscPer"].ToString();
                DiscPe = dgvInventory.Rows[i].Cells["DiscPer"].Value.ToString();
                dgvInventory.Rows[i].Cells["Productsubgroup"].Value = "";
                // Each loaded row gets TaxCategoryID 0, an empty sub group and "No" for
                // ExistingWarranty, whatever earlier steps wrote there.
                dgvInventory.Rows[i].Cells["TaxCategoryID"].Value = 0;
                dgvInventory.Rows[i].Cells["ExistingWarranty"].Value = "No";
                // The "yyy" pattern prints the year with at least three digits, so a four-digit
                // year appears in full and the value reads year-month-day.
                dgvInventory.Rows[i].Cells["Date"].Value = Convert.ToDateTime(dts.Tables[0].Rows[i]["Date"].ToString()).ToString("yyy-MM-dd");
                // CalculateRowAmount is given the index of the row only after every one of its
                // cells has been filled.
                CalculateRowAmount(i);

                dgvInventory.Rows[i].Cells["DiscPer"].Value = DiscPe;
            }
            // The summaries are recomputed once over all rows, and CalculateTotal follows so it
            // works on the finished grid.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();

            // When LastfreerowVchNo is positive, the current cell moves to the grid's first free
            // row, in the leftmost displayed column.
            if (LastfreerowVchNo > 0)
            {
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
            }
        }
            catch(Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // Only the exception message is shown, with an empty caption.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
    }

    }
}
