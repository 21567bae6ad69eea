/*
 * Exports weighing-scale product data as comma-separated text files, one export layout per button
 * on a small form. Each click handler calls one writer method. That method queries a product
 * DataSet from Products, builds one line per row and writes the lines to the file at
 * MainSettings.PLUPath, replacing its contents. The layouts differ in column order, in how the
 * weighed flag is encoded, and in whether the PLU or the EAN is the key. ExportPluIND writes to
 * several destination files listed in a second table instead, and picks its layout from an
 * inventory setting, the path list text and each file's extension. An exception while writing rows
 * closes the writer, keeps the lines already written, and skips the success message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Masters;
using System.Data;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Form with ten buttons in a group box. It keeps no data between exports, so every click runs
    /// a fresh query and rewrites the output file from scratch.
    /// </summary>
    public class frmPLUExportsGlobal : Form
    {
        /// <summary>
        /// Designer container checked in Dispose. InitializeComponent never assigns it, so it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds every export button. Its Controls collection is how the buttons reach the form and
        /// get disposed with it.
        /// </summary>
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnRongta;
        private ZenbeVia.Windows.Forms.Button btnDigi;
        private ZenbeVia.Windows.Forms.Button btnACom;
        private ZenbeVia.Windows.Forms.Button btnMaster;
        private ZenbeVia.Windows.Forms.Button btnEssay;
        private ZenbeVia.Windows.Forms.Button btnAclas;
        private ZenbeVia.Windows.Forms.Button btnGMS;
        private ZenbeVia.Windows.Forms.Button btnCAS;
        private ZenbeVia.Windows.Forms.Button btnBizerba;
        private ZenbeVia.Windows.Forms.Button btnMetterToledo;

        /// <summary>
        /// Only builds the controls. Nothing is queried until a button is clicked.
        /// </summary>
        public frmPLUExportsGlobal()
        {
            InitializeComponent();
         
        }
        /// <summary>
        /// Both btnAclas and btnBizerba are wired to this handler in InitializeComponent, so the
        /// two buttons produce the same 13-digit layout.
        /// </summary>
        private void btnAclas_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }
        /// <summary>
        /// Writes PLU, BarCode, Rate, a weighed flag and DecimalPoint for each row of Tables[0] to
        /// MainSettings.PLUPath. Used by the Essay and GMS buttons.
        /// </summary>
        private void ExportPlu()
        {
            DataSet dsExportPLu = new DataSet();
            // Only Tables[0] is read. A missing column throws inside the loop, where the catch
            // below handles it.
            dsExportPLu = new Products().GetWeighingScaleProductsGLOBAL();
            // The writer is created before the try block, so a bad or locked path is not caught
            // here and reaches the click handler. StreamWriter(path) creates or overwrites the
            // file and never appends.
            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string PLU; string BarCode; string Rate; string InWeight, DecimalPoint, edetPrecision;

                string strData = "";
                for (int i = 0; i < dsExportPLu.Tables[0].Rows.Count; i++)
                {
                    PLU = dsExportPLu.Tables[0].Rows[i]["PLU"].ToString();
                    BarCode = dsExportPLu.Tables[0].Rows[i]["BarCode"].ToString();
                    Rate = dsExportPLu.Tables[0].Rows[i]["Rate"].ToString();
                    InWeight = dsExportPLu.Tables[0].Rows[i]["InWeight"].ToString();
                    DecimalPoint = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    edetPrecision = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    // The line buffer is reset for every row, so no field carries over from the
                    // previous product.
                    strData = "";
                    strData = strData + PLU + ",";
                    strData = strData + BarCode + ",";
                    strData = strData + Rate + ",";

                    // A boolean column converts to "True", which ToUpper turns into "TRUE"; a
                    // numeric column gives "1". Any other text, including an empty string from a
                    // null value, takes the unweighed branch.
                    if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1")
                    {
                        // Rate already ends with a comma, so the output has an empty field before
                        // the flag. For example, PLU 12, BarCode 2100012, Rate 45.5, weighed,
                        // DecimalPoint 2 gives "12,2100012,45.5,,il,2".
                        strData = strData + ",il,";
                    }
                    else
                    {
                        strData = strData + ",iu,";
                    }
                    strData = strData + DecimalPoint;

                    // Each record ends with the writer's newline, so the file has exactly one line
                    // per product row.
                    sw.WriteLine(strData);
                  
                }
                // Closing flushes the buffered lines. The success message appears only after every
                // row has been written.
                sw.Close();
                ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                // Any row failure ends the export. The writer is closed, so earlier lines stay in
                // the file, and no message tells the user.
                sw.Close();
            }

        }

        /// <summary>
        /// Builds the 13-digit layout used by the Master, Metter Toledo, Aclas and Bizerba buttons.
        /// Each line is key, BarCode, Rate, weighed flag, DecimalPoint, TareWeight, branch id and
        /// NWeight.
        /// </summary>
        private void ExportPlu13Digit()
        {
            DataSet dsExportPlu = new DataSet();
            dsExportPlu = new Products().GetWeighingScaleProductsGLOBAL();
            DataTable dtSource = new DataTable();
            // dtSource refers to Tables[0] itself. The loop bound comes from the set and the rows
            // come from dtSource, but both are the same table.
            dtSource = dsExportPlu.Tables[0];
            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string PLU; string EAN, BarCode, Rate, InWeight, DecimalPoint, TareWeight, NWeight;

                string strData = "";
                for (int i = 0; i < dsExportPlu.Tables[0].Rows.Count; i++)
                {
                    PLU = dtSource.Rows[i]["PLU"].ToString();
                    EAN = dtSource.Rows[i]["EAN"].ToString();
                    BarCode = dtSource.Rows[i]["BarCode"].ToString();
                    Rate = dtSource.Rows[i]["Rate"].ToString();
                    InWeight = dtSource.Rows[i]["InWeight"].ToString();
                    DecimalPoint = dtSource.Rows[i]["DecimalPoint"].ToString();
                    TareWeight = dtSource.Rows[i]["TareWeight"].ToString();
                    NWeight = dtSource.Rows[i]["NWeight"].ToString();
                    strData = "";
                    // The PLU is the key when General.Val gives it a positive value. Otherwise the
                    // EAN is written, so a row with PLU "0" and EAN "2101234" starts with
                    // "2101234,".
                    if (General.Val(PLU) > 0)
                    {
                        strData = strData + PLU + ",";
                    }
                    else
                    {
                        strData = strData + EAN + ",";
                    }
                    strData = strData + BarCode + ",";
                    strData = strData + Rate + ",";
                    // This layout also accepts "YES" as weighed. Since ToUpper is applied first,
                    // "yes" and "Yes" match too.
                    if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1" || InWeight.ToUpper() == "YES")
                    {
                        strData += "il,";
                    }
                    else
                    {
                        strData += "iu,";
                    }
                    strData = strData + DecimalPoint + ",";
                    strData = strData + TareWeight + ",";
                    // BRANCHID is read from General on every row, so every line in one file
                    // carries the same branch id.
                    strData = strData + General.BRANCHID.ToString() + ",";
                    // NWeight closes the line with no trailing comma. For example, a line might
                    // read "12,2100012,45.5,il,3,0.050,1,1.000".
                    strData += NWeight;
                    sw.WriteLine(strData);

                }
              
                sw.Close();
                ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                sw.Close();
            }

        }

        /// <summary>
        /// Rongta layout. Each line is DecimalPoint, the first barcode character, barcode
        /// characters two to six, the raw Rate, a weighed flag, the formatted rate, then
        /// DecimalPoint twice.
        /// </summary>
        private void ExportPluRongta()
        {
            DataSet dsExportPLu = new DataSet();
            dsExportPLu = new Products().GetWeighingScaleProductsGLOBAL();
            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string PLU; string BarCode, Rate, InWeight, DecimalPoint, edetPrecision;

                string strData = "", strRate = "";
                for (int i = 0; i < dsExportPLu.Tables[0].Rows.Count; i++)
                {
                    PLU = dsExportPLu.Tables[0].Rows[i]["PLU"].ToString();
                    // Takes characters at index 1 to 5. For example, "2123456789012" gives
                    // "12345". A barcode shorter than six characters makes Substring throw, which
                    // ends the whole export through the catch.
                    BarCode = dsExportPLu.Tables[0].Rows[i]["BarCode"].ToString().Substring(1, 5);
                    Rate = dsExportPLu.Tables[0].Rows[i]["Rate"].ToString();
                    InWeight = dsExportPLu.Tables[0].Rows[i]["InWeight"].ToString();
                    DecimalPoint = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    strRate = Convert.ToDouble(dsExportPLu.Tables[0].Rows[i]["Rate"].ToString()).ToString(General.GetNumericFormat());
                    // The PLU column value read above is replaced by the first barcode character.
                    // For "2123456789012" this second field is "2".
                    PLU = dsExportPLu.Tables[0].Rows[i]["BarCode"].ToString().Substring(0, 1);
                    edetPrecision = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    // Same column as the earlier read, so DecimalPoint and edetPrecision hold one
                    // value.
                    DecimalPoint = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    strData = "";
                    // The first field is the decimal setting, unlike the other layouts, which
                    // begin with the product key.
                    strData = strData + DecimalPoint + ",";
                    strData = strData + PLU + ",";
                    strData = strData + BarCode + ",";
                    strData = strData + Rate + ",";
               

                    // The flag mapping here differs from ExportPlu: weighed rows get "iu" and the
                    // rest get "ig".
                    if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1")
                    {
                        strData = strData + "iu,";
                    }
                    else
                    {
                        strData = strData + "ig,";
                    }
                    // The raw Rate and the formatted rate both appear, so an importer can see two
                    // spellings of the same price.
                    strData = strData + strRate + ",";
                    strData = strData + DecimalPoint + ",";
                    
                    // edetPrecision comes from DecimalPoint, so the line ends with that value
                    // written twice in a row.
                    strData = strData + edetPrecision;
                    sw.WriteLine(strData);

                }
                sw.Close();
                ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                sw.Close();
            }

        }

        /// <summary>
        /// Layout used by the ACom and CAS buttons. Each line is EAN, PLU, Rate, a numeric weighed
        /// flag and Rate again.
        /// </summary>
        private void ExportPlu6DigitBarcode()
        {
            DataSet dsExportPLu = new DataSet();
            dsExportPLu = new Products().GetWeighingScaleProductsGLOBAL();
            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string PLU; string BarCode; string Rate; string InWeight, edetPrecision;

                string strData = "";
                for (int i = 0; i < dsExportPLu.Tables[0].Rows.Count; i++)
                {
                    // The names are crossed: the PLU variable holds the EAN column and BarCode
                    // holds the PLU column. So the EAN is written first.
                    PLU = dsExportPLu.Tables[0].Rows[i]["EAN"].ToString();
                    BarCode = dsExportPLu.Tables[0].Rows[i]["PLU"].ToString();
                    Rate = dsExportPLu.Tables[0].Rows[i]["Rate"].ToString();
                    InWeight = dsExportPLu.Tables[0].Rows[i]["InWeight"].ToString();
                    edetPrecision = dsExportPLu.Tables[0].Rows[i]["DecimalPoint"].ToString();
                    // Re-reads the same Rate column, so the value does not change.
                    Rate = dsExportPLu.Tables[0].Rows[i]["Rate"].ToString();
                    strData = "";
                    strData = strData + PLU + ",";
                    strData = strData + BarCode + ",";
                    strData = strData + Rate + ",";
                    // The weighed flag is numeric here: "1" for TRUE or 1, "0" for anything else.
                    if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1")
                    {
                        strData = strData + "1,";
                    }
                    else
                    {
                        strData = strData + "0,";
                    }
                    // Rate is repeated as the last field. For example, EAN 2100123, PLU 123, Rate
                    // 40, weighed gives "2100123,123,40,1,40".
                    strData = strData + Rate;

                    sw.WriteLine(strData);

                }
                sw.Close();
                ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                sw.Close();
            }

        }

        private void btnRongta_Click(object sender, EventArgs e)
        {
            ExportPluRongta();
        }

        /// <summary>
        /// Essay and GMS share ExportPlu, so both buttons write the same file format.
        /// </summary>
        private void btnEssay_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        /// <summary>
        /// Master, Metter Toledo, Aclas and Bizerba all end in ExportPlu13Digit.
        /// </summary>
        private void btnMaster_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        /// <summary>
        /// InitializeComponent wires btnACom's Click to this handler. CAS reaches the same export
        /// through its own handler.
        /// </summary>
        private void btnAGCom_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        /// <summary>
        /// The Digi button uses ExportPluGeneral, which matches the 13-digit layout but writes the
        /// weighed flag as "5" or "0".
        /// </summary>
        private void btnDigi_Click(object sender, EventArgs e)
        {
            ExportPluGeneral();
        }

        private void btnGMS_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        private void btnCAS_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        private void btnMetterToledo_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        /// <summary>
        /// Writes per-destination files. Tables[1] lists destinations with a name and a PathList,
        /// and each destination gets the product rows from Tables[0] whose name matches. The layout
        /// depends on the 13-digit setting, on whether PathList equals "BIZERBA", and on whether
        /// the target file's extension is TXT.
        /// </summary>
        private void ExportPluIND()
        {
            try
            {
                DataSet dsExportPLu = new DataSet();
                // This calls GetWeighingScaleProducts, not the GLOBAL variant the other exports
                // use, and it needs the second table.
                dsExportPLu = new Products().GetWeighingScaleProducts();
                // The writer on MainSettings.PLUPath is opened before any check. Each target file
                // later gets its own writer assigned to sw.
                StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
                DataTable dtSource1 = new DataTable();
                DataTable dtSource = new DataTable();
                dtSource1 = dsExportPLu.Tables[1];
                DataView dv = new DataView();
                // With no destination rows, the user sees a message and nothing is written to any
                // target file.
                if (dtSource1.Rows.Count == 0)
                {
                    ZenbeVia.General.ShowMessageBox("File Name should not empty", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                else
                {
                    try
                    {
                        string PLU; string EAN, Rate, InWeight, DecimalPoint; string NWeight, TareWeight, name, IsShare, IsTare;
                        int i = 0;
                        for (i = 0; i < dtSource1.Rows.Count; i++)
                        {
                            // PathList may hold several file paths separated by commas or
                            // semicolons, such as "a.txt;b.csv". Each path is written separately
                            // with the same filtered rows.
                            string[] strArray = dtSource1.Rows[i]["PathList"].ToString().Split(new char[] { ',', ';' });
                            string[] strArray2;
                            foreach (string strFile in strArray)
                            {
                                Boolean blFile = false;
                                // Index 1 is the text after the first dot, so "a.b.txt" gives "B"
                                // and counts as non-TXT. A path with no dot throws
                                // IndexOutOfRange, which the inner catch handles.
                                strArray2 = strFile.Split('.');
                                if (strArray2[1].ToUpper() == "TXT")
                                {
                                    blFile = true;
                                }
                                dv = dsExportPLu.Tables[0].DefaultView;
                                // Filters the table's shared DefaultView to rows whose name equals
                                // the destination name. Single quotes are doubled for RowFilter
                                // syntax, so Fruit's becomes 'Fruit''s'. ToTable copies the
                                // filtered rows before the filter changes again.
                                dv.RowFilter = (" name= '" + dtSource1.Rows[i]["name"].ToString().Replace("'", "''") + "'");
                                dtSource = dv.ToTable();
                                // The global 13-digit setting wins over every other choice. The
                                // Bizerba test below compares the whole uppercased PathList, not
                                // the current file, so it matches only when PathList is exactly
                                // that word.
                                if (ZenbeVia.Settings.InventorySettings.Set13DigitWeighingScaleBarcode == true)
                                {
                                    if (blFile == false)
                                    {

                                        // Non-TXT targets get one line per product through a
                                        // StreamWriter, which overwrites the file.
                                        sw = new StreamWriter(strFile);
                                        string strData1 = "";
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            Rate = dtSource.Rows[j]["Rate"].ToString();
                                            InWeight = dtSource.Rows[j]["InWeight"].ToString();
                                            DecimalPoint = dtSource.Rows[j]["DecimalPoint"].ToString();
                                            // Commas are stripped before Val so a thousands
                                            // separator cannot split the field. For example,
                                            // "1,250.5" becomes "1250.5", which is written as
                                            // "1250.500".
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString().Replace(",", "");
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString().Replace(",", "");
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            IsShare = dtSource.Rows[j]["IsShare"].ToString();
                                            IsTare = dtSource.Rows[j]["IsTare"].ToString();
                                            strData1 = "";
                                            // The same key rule as the other exports: PLU when
                                            // positive, otherwise EAN.
                                            if (ZenbeVia.General.Val(PLU) > 0)
                                            {
                                                strData1 = strData1 + PLU + ",";
                                            }
                                            else
                                            {
                                                strData1 = strData1 + EAN + ",";
                                            }
                                            // Field order: key, name, rate, share flag, net
                                            // weight, tare, then a fixed "000".
                                            strData1 = strData1 + name + ",";
                                            strData1 = strData1 + Rate + ",";
                                            // The share flag accepts "TRUE", "1" or "1.0" and
                                            // writes "5", otherwise "0".
                                            if (IsShare.ToUpper() == "TRUE" || IsShare.ToUpper() == "1" ||  IsShare.ToUpper() == "1.0")
                                            {
                                                strData1 += "5,";
                                            }
                                            else
                                            {
                                                strData1 += "0,";
                                            }
                                            // Weights are always written with three decimals
                                            // through the "0.000" format, so 1.5 becomes "1.500".
                                            strData1 = strData1 + ZenbeVia.General.Val(NWeight).ToString("0.000") + ",";
                                            strData1 = strData1 + ZenbeVia.General.Val(TareWeight).ToString("0.000") + ",";
                                            strData1 = strData1 + "000";
                                            sw.WriteLine(strData1);
                                        }
                                        sw.Close();
                                    }
                                    else
                                    {
                                        // TXT targets are built as one string that starts with a
                                        // \x02 character. Each record is preceded by CRLF, and the
                                        // string ends with \x03. File.WriteAllText then replaces
                                        // the file in one call.
                                        string strData = string.Empty;
                                        strData += "\x02";
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            strData += "\r\n";
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString();
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString();
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            IsShare = dtSource.Rows[j]["IsShare"].ToString();
                                            // Commas are removed from each value because the comma
                                            // is the field separator.
                                            strData += PLU.Replace(",", "") + ",";
                                            strData += EAN.Replace(",", "") + ",";
                                            strData += name.Replace(",", "") + ",";
                                            strData += ZenbeVia.General.Val(NWeight).ToString("0.000").Replace(",", "") + ",";
                                            strData += ZenbeVia.General.Val(TareWeight).ToString("0.000").Replace(",", "") + ",";
                                            if (IsShare.ToUpper() == "TRUE" || IsShare.ToUpper() == "1" || IsShare.ToUpper() == "1.0")
                                            {
                                                strData += "5" + ",";
                                            }
                                            else
                                            {
                                                strData += "0" + ",";
                                            }
                                            // Six fixed "0" fields follow the share flag, so every
                                            // record ends with a trailing comma.
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                        }
                                        strData += "\x03";
                                        string filename = strFile;
                                        File.WriteAllText(filename, strData);
                                    }
                                }
                                else if (dtSource1.Rows[i]["PathList"].ToString().ToUpper() == "BIZERBA")
                                {
                                    // Bizerba non-TXT line: key, rate, name, weighed flag "5"/"0",
                                    // the raw NWeight, then the fixed "1,3,0," ending in a comma.
                                    if (blFile == false)
                                    {
                                        sw = new StreamWriter(strFile);
                                        string strData1 = "";
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            Rate = dtSource.Rows[j]["Rate"].ToString();
                                            InWeight = dtSource.Rows[j]["InWeight"].ToString();
                                            DecimalPoint = dtSource.Rows[j]["DecimalPoint"].ToString();
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString();
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString();
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            strData1 = "";
                                            if (ZenbeVia.General.Val(PLU) > 0)
                                            {
                                                strData1 = strData1 + PLU + ",";
                                            }
                                            else
                                            {
                                                strData1 = strData1 + EAN + ",";
                                            }
                                            strData1 = strData1 + Rate + ",";
                                            strData1 = strData1 + name + ",";
                                            // This branch tests InWeight, not IsShare, and accepts
                                            // only "TRUE" or "1".
                                            if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1")
                                            {

                                                strData1 = strData1 + "5,";

                                            }
                                            else
                                            {
                                                strData1 = strData1 + "0,";
                                            }
                                            strData1 = strData1 + NWeight + ",";
                                            strData1 = strData1 + "1" + "," + "3" + "," + "0" + ",";
                                            sw.WriteLine(strData1);
                                        }
                                        sw.Close();
                                    }
                                    else
                                    {
                                        // Bizerba TXT output holds just PLU and EAN per line, each
                                        // line ending with CRLF.
                                        string strData = string.Empty;
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString();
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString();
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            IsShare = dtSource.Rows[j]["IsShare"].ToString();
                                            strData += PLU + ",";
                                            strData += EAN;

                                            strData += "\r\n";
                                        }
                                        string path = strFile;
                                        File.WriteAllText(path, strData);
                                    }
                                }
                                else
                                {
                                    // Generic non-TXT line: key, rate, weighed flag, name and
                                    // NWeight, then four empty fields and "0,".
                                    if (blFile == false)
                                    {

                                        sw = new StreamWriter(strFile);
                                        string strData1 = "";
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            Rate = dtSource.Rows[j]["Rate"].ToString();
                                            InWeight = dtSource.Rows[j]["InWeight"].ToString();
                                            DecimalPoint = dtSource.Rows[j]["DecimalPoint"].ToString();
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString();
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString();
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            IsShare = dtSource.Rows[j]["IsShare"].ToString();
                                            strData1 = "";

                                            if (ZenbeVia.General.Val(PLU) > 0)
                                            {
                                                strData1 = strData1 + PLU + ",";
                                            }
                                            else
                                            {
                                                strData1 = strData1 + EAN + ",";
                                            }
                                            strData1 = strData1 + Rate + ",";
                                            
                                            if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1")
                                            {
                                                strData1 = strData1 + "5,";
                                            }
                                            else
                                            {
                                                strData1 = strData1 + "0,";
                                            }
                                            strData1 = strData1 + name + ",";
                                            strData1 = strData1 + NWeight + ",";
                                            // For example, NWeight "1.000" followed by this tail
                                            // gives "1.000,,,,,0,": four commas of empty fields
                                            // before the closing "0,".
                                            strData1 = strData1 + "," + "," + "," + "," + "0" + ",";
                                            sw.WriteLine(strData1);
                                        }
                                        sw.Close();
                                    }
                                    else
                                    {
                                        // Generic TXT: for each product, one line holds PLU, EAN,
                                        // name and net weight. The following text starts with
                                        // "C,N,0,1,5", then tare, fixed codes, the branch id and
                                        // "0000".
                                        string strData = string.Empty;
                                        for (int j = 0; j < dtSource.Rows.Count; j++)
                                        {
                                            PLU = dtSource.Rows[j]["PLU"].ToString();
                                            EAN = dtSource.Rows[j]["EAN"].ToString();
                                            NWeight = dtSource.Rows[j]["NWeight"].ToString();
                                            TareWeight = dtSource.Rows[j]["TareWeight"].ToString();
                                            name = dtSource.Rows[j]["Name"].ToString();
                                            strData += PLU.Replace(",", "") + ",";
                                            strData += EAN.Replace(",", "") + ",";
                                            strData += name.Replace(",", "") + ",";
                                            strData += NWeight.Replace(",", "");
                                            strData += "\r\n";
                                            strData += "C" + ",";
                                            strData += "N" + ",";
                                            strData += "0" + ",";
                                            strData += "1" + ",";
                                            strData += "5" + ",";
                                            strData += TareWeight.Replace(",", "") + ",";
                                            strData += "001" + ",";
                                            strData += "0" + ",";
                                            strData += "0" + ",";
                                            strData += "001" + ",";
                                            // The branch id from General is the same for every
                                            // product and every file.
                                            strData += ZenbeVia.General.BRANCHID.ToString().Replace(",", "") + ",";
                                            strData += "0000";
                                        }
                                        string path = strFile;
                                        File.WriteAllText(path, strData);
                                    }
                                }
                            }
                        }
                        // Shown once, after every destination and every path has been processed.
                        ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    catch (Exception)
                    {
                        // Closes whichever writer sw last referred to. If closing itself fails,
                        // the user is asked to close the open file.
                        try
                        {
                            sw.Close();
                        }
                        catch (Exception)
                        {
                            General.ShowMessageBox("Please close the file opened", General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }

                }
            }
            catch (Exception ex)
            {

              
            }
         }

        /// <summary>
        /// Same columns and key rule as ExportPlu13Digit, but the weighed flag is written as "5" or
        /// "0" instead of "il" or "iu".
        /// </summary>
        private void ExportPluGeneral()
        {
            try
            {
                DataSet dsExportPLu = new DataSet();
                dsExportPLu = new Products().GetWeighingScaleProductsGLOBAL();
                // Opened inside the outer try, so a failure to create the file is swallowed
                // silently here, unlike in the other single-file exports.
                StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
                DataTable dtSource = new DataTable();
                dtSource = dsExportPLu.Tables[0];
                try
                {
                    string PLU; string EAN, BarCode, Rate, InWeight, DecimalPoint; string TareWeight, NWeight;

                    string strData = "";
                    for (int i = 0; i < dsExportPLu.Tables[0].Rows.Count; i++)
                    {
                        // Reads come from dtSource, which is the same table as Tables[0] used for
                        // the loop bound.
                        PLU = dtSource.Rows[i]["PLU"].ToString();
                        EAN = dtSource.Rows[i]["EAN"].ToString();
                        BarCode = dtSource.Rows[i]["BarCode"].ToString();
                        Rate = dtSource.Rows[i]["Rate"].ToString();
                        InWeight = dtSource.Rows[i]["InWeight"].ToString();
                        DecimalPoint = dtSource.Rows[i]["DecimalPoint"].ToString();
                        TareWeight = dtSource.Rows[i]["TareWeight"].ToString();
                        NWeight = dtSource.Rows[i]["NWeight"].ToString();
                        strData = "";
                        if (ZenbeVia.General.Val(PLU) > 0)
                        {
                            strData = strData + PLU + ",";
                        }
                        else
                        {
                            strData = strData + EAN + ",";
                        }
                        strData = strData + BarCode + ",";
                        strData = strData + Rate + ",";
                        // "TRUE", "1" or "YES" in any case gives "5"; anything else, including
                        // empty, gives "0".
                        if (InWeight.ToUpper() == "TRUE" || InWeight.ToUpper() == "1" || InWeight.ToUpper() == "YES")
                        {
                            strData += "5,";
                        }
                        else
                        {
                            strData += "0,";
                        }
                        strData = strData + DecimalPoint + ",";
                        strData = strData + TareWeight + ",";
                        strData = strData + General.BRANCHID.ToString() + ",";
                        // For example, PLU 0, EAN 2101234, BarCode 2101234, Rate 45.5, weighed,
                        // DecimalPoint 3, tare 0.050, branch 1, net 1.000 gives
                        // "2101234,2101234,45.5,5,3,0.050,1,1.000".
                        strData += NWeight;
                        sw.WriteLine(strData);

                    }
                  
                    sw.Close();
                    ZenbeVia.General.ShowMessageBox("PLU file exported successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception)
                {
                    // A row failure closes the writer, leaving the earlier lines in the file, and
                    // shows no message.
                    sw.Close();
                }
            }
            catch (Exception ex)
            {

               
            }
        }

        /// <summary>
        /// components is only disposed when non-null. The base Form disposes the child controls
        /// through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the ten buttons, each 126 by 42, in two columns at x 6 and x 138 inside a 271 by
        /// 261 group box. It also wires each Click, including btnACom to btnAGCom_Click and
        /// btnBizerba to btnAclas_Click. Every button is given empty Text here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnRongta = new ZenbeVia.Windows.Forms.Button();
            this.btnDigi = new ZenbeVia.Windows.Forms.Button();
            this.btnACom = new ZenbeVia.Windows.Forms.Button();
            this.btnMaster = new ZenbeVia.Windows.Forms.Button();
            this.btnEssay = new ZenbeVia.Windows.Forms.Button();
            this.btnGMS = new ZenbeVia.Windows.Forms.Button();
            this.btnCAS = new ZenbeVia.Windows.Forms.Button();
            this.btnBizerba = new ZenbeVia.Windows.Forms.Button();
            this.btnMetterToledo = new ZenbeVia.Windows.Forms.Button();
            this.btnAclas = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnRongta);
            this.groupBox1.Controls.Add(this.btnDigi);
            this.groupBox1.Controls.Add(this.btnACom);
            this.groupBox1.Controls.Add(this.btnMaster);
            this.groupBox1.Controls.Add(this.btnEssay);
            this.groupBox1.Controls.Add(this.btnGMS);
            this.groupBox1.Controls.Add(this.btnCAS);
            this.groupBox1.Controls.Add(this.btnBizerba);
            this.groupBox1.Controls.Add(this.btnMetterToledo);
            this.groupBox1.Controls.Add(this.btnAclas);
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 261);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // btnRongta
            // 
            this.btnRongta.ButtonValue = null;
            this.btnRongta.ControlCode = null;
            this.btnRongta.Location = new System.Drawing.Point(138, 208);
            this.btnRongta.Name = "btnRongta";
            this.btnRongta.Size = new System.Drawing.Size(126, 42);
            this.btnRongta.TabIndex = 0;
            this.btnRongta.Text = "";
            this.btnRongta.UseVisualStyleBackColor = true;
            this.btnRongta.Click += new System.EventHandler(this.btnRongta_Click);
            // 
            // btnDigi
            // 
            this.btnDigi.ButtonValue = null;
            this.btnDigi.ControlCode = null;
            this.btnDigi.Location = new System.Drawing.Point(6, 19);
            this.btnDigi.Name = "btnDigi";
            this.btnDigi.Size = new System.Drawing.Size(126, 42);
            this.btnDigi.TabIndex = 0;
            this.btnDigi.Text = "";
            this.btnDigi.UseVisualStyleBackColor = true;
            this.btnDigi.Click += new System.EventHandler(this.btnDigi_Click);
            // 
            // btnACom
            // 
            this.btnACom.ButtonValue = null;
            this.btnACom.ControlCode = null;
            this.btnACom.Location = new System.Drawing.Point(6, 163);
            this.btnACom.Name = "btnACom";
            this.btnACom.Size = new System.Drawing.Size(126, 42);
            this.btnACom.TabIndex = 0;
            this.btnACom.Text = "";
            this.btnACom.UseVisualStyleBackColor = true;
            this.btnACom.Click += new System.EventHandler(this.btnAGCom_Click);
            // 
            // btnMaster
            // 
            this.btnMaster.ButtonValue = null;
            this.btnMaster.ControlCode = null;
            this.btnMaster.Location = new System.Drawing.Point(6, 115);
            this.btnMaster.Name = "btnMaster";
            this.btnMaster.Size = new System.Drawing.Size(126, 42);
            this.btnMaster.TabIndex = 0;
            this.btnMaster.Text = "";
            this.btnMaster.UseVisualStyleBackColor = true;
            this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
            // 
            // btnEssay
            // 
            this.btnEssay.ButtonValue = null;
            this.btnEssay.ControlCode = null;
            this.btnEssay.Location = new System.Drawing.Point(6, 67);
            this.btnEssay.Name = "btnEssay";
            this.btnEssay.Size = new System.Drawing.Size(126, 42);
            this.btnEssay.TabIndex = 0;
            this.btnEssay.Text = "";
            this.btnEssay.UseVisualStyleBackColor = true;
            this.btnEssay.Click += new System.EventHandler(this.btnEssay_Click);
            // 
            // btnGMS
            // 
            this.btnGMS.ButtonValue = null;
            this.btnGMS.ControlCode = null;
            this.btnGMS.Location = new System.Drawing.Point(138, 163);
            this.btnGMS.Name = "btnGMS";
            this.btnGMS.Size = new System.Drawing.Size(126, 42);
            this.btnGMS.TabIndex = 0;
            this.btnGMS.Text = "";
            this.btnGMS.UseVisualStyleBackColor = true;
            this.btnGMS.Click += new System.EventHandler(this.btnGMS_Click);
            // 
            // btnCAS
            // 
            this.btnCAS.ButtonValue = null;
            this.btnCAS.ControlCode = null;
            this.btnCAS.Location = new System.Drawing.Point(138, 115);
            this.btnCAS.Name = "btnCAS";
            this.btnCAS.Size = new System.Drawing.Size(126, 42);
            this.btnCAS.TabIndex = 0;
            this.btnCAS.Text = "";
            this.btnCAS.UseVisualStyleBackColor = true;
            this.btnCAS.Click += new System.EventHandler(this.btnCAS_Click);
            // 
            // btnBizerba
            // 
            this.btnBizerba.ButtonValue = null;
            this.btnBizerba.ControlCode = null;
            this.btnBizerba.Location = new System.Drawing.Point(138, 67);
            this.btnBizerba.Name = "btnBizerba";
            this.btnBizerba.Size = new System.Drawing.Size(126, 42);
            this.btnBizerba.TabIndex = 0;
            this.btnBizerba.Text = "";
            this.btnBizerba.UseVisualStyleBackColor = true;
            this.btnBizerba.Click += new System.EventHandler(this.btnAclas_Click);
            // 
            // btnMetterToledo
            // 
            this.btnMetterToledo.ButtonValue = null;
            this.btnMetterToledo.ControlCode = null;
            this.btnMetterToledo.Location = new System.Drawing.Point(138, 19);
            this.btnMetterToledo.Name = "btnMetterToledo";
            this.btnMetterToledo.Size = new System.Drawing.Size(126, 42);
            this.btnMetterToledo.TabIndex = 0;
            this.btnMetterToledo.Text = "";
            this.btnMetterToledo.UseVisualStyleBackColor = true;
            this.btnMetterToledo.Click += new System.EventHandler(this.btnMetterToledo_Click);
            // 
            // btnAclas
            // 
            this.btnAclas.ButtonValue = null;
            this.btnAclas.ControlCode = null;
            this.btnAclas.Location = new System.Drawing.Point(6, 208);
            this.btnAclas.Name = "btnAclas";
            this.btnAclas.Size = new System.Drawing.Size(126, 42);
            this.btnAclas.TabIndex = 0;
            this.btnAclas.Text = "";
            this.btnAclas.UseVisualStyleBackColor = true;
            this.btnAclas.Click += new System.EventHandler(this.btnAclas_Click);
            // 
            // frmPLUExportsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 280);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPLUExportsGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
