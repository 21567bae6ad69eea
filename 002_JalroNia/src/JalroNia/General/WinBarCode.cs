/*
 * Prints product barcode labels on a Windows printer from a text design file. A constructor reads
 * the design into fields: the column count, a field-name line, a '^'-separated common-settings
 * line, and one '^'-separated line per printed field, ending at a FOOTER line. The caller then
 * fills the public product fields and calls PrintLabel. PrintLabel works out the page count,
 * applies paper size and printer from the common settings and starts the PrintDocument, whose
 * PrintPage handler walks the field lines. For each line, GetFiledSettings loads it into the
 * shared Fld* fields and resolves its text through GetFieldValue and GetFormatedValues, then
 * PrintWinPrint draws it once per column, so a line must be loaded before it is drawn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;

namespace JalroNia.General
{
    /// <summary>
    /// Each instance holds one design, read once in its constructor, and can print it several times
    /// through PrintLabel. The caller sets the public product values between calls.
    /// </summary>
    public class WinBarCode
    {
        /// <summary>
        /// Positions of the values in one '^'-separated field line of the design. For example,
        /// position 6 (FLDFIELDNAME) picks the case in GetFieldValue and position 4 (FLDLENGTH) is
        /// the character width used to cut and pad the text. GetFiledSettings reads every position
        /// except FLDWITH and FLDHEIGHT.
        /// </summary>
        public enum FieldSettings
        {
            FLDTOP = 0,
            FLDLEFT,
            FLDWITH,
            FLDHEIGHT,
            FLDLENGTH,
            FLDANGLE,
            FLDFIELDNAME,
            FLDVALUE,
            FLDFORMAT,
            FLDALIGHNMENT,
            FLDFONT,
            FLDFONTSIZE,
            FLDBOLD,
            FLDITALIC,
            FLDUNDERLINE,
            FLDFONTHEIGHT,
            FLDFONTWIDTH
        }

        private PrintPageEventArgs WP;
        private PrintDocument PD;
        /// <summary>
        /// Arguments of the page being printed, stored by PD_PrintPage so that PrintWinPrint can
        /// draw on its Graphics. It is only valid during a PrintPage event.
        /// </summary>
        private PrintPageEventArgs WPEvt;

        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;

        /// <summary>
        /// Labels across one printed row. It comes from the first non-comment line of the design
        /// and drives the page count in PrintLabel, the paper width in setPapersize and how many
        /// times PrintWinPrint repeats each field.
        /// </summary>
        public int NoofColumns;
        private int currentCols;

        private string LableFileName;

        /// <summary>
        /// Reader on the design file, opened by the constructors and consumed and closed by
        /// ReadDesigns.
        /// </summary>
        private StreamReader SR;
        private StreamWriter SW;

        private string HeaderText;
        private string FiledNames;
        private string CommonSettigns;
        private string FooterText;
        /// <summary>
        /// Only slot 0 is filled: every field line of the design, each followed by "!" and a
        /// newline, which PrintBarcodes splits on '!'.
        /// </summary>
        private string[] ColText;
        private int BarcodeType;

        /// <summary>
        /// Product values set by the caller before PrintLabel. GetFieldValue picks among them by
        /// the field name in each design line.
        /// </summary>
        public long ProductID;
        public long ProductBatchID;
        public string ProductCode;
        public string AutoBarCode;
        public string Unit2AutoBarCode;
        public string Unit3AutoBarCode;
        public string MBarcode;
        public string Unit2Barcode;
        public string Unit3Barcode;
        public string ProductName;
        public double SPrice;
        public double SPrice2;
        public double SPrice3;
        public double SPriceWithVAT;
        public double SPrice2WithVAT;
        public double SPrice3WithVAT;
        public double VatPerc;
        public bool IsCaluclate;
        public double ReQty;
        public double PPrice;
        public double MSP;
        public string PackingQty2;
        public string PackingQty3;
        public double Cost;
        public string Size;
        public string PartyCode;
        public string VocuherNo;
        public string TransDate;
        public string ExpDate;
        public string MfdDate;
        public DateTime expdates;
        public string ExpDays;
        public string Batch;
        public string Unit;
        public string SINo;
        public int InvQty;
        public int Qty;
        public double MRP;
        public string AliasName;
        public string ArabicName;
        public string GroupName;
        public string CategoryName;
        public string PackingDate;
        public string ExpiryDescription;
        public string ProductDescription;
        public string WarrantyPeriod;
        public string PartNumber;

        /// <summary>
        /// Filled only by GetdValueNutrition, which adds a pair on each call.
        /// </summary>
        private Dictionary<string, string> Nutrition;

        private string BarcodePrintingLanguage;

        /// <summary>
        /// Product details reloaded by GetFieldValue for the alias, Arabic, group and category
        /// fields, reading row 0 of table 0.
        /// </summary>
        private DataSet DsProdMore;
        /// <summary>
        /// Nutrient rows for ProductID, reloaded per field line when IS_APP_GLOBAL is set.
        /// GetFieldValue reads row Nrow of table 0.
        /// </summary>
        private DataSet dsNutrition;
        /// <summary>
        /// Packing quantity and branch row for ProductID, filled only when IS_APP_GLOBAL is set.
        /// The promo price cases divide by its PackingQty column.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// Pages printed in the current job. PrintLabel resets it and PD_PrintPage compares it with
        /// Copies.
        /// </summary>
        private int PrintedCount;

        /// <summary>
        /// Page size defaults. setPapersize replaces both values from the common settings before
        /// every print.
        /// </summary>
        private int PaperSize_Width;
        private int PaperSize_Height;

        /// <summary>
        /// Raw text of the common-settings line. It is converted to numbers only where used, so a
        /// non-numeric width or gap fails at print time, not at load.
        /// </summary>
        private string LabelTop;
        private string LabelLeft;
        private string LabelWidth;
        private string LabelHeight;
        private string HGaps;
        private string VGaps;
        private string Rows;
        private string COlumns;
        private string PrinterName;
        private string ImageLocation;
        private string PrintLanguage;

        /// <summary>
        /// Settings of the field line being handled. GetFiledSettings overwrites them for each
        /// line, and PrintWinPrint and GetFormatedValues read them straight after.
        /// </summary>
        private string FldName, FldText, FldLength, FldFont, FldFontSize;
        private string FldAlign, FldLeft, FldTop, FldBold, FldItalic;
        private string FldUnderLine, FldFormat, FldAngle, FldFWidth, FldFHeight;
        private string FldHideCodes;
        /// <summary>
        /// Pages to print in the current job, set by PrintLabel from the requested label count.
        /// </summary>
        private int Copies;
        /// <summary>
        /// Row index into dsNutrition for the next nutrient field. It starts at 0 here and is
        /// changed only inside GetFieldValue, so it carries over from page to page and between
        /// PrintLabel calls.
        /// </summary>
        private int Nrow;

        /// <summary>
        /// Uses the default design file ZenbeVia.General.BARCODE_FILE. A read failure in
        /// ReadDesigns is not caught here and escapes the constructor.
        /// </summary>
        public WinBarCode()
        {
            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            SR = new StreamReader(ZenbeVia.General.BARCODE_FILE);
            HeaderText = "";

            CommonSettigns = "";
            FooterText = "";
            ColText = new string[10];
            BarcodeType = 1;
            MBarcode = "";
            Unit2Barcode = "";
            Unit3Barcode = "";
            ProductName = "";
            SPriceWithVAT = 0;
            SPrice2WithVAT = 0;
            SPrice3WithVAT = 0;
            VatPerc = 0;
            IsCaluclate = false;
            ReQty = 0;
            ExpDays = "";
            Batch = "";
            AliasName = "";
            ArabicName = "";
            GroupName = "";
            CategoryName = "";
            PackingDate = "";
            ExpiryDescription = "";
            ProductDescription = "";
            WarrantyPeriod = "";
            PartNumber = "";
            Nutrition = new Dictionary<string, string>();
            BarcodePrintingLanguage = "";

            DsProdMore = new DataSet();
            dsNutrition = new DataSet();
            ds = new DataSet();
            PrintedCount = 0;

            PaperSize_Width = 38;
            PaperSize_Height = 25;
            PrinterName = "";

            FldHideCodes = "";
            Copies = 0;
            Nrow = 0;

            // The design is read now, so everything in it is fixed for the life of the object.
            // ReadDesigns closes this reader when it finishes.
            SR = new StreamReader(ZenbeVia.General.BARCODE_FILE);
            ReadDesigns();

            // Without this handler PD.Print would produce pages with nothing drawn on them.
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
        }

        /// <summary>
        /// Chooses the design file from a unit type. Any failure to open or read it is swallowed,
        /// leaving the object with the default settings above.
        /// </summary>
        public WinBarCode(int UnitType)
        {
            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            SR = new StreamReader(ZenbeVia.General.BARCODE_FILE);
            HeaderText = "";

            CommonSettigns = "";
            FooterText = "";
            ColText = new string[10];
            BarcodeType = 1;
            MBarcode = "";
            Unit2Barcode = "";
            Unit3Barcode = "";
            ProductName = "";
            SPriceWithVAT = 0;
            SPrice2WithVAT = 0;
            SPrice3WithVAT = 0;
            VatPerc = 0;
            IsCaluclate = false;
            ReQty = 0;
            ExpDays = "";
            Batch = "";
            AliasName = "";
            ArabicName = "";
            GroupName = "";
            CategoryName = "";
            PackingDate = "";
            ExpiryDescription = "";
            ProductDescription = "";
            WarrantyPeriod = "";
            PartNumber = "";
            Nutrition = new Dictionary<string, string>();
            BarcodePrintingLanguage = "";

            DsProdMore = new DataSet();
            dsNutrition = new DataSet();
            ds = new DataSet();
            PrintedCount = 0;

            PaperSize_Width = 38;
            PaperSize_Height = 25;
            PrinterName = "";

            FldHideCodes = "";
            Copies = 0;
            Nrow = 0;

            try
            {
                // Type 4 selects the petty-cash design. Any other value is appended to the base
                // path, so type 2 opens BARCODE_FILE + "2.ini".
                if (UnitType == 4)
                {
                    SR = new StreamReader(ZenbeVia.General.PettyCash_BARCODE_FILE);
                }
                else
                {
                    SR = new StreamReader(ZenbeVia.General.BARCODE_FILE + UnitType.ToString() + ".ini");
                }

                ReadDesigns();

                // Attached inside the same try, so the handler is hooked only when the design file
                // was read without an exception.
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Uses the given design file when it exists. Otherwise the reader already opened on the
        /// default BARCODE_FILE stays in place and that design is read.
        /// </summary>
        public WinBarCode(string labelFileName)
        {
            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            SR = new StreamReader(ZenbeVia.General.BARCODE_FILE);
            HeaderText = "";

            CommonSettigns = "";
            FooterText = "";
            ColText = new string[10];
            BarcodeType = 1;
            MBarcode = "";
            Unit2Barcode = "";
            Unit3Barcode = "";
            ProductName = "";
            SPriceWithVAT = 0;
            SPrice2WithVAT = 0;
            SPrice3WithVAT = 0;
            VatPerc = 0;
            IsCaluclate = false;
            ReQty = 0;
            ExpDays = "";
            Batch = "";
            AliasName = "";
            ArabicName = "";
            GroupName = "";
            CategoryName = "";
            PackingDate = "";
            ExpiryDescription = "";
            ProductDescription = "";
            WarrantyPeriod = "";
            PartNumber = "";
            Nutrition = new Dictionary<string, string>();
            BarcodePrintingLanguage = "";

            DsProdMore = new DataSet();
            dsNutrition = new DataSet();
            ds = new DataSet();
            PrintedCount = 0;

            PaperSize_Width = 38;
            PaperSize_Height = 25;
            PrinterName = "";

            FldHideCodes = "";
            Copies = 0;
            Nrow = 0;

            if (File.Exists(labelFileName))
            {
                SR = new StreamReader(labelFileName);
            }

            ReadDesigns();

            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
        }

        /// <summary>
        /// Called once per page by PD.Print. It draws the whole label row, then asks for another
        /// page until Copies pages are done.
        /// </summary>
        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            WPEvt = e;
            PrintBarcodes();

            PrintedCount++;
            // With Copies = 3, the count reaches 1 and 2 with more pages to follow and stops at 3.
            // When Copies is 0 the framework has already asked for this page, so one page still
            // prints.
            if (PrintedCount < Copies)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws every field line of the design onto the current page, in file order.
        /// </summary>
        private void PrintBarcodes()
        {
            string LN;
            string[] Splitedtext = ColText[0].Split('!');
            // The text ends with "!" plus a newline, so the last split piece is only that newline
            // and is skipped. Pieces after the first start with the newline, which the
            // whitespace-tolerant number parsing later accepts.
            for (int II = 0; II < (Splitedtext.Length - 1); II++)
            {
                LN = Splitedtext[II].ToString();
                GetFiledSettings(LN);
                this.PrintWinPrint();
            }
        }

        /// <summary>
        /// Loads one field line into the Fld* fields and replaces FldText with the resolved,
        /// formatted value. Any exception is swallowed, so fields not yet reached keep the previous
        /// line's settings and FldText may stay at the line's raw or unformatted value.
        /// </summary>
        private void GetFiledSettings(string LN)
        {
            // The extra caret makes a line one field short still parse. A line whose last value is
            // position 15 gains an empty position 16, so FLDFONTWIDTH becomes "" instead of
            // failing the index.
            LN += "^";
            string[] FldColum = LN.Split('^');
            try
            {
                FldTop = FldColum[(int)FieldSettings.FLDTOP].ToString();
                FldLeft = FldColum[(int)FieldSettings.FLDLEFT].ToString();
                FldAngle = FldColum[(int)FieldSettings.FLDANGLE].ToString();
                FldName = FldColum[(int)FieldSettings.FLDFIELDNAME].ToString();
                FldText = FldColum[(int)FieldSettings.FLDVALUE].ToString();
                FldLength = FldColum[(int)FieldSettings.FLDLENGTH].ToString();
                FldFormat = FldColum[(int)FieldSettings.FLDFORMAT].ToString();
                FldAlign = FldColum[(int)FieldSettings.FLDALIGHNMENT].ToString();
                FldFont = FldColum[(int)FieldSettings.FLDFONT].ToString();
                FldFontSize = FldColum[(int)FieldSettings.FLDFONTSIZE].ToString();
                FldBold = FldColum[(int)FieldSettings.FLDBOLD].ToString();
                FldItalic = FldColum[(int)FieldSettings.FLDITALIC].ToString();
                FldUnderLine = FldColum[(int)FieldSettings.FLDUNDERLINE].ToString();
                FldFWidth = FldColum[(int)FieldSettings.FLDFONTWIDTH].ToString();
                FldFHeight = FldColum[(int)FieldSettings.FLDFONTHEIGHT].ToString();

                // Both data sets are reloaded for every field line, because GetFieldValue reads
                // them for nutrient and promo price fields.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dsNutrition = new Products().LoadroductNutrients(ProductID);
                    ds = DB.ExecuteQuery("SELECT dbo.fn_GetProductUOMConversion(IH.ProductID,IH.BranchID) AS PackingQty, IH.BranchID FROM ProductMasterHd PH LEFT JOIN InventoryHd IH ON PH.ProductID = IH.ProductID WHERE IH.ProductID = " + ProductID + " AND IH.BranchID = " + ZenbeVia.General.BRANCHID + " ");
                }

                // FldText is set to the raw value before formatting. If GetFormatedValues throws,
                // the unformatted value is what gets printed.
                FldText = GetFieldValue(FldName);
                FldText = GetFormatedValues(FldText, FldFormat);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Draws the loaded field once at its left and top position, then again in each further
        /// column. It uses the fields set by GetFiledSettings and the gap and width set by
        /// PrintLabel.
        /// </summary>
        private void PrintWinPrint()
        {
            FontStyle Fstyle = FontStyle.Regular;
            // Regular is zero, so the XOR only sets each flag. The flags must read "True" or
            // "False", because other text makes Convert.ToBoolean throw, and nothing in this path
            // catches it.
            if (Convert.ToBoolean(FldBold)) Fstyle = Fstyle ^ FontStyle.Bold;
            if (Convert.ToBoolean(FldItalic)) Fstyle = Fstyle ^ FontStyle.Italic;
            if (Convert.ToBoolean(FldUnderLine)) Fstyle = Fstyle ^ FontStyle.Underline;

            // The font name comes from the design. The size is parsed as a float, so "8.5" gives
            // an 8.5 size font.
            Font Fnt = new Font(FldFont, float.Parse(FldFontSize), Fstyle);

            PointF X = new PointF();
            X.X = float.Parse(FldLeft);
            X.Y = float.Parse(FldTop);
            WPEvt.Graphics.DrawString(FldText, Fnt, Brushes.Black, X);

            int iSegment = 0;
            // Column i is shifted by i times (gap + label width). With LabelWidth 38 and HGaps 2
            // in three columns the text is drawn at Left, Left+40 and Left+80.
            for (int i = 1; i < NoofColumns; i++)
            {
                iSegment = (i * (Convert.ToInt32(HGaps) + Convert.ToInt32(LabelWidth)));
                X.X = float.Parse(FldLeft) + iSegment;
                WPEvt.Graphics.DrawString(FldText, Fnt, Brushes.Black, X);
            }
        }

        /// <summary>
        /// Cuts or pads text to Length characters using one space of padding. Text shorter than
        /// Length-1 for LEFT or RIGHT makes Substring throw.
        /// </summary>
        private string GetAlignedString(string strText, string Alignment, int Length)
        {
            string cSpace = " ";
            if (Alignment == "") Alignment = "LEFT";
            if (Alignment == "LEFT")
            {
                strText = strText + cSpace;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            else if (Alignment == "RIGHT")
            {
                strText = cSpace + strText;
                strText = strText.Substring(strText.Length - Convert.ToInt32(Length));
            }
            else if (Alignment == "CENTER")
            {
                strText = cSpace + strText + cSpace;
                // Takes Length/2 characters from around the middle. "ABCDE" with Length 4 becomes
                // " ABCDE " (7 characters), start 7/2-2 = 1, and returns "AB".
                strText = strText.Substring((strText.Length / 2) - (Convert.ToInt32(Length) / 2), (Convert.ToInt32(Length) / 2));
            }
            else
            {
                strText = strText + cSpace;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            return strText;
        }

        /// <summary>
        /// Turns a raw value into display text chosen by the design's format word or .NET format
        /// pattern, then fits it to FldLength using FldAlign. Branch order matters: a format
        /// containing '#' but no '0' is treated as a number before the date patterns are checked.
        /// </summary>
        private string GetFormatedValues(string Value, string Format)
        {
            string str = "";
            string cSpace = " ";
            // Doubled three times, this gives eight spaces of padding for the alignment step
            // below.
            cSpace += cSpace;
            cSpace += cSpace;
            cSpace += cSpace;

            // Custom numeric patterns such as "#,###" apply directly. A pattern that contains a
            // '0' falls through to the named formats and then to the date checks.
            if (Format.IndexOf("#", 0) > -1 && Format.IndexOf("0", 0) == -1)
            {
                str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(Format);
            }
            else if (Format.ToUpper() == "CURRENCY")
            {
                str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("f2");
            }
            else if (Format.ToUpper() == "NUMBER")
            {
                // Convert.ToInt64 rounds, so any fractional part makes the two values differ.
                // 1234.5 gives "1,234.50", 1234 gives "1,234", and 0 gives an empty string because
                // every digit place is '#'.
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("#,###,###,###.00");
                }
                else
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("#,###,###,###");
                }
            }
            else if (Format.ToUpper() == "FLOAT")
            {
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("########.00");
                }
                else
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("########");
                }
            }
            else if (Format.ToUpper() == "INT")
            {
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("##########.##");
                }
                else
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("##########");
                }
            }
            else if (Format.ToUpper() == "ARNUMBER")
            {
                str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("f2");
                str = ZenbeVia.General.GetArabicNumber(str);
            }
            else if (Format.ToUpper() == "ARCURRENCY")
            {
                str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("f2");
                str = ZenbeVia.General.GetArabicNumber(str);
            }
            else if (Format.ToUpper() == "ARDATE")
            {
                // This ignores Value and always formats TransDate as day-month-year with invariant
                // digits before converting them.
                str = Convert.ToDateTime(TransDate).ToString("dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                str = ZenbeVia.General.GetArabicDateNumer(str);
            }
            else if (Format.ToUpper() == "ARFLOAT")
            {
                str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("#,###");
                str = ZenbeVia.General.GetArabicNumber(str);
            }
            else if (Format.IndexOf("dd", 0) > -1 || Format.IndexOf("MM", 0) > -1)
            {
                // Any format with "dd" or "MM" is a date pattern. Value must parse as a date in
                // the current culture, or the exception reaches GetFiledSettings.
                str = Convert.ToDateTime(Value).ToString(Format);
            }
            else if (Format.IndexOf("yyyy", 0) > -1 || Format.IndexOf("hh", 0) > -1 || Format.IndexOf("tt", 0) > -1)
            {
                str = Convert.ToDateTime(Value).ToString(Format);
            }
            else if (Format.ToUpper() == "STRING")
            {
                str = Value;
            }
            else if (Format.ToUpper() == "INT_CURRENCY")
            {
                // A zero value prints as blank rather than as a number.
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != 0)
                {
                    str = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("#,###");
                }
                else
                {
                    str = "";
                }
            }
            else
            {
                str = Value;
            }

            // RIGHT and the default keep the start of the text and pad after it, while LEFT and
            // CENTER keep the end and pad before it. With "12.50" and FldLength 7, RIGHT gives
            // "12.50  " and LEFT gives "  12.50".
            if (FldAlign == "RIGHT")
            {
                // Text longer than FldLength is cut to its first FldLength characters, and a
                // FldLength of 0 prints nothing.
                str = str + cSpace;
                str = str.Substring(0, Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "LEFT")
            {
                // FldLength may exceed the text by at most the eight padding spaces. "12.50" with
                // FldLength 20 gives a negative start and Substring throws.
                str = cSpace + str;
                str = str.Substring(str.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "CENTER")
            {
                str = cSpace + str;
                str = str.Substring(str.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "STEXT")
            {
                str = cSpace + str + cSpace;
                // Takes FldLength/2 characters around the centre. "ABCD" with FldLength 6 gives a
                // 20-character string, start 10-3 = 7, and returns " AB".
                str = str.Substring((str.Length / 2) - (Convert.ToInt32(FldLength) / 2), (Convert.ToInt32(FldLength) / 2));
            }
            else
            {
                str = str + cSpace;
                str = str.Substring(0, Convert.ToInt32(FldLength));
            }
            return str;
        }

        /// <summary>
        /// Adds one nutrient and its value to Nutrition and returns every stored pair joined with
        /// spaces. A name already present makes Dictionary.Add throw.
        /// </summary>
        private string GetdValueNutrition(string FieldName, string Per)
        {
            string Value = "";
            Nutrition.Add(FieldName, Per);
            string having = String.Join(" ", Nutrition.Select(kvp => kvp.Key + " " + kvp.Value));
            Value = having;
            return Value;
        }

        /// <summary>
        /// Maps a design field name to its text from the product fields, the data sets or the
        /// header and footer settings. FldLength must be an integer, and names not listed keep the
        /// design line's own value text.
        /// </summary>
        private string GetFieldValue(string FieldName)
        {
            string Value = "";
            string Format = "";
            // X is the width from the design line. Several cases cut their text to it, and 0 or
            // less means no cut.
            int X = Convert.ToInt32(FldLength);
            string cSpace = " ";
            // Starts from the value text in the design line, so a literal label text prints as
            // written.
            Value = FldText;
            Format = FldFormat;
            // "STRING" is cleared only for the ToString(Format) calls below, which then use the
            // general format.
            if (Format.ToUpper() == "STRING") Format = "";

            double iVal, iVal2;
            switch (FieldName)
            {
                case "ALL_IN_ONE_NAME":
                    Value = this.ProductName;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                // Second slice of the name. With X = 10 and a 25-character name, it returns
                // characters 10-19, and an empty value when the name fits in 10.
                case "ALL_IN_ONE_NAME2":
                    Value = this.ProductName;
                    if (X > 0 && Value.Length > X)
                    {
                        Value = Value.Substring(X);
                        if (Value.Length > X)
                            Value = ProductName.Substring(X, X);
                    }
                    else
                        Value = "";
                    break;

                // Third slice. With X = 10 and a 25-character name, it returns characters 20-24,
                // and an empty value when the name is 20 characters or shorter. GetFormatedValues
                // later cuts the text to FldLength.
                case "ALL_IN_ONE_NAME3":
                    Value = this.ProductName;
                    if (X > 0 && Value.Length > (X * 2))
                    {
                        Value = Value.Substring((X * 2));
                        if (Value.Length > (X * 2))
                            Value = ProductName.Substring((X * 2), X);
                    }
                    else
                        Value = "";
                    break;

                case "PRODUCT_CODE":
                    Value = this.ProductCode;
                    break;

                case "BARCODE_UNIT2": // UNIT  2
                    Value = this.Unit2Barcode;
                    break;

                case "BARCODE_UNIT3": // UNIT 3
                    Value = this.Unit3Barcode;
                    break;

                case "BARCODE_UNIT1":  // UNIT 1
                    Value = this.MBarcode;
                    break;

                case "UNIT2":// UNIT2
                    Value = this.PackingQty2.ToString();
                    break;

                case "UNIT3":// UNIT3
                    Value = this.PackingQty3.ToString();
                    break;

                case "PRODUCT_MBARCODE":
                    Value = this.Unit.ToString();
                    break;

                case "BARCODE":
                    // The code text is passed through the Code128 encoder before printing, so the
                    // design line must name a barcode font for the result to scan.
                    Value = new IDAutomationBarcode().Code128(ProductCode, false);
                    break;

                case "MBARCODE":
                    Value = new IDAutomationBarcode().Code128(MBarcode, false);
                    break;

                case "BARCODE_UNIT2_CHECK":
                    Value = new IDAutomationBarcode().Code128(Unit2Barcode, false);
                    break;

                case "BARCODE_UNIT3_CHECK":
                    Value = new IDAutomationBarcode().Code128(Unit3Barcode, false);
                    break;

                case "AUTOBARCODE":
                    Value = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;

                case "AUTOBARCODE2":
                    Value = AutoBarCode;
                    break;

                case "AUTOBARCODE3":
                    Value = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;

                case "BARCDOE_CHECK":
                    Value = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;

                case "SIZE":
                    Value = this.Size;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                // Product details are fetched again for this one field. A load failure or a
                // missing row leaves the name empty.
                case "ALIASNAME":
                    try
                    {
                        this.AliasName = "";
                        DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            this.AliasName = DsProdMore.Tables[0].Rows[0]["AliasName"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Value = this.AliasName;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                case "ARABICNAME":
                    try
                    {
                        this.ArabicName = "";
                        DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            this.ArabicName = DsProdMore.Tables[0].Rows[0]["ArabicName"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Value = this.ArabicName;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                case "GROUPNAME":
                    try
                    {
                        this.GroupName = "";
                        DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            this.GroupName = DsProdMore.Tables[0].Rows[0]["GroupName"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Value = this.GroupName;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                case "CATEGORYNAME":
                    try
                    {
                        this.CategoryName = "";
                        DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            this.CategoryName = DsProdMore.Tables[0].Rows[0]["CategoryName"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Value = this.CategoryName;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                case "SPRICE":
                    Value = this.SPrice.ToString();
                    break;

                case "SPRICE2":
                    Value = this.SPrice2.ToString();
                    break;

                case "SPRICE3":
                    Value = this.SPrice3.ToString();
                    break;

                case "PRICE_AED":
                    Value = this.MRP.ToString();
                    break;

                // Needs ds, which is filled only when IS_APP_GLOBAL is set. Otherwise Tables[0]
                // throws and the design text prints. With MRP 12 and PackingQty 6 the price is 2,
                // followed by a space and the branch ID.
                case "PROMO_PRICE_AED":
                    iVal = this.MRP / ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingQty"].ToString());
                    Value = iVal.ToString(Format) + " " + ds.Tables[0].Rows[0]["BranchID"].ToString();
                    break;

                case "PRICE_AED_PROMO":
                    iVal2 = this.SPrice / ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingQty"].ToString());
                    Value = iVal2.ToString(Format) + " " + ds.Tables[0].Rows[0]["BranchID"].ToString();
                    break;

                case "MSPRICE":
                    Value = this.MSP.ToString();
                    break;

                case "PARTY_COE":
                    Value = this.PartyCode;
                    break;

                case "EXPIRY_DESCRIPTION":
                    Value = this.ExpiryDescription;
                    break;

                case "PACKING_DATE":
                    Value = this.PackingDate;
                    break;

                case "PRODUCT_DESCRIPTION":
                    Value = this.ProductDescription;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                case "VOCUHER_NO":
                    Value = this.VocuherNo.ToString();
                    break;

                case "TRN_DATE":
                    // TransDate must parse as a date, and the output is the full current-culture
                    // date and time.
                    DateTime dt = Convert.ToDateTime(this.TransDate);
                    Value = dt.ToString();
                    break;

                // Date part only, but DateTime.ToString still appends a midnight time.
                case "CURRENT_DATE":
                    dt = DateTime.Now;
                    dt = dt.Date;
                    Value = dt.ToString();
                    break;

                case "CURRENT_TIME":
                    dt = DateTime.Now;
                    Value = dt.TimeOfDay.ToString();
                    break;

                case "QTY":
                    Value = this.InvQty.ToString();
                    break;

                case "SINO":
                    Value = this.SINo;
                    break;

                case "SINO_QTY":
                    Value = this.SINo + " - " + this.InvQty.ToString();
                    break;

                case "BATCH":
                    Value = this.Batch;
                    if (X > 0)
                        if (Value.Length > X)
                            Value = Value.Substring(0, X);
                    break;

                // With IS_APP_GLOBAL set, expdates is formatted with the design's pattern, or with
                // the general format when the pattern is "STRING".
                case "EXP_DATE":
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        Value = expdates.ToString(Format);
                    }
                    else
                    {
                        dt = DateTime.Now;
                        dt = dt.Date;
                        Value = dt.TimeOfDay.ToString();
                    }

                    break;

                case "EXP_DATE_SYMBOL":
                    dt = DateTime.Now;
                    dt = dt.Date;
                    Value = dt.TimeOfDay.ToString();
                    break;

                case "EXP_DAYS":
                    Value = this.ExpDays;
                    break;

                case "COST":
                    Value = this.Cost.ToString();
                    break;

                case "PPRICE_COST":
                    // Price text is converted by GetPurchasePriceCode before printing.
                    Value = ZenbeVia.General.GetPurchasePriceCode(this.PPrice.ToString());
                    break;

                case "COST_PERT":
                    Value = ZenbeVia.General.GetPurchasePriceCode(this.Cost.ToString());
                    break;

                case "COST_SPRICE":
                    Value = ZenbeVia.General.GetPurchasePriceCode(this.SPrice.ToString());
                    break;

                case "COST_MRP":
                    Value = ZenbeVia.General.GetPurchasePriceCode(this.MRP.ToString());
                    break;

                case "COST_MSPRICE":
                    Value = ZenbeVia.General.GetPurchasePriceCode(this.MSP.ToString());
                    break;

                // Header and footer texts come from the static HeaderFooter settings, not from
                // this object.
                case "HEADER1":
                    Value = HeaderFooter.Header1;
                    break;

                case "HEADER2":
                    Value = HeaderFooter.Header2;
                    break;

                case "HEADER3":
                    Value = HeaderFooter.Header3;
                    break;

                case "HEADER4":
                    Value = HeaderFooter.Header4;
                    break;

                case "HEADER5":
                    Value = HeaderFooter.Header5;
                    break;

                case "HEADER6":
                    Value = HeaderFooter.Header6;
                    break;

                case "HEADER7":
                    Value = HeaderFooter.Header7;
                    break;

                case "HEADER8":
                    Value = HeaderFooter.Header8;
                    break;

                case "HEADER9":
                    Value = HeaderFooter.Header9;
                    break;

                case "HEADER10":
                    Value = HeaderFooter.Header10;
                    break;

                case "FOOTER1":
                    Value = HeaderFooter.Footer1;
                    break;

                case "FOOTER2":
                    Value = HeaderFooter.Footer2;
                    break;

                case "FOOTER3":
                    Value = HeaderFooter.Footer3;
                    break;

                case "FOOTER4":
                    Value = HeaderFooter.Footer4;
                    break;

                case "FOOTER5":
                    Value = HeaderFooter.Footer5;
                    break;

                case "FOOTER6":
                    Value = HeaderFooter.Footer6;
                    break;

                case "FOOTER7":
                    Value = HeaderFooter.Footer7;
                    break;

                case "FOOTER8":
                    Value = HeaderFooter.Footer8;
                    break;

                case "FOOTER9":
                    Value = HeaderFooter.Footer9;
                    break;

                case "FOOTER10":
                    Value = HeaderFooter.Footer10;
                    break;

                default:
                    break;
            }

            // Runs after the main switch, so a nutrient name overrides whatever value that switch
            // left.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                DataRowCollection rowcollection = dsNutrition.Tables[0].Rows;
                // The row used is chosen by Nrow, not by the field name. When Nrow is past the
                // last row, the nutrient field keeps the design's text.
                if (rowcollection.Count > Nrow)
                {
                    DataRow dr = rowcollection[Nrow];
                    switch (FieldName)
                    {
                        // Each nutrient sets Nrow to the next row. If ENERGY comes before PROTEIN
                        // in the design, ENERGY reads row 0 and PROTEIN reads row 1.
                        case "ENERGY":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 1;
                            break;

                        case "PROTEIN":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 2;
                            break;

                        case "FAT":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 3;
                            break;

                        case "SATURATEDFAT":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 4;
                            break;

                        case "CARBOHYDRATE":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 5;
                            break;

                        case "SUGAR":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 6;
                            break;

                        case "DIETARYFIBER":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 7;
                            break;

                        case "SODIUM":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 8;
                            break;

                        case "VITAMINA":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 9;
                            break;

                        case "VITAMINC":
                            Value = dr["FieldName"].ToString() + " " + dr["Per"].ToString();
                            Nrow = 10;
                            break;
                    }
                }
            }

            return Value;
        }

        /// <summary>
        /// Reads the first line of the settings file for a barcode type, given as "PRINTER name
        /// &gt; file &gt; value". The ref argument receives the name before the first '&gt;' and
        /// the method returns the third part, or "" when it is absent or reading fails.
        /// </summary>
        private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            string PrtName = "";
            string FileName = "";
            string rVal = "";
            // This local reader shadows the design reader field, which stays untouched.
            StreamReader SR;

            try
            {
                switch (BarcodeType)
                {
                    case 1:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\BARCODE_1.INI");
                        break;

                    case 2:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\BARCODE_2.INI");
                        break;

                    case 3:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\BARCODE_3.INI");
                        break;

                    case 4:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\BARCODE_4.INI");
                        break;

                    default:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\BARCODE.INI");
                        break;
                }
                string LN = "";
                LN = SR.ReadLine();
                SR.Close();

                // "PRINTER LabelPrn > A.ini > 2" becomes "LabelPrn > A.ini > 2", which sets
                // BarcodeFname to "LabelPrn" and returns "2".
                LN = LN.Replace("PRINTER", "").Trim();
                string[] parts = LN.Split('>');
                PrtName = parts[0].Trim();
                FileName = parts[1].Trim();
                try
                {
                    rVal = parts[2].Trim();
                }
                catch (Exception) { }
            }
            catch (Exception) { }

            // Whatever was parsed before a failure is still returned, so a line without '>' still
            // yields its printer name.
            BarcodeFname = PrtName;
            return rVal;
        }

        /// <summary>
        /// Prints Qty labels of the current product. It must follow setting the public product
        /// fields, because PD.Print reads them during the print.
        /// </summary>
        public void PrintLabel(int Qty)
        {
            Copies = 0;
            PrintedCount = 0;
            try
            {
                // Each page holds one label per column, so Qty 7 with 3 columns gives ceil(2.33) =
                // 3 pages and 9 labels. A zero column count overflows the conversion, and the
                // catch leaves Copies at 0, which still prints one page.
                Copies = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / this.NoofColumns));
            }
            catch (Exception) { }

            SetCommonsettings();
            // The print runs immediately, firing PD_PrintPage once per page before this call
            // returns.
            PD.Print();
        }

        /// <summary>
        /// Applies the design's common settings to the PrintDocument. This must run before
        /// printing, because PrintWinPrint and setPapersize read the values it sets.
        /// </summary>
        private void SetCommonsettings()
        {
            ReadCommonSettings(CommonSettigns);

            setPapersize();

            // An empty printer name leaves the system default printer selected.
            if (PrinterName != "")
                PD.PrinterSettings.PrinterName = PrinterName;
            printDialog1.Document = PD;
        }

        /// <summary>
        /// Splits the common-settings line into top, left, width, height, horizontal gap, vertical
        /// gap, rows, columns, printer and image location, in that order. A line with fewer than
        /// ten '^'-separated values throws out of PrintLabel.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int iI = 0;
            LabelTop = line.Split('^')[iI++];
            LabelLeft = line.Split('^')[iI++];
            LabelWidth = line.Split('^')[iI++];
            LabelHeight = line.Split('^')[iI++];
            HGaps = line.Split('^')[iI++];
            VGaps = line.Split('^')[iI++];
            Rows = line.Split('^')[iI++];
            COlumns = line.Split('^')[iI++];
            PrinterName = line.Split('^')[iI++];
            ImageLocation = line.Split('^')[iI++];
            PrintLanguage = "ENGLISH";
        }

        /// <summary>
        /// Sizes one page to hold a full row of labels plus their gaps. System.Drawing page sizes
        /// are in hundredths of an inch.
        /// </summary>
        private void setPapersize()
        {
            PrinterSettings pSettings = new PrinterSettings();

            {
                // Each column adds its width and one gap. Width 38, gap 2 and three columns give
                // 120, and the height is the label height.
                PaperSize_Width = Convert.ToInt32(LabelWidth) * this.NoofColumns + Convert.ToInt32(HGaps) * this.NoofColumns;
                PaperSize_Height = Convert.ToInt32(LabelHeight);
            }

            PaperSize paperSize = new PaperSize("Custom", PaperSize_Width, PaperSize_Height);
            // RawKind 0 marks the size as custom, so the printer uses these dimensions instead of
            // a named paper.
            paperSize.RawKind = 0;
            PD.DefaultPageSettings.PaperSize = paperSize;
            PD.DefaultPageSettings.Margins.Left = 0;
            PD.DefaultPageSettings.Margins.Top = 0;
        }

        /// <summary>
        /// Parses the design file from SR and closes it. The order is fixed: comment lines, the
        /// column count, the field-name line, the common-settings line, then field lines until a
        /// line that reads exactly FOOTER.
        /// </summary>
        private void ReadDesigns()
        {
            string Line;

            // Lines starting with '#' are skipped. An empty line before the column count makes
            // Substring throw.
            do
            {
                Line = SR.ReadLine();
            } while (Line.Substring(0, 1) == "#");

            // The first non-comment line must be an integer column count.
            NoofColumns = Convert.ToInt32(Line);

            Line = SR.ReadLine();
            FiledNames = Line;

            Line = SR.ReadLine();
            CommonSettigns = Line;
            // The field lines are reset here and rebuilt below.
            ColText[0] = "";
            do
            {
                Line = SR.ReadLine();
                if (Line != "FOOTER")
                {
                    // The '!' marks the end of each field line for PrintBarcodes, and the FOOTER
                    // line itself is not stored.
                    ColText[0] += Line + "!" + Environment.NewLine;
                }
            } while (Line != "FOOTER");

            // The design is fully in memory after this, so the file can change without affecting
            // this object.
            SR.Close();
        }

        /// <summary>
        /// Closes the design reader, which ReadDesigns has normally closed already.
        /// </summary>
        public void EndPrinting()
        {
            SR.Close();
        }
    }
}
