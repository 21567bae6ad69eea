/*
 * Prints the detail rows of an invoice one page at a time, for either a Windows print event
 * (WPEvt) or a line printer writer (DP), chosen by DosPrint. PrintInvDetails walks dtTransDetails
 * from the shared row counter R. For each row it updates page and running totals, fills the
 * per-row fields the layout reads, prints every configured detail section through
 * PrintWithSettings, and moves the vertical position DT_SEC_TOP down. When a page fills, it prints
 * the footer and resets the page totals. On Windows it then returns with HasMorePages set, so the
 * next print event re-enters and resumes from R. At the end it sets the grand total and pads the
 * page with blank lines.
 */
using ZenbeVia;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web.Script.Serialization;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Reads and writes many class fields (R, LP, PageNo, the SumOf and PageTotalof totals)
        /// that persist between calls. R is 1-based: row R-1 is the one being printed.
        /// </summary>
        private void PrintInvDetails()
        {
            Current_Printing_Section = "INVOICE";
            // The '~'-separated settings list the detail sections. Element 0 also supplies the
            // field settings used to find the top of the detail band.
            string[] strDTSett = DTSettings.Split('~');

            IsPFPrinted = false;
            // Must run before FldTop is parsed, because it fills the field settings for the first
            // section.
            GetFiledSettings(strDTSett[0]);
            // The stored top is multiplied by 12 to get the drawing position, e.g. FldTop "5"
            // gives 60. The start is kept in Std_Det_Sec_Top.
            DT_SEC_TOP = float.Parse(FldTop) * 12;
            Std_Det_Sec_Top = DT_SEC_TOP;
            DT_SEC_EXTRA = 0;

            if (LinesPerPage != 0)
            {
                // Page count rounds up: 25 rows at 10 lines per page gives 25 / 10 = 2, and the
                // remainder 5 adds a third page.
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if ((dtTransDetails.Rows.Count % LinesPerPage) != 0)
                    NoOfPages++;
            }

            // Detail Item Fetches from here
            string strSection;
            bool GotoNextPage = false;
            // R is not reset here, so a call made for a later page continues with the row after
            // the last one printed.
            for (R = R; R <= dtTransDetails.Rows.Count; R++)
            {
                // Group names are compared in upper case, and LastGroupName is stored upper-cased.
                // HasGroupHeaderPrinting is true only on the first row of a new group.
                if (dtTransDetails.Rows[R - 1]["group_name2"].ToString().ToUpper() != LastGroupName.ToUpper())
                {
                    LastGroupName = dtTransDetails.Rows[R - 1]["group_name2"].ToString().ToUpper();
                    HasGroupHeaderPrinting = true;
                }
                else
                {
                    HasGroupHeaderPrinting = false;
                }

                // For sales vouchers in one specific database environment, a page break is forced
                // after the last row of each group. The next row (index R) is checked while R is
                // not the last row.
                if (General.DBID_VALUE == DatabaseEnviNames.Teltetec && VOUCHERTYPE == "SALES")
                    if (R < dtTransDetails.Rows.Count)
                        if (LastGroupName != dtTransDetails.Rows[R]["group_name2"].ToString().ToUpper())
                        {
                            GotoNextPage = true;
                        }
                // PageTot and PageTotalof values are page totals cleared at each page break. SumOf
                // and Total values keep running over the whole invoice.
                PageTotDebit += General.Val(dtTransDetails.Rows[R - 1]["gross_amount"].ToString());
                TotalPageQty += General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString());
                InvQty = Convert.ToInt64(General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString()));
                ProductBatchID = Convert.ToInt64(dtTransDetails.Rows[R - 1]["ib_id"].ToString());
                TotalNetAmount = TotalNetAmount + General.Val(dtTransDetails.Rows[R - 1]["net_amount"].ToString());
                TotalNetValue = TotalNetValue + General.Val(dtTransDetails.Rows[R - 1]["net_value"].ToString());
                ProdName = dtTransDetails.Rows[R - 1]["product_name"].ToString();
                // The unit remarks are shown in place of the product name when present. An empty
                // remark falls back to the name.
                ProductUnitRemarksOrProductName = ProductUnitRemarks = dtTransDetails.Rows[R - 1]["product_unit_remarks"].ToString();
                if (ProductUnitRemarksOrProductName == "")
                {
                    ProductUnitRemarksOrProductName = ProdName;
                }

                ProdDescription = dtTransDetails.Rows[R - 1]["product_description"].ToString();
                ProductCode = dtTransDetails.Rows[R - 1]["product_code"].ToString();
                ModelNoKOT = dtTransDetails.Rows[R - 1]["model_no"].ToString();
                mBarcode = dtTransDetails.Rows[R - 1]["barcode"].ToString();
                AutoBarcode = dtTransDetails.Rows[R - 1]["auto_barcode"].ToString();

                if (ProdDescription != "")
                {
                    // A description such as "12X8" splits on the upper-case X into width "12" and
                    // height "8". Any other description is read as a number into Non_Height_Width
                    // instead.
                    if (ProdDescription.Contains('X'))
                    {
                        string[] PWHArr = ProdDescription.Split('X');
                        PWidth = PWHArr[0].ToString();
                        PHeight = PWHArr[1].ToString();
                        Non_Height_Width = "";
                    }
                    else
                    {
                        PWidth = "";
                        PHeight = "";
                        Non_Height_Width = General.Val(dtTransDetails.Rows[R - 1]["product_description"].ToString()).ToString();
                    }
                }
                else
                {
                    PWidth = "";
                    PHeight = "";
                    Non_Height_Width = General.Val(dtTransDetails.Rows[R - 1]["product_description"].ToString()).ToString();
                }

                if (General.Val(dtTransDetails.Rows[R - 1]["mrp"].ToString()) > 0)
                {
                    // Adds the saving against MRP for this row, qty × mrp − qty × unit_value. E.g.
                    // qty 2, mrp 100 and unit value 80 add 40. Rows with no positive MRP are left
                    // out of both MRP totals.
                    MRPDifference = MRPDifference + ((General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString()) * General.Val(dtTransDetails.Rows[R - 1]["mrp"].ToString())) - ((General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString()) * General.Val(dtTransDetails.Rows[R - 1]["unit_value"].ToString()))));
                    MRPTOTAL += General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString()) * General.Val(dtTransDetails.Rows[R - 1]["mrp"].ToString());
                }

                // Cleared first so a row never shows the previous row's unit value.
                UnitNetValue = 0;

                PageTotAmount += General.Val(dtTransDetails.Rows[R - 1]["net_amount"].ToString());
                TotalQty = TotalQty + General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString());
                PageTotFree += General.Val(dtTransDetails.Rows[R - 1]["free_qty"].ToString());

                // Global-only tax totals. The rate bucket is chosen from the sum of the row's cst,
                // tax and GST percentages.
                if (General.IS_APP_GLOBAL) //Only for Global
                {
                    SumGST = General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["add_cs_tax"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["cs_cess"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["discount"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["jurisdiction_cess"].ToString());
                    SumOfGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["add_cs_tax"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["cs_cess"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["discount"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["jurisdiction_cess"].ToString());
                    SumOfCGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                    SumOfSGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                    SumOfIGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                    SumOfCessAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_cess"].ToString());
                    SumOfAddCessAmt += General.Val(dtTransDetails.Rows[R - 1]["add_cs_tax"].ToString());

                    // Each row falls into at most one bucket, for a combined rate of 0, 3, 5, 12,
                    // 18 or 28. A row with any other combined rate is added to no bucket.
                    if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 0)
                    {
                        ZeroTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ZeroSGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ZeroCGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ZeroIGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ZeroTotal = ZeroCGSTAmt + ZeroSGSTAmt + ZeroIGSTAmt;
                    }
                    else if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 3)
                    {
                        ThreeTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ThreeSGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ThreeCGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ThreeIGST += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        ThreeTotal = ThreeSGST + ThreeCGST + ThreeIGST;
                    }
                    else if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 5)
                    {
                        FiveTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        FiveSGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        FiveCGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        FiveIGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        FiveTotal = FiveSGSTAmt + FiveCGSTAmt + FiveIGSTAmt;
                    }
                    else if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 12)
                    {
                        TwelveTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwelveSGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwelveCGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwelveIGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwelveTotal = TwelveSGSTAmt + TwelveCGSTAmt + TwelveIGSTAmt;
                    }
                    else if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 18)
                    {
                        EighteenTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        EighteenSGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        EighteenCGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        EighteenIGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        EighteenTotal = EighteenSGSTAmt + EighteenCGSTAmt + EighteenIGSTAmt;
                    }
                    else if ((General.Val(dtTransDetails.Rows[R - 1]["cst_percentage"].ToString()) + (General.Val(dtTransDetails.Rows[R - 1]["tax_percentage"].ToString()) + General.Val(dtTransDetails.Rows[R - 1]["gst_percentage"].ToString()))) == 28)
                    {
                        TwentyEightTaxable += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwentyEightSGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwentyEightCGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwentyEightIGSTAmt += General.Val(dtTransDetails.Rows[R - 1]["cs_tax"].ToString());
                        TwentyEightTotal = TwentyEightSGSTAmt + TwentyEightCGSTAmt + TwentyEightIGSTAmt;
                    }

                }

                TotalFree = TotalFree + General.Val(dtTransDetails.Rows[R - 1]["free_qty"].ToString());
                // Quantity and unit name are joined with no separator, e.g. "5" and "kg" give
                // "5kg".
                QtyWithUnit = dtTransDetails.Rows[R - 1]["qty"].ToString() + dtTransDetails.Rows[R - 1]["unit_name"].ToString();
                // A zero quantity gives a unit value of 0. Otherwise the batch net value is
                // divided by the pack size and rounded to 4 places, e.g. 120 / 12 = 10.
                if (General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString()) == 0)
                {
                    UnitNetValue = 0;
                }
                else
                {
                    UnitNetValue = General.Round(General.Val(dtTransDetails.Rows[R - 1]["batch_net_value"].ToString()) / General.Val(dtTransDetails.Rows[R - 1]["pack"].ToString()), 4);
                }
                SumOfGross = SumOfGross + General.Val(dtTransDetails.Rows[R - 1]["gross_amount"].ToString());
                SumOfDisc = SumOfDisc + General.Val(dtTransDetails.Rows[R - 1]["discount"].ToString());
                SumOfNetAmt = SumOfNetAmt + General.Val(dtTransDetails.Rows[R - 1]["net_amount"].ToString());
                SumOfTotDisc = SumOfTotDisc + General.Val(dtTransDetails.Rows[R - 1]["total_discount"].ToString());
                SumOfCST = SumOfCST + General.Val(dtTransDetails.Rows[R - 1]["cst_amount"].ToString());
                SumOfNetValue = SumOfNetValue + General.Val(dtTransDetails.Rows[R - 1]["net_value"].ToString());
                SumOfMRP = SumOfMRP + General.Val(dtTransDetails.Rows[R - 1]["mrp"].ToString());
                SumOfNosQty = SumOfNosQty + General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString());
                SumOfMRPRate = SumOfMRPRate + General.Val(dtTransDetails.Rows[R - 1]["mrp_rate"].ToString());
                SumOfSchemDisc = SumOfSchemDisc + General.Val(dtTransDetails.Rows[R - 1]["scheme_disc_amt"].ToString());
                PageTotalofGross = PageTotalofGross + General.Val(dtTransDetails.Rows[R - 1]["gross_amount"].ToString());
                PageTotalofDisc = PageTotalofDisc + General.Val(dtTransDetails.Rows[R - 1]["discount"].ToString());
                PageTotalofNetAmt = PageTotalofNetAmt + General.Val(dtTransDetails.Rows[R - 1]["net_amount"].ToString());
                PageTotalofSchmeDisc = PageTotalofSchmeDisc + General.Val(dtTransDetails.Rows[R - 1]["scheme_disc_amt"].ToString());
                PageTotalofTotDisc = PageTotalofTotDisc + General.Val(dtTransDetails.Rows[R - 1]["total_discount"].ToString());
                PageTotalofCST = PageTotalofCST + General.Val(dtTransDetails.Rows[R - 1]["cst_amount"].ToString());
                PageTotalofNetValue = PageTotalofNetValue + General.Val(dtTransDetails.Rows[R - 1]["net_value"].ToString());
                PageTotalofNosQty = PageTotalofNosQty + General.Val(dtTransDetails.Rows[R - 1]["qty"].ToString());
                StockTransferTotalSalesValue = StockTransferTotalSalesValue + General.Val(dtTransDetails.Rows[R - 1]["net_value"].ToString());
                // The page-total barcode text wraps the amount in "P" markers. E.g. amount 1500
                // and voucher "A7" give "P1500P" and "PA7?1500P". Any exception, such as the
                // master table having no row, is swallowed and the old values stay.
                try
                {
                    PageTotalBarcode = "P" + PageTotAmount + "P";
                    InvoiceNumberAndPageTotalBarcode = "P" + dtTranMaster.Rows[0]["voucher_no"].ToString() + "?" + PageTotAmount + "P";
                }
                catch (Exception Ex)
                {

                }

                // FreeString is a label the layout can print only beside rows that carry a free
                // quantity.
                if (General.Val(dtTransDetails.Rows[R - 1]["free_qty"].ToString()) > 0)
                {
                    FreeString = "FREE :";
                }
                else
                {
                    FreeString = "";
                }
                // Added for calculate seperate Tax rates
                if (General.Val(dtTransDetails.Rows[R - 1]["cs_tax_rate"].ToString()) == 5)
                {
                    Total5PerctaxableValue += General.Val(dtTransDetails.Rows[R - 1]["taxable_value"].ToString());
                    Total5PercTaxValue += General.Val(dtTransDetails.Rows[R - 1]["tax_amount"].ToString());
                }
                else if (General.Val(dtTransDetails.Rows[R - 1]["cs_tax_rate"].ToString()) == 0)
                {
                    ZeroPercentTaxableValue += General.Val(dtTransDetails.Rows[R - 1]["taxable_value"].ToString());
                    ZeroPercentTaxValue += General.Val(dtTransDetails.Rows[R - 1]["tax_amount"].ToString());
                }
                else if (General.Val(dtTransDetails.Rows[R - 1]["cs_tax_rate"].ToString()) == 15)
                {
                    Total15PerctaxableValue += General.Val(dtTransDetails.Rows[R - 1]["taxable_value"].ToString());
                    Total15PercTaxValue += General.Val(dtTransDetails.Rows[R - 1]["tax_amount"].ToString());
                }
                else
                {
                    TotalOtherTaxableValue += General.Val(dtTransDetails.Rows[R - 1]["taxable_value"].ToString());
                    TotalOtherTaxValue += General.Val(dtTransDetails.Rows[R - 1]["tax_amount"].ToString());
                }


                // Print Detail Items

                LastDetailsPrintTop = 0;
                // Prints each configured section for this row. The last element of the split list
                // is skipped, so a trailing '~' adds no section: "a~b~" prints a and b. A failure
                // in one section is ignored so the remaining sections still print.
                for (int iCounter = 0; iCounter < strDTSett.Length - 1; iCounter++)
                {
                    try
                    {
                        strSection = strDTSett[iCounter].ToString();
                        PrintWithSettings(strSection, true, R - 1);
                    }
                    catch (Exception N) { }
                }

                // Draws a rectangle around the quantity only when the row's barcode equals
                // configuration entry 20 and one of two marker files exists on disk.
                if (dtTransDetails.Rows[R - 1]["barcode"].ToString() == General.DBNull2Blank((General.Seek("configid", "20", "tbconfiguration", "strvalue", "", "saree")).ToString()) && (new FileInfo("F:/Projects/Marlow/SareeGbrCode.txt").Exists || new FileInfo(@"d:\Shopping/SareeGbrCode.txt").Exists))
                {
                    DrawRectangleInQty();
                }


                // If it is not dispatch print then Update Product Name Gap

                if (!DosPrint)
                {
                    // The gap between rows can be widened for this row alone. The original gap is
                    // restored after the position is advanced.
                    float _gap_between_items_org = GapBetweenItems;

                    if (!string.IsNullOrEmpty(ProdDescription) && General.IS_APP_GLOBAL)
                    {
                        // Wraps the comma-separated description into lines of about 25 characters.
                        // E.g. "Red, Blue, Green, Yellow, Black": adding Yellow would give 18 + 6
                        // + 2 = 26 > 25, so the text wraps into two lines.
                        var combo_items = ProdDescription.Split(',');
                        int maxLength = 25;
                        StringBuilder currentLine = new StringBuilder();
                        List<string> lines = new List<string>();

                        foreach (var item in combo_items)
                        {
                            string trimmedItem = item.Trim();
                            if (currentLine.Length + trimmedItem.Length + 2 > maxLength)
                            {
                                lines.Add(currentLine.ToString().TrimEnd(','));
                                currentLine.Clear();
                            }
                            currentLine.Append(trimmedItem + ", ");
                        }

                        if (currentLine.Length > 0)
                        {
                            lines.Add(currentLine.ToString().TrimEnd(','));
                        }

                        count = lines.Count;

                        if (count > 0)
                        {
                            // The gap becomes 10 plus 11 per wrapped line, e.g. 2 lines give 10 +
                            // 22 = 32, leaving room for the description below the row.
                            GapBetweenItems = 10;
                            count = count * 11;

                            GapBetweenItems = GapBetweenItems + count;
                        }
                    }

                    // The next row starts one text height of the current font plus the gap lower.
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("x", GetCurrentFont()).Height + GapBetweenItems;
                    GapBetweenItems = _gap_between_items_org;
                }

                // LP counts the rows printed on the current page. The blank-line padding at the
                // end uses it.
                LP = LP + 1;

                // & binds tighter than |, so this reads (R is a multiple of LinesPerPage, R > 1
                // and R is not the last row) or a forced group break. With 10 lines and 25 rows it
                // breaks after rows 10 and 20. The last row never breaks, since the band follows
                // it. With LinesPerPage 0 no break occurs, even a forced one.
                if (LinesPerPage != 0)
                    if ((R % LinesPerPage) == 0 & R > 1 & R != dtTransDetails.Rows.Count | GotoNextPage)
                    {
                        LP = 0;
                        GotoNextPage = false;
                        PrintPageFooter();
                        IsPFPrinted = true;
                        PageNo = PageNo + 1;
                        // Only the page totals are cleared here. The invoice-wide SumOf and Total
                        // values carry on to the next page.
                        PageTotAmount = PageTotDebit = PageTotNetAmount = TotalPageQty = PageTotalofNosQty = PageTotalofNetValue = PageTotalofCST = PageTotalofTotDisc = PageTotalofVAT = PageTotalofSchmeDisc
                         = PageTotalofNetAmt = PageTotalofTax = PageTotalofDisc = PageTotalofGross = 0;
                        // A line printer page is spaced out with blank lines, and the header is
                        // printed inside the same call. The loop then continues on the next row.
                        if (DosPrint)
                        {
                            for (int iLoop = 0; iLoop < LinesBetweenpage; iLoop++)
                                DP.WriteLine("", 0);
                        }
                        else
                        {
                            // On Windows the row counter is advanced by hand, because return skips
                            // the loop's increment. HasMorePages asks for another print event, and
                            // clearing IsPHPrinted lets that page print its header again.
                            R = R + 1;
                            WPEvt.HasMorePages = true;
                            IsPHPrinted = false;
                            return;
                        }
                        PrintPageHeader();
                    }
            }

            if (IsInvTrans)
            {
                try
                {
                    // For invoice transactions the grand total is the master net amount, and the
                    // gross is also converted by the exchange rate. Errors, such as a missing row,
                    // are swallowed and leave the earlier values.
                    GrantTotal = General.Val(dtTranMaster.Rows[0]["net_amount"].ToString());

                    Exchangerate = General.Val(dtTranMaster.Rows[0]["exchange_rate"].ToString());
                    SumOfGrossfc = General.Val((SumOfGross / Exchangerate).ToString());
                }
                catch (Exception Ex)
                { }
            }
            else
            {
                // Other transactions use the master grand_total when it is positive, and otherwise
                // fall back to the net amount.
                GrantTotal = (General.Val(dtTranMaster.Rows[0]["grand_total"].ToString()) > 0 ? General.Val(dtTranMaster.Rows[0]["grand_total"].ToString()) : General.Val(dtTranMaster.Rows[0]["net_amount"].ToString()));
            }

            // To Print The Blank Lines Before The Band
            if (MinLinesPerPage > LP)
            {
                // Pads the page up to MinLinesPerPage rows, e.g. LP 3 and a minimum of 8 add 5
                // blank lines. Only the Windows branch advances LP while padding.
                if (DosPrint)
                {
                    for (int iLoop = LP; iLoop < MinLinesPerPage; iLoop++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int iLoop = LP; iLoop < MinLinesPerPage; iLoop++)
                    {
                        LP++;
                        DT_SEC_TOP += WPEvt.Graphics.MeasureString("x", GetCurrentFont()).Height + GapBetweenItems;
                        FldText = "";
                        // An empty field is printed at each new position, so the blank row still
                        // moves the band down.
                        PrintWinPrint(true);
                    }
                }

            }


            // Further blank lines run from LP + MinLinesPerPage up to LinesPerPage, with the
            // bounds taken from LP as it stands after the first padding. E.g. on Windows with LP
            // 3, minimum 0 and 10 lines, rows 3 to 9 add 7 blanks. With LP raised to 8 by a
            // minimum of 8 and 15 lines, the loop starts at 16 and adds none.
            for (int iLoop = LP + MinLinesPerPage; iLoop < LinesPerPage; iLoop++)
            {
                if (DosPrint)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("x", GetCurrentFont()).Height + GapBetweenItems;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
        }
    }
}
