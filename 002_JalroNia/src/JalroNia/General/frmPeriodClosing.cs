/*
 * Runs a period-closing correction for one branch and a chosen date. It first requires a backup
 * confirmation and an administrator password. It then asks stored procedures for inventory and
 * account rows that vary, posts them as one correcting inventory voucher and one correcting
 * account voucher, and refreshes the dashboard ledger tables. btnStart_Click drives the whole flow
 * and owns the database transactions; Save and SaveAcc each write a master row and then one detail
 * row per result row, reading the DataSets that btnStart_Click stored in the form's fields. The
 * "Partial Transactions ?" box (chkOption2) decides whether each commit happens right after a
 * voucher is saved or only after the processed-date refresh that follows it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using static ZenbeVia.General;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// BRANCHID, USERID, FINANCIALYEARID, FormCode, Val, Encrypt, ShowMessageBox and
    /// SaveUserActions are not declared in this class; they come from the base form or the static
    /// import of ZenbeVia.General.
    /// </summary>
    public class frmPeriodClosing : ZenbeVia.Windows.Forms.Form
    {
        #region "Variable Declaration"

        /// <summary>
        /// Save assigns this before calling SaveInvTranMaster and SaveInvTransDetails, which both
        /// read it, so those two are meant to run only through Save.
        /// </summary>
        string VOUCHERTYPE = string.Empty;
        /// <summary>
        /// Filled by btnStart_Click from the stock check procedure before Save runs;
        /// SaveInvTransDetails turns each row into one detail line, reading ProductID, BatchID,
        /// StockValue, UnitPrice, AveragePrice, UnitID, StdSalesPrice and WarehouseID.
        /// </summary>
        DataSet dsInvProducts = new DataSet();
        /// <summary>
        /// Filled by btnStart_Click from the account stock check before SaveAcc runs; SaveDetails
        /// reads SNo, LedgerID, FiguresUS and AMOUNT from each row.
        /// </summary>
        DataSet dsAcc = new DataSet();
        #endregion

        public frmPeriodClosing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing runs unless Validate passes. The inventory phase and the account phase follow in
        /// that order, each with its own transaction, and any exception that reaches the outer
        /// catch rolls back without showing a message.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                // The inventory phase runs inside this transaction. Every path below ends it with
                // a commit or a rollback before the account phase starts.
                ZenbeVia.DB.BeginTrans(string.Empty);
                try
                {
                    
                    lblStatusMsg.Text = "Inventory Transactions Date Wise Variance Checking In Progress..";
                    Application.DoEvents();
                    object[,] parameters = { { "@BranchID", BRANCHID }, { "@TransDate", dtpTransDate.Value.Date } };
                    // Each row returned for the branch and closing date is one product batch that
                    // needs a correcting line.
                    dsInvProducts = DB.ExecuteQuery_SP("spGarvazaAccounts_StockCheckProducts", parameters);
                    Application.DoEvents();
                    // With no rows the inventory voucher is skipped, and the empty transaction is
                    // committed at the else below.
                    if (dsInvProducts.Tables[0].Rows.Count > 0)
                    {
                        lblStatusMsg.Text = "Incorrect Records Rectificaiton In Progress";
                        progressBar1.Visible = true;
                        lblCount.Visible = true;
                        lblProgress.Visible = true;
                        // Minimum and Value start at 1 with Step 1. With 200 rows the bar reaches
                        // 200 after 199 PerformStep calls, and the last call leaves it at Maximum.
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = dsInvProducts.Tables[0].Rows.Count;
                        progressBar1.Value = 1;
                        progressBar1.Step = 1;
                        // Returns the new master id, or -1 when the master save or the last detail
                        // save does not succeed.
                        long MasterID = Save();
                        progressBar1.Visible = false;
                        lblCount.Visible = false;
                        if (MasterID > 0)
                        {
                            // When checked, the voucher is committed before the date refresh, so
                            // it stays saved whatever the refresh does. When unchecked, the commit
                            // waits until after the refresh.
                            if (chkOption2.Checked)
                                DB.CommitTrans();
                            Application.DoEvents();
                            SaveUserActions("Inventory Transactions Date Wise Variance Checked", "", FormCode, "");

                            try
                            {
                                lblStatusMsg.Text = "Last Processed Dates Adjusting";
                                DataSet dsChkDt = new DataSet();
                                object[,] parameters2 = { { "@BranchID", BRANCHID }, { "@TransDate", dtpTransDate.Value.Date } };
                                // One procedure name serves both purposes. Called with @TransDate
                                // it lists processed dates; called with @ProcessedDate and @SNo it
                                // refreshes one date.
                                dsChkDt = DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardReportStockLedgerRefresh", parameters2);

                                if (dsChkDt.Tables[0].Rows.Count > 0)
                                {
                                    progressBar1.Visible = true;
                                    lblCount.Visible = true;
                                    lblProgress.Visible = true;
                                    progressBar1.Minimum = 1;
                                    progressBar1.Maximum = dsChkDt.Tables[0].Rows.Count;
                                    progressBar1.Value = 1;
                                    progressBar1.Step = 1;
                                    lblCount.Text = "Last Processed Dates Adjusting";
                                    for (int i = 0; i < dsChkDt.Tables[0].Rows.Count; i++)
                                    {
                                        progressBar1.PerformStep();
                                        lblCount.Text = (i + 1).ToString() + " Of " + progressBar1.Maximum.ToString();
                                        // Every row is examined, and the UI is pumped every tenth
                                        // row. Only dates earlier than the chosen closing date are
                                        // re-processed.
                                        if (Convert.ToDateTime(dsChkDt.Tables[0].Rows[i][0].ToString()).Date < dtpTransDate.Value.Date)
                                        {
                                            object[,] parameters3 = { { "@BranchID", BRANCHID },
                                                { "@ProcessedDate", Convert.ToDateTime(dsChkDt.Tables[0].Rows[i][0].ToString()).Date }, { "@SNo", MasterID } };
                                            DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardReportStockLedgerRefresh", parameters3);
                                        }
                                        if (i%10==0)
                                            Application.DoEvents();
                                    }
                                }

                                // The loop only handles dates before the closing date, so the
                                // closing date itself is refreshed here.
                                object[,] amt = { { "@BranchID", BRANCHID }, { "@ProcessedDate", dtpTransDate.Value.Date },
                                      { "@SNo", MasterID } };
                                DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardReportStockLedgerRefresh", amt);
                            }
                            catch (Exception ex)
                            {
                                // If any step of the refresh throws, this falls back to the
                                // general dashboard refresh procedure with the same parameters. An
                                // exception from this fallback goes to the outer catch.
                                object[,] amt = { { "@BranchID", BRANCHID }, { "@ProcessedDate", dtpTransDate.Value.Date },
                                    { "@SNo", MasterID } };
                                DB.ExecuteQuery_SP("spGarvazaAccounts_RefreshDashboardReports", amt);
                            }
                            progressBar1.Visible = false;
                            lblCount.Visible = true;
                            Application.DoEvents();
                            SaveUserActions("Last Processed Dates Corrected", "", FormCode, "");
                            // This completes the unchecked case of the commit choice made above.
                            if (!chkOption2.Checked)
                                DB.CommitTrans();

                            lblStatusMsg.Text = "Saved";
                        }
                        else
                        {
                            // The rollback is followed by a return, which skips the account phase
                            // and the hiding of the progress controls at the end of the method.
                            DB.RollbackTrans();
                            ShowMessageBox("Voucher Not Saved ... Contact Garvaza Group...");
                            return;
                        }

                    }
                    else
                        DB.CommitTrans();

                    // The account phase runs whether or not the inventory phase had rows. The
                    // default opening stock value ledger is passed to the check.
                    lblStatusMsg.Text = "Accounts Transactions Date Wise Variance Checking In Progress..";
                    Application.DoEvents();
                    object[,] parameters1 = { { "@BranchID", BRANCHID }, { "@TransDate", dtpTransDate.Value.Date },
                        { "@LedgerID", Settings.AccountsSettings.DefaultOpeningStockValueLedgerID } };
                    dsAcc = DB.ExecuteQuery_SP("spGarvazaAccounts_StockCheckAccounts", parameters1);
                    Application.DoEvents();
                    if (dsAcc.Tables[0].Rows.Count > 0)
                    {
                        lblStatusMsg.Text = "Incorrect Records Rectificaiton In Progress";
                        // A second transaction is opened only when the account check returned
                        // rows.
                        DB.BeginTrans(string.Empty);
                        // Returns the new account master id, or -1 on failure, in the same way as
                        // Save.
                        long MasterID = SaveAcc();
                        if (MasterID > 0)
                        {
                            if (chkOption2.Checked)
                                DB.CommitTrans();
                            progressBar1.Visible = false;
                            SaveUserActions("Account Transactions Date Wise Variance Checked", "", FormCode, "");

                            // Unlike the inventory phase, errors in this refresh are swallowed
                            // with no fallback, and the steps below still run.
                            try
                            {
                                lblStatusMsg.Text = "Last Processed Dates Adjusting";
                                DataSet dsChkDt = new DataSet();
                                object[,] parameters2 = { { "@BranchID", BRANCHID }, { "@TransDate", dtpTransDate.Value.Date } };
                                dsChkDt = DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardLedgerReportLedgerRefresh", parameters2);
                                if (dsChkDt.Tables[0].Rows.Count > 0)
                                {
                                    progressBar1.Visible = true;
                                    lblCount.Visible = true;
                                    lblProgress.Visible = true;
                                    progressBar1.Minimum = 1;
                                    progressBar1.Maximum = dsChkDt.Tables[0].Rows.Count;
                                    progressBar1.Value = 1;
                                    progressBar1.Step = 1;
                                    lblCount.Text = "Last Processed Dates Adjusting";
                                    for (int i = 0; i < dsChkDt.Tables[0].Rows.Count; i++)
                                    {
                                        progressBar1.PerformStep();
                                        lblCount.Text = (i + 1).ToString() + " Of " + progressBar1.Maximum.ToString();
                                        if (Convert.ToDateTime(dsChkDt.Tables[0].Rows[i][0].ToString()).Date < dtpTransDate.Value.Date)
                                        {
                                            object[,] parameters3 = { { "@BranchID", BRANCHID },
                                                { "@ProcessedDate", Convert.ToDateTime(dsChkDt.Tables[0].Rows[i][0].ToString()).Date },
                                                { "@SNo", MasterID } };
                                            DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardLedgerReportLedgerRefresh", parameters3);
                                        }
                                        // Events are pumped on every row here, while the inventory
                                        // loop pumps only every tenth row.
                                        Application.DoEvents();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }


                            progressBar1.Visible = false;
                            Application.DoEvents();
                            object[,] amt = { { "@BranchID", BRANCHID }, { "@ProcessedDate", dtpTransDate.Value.Date },
                                      { "@SNo", MasterID } };
                            // This call sits outside the try, so an error here goes to the outer
                            // catch and its rollback.
                            DB.ExecuteQuery_SP("spGarvazaAccounts_DashboardLedgerReportLedgerRefresh", amt);
                            SaveUserActions("Last Processed Dates Corrected", "", FormCode, "");
                            if (!chkOption2.Checked)
                                DB.CommitTrans();

                            lblStatusMsg.Text = "Saved";

                            // The stock refresh, the two batch-wise dashboard procedures and the
                            // success message all sit inside this branch. None of them runs when
                            // the account check returns no rows.
                            new Products().RefreshStocks();
                            object[,] parameters5 = new object[,] { { "@BranchID", BRANCHID }, {"@FinancialYearID", FINANCIALYEARID } };
                            String str = DB.ExecuteNonQuery_SP("spGarvazaAccounts_Dashboard_LedgerReportItem_BatchWiseAll", parameters5).ToString();
                            str = DB.ExecuteNonQuery_SP("spGarvazaAccounts_Dashboard_StockLedgerItem_BatchWiseAll", parameters5).ToString();
                            lblStatusMsg.Text = "Dashboard Refreshed";

                            // When checked, the parent sales figures are corrected for the closing
                            // date. This runs after both commits, so it is outside any transaction
                            // opened in this method.
                            if (chkRemoveIncomeExpense.Checked)
                            {
                                object[,] parameters4 = { { "@BranchID", BRANCHID }, { "@ProcessedDate", dtpTransDate.Value.Date } };
                                DB.ExecuteNonQuery_SP("spGarvazaAccounts_CorrectingParentSalesFigures", parameters4);
                            }

                            ShowMessageBox("All Process Given Successfully");
                        }
                        else
                        {
                            DB.RollbackTrans();
                            ShowMessageBox("Voucher Not Saved ... Contact Garvaza Group..");
                            return;
                        }


                    }

                }
                catch (Exception ex)
                {
                    // This covers exceptions from either phase. No message is shown, and the
                    // progress controls are hidden just below.
                    DB.RollbackTrans();
                }
            }
            // This is reached after a failed validation, a normal finish or a caught exception,
            // but not after the returns in the two failed-voucher branches.
            progressBar1.Visible = false;
            lblCount.Visible = false;
            lblProgress.Visible = false;

        }



        #region  "Save Tran"


        /// <summary>
        /// Writes the inventory master first and its details only when the master id is positive.
        /// The master id is returned only if the detail result is also positive; otherwise the
        /// result is -1.
        /// </summary>
        private long Save()
        {
            long RetVal = -1;
            VOUCHERTYPE = "BACCKEVAR";
            long MasterID = SaveInvTranMaster();

            if (MasterID > 0)
            {
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    RetVal = MasterID;
                }
            }
            return RetVal;

        }

        /// <summary>
        /// Builds an inventory master with zero or empty values everywhere except the dates, which
        /// come from the picker, and employee, salesman and warehouses, which are set to 1.
        /// VoucherType is assigned from VOUCHERTYPE and then again from the same literal. Returns
        /// the SaveMaster result, or 0 if anything throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Retval = 0;
            InventoryTransactionMaster _TransMaster = new InventoryTransactionMaster();

            try
            {
                _TransMaster.InvTransactionMasterID = 0;
                _TransMaster.TransactionDate = dtpTransDate.Value;
                _TransMaster.ActiveStatus = true;
                _TransMaster.Address1 = _TransMaster.Address2 = _TransMaster.Address3 = _TransMaster.Address4 = "";
                _TransMaster.AdjustmentAmount = 0;
                _TransMaster.AdjustMentType = "";
                _TransMaster.Amount = _TransMaster.BillDiscount = _TransMaster.CashReceived = _TransMaster.CashReturned = 0;
                _TransMaster.PartyName = "";
                _TransMaster.DeliveryDate = dtpTransDate.Value.Date;
                _TransMaster.DeliveryManID = 0;
                _TransMaster.DeliveryNoteNumber = "";
                _TransMaster.DespatchDocumentNumber = "";
                _TransMaster.DriverID = _TransMaster.DeliveryManID;
                _TransMaster.DueDays = 0;
                _TransMaster.EmployeeID = 1;
                _TransMaster.EmployeeIncentive = 0;
                _TransMaster.GatePassNo = "";
                _TransMaster.InventoryLedgerID = _TransMaster.LedgerID = _TransMaster.OrderNumber = 0;
                _TransMaster.PurchaseInvoiceNumber = "";
                _TransMaster.QuotationNumber = 0;
                _TransMaster.ReferalAgentID = 0;
                _TransMaster.Remarks = "";
                _TransMaster.RoundAmount = 0;
                _TransMaster.SalesManID = _TransMaster.EmployeeID;
                _TransMaster.EmployeeIncentive = 0;
                _TransMaster.DueDate = dtpTransDate.Value;
                _TransMaster.OrderDate = dtpTransDate.Value;
                _TransMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                _TransMaster.QuotationDate = dtpTransDate.Value;
                _TransMaster.DespatchDate = dtpTransDate.Value;
                _TransMaster.FromWarehouseID = 1;
                _TransMaster.DespatchDocumentNumber = "";
                _TransMaster.VoucherNumber = "";
                _TransMaster.VoucherPrefix = "";
                _TransMaster.VoucherForm = "";
                _TransMaster.VoucherType = VOUCHERTYPE;
                _TransMaster.GrandTotal = _TransMaster.TotalGross = _TransMaster.VatAmount = _TransMaster.TotalDiscount =
                _TransMaster.TotalGross = 0;
                // FINANCIALYEARID is converted to int for the master.
                _TransMaster.FinancialYearID = Convert.ToInt32(FINANCIALYEARID);
                _TransMaster.FromWarehouseID = _TransMaster.ToWarehouseID = 1;
                _TransMaster.VoucherNumber = "";
                _TransMaster.VoucherPrefix = "";
                _TransMaster.VoucherType = "BACCKEVAR";
                Retval = _TransMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                Retval = 0;
            }
            return Retval;
        }


        /// <summary>
        /// A single details object is reused for every row: each field is overwritten before
        /// SaveDetails. Because of this, every field a row needs must be set inside the loop, or it
        /// carries over from the previous row.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retval = 0;
            InventoryTransactionsDetails _TransDetails = new InventoryTransactionsDetails();
            _TransDetails.InvTransactionMasterID = MasterID;
            _TransDetails.VoucherType = VOUCHERTYPE;
            int nRows = 0;
            nRows = dsInvProducts.Tables[0].Rows.Count;
            for (int i = 0; i < nRows; i++)
            {
                progressBar1.PerformStep();
                if (i % 100 == 0)
                    Application.DoEvents();
                lblCount.Text = Convert.ToString(i + 1) + " Of " + nRows.ToString();
                // An empty ProductID stops the loop, and later rows are not saved. retval then
                // keeps the previous row's result, or 0 if the first row is empty, which makes
                // Save return -1.
                if (dsInvProducts.Tables[0].Rows[i]["ProductID"].ToString() == string.Empty)
                { break; }
                _TransDetails.ProductBatchID = Convert.ToInt64(dsInvProducts.Tables[0].Rows[i]["BatchID"].ToString());
                _TransDetails.ProductID = Convert.ToInt64(dsInvProducts.Tables[0].Rows[i]["ProductID"].ToString());
                // The quantity is taken from the StockValue column.
                _TransDetails.Quantity = Val(dsInvProducts.Tables[0].Rows[i]["StockValue"].ToString());
                _TransDetails.UnitPrice = Val(dsInvProducts.Tables[0].Rows[i]["UnitPrice"].ToString());

                // Example: UnitPrice 12 with AveragePrice 10.5 gives 10.5. An AveragePrice of 0
                // keeps 12. When the box is unchecked, UnitPrice is always used.
                if (chkAveragePrice.Checked)
                {
                    double nAveragePrice = Val(dsInvProducts.Tables[0].Rows[i]["AveragePrice"].ToString());
                    if (nAveragePrice != 0)
                    {
                        _TransDetails.UnitPrice = nAveragePrice;
                    }

                }

                _TransDetails.RateWithTax = _TransDetails.UnitPrice;
                _TransDetails.UnitID = Convert.ToInt32(dsInvProducts.Tables[0].Rows[i]["UnitID"].ToString());
                _TransDetails.DiscountPer1 = 0;
                _TransDetails.DiscountAmt1 = 0;
                _TransDetails.CostPerItem = 0;
                _TransDetails.VatPercentage = 0;
                _TransDetails.TotalVatAmount = 0;
                // Example: quantity 4 at 2.5 gives 10 for gross, net and net amount. Discount, VAT
                // and margin are all zero.
                _TransDetails.GrossValue = _TransDetails.UnitPrice * _TransDetails.Quantity;
                _TransDetails.NetValue = _TransDetails.UnitPrice * _TransDetails.Quantity;
                _TransDetails.NetAmount = _TransDetails.UnitPrice * _TransDetails.Quantity;
                _TransDetails.ProductDescription = "";
                _TransDetails.InvStatus = "";
                _TransDetails.MarginPer = 0;
                _TransDetails.MarginAmt = 0;
                _TransDetails.StdSalesPrice = Val(dsInvProducts.Tables[0].Rows[i]["StdSalesPrice"].ToString());
                _TransDetails.Specification = "";
                _TransDetails.CostPerItem = 0;
                _TransDetails.TotalProfit = 0;
                _TransDetails.BarcodeQty = 0;
                long wareHouseID = 0;
                // The warehouse is read as an int, stored in a long, and used for both the from
                // and the to warehouse.
                wareHouseID = Convert.ToInt32(dsInvProducts.Tables[0].Rows[i]["WarehouseID"].ToString());
                _TransDetails.WareHouseID = wareHouseID;
                _TransDetails.ToWarehouseID = wareHouseID;
                // Serials are looked up only for positive quantities. Other rows keep the empty
                // description set above.
                if (_TransDetails.Quantity > 0)
                {
                    _TransDetails.ProductDescription = GetProductSerials(_TransDetails.ProductBatchID);
                }
                // retval is overwritten on each row, so only the last saved row's result reaches
                // Save.
                retval = _TransDetails.SaveDetails();
            }
            return retval;
        }


        /// <summary>
        /// Comma-joins the Imei1 column of the serial stock for the batch as of the closing date.
        /// Example: rows A, B and C give "A,B,C", and no rows give "". If anything throws, whatever
        /// was built before the error is returned.
        /// </summary>
        private string GetProductSerials(long ProductBatchID)
        {
            String ABC = "";
            DataSet dsSerialStock = new DataSet();
            try
            {
                dsSerialStock = new Products().SelectProductWiseSerialStockForPeriodClose(dtpTransDate.Value.Date, ProductBatchID);
                if (dsSerialStock.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsSerialStock.Tables[0].Rows.Count; j++)
                    {
                        if (ABC != "") ABC += ",";
                        ABC += dsSerialStock.Tables[0].Rows[j]["Imei1"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return ABC;
        }

        #endregion



        #region "Validation"

        /// <summary>
        /// Three gates in order: the backup box must be ticked, the two password boxes must match,
        /// and the stored procedure must report exactly one user for this user, branch and
        /// encrypted password. Any exception returns false with no message.
        /// </summary>
        public bool Validate()
        {
            if (!ckbBackUp.Checked)
            {
                ShowMessageBox("Please Do a Dababase Back Up", "Select Back Up Checkbox", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // The boxes are compared as typed; the text is trimmed only before it is
                // encrypted.
                if (txtPassword.Text == txtReTypePassword.Text)
                {
                    object[,] param = { { "@UserID", USERID }, { "@BranchID", BRANCHID }, { "@Passwords", Encrypt(txtPassword.Text.Trim()) } };
                    int progUserCount = Convert.ToInt16(DB.ExecuteScalar_SP("sp_erp_ProductivityReportUserExists", param));

                    // Any count other than 1, including 0 or more than one match, is refused. Both
                    // boxes are then cleared and focus returns to the first.
                    if (progUserCount != 1)
                    {
                        ShowMessageBox("Sorry ... This Action is Only Administrator Allow...", "Invalid Password",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtPassword.Text = "";
                        txtReTypePassword.Text = "";
                        txtPassword.Focus();
                        return false;
                    }
                    return true;

                }
                ShowMessageBox("Sorry Password Donot Match... Please Retry", "Password Mismatched", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region "Save Functions"
        /// <summary>
        /// Mirrors Save for the account voucher. The master id is returned only when both
        /// SaveMaster and SaveDetails return a positive value; otherwise the result is -1.
        /// </summary>
        private long SaveAcc()
        {
            long RetVal = -1;
            long MasterID = SaveMaster();
            if (MasterID > 0)
            {
                if (SaveDetails(MasterID) > 0)
                {
                    RetVal = MasterID;
                }
            }
            return RetVal;

        }

        /// <summary>
        /// Builds a posted account master with voucher type "BCA", credit direction, zero totals
        /// and the picker date. Returns the Save result after the retry loop, or 0 if anything
        /// throws.
        /// </summary>
        private long SaveMaster()
        {
            long Retval = 0;
            AccTransactionMaster _TransMaster = new AccTransactionMaster();
            try
            {
                _TransMaster.AccTransactionMasterID = 0;
                _TransMaster.BankDate = Convert.ToDateTime("2000-1-1");
                _TransMaster.CheckBouncedDate = DateTime.Today;
                _TransMaster.CommonNarration = "";
                _TransMaster.CostCentreID = 0;
                _TransMaster.CreditNoteTransID = 0;
                _TransMaster.CurrencyID = 1;
                _TransMaster.CurrencyRate = 1;
                _TransMaster.DebitNoteTransID = 0;
                _TransMaster.DepartmentID = 1;
                _TransMaster.DueDate = dtpTransDate.Value;
                _TransMaster.EmpIncentive = 0;
                _TransMaster.EmployeeID = 0;
                _TransMaster.FormType = "";
                _TransMaster.InvTransactionID = 0;
                _TransMaster.isEdit = false;
                _TransMaster.IsPosted = true;
                _TransMaster.OnlineTrans = "";
                _TransMaster.ReferenceDate = dtpTransDate.Value;
                _TransMaster.ReferenceNumber = "";
                _TransMaster.Remarks = "";

                _TransMaster.DrCr = "CR";
                _TransMaster.TotalDebit = _TransMaster.TotalCredit = Val(0);
                _TransMaster.TotDiscount = 0;
                _TransMaster.TransactionDate = dtpTransDate.Value;
                _TransMaster.VoucherNumber = 0;
                _TransMaster.VoucherPrefix = "";
                _TransMaster.VoucherType = "BCA";
                _TransMaster.Particulars = "Being Opening Balance Adjusted as on ";
                // A new UUID is generated on each call, so each run of SaveMaster gets a different
                // one.
                _TransMaster.UUID = System.Guid.NewGuid().ToString();
                Retval = _TransMaster.Save();
                // A result of -100 makes Save run again with VoucherNumber moved on by one. The
                // loop only ends when Save returns something else.
                while (Retval == -100)
                {
                    _TransMaster.VoucherNumber = _TransMaster.VoucherNumber + 1;
                    Retval = _TransMaster.Save();
                }

            }
            catch (Exception ex)
            {
                Retval = 0;
            }
            return Retval;
        }

        // DEtails
        private long SaveDetails(long MasterID)
        {
            // Saves one account line per dsAcc row through a single reused details object, and
            // sets up the progress bar itself instead of relying on the caller. Returns 0 as soon
            // as a line save yields 0 or the connection-close counter is positive.
            long RetVal = 0;

            AccTransactionDetails _TransDetails = new AccTransactionDetails();
            _TransDetails.AccTransactionMasterID = MasterID;
            progressBar1.Visible = true;
            lblCount.Visible = true;
            lblProgress.Visible = true;
            progressBar1.Minimum = 1;
            progressBar1.Maximum = dsAcc.Tables[0].Rows.Count;
            progressBar1.Value = 1;
            progressBar1.Step = 1;

            for (int i = 0; i < dsAcc.Tables[0].Rows.Count; i++)
            {
                progressBar1.PerformStep();
                lblCount.Text = Convert.ToString(i + 1) + " Of " + progressBar1.Maximum.ToString();
                // An empty SNo stops the loop, so rows after it are not saved.
                if (dsAcc.Tables[0].Rows[i]["SNo"].ToString() == string.Empty)
                { break; }
                _TransDetails.AdjAmount = 0;
                _TransDetails.BankDate = Convert.ToDateTime("2014-02-04");
                _TransDetails.CheckBouncedDate = Convert.ToDateTime("1900-1-1");
                _TransDetails.CheckStatus = "Not Confirmed";
                _TransDetails.ChequeNumber = "";
                _TransDetails.CurrencyID = 1;
                _TransDetails.Discount = 0;
                _TransDetails.ExchangeRate = 1;
                _TransDetails.Incentives = 0;
                _TransDetails.isDisplay = true;
                // isDr is true on every line; the direction comes from which side the row's ledger
                // is placed on below.
                _TransDetails.isDr = true;
                _TransDetails.Narration = "";
                _TransDetails.ProjectSiteID = 0;
                _TransDetails.BillwiseDetails = "";

                // Example: FiguresUS 120 puts the row's ledger in LedgerID with the suspense
                // ledger as related, and takes Amount from the AMOUNT column. FiguresUS -250 puts
                // the suspense ledger in LedgerID with the row's ledger as related, and Amount
                // becomes 250.
                if (Val(dsAcc.Tables[0].Rows[i]["FiguresUS"].ToString()) >= 0)
                {
                    _TransDetails.RelatedLedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    _TransDetails.LedgerID = Convert.ToInt64(dsAcc.Tables[0].Rows[i]["LedgerID"].ToString());
                    _TransDetails.Amount = Val(dsAcc.Tables[0].Rows[i]["AMOUNT"].ToString());
                }
                else
                {
                    _TransDetails.LedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    _TransDetails.RelatedLedgerID = Convert.ToInt64(dsAcc.Tables[0].Rows[i]["LedgerID"].ToString());
                    _TransDetails.Amount = Val(dsAcc.Tables[0].Rows[i]["FiguresUS"].ToString()) * -1;
                }

                // The particulars ledger always follows whichever ledger ended up as the related
                // one.
                _TransDetails.ParticularsLedgerID = _TransDetails.RelatedLedgerID;

                RetVal = _TransDetails.Save();
                if (i%50==0)
                    Application.DoEvents();
                // Positive results are reduced by one before the check below. For example, a Save
                // result of 1 becomes 0 and ends the method with 0, while a negative result passes
                // unchanged and the loop continues.
                if (RetVal > 0)
                {
                    RetVal--;
                }

                // A positive DB.DBConnectionCloseCount also ends the method with 0 at once,
                // whatever the row result was.
                if (RetVal == 0 || DB.DBConnectionCloseCount > 0)
                {
                    return 0;
                }
            }
            // This is the last row's adjusted result, which SaveAcc treats as success only if it
            // is above 0.
            return RetVal;
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;



        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox checkBox1;
        private CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Button btnStart;
        private ZenbeVia.Windows.Forms.TextBox txtReTypePassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private ZenbeVia.Windows.Forms.Label lblProgress;
        /// <summary>
        /// Validate refuses to start unless this box is ticked.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox ckbBackUp;
        private ZenbeVia.Windows.Forms.Label lblStatusMsg;
        /// <summary>
        /// Read by SaveInvTransDetails to replace a row's unit price with its non-zero average
        /// price.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkAveragePrice;
        /// <summary>
        /// Read after the account phase to run the parent sales figure correction.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkRemoveIncomeExpense;
        /// <summary>
        /// Decides commit timing in both phases: checked commits right after the voucher save, and
        /// unchecked commits after the processed-date refresh.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkOption2;

        /// <summary>
        /// Builds two tabs and places every control on a panel in the first tab; the second tab has
        /// no controls. The progress bar, lblCount and lblProgress start hidden until
        /// btnStart_Click shows them, and only btnStart and btnClose have Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =  new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodClosing));
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkRemoveIncomeExpense = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAveragePrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblStatusMsg = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.lblProgress = new ZenbeVia.Windows.Forms.Label();
            this.ckbBackUp = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnStart = new ZenbeVia.Windows.Forms.Button();
            this.txtReTypePassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkOption2 = new ZenbeVia.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(896, 469);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(888, 443);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Variance Correction";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkRemoveIncomeExpense);
            this.panel1.Controls.Add(this.chkOption2);
            this.panel1.Controls.Add(this.chkAveragePrice);
            this.panel1.Controls.Add(this.lblStatusMsg);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.lblProgress);
            this.panel1.Controls.Add(this.ckbBackUp);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.txtReTypePassword);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.dtpTransDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(15, 14);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(865, 131);
            this.panel1.TabIndex = 0;
            // 
            // chkRemoveIncomeExpense
            // 
            this.chkRemoveIncomeExpense.AutoFoucsToNextControl = true;
            this.chkRemoveIncomeExpense.AutoSize = true;
            this.chkRemoveIncomeExpense.ControlCode = null;
            this.chkRemoveIncomeExpense.ControlValue = null;
            this.chkRemoveIncomeExpense.Location = new System.Drawing.Point(345, 54);
            this.chkRemoveIncomeExpense.Name = "chkRemoveIncomeExpense";
            this.chkRemoveIncomeExpense.Size = new System.Drawing.Size(168, 17);
            this.chkRemoveIncomeExpense.TabIndex = 144;
            this.chkRemoveIncomeExpense.Text = "Remove Income && Expense";
            this.chkRemoveIncomeExpense.UseVisualStyleBackColor = true;
            // 
            // chkAveragePrice
            // 
            this.chkAveragePrice.AutoFoucsToNextControl = true;
            this.chkAveragePrice.AutoSize = true;
            this.chkAveragePrice.ControlCode = null;
            this.chkAveragePrice.ControlValue = null;
            this.chkAveragePrice.Location = new System.Drawing.Point(519, 54);
            this.chkAveragePrice.Name = "chkAveragePrice";
            this.chkAveragePrice.Size = new System.Drawing.Size(114, 17);
            this.chkAveragePrice.TabIndex = 143;
            this.chkAveragePrice.Text = "Average Price ?";
            this.chkAveragePrice.UseVisualStyleBackColor = true;
            // 
            // lblStatusMsg
            // 
            this.lblStatusMsg.AutoSize = true;
            this.lblStatusMsg.ControlCode = null;
            this.lblStatusMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusMsg.Location = new System.Drawing.Point(556, 97);
            this.lblStatusMsg.Name = "lblStatusMsg";
            this.lblStatusMsg.Size = new System.Drawing.Size(129, 16);
            this.lblStatusMsg.TabIndex = 142;
            this.lblStatusMsg.Text = "Progress Message";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(76, 93);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(271, 19);
            this.progressBar1.TabIndex = 141;
            this.progressBar1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.ControlCode = null;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblCount.Location = new System.Drawing.Point(353, 97);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(142, 15);
            this.lblCount.TabIndex = 140;
            this.lblCount.Text = ".";
            this.lblCount.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ControlCode = null;
            this.lblProgress.Location = new System.Drawing.Point(13, 93);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(56, 13);
            this.lblProgress.TabIndex = 139;
            this.lblProgress.Text = "Progress";
            this.lblProgress.Visible = false;
            // 
            // ckbBackUp
            // 
            this.ckbBackUp.AutoFoucsToNextControl = true;
            this.ckbBackUp.AutoSize = true;
            this.ckbBackUp.ControlCode = null;
            this.ckbBackUp.ControlValue = null;
            this.ckbBackUp.Location = new System.Drawing.Point(8, 37);
            this.ckbBackUp.Name = "ckbBackUp";
            this.ckbBackUp.Size = new System.Drawing.Size(313, 17);
            this.ckbBackUp.TabIndex = 4;
            this.ckbBackUp.Text = "Database Back Up Completed ? ( Please Do a BackUp )";
            this.ckbBackUp.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoFoucsToNextControl = true;
            this.checkBox1.AutoSize = true;
            this.checkBox1.ControlCode = null;
            this.checkBox1.ControlValue = null;
            this.checkBox1.Location = new System.Drawing.Point(519, 31);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(124, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Opening Balnce ?";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(779, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "VOUCHER RECEIPTS";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStart
            // 
            this.btnStart.ButtonValue = null;
            this.btnStart.ControlCode = null;
            this.btnStart.Location = new System.Drawing.Point(693, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 28);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtReTypePassword
            // 
            this.txtReTypePassword.AllowEmptyString = true;
            this.txtReTypePassword.AutoFocusToPreviousControl = true;
            this.txtReTypePassword.AutoFoucsToNextControl = true;
            this.txtReTypePassword.ControlCode = null;
            this.txtReTypePassword.ControlValue = null;
            this.txtReTypePassword.HideSelection = false;
            this.txtReTypePassword.Location = new System.Drawing.Point(518, 6);
            this.txtReTypePassword.Name = "txtReTypePassword";
            this.txtReTypePassword.PasswordChar = '*';
            this.txtReTypePassword.Size = new System.Drawing.Size(146, 20);
            this.txtReTypePassword.TabIndex = 3;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new System.Drawing.Point(253, 6);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(146, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTransDate.Location = new System.Drawing.Point(76, 6);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(108, 20);
            this.dtpTransDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(422, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Retype Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(194, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date Select";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(888, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Account Correction";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkOption2
            // 
            this.chkOption2.AutoFoucsToNextControl = true;
            this.chkOption2.AutoSize = true;
            this.chkOption2.ControlCode = null;
            this.chkOption2.ControlValue = null;
            this.chkOption2.Location = new System.Drawing.Point(659, 54);
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.Size = new System.Drawing.Size(141, 17);
            this.chkOption2.TabIndex = 143;
            this.chkOption2.Text = "Partial Transactions ?";
            this.chkOption2.UseVisualStyleBackColor = true;
            // 
            // frmPeriodClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 471);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "frmPeriodClosing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Period Closing";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
