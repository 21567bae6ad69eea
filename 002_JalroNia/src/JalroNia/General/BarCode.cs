/*
 * Builds label print files from a text label definition and sends them to a label printer. A
 * constructor picks a definition file and an output file and opens both. ReadDesigns then splits
 * the definition into header text, one template per label column and footer text. Callers set the
 * public product fields and call AddLabels with a quantity. For each label, WriteFields replaces
 * the placeholder names in a column template with field values and database lookups, then appends
 * the result to the output file. PrintLabel finishes any partly filled row, closes the file and
 * hands it to a printer, while EndPrinting only closes it.
 */
using System;
using System.Linq;
using System.IO;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Drawing.Printing;


namespace JalroNia.General
{
    /// <summary>
    /// Each instance holds one open output writer for its whole life. Labels for several products
    /// can be added to the same file by changing the public fields between AddLabels calls. Once
    /// PrintLabel or EndPrinting has closed the writer, the instance cannot write again.
    /// </summary>
    public class BarCode
    {
        /// <summary>
        /// Labels printed side by side in one row. ReadDesigns overwrites the constructor default
        /// of 1 with the first non-comment line of the definition, and AddLabels uses it to decide
        /// when a row is full.
        /// </summary>
        public int NoofColumns;
        /// <summary>
        /// Number of column slots already filled in the current row. It carries over between
        /// AddLabels calls so that consecutive products share a row. PrintLabel reads it to decide
        /// whether a closing footer is still owed.
        /// </summary>
        private int currentCols;
        private string LableFileName;
        /// <summary>
        /// Reader over the label definition; ReadDesigns consumes it to the end and closes it.
        /// </summary>
        private StreamReader SR;
        /// <summary>
        /// Writer for the generated print file. Every AddLabels call appends to it, and PrintLabel
        /// closes it before the file is sent.
        /// </summary>
        private StreamWriter SW;
        /// <summary>
        /// Text written before each row of labels, taken from the definition lines between the
        /// field list and the START PRINTING FIELDS marker.
        /// </summary>
        private string HeaderText;
        /// <summary>
        /// Placeholder list from the second non-comment definition line, separated by '^'.
        /// WriteFields walks it once for every label it writes.
        /// </summary>
        private string FiledNames;
        /// <summary>
        /// Text written after each full row. If it contains &lt;ROWNOS&gt;, a single-column layout
        /// can print every copy in one pass through AddAllLabel.
        /// </summary>
        private string FooterText;
        /// <summary>
        /// One template per label column, so a definition may describe at most ten columns; a
        /// larger column count makes ReadDesigns index past the array.
        /// </summary>
        private string[] ColText;
        /// <summary>
        /// The value 4 selects the tag definition, the tag output file and the tag printer settings
        /// instead of the per-unit ones.
        /// </summary>
        private int BarcodeType; // 1=Unit1, 2=Unit2,3=Unit3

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


        /// <summary>
        /// When true, the RQTY-based placeholders multiply the product's PackingConversion by ReQty
        /// before using it.
        /// </summary>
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
        /// <summary>
        /// Used for the BTNDATE placeholder only when IS_APP_GLOBAL is set; otherwise that
        /// placeholder prints today's date.
        /// </summary>
        public DateTime expdates;
        public string MfdDate;
        public string ExpDays="";
        public string Batch="";
        public string Unit;
        public string SINo;
        public int InvQty;
        public int Qty;
        public double MRP;
        public string AliasName = "";
        public string ArabicName = "";
        public string GroupName = "";
        public string CategoryName = "";
        public string PackingDate = "";
        public string ExpiryDescription = "";
        public string ProductDescription = "";
        string Nutritionvalue = "";

        public string WarrantyPeriod;

        public string PartNumber;

