/*
 * Pulls accounting and inventory vouchers from a web service into the local ERP database, inside
 * one database transaction. DownloadToERP first reads ledger IDs from SYSTEM_SETTINGS. Then, as
 * the AccTransaction and InvTransaction flags allow, it saves each remote voucher through
 * AccTransactions, InvTransactionMaster and InventoryTransactionsDetails, and posts ledger lines
 * for sales and purchase invoices. GetForm_Prefix fills the shared Party_FormType field, which the
 * invoice loop reads to choose a B2B or B2C form. The remote IDs of saved vouchers are collected
 * in two tables and reported back as downloaded before the commit. A failed voucher master, item
 * line or most ledger lines rolls everything back and returns 0.
 */
#pragma warning disable 1591

using System;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class {
    
    
    /// <summary>
    /// Party_FormType keeps its value across vouchers and across calls on the same instance. Only
    /// the constructor clears it, and only GetForm_Prefix changes it after that.
    /// </summary>
    public class DownloadTransactions {
        
        /// <summary>
        /// When true, DownloadToERP fetches inventory vouchers and saves their masters and item
        /// lines. It also posts ledger lines for every voucher whose type is still SI or PI after
        /// the global remapping.
        /// </summary>
        public bool InvTransaction;
        
        /// <summary>
        /// When true, DownloadToERP fetches account vouchers and saves them before any inventory
        /// voucher. Rows whose narration contains "Invoice" are skipped and are not reported back
        /// as downloaded.
        /// </summary>
        public bool AccTransaction;
        
        public bool SalesShift;
        
        public bool SMVisitArea;
        
        public bool BillNos;
        
        /// <summary>
        /// Holds the FormType that GetForm_Prefix last read for a party. When the lookup finds no
        /// row or fails, the previous party's value stays, so only an exact "B2B" selects the B2B
        /// form and prefix.
        /// </summary>
        private string Party_FormType;
        
        /// <summary>
        /// Returns 1 only when every selected voucher is saved, both downloaded-status calls return
        /// true and the commit succeeds; every other path inside the main try rolls back and
        /// returns 0. The two settings reads before the main try are not guarded, so their
        /// exceptions reach the caller. Only pb.Value is written: 10 after the account section and
        /// 30 after each inventory voucher.
        /// </summary>
        public int DownloadToERP(ref ZenbeVia.Windows.Forms.ProgressBar pb) {
            System.Data.DataSet dsResult = new System.Data.DataSet();
            string strSQL2 = "";
            
            // These starting values are the ledger IDs used when the settings lookup below does
            // not replace them. That happens when there are no settings rows, when the mode is
            // neither "1" nor "2", or when a lookup throws before reaching a variable.
            long intCashAccID = 1;
            long intBankAccID = 21;
            long intSalesAccID = 3;
            long intPurchaseAccID = 4;
            long intDiscountAccID = 10;
            long intDefaultCashAccID = 1;
            long intDefaultBankAccID = 21;
            // The purchase-return, round-off, VAT, GST, cess and sales-return IDs start at 0. They
            // stay 0 unless the mode-"1" lookups, or for some of them the mode-"2" lookups, read
            // them.
            long intPurchaseReturnAccID = 0;
            long intRoundOff = 0;
            long intVatAccID = 0;
            int intRes = 0;
            long CGST_LedgerID = 0;
            long SGST_LedgerID = 0;
            long IGST_LedgerID = 0;
            long CalamityCess_LedgerID = 0;
            long AdditionalCess_LedgerID = 0;
            long Cess_LedgerID = 0;
            long intSalesReturnAccID = 0;
            string strSQL3 = "";
            
            // The IS_APP_GLOBAL value of settings module 11 picks which ledger keys are read
            // below. It is compared as the exact strings "1" and "2". If the query returns no row,
            // Rows[0] throws before the main try and the exception reaches the caller.
            strSQL2 = ZenbeVia.DB.ExecuteQuery("SELECT VALUE FROM Settings WHERE MODULEID = 11 AND KEYS = 'IS_APP_GLOBAL'").Tables[0].Rows[0][0].ToString();

            strSQL3 = "SELECT SYSTEM_SETTINGS.VALUE FROM SYSTEM_SETTINGS WHERE KEYS = 'BRANCHID' AND DEVICECODE = " + ZenbeVia.General.VanSaleBranchID.ToString();
            intRes = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar(strSQL3));

            try {
                System.Data.DataSet tempDs = new System.Data.DataSet();
                // All SYSTEM_SETTINGS rows for the device code in VanSaleBranchID are loaded once.
                // Each ledger key is then picked from this in-memory table, not queried
                // separately.
                strSQL3 = "SELECT SYSTEM_SETTINGS.* FROM SYSTEM_SETTINGS WHERE DEVICECODE = " + ZenbeVia.General.VanSaleBranchID.ToString();
                tempDs = new System.Data.DataSet();
                tempDs = ZenbeVia.DB.ExecuteQuery(strSQL3);
                System.Data.DataView temDv = new System.Data.DataView();
                // With no settings rows, every ledger ID keeps its starting value.
                if ((tempDs.Tables[0].Rows.Count > 0)) {
                    // Mode "1" reads the cash, bank, sales, purchase, discount, round-off, VAT,
                    // GST, cess and sales-return ledgers. Mode "2" reads only the first five,
                    // purchase return, round-off and VAT, so all GST and cess ledger IDs stay 0
                    // there.
                    switch (strSQL2) {
                        case "1":
                            // DefaultView returns the same view each time, so setting RowFilter
                            // replaces the previous key filter. ToTable copies only the matching
                            // rows. If a key is missing, Rows[0] throws, the catch at the end of
                            // this try ends all lookups, and every later variable keeps its
                            // earlier value.
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'CASHACCLEDGERID'";
                            // Prefixing "0" turns a blank VALUE into "0", which reads as 0; "15"
                            // becomes "015", which reads as 15. Cash and bank are also written to
                            // the default copies, so both copies get the same setting.
                            intDefaultCashAccID = intCashAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'BANKACCLEDGERID'";
                            intDefaultBankAccID = intBankAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'SALESACCLEDGERID'";
                            intSalesAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'PURCHASEACCLEDGERID'";
                            intPurchaseAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'DISCOUNTACCLEDGERID'";
                            intDiscountAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'ROUNDOFFLEDGERID'";
                            intRoundOff = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'VATACCLEDGERID'";
                            intVatAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'CGSTACCLEDGERID'";
                            CGST_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'SGSTACCLEDGERID'";
                            SGST_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'IGSTACCLEDGERID'";
                            IGST_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'CALAMATYCESSACCLEDGERID'";
                            CalamityCess_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'ADDITIONALCESSACCLEDGERID'";
                            AdditionalCess_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'CESSACCLEDGERID'";
                            Cess_LedgerID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'SALESRETURNACCLEDGERID'";
                            intSalesReturnAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            break;
                        // Mode "2" has no GST or cess keys. With it, any GST or cess total on a
                        // voucher is posted against ledger 0 in the invoice section below.
                        case "2":
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'CASHACCLEDGERID'";
                            intDefaultCashAccID = intCashAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'BANKACCLEDGERID'";
                            intDefaultBankAccID = intBankAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'SALESACCLEDGERID'";
                            intSalesAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'PURCHASEACCLEDGERID'";
                            intPurchaseAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'DISCOUNTACCLEDGERID'";
                            intDiscountAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            // Only the purchase-return lookup has its own try. A missing
                            // PURCHASERETURNACCLEDGERID key leaves the ID at 0 and still lets the
                            // round-off and VAT lookups run.
                            try {
                                temDv = tempDs.Tables[0].DefaultView;
                                temDv.RowFilter = "KEYS = 'PURCHASERETURNACCLEDGERID'";
                                intPurchaseReturnAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            }
                            catch (System.Exception) {
                            }
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'ROUNDOFFLEDGERID'";
                            intRoundOff = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            temDv = tempDs.Tables[0].DefaultView;
                            temDv.RowFilter = "KEYS = 'VATACCLEDGERID'";
                            intVatAccID = System.Convert.ToInt64("0" + temDv.ToTable().Rows[0]["VALUE"].ToString());
                            break;
                    }
                }
            }
            catch (System.Exception) {
            }
            
            // This process-wide ServicePointManager setting makes later HTTP POSTs, including this
            // web service's calls, go out without first waiting for a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            // Holds the TRTransID of each saved inventory voucher. It is sent to
            // UpdateDownloadedStatusInvTransaction despite its column name.
            System.Data.DataTable DtblDownloadedParty = new System.Data.DataTable { TableName = "DtblDownloadedParty" };
            // Holds the remote ID of each saved account voucher. It is sent to
            // UpdateDownloadedStatusAccTransaction.
            System.Data.DataTable Dtbl_PartyDtl = new System.Data.DataTable { TableName = "Dtbl_PartyDtl" };
            Dtbl_PartyDtl.Columns.Add("AccTransactionMasterID");
            DtblDownloadedParty.Columns.Add("AccTransactionMasterID");
            // In the invoice section, this flag is set true after a voucher's main ledger line and
            // cleared by any failed extra line. If it ends false, the whole download is rolled
            // back.
            bool flgValidate = false;
            // Keeps the last FromWareHouseID that converted. Every item line gets this value, and
            // a later voucher with a blank warehouse keeps the earlier one.
            long intWareHouseId = 0;
            
            try {
                // Without a positive VanSaleMasterDBID, the method returns 0 without calling the
                // web service.
                if ((ZenbeVia.General.VanSaleMasterDBID > 0)) {
                    // Every save below runs in this single transaction. Each failing path calls
                    // RollbackTrans before returning 0, so nothing from a partial download is
                    // committed locally.
                    ZenbeVia.DB.BeginTrans("");
                    JalroNia.com.briterel.ppos3.WebService ws = new JalroNia.com.briterel.ppos3.WebService();
                    // One AccTransactions object is reused for every account voucher and every
                    // invoice ledger entry. Fields not set on a given path keep the values from
                    // the previous voucher.
                    JalroNia.BriterelP_POS.PPOSTransaction.Class.AccTransactions AccTrans = new JalroNia.BriterelP_POS.PPOSTransaction.Class.AccTransactions();

                    #region "Download Acc Data into ERP"
                    if (this.AccTransaction) {
                        long AccNumber = 0;
                        // The web service is queried by master DB ID and branch ID;
                        // VanSaleBranchID is converted to int here.
                        dsResult = ws.SelectAccTransactions(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));
                        if ((dsResult.Tables[0].Rows.Count > 0)) {
                            for (int r = 0; (r <= (dsResult.Tables[0].Rows.Count - 1)); r++) {
                                // String.Contains is case-sensitive, so only the exact word
                                // "Invoice" skips a row. Those vouchers are posted from the
                                // inventory section instead.
                                if (dsResult.Tables[0].Rows[r]["Narration"].ToString().Contains("Invoice")) {
                                    continue;
                                }

                                // Clearing the master ID before each row keeps the previous
                                // voucher's master ID from reaching SaveAccMaster.
                                AccTrans.AccTransactionMasterID = 0;
                                // The remote row ID is kept so that this row can be reported back
                                // as downloaded once it is saved.
                                AccNumber = Convert.ToInt64("0" + dsResult.Tables[0].Rows[r]["ID"].ToString());
                                AccTrans.VoucherNumber = Convert.ToInt64("0" + dsResult.Tables[0].Rows[r]["TRRefNo"].ToString());
                                AccTrans.VoucherPrefix = dsResult.Tables[0].Rows[r]["TRPrefix"].ToString();
                                AccTrans.DeviceCode = dsResult.Tables[0].Rows[r]["SMCode"].ToString();
                                AccTrans.VoucherType = dsResult.Tables[0].Rows[r]["VoucherType"].ToString();
                                AccTrans.FormType = dsResult.Tables[0].Rows[r]["TRVoucherForm"].ToString();
                                // A form type of "NONE" in any letter case is stored as an empty
                                // string.
                                if (AccTrans.FormType.ToUpper().Equals("NONE")) AccTrans.FormType = "";
                                AccTrans.Amount = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["Amount"].ToString());
                                AccTrans.Discount = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["Discount"].ToString());
                                // These conversions prefix an empty string rather than "0", so a
                                // blank SalesManID, TRLedgerID or ledger column throws. That
                                // exception is caught by the outer handler, which rolls back and
                                // returns 0.
                                AccTrans.EmployeeID = Convert.ToInt64("" + dsResult.Tables[0].Rows[r]["SalesManID"].ToString());
                                // Only RC and PY vouchers set LedgerID, from the cash or bank
                                // ledger column. Any other voucher type keeps the LedgerID of the
                                // previous row, which may be the discount ledger set below.
                                AccTrans.RelatedLedgerID = Convert.ToInt64("" + dsResult.Tables[0].Rows[r]["TRLedgerID"].ToString());
                                if ((AccTrans.VoucherType == "RC")) AccTrans.LedgerID = Convert.ToInt64("" + dsResult.Tables[0].Rows[r]["TRCashLedgerID"].ToString()); else if ((AccTrans.VoucherType == "PY")) AccTrans.LedgerID = Convert.ToInt64("" + dsResult.Tables[0].Rows[r]["TRBankLedgerID"].ToString());
                                AccTrans.Narration = dsResult.Tables[0].Rows[r]["Narration"].ToString();
                                // The date text is parsed with the current culture. A value that
                                // does not parse throws to the outer handler, which rolls back the
                                // whole download.
                                AccTrans.TransactionDate = Convert.ToDateTime(dsResult.Tables[0].Rows[r]["TransactionDate"].ToString());
                                // The cheque, shift, location and cost-centre fields are optional.
                                // An empty cheque date skips only itself; after it, the first field
                                // that fails to convert skips all of the fields after it, and those
                                // fields keep the values from the previous row.
                                try {
                                    try {
                                        AccTrans.ChequeDate = Convert.ToDateTime(dsResult.Tables[0].Rows[r]["ChequeDate"].ToString());
                                    }
                                    catch (System.Exception) {
                                    }
                                    AccTrans.ChequeNumber = dsResult.Tables[0].Rows[r]["ChequeNumber"].ToString();
                                    AccTrans.SalesShiftID = Convert.ToInt32(dsResult.Tables[0].Rows[r]["SalesShiftID"].ToString());
                                    AccTrans.LocationLatitude = dsResult.Tables[0].Rows[r]["LocationLatitude"].ToString();
                                    AccTrans.LocationLongitude = dsResult.Tables[0].Rows[r]["LocationLongitude"].ToString();
                                    AccTrans.GPSLocationName = dsResult.Tables[0].Rows[r]["GPSLocationName"].ToString();
                                    AccTrans.CostCentreID = Convert.ToInt64("" + dsResult.Tables[0].Rows[r]["CostCentreID"].ToString());
                                }
                                catch (System.Exception) {
                                }
                                long AccMaster = 0;
                                // SaveAccMaster returns the new master ID, and 0 means failure.
                                // The ID is stored back on the object so the detail saves can
                                // attach to it.
                                AccMaster = AccTrans.SaveAccMaster();
                                AccTrans.AccTransactionMasterID = AccMaster;
                                // The main detail line is saved with isDisplay true; the extra
                                // discount line below sets it to false.
                                AccTrans.isDisplay = true;

                                if ((AccMaster > 0)) {
                                    long AccDetail = AccTrans.SaveAccDetails();
                                    long ddsd = 0;

                                    // For a receipt with a discount total held by AccTrans, a
                                    // second detail line moves TotDiscount to the discount ledger,
                                    // with the party ledger as the particulars. If that line
                                    // fails, the whole download is rolled back.
                                    if ((AccTrans.TotDiscount > 0 & AccTrans.VoucherType == "RC" & AccTrans.AccTransactionMasterID > 0)) {
                                        AccTrans.LedgerID = intDiscountAccID;
                                        AccTrans.Amount = AccTrans.TotDiscount;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.isDisplay = false;
                                        ddsd = AccTrans.SaveAccDetails();
                                        if ((ddsd == 0)) {
                                            flgValidate = true;
                                            ZenbeVia.DB.RollbackTrans();
                                            return 0;
                                        }
                                    }
                                }

                                // A master that failed to save stops the download with a rollback.
                                // Nothing from any earlier row is kept.
                                if ((AccMaster == 0)) {
                                    flgValidate = true;
                                    ZenbeVia.DB.RollbackTrans();
                                    return 0;
                                }

                                // The remote ID is recorded only after the master and discount
                                // line succeed, so a voucher is never reported as downloaded when
                                // its save failed.
                                System.Data.DataRow DtblTempAcctrans = Dtbl_PartyDtl.NewRow();
                                DtblTempAcctrans["AccTransactionMasterID"] = AccNumber;
                                Dtbl_PartyDtl.Rows.Add(DtblTempAcctrans);
                            }
                        }
                        // Set once after the account loop, even when no rows came back.
                        pb.Value = 10;
                    }
                    #endregion

                    // The second operand can only be true when InvTransaction already is, so this
                    // branch runs exactly when InvTransaction is true.
                    if ((this.InvTransaction || InvTransaction && AccTransaction)) {
                        System.Data.DataSet DtInvTransaction = new System.Data.DataSet();
                        DtInvTransaction = ws.SelectInvTransMaster(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));

                        // One master object is reused for every inventory voucher, so any field
                        // not assigned on a given path keeps the previous voucher's value.
                        JalroNia.BriterelP_POS.PPOSTransaction.Class.InvTransactionMaster ClsInvTransactionMaster = new JalroNia.BriterelP_POS.PPOSTransaction.Class.InvTransactionMaster();

                        long rCount = 0;
                        if ((DtInvTransaction.Tables[0].Rows.Count > 0)) {
                            for (int u = 0; (u <= (DtInvTransaction.Tables[0].Rows.Count - 1)); u++) {
                                ClsInvTransactionMaster.DeviceID = DtInvTransaction.Tables[0].Rows[u]["TRDeviceID"].ToString();
                                // The remote transaction ID is converted without a "0" prefix. A
                                // blank TRTransID throws to the outer handler and rolls back the
                                // download.
                                rCount = Convert.ToInt64(DtInvTransaction.Tables[0].Rows[u]["TRTransID"].ToString());

                                ClsInvTransactionMaster.InvTransactionMasterID = 0;
                                ClsInvTransactionMaster.BranchID = Convert.ToInt32("0" + DtInvTransaction.Tables[0].Rows[u]["TRBranchID"].ToString());
                                // SalesManID, TRUserID and the numeric totals below are converted
                                // without a prefix or Val. A blank in any of them ends the
                                // download through the outer handler.
                                ClsInvTransactionMaster.EmployeeID = Convert.ToInt64(DtInvTransaction.Tables[0].Rows[u]["SalesManID"].ToString());
                                ClsInvTransactionMaster.LedgerID = Convert.ToInt64("0" + DtInvTransaction.Tables[0].Rows[u]["TRLedgerID"].ToString());
                                ClsInvTransactionMaster.PartyName = DtInvTransaction.Tables[0].Rows[u]["TRPartyName"].ToString();
                                ClsInvTransactionMaster.UserID = Convert.ToInt32(DtInvTransaction.Tables[0].Rows[u]["TRUserID"].ToString());
                                ClsInvTransactionMaster.VoucherPrefix = DtInvTransaction.Tables[0].Rows[u]["TRPrefix"].ToString();
                                ClsInvTransactionMaster.DeviceCode = DtInvTransaction.Tables[0].Rows[u]["SMCode"].ToString();
                                // With IS_APP_GLOBAL set, the master is saved with voucher number
                                // "0" instead of TRRefNo. The ledger entry further down still
                                // takes its number from TRRefNo.
                                if ((ZenbeVia.General.IS_APP_GLOBAL))
                                    ClsInvTransactionMaster.VoucherNumber = "0";
                                else
                                    ClsInvTransactionMaster.VoucherNumber = DtInvTransaction.Tables[0].Rows[u]["TRRefNo"].ToString();
                                ClsInvTransactionMaster.TransactionDate = Convert.ToDateTime(DtInvTransaction.Tables[0].Rows[u]["TransactionDate"].ToString());
                                ClsInvTransactionMaster.TransactionTime = Convert.ToDateTime(DtInvTransaction.Tables[0].Rows[u]["TRDocTime"].ToString());
                                ClsInvTransactionMaster.Remarks = DtInvTransaction.Tables[0].Rows[u]["TRRemarks"].ToString();
                                ClsInvTransactionMaster.VoucherType = DtInvTransaction.Tables[0].Rows[u]["VoucherType"].ToString();
                                ClsInvTransactionMaster.VoucherForm = DtInvTransaction.Tables[0].Rows[u]["TRVoucherForm"].ToString();
                                ClsInvTransactionMaster.BillDiscount = Convert.ToDouble(DtInvTransaction.Tables[0].Rows[u]["TRBillDiscount"].ToString());
                                ClsInvTransactionMaster.GrandTotal = Convert.ToDouble(DtInvTransaction.Tables[0].Rows[u]["TRGrandTotal"].ToString());
                                // The remote TRCashReceived column holds both cases. For PI it
                                // becomes CashReturned, and for any other type it becomes
                                // CashReceived. Each is read only by the matching cash block
                                // below.
                                if ((ClsInvTransactionMaster.VoucherType == "PI"))
                                    ClsInvTransactionMaster.CashReturned = Convert.ToDouble(DtInvTransaction.Tables[0].Rows[u]["TRCashReceived"].ToString());
                                else
                                    ClsInvTransactionMaster.CashReceived = Convert.ToDouble(DtInvTransaction.Tables[0].Rows[u]["TRCashReceived"].ToString());
                                ClsInvTransactionMaster.VatAmount = Convert.ToDouble(DtInvTransaction.Tables[0].Rows[u]["TRVatAmount"].ToString());
                                ClsInvTransactionMaster.MannualInvoiceNumber = DtInvTransaction.Tables[0].Rows[u]["TRMannualInvoiceNumber"].ToString();

                                // The GST, TCS, TDS, cash/bank ledger and cost-centre fields are
                                // read in order inside one try. A blank amount reads as 0. The
                                // first missing column, or a blank ledger or cost-centre column,
                                // skips everything after it, including the global voucher-form
                                // mapping, and those fields keep the values from the previous
                                // voucher.
                                try {
                                    ClsInvTransactionMaster.BankAmt = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TRBankAmt"].ToString());
                                    ClsInvTransactionMaster.Tot_SGST = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_SGST"].ToString());
                                    ClsInvTransactionMaster.Tot_CGST = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_CGST"].ToString());
                                    ClsInvTransactionMaster.Tot_IGST = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_IGST"].ToString());
                                    ClsInvTransactionMaster.Tot_Cess = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_Cess"].ToString());
                                    ClsInvTransactionMaster.Tot_AddionalCess = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_AdditinalCess"].ToString());
                                    ClsInvTransactionMaster.Tot_CalamityCess = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_CalatyCess"].ToString());
                                    ClsInvTransactionMaster.Tot_TCS = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_TCS"].ToString());
                                    ClsInvTransactionMaster.Tot_TDS = ZenbeVia.General.Val(DtInvTransaction.Tables[0].Rows[u]["TR_Tot_TDS"].ToString());
                                    ClsInvTransactionMaster.CashLedgerID = Convert.ToInt64(DtInvTransaction.Tables[0].Rows[u]["TRCashLedgerID"].ToString());
                                    ClsInvTransactionMaster.BankLedgerID = Convert.ToInt64(DtInvTransaction.Tables[0].Rows[u]["TRBankLedgerID"].ToString());
                                    ClsInvTransactionMaster.CostCentreID = Convert.ToInt64("" + DtInvTransaction.Tables[0].Rows[u]["CostCentreID"].ToString());
                                    try {
                                        // The warehouse conversion has its own try. A blank value
                                        // leaves intWareHouseId, and so every item line of this
                                        // voucher, at the previous voucher's warehouse.
                                        ClsInvTransactionMaster.FromWarehouseID = intWareHouseId = Convert.ToInt64("" + DtInvTransaction.Tables[0].Rows[u]["FromWareHouseID"].ToString());
                                    }
                                    catch (System.Exception) {
                                    }
                                    try {
                                        // The inventory ledger is the sales ledger from settings
                                        // for every voucher type, purchase vouchers included.
                                        ClsInvTransactionMaster.InventoryLedgerID = intSalesAccID;
                                        ClsInvTransactionMaster.SalesManID = Convert.ToInt64("" + DtInvTransaction.Tables[0].Rows[u]["SalesManID"].ToString());
                                    }
                                    catch (System.Exception) {
                                    }
                                    try {
                                        // The global remapping runs only when
                                        // ZenbeVia.General.IS_APP_GLOBAL is true. This flag is
                                        // read separately from the module-11 setting compared
                                        // above.
                                        if (ZenbeVia.General.IS_APP_GLOBAL) {
                                            // An SI or PI with an empty voucher form becomes DNC
                                            // or DNB. It then takes the EXPORTS branch below and,
                                            // no longer being SI or PI, gets no ledger posting.
                                            if (ClsInvTransactionMaster.VoucherType == "SI" && ClsInvTransactionMaster.VoucherForm == "") {
                                                ClsInvTransactionMaster.VoucherType = "DNC";
                                            }
                                            if (ClsInvTransactionMaster.VoucherType == "PI" && ClsInvTransactionMaster.VoucherForm == "") {
                                                ClsInvTransactionMaster.VoucherType = "DNB";
                                            }
                                            // Looks up the party's form type by ledger ID before
                                            // the switch so the SI/PI case can read
                                            // Party_FormType. Other voucher types ignore the
                                            // value.
                                            GetForm_Prefix(ClsInvTransactionMaster.LedgerID, ClsInvTransactionMaster.PartyName);
                                            switch (ClsInvTransactionMaster.VoucherType) {
                                                // Sales returns get the OTHERS form and an empty
                                                // prefix.
                                                case "SRN":
                                                    ClsInvTransactionMaster.VoucherForm = "OTHERS";
                                                    ClsInvTransactionMaster.VoucherPrefix = "";
                                                    break;
                                                case "SI":
                                                case "PI":
                                                    // Only the exact text "B2B" counts as B2B. Anything
                                                    // else, including a stale or empty Party_FormType,
                                                    // gives the B2C form and prefix.
                                                    bool IsB2B_Party = Party_FormType == "B2B" ? true : false;
                                                    ClsInvTransactionMaster.VoucherForm = IsB2B_Party ? "B2B" : "B2C";
                                                    if (ClsInvTransactionMaster.VoucherType == "SI") {
                                                        ClsInvTransactionMaster.VoucherPrefix = IsB2B_Party ? ZenbeVia.Settings.InventorySettings.DefaultSIB2BPrefix : ZenbeVia.Settings.InventorySettings.DefaultSIB2CPrefix;
                                                    }
                                                    else if (ClsInvTransactionMaster.VoucherType == "PI") {
                                                        // Purchase vouchers take the SR B2B or B2C prefix
                                                        // from the inventory settings.
                                                        ClsInvTransactionMaster.VoucherPrefix = IsB2B_Party ? ZenbeVia.Settings.InventorySettings.DefaultSRB2BPrefix : ZenbeVia.Settings.InventorySettings.DefaultSRB2CPrefix;
                                                    }

                                                    break;
                                                case "DNC":
                                                    // Both remapped types become EXPORTS with the PPOS
                                                    // export prefixes. Any type not listed keeps its
                                                    // remote form and prefix.
                                                    ClsInvTransactionMaster.VoucherForm = "EXPORTS";
                                                    ClsInvTransactionMaster.VoucherPrefix = ZenbeVia.Settings.InventorySettings.DefaultSEPrefixForPPOS;
                                                    break;
                                                case "DNB":
                                                    ClsInvTransactionMaster.VoucherForm = "EXPORTS";
                                                    ClsInvTransactionMaster.VoucherPrefix = ZenbeVia.Settings.InventorySettings.DefaultSREPrefixForPPOS;
                                                    break;

                                            }
                                        }

                                    }
                                    catch (System.Exception) {
                                    }
                                }
                                catch (System.Exception) {
                                }

                                long InvMaster = 0;
                                // Save returns the new local master ID, and 0 means failure. That
                                // ID links every item line saved below.
                                InvMaster = ClsInvTransactionMaster.Save();
                                if ((InvMaster == 0)) {
                                    flgValidate = true;
                                    ZenbeVia.DB.RollbackTrans();
                                    return 0;
                                }
                                // Item lines are fetched by the remote TRTransID. The "0" prefix
                                // turns a blank into 0, although a blank ID would already have
                                // failed when it was read above.
                                dsResult = ws.SelectInvTransDetailsbyInvTransMasterID(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt64("0" + DtInvTransaction.Tables[0].Rows[u]["TRTransID"].ToString()));
                                if ((dsResult.Tables[0].Rows.Count > 0)) {
                                    // One detail object is reused for all lines. The master ID is
                                    // written onto it before each save, and the detail ID is
                                    // cleared so no earlier line's ID carries over.
                                    JalroNia.BriterelP_POS.PPOSTransaction.Class.InventoryTransactionsDetails IT = new JalroNia.BriterelP_POS.PPOSTransaction.Class.InventoryTransactionsDetails();
                                    for (int r = 0; (r <= (dsResult.Tables[0].Rows.Count - 1)); r++) {
                                        IT.InvTransactionDetailID = 0;
                                        IT.InvTransactionMasterID = InvMaster;
                                        IT.BranchID = Convert.ToInt64("0" + dsResult.Tables[0].Rows[r]["TRBranchID"].ToString());
                                        // Both the batch ID and the product ID come from
                                        // TRProductID.
                                        IT.ProductBatchID = Convert.ToInt64("0" + dsResult.Tables[0].Rows[r]["TRProductID"].ToString());
                                        IT.ProductID = Convert.ToInt64("0" + dsResult.Tables[0].Rows[r]["TRProductID"].ToString());
                                        IT.Quantity = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRQty"].ToString());
                                        IT.Free = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRFree"].ToString());
                                        IT.UnitID = Convert.ToInt32("0" + dsResult.Tables[0].Rows[r]["TRUOMID"].ToString());
                                        IT.UnitPrice = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRRate"].ToString());
                                        IT.GrossValue = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["Amount"].ToString());
                                        IT.VatPercentage = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRVatPerct"].ToString());
                                        IT.TotalVatAmount = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRVatAmt"].ToString());
                                        IT.DiscountAmt1 = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRDiscount"].ToString());
                                        // The discount percentage is derived from the amounts. For
                                        // example, gross 200 with discount 10 gives 5 percent. A
                                        // zero or negative gross gives 0, so the division by zero
                                        // never happens.
                                        if (IT.GrossValue > 0)
                                            IT.DiscountPer1 = (IT.DiscountAmt1 / IT.GrossValue) * 100;
                                        else
                                            IT.DiscountPer1 = 0;
                                        // With those figures NetValue is 200 - 10 = 190. NetAmount
                                        // is taken from TRNetAmt as sent, not derived.
                                        IT.NetValue = IT.GrossValue - IT.DiscountAmt1;
                                        IT.NetAmount = ZenbeVia.General.Val(dsResult.Tables[0].Rows[r]["TRNetAmt"].ToString());
                                        try {
                                            IT.CessPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TRCessPerc"].ToString());
                                            IT.CessAmt = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TRCessAmt"].ToString());
                                            IT.SGSTPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_SGSTPerc"].ToString());
                                            IT.SGST = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_SGST"].ToString());
                                            IT.CGSTPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_CGSTPerc"].ToString());
                                            IT.CGST = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_CGST"].ToString());
                                            IT.IGSTPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_IGSTPerc"].ToString());
                                            IT.IGST = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_IGST"].ToString());
                                            IT.CalamityCessPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_CalamityCessPerc"].ToString());
                                            IT.CalamityCess = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_CalamityCess"].ToString());
                                            IT.AdditionalCessPerc = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_AdditionalCessPerc"].ToString());
                                            IT.AdditionalCess = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_AdditionalCess"].ToString());

                                            // Rate with tax is the unit price grossed up by the
                                            // VAT percentage: 100 at 5 percent gives 100 * 1.05 =
                                            // 105. A zero price gives 0.
                                            if (!(IT.UnitPrice == 0)) {
                                                double ttsTax = IT.UnitPrice * (1 + (IT.VatPercentage / 100));
                                                IT.RateWithTax = ZenbeVia.General.Val(ttsTax.ToString());
                                            }
                                            else {
                                                IT.RateWithTax = 0;
                                            }

                                            if (ZenbeVia.General.IS_APP_GLOBAL) {
                                                try {
                                                    // With ShowRateBeforeTax set, the rate is replaced
                                                    // by TRRate plus the line's cess, SGST, CGST, IGST
                                                    // and additional-cess amounts. For example, 100 + 9
                                                    // + 9 = 118. Calamity cess is not added, and a sum
                                                    // of 0 keeps the VAT-based rate.
                                                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax) {
                                                        double TotalBillDetailsBeforeTax = 0;
                                                        TotalBillDetailsBeforeTax = Convert.ToDouble(dsResult.Tables[0].Rows[r]["TRCessAmt"].ToString());
                                                        TotalBillDetailsBeforeTax += Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_SGST"].ToString());
                                                        TotalBillDetailsBeforeTax += Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_CGST"].ToString());
                                                        TotalBillDetailsBeforeTax += Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_IGST"].ToString());
                                                        TotalBillDetailsBeforeTax += Convert.ToDouble(dsResult.Tables[0].Rows[r]["TR_AdditionalCess"].ToString());
                                                        TotalBillDetailsBeforeTax += Convert.ToDouble(dsResult.Tables[0].Rows[r]["TRRate"].ToString());

                                                        if (TotalBillDetailsBeforeTax > 0) {

                                                            IT.RateWithTax = ZenbeVia.General.Val(TotalBillDetailsBeforeTax);
                                                        }
                                                    }

                                                }
                                                catch (System.Exception) {
                                                }
                                            }
                                        }
                                        catch (System.Exception) {
                                        }
                                        // Voucher type and form come from the detail row, not from
                                        // the master, so the global remapping of the master does
                                        // not reach item lines.
                                        IT.VoucherType = dsResult.Tables[0].Rows[r]["TRVoucherType"].ToString();
                                        IT.VoucherForm = dsResult.Tables[0].Rows[r]["TRVoucherForm"].ToString();
                                        IT.VoucherNumber = dsResult.Tables[0].Rows[r]["TRRefNo"].ToString();
                                        IT.TransactionDate = Convert.ToDateTime(dsResult.Tables[0].Rows[r]["TransactionDate"].ToString());
                                        IT.EmployeeID = Convert.ToInt64(dsResult.Tables[0].Rows[r]["SalesManID"].ToString());
                                        // The device name field receives the TRWarehouseID text,
                                        // while WareHouseID below gets the master's
                                        // FromWareHouseID.
                                        IT.DeviceNameID = dsResult.Tables[0].Rows[r]["TRWarehouseID"].ToString();
                                        try {
                                            IT.WareHouseID = intWareHouseId;
                                        }
                                        catch (System.Exception) {
                                        }
                                        // SalesManID is taken from the master row u, not from the
                                        // detail row.
                                        IT.SalesManID = Convert.ToInt64(DtInvTransaction.Tables[0].Rows[u]["SalesManID"].ToString());
                                        // SaveDetails returns the new detail ID, and 0 means
                                        // failure. A failed line rolls back the whole download,
                                        // including vouchers saved earlier in this call.
                                        long rds = IT.SaveDetails();
                                        if ((rds == 0)) {
                                            flgValidate = true;
                                            ZenbeVia.DB.RollbackTrans();
                                            return 0;
                                        }
                                    }
                                }

                                // Only vouchers still typed SI or PI after remapping get ledger
                                // entries. SRN, DNC, DNB and any other type are saved as inventory
                                // only.
                                if ((ClsInvTransactionMaster.VoucherType == "SI" || ClsInvTransactionMaster.VoucherType == "PI")) {
                                    // Clears the account master ID left by the previous voucher or
                                    // by the account section, so a new account master is saved for
                                    // this invoice.
                                    AccTrans.AccTransactionMasterID = 0;

                                    AccTrans.InvTransactionID = InvMaster;
                                    AccTrans.BranchID = ClsInvTransactionMaster.BranchID;
                                    AccTrans.VoucherNumber = Convert.ToInt64("0" + DtInvTransaction.Tables[0].Rows[u]["TRRefNo"].ToString());
                                    // Every "PV-" in the prefix is removed, so "PV-SI" becomes
                                    // "SI".
                                    AccTrans.VoucherPrefix = DtInvTransaction.Tables[0].Rows[u]["TRPrefix"].ToString().Replace("PV-", "");
                                    AccTrans.DeviceCode = DtInvTransaction.Tables[0].Rows[u]["SMCode"].ToString();
                                    // The account form type comes from the TRForm column, not from
                                    // TRVoucherForm used for the inventory master.
                                    AccTrans.FormType = DtInvTransaction.Tables[0].Rows[u]["TRForm"].ToString();
                                    AccTrans.VoucherType = ClsInvTransactionMaster.VoucherType;
                                    AccTrans.TransactionDate = ClsInvTransactionMaster.TransactionDate;
                                    AccTrans.ReferenceNumber = ClsInvTransactionMaster.MannualInvoiceNumber;
                                    // Every related date is set to the transaction date.
                                    AccTrans.CheckBouncedDate = AccTrans.BankDate = AccTrans.DueDate = AccTrans.ReferenceDate = AccTrans.TransactionDate;
                                    AccTrans.Amount = ClsInvTransactionMaster.GrandTotal;
                                    // TotDiscount is zeroed here; this section posts the bill
                                    // discount as its own line instead.
                                    AccTrans.TotDiscount = 0;
                                    AccTrans.EmployeeID = ClsInvTransactionMaster.EmployeeID;
                                    AccTrans.Narration = "";
                                    // A sale posts the grand total with the party as LedgerID and
                                    // the sales ledger as related ledger, marked Cr. A purchase
                                    // posts to the purchase ledger against the party, marked Dr.
                                    // Later lines for this voucher never change DrCr.
                                    if ((AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID = intSalesAccID;
                                        AccTrans.DrCr = "Cr";
                                    }
                                    else if ((AccTrans.VoucherType == "PI")) {
                                        AccTrans.LedgerID = intPurchaseAccID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.DrCr = "Dr";
                                    }

                                    AccTrans.InvTransactionID = InvMaster;
                                    AccTrans.CostCentreID = ClsInvTransactionMaster.CostCentreID;
                                    // SaveAccMaster runs only after every field above is set. Its
                                    // ID is stored back so each detail line of this invoice
                                    // attaches to the same master.
                                    AccTrans.AccTransactionMasterID = AccTrans.SaveAccMaster();
                                    long AccDetail = 0;
                                    if ((AccTrans.AccTransactionMasterID > 0)) {
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) {
                                            flgValidate = true;
                                            ZenbeVia.DB.RollbackTrans();
                                            return 0;
                                        }
                                    }
                                    else {
                                        // When the ledger master is not saved, the whole download
                                        // is rolled back.
                                        flgValidate = true;
                                        ZenbeVia.DB.RollbackTrans();
                                        return 0;
                                    }
                                    // From here each extra ledger line overwrites LedgerID,
                                    // RelatedLedgerID, ParticularsLedgerID and Amount before its
                                    // save, so the order of these blocks does not change what each
                                    // line holds.
                                    flgValidate = true;

                                    // VAT is posted only when the CGST total, added twice, plus
                                    // the IGST total is zero. With non-negative totals this means
                                    // both are zero, and the SGST total is not part of the test.
                                    if ((ClsInvTransactionMaster.Tot_CGST + ClsInvTransactionMaster.Tot_CGST + ClsInvTransactionMaster.Tot_IGST) == 0) {
                                        if ((ClsInvTransactionMaster.VatAmount > 0 && AccTrans.VoucherType == "SI")) {
                                            AccTrans.LedgerID = intSalesAccID;
                                            AccTrans.RelatedLedgerID = intVatAccID;
                                            AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                            AccTrans.Amount = ClsInvTransactionMaster.VatAmount;
                                            AccTrans.Narration = "";
                                            AccDetail = AccTrans.SaveAccDetails();
                                            // After the main line, a failed tax, discount, cash or
                                            // bank line clears flgValidate; the download is rolled
                                            // back once all lines of this voucher were attempted.
                                            if ((AccDetail == 0)) flgValidate = false;
                                        }

                                        // For a purchase the sides are swapped: the VAT ledger is
                                        // LedgerID and the purchase ledger is the related ledger.
                                        if ((ClsInvTransactionMaster.VatAmount > 0 && AccTrans.VoucherType == "PI")) {
                                            AccTrans.RelatedLedgerID = intPurchaseAccID;
                                            AccTrans.LedgerID = intVatAccID;
                                            AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                            AccTrans.Amount = ClsInvTransactionMaster.VatAmount;
                                            AccTrans.Narration = "";
                                            AccDetail = AccTrans.SaveAccDetails();
                                            if ((AccDetail == 0)) flgValidate = false;
                                        }
                                    }

                                    // A sales bill discount goes to the discount ledger against
                                    // the sales ledger. The & operator evaluates both sides, but
                                    // the result is the same as &&.
                                    if ((ClsInvTransactionMaster.BillDiscount > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intDiscountAccID;
                                        AccTrans.RelatedLedgerID = intSalesAccID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.BillDiscount;
                                        AccTrans.Narration = "Discount";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // A purchase bill discount uses the purchase ledger as
                                    // LedgerID and the discount ledger as related.
                                    if ((ClsInvTransactionMaster.BillDiscount > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intDiscountAccID;
                                        AccTrans.LedgerID = intPurchaseAccID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.BillDiscount;
                                        AccTrans.Narration = "Discount";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // Each tax block follows one pattern. For SI the sales ledger
                                    // is LedgerID and the tax ledger is related, narrated as
                                    // payable; for PI the tax ledger is LedgerID and purchase is
                                    // related, narrated as receivable. A tax ledger that settings
                                    // left at 0 is still used when its total is positive.
                                    if ((ClsInvTransactionMaster.Tot_SGST > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = SGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_SGST;
                                        AccTrans.Narration = "SGST Payable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_SGST > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = SGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_SGST;
                                        AccTrans.Narration = "SGST Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }
                                    // CGST uses the same sides as SGST above, with CGST_LedgerID.
                                    if ((ClsInvTransactionMaster.Tot_CGST > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = CGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_CGST;
                                        AccTrans.Narration = "CGST Payble";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_CGST > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = CGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_CGST;
                                        AccTrans.Narration = "CGST Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }
                                    // IGST uses the same sides, with IGST_LedgerID.
                                    if ((ClsInvTransactionMaster.Tot_IGST > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = IGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_IGST;
                                        AccTrans.Narration = "IGST Payable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_IGST > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = IGST_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_IGST;
                                        AccTrans.Narration = "IGST Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // Cess uses the same sides, with Cess_LedgerID, which only
                                    // mode "1" reads.
                                    if ((ClsInvTransactionMaster.Tot_Cess > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = Cess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_Cess;
                                        AccTrans.Narration = "Cess Payable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_Cess > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = Cess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_Cess;
                                        AccTrans.Narration = "Cess Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // Additional cess uses the same sides, with
                                    // AdditionalCess_LedgerID.
                                    if ((ClsInvTransactionMaster.Tot_AddionalCess > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = AdditionalCess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_AddionalCess;
                                        AccTrans.Narration = "Additional Cess Payable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_AddionalCess > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = AdditionalCess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_AddionalCess;
                                        AccTrans.Narration = "Additional Cess Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }
                                    // Calamity cess uses the same sides, with
                                    // CalamityCess_LedgerID.
                                    if ((ClsInvTransactionMaster.Tot_CalamityCess > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intSalesAccID;
                                        AccTrans.RelatedLedgerID = CalamityCess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_CalamityCess;
                                        AccTrans.Narration = "Calamity Cess Payble";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.Tot_CalamityCess > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intPurchaseAccID;
                                        AccTrans.LedgerID = CalamityCess_LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.Tot_CalamityCess;
                                        AccTrans.Narration = "Calamyty Cess Receivable";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // ------------- CASH -------------
                                    if ((ClsInvTransactionMaster.CashReceived > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intCashAccID;
                                        if ((ClsInvTransactionMaster.CashLedgerID > 1)) AccTrans.LedgerID = ClsInvTransactionMaster.CashLedgerID;
                                        AccTrans.RelatedLedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.CashReceived;
                                        AccTrans.Narration = "Cash Received againt Invoice";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // For a purchase the party is LedgerID, and the cash ledger,
                                    // chosen by the same above-1 rule, is the related ledger.
                                    if ((ClsInvTransactionMaster.CashReturned > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intCashAccID;
                                        if ((ClsInvTransactionMaster.CashLedgerID > 1)) AccTrans.RelatedLedgerID = ClsInvTransactionMaster.CashLedgerID;
                                        AccTrans.LedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Narration = "Cash Paied againt Invoice";
                                        AccTrans.Amount = ClsInvTransactionMaster.CashReturned;
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    // ----------- BANK ---------------
                                    if ((ClsInvTransactionMaster.BankAmt > 0 & AccTrans.VoucherType == "SI")) {
                                        AccTrans.LedgerID = intBankAccID;
                                        if ((ClsInvTransactionMaster.BankLedgerID > 1)) AccTrans.LedgerID = ClsInvTransactionMaster.BankLedgerID;
                                        AccTrans.RelatedLedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Amount = ClsInvTransactionMaster.BankAmt;
                                        AccTrans.Narration = "Bank Received againt Invoice";
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }

                                    if ((ClsInvTransactionMaster.BankAmt > 0 & AccTrans.VoucherType == "PI")) {
                                        AccTrans.RelatedLedgerID = intBankAccID;
                                        if ((ClsInvTransactionMaster.BankLedgerID > 1)) AccTrans.RelatedLedgerID = ClsInvTransactionMaster.BankLedgerID;
                                        AccTrans.LedgerID = ClsInvTransactionMaster.LedgerID;
                                        AccTrans.ParticularsLedgerID = AccTrans.RelatedLedgerID;
                                        AccTrans.Narration = "Bank Paied againt Invoice";
                                        AccTrans.Amount = ClsInvTransactionMaster.BankAmt;
                                        AccDetail = AccTrans.SaveAccDetails();
                                        if ((AccDetail == 0)) flgValidate = false;
                                    }
                                    // Here, after every line of this invoice has been attempted, a
                                    // single failed tax, discount, cash or bank line rolls back
                                    // the whole download.
                                    if (!flgValidate) {
                                        ZenbeVia.DB.RollbackTrans();
                                        return 0;
                                    }
                                }

                                // Every saved inventory voucher is recorded, whether or not it got
                                // ledger entries.
                                System.Data.DataRow DtblTempInvtrans = DtblDownloadedParty.NewRow();
                                DtblTempInvtrans["AccTransactionMasterID"] = rCount;
                                DtblDownloadedParty.Rows.Add(DtblTempInvtrans);
                                // Reset to the same value after each voucher, so the bar shows 30
                                // from the first inventory voucher on.
                                pb.Value = 30;
                            }
                        }
                    }

                    // Both status calls run even when a table is empty, and both run before the
                    // local commit. Each must return true for the commit to be attempted.
                    bool ms = ws.UpdateDownloadedStatusAccTransaction(Dtbl_PartyDtl, ZenbeVia.General.VanSaleMasterDBID);
                    bool inv_mv = ws.UpdateDownloadedStatusInvTransaction(DtblDownloadedParty, ZenbeVia.General.VanSaleMasterDBID);
                    if ((ms && inv_mv)) {
                        // A failed commit is followed by a rollback, and the method returns 0.
                        if (ZenbeVia.DB.CommitTrans() == false) {
                            ZenbeVia.DB.RollbackTrans();
                            return 0;
                        }
                    }
                    else {
                        // If either status update returns false, all local saves are rolled back.
                        ZenbeVia.DB.RollbackTrans();
                        return 0;
                    }
                }
                else {
                    // This path is taken only when VanSaleMasterDBID is not positive. No
                    // transaction was begun on it, and it returns 0.
                    ZenbeVia.DB.RollbackTrans();
                    return 0;
                }
            }
            catch (System.Exception ex) {
                // Any unexpected exception rolls back the open transaction and returns 0.
                ZenbeVia.DB.RollbackTrans();
                return 0;
            }
            // Reached only after a successful commit, or through the other paths that also end
            // with a successful commit.
            return 1;
        }
        
        /// <summary>
        /// Reads the party's form type through the GetForm_Prefix stored procedure into
        /// Party_FormType. The PartyName argument is not passed on. No rows or any exception leave
        /// the field unchanged.
        /// </summary>
        private void GetForm_Prefix(long LedgerID, string PartyName) {
            System.Data.DataSet DsParty = new System.Data.DataSet();
            try {
                // The procedure gets the party ledger ID and General.BRANCHID, which is not the
                // VanSaleBranchID used by the download itself.
                object[,] array = { { "@LedgerID", LedgerID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                DsParty = ZenbeVia.DB.ExecuteQuery_SP("GetForm_Prefix", array);
                if ((DsParty.Tables[0].Rows.Count > 0)) {
                    // Only the first row's FormType is used, taken as text.
                    Party_FormType = DsParty.Tables[0].Rows[0]["FormType"].ToString();
                }
            }
            catch (System.Exception ex) {
            }
        }
        
        /// <summary>
        /// All flags start false, so DownloadToERP saves no vouchers unless the caller sets
        /// AccTransaction or InvTransaction first. Party_FormType starts empty, which the B2B test
        /// treats as B2C.
        /// </summary>
        public DownloadTransactions() {
            InvTransaction = false;
            AccTransaction = false;
            SalesShift = false;
            SMVisitArea = false;
            BillNos = false;
            Party_FormType = "";
        }
    }
}
#pragma warning restore 1591
