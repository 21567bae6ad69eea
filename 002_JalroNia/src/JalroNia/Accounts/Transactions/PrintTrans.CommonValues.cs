/*
 * Turns one print-layout field name into the text printed for it when a transaction, cheque or
 * kitchen order is printed. A single switch maps each upper-cased name to a value. The value comes
 * from the per-print fields of this partial class, from the first row of dtTranMaster, from global
 * header, footer and settings values, or from ledger, product and loyalty-card queries made at
 * call time. The caller must set those fields, and FldLength for the current field, before asking
 * for a value, and dtTranMaster needs at least one row for every case that reads it. Some cases
 * also write back into shared fields such as OpeningBalance, TotalQtyFree, the tax-rate totals and
 * the cached cheque words, so the order in which fields are printed can change what later fields
 * show.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Maps a print-layout field name to the text printed in it, read from fields of this
        /// partial class and from the first row of dtTranMaster. The match ignores case because
        /// FieldName is upper-cased first. An unknown name returns an empty string.
        /// </summary>
        private string GetCommonValues(string FieldName)
        {
            // This flag is set by the SHOW_GST, SHOW_RECDPAID and SHOW_AMOUNT cases, but only
            // retString is returned, so those three cases always yield an empty string.
            bool blanckbarcode = false;
            // Every case that assigns nothing leaves this initial empty string, and so does the
            // default branch. The caller always gets a string back, although the pass-through
            // cases below can return null when their source field is null.
            string retString = "";
            // Used only by the wrapping cases, which read the current field's width from FldLength
            // and use it as the offset where their continuation text starts.
            int FldLen = 0;
            // ToUpper uses the current culture. Under a culture with special casing rules, such as
            // Turkish dotted and dotless i, a lower-case "i" in the field name may not upper-case
            // to "I" and so may match no case label.
            string str = FieldName.ToUpper();
            // All case labels are upper-case literals, so a template may spell a field name in any
            // mix of cases. Spaces and punctuation must still match exactly. For example, "Cash
            // Received" matches but "CASH  RECEIVED" with two spaces matches nothing and prints
            // empty.
            switch (str)
            {
                case "CASH RECEIVED":
                    // Prints the whole of GrantTotal in words. GrantTotal is turned into text with
                    // its default ToString before AmountInWords reads it, so the words follow that
                    // text as it stands.
                    retString = System.Convert.ToString(new ZenbeVia.AmountInWords().GetAmountInWords(GrantTotal.ToString()));
                    break;
                // Continuation field for the amount in words: it prints only the text past the
                // first FldLength characters, which the companion field is expected to show. For
                // example, with FldLength 20 and a 35-character text, the last 15 characters print
                // here. A text no longer than FldLength prints nothing.
                case "CASH RECEIVED+20":
                    FldLen = 0;
                    // Convert.ToInt32 throws if FldLength is not numeric. The same conversion is
                    // repeated in every case that wraps text.
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Builds the same words text as CASH RECEIVED from the same GrantTotal, so the
                    // two fields split one string at the FldLength boundary and, together, print
                    // it once without overlap.
                    retString = System.Convert.ToString(new ZenbeVia.AmountInWords().GetAmountInWords(GrantTotal.ToString()));
                    if (retString.Length > FldLen)
                    {
                        retString = retString.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;
                case "GRANT TOTAL IN ARABIC":
                    // The currency named in the Arabic words follows the configured CountryID. Any
                    // ID not listed falls back to Currencies.Other.
                    if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                    {
                        // Each branch builds AmountToArabicWord from GrantTotal converted to
                        // decimal and a CurrencyInfo. Only the currency enum differs between
                        // branches, so any new country needs a new branch with its own enum value.
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.SaudiArabia)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 124)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Qatar)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 120)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.UAE)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 122)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Bahrain)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 122)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Bahrain)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 104)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Oman)).ConvertToArabic();
                    }
                    else if (ZenbeVia.Settings.MainSettings.CountryID == 118)
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Kuwait)).ConvertToArabic();
                    }
                    else
                    {
                        retString = new ZenbeVia.AmountToArabicWord(Convert.ToDecimal(GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Other)).ConvertToArabic();
                    }
                    break;
                case "INSURANCE BARCODE":
                    // A non-empty mBarcode takes priority. An empty one falls back to AutoBarcode.
                    // A null mBarcode is not equal to "" and would be returned as null.
                    if (mBarcode != "")
                    {
                        retString = mBarcode;
                    }
                    else
                    {
                        // AutoBarcode is returned unchanged. If it is also empty, the field prints
                        // empty.
                        retString = AutoBarcode;
                    }
                    break;
                case "PARTY CODE":
                    // Prints the BillNumberBarcode field as it stands, with no change of text.
                    retString = BillNumberBarcode;
                    break;
                case "INVOICE BARCODE":
                    // Prints the Transactionbarcode field as it stands.
                    retString = Transactionbarcode;
                    break;
                case "QRCODE":
                    // retString was just set to empty, so the fallback below always runs and this
                    // field always builds the QR code from the date, taxable value and tax amount.
                    retString = "";
                   if (retString == "") retString = General.GetQRCode_KSA(Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"]), Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()).ToString("0.00"), Convert.ToDouble(dtTranMaster.Rows[0]["TaxAmount"].ToString()).ToString("0.00"));
                    break;
                case "QRCODE_SYSTEM":
                    retString = "";
                    // The e-invoice configuration is loaded lazily, the first time this field is
                    // printed, and only when KSA e-invoicing is enabled in settings.
                    if (JalroNia.EInvoice.KSA.EGSCertifiacate.ProductionReqId == null && Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        // After this call the ProductionReqId test below runs again, so a
                        // configuration loaded here is used on this same call rather than on the
                        // next one.
                        JalroNia.EInvoice.KSA.EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
                    }
                    // Once a production request id exists, the QR text stored on the invoice is
                    // preferred. The locally built QR below is used only when that stored value is
                    // empty.
                    if (JalroNia.EInvoice.KSA.EGSCertifiacate.ProductionReqId != null)
                    {
                        // A DBNull column turns into an empty string through ToString, so a
                        // missing stored QR value also falls through to the locally built code on
                        // the next line.
                        retString = dtTranMaster.Rows[0]["InvoiceQRCodeUUID"].ToString();
                    }
                    if (retString == "") retString = General.GetQRCode_KSA(Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"]), Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()).ToString("0.00"), Convert.ToDouble(dtTranMaster.Rows[0]["TaxAmount"].ToString()).ToString("0.00"));
                    break;
                case "QRCODE_PHARMA_KSA":
                    retString = "";
                    // Unlike QRCODE_SYSTEM, this case uses the stored QR text without checking the
                    // e-invoice configuration.
                    retString = dtTranMaster.Rows[0]["InvoiceQRCodeUUID"].ToString();
                    if (retString == "") retString = General.GetQRCode_KSA(Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"]), Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()).ToString("0.00"), Convert.ToDouble(dtTranMaster.Rows[0]["TaxAmount"].ToString()).ToString("0.00"));
                    break;
                case "INVOICE REMARKS1":
                    // The four remark lines are stored in DeliveryAddress3, joined by the "@@@"
                    // separator. Each REMARKS case takes one segment by index.
                    string[] str1 = { "@@@" };
                    string[] mLines;
                    // StringSplitOptions.None keeps empty segments, so positions stay fixed. For
                    // example, "a@@@@@@c" gives REMARKS1 "a", an empty REMARKS2 and REMARKS3 "c".
                    // A null DeliveryAddress3 throws here, outside the try, so it is not
                    // swallowed.
                    mLines = DeliveryAddress3.Split(str1, StringSplitOptions.None);
                    retString = "";
                    // A missing segment throws IndexOutOfRangeException, which is swallowed here
                    // so the field prints empty. For example, "a@@@b" fills REMARKS1 and REMARKS2,
                    // while REMARKS3 and REMARKS4 print nothing.
                    try
                    {
                        // Trim removes spaces left around the separator. For example, "Deliver
                        // fast @@@ Fragile" prints "Deliver fast" here and "Fragile" as REMARKS2.
                        retString = mLines[0].ToString().Trim();
                    }
                    catch (Exception)
                    {
                    }

                    break;
                case "INVOICE REMARKS2":
                    string[] str2 = { "@@@" };
                    string[] mLinesl;
                    // Takes segment 1. A DeliveryAddress3 holding no separator yields a single
                    // segment, so this field prints empty.
                    mLinesl = DeliveryAddress3.Split(str2, StringSplitOptions.None);
                    retString = "";
                    try
                    {
                        retString = mLinesl[1].ToString().Trim();
                    }
                    catch (Exception)
                    {
                    }

                    break;
                case "INVOICE REMARKS3":
                    string[] str3 = { "@@@" };
                    string[] mLines1;
                    // Takes segment 2. It needs at least two separators in the stored text.
                    mLines1 = DeliveryAddress3.Split(str3, StringSplitOptions.None);
                    retString = "";
                    try
                    {
                        retString = mLines1[2].ToString().Trim();
                    }
                    catch (Exception)
                    {
                    }

                    break;
                case "INVOICE REMARKS4":
                    string[] str4 = { "@@@" };
                    string[] mLines2;
                    // Takes segment 3, the last one read. Any text after a fourth separator is
                    // never printed by these fields.
                    mLines2 = DeliveryAddress3.Split(str4, StringSplitOptions.None);
                    retString = "";
                    try
                    {
                        retString = mLines2[3].ToString().Trim();
                    }
                    catch (Exception)
                    {
                    }

                    break;
                case "VOUCHER BARCODE":
                    // The barcode, token, voucher and group fields below print their PrintTrans
                    // string fields exactly as they hold at the moment of the call.
                    retString = BILLNUMBER_PREF_BARCODE;
                    break;
                case "TOKEN BARCODE":
                    retString = TokenBarcode;
                    break;
                case "VOUCHER NO BARCODE":
                    retString = VoucherNumberBarcode;
                    break;
                case "PRODUCT GROUP":
                    retString = LastGroupName;
                    break;
                case "CURRENT TIME":
                    // Read from the clock at call time, in the current culture's long time
                    // pattern. Two such fields on one page can therefore differ by a second.
                    retString = System.DateTime.Now.ToLongTimeString();
                    break;
                case "TRANS TIME":
                    // Unlike CURRENT TIME, this prints the stored TransactionTime, so a reprint
                    // shows the original time.
                    retString = (TransactionTime.ToLongTimeString());
                    break;
                case "CURRENT DATE":
                    // Uses the current culture's long date pattern, for example a weekday and
                    // month name. TODAY'S DATE below uses a different format.
                    retString = System.DateTime.Now.ToLongDateString();
                    break;
                case "TODAY'S DATE":
                    // DateTime.Today carries a midnight time part, and the parameterless ToString
                    // prints date and time in the current culture's general format, so the output
                    // includes that time.
                    retString = System.DateTime.Today.ToString();
                    break;
                case "PRINTCOPY INSURANCE":
                    // Copy labels for the first four print copies. Any other copy number prints as
                    // "<n> Copy".
                    switch (PrintinCopy)
                    {
                        case 1: retString = "First Copy"; break;
                        case 2: retString = "Second Copy"; break;
                        case 3: retString = "Third Copy"; break;
                        case 4: retString = "Forth Copy"; break;
                        default: retString = System.Convert.ToString(PrintinCopy) + " Copy"; break;
                    }

                    break;
                case "PRINTCOPY":
                    // Copies 2 and 3 both print as DUPLICATE.
                    switch (PrintinCopy)
                    {
                        case 1: retString = "ORIGINAL / Sale Invoice"; break;
                        case 2: retString = "DUPLICATE / Sales Invoice"; break;
                        case 3: retString = "DUPLICATE / Sales Invoice"; break;
                        case 4: retString = "EXTRA / Sales Invoice"; break;
                        default: retString = System.Convert.ToString(PrintinCopy) + " Copy"; break;
                    }
                    break;
                case "BILL ID":
                    // Each bill list carries one trailing separator character, which is dropped
                    // here. For example, "12,15," becomes "12,15". An empty list prints
                    // nothing.
                    if (SalesBillNumbers.Length > 0) retString = SalesBillNumbers.Substring(0, SalesBillNumbers.Length - 1); else retString = "";
                    break;
                case "BILL ID RET":
                    // Same rule for the return bill list: the last character is cut off and an
                    // empty list prints empty.
                    if (SalesRetBillNumbers.Length > 0) retString = SalesRetBillNumbers.Substring(0, SalesRetBillNumbers.Length - 1); else retString = "";
                    break;
                case "BILL AMOUNT":
                    // Same rule for the bill amounts list. For example, "100.00,250.00," prints
                    // "100.00,250.00".
                    if (BillAmounts.Length > 0) retString = BillAmounts.Substring(0, BillAmounts.Length - 1); else retString = "";
                    break;
                case "BILL AMOUNT RET":
                    if (RetBillAmounts.Length > 0) retString = RetBillAmounts.Substring(0, RetBillAmounts.Length - 1); else retString = "";
                    break;
                case "HEADER1":
                    // Header and footer lines are read directly from ZenbeVia.HeaderFooter rather
                    // than from this instance, so every print uses the same global text until it
                    // is changed there.
                    retString = ZenbeVia.HeaderFooter.Header1;
                    break;
                case "HEADER2":
                    retString = ZenbeVia.HeaderFooter.Header2;
                    break;
                case "HEADER3":
                    retString = ZenbeVia.HeaderFooter.Header3;
                    break;
                case "HEADER4":
                    retString = ZenbeVia.HeaderFooter.Header4;
                    break;
                case "HEADER5":
                    retString = ZenbeVia.HeaderFooter.Header5;
                    break;
                case "HEADER6":
                    retString = ZenbeVia.HeaderFooter.Header6;
                    break;
                case "HEADER7":
                    retString = ZenbeVia.HeaderFooter.Header7;
                    break;
                case "HEADER8":
                    retString = ZenbeVia.HeaderFooter.Header8;
                    break;
                case "HEADER9":
                    retString = ZenbeVia.HeaderFooter.Header9;
                    break;
                case "HEADER10":
                    retString = ZenbeVia.HeaderFooter.Header10;
                    break;
                case "FOOTER1":
                    // Footer lines follow the same rule as the header lines: global values,
                    // printed unchanged.
                    retString = ZenbeVia.HeaderFooter.Footer1;
                    break;
                case "FOOTER2":
                    retString = ZenbeVia.HeaderFooter.Footer2;
                    break;
                case "FOOTER3":
                    retString = ZenbeVia.HeaderFooter.Footer3;
                    break;
                case "FOOTER4":
                    retString = ZenbeVia.HeaderFooter.Footer4;
                    break;
                case "FOOTER5":
                    retString = ZenbeVia.HeaderFooter.Footer5;
                    break;
                case "FOOTER6":
                    retString = ZenbeVia.HeaderFooter.Footer6;
                    break;
                case "FOOTER7":
                    retString = ZenbeVia.HeaderFooter.Footer7;
                    break;
                case "FOOTER8":
                    retString = ZenbeVia.HeaderFooter.Footer8;
                    break;
                case "FOOTER9":
                    retString = ZenbeVia.HeaderFooter.Footer9;
                    break;
                case "FOOTER10":
                    retString = ZenbeVia.HeaderFooter.Footer10;
                    break;
                case "TOTAL ITEMS":
                    // Totals in this group are printed with their type's default ToString. No
                    // numeric format pattern is applied, unlike the cases that pass
                    // General.GetNumericFormat().
                    retString = TotalItems.ToString();
                    break;
                case "TOTAL QTY":
                    // PRODUCT QTY below prints this same TotalQty field, so both names always show
                    // the same value.
                    retString = TotalQty.ToString();
                    break;
                case "TOTAL PAGE QTY":
                    // PRODUCT PAGE QTY below prints this same TotalPageQty field.
                    retString = TotalPageQty.ToString();
                    break;
                case "TOTAL FREE":
                    retString = TotalFree.ToString();
                    break;
                case "TOTAL QTY+FREE":
                    // Both of these fields store the sum back into TotalQtyFree as a side effect
                    // before printing it.
                    TotalQtyFree = TotalFree + TotalQty;
                    // For example, TotalFree 3 and TotalQty 10 store and print 13. A later field
                    // that reads TotalQtyFree sees 13 even if it was printed before this field.
                    retString = TotalQtyFree.ToString();
                    break;
                case "TOTAL REFERENCE QTY+FREE":
                    TotalQtyFree = TotalFree + TotalQty;
                    retString = TotalQtyFree.ToString();
                    break;
                case "PAGE TOTAL FREE":
                    retString = PageTotFree.ToString();
                    break;
                case "TOTAL CGST":
                    // The CGST, SGST, IGST and cess totals print accumulated fields unchanged.
                    // Nothing here adds them up, so TOTAL TAX reads its own SumOfGST field.
                    retString = SumOfCGST.ToString();
                    break;
                case "TOTAL SGST":
                    retString = SumOfSGST.ToString();
                    break;
                case "TOTAL IGST":
                    retString = SumOfIGST.ToString();
                    break;
                case "TOTAL CESS":
                    retString = SumOfCessAmt.ToString();
                    break;
                case "TOTAL ADDITIONAL CESS":
                    retString = SumOfAddCessAmt.ToString();
                    break;
                case "TOTAL TAX":
                    retString = SumOfGST.ToString();
                    break;
                case "TOTAL FINAL TAX":
                    // Reads SumGST, a separate field from the SumOfGST printed by TOTAL TAX, so
                    // the two fields can differ.
                    retString = SumGST.ToString();
                    break;
                // The ZERO through TWENTYEIGHT fields print per-rate tax-slab totals. Each slab
                // has a taxable value, an SGST, a CGST and an IGST amount, and a total.
                case "ZERO TAXABLE":///for GSTR
                    // Each slab value prints its field as it stands. A slab with no lines prints
                    // whatever that field holds, normally its initial value.
                    retString = ZeroTaxable.ToString();
                    break;
                case "ZERO SGST AMOUNT":///for GSTR
                    retString = ZeroSGSTAmt.ToString();
                    break;
                case "ZERO CGST AMOUNT":///for GSTR
                    retString = ZeroCGSTAmt.ToString();
                    break;
                case "ZERO IGST AMOUNT":///for GSTR
                    retString = ZeroIGSTAmt.ToString();
                    break;
                case "ZERO TOTAL":///for GSTR
                    retString = ZeroTotal.ToString();
                    break;

                case "THREE TAXABLE":///for GSTR
                    // The THREE slab reads ThreeSGST, ThreeCGST and ThreeIGST, which have no Amt
                    // suffix, unlike the other slabs' field names.
                    retString = ThreeTaxable.ToString();
                    break;
                case "THREE SGST AMOUNT":///for GSTR
                    retString = ThreeSGST.ToString();
                    break;
                case "THREE CGST AMOUNT":///for GSTR
                    retString = ThreeCGST.ToString();
                    break;
                case "THREE IGST AMOUNT":///for GSTR
                    retString = ThreeIGST.ToString();
                    break;
                case "THREE TOTAL":///for GSTR
                    retString = ThreeTotal.ToString();
                    break;
                case "FIVE TAXABLE":///for GSTR
                    // The FIVE slab follows the same five-field pattern as ZERO.
                    retString = FiveTaxable.ToString();
                    break;

                case "FIVE SGST AMOUNT":///for GSTR
                    retString = FiveSGSTAmt.ToString();
                    break;
                case "FIVE CGST AMOUNT":///for GSTR
                    retString = FiveCGSTAmt.ToString();
                    break;
                case "FIVE IGST AMOUNT":///for GSTR
                    retString = FiveIGSTAmt.ToString();
                    break;
                case "FIVE TOTAL":///for GSTR
                    retString = FiveTotal.ToString();
                    break;
                case "TWELVE TAXABLE":///for GSTR
                    // The TWELVE slab follows the same five-field pattern.
                    retString = TwelveTaxable.ToString();
                    break;

                case "TWELVE SGST AMOUNT":///for GSTR
                    retString = TwelveSGSTAmt.ToString();
                    break;
                case "TWELVE CGST AMOUNT":///for GSTR
                    retString = TwelveCGSTAmt.ToString();
                    break;
                case "TWELVE IGST AMOUNT":///for GSTR
                    retString = TwelveIGSTAmt.ToString();
                    break;
                case "TWELVE TOTAL":///for GSTR
                    retString = TwelveTotal.ToString();
                    break;
                case "EIGHTEEN TAXABLE":///for GSTR
                    // The EIGHTEEN slab follows the same five-field pattern.
                    retString = EighteenTaxable.ToString();
                    break;

                case "EIGHTEEN SGST AMOUNT":///for GSTR
                    retString = EighteenSGSTAmt.ToString();
                    break;
                case "EIGHTEEN CGST AMOUNT":///for GSTR
                    retString = EighteenCGSTAmt.ToString();
                    break;
                case "EIGHTEEN IGST AMOUNT":///for GSTR
                    retString = EighteenIGSTAmt.ToString();
                    break;
                case "EIGHTEEN TOTAL":///for GSTR
                    retString = EighteenTotal.ToString();
                    break;
                case "TWENTYEIGHT TAXABLE":///for GSTR
                    // The TWENTYEIGHT slab follows the same five-field pattern.
                    retString = TwentyEightTaxable.ToString();
                    break;

                case "TWENTYEIGHT SGST AMOUNT":///for GSTR
                    retString = TwentyEightSGSTAmt.ToString();
                    break;
                case "TWENTYEIGHT CGST AMOUNT":///for GSTR
                    retString = TwentyEightCGSTAmt.ToString();
                    break;
                case "TWENTYEIGHT IGST AMOUNT":///for GSTR
                    retString = TwentyEightIGSTAmt.ToString();
                    break;
                case "TWENTYEIGHT TOTAL":///for GSTR
                    retString = TwentyEightTotal.ToString();
                    break;

                case "TOTAL MRP":
                    // MRPTOTAL is also the starting value in the TOTAL SAVED calculation below.
                    retString = MRPTOTAL.ToString(); break;
                case "MRPDIFFERENCE":
                    retString = MRPDifference.ToString(); break;
                case "QRPAY":
                    // The QR payment and bank card amounts print their fields unchanged.
                    retString = QRpay.ToString(); break;
                case "BANKCARD":
                    retString = BankCard.ToString(); break;
                case "TOTAL GROSS":
                    retString = SumOfGross.ToString();
                    break;
                case "TOTAL GROSSFCY":
                    // The foreign-currency gross total, printed unformatted.
                    retString = SumOfGrossfc.ToString();

                    break;
                case "TOTAL DISC1AMT":
                    retString = SumOfDisc.ToString();
                    break;
                case "TOTAL TAXAMT":
                    retString = SumOfTax.ToString();
                    break;
                case "TOTAL NETAMT":
                    retString = SumOfNetAmt.ToString();
                    break;
                case "TOTAL VAT":
                    retString = SumOfVAT.ToString();
                    break;
                case "TOTAL DISC2AMT":
                    retString = SumOfTotDisc.ToString();
                    break;
                case "TOTAL CST":
                    retString = SumOfCST.ToString();
                    break;
                case "TOTAL NETVALUE":
                    retString = SumOfNetValue.ToString();
                    break;
                case "TOTAL MRP VALUE":
                    retString = SumOfMRP.ToString();
                    break;
                case "TOTAL NOS QTY":
                    retString = SumOfNosQty.ToString();
                    break;
                case "TOTAL MRPRATE":
                    retString = SumOfMRPRate.ToString();
                    break;
                case "TOTAL SCHMDISC":
                    retString = SumOfSchemDisc.ToString();
                    break;
                case "STATENAME":
                    // StateName and StateCode go through ToString, so a null field throws rather
                    // than printing empty.
                    retString = StateName.ToString();
                    break;
                case "STATECODE":
                    retString = StateCode.ToString();
                    break;
                case "TOTAL SAVED":
                    // Saving is the MRP total minus the net amount after bill discount, rounded
                    // with the POS rule. For example, MRP 500 with net 470 and bill discount 20
                    // gives 500 - 450 = 50. The raw value is also stored in totalSavedAmt.
                    double d1, t;
                    d1 = TotalNetAmount - BillDiscount;
                    totalSavedAmt = MRPTOTAL - d1;
                    // The rounded value is printed, while totalSavedAmt keeps the unrounded
                    // saving. A net amount above MRPTOTAL gives a negative saving. For example,
                    // MRP 400 with net 450 and no discount gives -50 before rounding.
                    t = General.POSRoundAmount(totalSavedAmt);
                    retString = t.ToString();
                    break;
                case "PAGETOTAL OF GROSS":
                    // Page totals print fields that the caller keeps for the current page. The
                    // value is read as it stands when this field is asked for.
                    retString = PageTotalofGross.ToString();
                    break;
                case "PAGETOTAL OF DISC1":
                    retString = PageTotalofDisc.ToString();
                    break;
                case "PAGETOTAL OF TAX":
                    retString = PageTotalofTax.ToString();
                    break;
                case "PAGETOTAL OF NETAMT":
                    retString = PageTotalofNetAmt.ToString();
                    break;
                case "PAGETOTAL OF SCHMEDISC":
                    retString = PageTotalofSchmeDisc.ToString();
                    break;
                case "PAGETOTAL OF VAT":
                    retString = PageTotalofVAT.ToString();
                    break;
                case "PAGETOTAL OF DISC2":
                    retString = PageTotalofTotDisc.ToString();
                    break;
                case "PAGETOTAL OF CST":
                    retString = PageTotalofCST.ToString();
                    break;
                case "PAGETOTAL OF NETVALUE":
                    retString = PageTotalofNetValue.ToString();
                    break;
                case "PAGETOTAL OF NOSQTY":
                    retString = PageTotalofNosQty.ToString();
                    break;
                case "PAGE NO":
                    // PageNo and NoOfPages are read as they stand, so they are correct only when
                    // the caller has updated them for the page being printed.
                    retString = PageNo.ToString();
                    break;
                case "PAGE NO/NO OF PAGES":
                    // Prints in the form "Page:2 of 5".
                    retString = "Page:" + PageNo.ToString() + " of " + NoOfPages.ToString();
                    break;
                case "NO OF PAGES":
                    retString = NoOfPages.ToString();
                    break;
                case "PRODUCT QTY":
                    retString = TotalQty.ToString();
                    break;
                case "PRODUCT PAGE QTY":
                    retString = TotalPageQty.ToString();
                    break;
                case "TOTALPAGEDEBIT":
                    retString = PageTotDebit.ToString();
                    break;
                case "TOTALPAGEAMT":
                    // Prints TotalNetAmount, the same amount used in TOTAL SAVED, and not a
                    // per-page figure.
                    retString = TotalNetAmount.ToString();
                    break;
                case "PRODUCT PAGE AMOUNT":
                    retString = PageTotAmount.ToString();
                    break;
                case "FREE STRING":
                    // FreeString goes through ToString, so a null value throws.
                    retString = FreeString.ToString();
                    break;
                case "FREE QTY":
                    // FREE QTY and FREEQTY print the same value, so templates may use either
                    // spelling.
                    retString = R.ToString();
                    break;
                case "FREEQTY":
                    retString = R.ToString();
                    break;
                case "PRODUCTUNIT":
                    // Prints ProductUnitRemarksOrProductName unchanged, with no fallback of its
                    // own.
                    retString = ProductUnitRemarksOrProductName;
                    break;
                case "PARTYTYPE":
                    FldLen = 0;
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Second-line continuation of PARTYNAME: the text after the first FldLength
                    // characters. It is empty when the name fits.
                    if (PARTYNAME.Length > FldLen)
                    {
                        retString = PARTYNAME.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;
                case "PRODUCT NAME REMARKS":
                    FldLen = 0;
                    FldLen = System.Convert.ToInt32(FldLength);
                    // For example, with FldLength 25 and a 40-character name, characters 25 to 39
                    // print here. A name of 25 characters or fewer prints nothing.
                    if (ProdName.Length > FldLen)
                    {
                        retString = ProdName.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;
                // Third-line continuation: skips two widths. For example, with FldLength 30,
                // characters from index 60 onward print here. The 4RD and 5RD cases skip three and
                // four widths in the same way.
                case "PRODUCT NAME REMARKS 3RD LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (ProdName.Length > FldLen * 2)
                    {
                        retString = ProdName.Substring(FldLen * 2);
                    }
                    else
                    { retString = ""; }
                    break;

                case "PRODUCT DESCRIPTION REMARKS":
                    FldLen = 0;
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > FldLen)
                    {
                        // Second line of the description: everything after the first FldLength
                        // characters.
                        retString = ProdDescription.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;
                case "PRODUCT DESCRIPTION REMARKS 3RD LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > FldLen * 2)
                    {
                        // A continuation is not cut at the next boundary, so this line carries all
                        // the remaining characters. For example, with FldLength 20 and 70
                        // characters, characters 40 to 69 print here, overlapping the 4RD line.
                        retString = ProdDescription.Substring(FldLen * 2);
                    }
                    else
                    { retString = ""; }
                    break;
                case "PRODUCT DESCRIPTION REMARKS 4RD LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > FldLen * 3)
                    {
                        // With FldLength 20 and a 70-character description, characters 60 to 69
                        // print here.
                        retString = ProdDescription.Substring(FldLen * 3);
                    }
                    else
                    { retString = ""; }
                    break;
                case "PRODUCT DESCRIPTION REMARKS 5RD LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > FldLen * 4)
                    {
                        // Needs more than four widths. In the 20-by-70 example, 80 characters
                        // would be skipped, so this line prints empty.
                        retString = ProdDescription.Substring(FldLen * 4);
                    }
                    else
                    { retString = ""; }
                    break;

                case "PRODUCT NAME":
                    retString = ProdName;
                    // Products whose code equals this literal print the KOT model number in place
                    // of their name.
                    if (ProductCode == "widewide product code")
                    {
                        // The PRODUCT DESCRIPTION field is unaffected by this literal, so it still
                        // shows the product's own description or name.
                        retString = ModelNoKOT;
                    }
                    break;
                case "PRODUCT DESCRIPTION":
                    retString = ProdDescription;
                    // An empty description falls back to the product name.
                    if (retString == "") retString = ProdName;
                    break;
                case "PRODUCT STOCK":
                    // A new Products object is created and queried on every call, with the batch
                    // id converted to text and InvQty. Its result is printed exactly as returned.
                    retString = new IxdeNex.Masters.Products().GetProductStockdetails(ProductBatchID.ToString(), InvQty);
                    break;
                case "TRANSACTION TYPE":
                    // Only the codes D, P, L and U are mapped. Any other order type prints
                    // nothing.
                    if (dtTranMaster.Rows[0]["OrderType"].ToString() == "D")
                    {
                        retString = "DELIVERY";
                    }
                    else if (dtTranMaster.Rows[0]["OrderType"].ToString() == "P")
                    {
                        retString = "PICK";
                    }
                    else if (dtTranMaster.Rows[0]["OrderType"].ToString() == "L")
                    {
                        retString = "LOCAL";
                    }
                    else if (dtTranMaster.Rows[0]["OrderType"].ToString() == "U")
                    {
                        // Code U prints the letter itself rather than a word.
                        retString = "U";
                    }
                    break;
                case "CASHRECDBANKIFAVL":
                    // Labels the settlement line. For a cash-in-hand party, the bill value is
                    // compared with the amount received, returned or paid by bank. For other
                    // parties, a bank-group ledger prints "CR CARD". The comparisons use exact
                    // double equality, so a difference in the last digit makes the values unequal
                    // and the label falls through to the next test.
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // For example, a cash-in-hand party with FinalTaxableValue 500 and
                        // CashReceived 500 prints "LESS:CASH". With cash 300 and bank 200, no
                        // single amount equals 500. This branch has no combined test, so it prints
                        // "CASH".
                        if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived)
                        {
                            retString = "LESS:CASH";
                        }
                        else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReturned)
                        {
                            retString = "LESS:RET CASH";
                        }
                        else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == BankAmt)
                        {
                            retString = "LESS:BANK";
                        }
                        else
                        {
                            retString = "CASH";
                        }

                    }
                    else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
                    {
                        retString = "CR CARD";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived)
                    {
                        retString = "LESS:CASH";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReturned)
                    {
                        retString = "LESS:RET CASH";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == BankAmt)
                    {
                        retString = "LESS:BANK";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived + BankAmt)
                    {
                        retString = "LESS:CASH+BANK";
                    }
                    else
                    {
                        retString = "BANK";
                    }

                    break;
                // Same decision as CASHRECDBANKIFAVL, but with shorter labels and with the
                // cash-plus-bank test placed before the returned-cash test.
                case "CASHRECDBANKIFAVL2":
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // For a cash-in-hand party both the first test and the final else print
                        // "CASH". Only the returned-cash and bank matches print differently.
                        if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived)
                        {
                            retString = "CASH";
                        }
                        else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReturned)
                        {
                            retString = "LESS:RET CASH";
                        }
                        else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == BankAmt)
                        {
                            retString = "LESS:BANK";
                        }
                        else
                        {
                            retString = "CASH";
                        }

                    }
                    else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
                    {
                        retString = "CR CARD";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived)
                    {
                        retString = "CASH";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReceived + BankAmt)
                    {
                        retString = "CASH+BANK";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == CashReturned)
                    {
                        retString = "LESS:RET CASH";
                    }
                    else if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == BankAmt)
                    {
                        retString = "BANK";
                    }
                    else
                    {
                        retString = "BANK";
                    }

                    break;
                case "OPENING BALANCE":
                    // The label depends only on the sign of CashReceived, not on the ledger
                    // balance.
                    if (CashReceived > 0)
                    {
                        // For example, CashReceived 0 is not above zero and prints "OPN DEBIT
                        // BALANCE".
                        retString = "OPN CREDIT BALANCE";
                    }
                    else
                    {
                        retString = "OPN DEBIT BALANCE"; ;
                    }
                        break;
                // The names and tax rates are crossed: this 15PERCENT field queries rate 5, and
                // the 5PERCENT fields query rate 15. The stored total is replaced only when the
                // query returns a positive value. Otherwise the earlier value of the field prints.
                case "TOTALTAXABLEPRODUCT15PERCENT":
                    double Tax15 = 0;
                    // Each call makes a fresh database query for _InvTransactionMasterID through a
                    // new InventoryTransactionMaster, so the value reflects the stored
                    // transaction, not the in-memory line totals.
                    Tax15 = new IxdeNex.Transaction.InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 5);
                    if (Tax15 > 0)
                    {
                        Total5PerctaxableValue = Tax15;
                    }
                    retString = Total5PerctaxableValue.ToString();
                    break;
                case "TOTALTAX15PERCENTPRODUCT":
                    double Tax155 = 0;
                    // Tax amount for the same rate as the taxable value above. It follows the same
                    // rule of replacing the total only when the query returns a positive value.
                    Tax155 = new IxdeNex.Transaction.InventoryTransactionMaster().GetTaxAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 5);
                    if (Tax155 > 0)
                    {
                        Total5PercTaxValue = Tax155;
                    }
                    retString = Total5PercTaxValue.ToString();
                    retString = Total5PercTaxValue.ToString();
                    break;
                case "TOTALTAXABLEPRODUCT5PERCENT":
                    double Tax5 = 0;
                    // Queries rate 15 for the Total15Perc fields. A zero result, such as an
                    // invoice with no lines at that rate, keeps the earlier value in place.
                    Tax5 = new IxdeNex.Transaction.InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 15);
                    if (Tax5 > 0)
                    {
                        Total15PerctaxableValue = Tax5;
                    }
                    retString = Total15PerctaxableValue.ToString();
                    break;
                case "TOTALTAX5PERCENTPRODUCT":
                    double Tax55 = 0;
                    Tax55 = new IxdeNex.Transaction.InventoryTransactionMaster().GetTaxAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 15);
                    if (Tax55 > 0)
                    {
                        Total15PercTaxValue = Tax55;
                    }
                    retString = Total15PercTaxValue.ToString();
                    break;
                case "TOTALTAXABLEPRODUCT0PERCENT":
                    double Tax0 = 0;
                    // The zero-rate taxable value follows the same replace-only-when-positive
                    // rule.
                    Tax0 = new IxdeNex.Transaction.InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 0);
                    if (Tax0 > 0)
                    {
                        ZeroPercentTaxableValue = Tax0;
                    }
                    retString = ZeroPercentTaxableValue.ToString();
                    break;
                case "TOTALTAX0PERCENTPRODUCT":
                    double Tax00 = 0;
                    // The zero-rate tax is always printed as 0.
                    ZeroPercentTaxValue = 0;
                    retString = ZeroPercentTaxValue.ToString();
                    break;

                case "GRANT TOTAL IN ARABICVATPAYMENT":
                    retString = new ZenbeVia.AmountInWords().GetAmountInWords((Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0]["TaxAmount"].ToString())).ToString(General.GetNumericFormat()));
                    break;
                case "OPENING GRANT TOTAL":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // Balance as of the transaction date, less the cash taken on this bill.
                        // This case is skipped, and prints empty, for cash-in-hand parties.
                        OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        // For example, a dated balance of 800 and CashReceived 300 print "500".
                        // OpeningBalance keeps the unadjusted 800 for any later field that reads
                        // it.
                        retString = (OpeningBalance - CashReceived).ToString();
                    }
                    break;
                case "OPENING PARTY BALANCE":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        double LedgerIDBalance = 0;
                        LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        // The dated balance is printed as it is, with no subtraction, and
                        // formatted with the numeric pattern, unlike OPENING GRANT TOTAL.
                        retString = LedgerIDBalance.ToString(General.GetNumericFormat());
                    }
                    break;
                case "PARTY BALANCE":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        double LedgerIDBalance = 0;
                        // Uses the overload that takes only the ledger id, so no transaction date
                        // limits the balance. It is printed unformatted.
                        LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID);
                        retString = LedgerIDBalance.ToString();
                    }
                    break;
                case "OPENING PARTY BALANCE2":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // For this one database id, the default customer ledger always prints a
                        // previous balance of "0.00".
                        if (General.DBID_VALUE.Trim() == "DB04577")
                        {
                            // Any other ledger under that database id falls through to the same
                            // previous-day balance as the general branch.
                            if (Settings.AccountsSettings.DefaultCustomerLedgerID == PartyLedgerID)
                            {
                                retString = "0.00";
                            }
                            else
                            {
                                double LedgerIDBalance = 0;
                                // Uses TransactionDate, a different field from the TransDate used
                                // by the dated-balance cases above.
                                LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetPrevoiusDayLedgerBalance(PartyLedgerID, TransactionDate);
                                retString = LedgerIDBalance.ToString();
                            }
                        }
                        else
                        {
                            double LedgerIDBalance = 0;
                            LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetPrevoiusDayLedgerBalance(PartyLedgerID, TransactionDate);
                            retString = LedgerIDBalance.ToString();
                        }
                    }
                    break;
                case "OPENING PARTY BALANCE WITH BILL":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        // Removes this bill's unpaid part from the dated balance, then adds the
                        // bill value back to the absolute remainder. For example, with balance
                        // 1000, bill 300 and cash 100, the result is |1000 - 200| +
                        // FinalTaxableValue.
                        OpeningBalance = OpeningBalance - (GrantTotal - CashReceived);
                        // The absolute value turns a negative remainder positive. For example,
                        // balance 100, bill 300 and cash 0 give |100 - 300| = 200, plus a
                        // FinalTaxableValue of 300, so 500 prints.
                        retString = (System.Math.Abs(OpeningBalance) + System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString())).ToString();
                    }
                    break;
                case "OPENING PARTY BALANCE WITH BILL IN ARABIC":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        double LedgerIDBalance = 0;
                        LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID);
                        // The absolute ledger balance is spelled out through AmountInWords, so a
                        // debit and a credit of the same size print the same words.
                        retString = new ZenbeVia.AmountInWords().GetAmountInWords((System.Math.Abs(LedgerIDBalance)).ToString());
                    }
                    break;
                case "GRANT TOTAL WITH CUFT":
                    // Reads the GrantTotal column of the first master row rather than the
                    // GrantTotal field used elsewhere, so the two can differ.
                    retString = (Convert.ToDouble(dtTranMaster.Rows[0]["GrantTotal"].ToString())).ToString(General.GetNumericFormat());
                    break;
                case "GRANT TOTAL":
                    // The amount still due: the bill value minus the cash and bank amounts
                    // received.
                    retString = (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) - CashReceived - BankAmt).ToString(General.GetNumericFormat());
                    break;
                case "TOTALSAVED WITH CUFT":
                    // SumOfNetValue minus the NetAmountCUFT column. For example, 1200 minus 1150
                    // prints 50.
                    retString = (SumOfNetValue - Convert.ToDouble(dtTranMaster.Rows[0]["NetAmountCUFT"].ToString())).ToString(General.GetNumericFormat());
                    break;
                case "SALESMANCOMM":
                    // FinalTaxableValue minus the NetAmountCUFT column, both read from the first
                    // master row and formatted with the numeric pattern.
                    retString = (Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0]["NetAmountCUFT"].ToString())).ToString(General.GetNumericFormat());
                    break;
                case "LOCALSALESAMT":
                    // FinalTaxableValue minus the ExportCompanyID column converted to double. A
                    // non-numeric value in that column throws a FormatException.
                    retString = (Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0]["ExportCompanyID"].ToString())).ToString(General.GetNumericFormat());
                    break;
                case "PRODUCT QUANTITY":
                    // QtyWithUnit and UnitNetValue print their fields unchanged.
                    retString = QtyWithUnit.ToString();
                    break;
                case "PRODUCT RATE":
                    retString = UnitNetValue.ToString();
                    break;
                case "PRODUCT INVOICE NUMBER":
                    // The fields from here through INVOICE CASE 3 print a first-row column as
                    // text. The column names do not match the field names, so a change to either
                    // side must keep this mapping in step.
                    retString = dtTranMaster.Rows[0]["VoucherNumber"].ToString();
                    break;
                case "PRODUCT MRP":
                    // The NetAmountCUFT column plus SumOfDisc. For example, 950 plus 50 prints
                    // 1000 in the numeric format.
                    retString = (System.Convert.ToDouble(dtTranMaster.Rows[0]["NetAmountCUFT"].ToString()) + SumOfDisc).ToString(General.GetNumericFormat());
                    break;
                case "PRODUCT BATCHNO":
                    retString = dtTranMaster.Rows[0]["ExpiryTo"].ToString();
                    break;
                case "PRODUCT MFG DATE":
                    retString = dtTranMaster.Rows[0]["ModifiedUserName"].ToString();
                    break;
                case "PRODUCT EXPIRY DATE":
                    retString = dtTranMaster.Rows[0]["ModelNo"].ToString();
                    break;
                case "PRODUCT MODEL":
                    retString = dtTranMaster.Rows[0]["Color"].ToString();
                    break;
                case "PRODUCT SIZE":
                    retString = dtTranMaster.Rows[0]["Size"].ToString();
                    break;
                case "INVOICE DELIVERY DATE":
                    retString = dtTranMaster.Rows[0]["SalesmanComm"].ToString();
                    break;
                case "INVOICE CASE 1":
                    retString = dtTranMaster.Rows[0]["SoftwareName"].ToString();
                    break;
                case "INVOICE CASE 2":
                    retString = dtTranMaster.Rows[0]["OrgVoucherType"].ToString();
                    break;
                case "INVOICE CASE 3":
                    retString = dtTranMaster.Rows[0]["PrefName"].ToString();
                    break;
                case "INVOICE CASE 4":
                    // The same amount as GRANT TOTAL IN ARABICVATPAYMENT, printed as a formatted
                    // number instead of words. For example, 115 minus 15 prints 100.
                    retString = (Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0]["TaxAmount"].ToString())).ToString(General.GetNumericFormat());
                    break;
                case "BARCODESTRING":
                    // Trim makes a card number of only spaces count as blank, which prints "0"
                    // without a query. A null LoyaltyCardNo throws on Trim.
                    if (LoyaltyCardNo.Trim() == "")
                    {
                        retString = "0";
                    }
                    else
                    {
                        // The balance comes from a new PrivilageCard query on every call and is
                        // printed unformatted.
                        retString = new CydaVo.Masters.PrivilageCard().GetLoyaltyCardBalance(LoyaltyCardNo).ToString();
                    }
                    break;
                case "CHEQUEDATE":
                    // The cheque fields below print the CHEQUE_ values set for the cheque being
                    // printed.
                    retString = CHEQUE_CHEQUEDATE;
                    break;
                case "CHQPAYEE":
                    retString = CHEQUE_PAYTOACCOUNTNAME;
                    break;
                case "CHEQUEAMOUNTINNUMBER":
                    retString = "***" + System.Convert.ToDouble(CHEQUE_AMOUNT).ToString(General.GetCurrencyFormat()) + "***";
                    break;
                case "CHEQUE REMARKS":
                    retString = CHEQUE_REMARKS;
                    break;
                case "CHEQUE_AMOUNTINWORDS 50CHAR":
                    // The words text is cached in CHEQUE_AMOUNTINWORDS and cut to the first
                    // FldLength characters. The continuation cases below print from FldLength, and
                    // from twice FldLength, onward.
                    retString = CHEQUE_AMOUNTINWORDS = "***" + new ZenbeVia.AmountInWords().GetAmountInWords(System.Convert.ToDouble(CHEQUE_AMOUNT)) + " Only";
                    // A text that fits within FldLength skips the cut below and prints whole,
                    // because retString already holds it from the chained assignment.
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (CHEQUE_AMOUNTINWORDS.Length > FldLen)
                    {
                        // For example, with FldLength 50 and a 70-character text, characters 0 to
                        // 49 print here and 50 to 69 print in CHEQUE_AMOUNTINWORDS.
                        retString = CHEQUE_AMOUNTINWORDS.Substring(0, FldLen);
                    }
                    break;
                case "CHEQUE_AMOUNTINWORDS":
                    // The text is built only when the cache is empty. A value left from an earlier
                    // cheque is reused as it stands.
                    if (CHEQUE_AMOUNTINWORDS == "") CHEQUE_AMOUNTINWORDS = retString = "***" + new ZenbeVia.AmountInWords().GetAmountInWords(System.Convert.ToDouble(CHEQUE_AMOUNT)) + " Only";
                    // This case always rebuilds the cache, so printing CHEQUE_AMOUNTINWORDS 50CHAR
                    // first keeps the continuation lines in step with the current amount.
                    FldLen = System.Convert.ToInt32(FldLength);
                    if (CHEQUE_AMOUNTINWORDS.Length > FldLen)
                    {
                        // Continuing the example, FldLength 50 and 70 characters put characters 50
                        // to 69 here. A text of 50 characters or fewer prints empty.
                        retString = CHEQUE_AMOUNTINWORDS.Substring(FldLen);
                    }
                    else
                    {
                        retString = "";
                    }
                    break;
                case "CHEQUE_AMOUNTINWORDS2":
                    if (CHEQUE_AMOUNTINWORDS == "") CHEQUE_AMOUNTINWORDS = retString = "***" + new ZenbeVia.AmountInWords().GetAmountInWords(System.Convert.ToDouble(CHEQUE_AMOUNT)) + " Only";
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Starts at twice FldLength. With FldLength 50 and 70 characters, 100 are
                    // skipped, so this line prints empty.
                    if (CHEQUE_AMOUNTINWORDS.Length > FldLen * 2)
                    {
                        retString = CHEQUE_AMOUNTINWORDS.Substring(FldLen * 2);
                    }
                    else
                    {
                        retString = "";
                    }
                    break;
                case "CREDITOPENING":
                    // Adjusts the dated balance by this voucher's effect. PURCHASE and Sales
                    // subtract the cash paid or received. SALESRET and BANK(CASH)RECEIVED add it.
                    // PURCHASERET adds the total plus the cash returned. Other types subtract the
                    // unpaid total. The voucher-type strings are compared with case sensitivity,
                    // in their mixed case.
                    if (VOUCHERTYPE == "PURCHASE" || VOUCHERTYPE == "Sales")
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                            // For example, a dated balance of 1000 with CashPaidOrRcvd 200 prints
                            // 800.
                            OpeningBalance = OpeningBalance - (CashPaidOrRcvd);
                            retString = (OpeningBalance).ToString();
                        }
                    }
                    else if (VOUCHERTYPE == "SALESRET" || VOUCHERTYPE == "BANK(CASH)RECEIVED")
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                            // For example, a dated balance of 1000 with CashPaidOrRcvd 200 prints
                            // 1200.
                            OpeningBalance = OpeningBalance + (CashPaidOrRcvd);
                            retString = (OpeningBalance).ToString();
                        }
                    }
                    else
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            if (VOUCHERTYPE == "PURCHASERET")
                            {
                                OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                                // For example, balance 1000, GrantTotal 300 and CashReturned 50
                                // print 1350.
                                OpeningBalance = OpeningBalance + (GrantTotal + CashReturned);
                                retString = (OpeningBalance).ToString();
                            }
                            else
                            {
                                OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                                // For example, balance 1000, GrantTotal 300 and CashReceived 100
                                // print 800. A null VOUCHERTYPE matches no string test and reaches
                                // this branch too.
                                OpeningBalance = OpeningBalance - (GrantTotal - CashReceived);
                                retString = (OpeningBalance).ToString();
                            }
                        }
                    }
                    break;
                case "OSBALANCE":
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // Prints the dated balance unadjusted and stores it in OpeningBalance for
                        // later fields. Cash-in-hand parties print empty.
                        OpeningBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        retString = (OpeningBalance).ToString();
                    }
                    break;
                case "TOTAL BALANCE":
                    // Exact equality: a value of 0.00 prints "BANK", while 0.01 prints "CASH".
                    if (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) == 0)
                        retString = "BANK";
                    else
                        retString = "CASH";
                    break;
                case "1ST_PRODUCT_BARCODE":
                    // The sum of the FinalTaxableValue and NetAmountCUFT columns. For example, 500
                    // plus 450 prints 950, unformatted.
                    retString = (System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()) + System.Convert.ToDouble(dtTranMaster.Rows[0]["NetAmountCUFT"].ToString())).ToString();
                    break;
                case "1ST_PRODUCT_BARCODE2":
                    // FinalTaxableValue parsed and printed again with the default double format.
                    // For example, "500.00" prints as "500".
                    retString = System.Convert.ToDouble(dtTranMaster.Rows[0]["FinalTaxableValue"].ToString()).ToString();
                    break;
                case "TRANSFER SALES AMOUNT":
                    // The transfer, barcode, journal and page-size fields below print their fields
                    // unchanged.
                    retString = StockTransferTotalSalesValue.ToString();
                    break;
                case "PAGETOTALBARCODE":
                    retString =  PageTotalBarcode;
                    break;
                case "JV TOTAL DEBIT":
                    retString = JVTotalDebit.ToString();
                    break;
                case "JV TOTAL CREDIT":
                    retString = JVTotalCredit.ToString();
                    break;
                case "INVOICENO_PAGETOTAL":
                    retString = InvoiceNumberAndPageTotalBarcode;
                    break;
                case "PWIDTH":
                    retString = PWidth;
                    break;
                case "PHEIGHT":
                    retString = PHeight;
                    break;
                case "NON_WIDTH_HEIGHT":
                    retString = Non_Height_Width;
                    break;
                case "PRINT_COUNT":
                    retString = PrintCount.ToString();
                    break;
                case "WEIGHTSCALE":
                    // Both WEIGHTSCALE and IS_RETURNS read a ledger id from the first line of a
                    // file at the root of the current drive and print that ledger's balance. A
                    // non-numeric line makes Convert.ToInt64 throw.
                    if (File.Exists(@"\dbbackup.txt"))
                    {
                        string FileClientSysLedCode = "";
                        StreamReader SackupFile = new StreamReader(@"\dbbackup.txt");
                        // An empty file makes ReadLine return null, so nothing is queried and the
                        // field prints empty.
                        FileClientSysLedCode = SackupFile.ReadLine();
                        SackupFile.Close();
                        double LedgerIDBalance = 0;
                        if (FileClientSysLedCode != null)
                        {
                            // For example, a first line "42" prints the balance of ledger 42. An
                            // empty first line is not null, so Convert.ToInt64 throws on it.
                            LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(System.Convert.ToInt64(FileClientSysLedCode));
                            retString = (LedgerIDBalance).ToString();
                        }
                    }
                    break;
                case "IS_RETURNS":
                    if (File.Exists(@"\dbbackup.txt"))
                    {
                        string FileClientSysLedCode = "";
                        StreamReader SackupFile = new StreamReader(@"\dbbackup.txt");
                        // IS_RETURNS repeats WEIGHTSCALE line for line, so the two fields always
                        // print the same balance.
                        FileClientSysLedCode = SackupFile.ReadLine();
                        SackupFile.Close();
                        double LedgerIDBalance = 0;
                        if (FileClientSysLedCode != null)
                        {
                            LedgerIDBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(System.Convert.ToInt64(FileClientSysLedCode));
                            retString = (LedgerIDBalance).ToString();
                        }
                    }
                    break;
                case "SHOW_GST":
                    // These three cases assign only the local flag, so their output is the initial
                    // empty string whatever FCAmount or IN_OUT holds.
                    if (FCAmount == 0)
                    {
                        blanckbarcode = true;
                    }
                    break;
                case "SHOW_RECDPAID":
                    if (IN_OUT == "RECEIVED" || IN_OUT == "PAID")
                    {
                        blanckbarcode = true;
                    }
                    break;
                case "SHOW_AMOUNT":
                    if (IN_OUT == "BY" || IN_OUT == "TO")
                    {
                        blanckbarcode = true;
                    }
                    break;
                case "USERNAME":
                    // The logged-in user name is a global value, so a reprint shows whoever is
                    // printing, not who created the transaction.
                    retString = General.LOGGED_USERNAME;
                    break;
                case "KM_KITCHEN REMARKS":
                    // The kitchen order fields print their KM_ values unchanged. KM_ORDER REMARKS
                    // below wrap the same KM_KitchenRemarks text.
                    retString = KM_KitchenRemarks;
                    break;
                case "KM_ORDER WAITER":
                    retString = KM_Waiter;
                    break;
                case "KM_ORDER NUMBER":
                    retString = KM_OrderNumber;
                    break;
                case "KM_ORDER TABLE NO":
                    retString = KM_TableNo;
                    break;
                case "KM_ORDER SEAT NO":
                    retString = KM_SeatNo;
                    break;
                case "KM_ORDER TOKEN NO":
                    retString = KM_TokenNumber;
                    break;
                case "KM_ORDER SERVE TYPE":
                    retString = KM_ServeType;
                    break;
                case "KM_ORDER REMARKS 2ND LINE":
                    FldLen = 0;
                    FldLen = System.Convert.ToInt32(FldLength);
                    // For example, with FldLength 32 and 40 characters of remarks, characters 32
                    // to 39 print here. A null KM_KitchenRemarks throws on Length.
                    if (KM_KitchenRemarks.Length > FldLen)
                    {
                        retString = KM_KitchenRemarks.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;
                case "KM_ORDER REMARKS 3RD LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Starts at twice the width. Like the other continuations, it carries all the
                    // remaining text rather than one line's worth.
                    if (KM_KitchenRemarks.Length > FldLen * 2)
                    {
                        retString = KM_KitchenRemarks.Substring(FldLen * 2);
                    }
                    else
                    { retString = ""; }
                    break;

                case "KM_ORDER REMARKS 4TH LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Starts at three widths. In the 32-by-40 example, it prints empty.
                    if (KM_KitchenRemarks.Length > FldLen * 3)
                    {
                        retString = KM_KitchenRemarks.Substring(FldLen * 3);
                    }
                    else
                    { retString = ""; }
                    break;
                case "KM_ORDER REMARKS 5TH LINE":
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Starts at four widths.
                    if (KM_KitchenRemarks.Length > FldLen * 4)
                    {
                        retString = KM_KitchenRemarks.Substring(FldLen * 4);
                    }
                    else
                    { retString = ""; }
                    break;

                case "NARRATION":
                    FldLen = 0;
                    FldLen = System.Convert.ToInt32(FldLength);
                    // Only the overflow is printed: the part after the first FldLength characters.
                    // For example, with FldLength 30 and a 45-character narration, characters 30
                    // to 44 print. The opening part must come from another field.
                    if (Narration.Length > FldLen)
                    {
                        retString = Narration.Substring(FldLen);
                    }
                    else
                    { retString = ""; }
                    break;

                default: break;
            }
            return retString;
        }
    }
}
