/*
 * Provides two tools in one form. The first tab lists vouchers in a date range and, once the
 * confirm box is ticked, passes each row to frmBranchTransfer.ModifyBTO. The second tab loads
 * per-branch product rows from a stored procedure, where the user sets new prices as MRP minus a
 * typed difference. Processing then runs one database transaction. It saves a "BTO" master from
 * each branch other than 1 to branch 1 at MRP, then one from branch 1 back to each branch at the
 * new price, each with a linked "BTI" master, details and account entries. It finishes with a "DB"
 * debit-note voucher against the chosen supplier. The save methods share form fields (branch IDs
 * and names, GrandTotal, BTOFromBRanch, AccMasterID) and the global ZenbeVia.General.BRANCHID, so
 * each must be set before the save chain that reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory.Transactions;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Holds the state that btnProcess_Click sets per branch and the save methods read, so the save
    /// methods depend on the caller having set those fields first and are not meant to be called
    /// alone.
    /// </summary>
    public class frmBTOModify : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// ID of the outgoing master just saved by SaveBTOForPromotion. SaveInvTranMaster_RefBranch
        /// copies it into the "BTI" master's RefInvTransactionMasterID, which links the two
        /// vouchers of one transfer.
        /// </summary>
        public Int64 RefInvTransactionMasterID;

        /// <summary>
        /// Sending branch of the voucher being saved. btnProcess_Click sets it for each pass, and
        /// the detail savers write it as the outgoing details' BranchID.
        /// </summary>
        public int FromBranchID;
        /// <summary>
        /// Receiving branch. It becomes the "BTI" master's and details' BranchID, and the ref
        /// branch for the ledger lookup in SaveInvTransDetails.
        /// </summary>
        public int ToBranchID;
        /// <summary>
        /// Written as "Ref Bch:" text on the "BTI" master; empty in the second pass, where branch 1
        /// sends.
        /// </summary>
        public string FromBranchName;
        /// <summary>
        /// Written as PartyName and "Ref Bch:" text on the outgoing master; empty in the first
        /// pass, where branch 1 receives.
        /// </summary>
        public string ToBranchName;
        /// <summary>
        /// Amount of the voucher being saved: branch gross at MRP in the first pass and at new
        /// price in the second. It feeds master totals, SaveAccMaster totals and every
        /// SaveAccDetails amount.
        /// </summary>
        public double GrandTotal = 0;

        /// <summary>
        /// True during the first pass. The detail savers then keep rows whose clmBranchId matches
        /// FromBranchID and price them at clmMRP. When false, they match ToBranchID and use
        /// clmNewPrice.
        /// </summary>
        bool BTOFromBRanch;

        /// <summary>
        /// Second table from the promotion loader. It gives one row per branch, with clmBranchId
        /// and BranchName, to drive both passes of btnProcess_Click.
        /// </summary>
        DataTable dtDistinctBranches = new DataTable();
        /// <summary>
        /// Not reassigned in this file, so each check on it below takes its "BTO" branch.
        /// </summary>
        string VOUCHERTYPE = "BTO";

        /// <summary>
        /// Set by SaveInvTranMaster_RefBranch (and by SaveInvTransDetails).
        /// SaveInvTransDetails_RefBranch hands it to SaveAccDetails, so the ref-branch master has
        /// to be saved before its details.
        /// </summary>
        long AccMasterID = 0;
        public frmBTOModify()
        {
            InitializeComponent();
             // Both range pickers start at the software date, so the first Show lists just that
             // day.
             dtpToBTO.Value = dtpFromBTO.Value = ZenbeVia.General.SoftwareDate;

            // Calls Hide on the second page of tabControl1 right after the designer has added it.
            tabControl1.TabPages[1].Hide();
        }

        /// <summary>
        /// Runs only with the confirm box ticked. One frmBranchTransfer instance, created with
        /// true, is reused for every grid row. The progress bar is stepped once per row and then
        /// hidden.
        /// </summary>
        private void btnStartModifyBTO_Click(object sender, EventArgs e)
        {
            if (!chkProceedBTOModify.Checked) return;
            frmBranchTransfer newVchr = new frmBranchTransfer(true);
            Int64 InvTransId = 0;
            string BranchName = "";
            string TranNumber = "";
            string ToBrnachName = "";
            int Branch = 0;
            progressBar1.Visible = true;
            progressBar1.Minimum = 1;
            progressBar1.Maximum = dgvBTOModify.Rows.Count;
            // Refreshes the session ID before any voucher is touched.
            ZenbeVia.General.GetSessionID();
            for (int i = 0; i < dgvBTOModify.Rows.Count; i++)
            {
                 // Every cell is read by column name and parsed from text, so the grid must carry
                 // the clmInvTransID, clmBranchId, clmFromBrach, clmTransNumber and clmDocType
                 // columns.
                 InvTransId = Convert.ToInt64(dgvBTOModify.Rows[i].Cells["clmInvTransID"].Value.ToString());
                 Branch = Convert.ToInt32(dgvBTOModify.Rows[i].Cells["clmBranchId"].Value.ToString());
                BranchName = dgvBTOModify.Rows[i].Cells["clmFromBrach"].Value.ToString();
                TranNumber = dgvBTOModify.Rows[i].Cells["clmTransNumber"].Value.ToString();
                // The clmDocType cell is what ModifyBTO receives as its third argument.
                ToBrnachName = dgvBTOModify.Rows[i].Cells["clmDocType"].Value.ToString();

                newVchr.ModifyBTO(InvTransId, Branch, ToBrnachName, TranNumber, BranchName) ;
                progressBar1.PerformStep();
            }
            progressBar1.Visible = false;
            // Reloads the list for the same dates so the grid shows the vouchers as they are after
            // the run.
            btnShowBTO_Click(null, null);
        }

        /// <summary>
        /// Loads the vouchers between the two picked dates, time parts dropped. It binds the first
        /// table and shows its row count.
        /// </summary>
        private void btnShowBTO_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds = new ModifyBTO().LoadBTOForModify(dtpFromBTO.Value.Date, dtpToBTO.Value.Date);
            dgvBTOModify.DataSource = ds.Tables[0];
            dgvBTOModify.LoadGridViewDesignSettings();
            if (ds != null) lblCount.Text = "     Count: " + ds.Tables[0].Rows.Count.ToString();
        }

        private void chkProceedBTOModify_CheckedChanged(object sender, EventArgs e)
        {
            // The start button is only usable while the confirm box is ticked, matching the check
            // at the top of btnStartModifyBTO_Click.
            btnStartModifyBTO.Enabled = chkProceedBTOModify.Checked;
        }

        /// <summary>
        /// Loads product rows from the stored procedure chosen by the radio buttons. It appends a
        /// totals row, resets the promotion total and recomputes new prices if a difference is
        /// already typed.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            if (!rdPriceProtection.Checked)
            {
                ds = LoadProductForPromotions();
            }
            else
            {
                ds = LoadProductForPriceProtection();
            }
            // Both loaders return null or an empty DataSet on failure, and either case has fewer
            // than two tables. The branch list in table 1 is required by btnProcess_Click.
            if (ds == null || ds.Tables.Count < 2)
            {
                ZenbeVia.General.ShowMessageBox("Unable to load records, Please check and try again", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Reset so Process stays blocked until new prices are set on this load.
            txtTotalPromotion.Text = "0";
            dtDistinctBranches = ds.Tables[1];
            // This blank row is the totals row. Every loop over dgvPromotion stops at Rows.Count -
            // 1 to leave it out, and Calculate and btnSetNewPrice_Click write totals into it.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(dr);
            dgvPromotion.DataSource = ds.Tables[0];
            // The IDs stay in the grid for the detail savers to read, but are hidden from view.
            dgvPromotion.Columns["clmProductBatchID"].Visible = false;
            dgvPromotion.Columns["clmProductID"].Visible = false;
            dgvPromotion.LoadGridViewDesignSettings();
            // Keeps clmNewPrice and the promotion total in step with a difference typed before
            // loading.
            if (ZenbeVia.General.Val(txtPriceDifference.Text) > 0) btnSetNewPrice_Click(null, null);
            Calculate();
        }

        /// <summary>
        /// Writes the column sums of clmQty and clmDiffTotal into the last grid row and bolds it.
        /// Any exception is caught and ignored, so a missing column leaves the totals row as it
        /// was.
        /// </summary>
        void Calculate()
        {
            try
            {
                dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["clmQty"].Value = dgvPromotion.CalculateColumnSum("clmQty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["clmDiffTotal"].Value = dgvPromotion.CalculateColumnSum("clmDiffTotal").ToString(ZenbeVia.General.GetNumericFormat());
                dgvPromotion.SetRowBold(dgvPromotion.Rows.Count - 1);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Fills the product and supplier lists. The to-date and transaction date start at the
        /// software date, and the from-date is not set here.
        /// </summary>
        void frmBTOModify_Load(object sender, EventArgs e)
        {
            cbProduct.RefreshProducts();
            cbSupplier.refreshAccountLedgers();
            dtpPriceProtectionToDate.Value = dtpTDate.Value = dtpPriceProtectionToDate.Value = ZenbeVia.General.SoftwareDate;
        }

        /// <summary>
        /// Runs spSalesPromotionForProduct1 with the range, product and supplier. An unselected
        /// combo gives SelectedValue null, and Convert.ToInt64(null) passes 0. It returns null when
        /// no table comes back and the empty DataSet when the call throws.
        /// </summary>
        DataSet LoadProductForPromotions()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] obj = {
                    { "@FromDate",dtpPriceProtectionFromDate.Value.Date},
                    { "@ToDate",dtpPriceProtectionToDate.Value.Date },
                     {"@ProductSectionID" , Convert.ToInt64(cbProduct.SelectedValue) },
                     {"@AccLedgerID" , Convert.ToInt64(cbSupplier.SelectedValue) }

                };
                // Table 0 is expected to hold the product rows and table 1 the distinct branches.
                ds = ZenbeVia.DB.ExecuteQuery_SP("spSalesPromotionForProduct1", obj);
                if (ds.Tables.Count > 0) return ds;
                else return null;
            }
            catch (Exception e1) { return ds; }
        }

        /// <summary>
        /// Same parameters and result rules as LoadProductForPromotions, but it calls
        /// spSalesPromotionForProduct; btnLoad_Click uses it when rdPriceProtection is checked.
        /// </summary>
        DataSet LoadProductForPriceProtection()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] obj = {
                    { "@FromDate",dtpPriceProtectionFromDate.Value.Date},
                    { "@ToDate",dtpPriceProtectionToDate.Value.Date },
                     {"@ProductSectionID" , Convert.ToInt64(cbProduct.SelectedValue) },
                     {"@AccLedgerID" , Convert.ToInt64(cbSupplier.SelectedValue) }

                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spSalesPromotionForProduct", obj);
                if (ds.Tables.Count > 0) return ds;
                else return null;
            }
            catch (Exception e1) { return ds; }
        }

        /// <summary>
        /// For each data row the new price is MRP minus the typed difference, and
        /// clmNewTotalDifference is Qty times that price. For example, MRP 100, Qty 3 and
        /// difference 10 give a new price of 90 and a row value of 270. The totals row gets the sum
        /// of row values, and the promotion total is total Qty times the difference (3 × 10 = 30).
        /// </summary>
        private void btnSetNewPrice_Click(object sender, EventArgs e)
        {
            double Amount = 0, MRP = 0, PriceDifference = 0, Qty = 0, TotalDifference = 0, GrandTotalDifference = 0;
            dgvPromotion.ShowAutoSummary = false;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                MRP = Convert.ToDouble(dgvPromotion.Rows[i].Cells["clmMRP"].Value);
                Qty = Convert.ToDouble(dgvPromotion.Rows[i].Cells["clmQty"].Value);
                PriceDifference = Convert.ToDouble("0" + txtPriceDifference.Text);
                Amount = MRP - PriceDifference;
                dgvPromotion.Rows[i].Cells["clmNewPrice"].Value = Amount;
                dgvPromotion.Rows[i].Cells["clmNewTotalDifference"].Value = Qty * Amount;
                TotalDifference += Qty;
                GrandTotalDifference += (Qty * Amount);
            }
            dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["clmNewTotalDifference"].Value = GrandTotalDifference;
            // Formatted to the configured decimal places. btnProcess_Click and the debit-note
            // savers read this text back with Val.
            txtTotalPromotion.Text = (TotalDifference * PriceDifference).ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints);
        }


        /// <summary>
        /// Sums clmDiffTotal over the data rows of one branch; the first pass uses it as that
        /// branch's outgoing value.
        /// </summary>
        double GetBranchWiseTotalGross(int BranchID)
        {
            double BranchTotal = 0;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvPromotion.Rows[i].Cells["clmBranchId"].Value.ToString()) == BranchID)
                {
                    BranchTotal += Convert.ToDouble(dgvPromotion.Rows[i].Cells["clmDiffTotal"].Value);
                }
            }
            return BranchTotal;
        }

        /// <summary>
        /// Sums clmNewTotalDifference for one branch. Those cells are filled only by
        /// btnSetNewPrice_Click, which the nonzero-total check in btnProcess_Click requires to have
        /// run.
        /// </summary>
        double GetBranchWiseTotalNewGross(int BranchID)
        {
            double BranchTotal = 0;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvPromotion.Rows[i].Cells["clmBranchId"].Value.ToString()) == BranchID)
                {
                    BranchTotal += Convert.ToDouble(dgvPromotion.Rows[i].Cells["clmNewTotalDifference"].Value);
                }
            }
            return BranchTotal;
        }

        /// <summary>
        /// Saves everything in one transaction. It commits only if every branch voucher in both
        /// passes and the debit note are saved, and otherwise rolls back and shows an error.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            Int64 curBranchId = 0;
            if (ZenbeVia.General.ShowMessageBox("Are you sure to process this Promotion", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return;

            // A nonzero total exists only after btnSetNewPrice_Click ran with a positive
            // difference, so the new-price columns the second pass reads are filled.
            if(ZenbeVia.General.Val(txtTotalPromotion.Text)==0)
            {
                ZenbeVia.General.ShowMessageBox("Please Select Valid Records", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            bool Flag = false;
            // The new session ID is stored as TokenNumber on every master saved in this run.
            ZenbeVia.General.GetSessionID();
            if (ZenbeVia.DB.BeginTrans(""))
            {
                // First pass: each branch other than 1 sends its rows to branch 1, valued at MRP
                // gross.
                BTOFromBRanch = true;
                for (int i = 0; i < dtDistinctBranches.Rows.Count; i++)
                {
                    ToBranchID = 1;
                    ToBranchName = "";
                    FromBranchID = Convert.ToInt32(dtDistinctBranches.Rows[i]["clmBranchId"].ToString());
                    FromBranchName = dtDistinctBranches.Rows[i]["BranchName"].ToString();
                    // Branch 1 rows are skipped here, so no voucher has branch 1 on both sides.
                    if (FromBranchID == 1) continue;
                    // The savers read the global ZenbeVia.General.BRANCHID, so it is
                    // switched to the sending branch for each voucher. It is restored on both the
                    // success path and the break path, so later code sees the original branch.
                    curBranchId = ZenbeVia.General.BRANCHID;
                    ZenbeVia.General.BRANCHID = FromBranchID;
                    GrandTotal = GetBranchWiseTotalGross(FromBranchID);
                    if (SaveBTOForPromotion() > 0)
                    {
                        Flag = true;
                    }
                    else
                    {
                        Flag = false;
                        ZenbeVia.General.BRANCHID = curBranchId;
                        break;
                    }
                    ZenbeVia.General.BRANCHID = curBranchId;
                }


                // Second pass: branch 1 sends each other branch its rows, valued at new-price
                // gross. The Flag test in the loop condition stops it after a first-pass failure.
                // It also skips it when the first pass saved nothing, for example when branch 1 is
                // the only branch, and that case ends in rollback.
                BTOFromBRanch = false;
                for (int i = 0; Flag && i < dtDistinctBranches.Rows.Count; i++)
                {
                    FromBranchID = 1;
                    FromBranchName = "";
                    ToBranchID = Convert.ToInt32(dtDistinctBranches.Rows[i]["clmBranchId"].ToString());
                    ToBranchName = dtDistinctBranches.Rows[i]["BranchName"].ToString();
                    if (ToBranchID == 1) continue;

                    curBranchId = ZenbeVia.General.BRANCHID;
                    // FromBranchID is 1 here, so the savers run as branch 1 for the whole second
                    // pass.
                    ZenbeVia.General.BRANCHID = FromBranchID;
                    GrandTotal = GetBranchWiseTotalNewGross(ToBranchID);
                    if (SaveBTOForPromotion() > 0)
                    {
                        Flag = true;
                    }
                    else
                    {
                        Flag = false;
                        ZenbeVia.General.BRANCHID = curBranchId;
                        break;
                    }
                    ZenbeVia.General.BRANCHID = curBranchId;

                }
                if (Flag)
                {
                    // This local hides the AccMasterID field, so the debit note's ID stays in this
                    // method and does not change what the branch savers use.
                    long AccMasterID = SaveDebitNoteAccMaster();

                    if (AccMasterID > 0)
                    {
                        if (SaveDebitNoteAccDetails(AccMasterID) > 0)
                        {
                        }
                        else Flag = false;
                    }
                    else Flag = false;
                }
                if (Flag)
                {

                    ZenbeVia.DB.CommitTrans();
                    ZenbeVia.General.ShowMessageBox("Successfully Promotion Processed", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // Reached on any failure in either pass or in the debit note, undoing every
                    // voucher saved in this run.
                    ZenbeVia.DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox("Promotion Processing Error,Please check and try again", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                // If the transaction cannot be started, the click ends with no message.
                return;
            }
        }

        /// <summary>
        /// Saves one transfer: the outgoing master and its details, then the "BTI" master and its
        /// details for ToBranchID. It returns the outgoing master ID on success. It returns 0 or -1
        /// on failure, and btnProcess_Click treats both as failure because it tests for a value
        /// above 0.
        /// </summary>
        long SaveBTOForPromotion()
        {
            long InvTransMasterID = -1;
            Int64 AccMasterid = 0;
            RefInvTransactionMasterID = 0;
            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();
            // If the master save fails, Yes returns 0. No falls through, the ID check below fails,
            // and -1 is returned, so both answers stop processing.
            if (RefInvTransactionMasterID == 0)
            {
                DialogResult dlgRslt = ZenbeVia.General.ShowMessageBox("Failed To Save Debit Note/BTO,Please Check Settings And Try Again", "", MessageBoxButtons.YesNo,
              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                if (dlgRslt == DialogResult.Yes) return 0;
            }
            if (RefInvTransactionMasterID > 0)
            {
                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0)
                {
                    // With synchronization on, any BRANCHID above 1 ends the save here with 0
                    // before the receiving side is written.
                    if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1)
                        return 0;
                    if (VOUCHERTYPE == "BTO")
                    {
                        // Also sets the AccMasterID field, which the following detail save posts
                        // against.
                        AccMasterid = SaveInvTranMaster_RefBranch();
                        if (AccMasterid > 0)
                        {
                            if (SaveInvTransDetails_RefBranch(AccMasterid) > 0) return RefInvTransactionMasterID;
                        }
                    }
                    else
                        return 0;
                }
            }
            return InvTransMasterID;
        }
        /// <summary>
        /// Builds and saves the outgoing BTO master for the branch in
        /// ZenbeVia.General.BRANCHID, valued at the GrandTotal field. Returns 0 if saving
        /// throws.
        /// </summary>
        Int64 SaveInvTranMaster_CurrentBranch()
        {
            Int64 InvTransMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster cInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                cInvMaster.InvTransactionMasterID = 0;
                cInvMaster.TransactionDate = dtpTDate.Value.Date;
                cInvMaster.ActiveStatus = true;
                // Address1 carries a "PPR" or "PMR" code, depending on which mode the user picked.
                if (rdPriceProtection.Checked)
                {
                    cInvMaster.Address1 = "PPR";
                }
                else
                {
                    cInvMaster.Address1 = "PMR";
                }
                cInvMaster.Address4 = cInvMaster.Address3 = cInvMaster.Address2 = "";
                // The chained assignment clears the three lines, and then Address2 alone is set to
                // the ref-branch text.
                cInvMaster.Address2 = "Ref Bch:" + ToBranchName;
                cInvMaster.AdjustmentAmount = 0.0;
                cInvMaster.AdjustMentType = "CR";
                cInvMaster.Amount = 0.0;
                cInvMaster.BillDiscount = 0;
                cInvMaster.CashReceived = 0.0;
                cInvMaster.CashReturned = 00;
                cInvMaster.PriceCategoryID = 1;
                cInvMaster.PartyName = ToBranchName;
                cInvMaster.TokenNumber = ZenbeVia.General.SESSIONID;
                cInvMaster.EmployeeID = 1;

                // Uses the configured BTO ledger when set, and falls back to the default sales
                // ledger.
                if (Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultBTOAccount) > 0)
                {
                    cInvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultBTOAccount);
                }
                else
                    cInvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                cInvMaster.ReferalAgentID = 0;
                cInvMaster.Remarks = "";
                cInvMaster.RoundAmount = 0.0;
                cInvMaster.SalesManID = cInvMaster.EmployeeID;
                cInvMaster.EmployeeIncentive = 0.0;
                cInvMaster.FromWarehouseID = 1;
                cInvMaster.DespatchDate = cInvMaster.TransactionDate;
                cInvMaster.DespatchDocumentNumber = "";
                cInvMaster.DriverID = 1;
                cInvMaster.OrderNumber = 0;
                cInvMaster.OrderDate = cInvMaster.TransactionDate;
                cInvMaster.QuotationNumber = 0;
                cInvMaster.QuotationDate = cInvMaster.TransactionDate;
                cInvMaster.PurchaseInvoiceNumber = "";
                cInvMaster.PurchaseInvoiceDate = cInvMaster.TransactionDate;
                cInvMaster.DeliveryNoteNumber = "";
                cInvMaster.DeliveryDate = cInvMaster.TransactionDate;
                cInvMaster.DeliveryManID = cInvMaster.EmployeeID;
                cInvMaster.GatePassNo = "";
                cInvMaster.DueDays = 0.0;
                cInvMaster.DueDate = cInvMaster.TransactionDate;
                cInvMaster.VehicelID = 1;
                cInvMaster.SalesManIncentive = 0.0;
                cInvMaster.VoucherNumber = "0";
                cInvMaster.VoucherPrefix = "";
                cInvMaster.VoucherForm = "";
                // GrandTotal is the branch total btnProcess_Click computed just before this call.
                cInvMaster.TotalGross = GrandTotal;
                cInvMaster.TotalDiscount = 0;
                cInvMaster.VatAmount = 0;
                cInvMaster.GrandTotal = cInvMaster.TotalGross;
                cInvMaster.IsLocked = false;
                cInvMaster.RefInvTransactionMasterID = 0;
                // Branch and ref branch are only set on this path; BranchID comes from the global
                // BRANCHID that btnProcess_Click switched to the sending branch.
                if (VOUCHERTYPE == "BTO")
                {
                    cInvMaster.VoucherType = "BTO";
                    cInvMaster.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    cInvMaster.RefBranchID = ToBranchID;
                }
                // "0" is prefixed so empty text gives 0; a value of 3 gives "03", which parses to
                // 3.
                cInvMaster.FinancialYearID = Convert.ToInt32("0" + ZenbeVia.General.FINANCIALYEARID);
                InvTransMasterID = cInvMaster.SaveMaster();
            }
            catch (Exception e3)
            {
                InvTransMasterID = 0;
            }
            return InvTransMasterID;
        }

        /// <summary>
        /// Builds the "BTI" master owned by ToBranchID, pointing back at FromBranchID and at the
        /// outgoing master via RefInvTransactionMasterID. It then saves an account master for it.
        /// It returns the new master ID, or 0 if anything throws.
        /// </summary>
        Int64 SaveInvTranMaster_RefBranch()
        {
            Int64 InvTransMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster
                BTIMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                BTIMaster.InvTransactionMasterID = 0;
                BTIMaster.VoucherNumber = "0";
                // This keeps the picker's time part, unlike the outgoing master, which uses
                // Value.Date.
                BTIMaster.TransactionDate = dtpTDate.Value;
                BTIMaster.ActiveStatus = true;
                if (rdPriceProtection.Checked)
                {
                    BTIMaster.Address1 = "PPR";
                }
                else
                {
                    BTIMaster.Address1 = "PMR";
                }
                BTIMaster.Address4 = BTIMaster.Address3 = BTIMaster.Address2 = ""; BTIMaster.Address2 = "Ref Bch:" + FromBranchName;
                BTIMaster.AdjustmentAmount = 0.0;
                BTIMaster.AdjustMentType = "DB";
                BTIMaster.Amount = 0.0;
                BTIMaster.BillDiscount = 0;
                BTIMaster.CashReceived = 0.0;
                BTIMaster.CashReturned = 00;
                BTIMaster.PriceCategoryID = 1;
                BTIMaster.PartyName = "Ref Bch:" + FromBranchName;
                BTIMaster.TokenNumber = ZenbeVia.General.SESSIONID;
                BTIMaster.EmployeeID = 1;
                // The receiving side posts to the default sales ledger here; the configured BTO
                // ledger is not consulted for this master.
                BTIMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                BTIMaster.ReferalAgentID = 0;
                BTIMaster.Remarks = "";
                BTIMaster.RoundAmount = 0.0;
                BTIMaster.SalesManID = BTIMaster.EmployeeID;
                BTIMaster.EmployeeIncentive = 0.0;
                BTIMaster.FromWarehouseID = 1;
                BTIMaster.DespatchDate = BTIMaster.TransactionDate;
                BTIMaster.DespatchDocumentNumber = "";
                BTIMaster.DriverID = 1;
                BTIMaster.OrderNumber = 0;
                BTIMaster.OrderDate = BTIMaster.TransactionDate;
                BTIMaster.QuotationNumber = 0;
                BTIMaster.QuotationDate = BTIMaster.TransactionDate;
                BTIMaster.PurchaseInvoiceNumber = "";
                BTIMaster.PurchaseInvoiceDate = BTIMaster.TransactionDate;
                BTIMaster.DeliveryNoteNumber = "";
                BTIMaster.DeliveryDate = BTIMaster.TransactionDate;
                BTIMaster.DeliveryManID = BTIMaster.EmployeeID;
                BTIMaster.DueDays = 0.0;
                BTIMaster.DueDate = BTIMaster.TransactionDate;
                BTIMaster.VehicelID = 1;
                BTIMaster.SalesManIncentive = 0.0;
                BTIMaster.VoucherPrefix = "";
                BTIMaster.VoucherForm = "";
                BTIMaster.TotalGross = GrandTotal;
                BTIMaster.TotalDiscount = 0;
                BTIMaster.VatAmount = 0;
                BTIMaster.GrandTotal = GrandTotal;
                BTIMaster.IsLocked = false;
                BTIMaster.RefInvTransactionMasterID = RefInvTransactionMasterID;
                BTIMaster.VoucherType = "BTI";
                BTIMaster.BranchID = ToBranchID;
                BTIMaster.RefBranchID = FromBranchID;
                // The financial year is the receiving branch's active one, looked up by its
                // BranchID, not the global FINANCIALYEARID.
                BTIMaster.FinancialYearID = new CydaVo.Masters.FinancialYear().GetActiveFinancialID(Convert.ToInt32(BTIMaster.BranchID));
                if (BTIMaster.FinancialYearID == 0) BTIMaster.VoucherNumber = "0";
                InvTransMasterID = BTIMaster.SaveMaster();
                // for accounts
                if (InvTransMasterID > 0)
                    AccMasterID = SaveAccMaster(InvTransMasterID, BTIMaster.BranchID, BTIMaster.VoucherType, Convert.ToInt64("0" + BTIMaster.VoucherNumber));
            }
            catch (Exception e3)
            {
                InvTransMasterID = 0;
            }
            return InvTransMasterID;
        }

        /// <summary>
        /// Saves one detail line per grid row of the selected branch, pricing it at MRP in the
        /// first pass and at new price in the second. It then posts an account master and, when
        /// both ledgers resolve, one account detail line. It returns the last detail ID, or 0 if
        /// any line fails or no row matches.
        /// </summary>
        Int64 SaveInvTransDetails(Int64 MasterID)
        {
            Int64 actLdgrID = 0, rltLdgrID = 0, InvTranDetailsID = 0;
            // One details object is reused; every field it writes is reassigned per row before
            // SaveDetails.
            IxdeNex.Transaction.InventoryTransactionsDetails prInv = new IxdeNex.Transaction.InventoryTransactionsDetails();
            prInv.InvTransactionMasterID = MasterID;
            prInv.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (BTOFromBRanch)
                {
                    // Compares display text of the branch cell with the ID as text, so a branch
                    // cell of 12 matches FromBranchID 12 only if it formats as "12".
                    if (dgvPromotion.Rows[i].Cells["clmBranchId"].FormattedValue.ToString() != FromBranchID.ToString())
                        continue;
                }
                else
                {
                    if (dgvPromotion.Rows[i].Cells["clmBranchId"].FormattedValue.ToString() != ToBranchID.ToString())
                        continue;

                }
                prInv.ProductBatchID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["clmProductBatchID"].Value.ToString());
                prInv.ProductID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["clmProductID"].Value.ToString());
                prInv.Quantity = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmQty"].FormattedValue.ToString());
                if (BTOFromBRanch)
                {
                    prInv.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmMRP"].FormattedValue.ToString());
                }
                else
                {
                    prInv.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmNewPrice"].FormattedValue.ToString());
                }
                prInv.RateWithTax = prInv.UnitPrice;
                prInv.UnitID = Convert.ToInt32(dgvPromotion.Rows[i].Cells["clmUnitId"].Value.ToString());
                // Line value is quantity times the chosen price, for example 3 × 100 = 300 at MRP
                // or 3 × 90 = 270 at new price.
                prInv.GrossValue = prInv.Quantity * prInv.UnitPrice;
                prInv.NetValue = prInv.GrossValue;
                prInv.NetAmount = prInv.GrossValue;
                prInv.ProductDescription = "";
                prInv.InvStatus = "";
                prInv.WareHouseID = 1;

                prInv.BranchID = FromBranchID;
                prInv.InvTransactionMasterID = MasterID;
                InvTranDetailsID = prInv.SaveDetails();
                if (InvTranDetailsID == 0) return 0;


            }
            // With no matching rows the ID stays 0, and this returns failure for the branch.
            if (InvTranDetailsID == 0) return 0;
            else
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1)
                    return 0;
                // Overwrites the AccMasterID field. DrCr and totals come from GrandTotal and the
                // VOUCHERTYPE field.
                AccMasterID = SaveAccMaster(prInv.InvTransactionMasterID, prInv.BranchID, VOUCHERTYPE, 0);
                DataSet dsbrnchledger = new DataSet();

                CydaVo.Masters.BranchLedgers brnchLdgrs = new CydaVo.Masters.BranchLedgers();
                actLdgrID = rltLdgrID = 0;
                brnchLdgrs.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                brnchLdgrs.RefBranchID = ToBranchID;
                // Looks up the ledger linked between the current branch and ToBranchID; only the
                // first row's AccLedgerID is used.
                dsbrnchledger = brnchLdgrs.getLedgerofRefBranches();
                if (dsbrnchledger.Tables[0].Rows.Count > 0)
                {
                    actLdgrID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                    rltLdgrID = Convert.ToInt64("0" + dsbrnchledger.Tables[0].Rows[0]["AccLedgerID"].ToString());
                }
                // The voucher-type setting decides the ledger that is passed on: the BTO ledger or
                // the sales ledger here, the BTI ledger or the purchase ledger otherwise.
                if (VOUCHERTYPE == "BTO")
                {
                    if (ZenbeVia.Settings.InventorySettings.DefaultBTOAccount > 0)
                    {
                        actLdgrID = ZenbeVia.Settings.InventorySettings.DefaultBTOAccount;
                    }
                    else actLdgrID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                }

                else
                {
                    if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                    {
                        actLdgrID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                    }
                    else actLdgrID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                }

                if (actLdgrID > 0 && rltLdgrID > 0)
                {
                    // The branch ledger goes in as LedgerID and the setting ledger as
                    // RelatedLedgerID. The result of this save is not checked.
                    SaveAccDetails(AccMasterID, Convert.ToInt32(prInv.BranchID), (Int64)rltLdgrID, (Int64)actLdgrID);
                }

                return InvTranDetailsID;
            }


        }

        /// <summary>
        /// Mirrors SaveInvTransDetails for the receiving side: the same row filter and prices, with
        /// the lines owned by ToBranchID and typed "BTI". Only the last SaveDetails result is
        /// returned, so an earlier 0 is not seen.
        /// </summary>
        Int64 SaveInvTransDetails_RefBranch(Int64 MasterID)
        {
            Int64 actLdgrID = 0, rltLdgrID = 0, InvTranDetailsID = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails BTIDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            BTIDetails.InvTransactionMasterID = MasterID;
            BTIDetails.VoucherType = "BTI";
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (BTOFromBRanch)
                {
                    if (dgvPromotion.Rows[i].Cells["clmBranchId"].FormattedValue.ToString() != FromBranchID.ToString())
                        continue;

                }
                else
                {
                    if (dgvPromotion.Rows[i].Cells["clmBranchId"].FormattedValue.ToString() != ToBranchID.ToString())
                        continue;

                }
                BTIDetails.ProductBatchID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["clmProductBatchID"].Value.ToString());
                BTIDetails.ProductID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["clmProductID"].Value.ToString());
                BTIDetails.Quantity = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmQty"].FormattedValue.ToString());
                if (BTOFromBRanch)
                {
                    BTIDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmMRP"].FormattedValue.ToString());
                }
                else
                {
                    BTIDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["clmNewPrice"].FormattedValue.ToString());
                }
                BTIDetails.RateWithTax = BTIDetails.UnitPrice;
                BTIDetails.UnitID = Convert.ToInt32(dgvPromotion.Rows[i].Cells["clmUnitId"].Value.ToString());
                BTIDetails.GrossValue = BTIDetails.Quantity * BTIDetails.UnitPrice;
                BTIDetails.NetValue = BTIDetails.GrossValue;
                BTIDetails.NetAmount = BTIDetails.GrossValue;
                BTIDetails.ProductDescription = "";
                BTIDetails.InvStatus = "";
                BTIDetails.InvStatus = "";
                BTIDetails.WareHouseID = 1;

                BTIDetails.BranchID = ToBranchID;
                BTIDetails.InvTransactionMasterID = MasterID;
                InvTranDetailsID = BTIDetails.SaveDetails();
            }
            DataSet dsbrnchledger = new DataSet();

            CydaVo.Masters.BranchLedgers brnchLdgrs = new CydaVo.Masters.BranchLedgers();
            brnchLdgrs.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            // "0" is prefixed to the branch ID's text before parsing, so 5 becomes "05", which is
            // 5.
            brnchLdgrs.RefBranchID = Convert.ToInt32("0" + BTIDetails.BranchID);
            dsbrnchledger = brnchLdgrs.getLedgerofRefBranches();
            actLdgrID = rltLdgrID = 0;
            if (dsbrnchledger.Tables[0].Rows.Count > 0)
            {
                actLdgrID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                rltLdgrID = Convert.ToInt64("0" + dsbrnchledger.Tables[0].Rows[0]["AccLedgerID"].ToString());
            }
            // The BTI ledger, or the purchase ledger when it is not set, is used as the account
            // ledger in this file's "BTO" case.
            if (VOUCHERTYPE == "BTO")
            {
                if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                {
                    actLdgrID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                }
                else actLdgrID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
            }

            else
            {
                actLdgrID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
            }

            if (actLdgrID > 0 && rltLdgrID > 0)
            {
                // The argument order is the reverse of the outgoing side: the setting ledger goes
                // in as LedgerID and the branch ledger as RelatedLedgerID.
                SaveAccDetails(AccMasterID, Convert.ToInt32(BTIDetails.BranchID), (Int64)actLdgrID, (Int64)rltLdgrID);
            }
            return InvTranDetailsID;
        }

        bool SaveAccounts(Int64 InvTransMasterID, double GrandTotal)
        {
            try
            {
                int BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                Int64 AccMasterid = SaveAccMaster(InvTransMasterID, BranchID, "BTO", 1);
                if (AccMasterid > 0)
                    return false;
            }
            catch (Exception e2)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Saves an account master tied to an inventory master. It dates it by dtpTDate and values
        /// it at the GrandTotal field. It returns the new ID, or 0 if saving throws.
        /// </summary>
        Int64 SaveAccMaster(Int64 InvTransMasterID, Int64 BranchID, string VType, Int64 VNo)
        {
            Int64 AccMasterID = 0;
            CydaVo.Transactions.AccTransactionMaster cAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                cAccMaster.AccTransactionMasterID = 0;
                cAccMaster.InvTransactionID = InvTransMasterID;
                cAccMaster.BankDate = System.DateTime.Today;
                cAccMaster.CheckBouncedDate = System.DateTime.Today;
                cAccMaster.CommonNarration = "";
                cAccMaster.CostCentreID = 0;
                cAccMaster.CreditNoteTransID = 0;
                cAccMaster.CurrencyID = 1;
                cAccMaster.CurrencyRate = 1;
                cAccMaster.DebitNoteTransID = 0;
                cAccMaster.DepartmentID = 1;
                cAccMaster.DueDate = dtpTDate.Value;
                cAccMaster.EmpIncentive = 0;
                cAccMaster.EmployeeID = 1;
                cAccMaster.FormType = "";
                cAccMaster.IsPosted = true;
                cAccMaster.OnlineTrans = "";
                cAccMaster.ReferenceDate = dtpTDate.Value.Date;
                cAccMaster.ReferenceNumber = "";
                cAccMaster.Remarks = "";
                cAccMaster.Particulars = "";
                // The switch is on the VOUCHERTYPE field, not the VType argument. A "BTI" master
                // saved from SaveInvTranMaster_RefBranch therefore also gets Dr with TotalDebit
                // set to GrandTotal.
                switch (VOUCHERTYPE)
                {
                    case "BTI":
                        cAccMaster.DrCr = "Cr";
                        cAccMaster.TotalCredit = GrandTotal;
                        cAccMaster.TotalDebit = 0;
                        break;
                    case "BTO":
                        cAccMaster.DrCr = "Dr";
                        cAccMaster.TotalDebit = GrandTotal;
                        cAccMaster.TotalCredit = 0;
                        break;
                    case "DB":
                        cAccMaster.DrCr = "Dr";
                        cAccMaster.TotalCredit = 0;
                        cAccMaster.TotalDebit = GrandTotal;
                        break;
                }

                cAccMaster.TotDiscount = 0;
                cAccMaster.TransactionDate = dtpTDate.Value.Date;
                cAccMaster.VoucherNumber = VNo;
                cAccMaster.VoucherPrefix = "";
                cAccMaster.VoucherType = VType;
                cAccMaster.BranchID = BranchID;
                // Each call gets a fresh GUID, so no two masters from one run share a UUID.
                cAccMaster.UUID = Guid.NewGuid().ToString();
                AccMasterID = cAccMaster.Save();
            }
            catch (Exception e2)
            {
                AccMasterID = 0;
            }
            return AccMasterID;
        }
        /// <summary>
        /// Saves one debit line on the given account master. Its amount is the GrandTotal field, so
        /// it must be called while GrandTotal still holds the current branch's value.
        /// </summary>
        Int64 SaveAccDetails(Int64 MasterID, int BranchID, Int64 LedgerID, Int64 RelLedgerID)
        {
            Int64 InvTranDetailsID = 0;
            CydaVo.Transactions.AccTransactionDetails prInv = new CydaVo.Transactions.AccTransactionDetails();
            prInv.AccTransactionMasterID = MasterID;
            prInv.AdjAmount = 0;
            prInv.BankDate = Convert.ToDateTime("1900-1-1");
            prInv.CheckStatus = "";
            prInv.ChequeNumber = "";
            prInv.CurrencyID = 1;
            prInv.Discount = 0;
            prInv.ExchangeRate = 1;
            prInv.Incentives = 0;
            prInv.isDisplay = true;
            prInv.isDr = true;
            prInv.BranchID = BranchID;
            prInv.Narration = "";
            prInv.ProjectSiteID = 0;
            prInv.RelatedLedgerID = RelLedgerID;
            prInv.LedgerID = LedgerID;
            prInv.Amount = GrandTotal;
            // The particulars ledger mirrors the related ledger.
            prInv.ParticularsLedgerID = prInv.RelatedLedgerID;
            InvTranDetailsID = prInv.Save();

            return InvTranDetailsID;
        }

        /// <summary>
        /// Builds the "DB" account master in branch 1 for the promotion total. RefBranchID is the
        /// global BRANCHID, which btnProcess_Click has restored by the time this runs. The
        /// supplier's display text is used as Particulars.
        /// </summary>
        Int64 SaveDebitNoteAccMaster()
        {
            Int64 AccMasterID = 0;
            CydaVo.Transactions.AccTransactionMaster cAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                cAccMaster.AccTransactionMasterID = 0;
                cAccMaster.InvTransactionID = 0;
                cAccMaster.BankDate = System.DateTime.Today;
                cAccMaster.CheckBouncedDate = System.DateTime.Today;
                cAccMaster.CommonNarration = "";
                cAccMaster.CostCentreID = 0;
                cAccMaster.CreditNoteTransID = 0;
                cAccMaster.CurrencyID = 1;
                cAccMaster.CurrencyRate = 1;
                cAccMaster.DebitNoteTransID = 0;
                cAccMaster.DepartmentID = 1;
                cAccMaster.DueDate = dtpTDate.Value.Date;
                cAccMaster.EmpIncentive = 0;
                cAccMaster.EmployeeID = 1;
                cAccMaster.FormType = "";
                cAccMaster.IsPosted = true;
                cAccMaster.OnlineTrans = "";
                cAccMaster.ReferenceDate = dtpTDate.Value.Date;
                cAccMaster.ReferenceNumber = "";
                if (rdPriceProtection.Checked)
                    cAccMaster.Remarks = "Debit Note For Price Protection";
                else
                    cAccMaster.Remarks = "Debit Note For Product Promotion";
                cAccMaster.DrCr = "Dr";
                // Parses back the formatted total, for example "30.00" gives 30.
                cAccMaster.TotalDebit = ZenbeVia.General.Val(txtTotalPromotion.Text);
                cAccMaster.TotalCredit = 0;
                cAccMaster.TotDiscount = 0;
                cAccMaster.TransactionDate = dtpTDate.Value;
                cAccMaster.VoucherNumber = 0;
                cAccMaster.VoucherPrefix = "";
                cAccMaster.VoucherType = "DB";
                cAccMaster.BranchID = 1;
                cAccMaster.Particulars = cbSupplier.Text;
                cAccMaster.RefBranchID = ZenbeVia.General.BRANCHID;
                cAccMaster.UUID = Guid.NewGuid().ToString();
                AccMasterID = cAccMaster.Save();
            }
            catch (Exception e2)
            {
                AccMasterID = 0;
            }
            return AccMasterID;
        }
        /// <summary>
        /// Saves the single debit line of the debit note. The supplier is the ledger and the
        /// default purchase account is the related ledger, for the same promotion total as the
        /// master.
        /// </summary>
        Int64 SaveDebitNoteAccDetails(Int64 MasterID)
        {
            long ActLedgerId = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
            // Concatenating "0" with a null SelectedValue gives "0", so no supplier maps to ledger
            // 0; a value of 42 gives "042", which is 42.
            long RelLedgerId =Convert.ToInt64("0" +cbSupplier.SelectedValue);
            Int64 InvTranDetailsID = 0;
            CydaVo.Transactions.AccTransactionDetails prInv = new CydaVo.Transactions.AccTransactionDetails();
            prInv.AccTransactionMasterID = MasterID;
            prInv.AdjAmount = 0;
            prInv.BankDate = Convert.ToDateTime("1900-1-1");
            prInv.CheckStatus = "";
            prInv.ChequeNumber = "";
            prInv.CurrencyID = 1;
            prInv.Discount = 0;
            prInv.ExchangeRate = 1;
            prInv.Incentives = 0;
            prInv.isDisplay = true;
            prInv.isDr = true;
            prInv.BranchID = 1;
            if (rdPriceProtection.Checked)
                prInv.Narration = "For Credit Note Price Protection";
            else
                prInv.Narration = "For Credit Note Product Promotion";
            prInv.ProjectSiteID = 0;
            prInv.RelatedLedgerID = ActLedgerId;
            prInv.LedgerID = RelLedgerId;
            prInv.Amount = ZenbeVia.General.Val(txtTotalPromotion.Text);
            prInv.ParticularsLedgerID = prInv.RelatedLedgerID;
            InvTranDetailsID = prInv.Save();
            return InvTranDetailsID;

        }

        /// <summary>
        /// Every cell entered is made read-only, so the grid cannot be edited by hand. New prices
        /// come only from btnSetNewPrice_Click.
        /// </summary>
        private void dgvPromotion_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvPromotion.CurrentCell.ReadOnly = true;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for both tabs. Handlers are attached only to the confirm checkbox, the
        /// five buttons, the promotion grid's CellEnter and the form's Load. The radio buttons have
        /// no handler, so switching mode takes effect on the next Load click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTOModify));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabBTO = new System.Windows.Forms.TabPage();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.chkProceedBTOModify = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnStartModifyBTO = new ZenbeVia.Windows.Forms.Button();
            this.dgvBTOModify = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowBTO = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpToBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.tabPriceProtection = new System.Windows.Forms.TabPage();
            this.txtTotalPromotion = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.btnSetNewPrice = new ZenbeVia.Windows.Forms.Button();
            this.txtPriceDifference = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.rdPromotion = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdPriceProtection = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.btnProcess = new ZenbeVia.Windows.Forms.Button();
            this.dgvPromotion = new ZenbeVia.Windows.Forms.DataGridView();
            this.dtpTDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPriceProtectionToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpPriceProtectionFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabBTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBTOModify)).BeginInit();
            this.tabPriceProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBTO);
            this.tabControl1.Controls.Add(this.tabPriceProtection);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(602, 585);
            this.tabControl1.TabIndex = 162;
            // 
            // tabBTO
            // 
            this.tabBTO.Controls.Add(this.progressBar1);
            this.tabBTO.Controls.Add(this.lblCount);
            this.tabBTO.Controls.Add(this.chkProceedBTOModify);
            this.tabBTO.Controls.Add(this.btnStartModifyBTO);
            this.tabBTO.Controls.Add(this.dgvBTOModify);
            this.tabBTO.Controls.Add(this.btnShowBTO);
            this.tabBTO.Controls.Add(this.dtpToBTO);
            this.tabBTO.Controls.Add(this.dtpFromBTO);
            this.tabBTO.Controls.Add(this.lblFormType);
            this.tabBTO.Controls.Add(this.lblVoucherType);
            this.tabBTO.Location = new System.Drawing.Point(4, 22);
            this.tabBTO.Name = "tabBTO";
            this.tabBTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabBTO.Size = new System.Drawing.Size(594, 559);
            this.tabBTO.TabIndex = 0;
            this.tabBTO.Text = "BTO";
            this.tabBTO.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(275, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(120, 19);
            this.progressBar1.TabIndex = 171;
            this.progressBar1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(26, 538);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(35, 13);
            this.lblCount.TabIndex = 170;
            // 
            // chkProceedBTOModify
            // 
            this.chkProceedBTOModify.AutoFoucsToNextControl = true;
            this.chkProceedBTOModify.AutoSize = true;
            this.chkProceedBTOModify.ControlCode = null;
            this.chkProceedBTOModify.ControlValue = null;
            this.chkProceedBTOModify.Location = new System.Drawing.Point(189, 36);
            this.chkProceedBTOModify.Name = "chkProceedBTOModify";
            this.chkProceedBTOModify.Size = new System.Drawing.Size(195, 17);
            this.chkProceedBTOModify.TabIndex = 169;
            this.chkProceedBTOModify.UseVisualStyleBackColor = true;
            this.chkProceedBTOModify.CheckedChanged += new System.EventHandler(this.chkProceedBTOModify_CheckedChanged);
            // 
            // btnStartModifyBTO
            // 
            this.btnStartModifyBTO.ButtonValue = null;
            this.btnStartModifyBTO.ControlCode = null;
            this.btnStartModifyBTO.Enabled = false;
            this.btnStartModifyBTO.Location = new System.Drawing.Point(401, 11);
            this.btnStartModifyBTO.Name = "btnStartModifyBTO";
            this.btnStartModifyBTO.Size = new System.Drawing.Size(187, 42);
            this.btnStartModifyBTO.TabIndex = 168;
            this.btnStartModifyBTO.UseVisualStyleBackColor = true;
            this.btnStartModifyBTO.Click += new System.EventHandler(this.btnStartModifyBTO_Click);
            // 
            // dgvBTOModify
            // 
            this.dgvBTOModify.AllowUserToAddRows = false;
            this.dgvBTOModify.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvBTOModify.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBTOModify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBTOModify.ControlCode = null;
            this.dgvBTOModify.CustomeErrorText = "";
            this.dgvBTOModify.FirstVisibleWritableColumnIndex = 0;
            this.dgvBTOModify.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBTOModify.Location = new System.Drawing.Point(6, 57);
            this.dgvBTOModify.MoveToNextOnEnterKey = true;
            this.dgvBTOModify.Name = "dgvBTOModify";
            this.dgvBTOModify.RequiredColumnIndex = 0;
            this.dgvBTOModify.ShowAutoSummary = false;
            this.dgvBTOModify.ShowSummaryRow = false;
            this.dgvBTOModify.Size = new System.Drawing.Size(592, 468);
            this.dgvBTOModify.TabIndex = 167;
            this.dgvBTOModify.UserNavigation = false;
            // 
            // btnShowBTO
            // 
            this.btnShowBTO.ButtonValue = null;
            this.btnShowBTO.ControlCode = null;
            this.btnShowBTO.Image = ((System.Drawing.Image)(resources.GetObject("btnShowBTO.Image")));
            this.btnShowBTO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowBTO.Location = new System.Drawing.Point(189, 6);
            this.btnShowBTO.Name = "btnShowBTO";
            this.btnShowBTO.Size = new System.Drawing.Size(80, 28);
            this.btnShowBTO.TabIndex = 166;
            this.btnShowBTO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowBTO.UseVisualStyleBackColor = true;
            this.btnShowBTO.Click += new System.EventHandler(this.btnShowBTO_Click);
            // 
            // dtpToBTO
            // 
            this.dtpToBTO.AutoFoucsToNextControl = true;
            this.dtpToBTO.ControlCode = null;
            this.dtpToBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToBTO.Location = new System.Drawing.Point(52, 31);
            this.dtpToBTO.Name = "dtpToBTO";
            this.dtpToBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpToBTO.TabIndex = 165;
            // 
            // dtpFromBTO
            // 
            this.dtpFromBTO.AutoFoucsToNextControl = true;
            this.dtpFromBTO.ControlCode = null;
            this.dtpFromBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromBTO.Location = new System.Drawing.Point(52, 6);
            this.dtpFromBTO.Name = "dtpFromBTO";
            this.dtpFromBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpFromBTO.TabIndex = 164;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(26, 31);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(19, 13);
            this.lblFormType.TabIndex = 163;
            this.lblFormType.Tag = "";
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(16, 3);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(31, 13);
            this.lblVoucherType.TabIndex = 162;
            this.lblVoucherType.Tag = "";
            // 
            // tabPriceProtection
            // 
            this.tabPriceProtection.Controls.Add(this.txtTotalPromotion);
            this.tabPriceProtection.Controls.Add(this.label8);
            this.tabPriceProtection.Controls.Add(this.btnSetNewPrice);
            this.tabPriceProtection.Controls.Add(this.txtPriceDifference);
            this.tabPriceProtection.Controls.Add(this.label6);
            this.tabPriceProtection.Controls.Add(this.rdPromotion);
            this.tabPriceProtection.Controls.Add(this.rdPriceProtection);
            this.tabPriceProtection.Controls.Add(this.btnLoad);
            this.tabPriceProtection.Controls.Add(this.btnProcess);
            this.tabPriceProtection.Controls.Add(this.dgvPromotion);
            this.tabPriceProtection.Controls.Add(this.dtpTDate);
            this.tabPriceProtection.Controls.Add(this.label5);
            this.tabPriceProtection.Controls.Add(this.label4);
            this.tabPriceProtection.Controls.Add(this.dtpPriceProtectionToDate);
            this.tabPriceProtection.Controls.Add(this.dtpPriceProtectionFromDate);
            this.tabPriceProtection.Controls.Add(this.label3);
            this.tabPriceProtection.Controls.Add(this.cbProduct);
            this.tabPriceProtection.Controls.Add(this.label2);
            this.tabPriceProtection.Controls.Add(this.cbSupplier);
            this.tabPriceProtection.Controls.Add(this.label1);
            this.tabPriceProtection.Location = new System.Drawing.Point(4, 22);
            this.tabPriceProtection.Name = "tabPriceProtection";
            this.tabPriceProtection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPriceProtection.Size = new System.Drawing.Size(594, 559);
            this.tabPriceProtection.TabIndex = 1;
            this.tabPriceProtection.UseVisualStyleBackColor = true;
            // 
            // txtTotalPromotion
            // 
            this.txtTotalPromotion.AllowEmptyString = true;
            this.txtTotalPromotion.AutoFocusToPreviousControl = true;
            this.txtTotalPromotion.AutoFoucsToNextControl = true;
            this.txtTotalPromotion.ControlCode = null;
            this.txtTotalPromotion.ControlValue = null;
            this.txtTotalPromotion.Font = new System.Drawing.Font(this.txtTotalPromotion.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalPromotion.ForeColor = System.Drawing.Color.Red;
            this.txtTotalPromotion.HideSelection = false;
            this.txtTotalPromotion.Location = new System.Drawing.Point(353, 85);
            this.txtTotalPromotion.Name = "txtTotalPromotion";
            this.txtTotalPromotion.ReadOnly = true;
            this.txtTotalPromotion.Size = new System.Drawing.Size(100, 22);
            this.txtTotalPromotion.TabIndex = 121;
            this.txtTotalPromotion.Text = "0";
            this.txtTotalPromotion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(296, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 120;
            // 
            // btnSetNewPrice
            // 
            this.btnSetNewPrice.ButtonValue = null;
            this.btnSetNewPrice.ControlCode = null;
            this.btnSetNewPrice.Location = new System.Drawing.Point(483, 85);
            this.btnSetNewPrice.Name = "btnSetNewPrice";
            this.btnSetNewPrice.Size = new System.Drawing.Size(105, 24);
            this.btnSetNewPrice.TabIndex = 119;
            this.btnSetNewPrice.UseVisualStyleBackColor = true;
            this.btnSetNewPrice.Click += new System.EventHandler(this.btnSetNewPrice_Click);
            // 
            // txtPriceDifference
            // 
            this.txtPriceDifference.AllowEmptyString = true;
            this.txtPriceDifference.AutoFocusToPreviousControl = true;
            this.txtPriceDifference.AutoFoucsToNextControl = true;
            this.txtPriceDifference.ControlCode = null;
            this.txtPriceDifference.ControlValue = null;
            this.txtPriceDifference.HideSelection = false;
            this.txtPriceDifference.Location = new System.Drawing.Point(98, 85);
            this.txtPriceDifference.Name = "txtPriceDifference";
            this.txtPriceDifference.Size = new System.Drawing.Size(71, 20);
            this.txtPriceDifference.TabIndex = 116;
            this.txtPriceDifference.Text = "0";
            this.txtPriceDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(9, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 115;
            // 
            // rdPromotion
            // 
            this.rdPromotion.AutoFoucsToNextControl = true;
            this.rdPromotion.AutoSize = true;
            this.rdPromotion.Checked = true;
            this.rdPromotion.ControlCode = null;
            this.rdPromotion.ControlValue = null;
            this.rdPromotion.Location = new System.Drawing.Point(266, 6);
            this.rdPromotion.Name = "rdPromotion";
            this.rdPromotion.Size = new System.Drawing.Size(73, 17);
            this.rdPromotion.TabIndex = 113;
            this.rdPromotion.TabStop = true;
            this.rdPromotion.UseVisualStyleBackColor = true;
            // 
            // rdPriceProtection
            // 
            this.rdPriceProtection.AutoFoucsToNextControl = true;
            this.rdPriceProtection.AutoSize = true;
            this.rdPriceProtection.ControlCode = null;
            this.rdPriceProtection.ControlValue = null;
            this.rdPriceProtection.Location = new System.Drawing.Point(99, 8);
            this.rdPriceProtection.Name = "rdPriceProtection";
            this.rdPriceProtection.Size = new System.Drawing.Size(100, 17);
            this.rdPriceProtection.TabIndex = 112;
            this.rdPriceProtection.TabStop = true;
            this.rdPriceProtection.UseVisualStyleBackColor = true;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(353, 115);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(100, 39);
            this.btnLoad.TabIndex = 111;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.ButtonValue = null;
            this.btnProcess.ControlCode = null;
            this.btnProcess.Location = new System.Drawing.Point(483, 115);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(105, 39);
            this.btnProcess.TabIndex = 108;
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // dgvPromotion
            // 
            this.dgvPromotion.AllowUserToAddRows = false;
            this.dgvPromotion.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPromotion.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPromotion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPromotion.ControlCode = null;
            this.dgvPromotion.CustomeErrorText = "";
            this.dgvPromotion.FirstVisibleWritableColumnIndex = 0;
            this.dgvPromotion.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPromotion.Location = new System.Drawing.Point(6, 160);
            this.dgvPromotion.MoveToNextOnEnterKey = true;
            this.dgvPromotion.Name = "dgvPromotion";
            this.dgvPromotion.RequiredColumnIndex = 0;
            this.dgvPromotion.ShowAutoSummary = false;
            this.dgvPromotion.ShowSummaryRow = false;
            this.dgvPromotion.Size = new System.Drawing.Size(582, 335);
            this.dgvPromotion.TabIndex = 107;
            this.dgvPromotion.UserNavigation = false;
            this.dgvPromotion.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPromotion_CellEnter);
            // 
            // dtpTDate
            // 
            this.dtpTDate.AutoFoucsToNextControl = true;
            this.dtpTDate.ControlCode = null;
            this.dtpTDate.Font = new System.Drawing.Font(this.dtpTDate.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpTDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTDate.Location = new System.Drawing.Point(450, 6);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTDate.TabIndex = 106;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(385, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 105;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(213, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 104;
            // 
            // dtpPriceProtectionToDate
            // 
            this.dtpPriceProtectionToDate.AutoFoucsToNextControl = true;
            this.dtpPriceProtectionToDate.ControlCode = null;
            this.dtpPriceProtectionToDate.Font = new System.Drawing.Font(this.dtpPriceProtectionToDate.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpPriceProtectionToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPriceProtectionToDate.Location = new System.Drawing.Point(239, 122);
            this.dtpPriceProtectionToDate.Name = "dtpPriceProtectionToDate";
            this.dtpPriceProtectionToDate.Size = new System.Drawing.Size(108, 21);
            this.dtpPriceProtectionToDate.TabIndex = 103;
            // 
            // dtpPriceProtectionFromDate
            // 
            this.dtpPriceProtectionFromDate.AutoFoucsToNextControl = true;
            this.dtpPriceProtectionFromDate.ControlCode = null;
            this.dtpPriceProtectionFromDate.Font = new System.Drawing.Font(this.dtpPriceProtectionFromDate.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpPriceProtectionFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPriceProtectionFromDate.Location = new System.Drawing.Point(99, 122);
            this.dtpPriceProtectionFromDate.Name = "dtpPriceProtectionFromDate";
            this.dtpPriceProtectionFromDate.Size = new System.Drawing.Size(108, 21);
            this.dtpPriceProtectionFromDate.TabIndex = 102;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(36, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 4;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(98, 58);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(490, 21);
            this.cbProduct.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(48, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.BackColor = System.Drawing.Color.White;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.Location = new System.Drawing.Point(98, 31);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(490, 21);
            this.cbSupplier.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            // 
            // frmBTOModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 594);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "frmBTOModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBTOModify_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabBTO.ResumeLayout(false);
            this.tabBTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBTOModify)).EndInit();
            this.tabPriceProtection.ResumeLayout(false);
            this.tabPriceProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBTO;
        private ZenbeVia.Windows.Forms.CheckBox chkProceedBTOModify;
        private ZenbeVia.Windows.Forms.Button btnStartModifyBTO;
        private ZenbeVia.Windows.Forms.DataGridView dgvBTOModify;
        private ZenbeVia.Windows.Forms.ShowButton btnShowBTO;
        /// <summary>
        /// Public, so other code can set the BTO range before Show is clicked.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToBTO;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromBTO;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private System.Windows.Forms.TabPage tabPriceProtection;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.AccLedgerCombo cbSupplier;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnProcess;
        /// <summary>
        /// Bound to table 0 from the loaders, plus one appended totals row as its last row.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvPromotion;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTDate;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPriceProtectionToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPriceProtectionFromDate;
        private ZenbeVia.Windows.Forms.RadioButton rdPromotion;
        private ZenbeVia.Windows.Forms.RadioButton rdPriceProtection;
        /// <summary>
        /// Read-only and filled by btnSetNewPrice_Click. Its value gates btnProcess_Click and is
        /// the debit-note amount.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalPromotion;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Button btnSetNewPrice;
        /// <summary>
        /// The price difference subtracted from each row's MRP; empty text counts as 0.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtPriceDifference;
        private ZenbeVia.Windows.Forms.Label label6;
    }
}
