/*
 * Maps one accounting voucher header onto stored procedure calls made through DB. Callers fill the
 * public fields, the save methods stamp defaults and send them, and the load methods read rows
 * back by voucher number or by inventory transaction. Almost every call reads shared session
 * values from General: branch, counter, counter shift, user and financial year. The four save
 * methods follow the same order: fill branch and counter when they are zero, cut TransactionDate
 * to midnight, refuse dates on or before the closed date except for Sales Order, take IsPosted
 * from settings, then execute. Apart from the constructor and UnlockAccTransactionMaster, every
 * method catches exceptions and answers 0 or a DataSet instead of throwing.
 */
using System ;
using System.Data ;
using ZenbeVia ;
using IxdeNex.Transaction ;
using JalroNia.General.Classes;
using static ZenbeVia.Settings;

namespace CydaVo.Transactions
  {
     /// <summary>
     /// Callers fill an instance field by field before a save, delete or load. Several methods
     /// write defaults back onto the fields, so an instance reused after a save keeps the branch,
     /// counter, truncated date and posting flag that the first call set.
     /// </summary>
     public  class AccTransactionMaster
      {
         #region Class Variables

             /// <summary>
             /// Identifies the header row for save, edit, delete and DELETEPDC.
             /// UnlockAccTransactionMaster takes its ID as an argument instead of reading this
             /// field.
             /// </summary>
             public long AccTransactionMasterID ;
             public long DepartmentID ;
             public long CostCentreID ;
             public long BillwiseMasterID ;
             public long EmployeeID ;
             public long InvTransactionID ;
             /// <summary>
             /// The save methods strip any time of day before sending. Only the calendar date
             /// reaches the procedures and the closed-date test.
             /// </summary>
             public DateTime TransactionDate ;
             /// <summary>
             /// The constructor starts BankDate, ReferenceDate, DueDate and CheckBouncedDate at
             /// today's date. A date the caller never sets is therefore sent as today, not as
             /// DateTime.MinValue.
             /// </summary>
             public DateTime BankDate ;
             public string VoucherPrefix ;
             /// <summary>
             /// Together with VoucherPrefix, VoucherType, FormType and the session financial year,
             /// this is what the two voucher lookups send as their search key. DELETEPDC also sends
             /// it.
             /// </summary>
             public long VoucherNumber ;
             public string ReferenceNumber ;
             public DateTime ReferenceDate ;
             public DateTime DueDate ;
             public string Particulars ;
             public double TotalDebit ;
             public double BillwiseTotalAdjAmt ;
             public double BillwiseAdjAmt ;
             public double TotalCredit ;
             public double TotDiscount ;
             public double EmpIncentive ;
             public string CommonNarration ;
             public string Remarks ;
             /// <summary>
             /// The exact, case-sensitive string "Sales Order" is the only value that lets a save
             /// go through on or before the closed date.
             /// </summary>
             public string VoucherType ;
             public string FormType ;
             public long DebitNoteTransID ;
             public long CreditNoteTransID ;
             public long CurrencyID ;
             public long AccTransDetailID ;
             public long AdjustedTransDetailID ;
             public double CurrencyRate ;
             /// <summary>
             /// Every save method replaces whatever the caller set here with
             /// MainSettings.AutoPostingTransaction just before building its parameters.
             /// </summary>
             public bool IsPosted ;
             /// <summary>
             /// RandomKey, OnlineTrans and UUID pass straight through to the save procedures. The
             /// constructor sets them to 0 and empty strings, so a null string reaches the
             /// parameter list only if a caller assigns one.
             /// </summary>
             public Int32 RandomKey ;
             public string OnlineTrans ;
             public bool isEdit;
             public string CheckStatus;
             public DateTime CheckBouncedDate;
             public string  DrCr ;
             public bool IsSalesView ;
             /// <summary>
             /// Zero means unset: each save method replaces it with General.BRANCHID before
             /// sending. Delete, DELETEPDC, Unlock, the loads and the billwise calls never read
             /// this field and always send General.BRANCHID.
             /// </summary>
             public long BranchID ;
             /// <summary>
             /// Zero likewise falls back to General.COUNTERID in the save methods. Because the
             /// constructor starts it at 0, that fallback applies unless the caller sets a counter.
             /// </summary>
             public long CounterID ;
             /// <summary>
             /// Only the save methods send this field. GetIBTOAcctransMasterID has its own
             /// RefBranchID parameter, which hides this field inside that method.
             /// </summary>
             public long RefBranchID ;
             public string UUID;
             /// <summary>
             /// Only the two voucher lookups send this, together with the
             /// SearchWithMannualInvoiceNumber flag they receive. The save methods do not pass it.
             /// </summary>
             public string MannualInvoiceNumber;
             #endregion

         #region Constructors

             public AccTransactionMaster()
              {
                  this.BankDate = System.DateTime.Today;
                  this.ReferenceDate = System.DateTime.Today;
                  this.DueDate = System.DateTime.Today;
                  this.FormType = "";
                  RandomKey = 0;
                  OnlineTrans = "";
                  this.CheckBouncedDate = System.DateTime.Today;
                  IsSalesView = false;
                  BranchID = 0;
                  CounterID = 0;
                  this.RefBranchID = 0;
                  UUID = "";
                  MannualInvoiceNumber = "";
      
                  // The shift is loaded only when a counter is active and no shift is cached yet.
                  // Once a non-zero ID is stored, every later instance skips the query. Example:
                  // COUNTERID 3 with COUNTERSHIFTID 0 triggers the load; COUNTERID 0 never does.
                  if(General.COUNTERID > 0 && General.COUNTERSHIFTID == 0)
                      {
                          DataTable ResultTable = new DataTable();

                          CounterShift CounterShiftClass = new CounterShift();
                          // The returned table replaces the empty one just created, and only its
                          // first row is used. With no rows the cached ID stays 0, so the next
                          // instance constructed tries again.
                          ResultTable = CounterShiftClass.LoadCounterShift();
                          if (ResultTable.Rows.Count > 0)
                              {
                                  // The value is converted through its string form. A DBNull or
                                  // non-numeric value makes Convert.ToInt64 throw, and with no
                                  // catch here the exception escapes from the constructor to
                                  // whoever created the instance.
                                  General.COUNTERSHIFTID = Convert.ToInt64(ResultTable.Rows[0]["CounterShiftID"].ToString());
                              }
                      }
                  
              }

         #endregion
         #region Functions
         #region DataEntry
         #region Save
         /// <summary>
         /// Sends the header to AccTransactionMaster_Save and returns the procedure's scalar as a
         /// long. A 0 result means one of three things: the date fell in a closed period, the call
         /// threw, or the procedure returned null. Only the exception path sets
         /// LAST_TRANSACTION_ERR_CODE.
         /// </summary>
         public long Save()
          {
                  try
                  {
                    // The fallback runs before the date check, so even a refused save leaves
                    // BranchID and CounterID filled in on the instance.
                    if (BranchID == 0)
                          BranchID = General.BRANCHID;

                          if (CounterID == 0)
                              CounterID = General.COUNTERID;

                      //Time set to 00:00:00.000 based on the existing code no date time is handling time
                      TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
                          // The four steps subtract each time part in turn. For example,
                          // 14:35:20.250 becomes 00:35:20.250, then 00:00:20.250, then
                          // 00:00:00.250, then midnight. The result equals TransactionDate.Date
                          // and is written back to the field.
                          TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
                          TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
                          TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);

                      // Checking Local Schema's Closing Date
                      InvAccTransactions TmpInvAccTransactions = new InvAccTransactions();
                      // Without the truncation, a voucher dated 10:00 on the closed day would
                      // compare as later than that day's midnight and get past this test. With it,
                      // closed date 31 March and transaction 31 March gives 31 March >= 31 March,
                      // so the save is refused; 1 April passes. The closed date is fetched for the
                      // current database name on every call.
                      if (TmpInvAccTransactions.GetClosedDate(DB.GetDBName()).Date >= TransactionDate && VoucherType != "Sales Order")
                      {
                          // No error code is set on this path, unlike the catch below, and nothing
                          // has been sent to the database yet.
                          return 0;
                      }


                      IsPosted = MainSettings.AutoPostingTransaction;  // if Auto Posting Transaction Value is True,Then Voucher will Post automatically while Save

                      // Each row pairs a procedure parameter name with its value. FinancialYearID
                      // and CounterShiftID come from General rather than from the instance,
                      // @LocationID is sent the value of General.USERID, and @BillwiseTotalAdjAmt
                      // is sent as 0 on every call.
                      object[,] InputValues = {
                                                                  {"@AccTransactionMasterID",AccTransactionMasterID },
                                                                  {"@BranchID",BranchID },
                                                                  {"@FinancialYearID",General.FINANCIALYEARID },
                                                                  {"@EmployeeID",EmployeeID },
                                                                  {"@CounterID",CounterID },
                                                                  {"@InvTransactionID",InvTransactionID },
                                                                  {"@TransactionDate",TransactionDate },
                                                                  {"@BankDate",BankDate },
                                                                  {"@VoucherPrefix",VoucherPrefix },
                                                                  {"@VoucherNumber",VoucherNumber },
                                                                  {"@ReferenceNumber",ReferenceNumber },
                                                                  {"@ReferenceDate",ReferenceDate },
                                                                  {"@DueDate",DueDate },
                                                                  {"@Particulars",Particulars },
                                                                  {"@TotalDebit",TotalDebit },
                                                                  {"@TotalCredit",TotalCredit },
                                                                  {"@BillwiseTotalAdjAmt",0},
                                                                  {"@EmpIncentive",EmpIncentive },
                                                                  {"@CommonNarration",CommonNarration },
                                                                  {"@LocationID",General.USERID },
                                                                  {"@Remarks",Remarks },
                                                                  {"@VoucherType",VoucherType },
                                                                  {"@FormType",FormType },
                                                                  {"@DebitNoteTransID",DebitNoteTransID },
                                                                  {"@CreditNoteTransID",CreditNoteTransID },
                                                                  {"@CurrencyID",CurrencyID },
                                                                  {"@CurrencyRate",CurrencyRate },
                                                                  {"@DrCr",DrCr },
                                                                  {"@CounterShiftID",General.COUNTERSHIFTID },
                                                                  {"@IsSalesView", IsSalesView },
                                                                  {"@IsPosted",IsPosted },
                                                                  {"@RefBranchID",RefBranchID }, //This is required for IBT-IBF Acc transaction inserts 
                                                                  {"@OnlineTrans",OnlineTrans },
                                                                  {"@RandomKey",RandomKey },
                                                                  {"@UUID",UUID }
                                                              }; 
                    
           
                      // Convert.ToInt64 turns a null scalar into 0. A value that cannot be
                      // converted throws and lands in the catch.
                      return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionMaster_Save]", InputValues));

                  }
                  catch (Exception)
                  {
                      // Stores 300 in the shared General.LAST_TRANSACTION_ERR_CODE to mark that
                      // this 0 came from an exception. The exception object itself is discarded.
                      General.LAST_TRANSACTION_ERR_CODE = 300;
                      return 0;
                  }
        
          }
         #endregion
         #region SaveDetailedEdit
         /// <summary>
         /// Uses the same preparation and parameter set as Save but calls
         /// AccTransactionMaster_DetailedEdit. Each save method builds its own copy of the array,
         /// so a new parameter has to be added to all four.
         /// </summary>
         public long SaveDetailedEdit()
         {
             try
             {
                 // As in Save, zero IDs fall back to the session branch and counter, and the
                 // filled values stay on the instance.
                 if (BranchID == 0)
                     BranchID = General.BRANCHID;

                 if (CounterID == 0)
                     CounterID = General.COUNTERID;

                 //Time set to 00:00:00.000 based on the existing code no date time is handling time
                 TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
                 // Truncates to midnight exactly as Save does, so the closed-date comparison below
                 // works on the calendar day.
                 TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
                 TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
                 TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);

                 // Checking Local Schema's Closing Date
                 InvAccTransactions TmpInvAccTransactions = new InvAccTransactions();
                 // A day on or before the closed date returns 0 without an error code, except for
                 // Sales Order vouchers.
                 if (TmpInvAccTransactions.GetClosedDate(DB.GetDBName()).Date >= TransactionDate && VoucherType != "Sales Order")
                 {
                     return 0;
                 }



                 IsPosted = MainSettings.AutoPostingTransaction;  // if Auto Posting Transaction Value is True,Then Voucher will Post automatically while Save

                 // The array is built from current field values at call time, so changes made
                 // after construction are what get sent.
                 object[,] InputValues = {
                                                                  {"@AccTransactionMasterID",AccTransactionMasterID },
                                                                  {"@BranchID",BranchID },
                                                                  {"@FinancialYearID",General.FINANCIALYEARID },
                                                                  {"@EmployeeID",EmployeeID },
                                                                  {"@CounterID",CounterID },
                                                                  {"@InvTransactionID",InvTransactionID },
                                                                  {"@TransactionDate",TransactionDate },
                                                                  {"@BankDate",BankDate },
                                                                  {"@VoucherPrefix",VoucherPrefix },
                                                                  {"@VoucherNumber",VoucherNumber },
                                                                  {"@ReferenceNumber",ReferenceNumber },
                                                                  {"@ReferenceDate",ReferenceDate },
                                                                  {"@DueDate",DueDate },
                                                                  {"@Particulars",Particulars },
                                                                  {"@TotalDebit",TotalDebit },
                                                                  {"@TotalCredit",TotalCredit },
                                                                  {"@BillwiseTotalAdjAmt",0},
                                                                  {"@EmpIncentive",EmpIncentive },
                                                                  {"@CommonNarration",CommonNarration },
                                                                  {"@LocationID",General.USERID },
                                                                  {"@Remarks",Remarks },
                                                                  {"@VoucherType",VoucherType },
                                                                  {"@FormType",FormType },
                                                                  {"@DebitNoteTransID",DebitNoteTransID },
                                                                  {"@CreditNoteTransID",CreditNoteTransID },
                                                                  {"@CurrencyID",CurrencyID },
                                                                  {"@CurrencyRate",CurrencyRate },
                                                                  {"@DrCr",DrCr },
                                                                  {"@CounterShiftID",General.COUNTERSHIFTID },
                                                                  {"@IsSalesView", IsSalesView },
                                                                  {"@IsPosted",IsPosted },
                                                                  {"@RefBranchID",RefBranchID }, //This is required for IBT-IBF Acc transaction inserts 
                                                                  {"@OnlineTrans",OnlineTrans },
                                                                  {"@RandomKey",RandomKey },
                                                                  {"@UUID",UUID }
                                                              };


                 // Returns the procedure's scalar as a long. Exceptions, including a result that
                 // cannot be converted, end in the catch.
                 return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionMaster_DetailedEdit]", InputValues));

             }
             catch (Exception)
             {
                 // Sets the same code, 300, as the other saves, so the code alone does not say
                 // which save method failed.
                 General.LAST_TRANSACTION_ERR_CODE = 300;
                 return 0;
             }

         }
         #endregion
         #region SavePDC
         /// <summary>
         /// Third copy of the save sequence, calling AccTransactionMaster_SavePDC. The date rule
         /// and the forced IsPosted value apply here too.
         /// </summary>
         public long SavePDC()
         {
             try
             {
                 // The fallback to the session branch and counter happens first, before any
                 // database call.
                 if (BranchID == 0)
                     BranchID = General.BRANCHID;

                 if (CounterID == 0)
                     CounterID = General.COUNTERID;
                 
                     //Time set to 00:00:00.000 based on the existing code no date time is handling time
                     TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
                     // Same midnight truncation; without it, a voucher timed later on the closed
                     // day would get past the check below.
                     TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
                     TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
                     TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);

                 // Checking Local Schema's Closing Date
                 InvAccTransactions TmpInvAccTransactions = new InvAccTransactions();
                 // The closed date is read from the database afresh on every call; nothing here
                 // caches it.
                 if (TmpInvAccTransactions.GetClosedDate(DB.GetDBName()).Date >= TransactionDate && VoucherType != "Sales Order")
                 {

                     // A closed period yields 0 with no error code recorded.
                     return 0;
                 }


                 IsPosted = MainSettings.AutoPostingTransaction;  // if Auto Posting Transaction Value is True,Then Voucher will Post automatically while Save

                 // The parameters mirror Save one for one, including the session values taken from
                 // General.
                 object[,] InputValues = {
                                                                  {"@AccTransactionMasterID",AccTransactionMasterID },
                                                                  {"@BranchID",BranchID },
                                                                  {"@FinancialYearID",General.FINANCIALYEARID },
                                                                  {"@EmployeeID",EmployeeID },
                                                                  {"@CounterID",CounterID },
                                                                  {"@InvTransactionID",InvTransactionID },
                                                                  {"@TransactionDate",TransactionDate },
                                                                  {"@BankDate",BankDate },
                                                                  {"@VoucherPrefix",VoucherPrefix },
                                                                  {"@VoucherNumber",VoucherNumber },
                                                                  {"@ReferenceNumber",ReferenceNumber },
                                                                  {"@ReferenceDate",ReferenceDate },
                                                                  {"@DueDate",DueDate },
                                                                  {"@Particulars",Particulars },
                                                                  {"@TotalDebit",TotalDebit },
                                                                  {"@TotalCredit",TotalCredit },
                                                                  {"@BillwiseTotalAdjAmt",0},
                                                                  {"@EmpIncentive",EmpIncentive },
                                                                  {"@CommonNarration",CommonNarration },
                                                                  {"@LocationID",General.USERID },
                                                                  {"@Remarks",Remarks },
                                                                  {"@VoucherType",VoucherType },
                                                                  {"@FormType",FormType },
                                                                  {"@DebitNoteTransID",DebitNoteTransID },
                                                                  {"@CreditNoteTransID",CreditNoteTransID },
                                                                  {"@CurrencyID",CurrencyID },
                                                                  {"@CurrencyRate",CurrencyRate },
                                                                  {"@DrCr",DrCr },
                                                                  {"@CounterShiftID",General.COUNTERSHIFTID },
                                                                  {"@IsSalesView", IsSalesView },
                                                                  {"@IsPosted",IsPosted },
                                                                  {"@RefBranchID",RefBranchID }, //This is required for IBT-IBF Acc transaction inserts 
                                                                  {"@OnlineTrans",OnlineTrans },
                                                                  {"@RandomKey",RandomKey },
                                                                  {"@UUID",UUID }
                                                              };


                 // The scalar is converted to long, with 0 for a null result.
                 return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionMaster_SavePDC]", InputValues));

             }
             catch (Exception)
             {
                 // Any exception sets error code 300 and returns 0, as in the other saves.
                 General.LAST_TRANSACTION_ERR_CODE = 300;
                 return 0;
             }

         }
         #endregion
         #region SavePDCCleared
                 /// <summary>
                 /// Fourth copy of the save sequence. It calls AccTransactionMasterPDC_Save, a
                 /// different procedure from the one SavePDC uses, so the two methods are not
                 /// interchangeable.
                 /// </summary>
                 public long SavePDCCleared()
                  {
                          try
                          {
                            // Zero branch and counter are filled from the session here as well,
                            // and the filled values persist on the instance.
                            if (BranchID == 0)
                                  BranchID = General.BRANCHID;

                                  if (CounterID == 0)
                                      CounterID = General.COUNTERID;

                              //Time set to 00:00:00.000 based on the existing code no date time is handling time
                              TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
                                  // Same truncation to midnight; the field keeps the truncated
                                  // value after the call.
                                  TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
                                  TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
                                  TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);

                              // Checking Local Schema's Closing Date
                              InvAccTransactions TmpInvAccTransactions = new InvAccTransactions();
                              // Same closed-date refusal, with the same Sales Order exception.
                              if (TmpInvAccTransactions.GetClosedDate(DB.GetDBName()).Date >= TransactionDate && VoucherType != "Sales Order")
                              {
                                  return 0;
                              }


                              IsPosted = MainSettings.AutoPostingTransaction;  // if Auto Posting Transaction Value is True,Then Voucher will Post automatically while Save

                              // Same parameter set as the other saves; the IsPosted value sent is
                              // the setting just applied, not the caller's.
                              object[,] InputValues = {
                                                                          {"@AccTransactionMasterID",AccTransactionMasterID },
                                                                          {"@BranchID",BranchID },
                                                                          {"@FinancialYearID",General.FINANCIALYEARID },
                                                                          {"@EmployeeID",EmployeeID },
                                                                          {"@CounterID",CounterID },
                                                                          {"@InvTransactionID",InvTransactionID },
                                                                          {"@TransactionDate",TransactionDate },
                                                                          {"@BankDate",BankDate },
                                                                          {"@VoucherPrefix",VoucherPrefix },
                                                                          {"@VoucherNumber",VoucherNumber },
                                                                          {"@ReferenceNumber",ReferenceNumber },
                                                                          {"@ReferenceDate",ReferenceDate },
                                                                          {"@DueDate",DueDate },
                                                                          {"@Particulars",Particulars },
                                                                          {"@TotalDebit",TotalDebit },
                                                                          {"@TotalCredit",TotalCredit },
                                                                          {"@BillwiseTotalAdjAmt",0},
                                                                          {"@EmpIncentive",EmpIncentive },
                                                                          {"@CommonNarration",CommonNarration },
                                                                          {"@LocationID",General.USERID },
                                                                          {"@Remarks",Remarks },
                                                                          {"@VoucherType",VoucherType },
                                                                          {"@FormType",FormType },
                                                                          {"@DebitNoteTransID",DebitNoteTransID },
                                                                          {"@CreditNoteTransID",CreditNoteTransID },
                                                                          {"@CurrencyID",CurrencyID },
                                                                          {"@CurrencyRate",CurrencyRate },
                                                                          {"@DrCr",DrCr },
                                                                          {"@CounterShiftID",General.COUNTERSHIFTID },
                                                                          {"@IsSalesView", IsSalesView },
                                                                          {"@IsPosted",IsPosted },
                                                                          {"@RefBranchID",RefBranchID }, //This is required for IBT-IBF Acc transaction inserts 
                                                                          {"@OnlineTrans",OnlineTrans },
                                                                          {"@RandomKey",RandomKey },
                                                                          {"@UUID",UUID }
                                                                      };
                    
           
                              // The result is converted to long, with 0 for null and the catch for
                              // anything that cannot be converted.
                              return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionMasterPDC_Save]", InputValues));

                          }
                          catch (Exception)
                          {
                              // Records 300 in the shared error code before returning 0.
                              General.LAST_TRANSACTION_ERR_CODE = 300;
                              return 0;
                          }
        
                  }
         #endregion
         #region Delete
         public int Delete()
          {
                  try
                  {
                      object[,] InputValues;
                      int Result = 0;
                      InputValues = new object [,]
                            {
                              {"@AccTransactionMasterID", AccTransactionMasterID} ,
                              {"@BranchID", General.BRANCHID} ,
                              {"@LastUpdatedUSERID",General.USERID}
                             };
                      // A null scalar becomes 0, the same value the catch returns, so 0 alone does
                      // not show whether the procedure ran.
                      Result = Convert.ToInt32(DB.ExecuteScalar_SP("dbo.[AccTransactionMaster_Delete]", InputValues));
                      return Result;
                  }
                  catch (Exception)
                  {
                      // Unlike the save methods, no error code is set here, and the exception is
                      // dropped.
                      return 0;
                  }
          }
         #endregion
         #region DELETEPDC
         /// <summary>
         /// Works like Delete but calls AccTransactionMasterPDC_Delete and also sends
         /// VoucherNumber, so whatever voucher number the instance holds goes along with the ID.
         /// </summary>
         public int DELETEPDC()
         {
             try
             {
                 object[,] InputValues;
                 int Result = 0;
                 InputValues = new object[,]
                       {
                              {"@AccTransactionMasterID", AccTransactionMasterID} ,
                              {"@BranchID", General.BRANCHID} ,
                              {"@LastUpdatedUSERID",General.USERID},
                              {"@VoucherNumber",VoucherNumber }

                };
                 // The scalar is converted to int; a null result gives 0.
                 Result = Convert.ToInt32(DB.ExecuteScalar_SP("dbo.[AccTransactionMasterPDC_Delete]", InputValues));
                 return Result;
             }
             catch (Exception)
             {
                 // Any exception yields 0 with no error code.
                 return 0;
             }
         }
         #endregion
         #region UnlockAccTransactionMaster
         /// <summary>
         /// Takes the master ID as an argument, so it can unlock a header other than the one this
         /// instance describes. There is no try/catch: a database error or a result that cannot be
         /// converted throws to the caller. The converted value is discarded.
         /// </summary>
         public void UnlockAccTransactionMaster(long AccTransMasterID)
          {
              object[,] InputValues = {{"@BranchID",General.BRANCHID},
                                    {"@AccTransactionMasterID",AccTransMasterID}
                                  };
              Convert.ToInt32(DB.ExecuteScalar_SP("dbo.[AccTransactionMaster_Unlock]", InputValues));
          }
         #endregion
         #endregion

         #region DataRepresentation
         #region LoadAccTransactionMasterByVouchNo
         /// <summary>
         /// This function is used in Edit, Void, Purchase Edit, Sales Edit. And also used in SalesReturn Form where searches for both VouchNo and
         /// MAnnualInvoice Number using SearchWithMannualInvoiceNumber flag
         /// </summary>
         /// <param name="SearchWithMannualInvoiceNumber"></param>
         /// <returns></returns>
         public DataSet LoadAccTransactionMasterByVouchNo(bool SearchWithMannualInvoiceNumber = false)
          {
              // Starts as an empty DataSet, so if ExecuteQuery_SP throws, the caller receives this
              // empty set rather than null.
              DataSet Transaction = new DataSet();
                  try
                  {
                      // The key combines the instance's voucher number, prefix, type and form type
                      // with the session branch and financial year. The manual invoice number and
                      // the search flag are sent on every call, whether the flag is true or false.
                      object[,] InputValues = {
                                                {"@BranchID",General.BRANCHID},
                                                {"@VoucherNumber",VoucherNumber},
                                                {"@VoucherPrefix",VoucherPrefix},
                                                {"@VoucherType",VoucherType},
                                                {"@FinancialYearID", General.FINANCIALYEARID },
                                                {"@FormType", FormType },
                                                {"@SearchWithMannualInvoiceNumber", SearchWithMannualInvoiceNumber },
                                                {"@MannualInvoiceNumber", MannualInvoiceNumber },
                                              };   
                    
                      Transaction = DB.ExecuteQuery_SP("dbo.[AccTransactionMaster_SelectByVouchNo]", InputValues);
                      // Both outcomes of this test return the same object. A result with no tables
                      // reaches the caller through the final return, so callers see zero tables
                      // rather than null.
                      if( Transaction.Tables.Count > 0)
                          {
                              return Transaction;
                          }
                  }
                  catch (Exception)
                  {
                      return Transaction;
                  }
                  return Transaction;
          }
         #endregion
         #region LoadAccTransactionMasterByVouchNoForPDC
         /// <summary>
         /// Same lookup and the same parameters as LoadAccTransactionMasterByVouchNo, sent to
         /// AccTransactionMaster_SelectByVouchNoForPDC, with the same empty-DataSet behaviour on
         /// failure.
         /// </summary>
         public DataSet LoadAccTransactionMasterByVouchNoForPDC(bool SearchWithMannualInvoiceNumber = false)
         {
             DataSet Transaction = new DataSet();
             try
             {
                 // Key fields come from the instance and from General exactly as in the non-PDC
                 // lookup, so both must be set before calling.
                 object[,] InputValues = {
                                                {"@BranchID",General.BRANCHID},
                                                {"@VoucherNumber",VoucherNumber},
                                                {"@VoucherPrefix",VoucherPrefix},
                                                {"@VoucherType",VoucherType},
                                                {"@FinancialYearID", General.FINANCIALYEARID },
                                                {"@FormType", FormType },
                                                {"@SearchWithMannualInvoiceNumber", SearchWithMannualInvoiceNumber },
                                                {"@MannualInvoiceNumber", MannualInvoiceNumber },
                                              };

                 Transaction = DB.ExecuteQuery_SP("dbo.[AccTransactionMaster_SelectByVouchNoForPDC]", InputValues);
                 // Returns the same object whether or not any tables came back.
                 if (Transaction.Tables.Count > 0)
                 {
                     return Transaction;
                 }
             }
             catch (Exception)
             {
                 return Transaction;
             }
             return Transaction;
         }
        #endregion


        #region SaveBillwiseDetails
        /// <summary>
        /// This Function Saves Billwise details for Transactions
        /// </summary>
        /// <param name="TransDetailID">TransDetailID</param>
        /// <param name="AdjustedTransDetailID">Transdetail ID of Liability Voucher</param>
        /// <param name="Amount1">Total amount</param>
        /// <returns></returns>
        public long SaveBillwiseDetails(long TransDetailID , long AdjustedTransDetailID,double Amount1)
          {
              // Sends one adjustment to AccTransactionDetailsBillwise_Save: the detail being
              // saved, the detail it adjusts and the amount, under the session branch. No instance
              // field is read, so the call does not depend on the header the instance holds.
              try
              {
                  object[,] InputValues = {
                                        {"@TransDetailID",TransDetailID },
                                         {"@BranchID",General.BRANCHID},
                                         {"@Amount1",Amount1 },
                                        {"@AdjustedTransDetailID",AdjustedTransDetailID}
                                    };
                  // Returns the procedure's scalar as a long. A null result and any exception both
                  // come back as 0, and no error code is set.
                  return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionDetailsBillwise_Save]", InputValues));
              }
              catch (Exception) 
              {
                  return 0;
              }
          }
        #endregion
        #region SaveBillwiseDetailsForPDC
        public long SaveBillwiseDetailsForPDC(long TransDetailID, long AdjustedTransDetailID, double Amount1)
        {
            // Same parameters as SaveBillwiseDetails, sent to
            // AccTransactionDetailsBillwisePDC_Save.
            try
            {
                object[,] InputValues = {
                                        {"@TransDetailID",TransDetailID },
                                         {"@BranchID",General.BRANCHID},
                                         {"@Amount1",Amount1 },
                                        {"@AdjustedTransDetailID",AdjustedTransDetailID}
                                    };
                // A null scalar gives 0, as does the catch below.
                return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionDetailsBillwisePDC_Save]", InputValues));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region GetIBTOAcctransMasterID
        /// <summary>
        /// This function is used to get the Accounts Transaction Master ID of IBT-OSIT enty
        /// </summary>
        /// <param name="RefBranchID"></param>
        /// <param name="InvTransactionMasterID"></param>
        /// <returns></returns>
        public long GetIBTOAcctransMasterID(long RefBranchID, long InvTransactionMasterID)
        {
            // Looks up a master ID by reference branch and inventory transaction ID through
            // GetAccTransactionMasterID. The parameter hides the RefBranchID field, so the
            // instance value is never read, and the session branch is not sent. Returns 0 on an
            // exception or a null result.
            try
            {
                object[,] InputValues = {
                                         {"@RefBranchID",RefBranchID },
                                         {"@InvTransactionMasterID",InvTransactionMasterID }
                                        };
                return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[GetAccTransactionMasterID]", InputValues));
            }
            catch (Exception) 
            {
                return 0;
            }
        }
        #endregion
        #region RollBackOldBillwiseMasterForAdjustment
        /// <summary>
        /// This Functions does rollback of previous trasnaction while Edit when you do have billwise
        /// Rollback is done based on voucher number or the tarnsactiondetailid on Edit
        /// </summary>
        /// <param name="AccTransactionDetailID">TransdetailID</param>
        /// <returns></returns>
        public long RollBackOldBillwiseMasterForAdjustment(long AccTransactionDetailID)
          {
              // Sends the detail ID and the session branch to
              // AccTransactionMasterBillwiseRollBack. As with the other billwise calls, no
              // instance field is read.
              try
              {
                  object[,] InputValues = {{"@AccTransactionDetailID",AccTransactionDetailID},
                                            {"@BranchID",General.BRANCHID}
                                        };
                  // Returns the scalar as a long; exceptions are swallowed and give 0 with no
                  // error code.
                  return Convert.ToInt64(DB.ExecuteScalar_SP("dbo.[AccTransactionMasterBillwiseRollBack]", InputValues));
              }
              catch (Exception) 
              {
                  return 0;
              }
          }
        #endregion
        #region LoadBillwiseTransactionForInventory
        /// <summary>
        /// Reads rows for one inventory transaction and ledger, scoped to the session branch,
        /// through AccTransactionMaster_SelectByInvTransactionMasterID. If the query call throws,
        /// an empty DataSet is returned.
        /// </summary>
        public DataSet LoadBillwiseTransactionForInventory(long InvTransactionMasterID, long LedgerID)
          {

              DataSet Transaction = new DataSet();
              try
              {
                  object[,] InputValues = {
                                {"@BranchID",General.BRANCHID},
                                {"@InvTransactionMasterID",InvTransactionMasterID},
                                {"@LedgerID",LedgerID}
                              };   
                    
                  Transaction = DB.ExecuteQuery_SP("dbo.[AccTransactionMaster_SelectByInvTransactionMasterID]", InputValues);
                  // The result is returned the same way whether or not it has tables.
                  if( Transaction.Tables.Count > 0)
                  {
                      return Transaction;
                  }
              }
              catch (Exception)
              {
                  return Transaction;
              }
              return Transaction;
          }
        #endregion
        #region SelectAccTransactionDetailsForBillwise
        /// <summary>
        /// Reads detail rows for one inventory transaction under the session branch through
        /// AccTransactionDetails_SelectForBillwise. Unlike the lookup above, no ledger filter is
        /// passed.
        /// </summary>
        public DataSet SelectAccTransactionDetailsForBillwise(long InvTransactionMasterID)
          {
              DataSet Transaction = new DataSet();
              try
              {
                  object[,] InputValues = {
                                         {"@BranchID",General.BRANCHID},
                                        {"@InvTransactionMasterID",InvTransactionMasterID}
                                    };   
                    
                  // The returned set replaces the empty one; if this call throws, the empty set is
                  // what the caller receives.
                  Transaction = DB.ExecuteQuery_SP("dbo.[AccTransactionDetails_SelectForBillwise]", InputValues);
                  if( Transaction.Tables.Count > 0)
                  {
                      return Transaction;
                  }
              }
              catch (Exception)
              {
                  return Transaction;
              }
              return Transaction;
          }
        #endregion
        #endregion
        #endregion
      }
  }
