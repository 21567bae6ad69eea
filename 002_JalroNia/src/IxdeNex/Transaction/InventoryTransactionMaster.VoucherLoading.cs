/*
 * Reads and updates inventory-transaction, quotation, serial and delivery records. Each method
 * builds a two-column object[,] of M_PROP_CLASS key and value pairs and hands it, with an
 * SP_OBJ_CLASS constant, to ZenbeVia.DB.ExecuteQuery_SP or ExecuteScalar_SP. Several methods take
 * no voucher arguments and instead read VoucherNumber, VoucherPrefix, VoucherType, VoucherForm,
 * SearchingReferenceNumber or InvTransactionMasterID from the instance, so those members must be
 * set on the object before the call. Most calls add the session branch from
 * ZenbeVia.General.BRANCHID, and some also add the financial year. The
 * LoadInvTransactionMasterByMasterID and LoadInvTransactionDetailsInvTransactionMasterID overloads
 * that take a BranchID, and GetBTIMaterID, send the caller's branch instead. Exceptions raised
 * inside the try blocks are caught: DataSet readers return either an empty DataSet or null
 * depending on the method, counts fall back to 0, strings to "", and update methods report false.
 */
using System;
using System.Data;

namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        /// <summary>
        /// Only the warehouse comes from the argument. The voucher identity is read from the
        /// instance's VoucherNumber, VoucherPrefix, VoucherType and VoucherForm, so those must be
        /// assigned before calling, and the branch and financial year come from ZenbeVia.General.
        /// </summary>
        public DataSet LoadInvTransDetailsByVoucherNumber(int WarehouseID)
        {
            // Starts as an empty DataSet, so a failure before the assignment below still gives the
            // caller a non-null set with zero tables.
            DataSet dtasetInv = new DataSet();
            try
            {


                // Each row pairs an M_PROP_CLASS key in column 0 with the value sent for it in
                // column 1.
                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.cs_FinancialYearID ,ZenbeVia.General.FINANCIALYEARID    },
                    {ZenbeVia.M_PROP_CLASS.cs_VoucherNumber ,VoucherNumber    },

                   {ZenbeVia.M_PROP_CLASS.cs_VoucherPrefix ,VoucherPrefix    },
                   {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                   {ZenbeVia.M_PROP_CLASS.VOUCHERFORM ,VoucherForm},
                   {ZenbeVia.M_PROP_CLASS.WAREHOUSEID ,WarehouseID }
              };


                // If this call throws, the assignment never happens and the catch returns the
                // empty set created above.
                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;

            }

            return dtasetInv;

        }

        /// <summary>
        /// Queries one day's items for a branch and warehouse. TransactionDate.Date drops the time
        /// of day, so a value of 14:35 on some day is sent as 00:00 of that same day, and any time
        /// part the caller passes has no effect.
        /// </summary>
        public DataSet  SelectAllSoldItemsForPRoduction(DateTime TransactionDate, int warehouseID)
        { DataSet dtasetInv = new DataSet();


            try
            {


                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                   {ZenbeVia.M_PROP_CLASS.CS_TRANSACTIONDATE ,TransactionDate.Date    },
                   {ZenbeVia.M_PROP_CLASS.CS_WAREHOUSEID ,warehouseID},
              };


                // On an exception the caller receives the empty DataSet created at the top of the
                // method, not null.
                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_SOLD_ITEMLIST_FOR_PRODUCTION, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;

            }

            return dtasetInv;
        }

        /// <summary>
        /// Sends exactly the same keys and values as LoadInvTransDetailsByVoucherNumber, including
        /// the instance's voucher fields, and differs only in the procedure constant. A key added
        /// to one parameter list does not reach the other.
        /// </summary>
        public DataSet LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment(int WarehouseID)
        {
            DataSet dtasetInv = new DataSet();
            try
            {


                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.cs_FinancialYearID ,ZenbeVia.General.FINANCIALYEARID    },
                    {ZenbeVia.M_PROP_CLASS.cs_VoucherNumber ,VoucherNumber    },

                   {ZenbeVia.M_PROP_CLASS.cs_VoucherPrefix ,VoucherPrefix    },
                   {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                   {ZenbeVia.M_PROP_CLASS.VOUCHERFORM ,VoucherForm},
                   {ZenbeVia.M_PROP_CLASS.WAREHOUSEID ,WarehouseID }
              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_STOCKCOUNTADJ, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }

        /// <summary>
        /// Filters by tax category, product, voucher number, category and a date range taken from
        /// the arguments, plus VoucherType and VoucherForm read from the instance. No
        /// financial-year key is sent here. FromDate and ToDate go out as given, time of day
        /// included, unlike the production query, which truncates to the date.
        /// </summary>
        public DataSet LoadInvTransactionsForSalesEdit(int TaxCategoryID, int ProductID, DateTime FromDate, DateTime ToDate,int vouchernum,int category)
        {
            // An empty DataSet is the fallback result whenever the call below throws.
            DataSet Data = new DataSet();
            try
            {


                object[,] param = 
              {                    
                    {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                   {ZenbeVia.M_PROP_CLASS.VOUCHERFORM ,VoucherForm},
                   {ZenbeVia.M_PROP_CLASS.cs_TaxCategoryID,TaxCategoryID},
                   {ZenbeVia.M_PROP_CLASS.PRODUCTID ,ProductID},
                   {ZenbeVia.M_PROP_CLASS.CS_VOUCHERNUM ,vouchernum},
                   {ZenbeVia.M_PROP_CLASS.CS_FROMDATE ,FromDate},
                   {ZenbeVia.M_PROP_CLASS.CS_TODATE ,ToDate},
                   { ZenbeVia.M_PROP_CLASS.cs_category,category}

              };


                Data = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSACTION_FOR_SALEEDIT, param);


                if (Data.Tables.Count > 0)
                {

                    return Data;

                }


            }
            catch (Exception ex)
            {

                return Data;


            }

            return Data;
        }

        /// <summary>
        /// Looks up by SearchingReferenceNumber rather than by voucher number, so that instance
        /// member must be set along with VoucherType and VoucherForm before calling. The branch and
        /// financial year again come from ZenbeVia.General.
        /// </summary>
        public DataSet LoadInvTransactionMasterByReferenceNumber()
        {
            DataSet dtasetInv = new DataSet();
            try
            {

                object[,] param = { 
                      {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                      {ZenbeVia.M_PROP_CLASS.cs_FinancialYearID ,ZenbeVia.General.FINANCIALYEARID},
                      {ZenbeVia.M_PROP_CLASS.SEARCHINGREFERENCENUUMBER ,SearchingReferenceNumber},
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                      {ZenbeVia.M_PROP_CLASS.VOUCHERFORM ,VoucherForm}};

                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERREFERENCENO, param);

                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }
            }
            catch (Exception ex)
            {
                return dtasetInv;

            }
            return dtasetInv;

        }

        /// <summary>
        /// Fetches one transaction by its master ID within the session branch. The overload that
        /// takes BranchID runs the same procedure against an explicit branch.
        /// </summary>
        public DataSet LoadInvTransactionMasterByMasterID(Int64 InvTransactionMasterID)
        {

            DataSet dtasetInv = new DataSet();



            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID ,InvTransactionMasterID    },
              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_BY_MASTERID, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }


        /// <summary>
        /// Selects vouchers by customer type and start date. When callers omit IncludeFailed it
        /// defaults to false, and false is what gets sent for the include-failed key. FromDate
        /// keeps its time part.
        /// </summary>
        public DataSet LoadInvTransactionVoucherForZatcaEinvoiceSync(string CustomerType, DateTime FromDate, bool IncludeFailed = false)
        {

            DataSet dtasetInv = new DataSet();



            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.CS_CUSTOMERTYPE ,CustomerType},
                     {ZenbeVia.M_PROP_CLASS.cs_FROM_DATE ,FromDate},
                       {ZenbeVia.M_PROP_CLASS.cs_INCLUDE_FAILED_TRANSACTION ,IncludeFailed},

              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_FOR_ZATCA_EINVOICE_SYNC, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }

        /// <summary>
        /// Uses the same procedure as the single-argument overload, but the branch key carries the
        /// BranchID argument instead of ZenbeVia.General.BRANCHID. This lets callers read a master
        /// row that belongs to a branch other than the session one.
        /// </summary>
        public DataSet LoadInvTransactionMasterByMasterID(Int64 InvTransactionMasterID, int BranchID)
        {

            DataSet dtasetInv = new DataSet();



            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,BranchID },
                    {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID ,InvTransactionMasterID    },
              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_BY_MASTERID, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }

        /// <summary>
        /// Looks up a quotation header by voucher prefix and quote number within the session
        /// branch. LoadQuatationDetailsByQuoteNumber sends the same three pairs to a different
        /// procedure, so a header and its lines take two separate calls with identical arguments.
        /// </summary>
        public DataSet LoadQuatationMasterByQuoteNumber(string VrPrefix, string QuoteNumber)
        {
            DataSet dtasetInv = new DataSet();



            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.QUATENO ,QuoteNumber    },
                      { ZenbeVia.M_PROP_CLASS.VOUCHERPREFIX, VrPrefix}

              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_QUOTATIONMASTER_BY_VRPRRANDQUATENO, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }

        /// <summary>
        /// Sends the same branch, quote-number and prefix pairs as
        /// LoadQuatationMasterByQuoteNumber. Only the procedure constant differs.
        /// </summary>
        public DataSet LoadQuatationDetailsByQuoteNumber(string VrPrefix, string QuoteNumber)
        {
            DataSet dtasetInv = new DataSet();



            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.QUATENO ,QuoteNumber    },
                  {ZenbeVia.M_PROP_CLASS.VOUCHERPREFIX ,VrPrefix    }
              };


                dtasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_QUOTATIONDETAILS_BY_VRPRANDQUATENO, param);


                if (dtasetInv.Tables.Count > 0)
                {

                    return dtasetInv;

                }


            }
            catch (Exception ex)
            {

                return dtasetInv;


            }

            return dtasetInv;

        }

        /// <summary>
        /// Every key value here comes from the arguments and none from ZenbeVia.General. Unlike the
        /// voucher readers above, it returns the call result without checking the table count.
        /// </summary>
        public DataSet GetBTIMaterID(Int64 BTOMaterID, int BranchID, Int64 BTOBranchID)
        {
            DataSet dtaSet = new DataSet();
            try
            {
                object[,] param = 
              {                    
					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,BranchID },
                    {ZenbeVia.M_PROP_CLASS.BTOMASTERID ,BTOMaterID    },
                    {ZenbeVia.M_PROP_CLASS.BTOBRANCHID ,BTOBranchID    },
              };


                // If this throws, the empty DataSet created above is returned.
                dtaSet = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_SELECT_BRANCHTRANSFER_BY_BTOMASTERID, param);


            }
            catch (Exception ex)
            {

                return dtaSet;


            }

            return dtaSet;
        }

        /// <summary>
        /// The VoucherType parameter hides the instance member of the same name inside this method,
        /// so the value sent is the caller's argument, not the object's field. The serial and
        /// OldInvTransMasterID are sent alongside it.
        /// </summary>
        public string GetDuplicateSerialVoucher(string Serial, string VoucherType, Int64 OldInvTransMasterID)
        {
            string DuplSerVoucher = "";
            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.CS_SERIAL,Serial},
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                   {ZenbeVia.M_PROP_CLASS.cs_OLDINVTRANSACTIONMASTERID,OldInvTransMasterID}
              };


                // ToString() is called on the scalar directly. If the scalar comes back null, the
                // resulting NullReferenceException is caught and the method returns "", the same
                // value it gives for any other failure, so the caller cannot tell the two cases
                // apart from the return value.
                DuplSerVoucher = ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_SELECT_DUPLIICATESERIAL, param).ToString();



            }
            catch (Exception ex)
            {

                return "";


            }

            return DuplSerVoucher;
        }

        /// <summary>
        /// Only the branch is sent. The ZenbeVia.General.IS_APP_GLOBAL flag picks one of two
        /// procedures at call time, so the same object can return different sets if that flag
        /// changes between calls.
        /// </summary>
        public DataSet SelectNonConvertedPDTTransactions()
        {
            DataSet datasetInv = new DataSet();
            try
            {
                object[,] param = 
              {
					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },                    
              };

                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    datasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_NONCONVERTED_INV_TRANSACTIONS_GLOBAL, param);
                }
                else
                {
                    datasetInv = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_NONCONVERTED_INV_TRANSACTIONS, param);
                }

            }
            catch (Exception ex)
            {

            }
            // Any exception is swallowed above, so on failure this returns the DataSet created at
            // the top, which has no tables.
            return datasetInv;

        }

        /// <summary>
        /// Returns a count for Serial from the procedure, with OldInvTransactionMasterID sent
        /// alongside it.
        /// </summary>
        public int SelectCountofIMEI(string Serial, Int64 OldInvTransactionMasterID)
        {
            int count = 0;
            // A blank or whitespace-only serial returns 1 without querying: "   " trims to "" and
            // takes this path. The Trim call sits before the try, so a null Serial throws
            // NullReferenceException to the caller instead of being caught.
            if (Serial.Trim() == "")
                return 1;
            try
            {

                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.CS_SERIAL,Serial},
                   {ZenbeVia.M_PROP_CLASS.cs_OLDINVTRANSACTIONMASTERID,OldInvTransactionMasterID}
              };


                // The scalar is turned into a string and then parsed: a result of 3 becomes "3"
                // and then 3. A null scalar, or text that is not an integer, throws, and the catch
                // returns the initial 0.
                count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_NOOFIMESINOTHERENTRIES, param).ToString());



            }
            catch (Exception ex)
            {

                return count;


            }

            return count;
        }

        /// <summary>
        /// Follows the same flow as SelectCountofIMEI, including the early 1 for blank serials and
        /// the 0 on failure. It adds PartyLedgerId as a fourth key and calls a different procedure.
        /// </summary>
        public int SelectCountofIMEIByPartyId(string Serial, Int64 OldInvTransactionMasterID, Int64 PartyLedgerId)
        {
            int count = 0;
            if (Serial.Trim() == "")
                return 1;
            try
            {

                object[,] param = 
              {
                    {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                    {ZenbeVia.M_PROP_CLASS.CS_SERIAL,Serial},
                   {ZenbeVia.M_PROP_CLASS.cs_OLDINVTRANSACTIONMASTERID,OldInvTransactionMasterID},
                   {ZenbeVia.M_PROP_CLASS.CS_PARTY_LEDGER_ID,PartyLedgerId}
              };


                count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_NOOFIMEIORDERS, param).ToString());



            }
            catch (Exception ex)
            {

                return count;


            }

            return count;
        }

        public bool UpdateKOTInvoiced(long InvTransactionMasterID, int BranchID = 1)
        {
            try
            {
                object[,] param = 
                {                    

                      {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID,InvTransactionMasterID},
                   {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID }
                };
                // The converted number is discarded. A null scalar converts to 0 and still counts
                // as success; only a value Convert.ToInt32 cannot handle, or a failing call, leads
                // to the false return in the catch.
                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_UPD_KOTINVOICED_BY_INVTRANMASTERID, param));


                return true;


            }
            catch (Exception ex)
            {

                return false;

            }
        }

        /// <summary>
        /// Records a transaction, warehouse, employee and date, stamped with
        /// ZenbeVia.General.USERID and the local computer name from Environment.MachineName. The
        /// same call made from two machines therefore stores different machine names. It returns
        /// true whenever the insert call and the Int64 conversion finish, and false only when an
        /// exception is raised.
        /// </summary>
        public bool SaveWarehouseWiseDeliveryList(Int64 InvTranMasterID, Int64 EmployeeID, Int64 WarehouseID, DateTime TransDate)
        {
            try
            {
                object[,] param = 
                {                    
                    {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                      {ZenbeVia.M_PROP_CLASS.cs_InvTransactionMasterID,InvTranMasterID},
                      {ZenbeVia.M_PROP_CLASS.cs_WarehouseID ,WarehouseID                     },
                        {ZenbeVia.M_PROP_CLASS.cs_UserID ,ZenbeVia.General.USERID     },
                      {ZenbeVia.M_PROP_CLASS.cs_EmployeeID,EmployeeID                        },
                      {ZenbeVia.M_PROP_CLASS.CS_DATE,TransDate                   },
                      {ZenbeVia.M_PROP_CLASS.CS_MACHINENAME,Environment.MachineName   },

                };
                // Convert.ToInt64 throws on a non-numeric scalar, which sends control to the catch
                // and a false result.
                Int64 ID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_INS_WAREHOUSEWISEPENDINGORDERLIST, param));
                if (ID > 0)
                {
                    return true;
                }
                return true;


            }
            catch (Exception ex)
            {

                return false;

            }
        }

        /// <summary>
        /// Works like UpdateKOTInvoiced but against the PDT-invoiced procedure. It sends the same
        /// two keys, discards the converted result, returns true on completion and returns false on
        /// any exception.
        /// </summary>
        public bool UpdatePDTInvoiced(long InvTransactionMasterID, long BranchID = 1)
        {
            try
            {
                object[,] param = 
                {                    
                      {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID,InvTransactionMasterID},
                   {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID }

                };
                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.SP_OBJ_CLASS.SP_UPD_PDTINVOICED_BY_INVTRANMASTERID, param));


                return true;


            }
            catch (Exception ex)
            {

                return false;

            }
        }

        /// <summary>
        /// Looks up by the instance's VoucherType, VoucherForm, VoucherNumber and VoucherPrefix
        /// within the session branch. It does not send the financial-year key that
        /// LoadInvTransDetailsByVoucherNumber sends. On failure it returns null, so callers must
        /// check for null before reading Tables.
        /// </summary>
        public DataSet LoadInvTransactionMaster()
        {

            try
            {
                DataSet DatasetInvTransactionMaster = new DataSet();
            
                // This inner catch handles failures from building the parameters or from the call.
                // The outer catch is reached only if constructing the DataSet itself throws.
                try
                {

                    object[,] param = 
                   {                    
                      {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherType ,VoucherType},
                      {ZenbeVia.M_PROP_CLASS.VOUCHERFORM ,VoucherForm},
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherNumber,VoucherNumber},
                      {ZenbeVia.M_PROP_CLASS.cs_VoucherPrefix,VoucherPrefix }
                  };


                    DatasetInvTransactionMaster = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_FORINQUIRY, param);


                    // The result is returned without a table-count check, so a set with zero
                    // tables reaches the caller unchanged.
                    return DatasetInvTransactionMaster;

                }
                catch (Exception ex)
                {
                    return null;
                }


            }
            catch (Exception ex)
            {
                return null;


            }



        }

        /// <summary>
        /// Uses the IN_-prefixed keys rather than the cs_ ones and copies the session branch into a
        /// local first. On failure it shows the exception message through
        /// ZenbeVia.General.ShowMessageBox before returning null, so unlike the other readers here
        /// a failure is visible to the user.
        /// </summary>
        public DataSet GetSupplyType(Int64 masterID)
        {
            DataSet datasetSupplytype = new DataSet();
            try
            {
                Int64 BRANCHID = ZenbeVia.General.BRANCHID;
                object[,] param = 
              {                    

					{ZenbeVia.M_PROP_CLASS.IN_INVTRANSACTIONMASTERID,masterID},
                    {ZenbeVia.M_PROP_CLASS.IN_BRANCHID,BRANCHID     },
              };

                datasetSupplytype = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_SELECT_MASTERSUPPLYTYPE, param);
            }

            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
                return null;

            }
            return datasetSupplytype;

        }

        /// <summary>
        /// Takes the master ID from the instance's InvTransactionMasterID, so that member must be
        /// set first. The branch comes from the session, and any exception yields null.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID()
        {
            try
            {
                Int64 BranchID = ZenbeVia.General.BRANCHID;
                DataSet Dtaset = new DataSet();

                try
                {

                    object[,] param = 
                   {                    
                      {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID ,InvTransactionMasterID     },
                       {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,BranchID}
                  };


                    Dtaset = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID, param);


                    return Dtaset;


                }
                catch (Exception ex)
                {

                    return null;
                }

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Keys the master ID with CS_INVTRANSMASTERID, a different constant from the
        /// cs_INVTRANSACTIONMASTERID used by most master-ID lookups here. It returns null if
        /// anything in the inner block throws.
        /// </summary>
        public DataSet LoadInvTransCouponTransaction(Int64 InvTransMasterID)
        {
            try
            {







                DataSet DataSetMAPTrans = new DataSet();

                try
                {

                    object[,] param = 
                   {                    
                      {ZenbeVia.M_PROP_CLASS.CS_INVTRANSMASTERID,InvTransMasterID},
                      {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID },

                  };


                    DataSetMAPTrans = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_COUPON_TRANSACTION_BY_INV_TRANS_MASTER_ID, param);

                    return DataSetMAPTrans;


                }
                catch (Exception ex)
                {

                    return null;
                }

            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Overload that runs the same procedure with a caller-supplied branch in place of the
        /// session branch. It still reads InvTransactionMasterID from the instance.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID(int BranchID)
        {
            try
            {

                DataSet Dtaset = new DataSet();

                try
                {

                    object[,] param = 
                   {                    
                      {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID ,InvTransactionMasterID     },
                       {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,BranchID}
                  };


                    Dtaset = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID, param);


                    return Dtaset;


                }
                catch (Exception ex)
                {

                    return null;
                }

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The master-ID key is the literal "IN_INVTRANSACTIONMASTERID" rather than an M_PROP_CLASS
        /// constant, so changes to the constants do not reach it. The method returns null on
        /// failure and the raw result otherwise.
        /// </summary>
        public DataSet LoadPendingGoodsDeliveryProducts(long InvTransacionMasterID)
        {
            try
            {

                DataSet Dtaset = new DataSet();

                try
                {

                    object[,] param = 
                   {     { "IN_INVTRANSACTIONMASTERID",InvTransacionMasterID}, {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID   }
                  };


                    Dtaset = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_PENDINGGOODSDELIVERY_PRODUCTS, param);


                    return Dtaset;


                }
                catch (Exception ex)
                {

                    return null;
                }

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Has the same shape as LoadPendingGoodsDeliveryProducts but keys the master ID with
        /// cs_INVTRANSACTIONMASTERID from M_PROP_CLASS. Callers must handle a null result when the
        /// query fails.
        /// </summary>
        public DataSet LoadPendingTransitPurchaseOrderProducts(long InvTransacionMasterID)
        {
            try
            {

                DataSet Dtaset = new DataSet();

                try
                {

                    object[,] param = 
                   {                    
                      {ZenbeVia.M_PROP_CLASS.cs_INVTRANSACTIONMASTERID ,InvTransacionMasterID     },
                       {ZenbeVia.M_PROP_CLASS.cs_BRANCHID,ZenbeVia.General.BRANCHID}
                  };


                    Dtaset = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.SP_OBJ_CLASS.SP_GET_PENDINGTRANSITPURCHASEORDERPRODUCTS, param);


                    return Dtaset;


                }
                catch (Exception ex)
                {

                    return null;
                }

            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
