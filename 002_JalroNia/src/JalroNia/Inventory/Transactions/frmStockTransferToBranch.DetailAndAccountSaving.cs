/*
 * Persists a stock transfer between branches from the form's inventory grid. It saves one detail
 * record per filled row for the sending branch and a mirrored set for the receiving branch, along
 * with the accounting master and the ledger line that go with them. Each detail saver reuses one
 * business object across rows, copies cell values into it, saves once per row, and stops at the
 * first row whose product cell is blank. A failed row save or a nonzero connection-close count
 * appends an error code to Msg and returns 0. Account masters take their debit or credit side and
 * amount from the form's VOUCHERTYPE and grand total label, and every record written here carries
 * the form's RandomKey.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Web;
using ClosedXML.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TaxProEWB.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Saves the sending branch's side of the transfer. It writes one detail row per filled
        /// grid row under MasterID. Then, unless this is a synchronized non-server branch, it
        /// writes the account master and at most one party ledger line. Returns the ID of the last
        /// saved detail row, or 0 on any failure. With no filled rows ret stays 0, so 0 comes back
        /// even though the account steps after the loop still run.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            #region initialize business Object
            // One object is reused for every row, so each field must be assigned on every pass or
            // it carries over from the previous row. Fields set only inside a condition keep their
            // initial values when that condition is false.
            IxdeNex.Transaction.InventoryTransactionsDetails ObjInvTransDet = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ObjInvTransDet.InvTransactionMasterID = MasterID;
            ObjInvTransDet.VoucherType = VOUCHERTYPE;
            #endregion
            // FirstFreeRow bounds the loop, so rows at or past it are never read. The
            // blank-product check below can end the loop earlier.
            int max = dgvInventory.FirstFreeRow;
            for (int i = 0; i < max; i++)
            {
                // A blank product name marks the end of the entered lines, so any filled rows
                // after it are not saved.
                if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                {
                    break;
                }
                // ID cells are read through Value rather than FormattedValue, so an empty or null
                // ID cell throws here instead of becoming 0.
                ObjInvTransDet.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                ObjInvTransDet.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                ObjInvTransDet.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString());
                ObjInvTransDet.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                ObjInvTransDet.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString());
                // A zero rate with tax falls back to the unit price. For example, rate with tax 0
                // and unit price 50 store 50.
                if (ObjInvTransDet.RateWithTax == 0)
                    ObjInvTransDet.RateWithTax = ObjInvTransDet.UnitPrice;
                ObjInvTransDet.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Name].FormattedValue.ToString());
                ObjInvTransDet.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());
                ObjInvTransDet.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                ObjInvTransDet.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatPerc.Name].FormattedValue.ToString());

                ObjInvTransDet.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatAmount.Name].FormattedValue.ToString());
                ObjInvTransDet.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Gross.Name].FormattedValue.ToString());
                ObjInvTransDet.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NetValue.Name].FormattedValue.ToString());
                ObjInvTransDet.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString());
                ObjInvTransDet.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Name].FormattedValue.ToString();
                ObjInvTransDet.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Cost.Name].FormattedValue.ToString());
                // Profit is net value less cost times quantity. For example, net 500, cost 40 and
                // quantity 10 give 500 - 400 = 100.
                ObjInvTransDet.TotalProfit = ObjInvTransDet.NetValue - (ObjInvTransDet.CostPerItem * ObjInvTransDet.Quantity);
                ObjInvTransDet.InvStatus = "";

                // With warehouses maintained, the selected value is prefixed with 0 before
                // conversion. A null selection gives "0" and warehouse 0, and "5" gives "05" and
                // warehouse 5. Otherwise warehouse 1 is used.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    ObjInvTransDet.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    ObjInvTransDet.WareHouseID = 1;

                ObjInvTransDet.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                ObjInvTransDet.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString());
                ObjInvTransDet.InvTransactionMasterID = MasterID;
                ObjInvTransDet.StockUpdate = AllowStockUpdate;
                ObjInvTransDet.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SalesPrice.Name].FormattedValue.ToString());
                ObjInvTransDet.RandomKey = RandomKey;
                // In GST mode, and only when FORMTYPE is set, the VAT figures read above are
                // zeroed. The CGST, SGST, IGST, cess, additional cess and MRP cells are stored
                // instead.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    ObjInvTransDet.VatPercentage = 0;
                    ObjInvTransDet.TotalVatAmount = 0;
                    ObjInvTransDet.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessAmt.Name].FormattedValue.ToString());
                    ObjInvTransDet.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessAmt.Name].FormattedValue.ToString());
                    ObjInvTransDet.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[MRP.Name].FormattedValue.ToString());
                }
                // SaveDetails returns the new row's ID, and 0 is taken as failure.
                ret = ObjInvTransDet.SaveDetails();

                // A nonzero DBConnectionCloseCount also counts as failure, even when an ID came
                // back. Rows saved earlier are not undone in this method. The message carries the
                // 1-based row number, so a failure on the third row appends code 101R3.
                if ((ret == 0) || (ZenbeVia.DB.DBConnectionCloseCount > 0))
                {
                    Msg += "Error occured in Store Procedure Error Code : 101R" + (i + 1).ToString();
                    return 0;
                }
            }
            // A synchronized branch other than 1 that is not the sync server stops after the
            // details. It saves no account master or ledger line and returns the last row ID.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1 && !ZenbeVia.General.IsSyncServerDB) return ret;
            // The voucher number is prefixed with 0, e.g. voucher text 42 stays 42; text that is
            // not numeric makes Convert throw here.
            AccMasterID = SaveAccMaster(ObjInvTransDet.InvTransactionMasterID, ObjInvTransDet.BranchID, VOUCHERTYPE, Convert.ToInt64("0" + txtVrNumber.Text));
            // A failed master save fails the whole method, although the detail rows are already
            // stored by this point.
            if (AccMasterID == 0) return 0;
            DataSet dRefBranches = new DataSet();
            CydaVo.Masters.BranchLedgers BranchLed = new CydaVo.Masters.BranchLedgers();
            long RefMLedAccount = 0;
            long RefMLedParty = 0;
            BranchLed.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            // Branch 1 looks up ledgers against the branch chosen in cbBranch, and any other
            // branch looks up against branch 1. A null cbBranch selection throws here.
            if (BranchLed.BranchID == 1) BranchLed.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else BranchLed.RefBranchID = 1;
            dRefBranches = BranchLed.getLedgerofRefBranches();
            // The party is taken only when the lookup's first table has at least one row.
            // Otherwise it stays 0 and the ledger line below is skipped.
            if (dRefBranches.Tables[0].Rows.Count > 0)
            {
                RefMLedAccount = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                // Convert.ToInt32 returns 0 for a null party selection, and that also skips the
                // ledger line.
                RefMLedParty = Convert.ToInt32(cbParty.SelectedValue);
            }
            // The account is then set by voucher type whatever the lookup returned. Type "2" uses
            // the default sales account, and every other type uses the default purchase account.
            if (VOUCHERTYPE == "2")
            {
                RefMLedAccount = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
            }
            else
            {
                RefMLedAccount = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
            }
            // Both IDs must be positive. For example, a default account of 0 in settings skips the
            // line, and the method still returns ret.
            if (RefMLedAccount > 0 && RefMLedParty > 0)
            {
                // The helper receives the new master ID, the branch, then the party ID and the
                // account ID. A 0 result fails the method after the master has already been saved.
                long AccParDetID1 = SaveAccDetails_Single(AccMasterID, Convert.ToInt32(ObjInvTransDet.BranchID), RefMLedParty, RefMLedAccount);
                if (AccParDetID1 == 0) return 0;
            }
            return ret;
        }

        /// <summary>
        /// Saves the receiving branch's mirror of the grid under MasterID, with the voucher type
        /// flipped. The branch comes from cbBranch and the warehouse from cbToBrWarehouse. Returns
        /// the last saved row ID, or 0 when a row fails or the first row is blank.
        /// </summary>
        private long SaveInvTransDetails_RefBranch(long MasterID)
        {
            long ret = 0;
            #region initialize business Object
            IxdeNex.Transaction.InventoryTransactionsDetails ObjInvTransDet = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ObjInvTransDet.InvTransactionMasterID = MasterID;
            // The mirror takes the opposite voucher type: "2" becomes "192", and any other type,
            // including "192", becomes "2".
            if (VOUCHERTYPE == "2")
            {
                ObjInvTransDet.VoucherType = "192";
            }
            else
            {
                ObjInvTransDet.VoucherType = "2";
            }
            #endregion

            // This loop runs to Rows.Count rather than FirstFreeRow, so the blank-product check is
            // the only thing that ends it before the last grid row.
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                {
                    break;
                }
                ObjInvTransDet.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                ObjInvTransDet.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                ObjInvTransDet.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString());
                ObjInvTransDet.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                ObjInvTransDet.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString());
                if (ObjInvTransDet.RateWithTax == 0)
                    ObjInvTransDet.RateWithTax = ObjInvTransDet.UnitPrice;
                ObjInvTransDet.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Name].FormattedValue.ToString());
                ObjInvTransDet.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());
                ObjInvTransDet.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                // Here GST is chosen by IS_APP_GLOBAL alone, without the FORMTYPE test used on the
                // sending side. In GST mode the VAT fields are never assigned, so they keep the
                // object's initial values.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    ObjInvTransDet.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[MRP.Name].FormattedValue.ToString());
                    ObjInvTransDet.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGSTPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[IGST.Name].FormattedValue.ToString());
                    ObjInvTransDet.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CessAmt.Name].FormattedValue.ToString());
                    ObjInvTransDet.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[AddnlCessAmt.Name].FormattedValue.ToString());
                }
                else
                {
                    ObjInvTransDet.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatPerc.Name].FormattedValue.ToString());
                    ObjInvTransDet.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatAmount.Name].FormattedValue.ToString());
                }
                ObjInvTransDet.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Gross.Name].FormattedValue.ToString());
                ObjInvTransDet.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NetValue.Name].FormattedValue.ToString());
                ObjInvTransDet.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString());

                ObjInvTransDet.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Name].FormattedValue.ToString();
                ObjInvTransDet.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Cost.Name].FormattedValue.ToString());
                ObjInvTransDet.TotalProfit = ObjInvTransDet.NetValue - (ObjInvTransDet.CostPerItem * ObjInvTransDet.Quantity);
                ObjInvTransDet.InvStatus = "";
                // The receiving warehouse is read as the sending one is; the check below covers a
                // result that is not positive.
                ObjInvTransDet.WareHouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (!(ObjInvTransDet.WareHouseID > 0)) ObjInvTransDet.WareHouseID = 1;
                // Every mirrored row is stored under the receiving branch chosen in cbBranch, and
                // a null selection throws here.
                ObjInvTransDet.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                ObjInvTransDet.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString());
                ObjInvTransDet.StockUpdate = AllowStockUpdate;
                // When DBID_VALUE is "1", the mirrored rows never update stock, whatever
                // AllowStockUpdate holds.
                if (ZenbeVia.General.DBID_VALUE == "1")
                {
                    ObjInvTransDet.StockUpdate = false;
                }
                ObjInvTransDet.InvTransactionMasterID = MasterID;
                ObjInvTransDet.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[SalesPrice.Name].FormattedValue.ToString());
                ObjInvTransDet.RandomKey = RandomKey;
                ret = ObjInvTransDet.SaveDetails();

                // The failure rule is the same as on the sending side, but the code has no R. A
                // failure on the second row appends 1012.
                if ((ret == 0) || (ZenbeVia.DB.DBConnectionCloseCount > 0))
                {
                    Msg += "Error occured in Store Procedure Error Code : 101" + (i + 1).ToString();
                    return 0;
                }

            }
            #region to make transaction in ref Branch

            DataSet dRefBranches = new DataSet();
            CydaVo.Masters.BranchLedgers BranchLed = new CydaVo.Masters.BranchLedgers();
            // The reference branch ID is the receiving branch ID, e.g. branch 3 gives 3.
            BranchLed.RefBranchID = Convert.ToInt32("0" + ObjInvTransDet.BranchID.ToString());
            BranchLed.BranchID = 1;
            // The lookup is done from branch 1 unless the receiving ID is exactly 1, in which case
            // the current branch is used.
            if (BranchLed.RefBranchID == 1) BranchLed.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            // The lookup's first table decides below whether an account and party are picked. An
            // empty table leaves both at 0.
            dRefBranches = BranchLed.getLedgerofRefBranches();
            long RefMLedAccount = 0;
            long RefMLedParty = 0;
            if (dRefBranches.Tables[0].Rows.Count > 0)
            {
                RefMLedAccount = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                RefMLedParty = Convert.ToInt32(cbParty.SelectedValue);
            }
            #endregion
            // The result is the ID from the last detail save, not an account ID.
            return ret;
        }
        /// <summary>
        /// Opens an account master of type "SI" with voucher number 1 for the current branch;
        /// returns true only when the master is saved.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {


            try
            {
                // The branch conversion and the master save both sit inside the try. Any exception
                // therefore comes back as false instead of propagating.
                int BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                // The type passed is "SI", but SaveAccMaster chooses debit or credit from the
                // form's VOUCHERTYPE, so the side still follows the transfer type.
                long MasterID = SaveAccMaster(InvTransMasterID, BranchID, "SI", 1);
                if (MasterID > 0)
                    return true;

            }
            catch (Exception err)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Builds a new account master with ID 0 from the form's dates, salesman, reference number
        /// and voucher prefix. VType, VNo and InvTransMasterID are stored as given. Returns the ID
        /// from Save, or 0 when Save returns 0 or anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster ObjAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {

                #region saving to business object
                ObjAccMaster.AccTransactionMasterID = 0;
                ObjAccMaster.InvTransactionID = InvTransMasterID;
                ObjAccMaster.BankDate = DateTime.Today;
                ObjAccMaster.CheckBouncedDate = DateTime.Today;
                ObjAccMaster.CommonNarration = "";
                ObjAccMaster.CostCentreID = 0;
                ObjAccMaster.CreditNoteTransID = 0;
                ObjAccMaster.CurrencyID = 1;
                ObjAccMaster.CurrencyRate = 1;
                ObjAccMaster.DebitNoteTransID = 0;
                ObjAccMaster.DepartmentID = 1;
                ObjAccMaster.DueDate = dtpTransDate.Value;
                ObjAccMaster.EmpIncentive = 0;
                // Convert.ToInt32 returns 0 for a null salesman selection, so an empty choice is
                // stored as employee 0.
                ObjAccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                ObjAccMaster.FormType = FORMTYPE;
                ObjAccMaster.isEdit = isEdit;
                ObjAccMaster.IsPosted = true;
                ObjAccMaster.OnlineTrans = "";
                ObjAccMaster.ReferenceDate = dtpRefDate.Value;
                ObjAccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                ObjAccMaster.Remarks = "";
                ObjAccMaster.Particulars = "";
                // The side is chosen by the form's VOUCHERTYPE, not by VType. "192" credits the
                // grand total and "2" debits it, with the other total set to 0. Any other type
                // sets neither DrCr nor the totals, which leaves the object's initial values.
                switch (VOUCHERTYPE)
                {
                    case "192":
                        ObjAccMaster.DrCr = "C";
                        ObjAccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccMaster.TotalDebit = 0;
                        break;
                    case "2":
                        ObjAccMaster.DrCr = "D";
                        ObjAccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccMaster.TotalCredit = 0;
                        break;
                }
                ObjAccMaster.TotDiscount = 0;
                ObjAccMaster.TransactionDate = dtpTransDate.Value;
                ObjAccMaster.VoucherNumber = VNo;
                ObjAccMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjAccMaster.VoucherType = VType;
                ObjAccMaster.BranchID = BranchID;
                ObjAccMaster.RandomKey = RandomKey;
                // A fresh GUID is made on each call, so saving the same transfer twice gives two
                // different UUIDs.
                ObjAccMaster.UUID = Guid.NewGuid().ToString();
                #endregion

                ret = ObjAccMaster.Save();

            }
            catch (Exception err)
            {
                // Every exception, including a failed salesman conversion, becomes 0. Nothing is
                // added to Msg, so the caller sees only the zero.
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Builds the same master as SaveAccMaster, field for field, but sets no UUID and writes
        /// through SaveDetailedEdit. It returns 0 on a zero result or on any exception, the same as
        /// SaveAccMaster.
        /// </summary>
        private long SaveAccMasterDeatiledEdit(long InvTransMasterID, long BranchID, string VType, long VNo)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster ObjAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {

                #region saving to business object
                ObjAccMaster.AccTransactionMasterID = 0;
                ObjAccMaster.InvTransactionID = InvTransMasterID;
                ObjAccMaster.BankDate = DateTime.Today;
                ObjAccMaster.CheckBouncedDate = DateTime.Today;
                ObjAccMaster.CommonNarration = "";
                ObjAccMaster.CostCentreID = 0;
                ObjAccMaster.CreditNoteTransID = 0;
                ObjAccMaster.CurrencyID = 1;
                ObjAccMaster.CurrencyRate = 1;
                ObjAccMaster.DebitNoteTransID = 0;
                ObjAccMaster.DepartmentID = 1;
                ObjAccMaster.DueDate = dtpTransDate.Value;
                ObjAccMaster.EmpIncentive = 0;
                ObjAccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                ObjAccMaster.FormType = FORMTYPE;
                ObjAccMaster.isEdit = isEdit;
                ObjAccMaster.IsPosted = true;
                ObjAccMaster.OnlineTrans = "";
                ObjAccMaster.ReferenceDate = dtpRefDate.Value;
                ObjAccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                ObjAccMaster.Remarks = "";
                ObjAccMaster.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "192":
                        ObjAccMaster.DrCr = "C";
                        // As in SaveAccMaster, the side comes from the form's VOUCHERTYPE, so the
                        // VType argument does not change it.
                        ObjAccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccMaster.TotalDebit = 0;
                        break;
                    case "2":
                        ObjAccMaster.DrCr = "D";
                        ObjAccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccMaster.TotalCredit = 0;
                        break;
                }
                ObjAccMaster.TotDiscount = 0;
                ObjAccMaster.TransactionDate = dtpTransDate.Value;
                ObjAccMaster.VoucherNumber = VNo;
                ObjAccMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjAccMaster.VoucherType = VType;
                ObjAccMaster.BranchID = BranchID;
                ObjAccMaster.RandomKey = RandomKey;
                #endregion

                ret = ObjAccMaster.SaveDetailedEdit();

            }
            catch (Exception err)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Posts one debit ledger line for the grand total under MasterID, with LedgerID as the
        /// ledger and RelLedgerID as its counterpart. The result is also kept in
        /// PartyAccTransDetailID. Exceptions are not caught here, unlike in the master savers.
        /// </summary>
        private long SaveAccDetails(long MasterID, int BranchID, long LedgerID, long RelLedgerID)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionDetails ObjAccDetails = new CydaVo.Transactions.AccTransactionDetails();

            ObjAccDetails.AccTransactionMasterID = MasterID;
            ObjAccDetails.AdjAmount = 0;
            ObjAccDetails.BankDate = Convert.ToDateTime("01-Jan-1990");
            ObjAccDetails.CheckStatus = "1";
            ObjAccDetails.ChequeNumber = "";
            ObjAccDetails.CurrencyID = 1;

            ObjAccDetails.Discount = 0;
            ObjAccDetails.ExchangeRate = 1;
            ObjAccDetails.Incentives = 0;
            ObjAccDetails.isDisplay = true;
            // The line is always a debit, and no matching credit line is written by this method.
            ObjAccDetails.isDr = true;
            ObjAccDetails.BranchID = BranchID;
            // The narration comes from the remarks box, while the master's Remarks field stays
            // empty.
            ObjAccDetails.Narration = txtRemarks.Text;

            ObjAccDetails.ProjectSiteID = 0;
            ObjAccDetails.RelatedLedgerID = RelLedgerID;
            ObjAccDetails.LedgerID = LedgerID;
            // The amount is the same grand total the master uses, so the line and the master's
            // total agree when both are saved from the same form state.
            ObjAccDetails.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            // The particulars ledger copies the related ledger, so it names the counter account of
            // this line.
            ObjAccDetails.ParticularsLedgerID = ObjAccDetails.RelatedLedgerID;
            ObjAccDetails.RandomKey = RandomKey;

            ret = ObjAccDetails.Save();
            // This form field is overwritten on every call. After a failed save it holds whatever
            // Save returned.
            PartyAccTransDetailID = ret;
            return ret;
        }


    }
}
