/*
 * Prints one stored voucher, or a cheque, laid out by a text print-design template. The long
 * constructor first resets all per-print state. It then resolves the template from the voucher
 * type, form type and design type, or takes a design picked in a template dialog. Next it loads
 * master and detail rows through the inventory, sales-view or accounts loader, derives totals into
 * fields, and calls Print. PrintCheque runs on an instance built with the parameterless
 * constructor: it fills the cheque fields, opens a bank-specific template with a default fallback,
 * then prints or previews. Both paths attach PD_PrintPage to the shared PrintDocument and leave SR
 * open on the chosen template.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Security;
using ZenbeVia;
using DevExpress.XtraPrinting;
using System.Windows;
using JalroNia.Accounts.Transactions;
using System.Web;
using TaxProEInvoice;
using Newtonsoft.Json;
using TaxProEInvoice.API;

using System.Net.Http;
using it = iTextSharp.text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Web.UI;
using System.Windows.Media;
using System.Net.NetworkInformation;
using Dapper;
using WpfSecondDisplay;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        /// <summary>
        /// PrintCheque leaves Ln on the first template line that is not blank, not a ";" line and
        /// not a "&lt;/PF" line.
        /// </summary>
        internal string Ln;
        string SalesBillNumbers = "", SalesRetBillNumbers = "";
        string BillAmounts = "", RetBillAmounts = "";
        /// <summary>
        /// In PrintCheque a non-empty value replaces the printer in PD's settings, and an empty
        /// value keeps PD's default printer.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// In PrintCheque, either this flag or the inventory setting makes the printer dialog
        /// appear, but only when IS_POS_Printing is false.
        /// </summary>
        bool ShowPrinterSelection = false;
        float GapBetweenItems = 0f;
        string KitchenPrinterName = "";
        string BackGroundImgPath = "";
        string VOUCHERTYPE = "";

        long _InvTransactionMasterID = 0;
        string FldHideCodes = "";
        /// <summary>
        /// The constructor takes PrintCopies only when it is positive, so 0 or a negative count
        /// keeps one copy.
        /// </summary>
        int NoofCopies = 1;
        int PrintinCopy = 1;
        int GroupNameHeadHeight = 0;

        /// <summary>
        /// Each constructor replaces this document, and PD_PrintPage is attached to it again by the
        /// constructor or by PrintCheque before anything prints.
        /// </summary>
        PrintDocument PD = new PrintDocument();

        PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
        PrintDialog printDialog1 = new PrintDialog();

        // Fetch datatable data
        double GrantTotal = 0, TotReturnAmount = 0, RoundAmt = 0, AdjustmentAmount = 0, TotDiscAmt = 0, FCAmount = 0, BalancePaid = 0,
            BillDiscount = 0, PrivilegAmt = 0, PrivilegeCardID = 0, Exchangerate = 0, QRpay = 0, BankCard = 0;
        bool IsReprint = false;
        bool IsFromSalesReceipt = false;

        //Sales Printing
        string LastGroupName = "";
        string StateCode = "", StateName = "";
        string LastGroupNameWithUnit = "";
        bool HasGroupHeaderPrinting = false;
        /// <summary>
        /// When true, the constructor skips the template-selection dialog and PrintCheque never
        /// shows the printer dialog.
        /// </summary>
        bool IS_POS_Printing = false;
        long KitchenID = 0;
        long CommonKitchenProductGroupID = 0;
        string KitchenName = "";

        /// <summary>
        /// A printer for cheques only (PrintCheque): the print document and its dialogs, with no
        /// voucher loaded.
        /// </summary>
        public PrintTrans()
        {
            Ln = "";
            PrinterName = "";
            KitchenPrinterName = "";
            BackGroundImgPath = "";
            VOUCHERTYPE = "";
            FldHideCodes = "";
            NoofCopies = 1;
            PrintinCopy = 1;

            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
        }
        /// <summary>
        /// Loads the voucher given by TransMasterID and prints it in the same call. Any exception
        /// raised while finding the template or loading the data ends the constructor before Print
        /// is reached, so nothing is printed.
        /// </summary>
        public PrintTrans(long TransMasterID, string VoucherType, string FormType, bool IsInvTrans = false, bool IsSalesView = false, string transDate = "2014-1-1", bool ShowPreview = false,
            int PrintCopies = 1, bool Isreprint = false, string PrintDesignType = "", bool IsPOSPrinting = false, bool IsFromSalesReceipt = false, bool IsPackingSliptPrint = false, int WarehouseID = 0, bool IsReprint = false, bool isPdf = false,
            string filepath = "")
        {
            // Every field is set back to its starting value before any argument is read, so the
            // totals, page counters and flags filled in later begin from zero or empty.
            Ln = "";
            SalesBillNumbers = "";
            SalesRetBillNumbers = "";
            BillAmounts = "";
            RetBillAmounts = "";
            PrinterName = "";
            ShowPrinterSelection = false;
            GapBetweenItems = 0f;
            KitchenPrinterName = "";
            BackGroundImgPath = "";
            VOUCHERTYPE = "";

            _InvTransactionMasterID = 0;
            FldHideCodes = "";
            NoofCopies = 1;
            PrintinCopy = 1;
            GroupNameHeadHeight = 0;

            PD = new PrintDocument();

            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();

            // Fetch datatable data
            GrantTotal = 0; TotReturnAmount = 0; RoundAmt = 0; AdjustmentAmount = 0; TotDiscAmt = 0; FCAmount = 0; BalancePaid = 0;
            BillDiscount = 0; PrivilegAmt = 0; PrivilegeCardID = 0; Exchangerate = 0; QRpay = 0; BankCard = 0;
            this.IsReprint = false;
            this.IsFromSalesReceipt = false;

            //Sales Printing
            LastGroupName = "";
            StateCode = ""; StateName = "";
            LastGroupNameWithUnit = "";
            HasGroupHeaderPrinting = false;
            IS_POS_Printing = false;
            KitchenID = 0;
            CommonKitchenProductGroupID = 0;
            KitchenName = "";

            showPreview = false;
            IN_OUT = "";
            PARTYNAME = "";
            ADDRESS1 = "";
            ADDRESS2 = "";
            MOBILE = "";
            NoOfItemsInVoucher = 0;
            DeliveryAddress3 = ""; PRICECATEGORYNAME = "";

            isCheque = false;
            KM_Waiter = ""; KM_OrderNumber = ""; KM_TableNo = ""; KM_SeatNo = ""; KM_TokenNumber = ""; KM_ServeType = ""; KM_KitchenRemarks = "";
            KM_KitchenRemarks1 = ""; KM_KitchenRemarks2 = ""; KM_KitchenRemarks3 = ""; KM_KitchenRemarks4 = "";
            IS_KitchenMsg = false;
            IsIHPrinted = false; IsPHPrinted = false;
            IsPFPrinted = false; IsDTPrinted = false;

            PdfPrintPath = "";

            ImagePrintedInInvoiceHeader = false;

            PageNo = 1;
            NoOfPages = 1;

            TotalItems = 0;

            PageTotDebit = 0;
            PageTotCredit = 0;
            PageTotAmount = 0;
            PageTotNetAmount = 0;
            TotalNetValue = 0;
            TotalNetAmount = 0;
            TotalQty = 0;
            TotalPageQty = 0;
            SumOfGross = 0;
            UnitNetValue = 0;
            SumOfDisc = 0;
            SumOfTax = 0;
            SumOfNetAmt = 0;
            SumOfVAT = 0;
            SumOfTotDisc = 0;
            SumOfCST = 0;
            SumOfNetValue = 0;
            SumOfMRP = 0;
            SumOfNosQty = 0;
            SumOfMRPRate = 0;
            SumOfSchemDisc = 0;
            SumOfGrossfc = 0;
            PageTotalofGross = 0;
            PageTotalofDisc = 0;
            PageTotalofTax = 0;
            PageTotalofNetAmt = 0;
            PageTotalofSchmeDisc = 0;
            PageTotalofVAT = 0;
            PageTotalofTotDisc = 0;
            PageTotalofCST = 0;
            PageTotalofNetValue = 0;
            PageTotalofNosQty = 0;
            PageTotFree = 0;
            TotalFree = 0;
            TotalQtyFree = 0;

            SumOfCGST = 0;
            SumOfSGST = 0;
            SumOfIGST = 0;
            SumOfCessAmt = 0;
            SumOfAddCessAmt = 0;
            SumOfGST = 0;

            ZeroTaxable = 0;
            SumGST = 0;
            ZeroCGSTAmt = 0;
            ZeroSGSTAmt = 0;
            ZeroIGSTAmt = 0;
            ZeroTotal = 0;

            ThreeTaxable = 0;
            ThreeCGST = 0;
            ThreeSGST = 0;
            ThreeIGST = 0;
            ThreeTotal = 0;

            FiveTaxable = 0;
            FiveCGSTAmt = 0;
            FiveSGSTAmt = 0;
            FiveIGSTAmt = 0;
            FiveTotal = 0;

            TwelveTaxable = 0;
            TwelveCGSTAmt = 0;
            TwelveSGSTAmt = 0;
            TwelveIGSTAmt = 0;

            EighteenTaxable = 0;
            EighteenCGSTAmt = 0;
            EighteenSGSTAmt = 0;
            EighteenIGSTAmt = 0;
            EighteenTotal = 0;

            TwentyEightTaxable = 0;
            TwentyEightCGSTAmt = 0;
            TwentyEightSGSTAmt = 0;
            TwentyEightIGSTAmt = 0;
            TwentyEightTotal = 0;

            MRPDifference = 0;
            TOTALCST = 0;
            MRPTOTAL = 0;

            TotalEffectiveDiscount = 0;
            totalSavedAmt = 0;

            PartyLedgerID = 0;
            ProductBatchID = 0;
            InvQty = 0;
            OpeningBalance = 0;

            CashReceived = 0;
            BankAmt = 0;
            CashReturned = 0;
            StockTransferTotalSalesValue = 0;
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
            ProdName = ""; ProdDescription = ""; QtyWithUnit = ""; ModelNoKOT = "";
            ProductCode = "";
            Token = "";

            ProductUnitRemarks = "";
            ProductUnitRemarksOrProductName = ""; Narration = "";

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
            PrintCount = "1";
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
            CHEQUE_AMOUNT = "0";
            CHEQUE_AMOUNTINWORDS = "";
            CHEQUE_REMARKS = "";
            try
            {
                this.IsFromSalesReceipt = IsFromSalesReceipt;
                if (PrintCopies > 0) { NoofCopies = PrintCopies; }
                // The default transDate parses. A string that cannot be converted throws here, and
                // the outer catch then ends the constructor without printing.
                TransactionDate = Convert.ToDateTime(transDate);
                IS_POS_Printing = IsPOSPrinting;
                VOUCHERTYPE = VoucherType;
                showPreview = ShowPreview;
                this.IsInvTrans = IsInvTrans;
                this.IsSalesView = IsSalesView;

                // The reprint flag is taken from the Isreprint argument.
                this.IsReprint = Isreprint;
                PdfPrintPath = filepath;
                InitializeVariable();
                string path = "";
                // The template file name joins voucher type, form type and design type, so each
                // combination can have its own layout file under PrintTemplates in the
                // application's startup folder.
                path = System.Windows.Forms.Application.StartupPath.ToString() + ("\\PrintTemplates\\\0\0\0" + VoucherType.ToString()) + FormType.ToString() + (PrintDesignType.ToString() + "Printdesign.txt");
                FileInfo fi = new FileInfo(path);
                // When the exact template is missing and FormType ends in "-EN" or "-LA", the last
                // three characters are dropped. For example, "Invoice-EN" becomes "Invoice". If
                // that file is missing as well, opening it below throws and nothing prints.
                if (!fi.Exists)
                {
                    if (FormType.EndsWith("-EN") || FormType.EndsWith("-LA"))
                    {
                        path = System.Windows.Forms.Application.StartupPath.ToString() + ("\\PrintTemplates\\\0\0\0" + VoucherType.ToString()) + FormType.ToString().Substring(0, FormType.Length - 3) + (PrintDesignType.ToString() + "Printdesign.txt");
                    }
                }
                // Cleared before the dialog opens, so that a design left over from an earlier
                // print is not taken as the user's choice.
                ZenbeVia.General.PRINT_DESIGN = "";
                bool OPEN_FROM_DATABASE = false;
                if (ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting == true) { OPEN_FROM_DATABASE = true; }
                // The template dialog appears only when template selection is switched on and this
                // is not a POS print. Otherwise the template file at path is always read.
                if (OPEN_FROM_DATABASE == true && IsPOSPrinting == false)
                {
                    frmPrintTemplates frmTemplate = new frmPrintTemplates(VoucherType, FormType);
                    frmTemplate.ShowDialog();

                    if (ZenbeVia.General.PRINT_DESIGN != "")
                    {
                        // The chosen design text is written into a memory stream so that SR can
                        // read it like a template file. Position is reset to 0 because writing
                        // leaves it at the end.
                        System.IO.MemoryStream ms = new MemoryStream();
                        StreamWriter myWriter = new StreamWriter(ms);
                        myWriter.Write(ZenbeVia.General.PRINT_DESIGN);
                        myWriter.Flush();
                        ms.Position = 0;
                        SR = new StreamReader(ms);
                    }
                    else
                    {
                        // A cancelled dialog returns before any data is loaded and before
                        // PD_PrintPage is attached, so nothing prints.
                        if (ZenbeVia.General.PRINT_TEMPLATE_CANCELLED)
                            return;
                        SR = new StreamReader(path);
                    }
                }
                else
                {
                    SR = new StreamReader(path);
                }
                PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PD_PrintPage);
                // The barcode prefix literal depends on whether TransMasterID is below 10, 100,
                // 1000 or larger, and the ID and a period follow it. For example, ID 57 takes the
                // second branch.
                if (TransMasterID < 10)
                {
                    Transactionbarcode = ("0\0000000") + TransMasterID.ToString() + ".";
                }
                else if (TransMasterID < 100)
                {
                    Transactionbarcode = ("0\00000") + TransMasterID.ToString() + ".";
                }
                else if (TransMasterID < 1000)
                {
                    Transactionbarcode = ("0\0000") + TransMasterID.ToString() + ".";
                }
                else
                {
                    Transactionbarcode = ("0\000") + TransMasterID.ToString() + ".";
                }

                // Three loaders are chosen here: inventory vouchers when IsInvTrans is set,
                // otherwise sales view when IsSalesView is set, and plain accounting vouchers in
                // every other case.
                if (IsInvTrans == true)
                {
                    LoadInvData(TransMasterID, "", VoucherType);
                    LoadMultiPayment(TransMasterID);
                    if (VoucherType == VoucherTypes.SalesOrder)
                    {
                        // For sales orders and POS invoices whose TransModeCode is "O", the
                        // presence of this template file alone stops the print. The file is only
                        // tested for existence and is never read. Its path is under the
                        // application's startup folder.
                        if (dtTranMaster.Rows[0]["TransModeCode"].ToString().ToUpper() == "O")
                        {
                            if (new FileInfo(System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\SalesOrder\\CompleteInvoice_kot_without_prd_print.txt").Exists == true) return;
                        }
                    }
                    // This is the same existence-only stop as for sales orders, tested against the
                    // POS folder.
                    if (VoucherType == VoucherTypes.POSInvoice)
                    {
                        if (dtTranMaster.Rows[0]["TransModeCode"].ToString().ToUpper() == "O")
                        {
                            if (new FileInfo(System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\POS\\CompleteInvoice_kot_without_prd_print.txt").Exists == true) return;
                        }
                    }
                    // For kitchen indents with TransModeCode "O", an existing file in the Kitchen
                    // folder replaces the template SR was opened on.
                    if (VoucherType == VoucherTypes.KitchenIndent)
                    {
                        if (dtTranMaster.Rows[0]["TransModeCode"].ToString().ToUpper() == "O")
                        {
                            if (new FileInfo(System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\Kitchen\\CompleteInvoice_without_prd_print.txt").Exists == true)
                            {
                                path = System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\Kitchen\\CompleteInvoice_without_prd_print.txt";
                                SR = new StreamReader(path);
                            }
                        }
                    }
                    // This check runs after the one above, so when both kitchen files exist the
                    // packing-slip template is the one used.
                    if (VoucherType == VoucherTypes.KitchenIndent)
                    {
                        if (dtTranMaster.Rows[0]["TransModeCode"].ToString().ToUpper() == "O")
                        {
                            if (new FileInfo(System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\Kitchen\\PackingSlip.txt").Exists == true)
                            {
                                path = System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\Kitchen\\PackingSlip.txt";
                                SR = new StreamReader(path);
                            }
                        }
                    }

                    // For a packing slip, the detail rows are sorted by ProductName when
                    // DBID_VALUE is "825". Otherwise only rows whose WarehouseID equals the
                    // argument are kept, so the default 0 keeps rows with WarehouseID 0. In both
                    // cases ToTable replaces dtTransDetails, so the TotalItems set below counts
                    // the reordered or filtered rows.
                    if (IsPackingSliptPrint == true)
                    {
                        if (ZenbeVia.General.DBID_VALUE == "825")
                        {
                            var sortView = dtTransDetails.DefaultView;
                            sortView.Sort = "ProductName";
                            dtTransDetails = sortView.ToTable();
                        }
                        else
                        {
                            var rowView = dtTransDetails.DefaultView;
                            rowView.RowFilter = "WarehouseID = " + WarehouseID.ToString();
                            dtTransDetails = rowView.ToTable();
                        }
                    }
                    // Rows[0] needs the loader to have returned at least one master row. An empty
                    // table throws and is caught by the outer catch, and nothing prints.
                    PartyLedgerID = (long)ZenbeVia.General.Val(dtTranMaster.Rows[0]["PartyLedgerID"].ToString());
                    CashReceived = ZenbeVia.General.Val(dtTranMaster.Rows[0]["CashReceived"].ToString());
                    BankAmt = ZenbeVia.General.Val(dtTranMaster.Rows[0]["BankAmt"].ToString());
                    IN_OUT = dtTranMaster.Rows[0]["IN_OUT"].ToString();
                    CashReturned = ZenbeVia.General.Val(dtTranMaster.Rows[0]["CashReturned"].ToString());
                    AdjustmentAmount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["AdjustmentAmount"].ToString());
                    DeliveryAddress3 = dtTranMaster.Rows[0]["DeliveryAddress3"].ToString() ?? "";
                    // TryParse leaves the default DateTime in place when the column text cannot be
                    // parsed, so a bad date does not stop the print.
                    DateTime.TryParse(dtTranMaster.Rows[0]["TransactionDate"].ToString(), out TransDate);
                    DateTime.TryParse(dtTranMaster.Rows[0]["TransactionTime"].ToString(), out TransactionTime);

                    BillDiscount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["BillDisc"].ToString());
                    // The two privilege-card discounts are added together. For example, 10 from
                    // the card and 5 from points gives 15.
                    PrivilegAmt = ZenbeVia.General.Val(dtTranMaster.Rows[0]["PrivilegeCardDiscount"].ToString()) + ZenbeVia.General.Val(dtTranMaster.Rows[0]["PrivilegeCardPointsDiscount"].ToString());

                    PrivilegeCardID = ZenbeVia.General.Val(dtTranMaster.Rows[0]["PrivilegeCardID"].ToString());
                    LoyaltyCardNo = dtTranMaster.Rows[0]["LoyaltyCardNo"].ToString();
                    PARTYNAME = dtTranMaster.Rows[0]["PartyName"].ToString();

                    // TotalItems is counted after any packing-slip sort or filter above.
                    TotalItems = dtTransDetails.Rows.Count;

                    GetPrintCount(TransMasterID, VoucherType, FormType, IsInvTrans);
                }
                else if (IsSalesView == true)
                {
                    LoadSVData(TransMasterID);

                    // Sales-view data reads its date from the TransDate column, while the other
                    // paths use TransactionDate. Here Convert throws on bad text, unlike the
                    // TryParse used above.
                    TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["TransDate"].ToString());
                }
                else
                { // if normal tran

                    LoadAccData(TransMasterID);
                    TotalItems = dtTransDetails.Rows.Count;

                    TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"].ToString());
                    // The foreign-currency total is used when it is positive, otherwise the base
                    // total. For example, FCTotal 0 with GrantTotal 500 gives 500, and FCTotal 120
                    // gives 120.
                    GrantTotal = ZenbeVia.General.Val(dtTranMaster.Rows[0]["FCTotal"].ToString()) > 0 ? ZenbeVia.General.Val(dtTranMaster.Rows[0]["FCTotal"].ToString()) : ZenbeVia.General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());

                    JVTotalDebit = JVTotalCredit = 0;
                    DrCr = dtTranMaster.Rows[0]["DrCr"].ToString();
                    // For journals, the whole total goes to one side according to DrCr. Only the
                    // exact text "Dr" counts as debit, so DrCr "Dr" with 500 gives debit 500 and
                    // credit 0, and any other value gives credit 500.
                    if (VOUCHERTYPE == VoucherTypes.Journal)
                    {
                        if (DrCr == "Dr")
                        {
                            JVTotalDebit = GrantTotal;
                            JVTotalCredit = 0;
                        }
                        else
                        {
                            JVTotalDebit = 0;
                            JVTotalCredit = GrantTotal;
                        }

                    }
                    // Accounting vouchers always pass false for the inventory flag when fetching
                    // the print count.
                    GetPrintCount(TransMasterID, VoucherType, FormType, false);
                }
                // Print is reached only when the template was opened and the data loaded without
                // an exception.
                Print(isPdf);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Prints a single cheque from the bank's template, with no voucher data. ChequeAmount is
        /// stored as text through ToString, which uses the current culture. Any exception,
        /// including a missing default template, ends the call without printing.
        /// </summary>
        public void PrintCheque(string FromBankName, string Cheque_PaytoName, double ChequeAmount, string ChequeDate, string ChequeRemarks = "", bool ShowPreview = false)
        {
            try
            {
                isCheque = true;
                showPreview = ShowPreview;

                CHEQUE_AMOUNT = ChequeAmount.ToString();
                CHEQUE_CHEQUEDATE = ChequeDate;
                CHEQUE_PAYTOACCOUNTNAME = Cheque_PaytoName;
                CHEQUE_REMARKS = ChequeRemarks;

                string path = "";
                // Windows accepts the forward slash as a path separator, so the mixed separators
                // still point to Printdesign.txt inside the bank's folder.
                path = System.Windows.Forms.Application.StartupPath.ToString() + ("\\PrintTemplates\\Cheque\\" + FromBankName) + ("/Printdesign.txt");
                // Any failure to open the bank's template falls back to the Default folder's
                // template.
                try
                {
                    SR = new StreamReader(path);
                }
                catch (Exception)
                {
                    path = System.Windows.Forms.Application.StartupPath.ToString() + "\\PrintTemplates\\Cheque\\Default\\Printdesign.txt";
                    SR = new StreamReader(path);
                }
                PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PD_PrintPage);

                // Leading lines are skipped while they are blank or start with ";" or "</PF".
                // Reaching end of file gives a null line and throws, and the outer catch drops
                // the cheque without printing.
                do
                {
                    Ln = SR.ReadLine();
                } while ((Ln.Trim() == "") || Ln.StartsWith(";", StringComparison.Ordinal) || Ln.StartsWith("</PF", StringComparison.Ordinal));

                ReadCommonSettings();
                ReadSettingsFiles();
                // Without preview the document goes straight to the printer, or through the
                // printer dialog. With preview it is shown in a fixed-size preview window.
                if (showPreview == false)
                {
                    if (PrinterName != "")
                        PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printDialog1.Document = PD;
                    // A dialog answer other than OK prints nothing.
                    if ((ZenbeVia.Settings.InventorySettings.ShowPrinterSelection == true || ShowPrinterSelection == true) && IS_POS_Printing == false)
                    {
                        if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            PD.Print();
                        }
                    }
                    else
                    {
                        PD.Print();
                    }
                }
                else
                {

                    // The preview window is fixed at 700 by 600, and zoom 1 shows the page at full
                    // size.
                    printPreviewDialog1.Width = 700; printPreviewDialog1.Height = 600;
                    if (PrinterName != "")
                        PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printPreviewDialog1.Document = PD;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog1.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }
    }
}
