/*
 * Creates the PrintTrans objects for one inventory voucher on a background thread. The
 * three-argument constructor stores the voucher ID, voucher type and form type, then starts
 * PrintVoucher. PrintVoucher first runs SP_UPDATEVOUCHERONLINE and then picks a route by voucher
 * type. For KOT vouchers it reads device rows from SP_EXECUTE and looks up a device code. Text
 * files under the working directory (a marker file, a default printer, a line config and a report
 * template) then decide which PrintTrans objects each row gets. Any exception inside PrintVoucher
 * is caught and dropped, so nothing reaches the caller.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;

namespace JalroNia.General
{
    public class KitchenPrint
    {
        /// <summary>
        /// Set only by the three-argument constructor and read by PrintVoucher on its background
        /// thread; passed to the stored procedures and to every PrintTrans created.
        /// </summary>
        Int64 InvTransactionMasterID;
        /// <summary>
        /// Compared against the Attributes_SSENTERPRISE.VoucherTypes values to pick the branch in
        /// PrintVoucher; a value matching none of them falls to the final else and is passed
        /// through as the PrintTrans type.
        /// </summary>
        String VoucherType;
        string FormType;
        /// <summary>
        /// Starts no thread, so an instance built this way never runs PrintVoucher and its fields
        /// keep their defaults.
        /// </summary>
        public KitchenPrint()
        {
        }
        public KitchenPrint(Int64 InvTransactionMasterID, String VoucherType, string FormType)
        {
            this.InvTransactionMasterID = InvTransactionMasterID;
            this.VoucherType = VoucherType;
            this.FormType = FormType;
            // The fields are assigned before Start so the new thread reads them. The constructor
            // returns at once, the caller does not wait, and nothing from the thread is reported
            // back.
            new System.Threading.Thread(new System.Threading.ThreadStart(PrintVoucher)).Start();

        }
        /// <summary>
        /// Returns the scalar from SP_EXECUTEQUERY as text, or "" when the call throws or yields
        /// null or DBNull, since Convert.ToString gives "" for both; the check at 118 treats "" as
        /// having no code.
        /// </summary>
        string GetDeviceCode(Int64 InvTransactionMasterID)
        {
            string code = "";
            try
            {
                DataSet ds = new DataSet();
                object[,] param ={
                                { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@VOUCHERTYPEMASTERID", InvTransactionMasterID }
                            };
                code = Convert.ToString(DB.ExecuteScalar_SP("SP_EXECUTEQUERY", param));
            }
            catch (Exception)
            { 
            }
            return code;
        }
        void PrintVoucher()
        {
            try
            {
                DataSet dsPrint = new DataSet();
                Object[,] param ={
		                              { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                      { "@VOUCHERTYPEMASTERID",InvTransactionMasterID }
                                          };
                // Runs for every voucher type before any branch; if it throws, the outer catch
                // drops the whole voucher without creating any PrintTrans.
                bool flag1 = DB.ExecuteNonQuery_SP("SP_UPDATEVOUCHERONLINE", param);

                // KOT heads the if/else chain below, so once the KOT branch finishes, none of
                // the other branches run and no standard voucher print is made.
                if (VoucherType == Attributes_SSENTERPRISE.VoucherTypes.KOT)
                {
                    param = new Object[,]{
		                        { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@VOUCHERTYPEMASTERID",InvTransactionMasterID }
                                };
                    // Tables[0] is read as per-device rows (DEVICECODE, PrinterID, DeviceName),
                    // Tables[1] as printer IDs and Tables[2] as device codes. A missing table
                    // throws inside whichever try covers that access.
                    dsPrint = DB.ExecuteQuery_SP("SP_EXECUTE", param);

                    // Its value names the marker file below and is the suffix of the "KOT_" type
                    // passed to PrintTrans.
                    string deviceCode = GetDeviceCode(InvTransactionMasterID);

                    string path = "";

                    // Only this file's existence is checked, as the switch between the two routes
                    // below. For example, deviceCode "K1" gives printerOutput\KOT_K1.txt, and an
                    // empty code gives KOT_.txt.
                    path = Environment.CurrentDirectory.ToString() + "\\printerOutput\\KOT_" + deviceCode + ".txt";
                    int definedPrinter = -1;
                    bool printallDevice = false;
                    string pathPrinter = Environment.CurrentDirectory.ToString() + "\\defaultPrinter.txt";
                    // printallDevice turns true only when the first line of defaultPrinter.txt
                    // parses to an ID found in Tables[1]. A missing or unparsable file leaves
                    // definedPrinter at -1 and printallDevice false, while an empty file reads
                    // null, which Convert.ToInt32 turns into 0.
                    try
                    {
                        System.IO.StreamReader file = new System.IO.StreamReader(pathPrinter);
                        definedPrinter = Convert.ToInt32(file.ReadLine());
                        file.Close();
                        for (int i = 0; i < dsPrint.Tables[1].Rows.Count; i++)
                        {
                            if (definedPrinter == Convert.ToInt32(dsPrint.Tables[1].Rows[i]["ID"]))
                            {
                                printallDevice = true;
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                    if (fileInfo.Exists)
                    {
                        string path3 = Environment.CurrentDirectory.ToString() + "\\printerlineConfig.txt";
                        int lineSpace = -1,LeftMargin=-1,RightMargin=-1,fixLineNumber=-1;
                        try
                        {
                            System.IO.StreamReader file = new System.IO.StreamReader(path3);
                            lineSpace = Convert.ToInt32(file.ReadLine());
                            LeftMargin = Convert.ToInt32(file.ReadLine());
                            RightMargin = Convert.ToInt32(file.ReadLine());
                            fixLineNumber = Convert.ToInt32(file.ReadLine());
                            file.Close();  
                        }
                        catch (Exception)
                        {
                        }
                        // When this report template exists, each Tables[0] row gets a plain "KOT"
                        // PrintTrans with its own printer. If a device code was found, one more
                        // "KOT_"+deviceCode PrintTrans follows, with no device and printer 0.
                        System.IO.FileInfo fileInfos = new System.IO.FileInfo(Environment.CurrentDirectory.ToString() + "\\printTicketformat\\POSTEST_KOT.rpt");
                        if (fileInfos.Exists)
                        {
                            // A throw in any row skips the remaining rows and the trailing
                            // PrintTrans.
                            try
                            {
                                for (int j = 0; j < dsPrint.Tables[0].Rows.Count; j++)
                                {
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT", FormType, dsPrint.Tables[0].Rows[j]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                                   Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[j]["DeviceName"].ToString(), 0);
                                    // Each PrintTrans creation is followed by a half-second pause,
                                    // so N rows hold this background thread for about N×0.5 s.
                                    System.Threading.Thread.Sleep(500);
                                }
                                if (deviceCode != "")
                                { 
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT_" + deviceCode, FormType, "", true, false, DateTime.Today.ToShortDateString(), false, 0, "", 0);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            for (int j = 0; j < dsPrint.Tables[0].Rows.Count; j++)
                            {
                                // The condition reduces to: the config file exists and PrinterID
                                // equals lineSpace, LeftMargin, RightMargin or fixLineNumber. With
                                // config 2, 4, 7, 9, a row with PrinterID 4 gets a plain "KOT"
                                // PrintTrans and PrinterID 5 gets "KOT_"+deviceCode. With no
                                // config file every row takes the else.
                                if (new System.IO.FileInfo(path3).Exists && (!(Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()) != lineSpace &&
                                    Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()) != LeftMargin &&
                                    Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()) != RightMargin) || Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()) == fixLineNumber))
                                {
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT", FormType, dsPrint.Tables[0].Rows[j]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                                   Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[j]["DeviceName"].ToString(), 0);
                                }
                                else
                                {
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT_" + deviceCode, FormType, dsPrint.Tables[0].Rows[j]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                                   Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[j]["DeviceName"].ToString(), 0);

                                    // This scan sits inside the per-row loop, so it repeats for
                                    // each Tables[0] row that took this else. For example, two
                                    // such rows and one Tables[2] code absent from Tables[0] give
                                    // two PrintTrans for that code.
                                    if (printallDevice)
                                    {
                                        bool flagPrint = false;
                                        // flagPrint is reset per Tables[2] row. Any code with no
                                        // matching DEVICECODE in Tables[0] gets a PrintTrans with
                                        // printer 0 and no name, with definedPrinter as the last
                                        // argument.
                                        for (int i = 0; i < dsPrint.Tables[2].Rows.Count; i++)
                                        {
                                            flagPrint = false;
                                            for (int k = 0; k < dsPrint.Tables[0].Rows.Count; k++)
                                            {
                                                if (dsPrint.Tables[2].Rows[i]["DEVICECODE"].ToString() == dsPrint.Tables[0].Rows[k]["DEVICECODE"].ToString())
                                                {
                                                    flagPrint = true;
                                                    break;
                                                }
                                            }
                                            if (!flagPrint)
                                            {
                                                new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT_" + deviceCode, FormType, dsPrint.Tables[2].Rows[i]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                                                   0, "", definedPrinter);
                                                System.Threading.Thread.Sleep(500);
                                            }
                                        }
                                     }
                                }
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                    }
                    else
                    {
                        // Without the marker file, every row gets a plain "KOT" PrintTrans. Then,
                        // if the default printer matched, each Tables[2] code missing from
                        // Tables[0] gets one with the bare "KOT_" type and definedPrinter. Here
                        // that scan runs once, after the loop.
                        for (int j = 0; j < dsPrint.Tables[0].Rows.Count; j++)
                        {
                            new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT", FormType, dsPrint.Tables[0].Rows[j]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                           Convert.ToInt32(dsPrint.Tables[0].Rows[j]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[j]["DeviceName"].ToString(), 0);
                            System.Threading.Thread.Sleep(500);
                        }
                        if (printallDevice)
                        {

                            bool flagPrint = false;
                            for (int i = 0; i < dsPrint.Tables[2].Rows.Count; i++)
                            {
                                flagPrint = false;
                                for (int k = 0; k < dsPrint.Tables[0].Rows.Count; k++)
                                {
                                    if (dsPrint.Tables[2].Rows[i]["DEVICECODE"].ToString() == dsPrint.Tables[0].Rows[k]["DEVICECODE"].ToString())
                                    {
                                        flagPrint = true;
                                        break;
                                    }
                                }
                                if (!flagPrint)
                                {
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT_", FormType, dsPrint.Tables[2].Rows[i]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                                       0, "", definedPrinter);
                                    System.Threading.Thread.Sleep(500);
                                }
                            }

                        }
                    }
                }
                else if (VoucherType == Attributes_SSENTERPRISE.VoucherTypes.Order)
                {
                    param = new Object[,]{
		                        { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@VOUCHERTYPEMASTERID",InvTransactionMasterID }
                                };
                    dsPrint = DB.ExecuteQuery_SP("SP_EXECUTE", param);
                    // One PrintTrans per device row, typed "Order" and carrying that row's printer
                    // ID and name; an empty Tables[0] creates none.
                    for (int i = 0; i < dsPrint.Tables[0].Rows.Count; i++)
                    {
                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "Order", FormType, dsPrint.Tables[0].Rows[i]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                       Convert.ToInt32(dsPrint.Tables[0].Rows[i]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[i]["DeviceName"].ToString(), 0);
                        System.Threading.Thread.Sleep(500);
                    }
                }
                else if (VoucherType == Attributes_SSENTERPRISE.VoucherTypes.OrderCancel)
                {
                    param = new Object[,]{
		                        { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@VOUCHERTYPEMASTERID",InvTransactionMasterID }
                                };
                    dsPrint = DB.ExecuteQuery_SP("SP_EXECUTE", param);
                    // Same shape as the Order branch, but typed "OrderCancel".
                    for (int i = 0; i < dsPrint.Tables[0].Rows.Count; i++)
                    {
                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "OrderCancel", FormType, dsPrint.Tables[0].Rows[i]["DEVICECODE"].ToString(), true, false, DateTime.Today.ToShortDateString(), false,
                       Convert.ToInt32(dsPrint.Tables[0].Rows[i]["PrinterID"].ToString()), dsPrint.Tables[0].Rows[i]["DeviceName"].ToString(), 0);
                        System.Threading.Thread.Sleep(500);
                    }
                }
                else if (VoucherType == Attributes_SSENTERPRISE.VoucherTypes.KOTOrderCancel || VoucherType == Attributes_SSENTERPRISE.VoucherTypes.KOTOrderCancel1)
                {
                                       
                    // No SP_EXECUTE fetch here. Only the marker file for the device code decides
                    // between a "KOT_"+deviceCode and a "KOTOrderCancel" PrintTrans, each passing
                    // "" where the last branch passes FormType.
                    string deviceCode = GetDeviceCode(InvTransactionMasterID);
                    string path = "";
                    path = Environment.CurrentDirectory.ToString() + "\\printerOutput\\KOT_" + deviceCode + ".txt";
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);

                    if (fileInfo.Exists)
                    {
                      new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT_" + deviceCode, "", true, false, DateTime.Today.ToShortDateString(), false);
                    }
                    else
                    {
                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOTOrderCancel", "", true, false, DateTime.Today.ToShortDateString(), false);
                    }
                   
                }
                else
                {
                    // Any other voucher type creates one PrintTrans carrying VoucherType and
                    // FormType unchanged, with no device or printer arguments.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, VoucherType, FormType, true, false, DateTime.Today.ToShortDateString(), false);
                }
            }
            catch (Exception )
            {
              
            }
        }
    }
}
