/*
 * Exports the weighing-scale product list to text files that scale software can import, from a
 * small dialog with one button per scale brand. Each button handler calls one export routine, and
 * several brands share one: Aclas, Bizerba, Digi, Master and Metter Toledo use ExportPlu13Digit;
 * ACom and CAS use ExportPlu6DigitBarcode, which writes the same line; Essay and GMS use
 * ExportPlu; Rongta has its own. Each of these routines loads products with
 * Products().GetWeighingScaleProducts() and walks the first table. It builds one text line per
 * product, writes it to MainSettings.PLUPath (replacing the file's contents) and shows "Export
 * Done". A product counts as sold by weight when its CAGORY text is KG or WGT in any letter case,
 * and that choice sets one or more flag fields in the line. ExportPluIND writes per-device files
 * listed in a second table, and ExportPluGeneral writes from a different product query; no state
 * is kept between runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Dialog that holds no export state of its own: every click reloads the products and rewrites
    /// the target file from scratch.
    /// </summary>
    public class frmPLUExports : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only runs
        /// the base disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frame titled Weighing Scale that is the parent of all ten brand buttons; the form itself
        /// holds only this frame.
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

        public frmPLUExports()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Both the Aclas and the Bizerba buttons are wired to this handler, so both brands get the
        /// ExportPlu13Digit layout.
        /// </summary>
        private void btnAclas_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        /// <summary>
        /// Writes PLU, BARCODE, PRODUCTNAME, a weight flag, MRP and ITEMID for each product. The
        /// flag is joined to MRP by a semicolon rather than a comma, so PLU 12, barcode 2000123,
        /// Apple, CAGORY kg, MRP 80 and ITEMID 55 give "12,2000123,Apple,1;80,55". Values are
        /// written as their raw ToString text.
        /// </summary>
        private void ExportPlu()
        {
            DataSet DS = new DataSet();
            DS = new Products().GetWeighingScaleProducts();
            // Constructing the writer creates the file, or empties an existing one, before any
            // product line is written.
            StreamWriter fs = new StreamWriter(MainSettings.PLUPath);

            try
            {
                string sItemNo, sBarcode, sName, sPriceFlag, sMRP, sitemid;
                string SrawdataString = "";
                // Only the first table is read; an empty table leaves an empty file and still
                // reports Export Done.
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    sItemNo = DS.Tables[0].Rows[i]["PLU"].ToString();
                    sBarcode = DS.Tables[0].Rows[i]["BARCODE"].ToString();
                    sName = DS.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                    sPriceFlag = DS.Tables[0].Rows[i]["CAGORY"].ToString();
                    sMRP = DS.Tables[0].Rows[i]["MRP"].ToString();
                    sitemid = DS.Tables[0].Rows[i]["ITEMID"].ToString();
                    SrawdataString = "";
                    SrawdataString = SrawdataString + sItemNo + ",";
                    SrawdataString = SrawdataString + sBarcode + ",";
                    SrawdataString = SrawdataString + sName + ",";
                    // ToUpper makes the test ignore letter case: "Kg" or "wgt" gives flag 1, and
                    // anything else gives 2, including an empty CAGORY (a database null turns into
                    // an empty string through ToString).
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "1;";
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "2;";
                    }
                    SrawdataString = SrawdataString + sMRP + ",";
                    SrawdataString = SrawdataString + sitemid;
                    fs.WriteLine(SrawdataString);
                }
                // Close flushes the buffered lines to disk; the message box appears only after
                // every row has been written.
                fs.Close();
                General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // A failure while reading a row, such as a missing column name, ends the export
                // silently: closing the writer keeps the lines already written, and the user is
                // not told.
                fs.Close();

            }
        }

        /// <summary>
        /// Same reading and weight rule as ExportPlu but without ITEMID, so each line is
        /// PLU,BARCODE,PRODUCTNAME,flag;MRP, for example "12,2000123,Apple,1;80". The Aclas,
        /// Bizerba, Digi, Master and Metter Toledo buttons all end up here.
        /// </summary>
        private void ExportPlu13Digit()
        {
            DataSet DS = new DataSet();
            DS = new Products().GetWeighingScaleProducts();
            StreamWriter fs = new StreamWriter(MainSettings.PLUPath);

            try
            {
                string sItemNo, sBarcode, sName, sPriceFlag, sMRP;
                string SrawdataString = "";
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    sItemNo = DS.Tables[0].Rows[i]["PLU"].ToString();
                    sName = DS.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                    sBarcode = DS.Tables[0].Rows[i]["BARCODE"].ToString();
                    sPriceFlag = DS.Tables[0].Rows[i]["CAGORY"].ToString();
                    sMRP = DS.Tables[0].Rows[i]["MRP"].ToString();
                    sMRP = DS.Tables[0].Rows[i]["MRP"].ToString();
                    SrawdataString = "";
                    SrawdataString = SrawdataString + sItemNo + ",";
                    SrawdataString = SrawdataString + sBarcode + ",";
                    SrawdataString = SrawdataString + sName + ",";
                    // The flag again ends in a semicolon, which separates it from MRP; MRP is the
                    // last field and has no separator after it.
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "1;";
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "2;";
                    }
                    SrawdataString = SrawdataString + sMRP;
                    fs.WriteLine(SrawdataString);
                }
                fs.Close();
                General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // As in ExportPlu, a failure closes the file with the rows written so far and
                // shows nothing.
                fs.Close();

            }
        }

        /// <summary>
        /// Builds one ⁋-separated line per product from ITEMID, the barcode split into its first
        /// character and the next five, the name, MRP, CAT and ID. The weight decision affects four
        /// places in the line. This is the only button-driven export that shows the exception text
        /// to the user.
        /// </summary>
        private void ExportPluRongta()
        {
            DataSet DS = new DataSet();
            DS = new Products().GetWeighingScaleProducts();
            StreamWriter fs = new StreamWriter(MainSettings.PLUPath);

            try
            {

                string sItemNo, sBarcode, sName, sPriceFlag, sMRP, sitemid, sData, sNum;
                string SrawdataString = "";
                string Ssep = "";
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    sItemNo = DS.Tables[0].Rows[i]["PLU"].ToString();
                    // Keeps the five characters after the first one of the barcode. A barcode
                    // shorter than six characters makes Substring throw; the catch then closes the
                    // file, so the rows written so far stay and an error message is shown.
                    sBarcode = DS.Tables[0].Rows[i]["BARCODE"].ToString().Substring(1, 5);
                    sName = DS.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                    sPriceFlag = DS.Tables[0].Rows[i]["CAGORY"].ToString();
                    sitemid = DS.Tables[0].Rows[i]["ITEMID"].ToString();
                    sMRP = Convert.ToDouble(DS.Tables[0].Rows[i]["MRP"].ToString()).ToString(General.GetNumericFormat());
                    // Ssep already begins with the separator, so putting it after ITEMID's own ⁋
                    // gives two separators in a row before the barcode's first character.
                    Ssep = "⁋" + DS.Tables[0].Rows[i]["BARCODE"].ToString().Substring(0, 1);
                    sData = DS.Tables[0].Rows[i]["ID"].ToString();
                    sNum = DS.Tables[0].Rows[i]["CAT"].ToString();
                    SrawdataString = "";
                    // For ITEMID 55, BARCODE 2123456, Apple, CAGORY KG, CAT 3, ID 7 and formatted
                    // MRP m, the line is 55⁋⁋2⁋12345⁋Apple⁋1⁋m⁋3⁋7⁋1;⁋2. For a non-weighed item
                    // the same data gives 55⁋⁋2⁋12345⁋Apple⁋⁋m⁋3⁋7⁋2;0⁋2.
                    SrawdataString = SrawdataString + sitemid + "⁋";
                    SrawdataString = SrawdataString + Ssep + "⁋";
                    SrawdataString = SrawdataString + sBarcode + "⁋";
                    SrawdataString = SrawdataString + sName + "⁋";
                    // The first weight field is 1 for weighed items and empty otherwise; both
                    // cases still end with ⁋, so later fields keep their positions.
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "1" + "⁋";
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "" + "⁋";
                    }
                    SrawdataString = SrawdataString + sMRP + "⁋";
                    SrawdataString = SrawdataString + sNum + "⁋";
                    SrawdataString = SrawdataString + sData + "⁋";
                    // The tail repeats the weight decision twice more: first a 1 or 2 ending in a
                    // semicolon, then either a bare ⁋ or 0⁋, and the line closes with the
                    // barcode's first character again.
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "1;";
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "2;";
                    }
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "⁋" + DS.Tables[0].Rows[i]["BARCODE"].ToString().Substring(0, 1);
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "0⁋" + DS.Tables[0].Rows[i]["BARCODE"].ToString().Substring(0, 1);
                    }
                    fs.WriteLine(SrawdataString);
                }
                fs.Close();
                General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                fs.Close();
                // Shows the exception's own message under the application caption, so a short
                // barcode or an unparsable MRP is reported with the framework's wording.
                General.ShowMessageBox(ex.Message, General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// Produces exactly the line ExportPlu13Digit produces, PLU,BARCODE,PRODUCTNAME,flag;MRP,
        /// with the barcode written in full as stored. ACom and CAS call it.
        /// </summary>
        private void ExportPlu6DigitBarcode()
        {
            DataSet DS = new DataSet();
            DS = new Products().GetWeighingScaleProducts();
            StreamWriter fs = new StreamWriter(MainSettings.PLUPath);

            try
            {
                string sItemNo, sBarcode, sName, sPriceFlag, sMRP;
                string SrawdataString = "";
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    sItemNo = DS.Tables[0].Rows[i]["PLU"].ToString();
                    sName = DS.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                    sBarcode = DS.Tables[0].Rows[i]["BARCODE"].ToString();
                    sPriceFlag = DS.Tables[0].Rows[i]["CAGORY"].ToString();
                    sMRP = DS.Tables[0].Rows[i]["MRP"].ToString();
                    sMRP = DS.Tables[0].Rows[i]["MRP"].ToString();
                    SrawdataString = "";
                    SrawdataString = SrawdataString + sItemNo + ",";
                    SrawdataString = SrawdataString + sBarcode + ",";
                    SrawdataString = SrawdataString + sName + ",";
                    if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                    {
                        SrawdataString = SrawdataString + "1;";
                    }
                    else
                    {
                        SrawdataString = SrawdataString + "2;";
                    }
                    SrawdataString = SrawdataString + sMRP;
                    fs.WriteLine(SrawdataString);
                }
                fs.Close();
                General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                fs.Close();

            }
        }

        private void btnRongta_Click(object sender, EventArgs e)
        {
            ExportPluRongta();
        }

        /// <summary>
        /// Essay and GMS both call ExportPlu, the layout that ends with ITEMID.
        /// </summary>
        private void btnEssay_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        private void btnMaster_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        /// <summary>
        /// Handler for the button named btnACom.
        /// </summary>
        private void btnAGCom_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        private void btnDigi_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        private void btnGMS_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        /// <summary>
        /// CAS shares ACom's routine and therefore its file layout.
        /// </summary>
        private void btnCAS_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        private void btnMetterToledo_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        /// <summary>
        /// Exports per device. Each row of the second table is a device with PATH, PLUGRP and
        /// PLUTYPE, and every file named in PATH receives only the products whose PLUGROUPID equals
        /// that device's PLUGRP. The layout is chosen first by
        /// InventorySettings.Set13DigitWeighingScaleBarcode, then by PLUTYPE being SHOPSNIFFER,
        /// otherwise a normal layout. Within each, a TXT path gets one string written in a single
        /// call, and any other path gets one line per product.
        /// </summary>
        private void ExportPluIND()
        {
            // The outer catch swallows failures in loading the products or opening the first
            // writer, so those end the export with no message.
            try
            {
                DataSet DS = new DataSet();
                DS = new Products().GetWeighingScaleProducts();
                // fs starts on MainSettings.PLUPath and is replaced by each non-TXT device writer;
                // the inner catch closes whichever writer fs holds when something fails.
                StreamWriter fs = new StreamWriter(MainSettings.PLUPath);
                DataTable DTC = new DataTable();
                DataTable DT = new DataTable();
                // Table 1 lists the devices; table 0 holds all products and is filtered per device
                // below.
                DTC = DS.Tables[1];

                DataView dv = new DataView();
                // With no device rows the user is told there is no data, and no device file is
                // written.
                if (DTC.Rows.Count == 0)
                {
                    General.ShowMessageBox("NO DATA AVILABLE", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                try
                {
                    string sItemNo, sBarcode, sName, sPriceFlag, sMRP, sItemID, sPath, sData, sCategory, sitemid;
                    string SrawdataString = "";
                    int k = 0;
                    for (k = 0; k < DTC.Rows.Count; k++)//FOR EACH DEVICE
                    {
                        // PATH may name several files separated by commas or semicolons; for
                        // example plu.dat;plu.txt gives two targets, each written in full with the
                        // same device's products.
                        string[] sPathReplace = DTC.Rows[k]["PATH"].ToString().Split(',', ';');

                        foreach (string path in sPathReplace)
                        {


                            Boolean blnPathReplace = false;

                            // Only the part between the first and second dot is compared with TXT,
                            // so plu.txt and plu.TXT select the string layout and plu.dat selects
                            // the line layout. A path with no dot, including the empty entry left
                            // by a trailing separator, makes sPathArray[1] throw into the catch
                            // and stops the whole export.
                            string[] sPathArray = path.Split('.');

                            if (sPathArray[1].ToUpper() == "TXT")
                            {
                                blnPathReplace = true;
                            }

                            // The filter is set on the product table's shared DefaultView and
                            // copied out with ToTable, so each path gets a separate table holding
                            // only the current device's group. The filter is rebuilt for every
                            // path, not only for every device.
                            dv = DS.Tables[0].DefaultView;
                            dv.RowFilter = "PLUGROUPID ='" + DTC.Rows[k]["PLUGRP"].ToString() + "'";
                            DT = dv.ToTable();
                            // The 13-digit setting is tested before PLUTYPE, so while it is on
                            // even a SHOPSNIFFER device gets this layout.
                            if (InventorySettings.Set13DigitWeighingScaleBarcode)
                            {
                                if (blnPathReplace == false)
                                {
                                    // Each line is the PLU (or ITEMID), then the name, weight
                                    // flag, MRP, BARCODE and ID, the last three through Val and
                                    // the numeric format, then Val(CATEGORY). A comma follows the
                                    // first field and every later field ends in a semicolon: PLU
                                    // 0, ITEMID 55 and Apple sold by KG give 55,Apple;1;m;b;d;c;.
                                    fs = new StreamWriter(path);

                                    SrawdataString = "";
                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sCategory = DT.Rows[i]["CATEGORY"].ToString();
                                        SrawdataString = "";
                                        // Falls back to ITEMID when Val of the PLU text is not
                                        // above zero, for example when PLU is 0.
                                        if (ZenbeVia.General.Val(sItemNo) > 0)
                                        {
                                            SrawdataString = SrawdataString + sItemNo + ",";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + sItemID + ",";
                                        }
                                        SrawdataString = SrawdataString + sName + ";";
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            SrawdataString = SrawdataString + "1;";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + "2;";
                                        }
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sMRP).ToString(General.GetNumericFormat()) + ";";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sBarcode).ToString(General.GetNumericFormat()) + ";";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sData).ToString(General.GetNumericFormat()) + ";";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sCategory) + ";";
                                        fs.WriteLine(SrawdataString);
                                    }
                                    fs.Close();
                                }
                                else
                                {
                                    // Builds one brace-wrapped string in memory, with each product
                                    // as a quoted run of ⁋-separated fields followed by a comma.
                                    // The string is written at the end with File.WriteAllText,
                                    // which replaces the file.
                                    string str = string.Empty;

                                    str += "{";
                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        str += "\"" + "";
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        // PLU needs at least two characters: sitemid drops its
                                        // first character, and sfirst and ssecond split sitemid
                                        // again. PLU 51234 gives sitemid 1234, sfirst 234 and
                                        // ssecond 1, while an empty or one-character PLU makes
                                        // Substring throw into the catch.
                                        sitemid = sItemNo.Substring(1);
                                        string sfirst = "";
                                        string ssecond = "";
                                        sfirst = sitemid.Substring(1);
                                        ssecond = sitemid.Substring(0, 1);
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sCategory = DT.Rows[i]["CATEGORY"].ToString();
                                        // Double quotes inside text values are escaped as \" so
                                        // they do not end the quoted entry. The PLU or ITEMID has
                                        // no separator after it, so PLU 51234 runs straight into
                                        // sfirst as "51234234⁋1⁋1234⁋.
                                        if (ZenbeVia.General.Val(sItemNo) > 0.00)
                                        {
                                            str = str + sItemNo.Replace("\"", "\\" + "\"");
                                        }
                                        else
                                        {
                                            str = str + sItemID.Replace("\"", "\\" + "\"");
                                        }
                                        str = str + sfirst.Replace("\"", "\\" + "\"") + "⁋";
                                        str = str + ssecond.Replace("\"", "\\" + "\"") + "⁋";
                                        str = str + sitemid.Replace("\"", "\\" + "\"") + "⁋";

                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + "1" + "⁋";
                                        }
                                        else
                                        {
                                            str = str + "" + "⁋";
                                        }
                                        // With the #.00 pattern the value always gets two decimals
                                        // and drops a zero integer part, so 80 becomes 80.00 and
                                        // 0.5 becomes .50; the decimal mark follows the current
                                        // culture.
                                        str = str + ZenbeVia.General.Val(sMRP).ToString("#.00") + "⁋";
                                        str = str + ZenbeVia.General.Val(sCategory) + "⁋";
                                        str = str + ZenbeVia.General.Val(sData).ToString(General.GetNumericFormat()) + "⁋";
                                        // After the ID, weighed items repeat sitemid, sfirst and
                                        // ssecond, while other items get 0 and two empty fields,
                                        // so both cases have the same number of fields.
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + sitemid + "⁋";
                                        }
                                        else
                                        {
                                            str = str + 0 + "⁋";
                                        }
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + sfirst.Replace("\"", "\\" + "\"") + "⁋";
                                        }
                                        else
                                        {
                                            str = str + "" + "⁋";
                                        }
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + ssecond.Replace("\"", "\\" + "\"") + "⁋";
                                        }
                                        else
                                        {
                                            str = str + "" + "⁋";
                                        }
                                        str = str + ZenbeVia.General.Val(sBarcode).ToString(General.GetNumericFormat()) + "⁋";
                                        str += "\""+",";
                                    }
                                    // Drops the comma after the last entry before closing the
                                    // brace. With no products the only character removed is the
                                    // opening brace, so the file holds just }.
                                    str = str.Substring(0, str.Length - 1);
                                    str += "}";
                                    string sFilename = path;

                                    System.IO.File.WriteAllText(sFilename, str);

                                }
                            }

                            else if (DTC.Rows[k]["PLUTYPE"].ToString().ToUpper() == "SHOPSNIFFER")
                            {
                                // SHOPSNIFFER line layout of 34 comma-separated fields, mostly
                                // fixed 0 or empty. It carries the PLU or ITEMID, the name, unit
                                // code 2 for weighed and 3 otherwise, MRP at field 5, ID at 6, the
                                // device's PLUGRP at fields 10 and 19, BARCODE at 11 and CATEGORY
                                // at 23.
                                if (blnPathReplace == false)
                                {
                                    fs = new StreamWriter(path);

                                    SrawdataString = "";
                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        sCategory = DT.Rows[i]["CATEGORY"].ToString();
                                        SrawdataString = "";
                                        if (ZenbeVia.General.Val(sItemNo) > 0)
                                        {
                                            SrawdataString = SrawdataString + sItemNo + ",";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + sItemID + ",";
                                        }
                                        SrawdataString = SrawdataString + sName + ",";
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            SrawdataString = SrawdataString + "2,";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + "3,";
                                        }
                                        SrawdataString = SrawdataString + "0,";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sMRP).ToString(General.GetNumericFormat()) + ",";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sData).ToString(General.GetNumericFormat()) + ",";
                                        SrawdataString = SrawdataString + "" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "" + ",";
                                        SrawdataString = SrawdataString + DTC.Rows[k]["PLUGRP"].ToString() + ",";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sBarcode).ToString(General.GetNumericFormat()) + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + DTC.Rows[k]["PLUGRP"].ToString() + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sCategory) + ",";
                                        SrawdataString = SrawdataString + "" + ",";
                                        SrawdataString = SrawdataString + "" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0" + ",";
                                        SrawdataString = SrawdataString + "0";
                                        fs.WriteLine(SrawdataString);
                                    }
                                    fs.Close();
                                }
                                else
                                {
                                    // Joins the same values as the 13-digit string layout but
                                    // without braces, quotes or ⁋, so fields run together: PLU
                                    // 51234 weighed by KG begins 5123423411234. Only the last
                                    // three fields of each product end in a comma, and the same
                                    // two-character PLU rule applies.
                                    string str = string.Empty;

                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        sitemid = sItemNo.Substring(1);
                                        string sfirst = "";
                                        string ssecond = "";
                                        sfirst = sitemid.Substring(1);
                                        ssecond = sitemid.Substring(0, 1);
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sCategory = DT.Rows[i]["CATEGORY"].ToString();
                                        if (ZenbeVia.General.Val(sItemNo) > 0.00)
                                        {
                                            str = str + sItemNo.Replace("\"", "\\" + "\"");
                                        }
                                        else
                                            str = str + sItemID.Replace("\"", "\\" + "\"");
                                        str = str + sfirst.Replace("\"", "\\" + "\"");
                                        str = str + ssecond.Replace("\"", "\\" + "\"");
                                        str = str + sitemid.Replace("\"", "\\" + "\"");

                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + "1";
                                        }
                                        else
                                        {
                                            str = str + "";
                                        }
                                        str = str + ZenbeVia.General.Val(sMRP).ToString("#.00");
                                        str = str + ZenbeVia.General.Val(sCategory);
                                        str = str + ZenbeVia.General.Val(sData).ToString(General.GetNumericFormat());
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + sitemid;
                                        }
                                        else
                                        {
                                            str = str + 0;
                                        }
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + sfirst.Replace("\"", "\\" + "\"") +",";
                                        }
                                        else
                                        {
                                            str = str + "" + ",";
                                        }
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + ssecond.Replace("\"", "\\" + "\"") + ",";
                                        }
                                        else
                                        {
                                            str = str + "" + ",";
                                        }
                                        str = str + ZenbeVia.General.Val(sBarcode).ToString(General.GetNumericFormat()) + ",";
                                    }
                                    string sFilename = path;

                                    System.IO.File.WriteAllText(sFilename, str);

                                }
                            }
                            else
                            {//NORMAL
                                if (blnPathReplace == false)
                                {
                                    // Normal line layout: PLU or ITEMID, a comma, then name,
                                    // weight flag, MRP through Val and the numeric format, and
                                    // ZenbeVia.General.BRANCHID, each ending in a semicolon, for
                                    // example 12,Apple;1;m;b;.
                                    fs = new StreamWriter(path);

                                    SrawdataString = "";
                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        SrawdataString = "";
                                        if (ZenbeVia.General.Val(sItemNo) > 0)
                                        {
                                            SrawdataString = SrawdataString + sItemNo + ",";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + sItemID + ",";
                                        }
                                        SrawdataString = SrawdataString + sName + ";";
                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            SrawdataString = SrawdataString + "1;";
                                        }
                                        else
                                        {
                                            SrawdataString = SrawdataString + "2;";
                                        }
                                        SrawdataString = SrawdataString + ZenbeVia.General.Val(sMRP).ToString(General.GetNumericFormat()) + ";";
                                        SrawdataString = SrawdataString + ZenbeVia.General.BRANCHID + ";";
                                        fs.WriteLine(SrawdataString);
                                    }
                                    fs.Close();

                                }
                                else
                                {
                                    // Opens one brace for the whole string but closes one per
                                    // product. PLU 12, Apple by KG, MRP 80, branch b, ID 7 and
                                    // ITEMID 55 give {"12Apple⁋1⁋80.00⁋b⁋7⁋55}, with the last ⁋ of
                                    // each entry removed before its brace. With no products the
                                    // file holds just {.
                                    string str = string.Empty;

                                    str += "{";
                                    for (int i = 0; i < DT.Rows.Count; i++)//FOR EACH PRODUCT
                                    {
                                        str += "\"" + "";
                                        sItemNo = DT.Rows[i]["PLU"].ToString();
                                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                                        sMRP = DT.Rows[i]["MRP"].ToString();
                                        sData = DT.Rows[i]["ID"].ToString();
                                        sItemID = DT.Rows[i]["ITEMID"].ToString();
                                        if (ZenbeVia.General.Val(sItemNo) > 0.00)
                                        {
                                            str = str + sItemNo.Replace("\"", "\\" + "\"");
                                        }
                                        else
                                            str = str + sItemID.Replace("\"", "\\" + "\"");
                                        str = str + sName.Replace("\"", "\\" + "\"") + "⁋";

                                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "WGT")
                                        {
                                            str = str + "1" + "⁋";
                                        }
                                        else
                                        {
                                            str = str + "" + "⁋";
                                        }
                                        str = str + ZenbeVia.General.Val(sMRP).ToString("#.00") + "⁋";
                                        str = str + ZenbeVia.General.BRANCHID.ToString() + "⁋";
                                        str = str + sData.Replace("\"", "\\" + "\"") + "⁋";
                                        str = str + sItemID.Replace("\"", "\\" + "\"") + "⁋";
                                        str = str.Substring(0, str.Length - 1);
                                        str += "}";
                                    }
                                    string sFilename = path;

                                    System.IO.File.WriteAllText(sFilename, str);

                                }
                            }
                        }

                    }
                    // Reached only when every device and path has been written; any exception
                    // skips this message.
                    General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Closes the last writer held in fs, flushing what it had. Only if this
                        // Close itself throws does the user see a generic Error message; otherwise
                        // the export stops without notice.
                        fs.Close();
                    }
                    catch (Exception ex1)
                    {
                        General.ShowMessageBox("Error", General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception EX)
            {

            }

        }
        /// <summary>
        /// Reads from Products().GetWeighingScaleProductsGLOBAL() and writes one comma-separated
        /// line per product to MainSettings.PLUPath. Its weight test also accepts KGS, and each
        /// line ends with the ID, the branch ID and CAT.
        /// </summary>
        private void ExportPluGeneral()
        {
            try
            {
                DataSet DS = new DataSet();
                DS = new Products().GetWeighingScaleProductsGLOBAL();
                StreamWriter fs = new StreamWriter(MainSettings.PLUPath);
                DataTable DT = new DataTable();

                DT = DS.Tables[0];
                try
                {
                    string sItemNo, sBarcode, sName, sPriceFlag, sMRP, sItemID, sData, sCategory;
                    string SrawdataString = "";
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)//FOR EACH PRODUCT
                    {
                        // Here sItemNo holds ITEMID and sItemID holds FLAG. ITEMID 55, barcode
                        // 2000123, Apple, CAGORY Kgs, MRP 80, ID 7 and CAT 3 give
                        // 55,2000123,Apple,1;80,7,b,3, where b is ZenbeVia.General.BRANCHID.
                        sItemNo = DT.Rows[i]["ITEMID"].ToString();
                        sItemID = DT.Rows[i]["FLAG"].ToString();
                        sName = DT.Rows[i]["PRODUCTNAME"].ToString();
                        sPriceFlag = DT.Rows[i]["CAGORY"].ToString();
                        sMRP = DT.Rows[i]["MRP"].ToString();
                        sData = DT.Rows[i]["ID"].ToString();
                        sBarcode = DT.Rows[i]["BARCODE"].ToString();
                        sCategory = DT.Rows[i]["CAT"].ToString();
                        SrawdataString = "";
                        // FLAG takes the first field's place when Val of ITEMID is not above zero.
                        if (ZenbeVia.General.Val(sItemNo) > 0)
                        {
                            SrawdataString = SrawdataString + sItemNo + ",";
                        }
                        else
                        {
                            SrawdataString = SrawdataString + sItemID + ",";
                        }
                        SrawdataString = SrawdataString + sBarcode + ",";
                        SrawdataString = SrawdataString + sName + ",";
                        if (sPriceFlag.ToUpper() == "KG" || sPriceFlag.ToUpper() == "KGS" || sPriceFlag.ToUpper() == "WGT")
                        {
                            SrawdataString = SrawdataString + "1;";
                        }
                        else
                        {
                            SrawdataString = SrawdataString + "2;";
                        }
                        SrawdataString = SrawdataString + sMRP + ",";
                        SrawdataString = SrawdataString + sData + ",";
                        SrawdataString = SrawdataString + ZenbeVia.General.BRANCHID.ToString() + ",";
                        SrawdataString = SrawdataString + sCategory;
                        fs.WriteLine(SrawdataString);
                    }
                    fs.Close();
                    General.ShowMessageBox("Export Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception ex)
                {
                    // A row failure closes the file with the lines written so far and shows
                    // nothing; the outer catch likewise hides failures in loading or opening.
                    fs.Close();
                }
            }
            catch (Exception EX)
            {

            }
        }

        /// <summary>
        /// Runs the ExportPluGeneral layout.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ExportPluGeneral();
        }

        /// <summary>
        /// Disposes the designer components when called with disposing true, then always hands on
        /// to Form's disposal, which also releases the child controls.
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
        /// Designer layout: ten 126×42 buttons in two columns inside groupBox1, in a fixed dialog
        /// without minimize or maximize boxes, centred on the screen. The handlers assigned here
        /// decide which export each brand gets; Bizerba's Click goes to btnAclas_Click.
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
            this.groupBox1.Size = new System.Drawing.Size(271, 263);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Weighing Scale";
            // 
            // btnRongta
            // 
            this.btnRongta.ButtonValue = null;
            this.btnRongta.ControlCode = null;
            this.btnRongta.Location = new System.Drawing.Point(138, 208);
            this.btnRongta.Name = "btnRongta";
            this.btnRongta.Size = new System.Drawing.Size(126, 42);
            this.btnRongta.TabIndex = 0;
            this.btnRongta.Text = "Rongta";
            this.btnRongta.UseVisualStyleBackColor = true;
            this.btnRongta.Click += new System.EventHandler(this.btnRongta_Click);
            // 
            // btnDigi
            // 
            this.btnDigi.ButtonValue = null;
            this.btnDigi.ControlCode = null;
            this.btnDigi.Location = new System.Drawing.Point(6, 208);
            this.btnDigi.Name = "btnDigi";
            this.btnDigi.Size = new System.Drawing.Size(126, 42);
            this.btnDigi.TabIndex = 0;
            this.btnDigi.Text = "Digi";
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
            this.btnACom.Text = "ACom";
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
            this.btnMaster.Text = "Master";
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
            this.btnEssay.Text = "Essay";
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
            this.btnGMS.Text = "GMS";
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
            this.btnCAS.Text = "CAS";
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
            this.btnBizerba.Text = "Bizerba";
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
            this.btnMetterToledo.Text = "Metter Toledo";
            this.btnMetterToledo.UseVisualStyleBackColor = true;
            this.btnMetterToledo.Click += new System.EventHandler(this.btnMetterToledo_Click);
            // 
            // btnAclas
            // 
            this.btnAclas.ButtonValue = null;
            this.btnAclas.ControlCode = null;
            this.btnAclas.Location = new System.Drawing.Point(6, 19);
            this.btnAclas.Name = "btnAclas";
            this.btnAclas.Size = new System.Drawing.Size(126, 42);
            this.btnAclas.TabIndex = 0;
            this.btnAclas.Text = "Aclas";
            this.btnAclas.UseVisualStyleBackColor = true;
            this.btnAclas.Click += new System.EventHandler(this.btnAclas_Click);
            // 
            // frmPLUExports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 286);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPLUExports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLU Export";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