        /// <summary>
        /// Reloaded from the database each time an alias, Arabic name, group or category
        /// placeholder is met.
        /// </summary>
        DataSet DsProdMore = new DataSet();
        /// <summary>
        /// Nutrient rows for ProductID, reloaded by WriteFields for every label when IS_APP_GLOBAL
        /// is set.
        /// </summary>
        DataSet dsNutrition = new DataSet();
        /// <summary>
        /// The product's PackingConversion, WarrantyPeriod, PONumber and UnitName row. It is loaded
        /// only when IS_APP_GLOBAL is set, so the RQTY placeholders need that flag.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Uses the default definition Label.DEF and writes to the print file named in
        /// MachineVariable.tmp, or to Labels.prn in the Lables folder when none is configured.
        /// </summary>
        public BarCode()
        {
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            // Opening the definition here throws from the constructor if the file is missing,
            // because this constructor has no try block.
            SR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Label.DEF");
            HeaderText = "";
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
            Nutritionvalue = "";
            string SPrntFname = "";

            // The configured file name wins, and only an empty result falls back to the default
            // name.
            SPrntFname = GetBarcodePrnFileName();
            if (SPrntFname == "")
                SPrntFname = ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Labels.prn";

            // StreamWriter(path) creates or overwrites the file, so any earlier label output at
            // that path is discarded.
            SW = new StreamWriter(SPrntFname);
            // Must run after SR is open and before any AddLabels call, because it fills
            // NoofColumns, the header, the column templates and the footer.
            ReadDesigns();
        }
        /// <summary>
        /// Chooses the definition and output file by unit type: 4 selects the tag files, and any
        /// other value selects per-unit files whose names end in that number.
        /// </summary>
        public BarCode(int UnitType)
        {
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            SR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Label.DEF");
            HeaderText = "";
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
            Nutritionvalue = "";
            // Any exception inside this block is swallowed. If a file is missing, the instance is
            // left with whatever SW, SR and design fields were set before the failure.
            try
            {
                string SPrntFname = "";
                SPrntFname = GetBarcodePrnFileName();
                if (SPrntFname == "")
                    SPrntFname = ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Labels.prn";
                // BarcodeType is stored before the files are opened, so PrintLabel later picks the
                // matching printer settings even if loading fails afterwards.
                BarcodeType = UnitType;
                if (UnitType == 4)
                {
                    SPrntFname = GetBarcodePrnTagFileName();
                    if (SPrntFname == "")
                        SPrntFname = ZenbeVia.General.APPLICATIONFOLDER + @"Lables\LabelTags.prn";
                }
                else
                {
                    // The unit number is appended to the whole file name, extension included; for
                    // example, a configured Labels.prn with UnitType 2 becomes Labels.prn2.
                    SPrntFname = SPrntFname + UnitType.ToString();
                }
                SW = new StreamWriter(SPrntFname);

                if (UnitType == 4)
                {
                    SR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"Lables\LabelTag.DEF");
                }

                else
                {
                    // For unit type 2 this opens Label.DEF2_1 in the Lables folder.
                    SR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Label.DEF" + UnitType.ToString() + "_1");
                }

                ReadDesigns();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Uses the given definition file when it exists and otherwise keeps the default Label.DEF,
        /// so a wrong path silently prints with the default design.
        /// </summary>
        public BarCode(string labelFileName)
        {
            NoofColumns = 1;
            currentCols = 0;
            LableFileName = "";
            SR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Label.DEF");
            HeaderText = "";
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
            Nutritionvalue = "";
            // The default reader opened above is replaced without being read when the given file
            // exists.
            if (File.Exists(labelFileName))
            {
                SR = new StreamReader(labelFileName);
            }
            string SPrntFname = "";
            SPrntFname = GetBarcodePrnFileName();
            if (SPrntFname == "")
                SPrntFname = ZenbeVia.General.APPLICATIONFOLDER + @"Lables\Labels.prn";
            SW = new StreamWriter(SPrntFname);
            ReadDesigns();
        }
        /// <summary>
        /// Parses the definition in a fixed order. Comment lines come first, then the column count,
        /// then the field list and the header up to START PRINTING FIELDS. Next come one block per
        /// column, each ending at FOOTER, and all remaining lines form the footer.
        /// </summary>
        private void ReadDesigns()
        {
            string LN;
            // Lines starting with ';' are skipped. An empty line here makes Substring throw and
            // end of file makes LN null, so the count line must be preceded only by non-empty
            // comment lines.
            do
            {
                LN = SR.ReadLine();
            } while (LN.Substring(0, 1) == ";");
            // The count must be plain digits; for example, "2" gives two templates that are read
            // one after another.
            NoofColumns = Convert.ToInt32(LN);

            // The line directly after the column count is always taken as the field list, with no
            // comment skipping.
            LN = SR.ReadLine(); // Reading Field Names
            FiledNames = LN;
            
            // LABEL LENGTH lines are left out of the header; every other line up to and including
            // the marker is kept with a newline added.
            do
            {
                LN = SR.ReadLine();
                if (LN != "LABEL LENGTH")
                {
                    HeaderText = HeaderText + LN + System.Environment.NewLine;
                }

            } while (LN != "START PRINTING FIELDS");

            // Each column template is read in turn, so the definition must contain exactly
            // NoofColumns blocks, each closed by a FOOTER line.
            for (int i = 0; i < NoofColumns; i++)
            {
                ColText[i] = "";
                // END PRINTING FIELDS and "/" lines are left out of the template; the loop stops
                // only on FOOTER, and reading past the end of the file makes the comparison run on
                // null forever.
                do
                {
                    LN = SR.ReadLine();
                    if (LN != "END PRINTING FIELDS" && LN != "/")
                    {
                        ColText[i] += (LN + System.Environment.NewLine);
                    }
                } while (LN != "FOOTER"); // TILL FOOTER PRINTING FIELDS
            }
            // Everything after the last column block is footer, whatever its content.
            while (!SR.EndOfStream)
            {
                LN = SR.ReadLine(); // READING FOOTER TEXT
                FooterText = FooterText + LN + Environment.NewLine;
            }
            // The definition is fully consumed, so the reader is not used again by this instance.
            SR.Close();
        }
        /// <summary>
        /// Reads only the first line of MachineVariable.tmp, removes the &lt;BarcodePrintFile&gt;
        /// tag and keeps the text before the next '&gt;'. For example,
        /// "&lt;BarcodePrintFile&gt;D.prn&gt;rest" gives "D.prn".
        /// </summary>
        private string GetBarcodePrnFileName()
        {
            string Val;
            try
            {
                StreamReader mSR;
                string strLn;
                mSR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"MachineVariable.tmp");
                strLn = "";
                strLn = mSR.ReadLine();
                mSR.Close();
                // A missing file or an empty file (a null line) lands in the catch and yields "",
                // which the constructors treat as no configured file.
                strLn = strLn.Replace("<BarcodePrintFile>", "").Trim();
                string[] sArr;
                // When the line contains no '>', the whole trimmed remainder is returned.
                sArr = strLn.Split(new char[] { '>' });
                Val = sArr[0].Trim();
                return Val;
            }
            catch (Exception Ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Same parsing as GetBarcodePrnFileName, but it strips the &lt;BarcodeTagPrintFile&gt;
        /// tag. It reads the same first line, so the tag name must appear on that line for the
        /// value to be found.
        /// </summary>
        private string GetBarcodePrnTagFileName()
        {
            string Val;
            try
            {
                StreamReader mSR;
                string strLn;
                mSR = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"MachineVariable.tmp");
                strLn = "";
                strLn = mSR.ReadLine();
                mSR.Close();
                strLn = strLn.Replace("<BarcodeTagPrintFile>", "").Trim();
                string[] sArr;
                sArr = strLn.Split(new char[] { '>' });
                Val = sArr[0].Trim();
                return Val;
            }
            catch (Exception Ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Writes one header, one pass of every column template and a footer whose &lt;ROWNOS&gt;
        /// is set to the row count. The footer then carries the number of copies, and the templates
        /// are not repeated per label.
        /// </summary>
        private void AddAllLabel(int Qty)
        {
            try
            {
                int NoRows;
                // Ceiling division; for example, Qty 7 with one column gives 7 rows, and with
                // three columns it would give 3.
                NoRows = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / NoofColumns));
                SW.Write(HeaderText);
                for (int i = 0; i < NoofColumns; i++)
                {
                    WriteFields(ColText[i]);
                }
                string FootText;
                FootText = "";
                FootText = FooterText;
                // The entire footer is upper-cased before the substitution, so any lower-case text
                // in it is printed in upper case on this path.
                FootText = FootText.ToUpper().Replace("<ROWNOS>", NoRows.ToString());
                SW.Write(FootText);
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Queues Qty copies of the current product's label. Single-column layouts whose footer has
        /// &lt;ROWNOS&gt; after its first character go through AddAllLabel. Every other layout
        /// writes one template per copy and opens and closes rows as columns fill. Qty of zero or
        /// less writes nothing, and any exception is swallowed.
        /// </summary>
        public void AddLabels(int Qty)
        {
            try
            {
                int i;
                // If Column Lable then All Row Can Print At A Time...
                if (FooterText.ToUpper().IndexOf("<ROWNOS>") > 0 && NoofColumns == 1)
                {
                    // A footer that starts exactly with <ROWNOS> does not take this path, because
                    // IndexOf must be greater than zero.
                    AddAllLabel(Qty);
                    currentCols = 0;
                    return;

                }
                // Counts the copies written in this call, independent of currentCols, which counts
                // across calls.
                i = 0;

                while (i < Qty)
                {
                    // A header is written only at the start of a fresh row; a row left partly
                    // filled by an earlier call continues without one.
                    if (currentCols == 0) SW.Write(HeaderText);

                    // Starts at the first free slot. For example, with three columns, AddLabels(2)
                    // fills slots 0 and 1, and a following AddLabels(2) fills slot 2, closes the
                    // row and starts a new row with slot 0.
                    for (int j = currentCols; j < NoofColumns; j++)
                    {
                        WriteFields(ColText[j]);
                        i += 1;
                        currentCols += 1;
                        if (i == Qty) break;
                    }

                    // The footer closes only full rows. A trailing partial row stays open until
                    // more labels arrive or PrintLabel closes it.
                    if (currentCols == NoofColumns) SW.Write(FooterText);
                    if (currentCols == NoofColumns) currentCols = 0;
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Removes the "&lt;FORMAT:" prefix and all '&gt;' characters, appends one '&gt;' and
        /// returns the second ':'-separated piece. An entry with no ':' left makes the index throw,
        /// and the catch in WriteFields handles that.
        /// </summary>
        private string GetFieldFormatParts(string Fld)
        {
            Fld = Fld.Replace("<FORMAT:", "");
            Fld = Fld.Replace(">", "");
            Fld = Fld + ">";

            string[] BrkF;
            BrkF = Fld.Split(new char[] { ':' });
            return BrkF[1];
        }
        /// <summary>
        /// Removes "&lt;ALIGNMENT:", appends "END ALIGN&gt;" and returns the fourth ':'-separated
        /// piece, so the entry needs at least three colons or the index throws.
        /// </summary>
        private string GetAlignmentParts(string Fld)
        {
            Fld = Fld.Replace("<ALIGNMENT:", "");
            Fld = Fld.Replace("<ALIGNMENT:", "");
            Fld = Fld + "END ALIGN>";

            string[] BrkF;
            BrkF = Fld.Split(new char[] { ':' });
            return BrkF[3];
        }
        /// <summary>
        /// Removes "&lt;ITEM:" and "&lt;FORMAT:", appends '&gt;' and returns the third
        /// ':'-separated piece; WriteFields prefixes it with "0" before converting, so an empty
        /// piece reads as length 0.
        /// </summary>
        private string GetFieldLengthParts(string Fld)
        {
            Fld = Fld.Replace("<ITEM:", "");
            Fld = Fld.Replace("<FORMAT:", "");
            Fld = Fld + ">";

            string[] BrkF;
            BrkF = Fld.Split(new char[] { ':' });
            return BrkF[2];
        }

        /// <summary>
        /// Pads a value with spaces and cuts it to Length. LEFT, the default for an empty
        /// alignment, keeps the start, and RIGHT keeps the end. For example, "AB" right-aligned to
        /// 4 gives "  AB". The fixed padding is 51 spaces, so a Length above the padded size makes
        /// Substring throw.
        /// </summary>
        private string GetAlignedString(string strText, string Alignment, int Length)
        {
            string SpaceString;
            SpaceString = "                                                   ";
            if (Alignment == "") Alignment = "LEFT";
            if (Alignment == "LEFT")
            {
                strText = strText + SpaceString;
                strText = strText.Substring(0, Convert.ToInt32(Length));

            }
            else if (Alignment == "RIGHT")
            {
                strText = SpaceString + strText;
                strText = strText.Substring(strText.Length - Convert.ToInt32(Length));
            }
            else if (Alignment == "CENTER")
            {
                strText = SpaceString + strText + SpaceString;
                strText = strText.Substring((strText.Length / 2) - (Convert.ToInt32(Length) / 2), Convert.ToInt32(Length) / 2);
            }
            else
            {
                strText = strText + SpaceString;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            return strText;

        }
        /// <summary>
        /// Fills one column template for the current product and appends it to SW. Every entry of
        /// FiledNames is reduced to its bare name and replaced wherever it occurs in the template.
        /// Names with no case below leave the text unchanged. Any uncaught exception skips the
        /// write for this label and shows a message box.
        /// </summary>
        private void WriteFields(string ColData)
        {
            try
            {
                string Line;
                Line = ColData; // Colum Data Read from Lable File
                              // Break Field  Names....

                string[] BrkFld;
                // The field list is re-split on every call, because the loop below rewrites the
                // entries in place.
                BrkFld = FiledNames.Split(new char[] { '^' });

                string FmtParts;
                int LenParts;
                string AlignParts;
                // Break each fields Format, size and Align...
                FmtParts = "";
                LenParts = 0;
                AlignParts = ZenbeVia.General.APPLICATIONFOLDER + @"SODATA";
                int SerialNo = 0;
                SerialNo = 0;
                // Both lookups run for every label written, not once per product, and ds stays an
                // empty DataSet when the flag is off.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dsNutrition = new IxdeNex.Masters.Products().LoadroductNutrients(ProductID);
                    ds = ZenbeVia.DB.ExecuteQuery($@"SELECT PackingConversion,WarrantyPeriod,PONumber,UnitName FROM tblProducts WHERE ProductID = {ProductID} AND BranchID = {ZenbeVia.General.BRANCHID}");
                    
                }

                // Replacements accumulate in Line. A later field can therefore change text
                // produced by an earlier one if the earlier value happens to contain the later
                // placeholder name.
                for (int i = 0; i <= BrkFld.Length - 1; i++)
                {
                    FmtParts = GetFieldFormatParts(BrkFld[i]);
                    // Prefixing "0" turns an empty length into 0 and leaves real numbers
                    // unchanged, for example "12" becomes "012", which converts to 12.
                    LenParts = Convert.ToInt32("0" + GetFieldLengthParts(BrkFld[i]));
                    AlignParts = GetAlignmentParts(BrkFld[i]);

                    // The tag fragments are stripped so that the bare placeholder name can match a
                    // switch case. If any fragment is left over, no case matches and the
                    // placeholder stays in the output.
                    BrkFld[i] = BrkFld[i].Replace("<FORMAT:" + FmtParts, "");
                    BrkFld[i] = BrkFld[i].Replace("<ITEM:" + LenParts.ToString(), "");
                    BrkFld[i] = BrkFld[i].Replace(";ALIGNMENT:" + AlignParts, "");

                    // A format of "N" means no format, and ToString("") prints the number with its
                    // default formatting.
                    if (FmtParts.ToUpper() == "N") FmtParts = "";
                    switch (BrkFld[i])
                    {
                        case "PRODUCTNAME":
                            {
                                string PName;
                                PName = "";
                                PName = ProductName;
                                // A length of 0 prints the whole name; otherwise only the first
                                // LenParts characters are used.
                                if (LenParts > 0)
                                    if (ProductName.Length > LenParts)
                                        PName = ProductName.Substring(0, Convert.ToInt32("0" + LenParts.ToString()));
                                Line = Line.Replace(BrkFld[i], PName);
                                break;
                            }
                        case "PRODUCTNAME2":
                            {
                                string PName;
                                int pEnd;
                                // Prints the second slice of the name. For example, a 25-character
                                // name with length 10 gives characters 10 to 19, and a name no
                                // longer than the length prints nothing.
                                if (LenParts > 0 && ProductName.Length > LenParts)
                                {
                                    if (ZenbeVia.General.IS_APP_GLOBAL)
                                    {
                                        pEnd = Math.Min(ProductName.Length - LenParts, Convert.ToInt32(@"0" + LenParts.ToString()));
                                        PName = ProductName.Substring(LenParts, pEnd);
                                    }
                                    else
                                        PName = ProductName.Substring(LenParts, Math.Min(ProductName.Length - LenParts, Convert.ToInt32(@"0" + LenParts.ToString())));

                                }
                                else
                                    PName = "";

                                Line = Line.Replace(BrkFld[i], PName);
                                break;
                            }

                        case "PRODUCTNAME3":
                            {
                                string PName;
                                // Prints the third slice. For example, a 35-character name with
                                // length 10 gives characters 20 to 29.
                                if (LenParts > 0 && ProductName.Length > (LenParts * 2))
                                    PName = ProductName.Substring(LenParts * 2, Convert.ToInt32("0" + LenParts.ToString()));
                                else
                                    PName = "";
                                Line = Line.Replace(BrkFld[i], PName);
                                break;
                            }

                        case "PRODUCTCODE":

                            Line = Line.Replace(BrkFld[i], ProductCode.ToString());
                            break;
                        case "PRODUCTCODE2":

                            Line = Line.Replace(BrkFld[i], Unit2Barcode);

                            break;
                        case "PRODUCTCODE3":

                            Line = Line.Replace(BrkFld[i], Unit3Barcode);

                            break;
                        case "MYBARCODE":

                            Line = Line.Replace(BrkFld[i], MBarcode);

                            break;
                        case "MYBARCODE2":
                            Line = Line.Replace(BrkFld[i], PackingQty2.ToString());

                            break;
                        case "MYBARCODE3":
                            Line = Line.Replace(BrkFld[i], PackingQty3.ToString());

                            break;
                        case "AUTOITEMCODE":
                            Line = Line.Replace(BrkFld[i], ProductCode);
                            break;
                        case "AUTOBARCODE":
                            Line = Line.Replace(BrkFld[i], MBarcode);
                            // Codes longer than eight characters also replace the
                            // OWN_BARCODE_11_13_DIGIT marker in the template with NONBARCODE, and
                            // shorter codes leave that marker as written.
                            if (MBarcode.Length > 8)
                            {
                                Line = Line.Replace("OWN_BARCODE_11_13_DIGIT", "NONBARCODE");
                            }
                            break;
                        case "AUTOBARCODE_1":
                            {
                                Line = Line.Replace(BrkFld[i], Unit2Barcode);
                                if (Unit2Barcode.Length > 8)
                                {
                                    Line = Line.Replace("OWN_BARCODE_11_13_DIGIT", "NONBARCODE");
                                }
                                break;
                            }
                        case "AUTOBARCODE_2":
                            {
                                Line = Line.Replace(BrkFld[i], Unit3Barcode);
                                if (Unit3Barcode.Length > 8)
                                {
                                    Line = Line.Replace("OWN_BARCODE_11_13_DIGIT", "NONBARCODE");
                                }
                                break;
                            }
                        case "AUTOBARCODE_01":
                            {
                                Line = Line.Replace(BrkFld[i], AutoBarCode);
                                if (AutoBarCode.Length > 8)
                                {
                                    Line = Line.Replace("OWN_BARCODE_11_13_DIGIT", "NONBARCODE");
                                }
                                break;
                            }
                        case "AUTOBARCODE_02":
                            {
                                // The _02 and _03 variants print AutoBarCode with the fixed prefix
                                // 88 or 99 and do not touch the marker.
                                Line = Line.Replace(BrkFld[i], "88" + AutoBarCode);
                                break;
                            }
                        case "AUTOBARCODE_03":
                            {
                                Line = Line.Replace(BrkFld[i], "99" + AutoBarCode);
                                break;
                            }
                        case "SIZE":
                            {
                                // The shortened text is stored back into Size, so later labels
                                // from this instance see the truncated value.
                                if (LenParts > 0)
                                {
                                    if (Size.Length > LenParts)
                                        Size = Size.Substring(0, Convert.ToInt32("0" + LenParts.ToString()));
                                }
                                Line = Line.Replace(BrkFld[i], Size.ToString());
                                break;
                            }
                        case "ALIASNAME":
                            {
                                try
                                {
                                    AliasName = "";
                                    // Each of these four lookups queries the product details
                                    // again. If the query fails or returns no rows, an empty
                                    // string is printed.
                                    DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                                    if (DsProdMore.Tables[0].Rows.Count > 0)
                                    {
                                        AliasName = DsProdMore.Tables[0].Rows[0]["ProductAlias"].ToString();
                                    }
                                }
                                catch (Exception Ex) { }
                                Line = Line.Replace(BrkFld[i], AliasName);
                                break;
                            }

                        case "ARABICNAME":
                            {
                                try
                                {
                                    ArabicName = "";
                                    DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                                    if (DsProdMore.Tables[0].Rows.Count > 0)
                                    {
                                        ArabicName = DsProdMore.Tables[0].Rows[0]["ArabicAlias"].ToString();
                                    }
                                }
                                catch (Exception Ex) { }
                                Line = Line.Replace(BrkFld[i], ArabicName);
                                break;
                            }

                        case "PRODUCTGROUP":
                            {
                                try
                                {
                                    GroupName = "";
                                    DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                                    if (DsProdMore.Tables[0].Rows.Count > 0)
                                    {
                                        GroupName = DsProdMore.Tables[0].Rows[0]["ProductGroup"].ToString();
                                    }
                                }
                                catch (Exception Ex) { }
                                Line = Line.Replace(BrkFld[i], GroupName);
                                break;
                            }
                        case "PRODUCTCATEGORY":
                            {
                                try
                                {
                                    CategoryName = "";
                                    DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                                    if (DsProdMore.Tables[0].Rows.Count > 0)
                                    {
                                        CategoryName = DsProdMore.Tables[0].Rows[0]["ProductCategory"].ToString();
                                    }
                                }
                                catch (Exception Ex) { }
                                Line = Line.Replace(BrkFld[i], CategoryName);
                                break;
                            }
                        case "SPRICE":
                            {
                                // FmtParts is a .NET numeric format string taken from the
                                // template; for example, "0.00" prints 12.5 as 12.50.
                                Line = Line.Replace(BrkFld[i], SPrice.ToString(FmtParts));
                                break;
                            }
                        case "SPRICE1VAT":
                            {
                                Line = Line.Replace(BrkFld[i], SPriceWithVAT.ToString(FmtParts));
                                break;
                            }
                        case "SPRICE2VAT":
                            {
                                Line = Line.Replace(BrkFld[i], SPrice2WithVAT.ToString(FmtParts));
                                break;
                            }
                        case "SPRICE3VAT":
                            {
                                Line = Line.Replace(BrkFld[i], SPrice3WithVAT.ToString(FmtParts));
                                break;
                            }
                        case "VATPERC":
                            {
                                Line = Line.Replace(BrkFld[i], VatPerc.ToString(FmtParts));
                                break;
                            }
                        case "SPRICE/RQTY":
                            {
                                // Price per packing unit. With IsCaluclate it divides by
                                // PackingConversion times ReQty, otherwise by PackingConversion
                                // alone, and it appends "/" and the UnitName.
                                if (IsCaluclate == true)
                                {
                                    double JV;
                                    // For example, PackingConversion 500 and ReQty 0.5 give 250.
                                    // An MRP of 50 then gives 0.2, printed as 0.20 with format
                                    // 0.00 and followed by "/" and the unit name.
                                    JV = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString()) * ReQty;
                                    double Rate;
                                    Rate = MRP / JV;
                                    Line = Line.Replace(BrkFld[i], Rate.ToString(FmtParts) + "/" + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                else
                                {
                                    double Rate;
                                    // Double division, so a PackingConversion of 0 yields infinity
                                    // rather than throwing.
                                    Rate = MRP / ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString());
                                    Line = Line.Replace(BrkFld[i], Rate.ToString(FmtParts) + "/" + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                break;
                            }
                        case "SPRICE1/RQTY":
                            {
                                if (IsCaluclate == true)
                                {
                                    double JV;
                                    JV = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString()) * ReQty;
                                    double Rate;
                                    Rate = SPrice / JV;
                                    Line = Line.Replace(BrkFld[i], Rate.ToString(FmtParts) + "/" + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                else
                                {
                                    double Rate;
                                    Rate = SPrice / ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString());
                                    Line = Line.Replace(BrkFld[i], Rate.ToString(FmtParts) + "/" + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                break;
                            }

                        case "RQTY":
                            {
                                // Prints the packing quantity, scaled by ReQty when IsCaluclate is
                                // set, followed directly by the unit name with no separator.
                                if (IsCaluclate == true)
                                {
                                    double JV;
                                    JV = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString()) * ReQty;
                                    Line = Line.Replace(BrkFld[i], JV.ToString(FmtParts) + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                else
                                {
                                    double JV;
                                    JV = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PackingConversion"].ToString());
                                    Line = Line.Replace(BrkFld[i], JV.ToString(FmtParts) + ds.Tables[0].Rows[0]["UnitName"].ToString());
                                }
                                break;
                            }
                        case "PKQTY":
                            {
                                Line = Line.Replace(BrkFld[i], MRP.ToString(FmtParts));
                                break;
                            }
                        case "MSP":
                            {
                                Line = Line.Replace(BrkFld[i], MSP.ToString(FmtParts));
                                break;
                            }
                        case "PARTYCODE":
                            {
                                Line = Line.Replace(BrkFld[i], PartyCode);
                                break;
                            }
                        case "EXPIRYDATE":
                            {
                                Line = Line.Replace(BrkFld[i], ExpiryDescription);
                                break;
                            }
                        case "PACKINGDATE":
                            {
                                Line = Line.Replace(BrkFld[i], PackingDate);
                                break;
                            }
                        case "PRODUCTDESC":
                            {
                                Line = Line.Replace(BrkFld[i], ProductDescription);
                                break;
                            }
                        case "VOUCHERNO":
                            {
                                Line = Line.Replace(BrkFld[i], VocuherNo.ToString());
                                break;
                            }
                        case "VOUCHERDATE":
                            {
                                // TransDate must be parseable by Convert.ToDateTime, or the outer
                                // catch shows the message box and this label is not written.
                                Line = Line.Replace(BrkFld[i], Convert.ToDateTime(TransDate).ToString(FmtParts));
                                break;
                            }
                        case "TODAYDATE":
                            {
                                Line = Line.Replace(BrkFld[i], DateTime.Now.Date.ToString(FmtParts));
                                break;
                            }
                        case "BTNDATES":
                            {
                                Line = Line.Replace(BrkFld[i], DateTime.Now.Date.ToString(FmtParts));
                                break;
                            }
                        case "QTYAVAIL":
                            {
                                Line = Line.Replace(BrkFld[i], InvQty.ToString(FmtParts));
                                break;
                            }
                        case "SINO":
                            {
                                Line = Line.Replace(BrkFld[i], SINo);
                                break;
                            }
                        case "SINOQTYAVAIL":
                            {
                                Line = Line.Replace(BrkFld[i], SINo) + "|" + Line.Replace(BrkFld[i], InvQty.ToString(FmtParts));
                                break;
                            }
                        case "BATCHNO":
                            {
                                // The shortened value is stored back into Batch, the same as for
                                // SIZE.
                                if (LenParts > 0)
                                {
                                    if (Batch.Length > LenParts)
                                        Batch = Batch.Substring(0, Convert.ToInt32("0" + LenParts.ToString()));
                                }
                                Line = Line.Replace(BrkFld[i], Batch);
                                break;
                            }
                        case "BTNDATE":
                            {
                                if (ZenbeVia.General.IS_APP_GLOBAL)
                                {
                                    // With IS_APP_GLOBAL set, the caller's expdates value is
                                    // printed; in any other mode this placeholder shows today's
                                    // date.
                                    Line = Line.Replace(BrkFld[i], expdates.ToString(FmtParts));
                                }
                                else
                                {
                                    Line = Line.Replace(BrkFld[i], DateTime.Now.Date.ToString(FmtParts));
                                }
                                break;
                            }
                        case "BTODAYDATE":
                            {
                                Line = Line.Replace(BrkFld[i], DateTime.Now.Date.ToString(FmtParts));
                                break;
                            }
                        case "BEXPDAYS":
                            {
                                Line = ExpDays.Substring(0, Convert.ToInt32("0" + LenParts.ToString()));
                                break;
                            }
                        case "COST":
                            {
                                Line = Line.Replace(BrkFld[i], Cost.ToString(FmtParts));
                                break;
                            }
                        case "PPRICECODE":
                            {
                                // These code placeholders pass the number's default ToString text,
                                // not the template format, to GetPurchasePriceCode.
                                Line = Line.Replace(BrkFld[i], ZenbeVia.General.GetPurchasePriceCode(PPrice.ToString()));
                                break;
                            }
                        case "COSTCODE":
                            {
                                Line = Line.Replace(BrkFld[i], ZenbeVia.General.GetPurchasePriceCode(Cost.ToString()));
                                break;
                            }
                        case "SPRICECODE":
                            {
                                Line = Line.Replace(BrkFld[i], ZenbeVia.General.GetPurchasePriceCode(SPrice.ToString()));
                                break;
                            }
                        case "MRPCODE":
                            {
                                Line = Line.Replace(BrkFld[i], ZenbeVia.General.GetPurchasePriceCode(MRP.ToString()));
                                break;
                            }
                        case "MSPCODE":
                            {
                                Line = Line.Replace(BrkFld[i], ZenbeVia.General.GetPurchasePriceCode(MSP.ToString()));
                                break;
                            }
                        case "HEADER1":
                            {
                                Line = ZenbeVia.HeaderFooter.Header1;
                                break;
                            }

                        case "HEADER2":
                            {
                                Line = ZenbeVia.HeaderFooter.Header2;
                                break;
                            }

                        case "HEADER3":
                            {
                                Line = ZenbeVia.HeaderFooter.Header3;
                                break;
                            }

                        case "HEADER4":
                            {
                                Line = ZenbeVia.HeaderFooter.Header4;
                                break;
                            }

                        case "HEADER5":
                            {
                                Line = ZenbeVia.HeaderFooter.Header5;
                                break;
                            }


                        case "HEADER6":
                            {
                                Line = ZenbeVia.HeaderFooter.Header6;
                                break;
                            }

                        case "HEADER7":
                            {
                                Line = ZenbeVia.HeaderFooter.Header7;
                                break;
                            }


                        case "HEADER8":
                            {
                                Line = ZenbeVia.HeaderFooter.Header8;
                                break;
                            }

                        case "HEADER9":
                            {
                                Line = ZenbeVia.HeaderFooter.Header9;
                                break;
                            }

                        case "HEADER10":
                            {
                                Line = ZenbeVia.HeaderFooter.Header10;
                                break;
                            }

                        case "FOOTER1":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer1;
                                break;
                            }
                        case "FOOTER2":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer2;
                                break;
                            }

                        case "FOOTER3":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer3;
                                break;
                            }

                        case "FOOTER4":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer4;
                                break;
                            }

                        case "FOOTER5":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer5;
                                break;
                            }

                        case "FOOTER6":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer6;
                                break;
                            }

                        case "FOOTER7":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer7;
                                break;
                            }

                        case "FOOTER8":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer8;
                                break;
                            }

                        case "FOOTER9":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer9;
                                break;
                            }

                        case "FOOTER10":
                            {
                                Line = ZenbeVia.HeaderFooter.Footer10;
                                break;
                            }
                    }
                    // Nutrient placeholders are resolved after the main switch and only when
                    // IS_APP_GLOBAL is set; any failure here is swallowed so the label is still
                    // written.
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        try
                        {
                            // SerialNo picks the nutrient row, and the row is read for every field
                            // entry, not only for nutrient names.
                            if (dsNutrition.Tables[0].Rows.Count > SerialNo)
                            {
                                DataRow DR;
                                DR = (dsNutrition.Tables[0].Rows[SerialNo]);

                                switch (BrkFld[i])
                                {
                                    case "NUTRIENT1":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            // Each NUTRIENTn case sets SerialNo to n, so the next
                                            // nutrient placeholder uses the following row. For
                                            // example, NUTRIENT1 then NUTRIENT2 print rows 0 and 1
                                            // as column 2, a dash and column 3. When rows run out,
                                            // the remaining placeholders stay unreplaced.
                                            SerialNo = 1;
                                            break;
                                        }
                                    case "NUTRIENT2":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 2;
                                            break;
                                        }
                                    case "NUTRIENT3":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 3;
                                            break;
                                        }
                                    case "NUTRIENT4":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 4;
                                            break;
                                        }
                                    case "NUTRIENT5":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 5;
                                            break;
                                        }
                                    case "NUTRIENT6":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 6;
                                            break;
                                        }
                                    case "NUTRIENT7":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 7;
                                            break;
                                        }
                                    case "NUTRIENT8":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 8;
                                            break;
                                        }
                                    case "NUTRIENT9":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString()+"-"+ DR[3].ToString());
                                            SerialNo = 9;
                                            break;
                                        }
                                    case "NUTRIENT10":
                                        {
                                            Line = Line.Replace(BrkFld[i], DR[2].ToString() + "-" + DR[3].ToString());
                                            SerialNo = 10;
                                            break;
                                        }
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                    
                }
                // Written only after every field has been processed, so a failure anywhere in the
                // loop writes nothing for this label.
                SW.Write(Line);
            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox("MSG\n\n", "BriterelERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            return;
        }

        /// <summary>
        /// Reads the first line of a per-type MachineVariable file next to the executable. It
        /// removes the &lt;BarcodePrinter&gt; tag and splits the rest on '&gt;'. The first piece
        /// goes back through BarcodeFname and the third piece is returned as the printer name. For
        /// example, "&lt;BarcodePrinter&gt;out.prn&gt;x&gt;LabelPtr" gives out.prn and LabelPtr.
        /// </summary>
        private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            string PrinterName = "";
            string strHeader = "";
            string Fname = "";
            try
            {
                try
                {

                    StreamReader mSR;
                    string strLn;
                    // Types 1 to 4 choose their own settings file, and any other type falls back
                    // to the type 1 file.
                    switch (BarcodeType)
                    {
                        
                        case 1:
                            {
                                mSR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) +"/"+ @"MachineVariable1.tmp");
                                break;
                            }
                        case 2:
                            {
                                mSR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/"+ @"MachineVariable2.tmp");
                                break;
                            }
                        case 3:
                            {
                                mSR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/"+ @"MachineVariable3.tmp");
                                break;
                            }
                        case 4:
                            {
                                mSR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/"+ @"MachineVariablet4.tmp");
                                break;
                            }

                        default:
                            {
                                mSR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/"+ @"MachineVariable1.tmp");
                                break;
                            }
                    }
                    strLn = "";
                    strLn = mSR.ReadLine();
                    mSR.Close();
                    // Fname is set before the second piece is read, so a line with no '>' still
                    // passes back the file name and returns an empty printer name.
                    strLn = strLn.Replace("<BarcodePrinter>", "").Trim();
                    string[] sArr;
                    sArr = strLn.Split(new char[] { '>' });
                    Fname = sArr[0].Trim();
                    strHeader = sArr[1].Trim();
                    // The printer name is optional; a line with only two pieces leaves it empty,
                    // which makes PrintLabel use its fallback command.
                    try
                    {
                        PrinterName = (sArr[2].Trim());
                    }
                    catch (Exception Ex)
                    {

                    }

                }
                catch (Exception Ex)
                {

                }
            }
            catch (Exception Ex)
            {

            }
            // When any step above failed, this is the empty string.
            BarcodeFname = Fname;
            return PrinterName;
        }

        /// <summary>
        /// Finishes the current print file and sends it. A configured printer is tried first with a
        /// raw send, and if none is configured or the send fails, a shell print command chosen by
        /// BarcodeType is started. Any exception shows a message box.
        /// </summary>
        public void PrintLabel()
        {
            try
            {
                // A partly filled row still needs its footer before the file is complete; a full
                // row already got one in AddLabels.
                if (currentCols < NoofColumns && currentCols > 0) SW.Write(FooterText);
                // Closing flushes the writer, so the file is complete before it is handed to the
                // printer. After this the instance cannot write more labels.
                SW.Close();
                string BarcodeFname;
                BarcodeFname = "";
                string BarPrinter = "";
                // The settings file is chosen by BarcodeType, so a tag instance (type 4) reads
                // different printer settings from a unit instance.
                BarPrinter = GetBarcodePrinterName(BarcodeType, ref BarcodeFname);


                // A successful raw send ends the method here, so the shell command below runs only
                // as a fallback.
                if (BarPrinter != "")
                {
                    if (ZenbeVia.RawPrinterHelper.SendFileToPrinter(BarPrinter, BarcodeFname) == true)
                    {
                        return;
                    }
                }


                // The fallback commands name a fixed device and a fixed file for each BarcodeType.
                // They do not use the file name from the settings file or the name the writer was
                // created with.
                ProcessStartInfo info = new ProcessStartInfo("cmd.exe", "/c print/D:\"TSC TTP-244 Pro\" /u /h C:\\Briterel_ERP_Data\\Lables\\Labels.prn");


                // Types 1 and 4 use the same device and differ only in file. Any other type keeps
                // the command created above.
                if (BarcodeType == 1)
                {
                    info = new ProcessStartInfo("cmd.exe", "/c print/D:\"TSC TTP-244 Pro\" /u /h C:\\Briterel_ERP_Data\\Lables\\Labels.prn");
                }
                else if (BarcodeType == 2)
                {
                    info = new ProcessStartInfo("cmd.exe", "/c print/D:\"ZDesigner GT800-300dpi ZPL\" /u /h C:\\Briterel_ERP_Data\\Lables\\Labels.prn");
                }
                else if (BarcodeType == 3)
                {
                    info = new ProcessStartInfo("cmd.exe", "/c print/D:\"Xprinter 365B\" /u /h C:\\Briterel_ERP_Data\\Lables\\Labels.prn");
                }
                else if (BarcodeType == 4)
                {
                    info = new ProcessStartInfo("cmd.exe", "/c print/D:\"TSC TTP-244 Pro\" /u /h C:\\Briterel_ERP_Data\\Lables\\LabelTags.prn");
                }
                // Runs the command without a console window; the print itself happens in the
                // started process.
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.Verb = "print";
                // Not awaited, so the method returns before the print command has finished, and a
                // failure inside that command is not reported here.
                Process.Start(info);
            }
            catch (Exception Ex)
            {
                // Only exceptions raised in this method reach this message, such as failing to
                // start the process.
                ZenbeVia.General.ShowMessageBox("Unable to print label, Plz install COM port printer driver", "BriterelERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Closes the output file without printing, for callers that decide not to send the labels.
        /// Like PrintLabel, it ends the instance's ability to write.
        /// </summary>
        public void EndPrinting()
        {
            SW.Close();
        }
    }
}
