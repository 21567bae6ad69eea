/*
 * Renders a voucher's detail rows, page footer and QR codes, either onto the Windows print event's
 * Graphics (WPEvt) or as text lines through DP when DosPrint is set. Each section's layout is a
 * '~'-separated settings string. The first segment gives the section's top, in layout lines times
 * 12, and the other segments are printed through PrintWithSettings. The detail methods share the
 * 1-based row cursor R, the line count LP, PageNo and the section tops with the QR methods. In
 * Windows printing a full page stops the loop and sets HasMorePages, so the next print event
 * resumes at R.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using QRCoder;
using DevExpress.XtraPrinting;

namespace JalroNia.Accounts.Transactions

{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Builds a QR code with QRCoder at error level M, renders it at 20 pixels per module, and
        /// draws it as a square thumbnail 20*Size wide, so Size 5 gives 100x100. In the header and
        /// footer, Top is first pushed down by however far the detail section has grown.
        /// </summary>
        private void PrintQRCode(string data,float Left,float Top,int Size)
        {
            QRCodeGenerator QRGenerator = new QRCodeGenerator();
            QRCodeData QRCodeData = QRGenerator.CreateQrCode(data, QRCodeGenerator.ECCLevel.M);
            QRCode QR = new QRCode(QRCodeData);
            Bitmap bitMap = QR.GetGraphic(20);

            if (Current_Printing_Section == "PageHeader")
            {
                if (LinesPerPage > 0)
                {
                    // In a paged layout the header shift is the detail growth past its standard
                    // top. For example, DT_SEC_TOP 300, Std_Det_Sec_Top 240 and PF_SEC_TOP 100 add
                    // 60 to Top.
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && PF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - Std_Det_Sec_Top;//Extra top space
                }
                else
                {
                    // In an unpaged layout the shift is measured from the footer top instead. The
                    // same example values add 300-100 = 200.
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && PF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - PF_SEC_TOP;//Extra top space
                }
                
                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(20*Size, 20*Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
            else if (Current_Printing_Section == "PageFooter")
            {
                if (LinesPerPage > 0)
                {
                    // In the footer, the paged test compares IF_SEC_TOP with the growth itself,
                    // not with DT_SEC_TOP as the header does.
                    if (DT_SEC_TOP-Std_Det_Sec_Top > 0 && IF_SEC_TOP<DT_SEC_TOP-Std_Det_Sec_Top) Top += DT_SEC_TOP - Std_Det_Sec_Top;//Extra top space
                }
                else
                {
                    if (DT_SEC_TOP-Std_Det_Sec_Top > 0 && IF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - IF_SEC_TOP;//Extra top space
                }
                
                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(20 * Size, 20 * Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
            else
            {
                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(20*Size, 20*Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
        }
        /// <summary>
        /// Draws the same kind of QR code as PrintQRCode but with the DevExpress barcode engine:
        /// byte compaction, error level M, 200 dpi, module 2, and no caption. It uses the same
        /// section offsets, but the square is 15*Size wide.
        /// </summary>
        private void PrintQRCode2(string data, float Left, float Top, int Size)
        {
            DevExpress.BarCodes.BarCode BarCode = new DevExpress.BarCodes.BarCode();
            BarCode.Symbology = DevExpress.BarCodes.Symbology.QRCode;
            BarCode.CodeText = data;
            BarCode.BackColor = Color.White;
            BarCode.ForeColor = Color.Black;
            BarCode.RotationAngle = 0;
            // The binary payload is CodeText encoded with the platform default encoding, which is
            // what byte compaction encodes.
            BarCode.CodeBinaryData = System.Text.Encoding.Default.GetBytes(BarCode.CodeText);
            BarCode.Options.QRCode.CompactionMode = DevExpress.BarCodes.QRCodeCompactionMode.Byte;
            BarCode.Options.QRCode.ErrorLevel = DevExpress.BarCodes.QRCodeErrorLevel.M;
            BarCode.Options.QRCode.ShowCodeText = false;
            BarCode.DpiX = 200;
            BarCode.DpiY = 200;
            BarCode.Module = 2;
            Bitmap bitMap = BarCode.BarCodeImage;
            if (Current_Printing_Section == "PageHeader")
            {
                if (LinesPerPage > 0)
                {
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && PF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - Std_Det_Sec_Top;//Extra top space
                }
                else
                {
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && PF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - PF_SEC_TOP;//Extra top space
                }

                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(15 * Size, 15 * Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
            else if (Current_Printing_Section == "PageFooter")
            {
                if (LinesPerPage > 0)
                {
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && IF_SEC_TOP < DT_SEC_TOP - Std_Det_Sec_Top) Top += DT_SEC_TOP - Std_Det_Sec_Top;//Extra top space
                }
                else
                {
                    if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && IF_SEC_TOP < DT_SEC_TOP) Top += DT_SEC_TOP - IF_SEC_TOP;//Extra top space
                }

                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(15 * Size, 15 * Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
            else
            {
                WPEvt.Graphics.DrawImage(bitMap.GetThumbnailImage(15 * Size, 15 * Size, null, IntPtr.Zero), new PointF(Left, Top));
            }
        }
        /// <summary>
        /// Prints the page footer. It marks the section so the QR methods apply footer offsets, and
        /// records the footer top before printing any field. The loop stops one short of the last
        /// segment, so "a~b~" prints a and b.
        /// </summary>
        private void PrintPageFooter()
        {
            Current_Printing_Section = "PageFooter";
            string[] TmpArray = PFSettings.Split('~');

            GetFiledSettings(TmpArray[0]);
            // FldTop is read after GetFiledSettings has processed the first segment. float.Parse
            // throws if it is not numeric.
            PF_SEC_TOP = float.Parse(FldTop) * 12;

            for (int i = 0; i < TmpArray.Length - 1; i++)
            {
                string s = TmpArray[i].ToString();
                PrintWithSettings(s);
            }
        }
        /// <summary>
        /// Prints sales detail rows. It first loads the totals from the single master row;
        /// BalancePaid starts from the same GrantTotal column.
        /// </summary>
        private void PrintSalesViewDetails()
        {
            GrantTotal = General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());
            TotReturnAmount = General.Val(dtTranMaster.Rows[0]["TotReturnAmount"].ToString());
            RoundAmt = General.Val(dtTranMaster.Rows[0]["RoundAmt"].ToString());
            TotDiscAmt = General.Val(dtTranMaster.Rows[0]["TotDiscAmt"].ToString());
            BalancePaid = General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());

            string[] TmpArray = DTSettings.Split('~');

            GetFiledSettings(TmpArray[0]);
            DT_SEC_TOP = float.Parse(FldTop) * 12;

            // Ceiling division gives the page count: 25 rows at 10 lines per page gives 2, then 3.
            // A LinesPerPage of 0 means unpaged and skips this, which also avoids dividing by
            // zero.
            if (LinesPerPage != 0)
            {
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if (dtTransDetails.Rows.Count % LinesPerPage != 0) NoOfPages++;
            }
            // R carries over between print events, so the loop continues from the first unprinted
            // row. Rows are read at index R-1.
            for (R = R; R <= dtTransDetails.Rows.Count; R++)
            {
                // Here the line advance comes before the row's fields are printed, so the first
                // row already sits one line below the section top.
                if (!DosPrint) DT_SEC_TOP += WPEvt.Graphics.MeasureString("Test", GetCurrentFont()).Height + GapBetweenItems;
                for (int j = 0; j < TmpArray.Length - 1; j++)
                {
                    string s = TmpArray[j].ToString();
                    PrintWithSettings(s, true, R - 1);
                }
                LP++;
                // A break follows every LinesPerPage-th row except the last row. With 10 lines and
                // 25 rows, breaks come after rows 10 and 20.
                if (LinesPerPage != 0)
                    if ((R % LinesPerPage == 0) && R > 1 && R != dtTransDetails.Rows.Count)
                    {
                        LP = 0;
                        PrintPageFooter();
                        PageNo++;
                        PageTotDebit = 0;
                        // Line printing feeds blank lines and prints the next header in the same
                        // pass. Windows printing must end the event and wait for the next page.
                        if (DosPrint)
                        {
                            for (int i = 0; i < LinesBetweenpage; i++) DP.WriteLine("", 0);
                        }
                        else
                        {
                            // R is advanced by hand because returning skips the loop increment;
                            // without it the boundary row would print again on the next page.
                            R++; WPEvt.HasMorePages = true; IsPHPrinted = false;
                            return;
                        }
                        PrintPageHeader();
                    }

            }
            // Pads a short last page with blank lines up to MinLinesPerPage.
            if (MinLinesPerPage > LP)
            {

                if (DosPrint)
                {
                    for (int j = LP; j < MinLinesPerPage; j++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int j = LP; j < MinLinesPerPage; j++)
                    {
                        LP++;
                        FldText = "";
                        PrintWinPrint(true);
                    }
                }
            }
            // A second padding pass runs toward LinesPerPage. Its start is fixed once from
            // LP+MinLinesPerPage. With LinesPerPage 12, MinLinesPerPage 5 and LP 3, Windows
            // printing adds 2 blank lines and then 2 more, while line printing adds 2 and then 4,
            // because LP is not incremented there.
            for (int i = LP + MinLinesPerPage; i < LinesPerPage; i++)
            {
                if (DosPrint)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
        }
        /// <summary>
        /// Prints accounting voucher rows. For each row it sets the page debit total, Debit+Credit
        /// as CashPaidOrRcvd, the narration and the party ledger before the row's fields are
        /// printed. It also sets GrantTotal and pads the page as the sales version does.
        /// </summary>
        private void PrintAccDetails()
        {
            Current_Printing_Section = "PageDetails";
            string[] TmpArray = DTSettings.Split('~');
            IsPFPrinted = false;
            GetFiledSettings(TmpArray[0]);
            DT_SEC_TOP = float.Parse(FldTop) * 12;
            // Std_Det_Sec_Top is retaken on each call, so the QR offsets measure growth within the
            // current page only.
            Std_Det_Sec_Top = DT_SEC_TOP;
            DT_SEC_EXTRA = 0;
            if (LinesPerPage != 0)
            {
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if (dtTransDetails.Rows.Count % LinesPerPage != 0) NoOfPages++;
            }
            string s = "";
            double crdr = 0;
            for (R = R; R <= dtTransDetails.Rows.Count; R++)
            {
                // PageTotDebit is cleared at each page break, so it only holds the current page's
                // debits.
                PageTotDebit += General.Val(dtTransDetails.Rows[R - 1]["Debit"].ToString());
                crdr = General.Val(dtTransDetails.Rows[R - 1]["Debit"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["Credit"].ToString());
                Narration = dtTransDetails.Rows[R - 1]["Narration"].ToString();
                CashPaidOrRcvd = crdr;
                // Payments take the offset ledger, and journals and notes take the row's own
                // ledger. Receipts take the row's ledger when it is debited and the offset ledger
                // otherwise. Other voucher types keep the previous row's value, and
                // Convert.ToInt64 throws on an empty or non-numeric id.
                switch (VOUCHERTYPE)
                {
                    case "CASH PAYMENT":
                    case "PAYMENT":
                    case "BANK PAYMENT":
                        PartyLedgerID = Convert.ToInt64(dtTransDetails.Rows[R - 1]["OFFSETLEDGERID"].ToString());
                        break;
                    case "CASH RECEIPT":
                    case "BANK RECEIPT":
                    case "RECEIPT":
                        if (General.Val(dtTransDetails.Rows[R - 1]["DEBIT"].ToString()) > 0)
                        {
                            PartyLedgerID = Convert.ToInt64(dtTransDetails.Rows[R - 1]["LEDGERID"].ToString());
                        }
                        else
                        {
                            PartyLedgerID = Convert.ToInt64(dtTransDetails.Rows[R - 1]["OFFSETLEDGERID"].ToString());
                        }
                        break;
                    case "JOURNAL":
                    case "DEBIT NOTE":
                    case "CREDIT NOTE":
                        PartyLedgerID = Convert.ToInt64(dtTransDetails.Rows[R - 1]["LEDGERID"].ToString());
                        break;
                }
                for (int j = 0; j < TmpArray.Length - 1; j++)
                {
                    s = TmpArray[j].ToString();
                    PrintWithSettings(s, true, R - 1);
                }
                // Unlike the sales version, the line advance comes after the row, so the first row
                // prints at the section top.
                if (!DosPrint) DT_SEC_TOP += WPEvt.Graphics.MeasureString("Test", GetCurrentFont()).Height + GapBetweenItems;
                LP++;
                if (LinesPerPage != 0)
                    if (R % LinesPerPage == 0 && R > 1 && R != dtTransDetails.Rows.Count)
                    {
                        LP = 0;
                        PrintPageFooter();
                        PageNo++;
                        PageTotDebit = 0;
                        if (DosPrint)
                        {
                            for (int i = 0; i < LinesBetweenpage; i++) DP.WriteLine("", 0);
                        }
                        else
                        {
                            R++; WPEvt.HasMorePages = true; IsPFPrinted = false;
                            IsPHPrinted = false;
                            return;
                        }
                        PrintPageHeader();
                    }
            }
            // Non-inventory vouchers use TotalDebit when positive and TotalCredit otherwise; for
            // example, TotalDebit 0 and TotalCredit 500 give 500.
            if (IsInvTrans)
            {
                GrantTotal = General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());
            }
            else
            {
                GrantTotal = General.Val(dtTranMaster.Rows[0]["TotalDebit"].ToString()) > 0 ? General.Val(dtTranMaster.Rows[0]["TotalDebit"].ToString()) : General.Val(dtTranMaster.Rows[0]["TotalCredit"].ToString());
            }
            if (MinLinesPerPage > LP)
            {

                if (DosPrint)
                {
                    for (int j = LP; j < MinLinesPerPage; j++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int j = LP; j < MinLinesPerPage; j++)
                    {
                        LP++;
                        // Blank padding lines also advance DT_SEC_TOP here, keeping later
                        // positions below the padding.
                        DT_SEC_TOP += WPEvt.Graphics.MeasureString("Test", GetCurrentFont()).Height + GapBetweenItems;
                        FldText = "";
                        PrintWinPrint(true);
                    }
                }
            }
            for (int i = LP + MinLinesPerPage; i < LinesPerPage; i++)
            {
                if (DosPrint)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("Test", GetCurrentFont()).Height + GapBetweenItems;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
        }
        /// <summary>
        /// Asks the stored procedure for the voucher's print count, keyed by transaction, branch,
        /// type, form and prefix, and stores the result as text in PrintCount. Any failure is
        /// swallowed and leaves PrintCount unchanged, including the NullReferenceException thrown
        /// when the scalar is null.
        /// </summary>
        void GetPrintCount(long TransID, string VchrType, string VchrForm,bool IsInvTrans, string VchrPrefix = "")
        {
            try
            {
                DataSet OP = new DataSet();
                object[,] P = { { "@TRANSID", TransID }, { "@BRANCHID", General.BRANCHID }, { "@VCHRTYPE", VchrType }, { "@IsInvTrans", IsInvTrans }, { "@VCHRFORM", VchrForm }, { "@VCHRPREFIX", VchrPrefix } };
                PrintCount = DB.ExecuteScalar_SP("SP_GetSetPRINTCOUNT", P).ToString();
            }
            catch (Exception)
            {
            }
        }
    }
}
