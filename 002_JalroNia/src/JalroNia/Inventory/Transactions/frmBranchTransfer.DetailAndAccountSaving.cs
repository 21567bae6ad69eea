/*
 * Saves a branch transfer form as inventory and accounting records. SaveInvTransDetails writes one
 * inventory detail for each filled grid row under the current branch. It then writes an account
 * master and one account detail, pairing a ledger chosen by voucher type with the counterpart
 * branch's ledger. SaveInvTransDetails_RefBranch writes the same rows again under the target
 * branch with IBTO and IBTI swapped, and posts to the AccMasterID field that the first method set.
 * SaveIBTAccMaster and SaveIBTAccDetails build a journal on branch 1 between the two branches'
 * ledgers. The detail savers keep their saved ID in PartyAccTransDetailID, which
 * SaveBillwiseDetails then links bill amounts to, so it must run after them.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Data;
using IxdeNex.Transaction;
using System.Linq;
using System.Runtime.CompilerServices;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID of the last saved row, or 0 as soon as a row, the account master or the
        /// account detail fails. On a row failure the 1-based row number is appended to Msg, and
        /// rows already saved before it stay saved. When the account detail is skipped for lack of
        /// ledgers, the inventory result is still returned.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            
            long rtn = 0;
          
            // One detail object is reused for every row, and every field is reassigned on each
            // pass before SaveDetails, so no value carries over from the previous row.
            InventoryTransactionsDetails aInvTransDetails = new InventoryTransactionsDetails();
            aInvTransDetails.InvTransactionMasterID = MasterID;
            aInvTransDetails.VoucherType = VOUCHERTYPE;

            // FirstFreeRow bounds the scan. The break below also stops at the first row whose
            // batch cell formats as an empty string, so rows after such a gap are never saved.
            int rowCount = dgvInventory.FirstFreeRow;
            for (int i = 0; i < rowCount; i++)
            {
                if (dgvInventory.Rows[i].Cells[ProductBatchID.Name].FormattedValue.ToString() == "")
                {
                    break;
                }

                // The raw Value is parsed here, not FormattedValue. A filled row with a null batch
                // or product ID would throw on ToString.
                aInvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                aInvTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                aInvTransDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString());
                aInvTransDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                aInvTransDetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells[ZenleTo.InventoryClass.DataGridViewCellRateIncTax.ColumnName].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price. For example, rate 0 with
                // unit price 12.5 stores 12.5 as RateWithTax.
                if (aInvTransDetails.RateWithTax == 0)  aInvTransDetails.RateWithTax = aInvTransDetails.UnitPrice;
                aInvTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Name].FormattedValue.ToString());
                aInvTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());
              
                // UnitID is read from the raw cell by column name and must convert to an int, or
                // the save stops with an exception.
                aInvTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                aInvTransDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells[VatPerc.Name].FormattedValue.ToString());
                aInvTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells[VatAmount.Name].FormattedValue.ToString());
                aInvTransDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                aInvTransDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                aInvTransDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString());
                aInvTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                aInvTransDetails.InvStatus = "";
                // With warehouses on, the selected warehouse is stored (nothing selected gives
                // 0). Without warehouses every line goes to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse) aInvTransDetails.WareHouseID = Convert.ToInt64( "0"+cbWarehouse.SelectedValue?.ToString()); else aInvTransDetails.WareHouseID = 1;
                // Every line of this voucher is booked to the branch the user is logged into.
                aInvTransDetails.BranchID= Convert.ToInt32(General.BRANCHID);
                aInvTransDetails.Free = General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString()); ;
                aInvTransDetails.InvTransactionMasterID = MasterID;
                aInvTransDetails.StockUpdate = AllowStockUpdate;
                aInvTransDetails.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells[SalesPrice.Name].FormattedValue.ToString());
                // The same RandomKey field is also put on the account master and account detail
                // that this form writes.
                aInvTransDetails.RandomKey = RandomKey;

                rtn = aInvTransDetails.SaveDetails();
                // A nonzero DBConnectionCloseCount is treated the same as a failed save, so the
                // method stops at this row.
                if (rtn == 0 || DB.DBConnectionCloseCount > 0)

                {
                    Msg = Msg + "Branch Transfer Details Savint Failed id Details Row " + (i + 1).ToString();
                    return 0;
                }
            }
            //if branch sync process write only inv details dont write acc trans  return 
            if (Settings.MainSettings.MaintainSynchronization == true && General.BRANCHID > 1 && !General.IsSyncServerDB) return rtn;
            // The account master is written only after every item line has saved.
            AccMasterID = SaveAccMaster(aInvTransDetails.InvTransactionMasterID, aInvTransDetails.BranchID, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
            // If the account master fails, no account detail is attempted and the whole call
            // reports 0.
            if (AccMasterID == 0) return 0;

            DataSet dsLedgerRefBranch;
            CydaVo.Masters.BranchLedgers cBL;
            long LedgerID, RelatedLedgerID;

            dsLedgerRefBranch = new DataSet();
            cBL = new BranchLedgers();
            LedgerID = 0;
            RelatedLedgerID = 0;

            //Debit or credit to accounts are saved
            cBL.BranchID = Convert.ToInt32(General.BRANCHID);
            // The head branch (1) takes its counterpart from cbBranch, and any other branch treats
            // branch 1 as its counterpart. For example, branch 3 gives BranchID 3 and RefBranchID
            // 1, while branch 1 sending to branch 4 gives BranchID 1 and RefBranchID 4.
            if (cBL.BranchID == 1)
                cBL.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
            else
                cBL.RefBranchID = 1;

            dsLedgerRefBranch = cBL.getLedgerofRefBranches(); //fetches the ledger of the referenced branch
            if (dsLedgerRefBranch.Tables[0].Rows.Count > 0)
            {
                LedgerID = Settings.InventorySettings.defaultSalesAccount;
                // Only the first ledger row is used. The "0" prefix turns an empty value into 0,
                // which later skips the account detail.
                RelatedLedgerID = Convert.ToInt64("0" + dsLedgerRefBranch.Tables[0].Rows[0]["LedgerID"].ToString());
            }
            // A "Transfer" voucher uses the configured BTO account if it is set, or else the
            // default sales account. Every other voucher type uses the BTI account, or else the
            // default purchase account.
            if (VOUCHERTYPE == "Transfer")
            {
                if (Settings.InventorySettings.DefaultBTOAccount > 0)
                {
                    LedgerID = Settings.InventorySettings.DefaultBTOAccount;
                }
                else
                {
                    LedgerID = Settings.InventorySettings.defaultSalesAccount;
                }
            }
            else
            {
                if (Settings.InventorySettings.DefaultBTIAccount > 0)
                {
                    LedgerID = Settings.InventorySettings.DefaultBTIAccount;
                }
                else
                {
                    LedgerID = Settings.InventorySettings.defaultPurchaseAccount;
                }
            }

            // Both sides need a positive ledger ID. Otherwise no account detail is written and the
            // inventory result is returned as is.
            if (LedgerID > 0 && RelatedLedgerID > 0)
            {
                // The counterpart branch's ledger is passed as the detail's LedgerID, and the
                // account chosen above goes in as its related ledger.
                long rtnAccTransDetails = SaveAccDetails(AccMasterID, Convert.ToInt32(aInvTransDetails.BranchID), RelatedLedgerID, LedgerID);
                if (rtnAccTransDetails == 0)
                    return 0;
            }
            
            return rtn;
        }
        /// <summary>
        /// Writes the receiving side's entries: the same grid rows saved under the branch picked in
        /// cbBranch, with IBTO turned into IBTI and any other voucher type turned into IBTO. Cells
        /// are read by fixed column names such as "Quantity", "TotVat" and "NetAmount". It returns
        /// the last detail ID, or 0 at the first failure.
        /// </summary>
        long SaveInvTransDetails_RefBranch(long MasterID)
        {
            long rtn = 0;

            InventoryTransactionsDetails aInvTransDetails = new InventoryTransactionsDetails();
            aInvTransDetails.InvTransactionMasterID = MasterID;
            if (VOUCHERTYPE == "IBTO")
            {
                aInvTransDetails.VoucherType = "IBTI";
            }
            else
            {
                aInvTransDetails.VoucherType = "IBTO";
            }
            // This loop walks all grid rows rather than FirstFreeRow, but it still ends at the
            // first row with an empty batch ID.
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells[ProductBatchID.Name].FormattedValue.ToString() == "")
                {
                    break;
                }

                aInvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                aInvTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                aInvTransDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                aInvTransDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                aInvTransDetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells[ZenleTo.InventoryClass.DataGridViewCellRateIncTax.ColumnName].FormattedValue.ToString());
                if (aInvTransDetails.RateWithTax == 0) aInvTransDetails.RateWithTax = aInvTransDetails.UnitPrice;
                aInvTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["P1"].FormattedValue.ToString());
                aInvTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["A1"].FormattedValue.ToString());
                                
                aInvTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                aInvTransDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["Vat"].FormattedValue.ToString());
                aInvTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["TotVat"].FormattedValue.ToString());
                aInvTransDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                aInvTransDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                aInvTransDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                aInvTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                aInvTransDetails.InvStatus = "";
                // A missing target warehouse gives 0, which the check below turns into
                // warehouse 1.
                aInvTransDetails.WareHouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (!(aInvTransDetails.WareHouseID> 0)) aInvTransDetails.WareHouseID = 1;

                // All mirrored lines go to the target branch. cbBranch must have a selection,
                // because ToString on a null SelectedValue throws.
                aInvTransDetails.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                aInvTransDetails.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                aInvTransDetails.StockUpdate = AllowStockUpdate;
                // For the two database IDs listed here, mirrored lines are saved without a stock
                // update, whatever AllowStockUpdate holds.
                if (General.DBID_VALUE == "ffc6b950-f413-4011-9367-921e6eb35f3d" || General.DBID_VALUE== "9784b5ec-e188-42e9-9763-27a1a403831e")
                {
                    aInvTransDetails.StockUpdate = false;
                }
                aInvTransDetails.InvTransactionMasterID = MasterID;
                aInvTransDetails.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                aInvTransDetails.RandomKey = RandomKey;

                rtn = aInvTransDetails.SaveDetails();
                if (rtn == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Branch Transfer Details Savint Failed id Details Row " + (i + 1).ToString();
                    return 0;
                }
            }
            DataSet dsLedgerRefBranch;
            CydaVo.Masters.BranchLedgers cBL;
            long LedgerID, RelatedLedgerID;

            dsLedgerRefBranch = new DataSet();
            cBL = new BranchLedgers();
            // The ref branch ID is the target branch ID: branch 2 gives 2.
            cBL.RefBranchID = Convert.ToInt32("0" + aInvTransDetails.BranchID.ToString());
            // The lookup pairs the target branch with branch 1, unless the target is branch 1
            // itself; then it is paired with the current branch. For example, target 4 gives
            // BranchID 1 and RefBranchID 4, and target 1 sent from branch 3 gives BranchID 3 and
            // RefBranchID 1.
            cBL.BranchID = 1;
            if (cBL.RefBranchID == 1) cBL.BranchID = Convert.ToInt32(General.BRANCHID);
            dsLedgerRefBranch = cBL.getLedgerofRefBranches();            
            LedgerID = 0;
            RelatedLedgerID = 0;
            if (dsLedgerRefBranch.Tables[0].Rows.Count > 0)
            {
                LedgerID = Convert.ToInt64("0" + dsLedgerRefBranch.Tables[0].Rows[0]["LedgerID"].ToString());
                RelatedLedgerID = Convert.ToInt64("0" + dsLedgerRefBranch.Tables[0].Rows[0]["LedgerID"].ToString());
            }
            // AccMasterID is the field set by SaveInvTransDetails, so this detail joins that same
            // account master. SaveInvTransDetails must therefore have run first in the same save.
            if (LedgerID > 0 && RelatedLedgerID > 0)
            {
                long rtnAccTransDetails = SaveAccDetails(AccMasterID, Convert.ToInt32(aInvTransDetails.BranchID), LedgerID, RelatedLedgerID);
                if (rtnAccTransDetails == 0)
                    return 0;
            }
            return rtn;
        }
        bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                int BranchID = Convert.ToInt32(General.BRANCHID);
                
                long rtn1 = SaveAccMaster(InvTransMasterID, BranchID, "Sales" , 1);
                if (rtn1 > 0)  return false; 
            }
            catch(Exception e)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Builds and saves one account master for the given inventory transaction, returning its
        /// new ID, or 0 if anything throws. Most fields are fixed defaults, while dates, reference
        /// number and prefix come from the form. Only the "Purchase" and "Sales" values of the
        /// VOUCHERTYPE field set the DR/CR side and totals; any other value leaves them as the new
        /// object holds them, while VType only fills VoucherType.
        /// </summary>
        long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {
            long rtn = 0;
            AccTransactionMaster aAccMaster = new AccTransactionMaster();
            try
            {
                aAccMaster.AccTransactionMasterID = 0;
                aAccMaster.InvTransactionID = InvTransMasterID;
                aAccMaster.BankDate = DateTime.Today;
                aAccMaster.CheckBouncedDate = DateTime.Today;
                aAccMaster.CommonNarration = "";
                aAccMaster.CostCentreID = 0;
                aAccMaster.CreditNoteTransID = 0;
                aAccMaster.CurrencyID = 1;
                aAccMaster.CurrencyRate = 1;
                aAccMaster.DebitNoteTransID = 0;
                aAccMaster.DepartmentID = 1;
                aAccMaster.DueDate = dtpTransDate.Value;
                aAccMaster.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0, so a form with no salesman
                // selected stores employee 0.
                aAccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                aAccMaster.FormType = FORMTYPE;
                aAccMaster.isEdit = isEdit;
                aAccMaster.IsPosted = true;
                aAccMaster.OnlineTrans = "";
                aAccMaster.ReferenceDate = dtpRefDate.Value;
                aAccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                aAccMaster.Remarks = "";
                aAccMaster.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "Purchase":
                        aAccMaster.DrCr = "DR";
                        // The grand total label's text is the only source of the amount, so the
                        // label must be up to date before saving.
                        aAccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        aAccMaster.TotalCredit = 0;
                        break;
                    case "Sales":
                        aAccMaster.DrCr = "CR";
                        aAccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        aAccMaster.TotalDebit =0;
                        break;
                }
                aAccMaster.TotDiscount = 0;
                aAccMaster.TransactionDate = dtpTransDate.Value;
                aAccMaster.VoucherNumber = VNo;
                aAccMaster.VoucherPrefix = txtVrPrefix.Text;
                aAccMaster.VoucherType = VType;
                aAccMaster.BranchID= BranchID;
                aAccMaster.RandomKey = RandomKey;
                // Each call creates a new UUID, including when isEdit is set.
                aAccMaster.UUID =Guid.NewGuid().ToString();
                rtn = aAccMaster.Save();
            }
            catch (Exception ex)
            {
                rtn = 0;
            }
            return rtn;
        }
        /// <summary>
        /// Saves a single debit line for the full grand total between LedgerID and RelLedgerID and
        /// returns its ID, or whatever Save reports. That ID is also kept in PartyAccTransDetailID
        /// for SaveBillwiseDetails.
        /// </summary>
        long SaveAccDetails(Int64 MasterID, Int32 BranchID, Int64 LedgerID, Int64 RelLedgerID)
        {
            long rtn = 0;
            AccTransactionDetails aAccDetails = new AccTransactionDetails();

            aAccDetails.AccTransactionMasterID = MasterID;
            aAccDetails.AdjAmount = 0;
            // The day and month are both 01, so this parses to 1 January 1753 under both day-first
            // and month-first cultures.
            aAccDetails.BankDate = Convert.ToDateTime("01-01-1753");
            aAccDetails.CheckStatus = "NA";
            aAccDetails.ChequeNumber = "";
            aAccDetails.CurrencyID = 1;
            aAccDetails.Discount = 0;
            aAccDetails.ExchangeRate = 1;
            aAccDetails.Incentives = 0;
            aAccDetails.isDisplay = true;
            aAccDetails.isDr = true;
           
            aAccDetails.BranchID =  BranchID;
            aAccDetails.Narration = txtRemarks.Text;
            aAccDetails.ProjectSiteID = 0;
            aAccDetails.RelatedLedgerID = RelLedgerID;
            aAccDetails.LedgerID = LedgerID;
            aAccDetails.Amount = General.Val(lblGrandTotal.Text);
            aAccDetails.ParticularsLedgerID = aAccDetails.RelatedLedgerID;
            aAccDetails.RandomKey = RandomKey;
            rtn = aAccDetails.Save();
            PartyAccTransDetailID = rtn;
            return rtn;
        }
        /// <summary>
        /// Builds the inter-branch journal master. It is always booked to branch 1, with the
        /// current branch as RefBranchID and voucher type "Journal". When the form already holds a
        /// saved transaction (the field this.InvTransMasterID is above 0), its existing master ID
        /// is looked up and used in place of 0. The parameter of the same name is a separate value,
        /// stored as InvTransactionID. Returns the saved ID, or 0 on an exception.
        /// </summary>
        long SaveIBTAccMaster(long InvTransMasterID, long VNo)
        {
            long rtn = 0;
            AccTransactionMaster aAccMaster = new AccTransactionMaster();
            try
            {
                aAccMaster.AccTransactionMasterID = 0;
                if (this.InvTransMasterID  > 0)
                {
                    aAccMaster.AccTransactionMasterID = aAccMaster.GetIBTOAcctransMasterID(General.BRANCHID, this.InvTransMasterID);
                }
                aAccMaster.InvTransactionID = InvTransMasterID;
                aAccMaster.BankDate = DateTime.Today;
                aAccMaster.CheckBouncedDate = DateTime.Today;
                aAccMaster.CommonNarration = "";
                aAccMaster.CostCentreID = 0;
                aAccMaster.CreditNoteTransID = 0;
                aAccMaster.CurrencyID = 1;
                aAccMaster.CurrencyRate = 1;
                aAccMaster.DebitNoteTransID = 0;
                aAccMaster.DepartmentID = 1;
                aAccMaster.DueDate = dtpTransDate.Value;
                aAccMaster.EmpIncentive = 0;
                aAccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                aAccMaster.FormType = FORMTYPE;
                aAccMaster.isEdit = isEdit;
                aAccMaster.IsPosted = true;
                aAccMaster.OnlineTrans = "";
                aAccMaster.ReferenceDate = dtpRefDate.Value;
                aAccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                // The remark reads as "IBTO from" the current branch name "to" the text shown in
                // cbBranch.
                aAccMaster.Remarks = "IBTO from " + General.BRANCHNAME + " to " + cbBranch.Text;
                aAccMaster.Particulars = "";
                // Only "Purchase" and "Transfer" set the side and totals here; other voucher types
                // leave them as the new object holds them.
                switch (VOUCHERTYPE)
                {
                    case "Purchase":
                        aAccMaster.DrCr = "DR";
                        aAccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        aAccMaster.TotalCredit = 0;
                        break;
                    case "Transfer":
                        aAccMaster.DrCr = "CR";
                        aAccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        aAccMaster.TotalDebit = 0;
                        break;
                }
                aAccMaster.TotDiscount = 0;
                aAccMaster.TransactionDate = dtpTransDate.Value;
                aAccMaster.VoucherNumber = VNo;
                aAccMaster.VoucherPrefix = txtVrPrefix.Text;
                aAccMaster.VoucherType = "Journal";
                aAccMaster.BranchID = 1;
                aAccMaster.RefBranchID = General.BRANCHID;
                aAccMaster.UUID = Guid.NewGuid().ToString();
                rtn = aAccMaster.Save();
            }
            catch (Exception ex)
            {
                rtn = 0;
            }
            return rtn;
        }
        /// <summary>
        /// Fetches the ledgers that link the current branch with the branch selected in cbBranch.
        /// If the lookup throws, the exception is dropped and an empty DataSet with no tables is
        /// returned.
        /// </summary>
        DataSet GetBranchLedgerForIBTO()
        {
            long BRANCHID = General.BRANCHID;
            // The target branch; with nothing selected this gives 0.
            long RefBranchID = Convert.ToInt64( "0" + cbBranch.SelectedValue?.ToString());

            DataSet ds = new DataSet();
            try
            {
                ds = new BranchLedgers().GetBranchLedgers(BRANCHID, RefBranchID);
            }
            catch (Exception ex) { }
            return ds;
        }
        /// <summary>
        /// Saves the journal's single debit line on branch 1 for the grand total. The ledger comes
        /// from the first row of the lookup's second table, and the related ledger from the first
        /// row of its first table, both from the BranchLedgerID column. Both tables need at least
        /// one row, or the row index throws. The saved ID replaces PartyAccTransDetailID.
        /// </summary>
        long SaveIBTAccDetails(Int64 MasterID)
        {
            long rtn = 0;
            AccTransactionDetails aAccDetails = new AccTransactionDetails();
            aAccDetails.AccTransactionMasterID = MasterID;
            Int64 SalesAccLedgerID, SalesRelatedLedgerID;
            DataSet dsbranchLedger = new DataSet();
            dsbranchLedger = GetBranchLedgerForIBTO();

            // The "0" prefix turns an empty BranchLedgerID into 0 instead of failing the
            // conversion.
            SalesRelatedLedgerID = Convert.ToInt64("0" + dsbranchLedger.Tables[0].Rows[0]["BranchLedgerID"].ToString());
            SalesAccLedgerID = Convert.ToInt64("0" + dsbranchLedger.Tables[1].Rows[0]["BranchLedgerID"].ToString());
            aAccDetails.AdjAmount = 0;
            aAccDetails.BankDate = Convert.ToDateTime("01-01-1753");
            aAccDetails.CheckStatus = "NA";
            aAccDetails.ChequeNumber = "";
            aAccDetails.CurrencyID = 1;
            aAccDetails.Discount = 0;
            aAccDetails.ExchangeRate = 1;
            aAccDetails.Incentives = 0;
            aAccDetails.isDisplay = true;
            aAccDetails.isDr = true;
            aAccDetails.BranchID = 1;
            aAccDetails.Narration = txtRemarks.Text;
            aAccDetails.ProjectSiteID = 0;
            aAccDetails.RelatedLedgerID = SalesRelatedLedgerID;
            aAccDetails.LedgerID = SalesAccLedgerID;
            aAccDetails.Amount = General.Val(lblGrandTotal.Text);
            aAccDetails.ParticularsLedgerID = aAccDetails.RelatedLedgerID;
            rtn = aAccDetails.Save();
            PartyAccTransDetailID = rtn;
            return rtn;
        }
        /// <summary>
        /// Links bill amounts to PartyAccTransDetailID, so it must run after a detail save has set
        /// that field. A positive cash-received amount is linked first against
        /// PartyCashRcvdTransDetailID. Then each row of DsBillWiseTrans's first table is linked by
        /// its RefTransID and Amount. The method returns 0 whatever happens.
        /// </summary>
        long SaveBillwiseDetails()
        {
            AccTransactionMaster aAccMaster = new AccTransactionMaster();
            if(General.Val(txtCashRcvd.Text)>0) aAccMaster.SaveBillwiseDetails(PartyAccTransDetailID,PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));
            if (DsBillWiseTrans != null)
            {
                // A null DsBillWiseTrans or an empty first table links nothing beyond the cash
                // amount.
                if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                    {
                        aAccMaster.SaveBillwiseDetails(PartyAccTransDetailID,Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["RefTransID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                    }
                }
            }
            return 0;
        }
        bool Delete()
        {                                
            return true;
        }

    }
}
