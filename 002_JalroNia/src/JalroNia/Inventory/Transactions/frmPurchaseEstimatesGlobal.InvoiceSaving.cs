/*
 * Saves a purchase entry from this form: the header controls become an inventory transaction
 * master, and the grid rows become detail lines tied to a master ID. Detail saving can also push
 * sales prices and multi-rate prices back to product and batch records, and SaveAccounts writes an
 * accounting voucher linked to the inventory master ID. The methods share the form's controls and
 * the fields isEdit, InvTransMasterID, VOUCHERTYPE, FORMTYPE and Msg. Failure is reported as 0 or
 * false rather than as an exception, except in SaveInvTransDetails, which rethrows.
 */
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {

           /// <summary>
           /// Copies the header controls into one InventoryTransactionMaster and returns what
           /// SaveMaster returns, used as the master ID by the detail and account saves. Any
           /// exception while reading controls or saving gives 0, so callers must treat 0 as
           /// failure.
           /// </summary>
           private long SaveInvTranMaster()
        {
           
            long Res = 0;

            InventoryTransactionMaster ritm1 = new InventoryTransactionMaster();
                         
            try
            {
                // ID 0 makes a new master. When editing, the existing InvTransMasterID is reused
                // so the same record is saved again.
                if (!isEdit)
                {
                    ritm1.InvTransactionMasterID = 0;
                }
                else
                {
                    ritm1.InvTransactionMasterID = InvTransMasterID;
                }

                ritm1.TransactionDate = dtpTransDate.Value;
                ritm1.ActiveStatus = true;
                ritm1.Address1 = txtAddress.Text;
                // Address2 and Address3 are cleared, and Address4 holds the invoice value text,
                // not an address line.
                ritm1.Address2 = ritm1.Address3 = "";
                ritm1.Address4 = txtInvValue.Text;
                ritm1.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                ritm1.AdjustMentType = "SUM";
                ritm1.Amount = 0;
                ritm1.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                ritm1.CashReceived = ritm1.CashReturned = 0;
                ritm1.PartyName = txtPartyName.Text;
                // Convert.ToInt32 of a null SelectedValue gives 0, so no selected price category
                // saves category 0.
                ritm1.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                ritm1.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                ritm1.EmployeeIncentive = 0;
                ritm1.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                // SelectedValue.ToString() throws when no party is selected, which lands in the
                // catch and makes the method return 0.
                ritm1.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                ritm1.ReferalAgentID = 0;
                ritm1.Remarks = txtRemarks.Text;
                ritm1.RoundAmount = 0;
                // The salesman is always the same ID as the employee chosen in cbEmployee.
                ritm1.SalesManID = ritm1.EmployeeID;
                ritm1.EmployeeIncentive = 0;

                // An empty selection gives ID 0. A selected value is stored as it is.
                if (cbWarehouse.Text != "")
                    ritm1.FromWarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue?.ToString());
                else ritm1.FromWarehouseID = 0;
                ritm1.DespatchDate = dtpDespatch.Value;

                // With the dummy-transaction setting on, this field stores the checkbox state as
                // "True" or "False" instead of the despatch number typed by the user.
                ritm1.DespatchDocumentNumber = ZenbeVia.Settings.InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBillWithInventory.Checked) : txtDespatchNo.Text;
                // The ?. yields a null string when nothing is selected, and Convert.ToInt64 of a
                // null string is 0, so an empty driver, deliveryman or vehicle saves 0.
                ritm1.DriverID = Convert.ToInt64(cbDriver.SelectedValue?.ToString());
                // An empty order number becomes 0. An entry of 250 is stored as 250.
                ritm1.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(txtOrderNo.Text));
                ritm1.OrderDate = dtpOrder.Value.Date;
                ritm1.QuotationNumber = Convert.ToInt64(ZenbeVia.General.Val(txtQuotationNo.Text));
                ritm1.QuotationDate = dtpQuotation.Value.Date;
                ritm1.PurchaseInvoiceNumber = txtRefNo.Text;
                ritm1.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                ritm1.DeliveryNoteNumber = txtDeliveryNo.Text;
                ritm1.DeliveryDate = dtpDelivery.Value.Date;
                ritm1.DeliveryManID = Convert.ToInt64(cbDeliveryman.SelectedValue?.ToString());
                ritm1.GatePassNo = txtGatePassNo.Text;
                ritm1.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                ritm1.DueDate = dtpDueDate.Value.Date;
                ritm1.VehicelID = Convert.ToInt64(cbVehicle.SelectedValue?.ToString());
                ritm1.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                ritm1.VoucherNumber = txtVrNumber.Text;
                ritm1.VoucherPrefix = txtVrPrefix.Text;
                ritm1.VoucherForm = FORMTYPE;

                ritm1.VoucherType =  VOUCHERTYPE;
                ritm1.TotalGross = dgvInventory.CalculateColumnSum("gross");
                ritm1.TotalDiscount = dgvInventory.CalculateColumnSum("discamt");
                ritm1.VatAmount = ZenbeVia.General.Val(lblTotTax1.Text);
                // This replaces the "gross" sum assigned above, so TotalGross is saved as the sum
                // of the "GrossValue" column.
                ritm1.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                ritm1.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                ritm1.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                ritm1.IsStockTransfer = IsVoucherFromTransfer;
                // The totals come from the grid sums and the label texts as they stand at this
                // moment, so they must be recalculated before this method is called.
                Res = ritm1.SaveMaster();
            }
            catch (Exception)
            {
                Res = 0;
            }
            return Res;
        }
           /// <summary>
           /// Saves one detail record for each filled grid row against MasterID, then optionally
           /// updates product prices and multi-rates for that row. It returns the result of the
           /// last SaveDetails call, or 0 when a row fails or when the first row is already blank.
           /// </summary>
           private long SaveInvTransDetails(long MasterID)
           {
               long Res1 = 0;
               long r=0;
               try
               {
                   // One details object serves every row, and each pass overwrites the fields it
                   // sets before SaveDetails.
                   InventoryTransactionsDetails ritd = new InventoryTransactionsDetails();
                   ritd.InvTransactionMasterID = MasterID;
                   ritd.VoucherType = VOUCHERTYPE;
                   for (int i = 0; i < dgvInventory.Rows.Count; i++)
                   {
                       // The first row with an empty amount ends the loop, so any filled rows
                       // after a blank one are not saved.
                       if (dgvInventory.Rows[i].Cells["amount"].FormattedValue.ToString() == "")
                       {
                           break;
                       }
                       ritd.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["batchid"].Value.ToString());
                       ritd.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["productid"].Value.ToString());
                       ritd.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                       ritd.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["freeqty"].FormattedValue.ToString());
                       ritd.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["unitprice"].FormattedValue.ToString());
                       // This placeholder unit is overwritten below by the row's "unitid" cell.
                       ritd.UnitID = 1;
                       ritd.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discper"].FormattedValue.ToString());
                       ritd.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discamt"].FormattedValue.ToString());
                       ritd.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["costperitem"].FormattedValue.ToString());
                       ritd.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPercent"].FormattedValue.ToString());
                       ritd.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmt"].FormattedValue.ToString());
                       // The supplier is taken from the header party combo, so every row gets the
                       // same ledger ID.
                       ritd.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                       ritd.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["unitid"].Value.ToString());
                       ritd.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPercent"].FormattedValue.ToString());
                       ritd.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmt"].FormattedValue.ToString());
                       ritd.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());


                       // Only in the global build with tax-inclusive billing are the VAT fields
                       // zeroed and the CGST, SGST, IGST and cess columns used. Otherwise those
                       // split tax fields are not set here.
                       if (General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked) //If in Global ,TaxinclusiveBill iscehcked Transaction to be like that
                       {
                           ritd.VatPercentage = 0;
                           ritd.TotalVatAmount = 0;
                           ritd.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["cgsttaxpercent"].FormattedValue.ToString());
                           ritd.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["cgsttaxAmt"].FormattedValue.ToString());
                           ritd.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["sgsttaxpercent"].FormattedValue.ToString());

                           ritd.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["sgsttaxAmt"].FormattedValue.ToString());
                           ritd.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["igsttaxpercent"].FormattedValue.ToString());
                           ritd.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["igsttaxAmt"].FormattedValue.ToString());
                           ritd.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["additionalcesspercent"].FormattedValue.ToString());
                           ritd.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["additionalcess"].FormattedValue.ToString());
                           ritd.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["cesspercent"].FormattedValue.ToString());
                           ritd.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["cessAmt"].FormattedValue.ToString());

                       }

                       ritd.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["gross"].FormattedValue.ToString());
                       ritd.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["net"].FormattedValue.ToString());
                       ritd.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["amount"].FormattedValue.ToString());
                       ritd.ProductDescription = "";
                       ritd.InvStatus = "";

                       // The "name" cell text is also what SaveMultiRates later parses as the
                       // multi-rate list for this row.
                       ritd.ProductDescription = dgvInventory.Rows[i].Cells["name"].FormattedValue.ToString();
                       ritd.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["PercSale"].FormattedValue.ToString());
                       ritd.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["StdSalePric"].FormattedValue.ToString());

                       ritd.Specification = dgvInventory.Rows[i].Cells["spec"].FormattedValue.ToString();

                       ritd.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["costperitem"].FormattedValue.ToString());

                       ritd.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotProfit"].FormattedValue.ToString());

                       ritd.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BarCodeQty"].FormattedValue.ToString());

                       // An empty goods-receipt link becomes 0.
                       ritd.GRTransDetailID = Convert.ToInt64(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["gr_id"].FormattedValue.ToString()));

                       ritd.ModelNo = dgvInventory.Rows[i].Cells["ModelNo"].FormattedValue.ToString();

                       // With carry-forward on, a single purchase-order detail ID is linked.
                       // Otherwise a list of IDs comes from the cell text and the matching
                       // quantities come from the cell's Tag.
                       if (ZenbeVia.Settings.InventorySettings.CarryForwardPurchaseOrderQtyToPurchase)
                       {
                           ritd.POTransDetailID = Convert.ToInt64(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["POTransDetailID"].FormattedValue.ToString()));
                       }
                       else
                       {
                           ritd.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["POPITransDetailIDs"].FormattedValue.ToString();
                           try
                           {
                               // A missing Tag throws here, and the empty catch lets the row save
                               // continue without quantities being assigned.
                               ritd.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["POPITransDetailQtys"].Tag.ToString();
                           }
                           catch (Exception) { }
                       }


                       // Without warehouse maintenance every row goes to warehouse 1. With it, an
                       // empty combo gives 0 through the null-string conversion.
                       if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                       {
                           ritd.WareHouseID = Convert.ToInt64(cbWarehouse.SelectedValue?.ToString());

                       }
                       else ritd.WareHouseID = 1;

                       Res1 = ritd.SaveDetails();
                       // A zero result or a recorded connection close stops the whole save at this
                       // row. Msg gets a note with the 1-based row number, and 0 is returned so
                       // the caller can cancel the voucher.
                       if (Res1 == 0 || DB.DBConnectionCloseCount > 0)
                       {
                           Msg = Msg + "Not able to save Details...Voucher cancelled" + "/nLine" + (i + 1).ToString();

                           return 0;
                       }
                       else if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase
                           && !chkDummyBill.Checked)
                       {

                           // This runs only after a successful row save, when price updating from
                           // purchase is enabled and the entry is not a dummy bill.
                           double SalesPrice = 0;
                           double MRPPrice = 0;
                           long BatchID = 0;
                           long ProductId = 0;
                           double CategoryID = 1;
                           double UnitID = 0;
                           SalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Price"].FormattedValue.ToString());
                           MRPPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                           BatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["Batchid"].Value.ToString());
                           ProductId = Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductId"].Value.ToString());
                           UnitID = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["unitid"].FormattedValue.ToString());
                           // The price category applies to the whole voucher, from the header
                           // combo; it is not read per row.
                           CategoryID = Convert.ToInt64(cbPriceCategory.SelectedValue);


                           r = ritd.UpdateProductPrices(SalesPrice, MRPPrice, BatchID, UnitID, CategoryID, ProductId);
                           // A failed price update only shows a message; the loop carries on with
                           // the next row.
                           if (r == 0)
                           {
                               ZenbeVia.General.ShowMessageBox("Not able to update prices in Masters Successfuly" + "in line" + (i + 1).ToString()
                                                                , "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                           }
                       }
                       // Multi-rate saving follows the same setting and dummy-bill rules and is
                       // skipped when the "name" cell is empty.
                       if (ZenbeVia.Settings.InventorySettings.AllowUpdateMultiRateinPurchase
                           && !chkDummyBill.Checked)
                           if (ritd.ProductDescription != "")
                           {
                               double MRP = Convert.ToDouble(Convert.ToString(dgvInventory.Rows[i].Cells["MRP"].Value));
                               // Prefixing "0" turns an empty or null unit cell into "0" and then
                               // 0, while "5" becomes "05" and then 5.
                               SaveMultiRates(ritd.ProductDescription, ritd.ProductBatchID, MRP, ritd.UnitID, (ritd.ProductID), Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["unitid"].Value?.ToString()));
                           }
                   }

                   // Res1 holds only the last row's result; earlier rows already returned 0 if
                   // they failed.
                   return Res1;
               }
               catch (Exception)
               {
                   throw;
               }
           }
           /// <summary>
           /// Parses a '|' separated list of comma separated entries, saves each as a ProductPrices
           /// record for the batch, and can copy category-1 prices onto the batch row. It returns 1
           /// when the list is empty or every entry saves, and 0 at the first entry that throws.
           /// </summary>
           private int SaveMultiRates(string MultiRateList, long ProductBatID1, double MRP, double unitId = 0, long ProductId = 0,long SecondUnitID=0)
           {

               DataTable MultiRatePriceCategoryColumns = new DataTable();
               ProductPrices Prod = new ProductPrices();
               double SelectedUnitId = 0;
               // This is the product's own unit from tblProducts, or 0 when the product has no row
               // in the current branch.
               SelectedUnitId = SelectUnitID(ProductId);

               string[] d;
               if (MultiRateList != "")
               {
                   d = MultiRateList.Split('|');
                   foreach (String ar in d)
                   {
                       try
                       {
                           // An entry must have at least nine fields: index 3 is the sales price,
                           // 4 the price category, 5 the unit and 8 the MRP. A shorter entry
                           // throws and ends the method with 0.
                           string[] s = ar.Split(',');
                           Prod.ProductBatchID = ProductBatID1;
                           // A category field of "" becomes 0 and "3" stays 3.
                           Prod.PriceCategoryID = Convert.ToInt32(ZenbeVia.General.Val(s[4].ToString()));
                           Prod.UnitID = Convert.ToInt32(ZenbeVia.General.Val(s[5].ToString()));
                           Prod.SalesPrice = ZenbeVia.General.Val(s[3]);
                           // An empty MRP field falls back to the MRP passed in from the grid row.
                           // For fields 3, 4, 5 and 8 of 120, 1, 2 and empty, the price 120 is
                           // saved for category 1 and unit 2 with the row's MRP.
                           if (s[8] != "") Prod.MRP = ZenbeVia.General.Val(s[8]);
                           else
                               Prod.MRP = MRP;

                           // Prod is reused across entries, and each entry sets the same fields
                           // before this save.
                           Prod.Save();
                           // Only category-1 prices touch the batch row. A price for the product's
                           // own unit goes to SalesPrice when the row used another unit, and a
                           // price for SecondUnitID goes to SalesPrice2.
                           if (SelectedUnitId != unitId && Prod.UnitID == SelectedUnitId && Prod.PriceCategoryID==1)
                           {
                               UpdateBatchformPI(Prod.ProductBatchID, Prod.SalesPrice, Prod.MRP, 1);
                           }
                           else if (unitId != SecondUnitID && Prod.UnitID == SecondUnitID && Prod.PriceCategoryID==1)
                           {
                               UpdateBatchformPI(Prod.ProductBatchID, Prod.SalesPrice, Prod.MRP, 2);
                           }
                       }

                       catch (Exception)
                       {
                           // Entries saved before the failing one stay saved, and the rest of the
                           // list is not processed.
                           return 0;
                       }

                   }
               }
               return 1;

           }

           /// <summary>
           /// Writes a price and MRP onto one batch row in the current branch. The query text is
           /// built from the values' ToString output.
           /// </summary>
           private void UpdateBatchformPI(long BatchID, double Price, double MRP,int unit)
           {
               DataSet ds = new DataSet();
               double unitid = 0;
               // Unit 1 sets SalesPrice, and any other value sets SalesPrice2; MRP is written in
               // both cases.
               if (unit == 1)
               {
                   ds = DB.ExecuteQuery("update tblProductBatches set [SalesPrice]=" + Price.ToString() + ",[MRP]=" + MRP.ToString() + " where [BranchID]=" + General.BRANCHID.ToString() + " and ProductBatchID=" + BatchID.ToString() + "");

               }
               else
               {
                   ds = DB.ExecuteQuery(@"update tblProductBatches set [SalesPrice2]=" + Price.ToString() + ",[MRP]=" + MRP.ToString() + " where [BranchID]=" + General.BRANCHID.ToString() + " and ProductBatchID=" + BatchID.ToString() + "");
               }

           }
           /// <summary>
           /// Looks up the product's unit in the current branch and returns 0 when no row is found.
           /// </summary>
           private double SelectUnitID(long ProductId)
           {
               DataSet ds = new DataSet();
               double UnitID = 0;
               ds = DB.ExecuteQuery("select UnitID from tblProducts where [BranchID]=" + General.BRANCHID.ToString() + " and ProductID=" + ProductId.ToString() + "");
               if (ds.Tables[0].Rows.Count > 0)
               {
                   UnitID = General.Val(ds.Tables[0].Rows[0]["UnitID"].ToString());
               }
               return UnitID;
           }
           /// <summary>
           /// Saves the account master and then its details, and returns true only when both return
           /// a positive value. An exception from either step gives false.
           /// </summary>
           private bool SaveAccounts(long InvTransMasterID)
           {

               try
               {
                   // The new account master ID goes to SaveAccDetails together with the inventory
                   // master ID.
                   long r = SaveAccMaster(InvTransMasterID);
                   if (r > 0)
                   {
                       if (SaveAccDetails(r, InvTransMasterID) > 0)
                       {
                           return true;
                       }
                   }
                   return false;
               }
               catch (Exception)
               {
                   return false;
               }
           }
           /// <summary>
           /// Builds an AccTransactionMaster linked to the inventory master and returns its saved
           /// ID, or 0 when any step throws.
           /// </summary>
           private long SaveAccMaster(long InvTransMasterID)
           {
               long Res = 0;

               AccTransactionMaster ATM = new AccTransactionMaster();
               try
               {

                   // The ID is always 0 here, while the form's isEdit flag is passed on separately
                   // below.
                   ATM.AccTransactionMasterID = 0;
                   ATM.InvTransactionID = InvTransMasterID;
                   ATM.BankDate = System.DateTime.Today;
                   ATM.CheckBouncedDate = System.DateTime.Today;
                   ATM.CommonNarration = "";
                   ATM.CostCentreID = 0;
                   ATM.CreditNoteTransID = 0;
                   ATM.CurrencyID = 1;
                   ATM.CurrencyRate = 1;
                   ATM.DebitNoteTransID = 0;
                   ATM.DepartmentID = 1;
                   ATM.DueDate = this.dtpTransDate.Value;
                   ATM.EmpIncentive = 0;
                   ATM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                   ATM.FormType = FORMTYPE;
                   ATM.isEdit = isEdit;
                   ATM.IsPosted = true;
                   ATM.OnlineTrans = "";
                   ATM.Particulars = cbParty.Text;
                   ATM.ReferenceDate = this.dtpRefDate.Value;
                   ATM.ReferenceNumber = txtRefNo.Text.Trim();
                   ATM.Remarks = "";
                   string VoucherType = VOUCHERTYPE;
                   // For CR, PUR and OPEN the grand total is a debit, and for CP, SALES and POUT
                   // it is a credit. Any other voucher type leaves DrCr and both totals unset by
                   // this code.
                   switch (VoucherType)
                   {
                       case "CR":
                       case "PUR":
                       case "OPEN":
                           ATM.DrCr = "DR";
                           ATM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                           ATM.TotalCredit = 0;
                           break;
                       case "CP":
                       case "SALES":
                       case "POUT":
                           ATM.DrCr = "CR";
                           ATM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                           ATM.TotalDebit = 0;
                           break;
                   }
                   ATM.TotDiscount = 0;
                   ATM.TransactionDate = this.dtpTransDate.Value;
                   // Convert.ToInt64 of a double rounds to the nearest integer, with halves going
                   // to the even value, so 12.5 gives 12 and 13.5 gives 14.
                   ATM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(this.txtVrNumber.Text));
                   ATM.VoucherPrefix = this.txtVrPrefix.Text;
                   ATM.VoucherType = VOUCHERTYPE;

                   // A fresh GUID is generated on every save, including saves made while editing.
                   ATM.UUID = System.Guid.NewGuid().ToString();
                   // Save's result is returned as the account master ID, and SaveAccounts treats
                   // anything not above 0 as failure.
                   Res = ATM.Save();
               }

               catch (Exception)
               {
                   Res = 0;
               }
               return Res;

           }
    }
}
