/*
 * Saves a stock transfer between branches from this form. Inventory detail rows are built from the
 * grid and saved against an inventory master ID, then accounting master and detail records are
 * written from the grand total label and the header controls. The inter-branch variants write an
 * accounting master under branch 1, with the current branch as the reference branch, and post
 * between the two branch ledgers that GetBranchLedgerForIBTO looks up. The last saved accounting
 * detail ID is kept in PartyAccTransDetailID, which SaveBillwiseDetails links to, so it must run
 * after SaveAccDetails or SaveIBTAccDetails. Initialize, GetNextVrNo and UndoEditMode handle form
 * setup, voucher numbering and leaving edit mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using CydaVo.Masters;
using JalroNia.Inventory.Transactions;
using JalroNia.Accounts.Transactions;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region IntTransDetails

        /// <summary>
        /// Writes one inventory detail record per filled grid row under MasterID, with the
        /// counterpart voucher type, and returns the ID of the last row saved. It returns 0 if a
        /// row fails or if no row has a batch. One details object is reused for every row, and each
        /// field is overwritten before each SaveDetails call.
        /// </summary>
        private long SaveInvTransDetails_RefBranch(long MasterID)
        {

            long functionReturnValue = 0;
            InventoryTransactionsDetails D = new InventoryTransactionsDetails();
            D.InvTransactionMasterID = MasterID;

            // The detail carries the opposite voucher type to the form: a StockTransfer form
            // writes BranchTransferInIn rows, and any other form type writes StockTransfer rows.
            if (VOUCHERTYPE == VType.StockTransfer)
            {
                D.VoucherType = VType.BranchTransferInIn;
            }
            else
            {
                D.VoucherType = VType.StockTransfer;
            }

            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The grid holds many pre-added blank rows, so reading stops at the first row with
                // no batch. Rows after a blank row are never saved.
                if (dgvInventory.Rows[i].Cells[ProductBatchID.Index].FormattedValue.ToString() == "")
                    break;

                D.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Index].Value.ToString());
                D.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Index].Value.ToString());
                // Val parses the displayed cell text, so the amounts stored are the formatted
                // values shown in the grid.
                D.Quantity = Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString());
                D.UnitPrice = Val(dgvInventory.Rows[i].Cells[UnitPrice.Index].FormattedValue.ToString());
                D.RateWithTax = Val(dgvInventory.Rows[i].Cells[RatePlusTax.Index].FormattedValue.ToString());
                // A zero rate-with-tax falls back to the plain unit price, so the stored rate is
                // never zero while a unit price exists.
                if (D.RateWithTax == 0) D.RateWithTax = D.UnitPrice;
                D.DiscountPer1 = Val(dgvInventory.Rows[i].Cells[Discount.Index].FormattedValue.ToString());
                D.DiscountAmt1 = Val(dgvInventory.Rows[i].Cells[Discount.Index].FormattedValue.ToString());
                D.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Index].Value.ToString());
                if (IS_APP_GLOBAL) { D.MRP = Val(dgvInventory.Rows[i].Cells[MRP.Index].FormattedValue.ToString()); }
                else {
                    D.VatPercentage = Val(dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                    D.TotalVatAmount = Val(dgvInventory.Rows[i].Cells[VatAmount.Index].FormattedValue.ToString());
                }
                D.GrossValue = Val(dgvInventory.Rows[i].Cells[Gross.Index].FormattedValue.ToString());
                D.NetValue = Val(dgvInventory.Rows[i].Cells[NetValue.Index].FormattedValue.ToString());
                D.NetAmount = Val(dgvInventory.Rows[i].Cells[Total.Index].FormattedValue.ToString());
                D.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Index].FormattedValue.ToString();
                D.CostPerItem = Val(dgvInventory.Rows[i].Cells[Cost.Index].FormattedValue.ToString());
                // Profit is the net value less cost times quantity. For example, net 500, cost 40
                // and quantity 10 give 500 - 400 = 100.
                D.TotalProfit = D.NetValue - (D.CostPerItem * D.Quantity);
                D.InvStatus = "";

                // Prefixing "0" lets a null selection parse: null gives "0", so 0, and the next
                // check falls back to warehouse 1; a selection of "5" gives "05", so 5.
                D.WareHouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (!(D.WareHouseID > 0))
                    D.WareHouseID = 1;

                // Unlike the warehouse, the branch selection is converted directly, so cbBranch
                // must hold a numeric selection here.
                D.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                D.Free = Val(dgvInventory.Rows[i].Cells[Free.Index].FormattedValue.ToString());
                D.StockUpdate = AllowStockUpdate;

                // Stock updating is forced off when DBID_VALUE matches this one database name,
                // whatever AllowStockUpdate says.
                if (DBID_VALUE == "Demo Traders")
                {
                    D.StockUpdate = false;
                }

                D.InvTransactionMasterID = MasterID;
                D.StdSalesPrice = Val(dgvInventory.Rows[i].Cells[SalesPrice.Index].FormattedValue.ToString());
                D.RandomKey = RandomKey;
                functionReturnValue = D.SaveDetails();
                // The single | evaluates both tests. A zero ID or any closed-connection count
                // stops the loop and appends the 1-based row to Msg; a failure on the third row
                // adds " @ Row 3". Rows saved before that point stay saved.
                if ((functionReturnValue == 0) | (DB.DBConnectionCloseCount > 0))
                {
                    Msg = Msg + " @ Row " + (i + 1);
                    return 0;
                }
            }

            #region Insert By Ref Branch in Accounts
            DataSet dsbBr = new DataSet();
            BranchLedgers obj = new BranchLedgers();
            // The reference branch comes from the last row's BranchID. When that branch is 1, the
            // lookup runs for the current BRANCHID instead of branch 1.
            obj.RefBranchID = Convert.ToInt32("0" + D.BranchID);
            obj.BranchID = 1;

            if (obj.RefBranchID == 1)
                obj.BranchID = Convert.ToInt32(BRANCHID);

            dsbBr = obj.getLedgerofRefBranches();
            long lngStockLedger = 0;
            long lngPartyLedger = 0;
            // The stock and party ledger IDs are assigned only when the reference-branch ledger
            // lookup returns at least one row.
            if (dsbBr.Tables[0].Rows.Count > 0)
            {
                lngStockLedger = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                lngPartyLedger = Convert.ToInt32(cbParty.SelectedValue);
            }
            #endregion

            return functionReturnValue;
        }

        #endregion
        #region AccTransMaster

        /// <summary>
        /// Posts a StockTransfer accounting master for the current branch with voucher number 1. It
        /// returns true only for a positive saved ID, and false on a zero ID or on any exception.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                int BranchID = Convert.ToInt32(BRANCHID);
                long ACC_TRANS_ID = SaveAccMaster(InvTransMasterID, BranchID, VType.StockTransfer, 1);

                if (ACC_TRANS_ID > 0)
                    return true;
            }
            catch (Exception ex)
            {
                return false;
            }

            return false;

        }

        /// <summary>
        /// Builds and saves an accounting master with fixed currency 1 at rate 1, department 1,
        /// posted status and a due date equal to the transaction date. It returns the new ID, or 0
        /// if anything throws. Inside this method the string parameter VType is what goes into
        /// VoucherType.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {

            long functionReturnValue = 0;
            AccTransactionMaster A = new AccTransactionMaster();

            try
            {

                A.AccTransactionMasterID = 0;
                A.InvTransactionID = InvTransMasterID;
                A.BankDate = DateTime.Today;
                A.CheckBouncedDate = DateTime.Today;
                A.CommonNarration = "";
                A.CostCentreID = 0;
                A.CreditNoteTransID = 0;
                A.CurrencyID = 1;
                A.CurrencyRate = 1;
                A.DebitNoteTransID = 0;
                A.DepartmentID = 1;
                A.DueDate = dtpTransDate.Value;
                A.EmpIncentive = 0;
                A.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                A.FormType = FORMTYPE;
                A.isEdit = isEdit;
                A.IsPosted = true;
                A.OnlineTrans = "";
                A.ReferenceDate = dtpRefDate.Value;
                A.ReferenceNumber = txtRefNo.Text.Trim();
                A.Remarks = "";
                A.Particulars = "";
                // The side is chosen from the form's VOUCHERTYPE string. With "StockTransfer" and
                // a grand total of 1250, the result is Dr, with TotalDebit 1250 and TotalCredit 0.
                // "BranchTransferIn" mirrors this as Cr. Any other value leaves DrCr and the
                // totals as the new object set them.
                switch (VOUCHERTYPE)
                {
                    case "StockTransfer":
                        A.DrCr = "Dr";
                        A.TotalDebit = Val(lblGrandTotal.Text);
                        A.TotalCredit = 0;
                        break;
                    case "BranchTransferIn":
                        A.DrCr = "Cr";
                        A.TotalCredit = Val(lblGrandTotal.Text);
                        A.TotalDebit = 0;
                        break;
                }

                A.TotDiscount = 0;
                A.TransactionDate = dtpTransDate.Value;
                A.VoucherNumber = VNo;
                A.VoucherPrefix = txtVrPrefix.Text;
                A.VoucherType = VType;
                A.BranchID = BranchID;
                A.RandomKey = RandomKey;
                A.UUID = Guid.NewGuid().ToString(); //To Generate Auto Guid 
                functionReturnValue = A.Save();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Fills the same master fields as SaveAccMaster, but saves through SaveDetailedEdit and
        /// assigns no UUID.
        /// </summary>
        private long SaveAccMasterForPEBT(long InvTransMasterID, long BranchID, string VType, long VNo)
        {

            long functionReturnValue = 0;
            AccTransactionMaster A = new AccTransactionMaster();

            try
            {

                A.AccTransactionMasterID = 0;
                A.InvTransactionID = InvTransMasterID;
                A.BankDate = DateTime.Today;
                A.CheckBouncedDate = DateTime.Today;
                A.CommonNarration = "";
                A.CostCentreID = 0;
                A.CreditNoteTransID = 0;
                A.CurrencyID = 1;
                A.CurrencyRate = 1;
                A.DebitNoteTransID = 0;
                A.DepartmentID = 1;
                A.DueDate = dtpTransDate.Value;
                A.EmpIncentive = 0;
                A.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                A.FormType = FORMTYPE;
                A.isEdit = isEdit;
                A.IsPosted = true;
                A.OnlineTrans = "";
                A.ReferenceDate = dtpRefDate.Value;
                A.ReferenceNumber = txtRefNo.Text.Trim();
                A.Remarks = "";
                A.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "StockTransfer":
                        A.DrCr = "Dr";
                        A.TotalDebit = Val(lblGrandTotal.Text);
                        A.TotalCredit = 0;
                        break;
                    case "BranchTransferIn":
                        A.DrCr = "Cr";
                        A.TotalCredit = Val(lblGrandTotal.Text);
                        A.TotalDebit = 0;
                        break;
                }

                A.TotDiscount = 0;
                A.TransactionDate = dtpTransDate.Value;
                A.VoucherNumber = VNo;
                A.VoucherPrefix = txtVrPrefix.Text;
                A.VoucherType = VType;
                A.BranchID = BranchID;
                A.RandomKey = RandomKey;

                functionReturnValue = A.SaveDetailedEdit();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        #endregion
        #region AccTransDetails

        /// <summary>
        /// Saves one debit line for the whole grand total between the caller's ledger and related
        /// ledger, and uses the related ledger as the particulars ledger. There is no try block
        /// here, so save exceptions reach the caller.
        /// </summary>
        private long SaveAccDetails(long MasterID, int BranchID, long LedgerID, long RelLedgerID)
        {

            long functionReturnValue = 0;
            AccTransactionDetails D = new AccTransactionDetails();
            D.AccTransactionMasterID = MasterID;
            D.AdjAmount = 0;
            D.BankDate = DateTime.Today;
            D.CheckStatus = "--";
            D.ChequeNumber = "";
            D.CurrencyID = 1;
            D.Discount = 0;
            D.ExchangeRate = 1;
            D.Incentives = 0;
            D.isDisplay = true;
            D.isDr = true;
            D.BranchID = BranchID;
            D.Narration = txtRemarks.Text;
            D.ProjectSiteID = 0;
            D.RelatedLedgerID = RelLedgerID;
            D.LedgerID = LedgerID;
            D.Amount = Val(lblGrandTotal.Text);
            D.ParticularsLedgerID = D.RelatedLedgerID;
            D.RandomKey = RandomKey;
            functionReturnValue = D.Save();
            // Stored so that SaveBillwiseDetails can attach cash and bill-wise allocations to this
            // line.
            PartyAccTransDetailID = functionReturnValue;

            return functionReturnValue;
        }
        #endregion
        # region PEBT ..
        /// <summary>
        /// Writes the inter-branch accounting master. It is recorded under branch 1, with the
        /// current branch as RefBranchID, under voucher type VONO_IBTO, and with remarks naming
        /// both branches. It returns 0 on any exception.
        /// </summary>
        private long SaveIBTAccMaster(long InvTransMasterID, long VNo)
        {

            long functionReturnValue = 0;
            AccTransactionMaster A = new AccTransactionMaster();

            try
            {

                A.AccTransactionMasterID = 0;
                // The form field this.InvTransMasterID, not the parameter, decides whether this is
                // a re-save. When the field is positive, the existing master ID for the current
                // branch is fetched so Save targets that record instead of creating a new one.
                if (this.InvTransMasterID > 0)
                {
                    A.AccTransactionMasterID = A.GetIBTOAcctransMasterID(BRANCHID, this.InvTransMasterID);
                }
                A.InvTransactionID = InvTransMasterID;
                A.BankDate = DateTime.Today;
                A.CheckBouncedDate = DateTime.Today;
                A.CommonNarration = "";
                A.CostCentreID = 0;
                A.CreditNoteTransID = 0;
                A.CurrencyID = 1;
                A.CurrencyRate = 1;
                A.DebitNoteTransID = 0;
                A.DepartmentID = 1;
                A.DueDate = dtpTransDate.Value;
                A.EmpIncentive = 0;
                A.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                A.FormType = FORMTYPE;
                A.isEdit = isEdit;
                A.IsPosted = true;
                A.OnlineTrans = "";
                A.ReferenceDate = dtpRefDate.Value;
                A.ReferenceNumber = txtRefNo.Text.Trim();
                A.Remarks = "Created against PEBT in " + BRANCHNAME + " to " + cbBranch.Text;
                A.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "StockTransfer":
                        A.DrCr = "Dr";
                        A.TotalDebit = Val(lblGrandTotal.Text);
                        A.TotalCredit = 0;
                        break;
                    case "BranchTransferIn":
                        A.DrCr = "Cr";
                        A.TotalCredit = Val(lblGrandTotal.Text);
                        A.TotalDebit = 0;
                        break;
                }

                A.TotDiscount = 0;
                A.TransactionDate = dtpTransDate.Value;
                A.VoucherNumber = VNo;
                A.VoucherPrefix = txtVrPrefix.Text;
                A.VoucherType = VONO_IBTO;
                A.BranchID = 1;
                A.RefBranchID = BRANCHID;
                A.UUID = Guid.NewGuid().ToString(); //To Generate Auto Guid 
                functionReturnValue = A.Save();
            }
            catch (Exception ex)
            {

                functionReturnValue = 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Looks up the ledgers linking the current branch to the selected branch; no selection
        /// parses as branch ledger 0 through the "0" prefix. If the lookup throws, an empty DataSet
        /// is returned.
        /// </summary>
        private DataSet GetBranchLedgerForIBTO()
        {
            long BranchID = BRANCHID;
            long BranchLedgerID = Convert.ToInt64("0" + cbBranch.SelectedValue?.ToString());
            DataSet dsbr = new DataSet();

            try
            {
                BranchLedgers BL = new BranchLedgers();
                dsbr = BL.GetBranchLedgers(BranchID, BranchLedgerID);
            }
            catch (Exception e)
            {
            }

            return dsbr;
        }

        private long SaveIBTAccDetails(long MasterID)
        {


            long functionReturnValue = 0;
            AccTransactionDetails D = new AccTransactionDetails();

            D.AccTransactionMasterID = MasterID;

            long ToBrLedgerID;
            long FromBrLedgerID;
            DataSet DS = new DataSet();
            DS = GetBranchLedgerForIBTO();
            // Table 0 must supply LedgerID and table 1 must supply branchLedger, each with at
            // least one row. An empty DataSet from a failed lookup makes this indexing throw.
            FromBrLedgerID = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["LedgerID"].ToString());

            ToBrLedgerID = Convert.ToInt64("0" + DS.Tables[1].Rows[0]["branchLedger"].ToString());



            D.AdjAmount = 0;
            D.BankDate = DateTime.Today;
            D.CheckStatus = "--";
            D.ChequeNumber = "";
            D.CurrencyID = 1;
            D.Discount = 0;
            D.ExchangeRate = 1;
            D.Incentives = 0;
            D.isDisplay = true;
            D.isDr = true;
            D.BranchID = 1;
            D.Narration = txtRemarks.Text;
            D.ProjectSiteID = 0;
            // The line is posted under branch 1 as a debit of the full grand total to the
            // destination branch ledger, with the source branch ledger as the related and
            // particulars ledger.
            D.RelatedLedgerID = FromBrLedgerID;
            D.LedgerID = ToBrLedgerID;
            D.Amount = Val(lblGrandTotal.Text);
            D.ParticularsLedgerID = D.RelatedLedgerID;
            functionReturnValue = D.Save();
            PartyAccTransDetailID = functionReturnValue;

            return functionReturnValue;
        }

        #endregion
        #region BillwiseDetails

        /// <summary>
        /// Allocates against the party line saved last. A positive cash-received amount is linked
        /// first, then each row of DsBillWiseTrans table 0 is linked by its AccTransID and Amount.
        /// The method returns 0 in every case.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccTransactionMaster A = new AccTransactionMaster();

            if (Val(txtCashRcvd.Text) > 0)
                A.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, Val(txtCashRcvd.Text));

            if (DsBillWiseTrans != null)
            {
                if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= DsBillWiseTrans.Tables[0].Rows.Count - 1; i++)
                    {


                        A.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransID"].ToString()), Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));

                    }
                }
            }
            return 0;
        }

        #endregion
        #region Delete

        private bool Delete()
        {

            return true;

        }
        #endregion

        #region PRINT..
        /// <summary>
        /// Prints the voucher with today's date and the preview choice, then logs the action under
        /// prefix plus number; prefix "ST" and number "12" are logged as "ST12".
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            General.SaveUserActions("Printing " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Printed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion

        #region Update..
        /// <summary>
        /// Does nothing while a transaction is being invoked. Otherwise it sets both dates to the
        /// software date and adds 500 blank grid rows, which the save loop reads until the first
        /// empty batch cell. It then loads the grid layout, fetches the next voucher number and
        /// clears the salesman.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbSalesMan.RefreshEmployees();
                GetNextVrNo();
                // Cleared after RefreshEmployees so that no employee is preselected.
                // Convert.ToInt32 on the resulting null selection gives EmployeeID 0.
                cbSalesMan.SelectedIndex = -1;
                chkPrintAfterSave.Checked = true;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                
            }
        }

        /// <summary>
        /// Passes the current prefix and writes the returned prefix and next number back into the
        /// voucher boxes; the number defaults to 1 when nothing is returned.
        /// </summary>
        private void GetNextVrNo()
        {
            string strPrefix = "";
            long lngLastVoucher = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref strPrefix, ref lngLastVoucher);
            txtVrPrefix.Text = strPrefix;
            txtVrNumber.Text = lngLastVoucher.ToString();
        }

        /// <summary>
        /// Looks up the BTI prefix for the selected branch, writes it into txtVrPrefix as a side
        /// effect, and returns it.
        /// </summary>
        private string GetNextBTIVrPrefix()
        {
            string strPrefix = "";
            long lngLastVoucher = 1;
            ZenbeVia.General.getLastVrPrefix(Convert.ToInt32(cbBranch.SelectedValue), FORMTYPE, VType.BTI, txtVrPrefix.Text, false, ref strPrefix, ref lngLastVoucher);
            txtVrPrefix.Text = strPrefix;
            return strPrefix;
        }
        #endregion

        #region InitializeForm
        private void InitializeFormControls()
        {

        }
        #endregion

        #region UndoEditMode
        /// <summary>
        /// Only in edit mode, it calls UpdateTransactionEditMode for this form's stock transfer
        /// master, with empty edit remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                InventoryTransactionMaster IM = new InventoryTransactionMaster();
                IM.TType = VType.StockTransfer;
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }
        }

        #endregion
    }
}
