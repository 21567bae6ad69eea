/*
 * Formats field values for a printed transaction, draws a box at the last printed detail row, and
 * looks up printer paper sizes. GetFormatedValues chooses a format branch from the Format code,
 * then pads and cuts the result to FldLength according to FldAlign. It reads the shared fields
 * FldFont, FldAlign, FldLength and TransDate, so these must be set for the current field before
 * each call. DrawRectangleInQty draws on WPEvt's Graphics at LastDetailsPrintTop, so it only works
 * after a detail row has been printed on the current page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        #region Private Method
        private string GetFormatedValues(string Value, string Format)
        {
            string FormatedValue = "";
            // The pad starts as one copy of this string and is doubled three times, ending as
            // eight copies. The alignment step below cuts from it, so FldLength must not exceed
            // the formatted value's length plus the pad's length, or Substring throws.
            string SpaceSting = GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9("");
            SpaceSting = SpaceSting + SpaceSting;
            SpaceSting = SpaceSting + SpaceSting;
            SpaceSting = SpaceSting + SpaceSting;
            // Values in either QR code font are returned unchanged, skipping both formatting and
            // padding.
            if (FldFont == ZenbeVia.General.QRCode_Font)
                return Value;
            else if (FldFont == ZenbeVia.General.QRCode_Font2)
                return Value;
            else
            {
                // When Format contains the first marker but not the second, Format itself is used
                // as a .NET numeric format string on the value from Val.
                if (Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9("")) > -1 && Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9("")) == -1)
                {
                    FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(Format);
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    // Convert.ToInt64 rounds to a whole number, so the comparison picks the first
                    // format when the value has a fractional part (7.25 gives 7, unequal) and the
                    // second when it is whole (7.0 gives 7, equal).
                    double DoubleValue = Convert.ToDouble(ZenbeVia.General.Val(Value)); long LongValue = Convert.ToInt64(ZenbeVia.General.Val(Value));
                    if (DoubleValue != Convert.ToDouble(LongValue))
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }
                    else
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }

                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    double DoubleValue = Convert.ToDouble(ZenbeVia.General.Val(Value)); long LongValue = Convert.ToInt64(ZenbeVia.General.Val(Value));
                    if (DoubleValue != Convert.ToDouble(LongValue))
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }
                    else
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    double DoubleValue = Convert.ToDouble(ZenbeVia.General.Val(Value));long LongValue = Convert.ToInt64(ZenbeVia.General.Val(Value));
                    if (DoubleValue != Convert.ToDouble(LongValue))
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }
                    else
                    {
                        FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    }
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    // The number is formatted first and then passed through GetArabicNumber, so
                    // the conversion sees the finished digit string.
                    FormatedValue = ZenbeVia.General.GetArabicNumber(FormatedValue);
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Value;
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    FormatedValue = ZenbeVia.General.GetArabicNumber(FormatedValue);
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    // Value is ignored here. The transaction's own TransDate is formatted with the
                    // invariant culture, so the digits do not depend on the machine's locale, and
                    // then passed to GetArabicDateNumer.
                    FormatedValue = TransDate.ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), System.Globalization.CultureInfo.InvariantCulture);
                    FormatedValue = ZenbeVia.General.GetArabicDateNumer(FormatedValue);
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
                    FormatedValue = ZenbeVia.General.GetArabicNumber(FormatedValue);
                }
                else if ((Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1 || Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1) || Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1)
                {
                    // Format strings containing these markers are treated as custom date formats.
                    // Value is parsed with Convert.ToDateTime under the current culture and throws
                    // FormatException if it cannot be parsed.
                    FormatedValue = Convert.ToDateTime(Value).ToString(Format);
                }
                else if ((Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1 || Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1 || Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1) || Format.IndexOf(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""), 0) > -1)
                {
                    FormatedValue = Convert.ToDateTime(Value).ToString(Format);
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = Value;
                }
                else if (Format.ToUpper() == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    // A value of zero becomes an empty string, so after alignment the field is
                    // printed as pad only.
                    FormatedValue = ((Convert.ToDouble(ZenbeVia.General.Val(Value)) == 0) ? "" : Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9("")));
                }
                else
                {
                    // Unrecognised format codes leave the value as it is, though it is still
                    // aligned below.
                    FormatedValue = Value;
                }
                // In left alignment the pad is appended and the first FldLength characters are
                // kept. A value longer than the field loses its trailing characters.
                if (FldAlign == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = FormatedValue + SpaceSting;//add space
                    FormatedValue = FormatedValue.Substring(0, Convert.ToInt32(FldLength));

                }
                else if (FldAlign == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = SpaceSting + FormatedValue;
                    // In right alignment the pad is prepended and the last FldLength characters
                    // are kept, so an overlong value loses its leading characters. For example,
                    // "123" with an 8-character pad is 11 long, and FldLength 5 keeps characters 6
                    // to 10.
                    FormatedValue = FormatedValue.Substring(FormatedValue.Length - Convert.ToInt32(FldLength));
                }
                else if (FldAlign == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = SpaceSting + FormatedValue;
                    FormatedValue = FormatedValue.Substring(FormatedValue.Length - Convert.ToInt32(FldLength));
                }
                else if (FldAlign == GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""))
                {
                    FormatedValue = SpaceSting + FormatedValue + SpaceSting;
                    // Centering pads both sides and takes FldLength characters from the middle.
                    // For example, with an 8-character pad, value "AB" and FldLength 6, the length
                    // is 18 and the start is 9 - 3 = 6. Characters 6 to 11 are two pad characters,
                    // AB, and two pad characters.
                    FormatedValue = FormatedValue.Substring((FormatedValue.Length / 2) - (Convert.ToInt32(FldLength) / 2), Convert.ToInt32(FldLength));
                }
                else
                {
                    // Any other alignment value falls back to left alignment.
                    FormatedValue = FormatedValue + SpaceSting;//add space
                    FormatedValue = FormatedValue.Substring(0, Convert.ToInt32(FldLength));
                }
                return FormatedValue;
            }
        }

        #endregion 
        public void DrawRectangleInQty()
        {            
            string str = "";
            // The box geometry comes from the first line of this file. That line must hold at
            // least three comma-separated integers. An empty file makes ReadLine return null, and
            // Split then throws.
            System.IO.StreamReader sr = new System.IO.StreamReader(GIfWNWctkwJAQAvqcV1.nQeACO6iSLNbXN9KDkh.mdPhbVNNtB9(""));
            str = sr.ReadLine();
            sr.Close();
            // These defaults are always overwritten by the values read from the file.
            int KotX = 0, KotY = 80, KotHeight = 16;
            string[] Align = str.Split(',');
            KotX = Convert.ToInt32(Align[0]);
            // The second field is passed to Rectangle as the width, not as a Y position.
            KotY = Convert.ToInt32(Align[1]);
            KotHeight = Convert.ToInt32(Align[2]);

            System.Drawing.Pen BoxPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            int tp = LastDetailsPrintTop;
            // The box starts 3 units above the top of the last printed detail row and uses the
            // file's X position, width and height.
            Rectangle rt = new System.Drawing.Rectangle(KotX, (tp-3), KotY, KotHeight);
            this.WPEvt.Graphics.DrawRectangle(BoxPen, rt);
        }

        /// <summary>
        /// Returns the first paper size of the default printer whose Kind enum name matches Name,
        /// ignoring case. For example, "a4" matches Kind A4. If nothing matches, the result is
        /// null, and a null Name throws at ToUpper.
        /// </summary>
        public static System.Drawing.Printing.PaperSize GetPaperSize(string Name)
        {
            System.Drawing.Printing.PaperSize FotPaperSize = null;
            Name = Name.ToUpper();
            // A new PrinterSettings refers to the default printer, so the sizes offered depend on
            // the machine's default printer.
            System.Drawing.Printing.PrinterSettings Settings = new System.Drawing.Printing.PrinterSettings();
            foreach (System.Drawing.Printing.PaperSize PSize in Settings.PaperSizes)
                if (PSize.Kind.ToString().ToUpper() == Name)
                {
                    FotPaperSize = PSize; break;
                }
                
            return FotPaperSize;
        }
    }
}
