/*
 * Writes the rows of the inventory grid as branch-transfer detail lines, then books the matching
 * accounting voucher and a single ledger detail. SaveInvTransDetails saves each row against the
 * given inventory master ID, then calls SaveAccMaster and stores the resulting ID in the
 * class-level AccMasterID. SaveInvTransDetails_RefBranch writes the mirror entry for the branch
 * picked in cbBranch and reuses that stored AccMasterID, so it must run after SaveInvTransDetails.
 * Each save method returns 0 on failure and adds the failing 1-based row number to Msg.
 * SaveAccounts is a separate path that only creates an account master.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Private function

        /// <summary>
        /// Returns the ID of the last detail saved, or 0 on any failure, so the caller can treat 0
        /// as "roll back or report".
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long i = 0;
            // One detail object is reused for every row: each pass overwrites its properties and
            // calls SaveDetails again, so each save writes one row's values.
            IxdeNex.Transaction.InventoryTransactionsDetails invTransactionDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invTransactionDetails.InvTransactionMasterID = MasterID;
            invTransactionDetails.VoucherType = VOUCHERTYPE;
            // FirstFreeRow bounds the loop, so rows from that index on are never read.
            int NumberOfRows = dgvInventory.FirstFreeRow;
            for (int J = 0; J < NumberOfRows; J++)
            {
                // The first row with a blank product ends the loop; later rows are not saved, even
                // if they are filled in.
                if (dgvInventory.Rows[J].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;
                invTransactionDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[J].Cells["ProductBatchID"].Value.ToString());
                invTransactionDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[J].Cells["ProductID"].Value.ToString());
                invTransactionDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["Quantity"].FormattedValue.ToString());
                invTransactionDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["RATE"].FormattedValue.ToString());
                invTransactionDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["RATEWITHTAX"].FormattedValue.ToString());
                // A rate with tax of 0 falls back to the plain rate, so a row showing RATE 50 and
                // no RATEWITHTAX is stored with 50 for both.
                if (invTransactionDetails.RateWithTax == 0)
                    invTransactionDetails.RateWithTax = invTransactionDetails.UnitPrice;
                invTransactionDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["DiscPercentage"].FormattedValue.ToString());
                invTransactionDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["DISCAMOUNT"].FormattedValue.ToString());
                invTransactionDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[J].Cells["UnitID"].Value.ToString());
                invTransactionDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["VAT"].FormattedValue.ToString());
                invTransactionDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["TotalVAT"].FormattedValue.ToString());
                invTransactionDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["GROSSVALUE"].FormattedValue.ToString());
                invTransactionDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["NetValue"].FormattedValue.ToString());
                invTransactionDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["NETAMOUNT"].FormattedValue.ToString());
                invTransactionDetails.ProductDescription = dgvInventory.Rows[J].Cells["ProductDescription"].FormattedValue.ToString();
                invTransactionDetails.InvStatus = "";
                // The "0" + text pattern turns a null or empty selection into "0"; for example
                // null gives "0" and 0, while "7" gives "07" and 7. Without warehouse upkeep,
                // every line goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    invTransactionDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    invTransactionDetails.WareHouseID = 1;
                invTransactionDetails.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                // The same "0" prefix lets blank link and reference-branch cells save as 0 instead
                // of throwing in Convert.
                invTransactionDetails.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[J].Cells[GDTransDetailsID.Name].FormattedValue.ToString());
                invTransactionDetails.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[J].Cells["RefBranchId"].FormattedValue.ToString());
                invTransactionDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["FREEQUANTITY"].FormattedValue.ToString());
                invTransactionDetails.InvTransactionMasterID = MasterID;
                invTransactionDetails.StockUpdate = this.AllowStockUpdate;
                invTransactionDetails.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["STDSALESPRICE"].FormattedValue.ToString());
                invTransactionDetails.RandomKey = RandomKey;

                // A salesman stored in the row's cell Tag takes precedence. Only when that tag is
                // missing or 0 does the line take the form-level salesman combo.
                if (Convert.ToInt64("0" + dgvInventory.Rows[J].Cells["SalesManID"].Tag?.ToString()) > 0)
                {
                    invTransactionDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[J].Cells["SalesManID"].Tag?.ToString());
                }
                else
                {
                    invTransactionDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                }

                // In global mode with a non-empty FORMTYPE, VAT read earlier is overwritten with 0
                // and the GST, cess and MRP columns are stored instead. Otherwise those properties
                // are never assigned here.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    invTransactionDetails.VatPercentage = 0;
                    invTransactionDetails.TotalVatAmount = 0;
                    invTransactionDetails.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["CGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.CGST = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["CGST"].FormattedValue.ToString());
                    invTransactionDetails.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["SGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.SGST = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["SGST"].FormattedValue.ToString());
                    invTransactionDetails.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["IGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.IGST = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["IGST"].FormattedValue.ToString());
                    invTransactionDetails.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                    invTransactionDetails.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["AdditionalCess"].FormattedValue.ToString());
                    invTransactionDetails.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["CessPerc"].FormattedValue.ToString());
                    invTransactionDetails.Cess = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["Cess"].FormattedValue.ToString());
                    invTransactionDetails.MRP = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["MRP"].FormattedValue.ToString());
                }

                i = invTransactionDetails.SaveDetails();
                // A 0 ID or any counted connection close counts as failure. The row number added
                // is J + 1, so a failure on the third row (J = 2) appends "\n3" to Msg.
                if (i == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg += "\n" + (J + 1).ToString();
                    return 0;
                }
            }

            #region AccountEntries
            // With synchronization on, a branch other than 1 that is not the sync server stops
            // after the detail lines. It returns the last detail ID without creating any account
            // voucher.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1 && ZenbeVia.General.IsSyncServerDB==false)
            {
                return i;
            }

            // The voucher number comes from txtVrNumber with the "0" prefix, so a blank box gives
            // voucher number 0. The class-level AccMasterID set here is the one
            // SaveInvTransDetails_RefBranch later uses.
            AccMasterID = SaveAccMaster(invTransactionDetails.InvTransactionMasterID, invTransactionDetails.BranchID, VOUCHERTYPE, Convert.ToInt64("0" + this.txtVrNumber.Text));
            if (AccMasterID == 0)
                return 0;

            DataSet ds = new DataSet();
            CydaVo.Masters.BranchLedgers objBranchLedgers = new CydaVo.Masters.BranchLedgers();
            long DrLedgerID = 0;
            long CrLedgerID = 0;

            objBranchLedgers.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            // Branch 1 looks up the ledger link for the branch chosen in cbBranch; any other
            // branch looks up its link to branch 1.
            if (objBranchLedgers.BranchID == 1)
                objBranchLedgers.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
            else
                objBranchLedgers.RefBranchID = 1;
            ds = objBranchLedgers.getLedgerofRefBranches();

            // Only the first returned row is used; its COALedgerID becomes the credit ledger. With
            // no rows, the credit ledger stays 0 and no account detail is written.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                CrLedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["COALedgerID"].ToString());
            }
            // The voucher type sets the final debit ledger, replacing the one set above. Outward
            // transfers use DefaultBTOAccount when it is positive, else the default sales account.
            // Any other type uses DefaultBTIAccount, else the default purchase account.
            if (VOUCHERTYPE == "BRANCH TRANSFER")
            {
                if (ZenbeVia.Settings.InventorySettings.DefaultBTOAccount > 0)
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTOAccount;
                }
                else
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                }
            }
            else
            {
                if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                }
                else
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                }
            }
            // Both ledgers must be positive. If either is missing, the method still returns
            // success with only the voucher master written.
            if (DrLedgerID > 0 && CrLedgerID > 0)
            {
                // The credit ledger is passed ahead of the debit ledger here; the reference-branch
                // call passes them the other way round.
                long AccDetailID = SaveAccDetails(AccMasterID, Convert.ToInt32(invTransactionDetails.BranchID), CrLedgerID, DrLedgerID);
                if (AccDetailID == 0)
                    return 0;
            }
            #endregion

            return i;
        }

        /// <summary>
        /// Writes the opposite side of the transfer under the branch chosen in cbBranch, using the
        /// same master ID. It returns the last detail ID, or 0 on failure.
        /// </summary>
        private long SaveInvTransDetails_RefBranch(long MasterID)
        {
            long i = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails invTransactionDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invTransactionDetails.InvTransactionMasterID = MasterID;
            // The voucher type is flipped. Outward becomes the inward string, which must match the
            // "BRANCH  TRANSFER IN" case in SaveAccMaster character for character, double space
            // included.
            if (VOUCHERTYPE == "BRANCH TRANSFER")
            {
                invTransactionDetails.VoucherType = "BRANCH  TRANSFER IN";
            }
            else
            {
                invTransactionDetails.VoucherType = "BRANCH TRANSFER";
            }

            // Unlike the main method, this loop runs to Rows.Count and relies only on the
            // blank-product break to stop.
            for (int J = 0; J < this.dgvInventory.Rows.Count; J++)
            {
                if (dgvInventory.Rows[J].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                invTransactionDetails.ProductBatchID = Convert.ToInt64(this.dgvInventory.Rows[J].Cells["ProductBatchID"].Value.ToString());
                invTransactionDetails.ProductID = Convert.ToInt64(this.dgvInventory.Rows[J].Cells["ProductID"].Value.ToString());
                invTransactionDetails.Quantity = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["Quantity"].FormattedValue.ToString());
                invTransactionDetails.UnitPrice = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["Rate"].FormattedValue.ToString());
                invTransactionDetails.RateWithTax = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["RateWithTax"].FormattedValue.ToString());
                if (invTransactionDetails.RateWithTax == 0)
                    invTransactionDetails.RateWithTax = invTransactionDetails.UnitPrice;
                invTransactionDetails.DiscountPer1 = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["DiscPercentage"].FormattedValue.ToString());
                invTransactionDetails.DiscountAmt1 = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["DiscAmount"].FormattedValue.ToString());
                invTransactionDetails.UnitID = Convert.ToInt32(this.dgvInventory.Rows[J].Cells["UnitID"].Value.ToString());
                // Here global mode alone picks GST, cess and MRP over VAT, with no FORMTYPE check,
                // and VAT is never zeroed on this path.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    invTransactionDetails.MRP = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["MRP"].FormattedValue.ToString());
                    invTransactionDetails.CGSTPerc = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["CGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.CGST = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["CGST"].FormattedValue.ToString());
                    invTransactionDetails.SGSTPerc = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["SGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.SGST = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["SGST"].FormattedValue.ToString());
                    invTransactionDetails.IGSTPerc = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["IGSTPerc"].FormattedValue.ToString());
                    invTransactionDetails.IGST = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["IGST"].FormattedValue.ToString());
                    invTransactionDetails.CessPerc = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["CessPerc"].FormattedValue.ToString());
                    invTransactionDetails.Cess = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["Cess"].FormattedValue.ToString());
                    invTransactionDetails.AdditionalCessPerc = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                    invTransactionDetails.AdditionalCess = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["AdditionalCess"].FormattedValue.ToString());
                }
                else
                {
                    invTransactionDetails.VatPercentage = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["VAT"].FormattedValue.ToString());
                    invTransactionDetails.TotalVatAmount = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["TotalVAT"].FormattedValue.ToString());
                }
                invTransactionDetails.GrossValue = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["GROSSVALUE"].FormattedValue.ToString());
                invTransactionDetails.NetValue = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["NetValue"].FormattedValue.ToString());
                invTransactionDetails.NetAmount = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["NETAMOUNT"].FormattedValue.ToString());
                invTransactionDetails.ProductDescription = this.dgvInventory.Rows[J].Cells["ProductDescription"].FormattedValue.ToString();
                invTransactionDetails.InvStatus = "";

                // The target branch warehouse comes from cbToBrWarehouse. An empty selection or
                // any value of 0 or less falls back to warehouse 1.
                invTransactionDetails.WareHouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (invTransactionDetails.WareHouseID <= 0)
                    invTransactionDetails.WareHouseID = 1;

                // cbBranch must hold a selection here. A null SelectedValue makes the ToString
                // call throw, because no "0" fallback is used.
                invTransactionDetails.BranchID = Convert.ToInt32(this.cbBranch.SelectedValue.ToString());

                invTransactionDetails.Free = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["FREEQUANTITY"].FormattedValue.ToString());
                invTransactionDetails.StockUpdate = this.AllowStockUpdate;
                // For this one DBID_VALUE, the reference-branch lines never update stock, whatever
                // AllowStockUpdate says.
                if (ZenbeVia.General.DBID_VALUE == "16673")
                {
                    invTransactionDetails.StockUpdate = false;
                }
                invTransactionDetails.InvTransactionMasterID = MasterID;
                invTransactionDetails.StdSalesPrice = ZenbeVia.General.Val(this.dgvInventory.Rows[J].Cells["STDSalesPrice"].FormattedValue.ToString());
                invTransactionDetails.RandomKey = RandomKey;
                i = invTransactionDetails.SaveDetails();
                // Failure handling matches the main loop: the 1-based row number is appended to
                // Msg and 0 is returned at once, leaving earlier rows already saved.
                if (i == 0||DB.DBConnectionCloseCount>0)
                {
                    Msg += "\n" + (J + 1).ToString();
                    return 0;
                }
            }

            #region AccountEntries
            DataSet ds = new DataSet();
            CydaVo.Masters.BranchLedgers objBranchLedgers = new CydaVo.Masters.BranchLedgers();
            // Adding "0" to the integer branch ID yields the same number, for example 3 becomes
            // "03" and then 3.
            objBranchLedgers.RefBranchID = Convert.ToInt32("0" + invTransactionDetails.BranchID);
            objBranchLedgers.BranchID = 1;
            // The lookup normally runs from branch 1 toward the target branch. When the target is
            // branch 1 itself, it runs from the current branch instead.
            if (objBranchLedgers.RefBranchID == 1)
                objBranchLedgers.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            ds = objBranchLedgers.getLedgerofRefBranches();
            long DrLedgerID = 0;
            long CrLedgerID = 0;
            // This side takes both ledgers from the link row: RefLedgerID as debit and COALedgerID
            // as credit.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DrLedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["RefLedgerID"].ToString());
                CrLedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["COALedgerID"].ToString());
            }

            if (DrLedgerID > 0 && CrLedgerID > 0)
            {
                // Uses the AccMasterID stored by SaveInvTransDetails, so the mirror detail joins
                // the same voucher rather than a new one.
                long AccDetailID = SaveAccDetails(AccMasterID, Convert.ToInt32(invTransactionDetails.BranchID), DrLedgerID, CrLedgerID);
                if (AccDetailID == 0)
                    return 0;
            }
            #endregion

            return i;
        }

        /// <summary>
        /// Creates only an account master for the current branch, typed "BRANCH TRANSFER" with
        /// voucher number 1. It returns true only for a positive ID, and any exception yields
        /// false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                int BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                // This local AccMasterID hides the class-level one, so this call does not change
                // what SaveInvTransDetails_RefBranch will use.
                long AccMasterID = SaveAccMaster(InvTransMasterID, BranchID, "BRANCH TRANSFER", 1);
                if (AccMasterID > 0)
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds and saves one account master from the form's date, reference and total controls.
        /// It returns the new ID, or 0 if anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {
            long AccMasterID = 0;
            CydaVo.Transactions.AccTransactionMaster objAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objAccTransactionMaster.AccTransactionMasterID = 0;
                objAccTransactionMaster.InvTransactionID = InvTransMasterID;
                objAccTransactionMaster.BankDate = System.DateTime.Today;
                objAccTransactionMaster.CheckBouncedDate = System.DateTime.Today;
                objAccTransactionMaster.CommonNarration = "";
                objAccTransactionMaster.CostCentreID = 0;
                objAccTransactionMaster.CreditNoteTransID = 0;
                objAccTransactionMaster.CurrencyID = 1;
                objAccTransactionMaster.CurrencyRate = 1;
                objAccTransactionMaster.DebitNoteTransID = 0;
                objAccTransactionMaster.DepartmentID = 1;
                objAccTransactionMaster.DueDate = dtpTransDate.Value;
                objAccTransactionMaster.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0. A value that cannot convert
                // throws, and the catch below turns that into 0.
                objAccTransactionMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                objAccTransactionMaster.FormType = FORMTYPE;
                objAccTransactionMaster.isEdit = isEdit;
                objAccTransactionMaster.IsPosted = true;
                objAccTransactionMaster.OnlineTrans = "";
                objAccTransactionMaster.ReferenceDate = dtpRefDate.Value;
                objAccTransactionMaster.ReferenceNumber = this.txtRefNo.Text.Trim();
                objAccTransactionMaster.Remarks = "";
                objAccTransactionMaster.Particulars = "";
                // The switch reads the form's VOUCHERTYPE, not the VType argument. For any type
                // matching neither case, DrCr and both totals are left as the object created them.
                switch (this.VOUCHERTYPE)
                {
                    case "BRANCH TRANSFER":
                        objAccTransactionMaster.DrCr = "Dr";
                        // The total is parsed from the grand total label's text, so it follows
                        // whatever that label last displayed.
                        objAccTransactionMaster.TotalDebit = General.Val(this.lblGrandTotal.Text);
                        objAccTransactionMaster.TotalCredit = 0;
                        break;
                    case "BRANCH  TRANSFER IN":
                        objAccTransactionMaster.DrCr = "Cr";
                        objAccTransactionMaster.TotalCredit = General.Val(this.lblGrandTotal.Text);
                        objAccTransactionMaster.TotalDebit = 0;
                        break;
                }
                objAccTransactionMaster.TotDiscount = 0;
                objAccTransactionMaster.TransactionDate = dtpTransDate.Value;
                objAccTransactionMaster.VoucherNumber = VNo;
                objAccTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                objAccTransactionMaster.VoucherType = VType;
                objAccTransactionMaster.BranchID = BranchID;
                objAccTransactionMaster.RandomKey = this.RandomKey;
                // A fresh GUID is made on every call, so each save gets a different UUID even for
                // the same inventory master.
                objAccTransactionMaster.UUID = Guid.NewGuid().ToString();
                AccMasterID = objAccTransactionMaster.Save();
            }
            catch (Exception)
            {
                // Any exception, from the controls or from Save, is reported only as 0. The cause
                // is lost to the caller.
                AccMasterID = 0;
            }
            return AccMasterID;
        }
        #endregion
    }
}
