/*
 * Prints a stored transaction from a text layout template. The constructor resets the print state,
 * stores its arguments, and opens the template chosen by voucher type and form type. It then
 * attaches PD_PrintPage to the PrintDocument, builds a barcode string from the master ID, loads
 * inventory, sales-view or accounting data, and calls Print, so printing starts from the
 * constructor itself. For inventory transactions, SetMasterValues copies party, payment, date and
 * address values from the first master row into fields. InsertInvPrintDetails separately records a
 * print event through a stored procedure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Opened in the constructor on the layout template file, whose name is built from the
        /// voucher type and form type.
        /// </summary>
        private StreamReader SR;
        private string[] CS;
        private int BackWardLines;
        private int EjectLines;
        private int LinesPerPage;
        private int MinLinesPerPage;
        private int LinesBetweenpage;
        private int Width;
        private int Height;
        private double PageHeight;
        private double PageSize;
        private bool LandScape;
        private bool DosPrint;
        private bool SortItemList;
        /// <summary>
        /// Public; set in the constructor from the transDate string argument, which has a default
        /// when the caller passes none.
        /// </summary>
        public DateTime TransactionDate;
        /// <summary>
        /// Filled from the CREATEDDATE column by SetMasterValues; if that text does not parse,
        /// TryParse sets it to DateTime.MinValue.
        /// </summary>
        public DateTime TransactionTime;
        private string PortForm;
        private string FldName;
        private string FldText;
        private string FldLength;
        private string FldFont;
        private string FldFontSize;
        private string FldAlign;
        private string FldLeft;
        private string FldTop;
        private string FldBold;
        private string FldItalic;
        private string FldUnderLine;
        private string FldFormat;
        private string tempFname;
        private string IHSettings;
        private string PHSettings;
        private string DTSettings;
        private string PFSettings;
        private string IFSettings;
        /// <summary>
        /// Transaction master data; SetMasterValues reads only row 0, so the table must hold at
        /// least one row.
        /// </summary>
        private DataTable dtTranMaster;
        /// <summary>
        /// Transaction detail rows; SetMasterValues copies their count into TotalItems.
        /// </summary>
        private DataTable dtTransDetails;
        private BriterelPrint.DrafPrinter DP;
        private System.Drawing.Printing.PrintPageEventArgs WP;
        private System.Drawing.Printing.PrintPageEventArgs WPEvt;
        private bool IsInvTrans;
        private bool IsSalesView;
        private bool IsServiceTrans;
        private bool showPreview;
        private string IN_OUT;
        private string PARTYNAME;
        private string ADDRESS1;
        private string ADDRESS2;
        private string MOBILE;
        /// <summary>
        /// Product count as stored on the master row's NOOFPRODUCTS column, kept apart from
        /// TotalItems, which counts the detail rows loaded.
        /// </summary>
        private int NoOfItemsInVoucher;
        private string DeliveryAddress3;
        private string PRICECATEGORYNAME;
        private bool isCheque;
        private string KM_Waiter;
        private string KM_OrderNumber;
        private string KM_TableNo;
        private string KM_SeatNo;
        private string KM_TokenNumber;
        private string KM_ServeType;
        private string KM_KitchenRemarks;
        private string KM_KitchenRemarks1;
        private string KM_KitchenRemarks2;
        private string KM_KitchenRemarks3;
        private string KM_KitchenRemarks4;
        private bool IS_KitchenMsg;
        private bool IsIHPrinted;
        private bool IsPHPrinted;
        private bool IsPFPrinted;
        private bool IsDTPrinted;
        private string PdfPrintPath;
        private bool ImagePrintedInInvoiceHeader;
        /// <summary>
        /// The constructor starts both the page number and the page count at one.
        /// </summary>
        private int PageNo;
        private int NoOfPages;
        private int TotalItems;
        private double PageTotDebit;
        private double PageTotCredit;
        private double PageTotAmount;
        private double PageTotNetAmount;
        private double TotalNetValue;
        private double TotalNetAmount;
        private double TotalQty;
        private double TotalPageQty;
        private double SumOfGross;
        private double UnitNetValue;
        private double SumOfDisc;
        private double SumOfTax;
        private double SumOfNetAmt;
        private double SumOfVAT;
        private double SumOfTotDisc;
        private double SumOfCST;
        private double SumOfNetValue;
        private double SumOfMRP;
        private double SumOfNosQty;
        private double SumOfMRPRate;
        private double SumOfSchemDisc;
        private double SumOfGrossfc;
        private double PageTotalofGross;
        private double PageTotalofDisc;
        private double PageTotalofTax;
        private double PageTotalofNetAmt;
        private double PageTotalofSchmeDisc;
        private double PageTotalofVAT;
        private double PageTotalofTotDisc;
        private double PageTotalofCST;
        private double PageTotalofNetValue;
        private double PageTotalofNosQty;
        private double PageTotFree;
        private double TotalFree;
        private double TotalQtyFree;
        private double SumOfCGST;
        private double SumOfSGST;
        private double SumOfIGST;
        private double SumOfCessAmt;
        private double SumOfAddCessAmt;
        private double SumOfGST;
        private double ZeroTaxable;
        private double SumGST;
        private double ZeroCGSTAmt;
        private double ZeroSGSTAmt;
        private double ZeroIGSTAmt;
        private double ZeroTotal;
        private double ThreeTaxable;
        private double ThreeCGST;
        private double ThreeSGST;
        private double ThreeIGST;
        private double ThreeTotal;
        private double FiveTaxable;
        private double FiveCGSTAmt;
        private double FiveSGSTAmt;
        private double FiveIGSTAmt;
        private double FiveTotal;
        private double TwelveTaxable;
        private double TwelveCGSTAmt;
        private double TwelveSGSTAmt;
        private double TwelveIGSTAmt;
        private double TwelveTotal;
        private double EighteenTaxable;
        private double EighteenCGSTAmt;
        private double EighteenSGSTAmt;
        private double EighteenIGSTAmt;
        private double EighteenTotal;
        private double TwentyEightTaxable;
        private double TwentyEightCGSTAmt;
        private double TwentyEightSGSTAmt;
        private double TwentyEightIGSTAmt;
        private double TwentyEightTotal;
        private double MRPDifference;
        private double TOTALCST;
        private double MRPTOTAL;
        private double TotalEffectiveDiscount;
        private double totalSavedAmt;
        /// <summary>
        /// Reset to zero in the constructor, then taken from PARTYLEDGERID of the first master row
        /// for inventory transactions.
        /// </summary>
        private long PartyLedgerID;
        private long ProductBatchID;
        private long InvQty;
        private double OpeningBalance;
        private double CashReceived;
        private double BankAmt;
        private double CashReturned;
        private double StockTransferTotalSalesValue;
        private double CashPaidOrRcvd;
        private string LoyaltyCardNo;
        private double Total5PerctaxableValue;
        private double Total5PercTaxValue;
        private double ZeroPercentTaxableValue;
        private double ZeroPercentTaxValue;
        private double TotalOtherTaxableValue;
        private double TotalOtherTaxValue;
        private double Total15PerctaxableValue;
        private double Total15PercTaxValue;
        private string DrCr;
        private double JVTotalDebit;
        private double JVTotalCredit;
        /// <summary>
        /// Set from the TRANSACTIONDATE column; a value that does not parse leaves
        /// DateTime.MinValue, because TryParse writes the default on failure.
        /// </summary>
        private DateTime TransDate;
        private float Std_Det_Sec_Top;
        private float DT_SEC_EXTRA;
        private int R;
        private int LP;
        private string FreeString;
        private string ProdName;
        private string ProdDescription;
        private string QtyWithUnit;
        private string ModelNoKOT;
        private string ProductCode;
        private string Token;
        private string ProductUnitRemarks;
        private string ProductUnitRemarksOrProductName;
        private string Narration;
        private string mBarcode;
        private string AutoBarcode;
        private string Transactionbarcode;
        private string BillNumberBarcode;
        private string BILLNUMBER_PREF_BARCODE;
        private string PageTotalBarcode;
        private string InvoiceNumberAndPageTotalBarcode;
        private string PHeight;
        private string PWidth;
        private string Non_Height_Width;
        private string PrintCount;
        private string TokenBarcode;
        private string VoucherNumberBarcode;
        private long OldInvTransactionID;
        private int count;
        private float DT_SEC_TOP;
        private float PF_SEC_TOP;
        private float IF_SEC_TOP;
        private string Current_Printing_Section;
        private int LastDetailsPrintTop;
        private string CHEQUE_CHEQUEDATE;
        private string CHEQUE_PAYTOACCOUNTNAME;
        private string CHEQUE_AMOUNT;
        private string CHEQUE_AMOUNTINWORDS;
        private string CHEQUE_REMARKS;

        /// <summary>
        /// Records one print event by calling the TempPrintDetailsInsert stored procedure. Its
        /// arguments are the branch, user and financial year from General, both master IDs, the
        /// voucher type, form and prefix, the machine name and the current time. Form and prefix
        /// default to empty strings. Any exception is caught and dropped, so the caller carries on
        /// whether or not the insert succeeds.
        /// </summary>
        public void InsertInvPrintDetails(Int64 InvTrMasterID,Int64 AccTrMasterID, DateTime printTime, string Vouchr_Type,string Vouchr_Form = "", string Vouchr_Prefix = "")
        {
            try
            {
                // Each row pairs a stored-procedure parameter name with the value passed to
                // DB.ExecuteScalar_SP.
                Object[,] Val = { { "@BRANCHID", General.BRANCHID }, { "@InvTransactionMasterID", InvTrMasterID }, { "@AccTransactionMasterID", AccTrMasterID }, { "@PRINTTIME", DateTime.Now }, { "@MACHINENAME", Environment.MachineName }, { "@ENTEREDUSERID", General.USERID }, { "@VOUCHERTYPE", Vouchr_Type }, { "@VOUCHERFORM", Vouchr_Form }, { "@FINANCIALYEARID", General.FINANCIALYEARID }, { "@VOUCHERPREFIX", Vouchr_Prefix } };
                // The returned scalar is not used; only the call's side effect matters here.
                DB.ExecuteScalar_SP("TempPrintDetailsInsert", Val);
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// Copies party, payment, date, token and address values from the first row of dtTranMaster
        /// into fields, and sets TotalItems from dtTransDetails. Both tables must be loaded first;
        /// the constructor calls this right after LoadInvData. All steps share one try block, so an
        /// empty table or an unknown column stops the copying at that step. Every later field then
        /// keeps its earlier value, and the exception is discarded.
        /// </summary>
        private void SetMasterValues()
        {
            try
            {
                PartyLedgerID = (long)General.Val(dtTranMaster.Rows[0]["PARTYLEDGERID"].ToString());
                // The column names must match those of the loaded table exactly as spelled,
                // including CASHRETUREND; an unknown name throws and ends the copying here.
                CashReceived = General.Val(dtTranMaster.Rows[0]["CASHRECEIVED"].ToString());
                BankAmt = General.Val(dtTranMaster.Rows[0]["BANKAMOUNT"].ToString());
                CashReturned = General.Val(dtTranMaster.Rows[0]["CASHRETUREND"].ToString());
                // StateCode and StateName come from the master row only when General.IS_APP_GLOBAL
                // is set; otherwise they keep their earlier values, which the constructor sets to
                // empty strings.
                if (General.IS_APP_GLOBAL)
                {
                    StateCode = dtTranMaster.Rows[0]["STATECODE"].ToString();
                    StateName = dtTranMaster.Rows[0]["STATENAME"].ToString();
                }
                // TryParse never throws, so a date that does not parse leaves DateTime.MinValue
                // instead of aborting the remaining assignments.
                DateTime.TryParse(dtTranMaster.Rows[0]["TRANSACTIONDATE"].ToString(), out TransDate);
                DateTime.TryParse(dtTranMaster.Rows[0]["CREATEDDATE"].ToString(), out TransactionTime);
                // BillDiscount and AdjustmentAmount go through General.Val, like the other amounts.
                BillDiscount = General.Val(dtTranMaster.Rows[0]["BILLDISCOUNT"].ToString());
                NoOfItemsInVoucher = (int)General.Val(dtTranMaster.Rows[0]["NOOFPRODUCTS"].ToString());
                AdjustmentAmount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["ADJUSTMENTAMOUNT"].ToString());
                Token = dtTranMaster.Rows[0]["Token"].ToString();
                FCAmount = General.Val(dtTranMaster.Rows[0]["FCAMOUNT"].ToString());
                IN_OUT = dtTranMaster.Rows[0]["IN_OUT"].ToString();
                DeliveryAddress3 = dtTranMaster.Rows[0]["DeliveryAddress3"] is DBNull ? "" : dtTranMaster.Rows[0]["DeliveryAddress3"].ToString();
                PARTYNAME = dtTranMaster.Rows[0]["PARTYNAME"].ToString(); ;
                ADDRESS1 = dtTranMaster.Rows[0]["ADDRESS1"].ToString();
                ADDRESS2 = dtTranMaster.Rows[0]["ADDRESS2"].ToString();
                MOBILE = dtTranMaster.Rows[0]["MOBILE"].ToString();
                // Counted from the detail table rather than the master row, so it reflects the
                // rows actually loaded for this print.
                TotalItems = dtTransDetails.Rows.Count;
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Builds one transaction and prints it immediately. The print fields are reset first, then
        /// the arguments are stored and the template is opened. Data is then loaded by IsInvTrans,
        /// else IsSalesView, else as an accounting transaction, and Print is called. An exception
        /// inside the try block is shown in a message box, and Print is not reached. Examples are a
        /// transDate string that cannot be read or a missing template file.
        /// </summary>
        public PrintTrans(Int64 TransMasterID, String VoucherType, string FormType, string KitchenPrinterName, bool IsInvTrans = false, bool IsSalesView = false, string transDate = "2014-1-1", bool ShowPreview = false, int KitchenID = 0, String KitchenName = "", int _CommonKitchenProductGroupID = 0)
        {
            // These defaults are set before the try block, so the fields hold known values even if
            // a later step fails.
            Ln = "";
            SalesBillNumbers = "";
            SalesRetBillNumbers = "";
            BillAmounts = "";
            RetBillAmounts = "";
            PrinterName = "";
            ShowPrinterSelection = false;
            GapBetweenItems = 0;
            this.KitchenPrinterName = "";
            BackGroundImgPath = "";
            VOUCHERTYPE = "";
            _InvTransactionMasterID = 0;
            FldHideCodes = "";
            NoofCopies = 1;
            PrintinCopy = 1;
            GroupNameHeadHeight = 0;
            // Each instance creates its own PrintDocument and dialogs; PD_PrintPage is attached to
            // PD only after the template file has been opened.
            PD = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            GrantTotal = 0;
            TotReturnAmount = 0;
            RoundAmt = 0;
            AdjustmentAmount = 0;
            TotDiscAmt = 0;
            FCAmount = 0;
            BalancePaid = 0;
            BillDiscount = 0;
            PrivilegAmt = 0;
            PrivilegeCardID = 0;
            Exchangerate = 0;
            QRpay = 0;
            BankCard = 0;
            IsReprint = false;
            IsFromSalesReceipt = false;
            LastGroupName = "";
            StateCode = "";
            StateName = "";
            LastGroupNameWithUnit = "";
            HasGroupHeaderPrinting = false;
            IS_POS_Printing = false;
            this.KitchenID = 0;
            CommonKitchenProductGroupID = 0;
            this.KitchenName = "";
            showPreview = false;
            IN_OUT = "";
            PARTYNAME = "";
            ADDRESS1 = "";
            ADDRESS2 = "";
            MOBILE = "";
            NoOfItemsInVoucher = 0;
            DeliveryAddress3 = "";
            PRICECATEGORYNAME = "";
            isCheque = false;
            KM_Waiter = "";
            KM_OrderNumber = "";
            KM_TableNo = "";
            KM_SeatNo = "";
            KM_TokenNumber = "";
            KM_ServeType = "";
            KM_KitchenRemarks = "";
            KM_KitchenRemarks1 = "";
            KM_KitchenRemarks2 = "";
            KM_KitchenRemarks3 = "";
            KM_KitchenRemarks4 = "";
            IS_KitchenMsg = false;
            IsIHPrinted = false;
            IsPHPrinted = false;
            IsPFPrinted = false;
            IsDTPrinted = false;
            PdfPrintPath = "";
            ImagePrintedInInvoiceHeader = false;
            // Page numbering starts at one, and the page and grand totals below start at zero, so
            // each instance sums from a clean state.
            PageNo = 1;
            NoOfPages = 1;
            TotalItems = 0;
            PageTotDebit = 0.0;
            PageTotCredit = 0.0;
            PageTotAmount = 0.0;
            PageTotNetAmount = 0.0;
            TotalNetValue = 0.0;
            TotalNetAmount = 0.0;
            TotalQty = 0.0;
            TotalPageQty = 0.0;
            SumOfGross = 0.0;
            UnitNetValue = 0.0;
            SumOfDisc = 0.0;
            SumOfTax = 0.0;
            SumOfNetAmt = 0.0;
            SumOfVAT = 0.0;
            SumOfTotDisc = 0.0;
            SumOfCST = 0.0;
            SumOfNetValue = 0.0;
            SumOfMRP = 0.0;
            SumOfNosQty = 0.0;
            SumOfMRPRate = 0.0;
            SumOfSchemDisc = 0.0;
            SumOfGrossfc = 0.0;
            PageTotalofGross = 0.0;
            PageTotalofDisc = 0.0;
            PageTotalofTax = 0.0;
            PageTotalofNetAmt = 0.0;
            PageTotalofSchmeDisc = 0.0;
            PageTotalofVAT = 0.0;
            PageTotalofTotDisc = 0.0;
            PageTotalofCST = 0.0;
            PageTotalofNetValue = 0.0;
            PageTotalofNosQty = 0.0;
            PageTotFree = 0.0;
            TotalFree = 0.0;
            TotalQtyFree = 0.0;
            SumOfCGST = 0.0;
            SumOfSGST = 0.0;
            SumOfIGST = 0.0;
            SumOfCessAmt = 0.0;
            SumOfAddCessAmt = 0.0;
            SumOfGST = 0.0;
            ZeroTaxable = 0.0;
            SumGST = 0.0;
            ZeroCGSTAmt = 0.0;
            ZeroSGSTAmt = 0.0;
            ZeroIGSTAmt = 0.0;
            ZeroTotal = 0.0;
            ThreeTaxable = 0.0;
            ThreeCGST = 0.0;
            ThreeSGST = 0.0;
            ThreeIGST = 0.0;
            ThreeTotal = 0.0;
            FiveTaxable = 0.0;
            FiveCGSTAmt = 0.0;
            FiveSGSTAmt = 0.0;
            FiveIGSTAmt = 0.0;
            FiveTotal = 0.0;
            TwelveTaxable = 0.0;
            TwelveCGSTAmt = 0.0;
            TwelveSGSTAmt = 0.0;
            TwelveIGSTAmt = 0.0;
            EighteenTaxable = 0.0;
            EighteenCGSTAmt = 0.0;
            EighteenSGSTAmt = 0.0;
            EighteenIGSTAmt = 0.0;
            EighteenTotal = 0.0;
            TwentyEightTaxable = 0.0;
            TwentyEightCGSTAmt = 0.0;
            TwentyEightSGSTAmt = 0.0;
            TwentyEightIGSTAmt = 0.0;
            TwentyEightTotal = 0.0;
            MRPDifference = 0.0;
            TOTALCST = 0.0;
            MRPTOTAL = 0.0;
            TotalEffectiveDiscount = 0.0;
            totalSavedAmt = 0.0;
            PartyLedgerID = 0;
            ProductBatchID = 0;
            InvQty = 0;
            OpeningBalance = 0;
            CashReceived = 0;
            BankAmt = 0;
            CashReturned = 0;
            StockTransferTotalSalesValue = 0.0;
            CashPaidOrRcvd = 0;
            LoyaltyCardNo = "";
            Total5PerctaxableValue = 0;
            Total5PercTaxValue = 0;
            ZeroPercentTaxableValue = 0;
            ZeroPercentTaxValue = 0;
            TotalOtherTaxableValue = 0;
            TotalOtherTaxValue = 0;
            Total15PerctaxableValue = 0;
            Total15PercTaxValue = 0;
            DrCr = "";
            JVTotalDebit = 0;
            JVTotalCredit = 0;
            Std_Det_Sec_Top = 0;
            DT_SEC_EXTRA = 0;
            R = 1;
            LP = 0;
            FreeString = "";
            ProdName = "";
            ProdDescription = "";
            QtyWithUnit = "";
            ModelNoKOT = "";
            ProductCode = "";
            Token = "";
            ProductUnitRemarks = "";
            ProductUnitRemarksOrProductName = "";
            Narration = "";
            mBarcode = "";
            AutoBarcode = "";
            Transactionbarcode = "";
            BillNumberBarcode = "";
            BILLNUMBER_PREF_BARCODE = "";
            PageTotalBarcode = "";
            InvoiceNumberAndPageTotalBarcode = "";
            PHeight = "";
            PWidth = "";
            Non_Height_Width = "";
            // Unlike its neighbours, PrintCount starts from a ProtectedStrings lookup rather than
            // an empty string; CHEQUE_AMOUNT below does the same.
            PrintCount = ProtectedStrings.Get(5392);
            TokenBarcode = "";
            VoucherNumberBarcode = "";
            OldInvTransactionID = 0;
            count = 0;
            DT_SEC_TOP = 0;
            PF_SEC_TOP = 0;
            IF_SEC_TOP = 0;
            Current_Printing_Section = "";
            LastDetailsPrintTop = 0;
            CHEQUE_CHEQUEDATE = "";
            CHEQUE_PAYTOACCOUNTNAME = "";
            CHEQUE_AMOUNT = ProtectedStrings.Get(5424);
            CHEQUE_AMOUNTINWORDS = "";
            CHEQUE_REMARKS = "";
            
            try
            {
                // Convert.ToDateTime throws a FormatException on text it cannot read. The catch
                // below handles it, and every later step, including Print, is skipped.
                TransactionDate = Convert.ToDateTime(transDate);
                showPreview = ShowPreview;
                this.IsInvTrans = IsInvTrans;
                this.IsSalesView = IsSalesView;
                this.KitchenID = KitchenID;
                // The kitchen printer name also becomes the target printer, replacing the empty
                // PrinterName set above.
                this.KitchenPrinterName = KitchenPrinterName;
                PrinterName = this.KitchenPrinterName;
                this.KitchenName = KitchenName;
                CommonKitchenProductGroupID = _CommonKitchenProductGroupID;
                // InitializeVariable runs after the arguments are stored and before the template
                // is opened.
                InitializeVariable();
                // The template path is the application's startup folder plus the voucher type and
                // form type. The startup folder must be the folder that holds the layout files.
                string FileName = Application.StartupPath.ToString() + ProtectedStrings.Get(171062) + VoucherType + FormType + ProtectedStrings.Get(979148);
                // File.OpenText throws if the file does not exist; the catch then shows the
                // message and nothing is printed.
                SR = File.OpenText(FileName);
                // PrintDocument raises PrintPage once for each page while it prints, so the
                // handler must be attached before Print runs.
                PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PD_PrintPage);
                // The barcode text is the ID wrapped by a fixed lookup string on the right and a
                // prefix on the left. The prefix depends on the ID's size: one branch each for IDs
                // below 10, below 100 and below 1000, and one for the rest. For example, 42 is not
                // below 10 but is below 100, so it takes the second prefix. Zero and negative IDs
                // fall into the first branch.
                if ((TransMasterID < 10))
                {
                    Transactionbarcode = ProtectedStrings.Get(1072634) + TransMasterID.ToString() + ProtectedStrings.Get(12252);
                }
                else if ((TransMasterID < 100))
                {
                    Transactionbarcode = ProtectedStrings.Get(1072650) + TransMasterID.ToString() + ProtectedStrings.Get(12252);
                }
                else if ((TransMasterID < 1000))
                {
                    Transactionbarcode = ProtectedStrings.Get(1072664) + TransMasterID.ToString() + ProtectedStrings.Get(12252);
                }
                else
                {
                    // IDs of 1000 or more use the same lookup string on both sides.
                    Transactionbarcode = ProtectedStrings.Get(12252) + TransMasterID.ToString() + ProtectedStrings.Get(12252);
                }
                // IsInvTrans is checked first, so when both flags are true the sales-view loader
                // is never used. Only this path calls SetMasterValues, which reads dtTranMaster
                // and dtTransDetails and so must follow the load.
                if (IsInvTrans == true)
                {
                    LoadInvData(TransMasterID, PrinterName);
                    SetMasterValues();
                }
                else if (IsSalesView == true)
                {
                    // The sales-view loader takes only the ID, not the printer name, and
                    // SetMasterValues is not called on this path.
                    LoadSVData(TransMasterID);
                }
                else
                {
                    // With neither flag set, the transaction is loaded as an accounting
                    // transaction.
                    LoadAccData(TransMasterID);
                }
                // Print runs only if every earlier step in this try block completed without an
                // exception.
                Print();
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user instead of being rethrown, so the
                // caller does not see the exception even when nothing was printed.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
