/*
 * Saves a purchase-type invoice's line items and its accounting header, reading every value from
 * the form's grid and controls. SaveInvTransDetails walks the inventory grid, fills one reused
 * InventoryTransactionsDetails object per row and saves it. Depending on settings, it also pushes
 * the row's prices and multi-rates back to the product. SaveAccounts calls SaveAccMaster to write
 * an AccTransactionMaster keyed by the inventory master ID, then SaveAccDetails with the new
 * accounting ID. Both paths need the inventory master saved first, and both report any failure or
 * exception as a 0 return.
 */
using System;
using System.Windows.Forms;
using JalroNia;
using CydaVo;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Masters;
using ZenbeVia.Windows.Forms;
using Button = System.Windows.Forms.Button;
using DataGridView = System.Windows.Forms.DataGridView;
using Form = ZenbeVia.Windows.Forms.Form;
using JalroNia.Accounts.Masters;
using System.Net.Http;
using CydaVo.Masters;
using System.Runtime.InteropServices;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : Form
    {
            /// <summary>
            /// Saves each grid row as a detail record under MasterID and returns the ID of the last
            /// row saved. 0 means a check failed, a save failed, an exception occurred or the grid
            /// had no rows. Returning partway does not undo rows already saved.
            /// </summary>
            private Int64 SaveInvTransDetails(Int64 MasterID)
            {
                // Holds the latest SaveDetails result, which becomes the return value.
                Int64 ID = 0;
                Int64 UpdateID = 0;
                // One object is reused for all rows, so a field set only inside a swallowed try
                // block keeps the earlier row's value when that read throws.
                InventoryTransactionsDetails invdetailns = new InventoryTransactionsDetails();

                // The master ID and voucher type are the same for every row, so they are set once
                // before the loop.
                invdetailns.InvTransactionMasterID = MasterID;
                invdetailns.VoucherType = VOUCHERTYPE;
                bool DummyFlag = false;

                // FirstFreeRow is the upper bound; the loop can stop earlier at the first row
                // whose batch cell is blank.
                int iRows = dgvInventory.FirstFreeRow;
                try
                {
                    for (int i = 0; i < iRows; i++)
                    {
                        // A blank batch cell ends the scan, so rows placed after a gap are never
                        // saved.
                        if (dgvInventory.Rows[i].Cells[ProductBatchID.Name].FormattedValue.ToString() == "") break;

                        DummyFlag = false;

                        // A null Value in the batch or product cell makes ToString throw, and the
                        // outer catch then returns 0.
                        invdetailns.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                        invdetailns.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                        invdetailns.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString());
                        // The "0" prefix lets a blank cell parse as zero: "" becomes "0" and gives
                        // 0, while "12" becomes "012" and gives 12.
                        invdetailns.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[NosQty.Name].FormattedValue.ToString());
                        invdetailns.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString());
                        invdetailns.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[MRP.Name].FormattedValue.ToString());
                        invdetailns.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                        invdetailns.TransDate = dtpTransDate.Value.Date;
                        invdetailns.UnitID = 1;

                        invdetailns.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Name].FormattedValue.ToString());
                        invdetailns.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());
                        invdetailns.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CSTPerc.Name].FormattedValue.ToString());
                        invdetailns.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CST.Name].FormattedValue.ToString());

                        // Every row gets the supplier currently selected in the party combo.
                        invdetailns.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                        invdetailns.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                        // Every row carries the header's dummy-bill flag. A checked flag also
                        // skips the price and multi-rate updates below.
                        invdetailns.IsDummyBill = chkDummyBill.Checked ? true : false;


                        invdetailns.AdditionalExpense = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AdditionalExpense.Name].FormattedValue.ToString());
                        if (!ZenbeVia.General.IS_APP_GLOBAL)
                        {
                            invdetailns.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatPerc.Name].FormattedValue.ToString());
                            invdetailns.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatAmount.Name].FormattedValue.ToString());
                        }
                        invdetailns.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Gross.Name].FormattedValue.ToString());
                        invdetailns.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NetValue.Name].FormattedValue.ToString());
                        invdetailns.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString());

                        invdetailns.ProductDescription = "";
                        invdetailns.InvStatus = "";

                        invdetailns.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Margin.Name].FormattedValue.ToString());
                        invdetailns.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[ActualSalesPrice.Name].FormattedValue.ToString());

                        invdetailns.Specification = dgvInventory.Rows[i].Cells[ProductDescription.Name].FormattedValue.ToString();


                        invdetailns.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Cost.Name].FormattedValue.ToString());
                        invdetailns.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Profit.Name].FormattedValue.ToString());
                        invdetailns.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[StickerQty.Name].FormattedValue.ToString());



                        invdetailns.ProductDescription = dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString();
                        invdetailns.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString());
                        invdetailns.ModelNo = dgvInventory.Rows[i].Cells[ModelNo.Name].FormattedValue.ToString();
                        // A blank or zero rate-with-tax falls back to the unit price.
                        if (invdetailns.RateWithTax == 0) invdetailns.RateWithTax = invdetailns.UnitPrice;
                        invdetailns.SchemeDiscount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SchemeDiscount.Name].FormattedValue.ToString());
                        // A missing unit stops the whole save with a message that names the
                        // 1-based row.
                        if (invdetailns.UnitID == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Unit not set for row No - " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return 0;
                        }

                        // Gross must match Quantity × UnitPrice within 1. For example, quantity 3
                        // at 10.50 expects 31.50, so a gross of 33 is 1.5 off. The row is then
                        // recalculated, the user is told, and 0 is returned so they save again.
                        if (Math.Abs(invdetailns.GrossValue - invdetailns.Quantity * invdetailns.UnitPrice) > 1)
                        {
                            CalculateRowAmount(i);
                            ZenbeVia.General.ShowMessageBox("Amount miscalculated, I corrected automatically. Please check and save again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return 0;
                        }

                        // Additional expense is added to the cost after the checks, so the stored
                        // cost includes it: a cost of 40 with an expense of 2 is saved as 42.
                        invdetailns.CostPerItem = invdetailns.CostPerItem + invdetailns.AdditionalExpense;

                        // With warehouses maintained, an empty header selection yields 0 through
                        // the "0" prefix; without them, warehouse 1 is used.
                        if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                        {
                            invdetailns.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                        }
                        else
                            invdetailns.WareHouseID = 1;

                        //override warehouse if individual row warehouse selected.
                        if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            // A null Tag throws here and is ignored, so the header warehouse
                            // stays.
                            try
                            {
                                // Only a positive Tag value replaces the header warehouse.
                                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse_Column"].Tag.ToString()) > 0)
                                {
                                    invdetailns.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse_Column"].Tag.ToString());
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }

                        // The exchange rate defaults to 1 and is read per row only for the Import
                        // form type. The comparison ignores case.
                        invdetailns.XRate = 1;
                        if (FORMTYPE.ToLower() == "Import".ToLower())
                        {
                            invdetailns.XRate = ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["XRate_Column"].FormattedValue.ToString());
                        }

                        // Every row takes the form-wide stock-update flag.
                        invdetailns.StockUpdate = AllowStockUpdate;
                        invdetailns.SupplierProductReferenceCode = dgvInventory.Rows[i].Cells[SupplierReferenceProductCode.Name].FormattedValue.ToString(); ;
                        // A blank goods-receipt link cell is stored as 0.
                        invdetailns.GRTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[GRTransDetailsID.Name].FormattedValue.ToString());

                        // The setting chooses between a single purchase-order detail link and a
                        // PO/PI ID list whose quantities are kept in the cell Tag.
                        if (ZenbeVia.Settings.InventorySettings.CarryForwardPurchaseOrderQtyToPurchase)
                        {
                            invdetailns.POTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[POTransDetailsID.Name].FormattedValue.ToString());
                        }
                        else
                        {
                            invdetailns.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells[colPO_PIDetailIDs.Name].FormattedValue.ToString();
                            try
                            {
                                // A null Tag throws and is ignored, leaving the previous row's
                                // quantity string in place.
                                invdetailns.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells[colPO_PIDetailIDs.Name].Tag.ToString();
                            }
                            catch (Exception)
                            {

                            }

                        }


                        invdetailns.Memo = dgvInventory.Rows[i].Cells[Memo.Name].FormattedValue.ToString();

                        // Every row gets the form's RandomKey.
                        invdetailns.RandomKey = RandomKey;
                        // Global mode with a form type stores GST and cess figures and forces VAT
                        // to zero. Outside this branch these fields are never set here.
                        if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                        {
                            invdetailns.VatPercentage = 0d;
                            invdetailns.TotalVatAmount = 0d;
                            invdetailns.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGSTPerc.Name].FormattedValue.ToString());
                            invdetailns.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGST.Name].FormattedValue.ToString());
                            invdetailns.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGSTPerc.Name].FormattedValue.ToString());
                            invdetailns.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGST.Name].FormattedValue.ToString());
                            invdetailns.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGSTPerc.Name].FormattedValue.ToString());
                            invdetailns.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGST.Name].FormattedValue.ToString());
                            invdetailns.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessPerc.Name].FormattedValue.ToString());
                            invdetailns.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessAmt.Name].FormattedValue.ToString());
                            invdetailns.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessPerc.Name].FormattedValue.ToString());
                            invdetailns.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessAmt.Name].FormattedValue.ToString());
                        }
                        // SaveDetails returns the new detail ID, and 0 means the save failed.
                        ID = invdetailns.SaveDetails();

                        // A closed-connection count above zero is also treated as failure. The
                        // 1-based row number is appended to Msg, so a failing third row adds ",
                        // 3", and the method returns 0.
                        if (ID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                        {
                            Msg = Msg + ",  " + (i + 1);
                            return 0;
                        }
                        // Runs only when the setting is on and the bill is not a dummy. If the
                        // update fails, a message is shown but the loop continues and ID is
                        // unchanged.
                        if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && !chkDummyBill.Checked)
                        {

                            double CostPrice = 0, CostPriceInclusiveTax = 0;
                            Int64 ProductBatchID_Update = 0;
                            int Unit_Update = 1;
                            double SalesPrice = 0;
                            Int64 PriceCategoryID_Update = 1;



                            // CostPrice and CostPriceInclusiveTax both come from the RatePlusTax
                            // cell, so they carry the same value.
                            CostPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString());
                            CostPriceInclusiveTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString()); ;
                            // The "0" prefix handles an empty string, but a null Value would still
                            // throw in ToString.
                            ProductBatchID_Update = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                            Unit_Update = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                            SalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.SalesPrice.Name].FormattedValue.ToString());
                            // A null combo selection converts to 0 through Convert.ToInt64.
                            PriceCategoryID_Update = Convert.ToInt64(cbPriceCategory.SelectedValue); ;

                            UpdateID = invdetailns.UpdateProductPrices(CostPrice, CostPriceInclusiveTax, ProductBatchID_Update, SalesPrice, PriceCategoryID_Update, Unit_Update);
                            if (UpdateID == 0)
                            {
                                ZenbeVia.General.ShowMessageBox("Unable to update product for row no " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }


                        // Multi-rates are saved only with the setting on, a non-dummy bill, a
                        // product name and a filled product ID cell.
                        if (ZenbeVia.Settings.InventorySettings.AllowUpdateMultiRateinPurchase && !chkDummyBill.Checked)
                        {
                            if (invdetailns.ProductDescription != "" && (dgvInventory.Rows[i].Cells[ProductID.Name].Value != null && dgvInventory.Rows[i].Cells[ProductID.Name].Value?.ToString() != ""))
                            {
                                double dRateWithTax = Convert.ToDouble(Convert.ToString(dgvInventory.Rows[i].Cells[RatePlusTax.Name].Value));
                                // The product ID is passed twice: once from the detail object and
                                // once re-read from the grid cell.
                                SaveMultiRates(invdetailns.ProductDescription, invdetailns.ProductBatchID, dRateWithTax, invdetailns.UnitID, invdetailns.ProductID, Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[ProductID.Name].Value?.ToString()));
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    // Any exception in any row yields 0, and details saved before it are not
                    // removed here.
                    ID = 0;

                }
                // The result is the last row's detail ID, not a count of saved rows.
                return ID;
            }
            /// <summary>
            /// Writes the accounting header and then its details, returning the header ID only when
            /// both steps succeed. A details failure returns 0, but the header already saved is not
            /// removed here.
            /// </summary>
            private Int64 SaveAccounts(Int64 InvTransMasterID)
            {
                Int64 AccMasterID = 0;
                Int64 ID = 0;
                try
                {
                    // The header is saved first because SaveAccDetails needs its ID.
                    AccMasterID = SaveAccMaster(InvTransMasterID);

                    if (AccMasterID > 0)
                    {
                        ID = SaveAccDetails(AccMasterID, InvTransMasterID);
                        if (ID > 0)
                        {
                            return AccMasterID;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Builds an accounting header from the form controls, linked to the inventory master,
            /// and returns the ID from Save. Any exception gives 0.
            /// </summary>
            private Int64 SaveAccMaster(Int64 InvTransMasterID)
            {
                Int64 ID = 0;
                AccTransactionMaster accmasterns = new AccTransactionMaster();


                try
                {
                    // The ID is zeroed before saving, while the edit state is passed separately
                    // through isEdit.
                    accmasterns.AccTransactionMasterID = 0;
                    accmasterns.InvTransactionID = InvTransMasterID;
                    accmasterns.BankDate = DateTime.Today;
                    accmasterns.CheckBouncedDate = DateTime.Today;
                    accmasterns.CommonNarration = "";
                    // A null selection gives "0" through ?. and the prefix, so the cost centre
                    // becomes 0.
                    accmasterns.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                    accmasterns.CreditNoteTransID = 0;
                    accmasterns.CurrencyID = 1;
                    accmasterns.CurrencyRate = 1;
                    accmasterns.DebitNoteTransID = 0;
                    accmasterns.DepartmentID = 1;
                    accmasterns.DueDate = dtpTransDate.Value;
                    accmasterns.EmpIncentive = 0;
                    // Convert.ToInt32 of a null selection returns 0.
                    accmasterns.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                    accmasterns.FormType = FORMTYPE;
                    accmasterns.isEdit = isEdit;
                    accmasterns.IsPosted = true;
                    accmasterns.OnlineTrans = "";
                    accmasterns.Particulars = cbParty.Text;
                    accmasterns.ReferenceDate = dtpRefDate.Value;
                    accmasterns.ReferenceNumber = txtRefNo.Text.Trim();
                    accmasterns.Remarks = "";
                    // Import takes its currency from the combo and its rate from the text box, and
                    // blank rate text throws, giving 0. Every other form type stores currency 0 at
                    // rate 1.
                    if (FORMTYPE.ToLower() == "Import".ToLower())
                    {
                        accmasterns.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                        accmasterns.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);
                    }
                    else
                    {
                        accmasterns.CurrencyID = 0;
                        accmasterns.CurrencyRate = 1;
                    }
                    // Purchase, sales return and debit note put the grand total on the debit side.
                    // Sales, purchase return and credit note put it on the credit side. Any other
                    // voucher type leaves DrCr and the totals unset.
                    switch (VOUCHERTYPE)
                    {
                        case "PURCHASE":
                        case "SALES RETURN":
                        case "DEBIT NOTE":
                            accmasterns.DrCr = "DR";
                            accmasterns.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text); ;
                            accmasterns.TotalCredit = 0;
                            break;
                        case "SALES":
                        case "PURCHASE RETURN":
                        case "CREDIT NOTE":
                            accmasterns.DrCr = "CR";
                            accmasterns.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            accmasterns.TotalDebit = 0;
                            break;
                    }

                    accmasterns.TotDiscount = 0;
                    accmasterns.TransactionDate = dtpTransDate.Value;
                    // The voucher number text is parsed to a double and then converted to Int64,
                    // so "12" becomes 12.
                    accmasterns.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                    accmasterns.VoucherPrefix = txtVrPrefix.Text;
                    accmasterns.VoucherType = VOUCHERTYPE;
                    // A fresh GUID is made on every call, so each save gets a new UUID.
                    accmasterns.UUID = Guid.NewGuid().ToString();
                    // The returned ID is what SaveAccounts checks and passes on to SaveAccDetails.
                    ID = accmasterns.Save();
                }
                catch (Exception)
                {
                    ID = 0;
                }
                return ID;
            }
        }}
