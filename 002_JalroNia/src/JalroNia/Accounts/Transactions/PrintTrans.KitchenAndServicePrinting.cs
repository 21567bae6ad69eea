/*
 * Prints kitchen order slips and service vouchers through the shared PrintDocument PD, and loads
 * the transaction tables that the print routines read. Callers set shared fields such as the KM_
 * values, showPreview and VOUCHERTYPE, open a layout file into SR, attach PD_PrintPage and then
 * print or preview. The loaders run stored procedures filtered by General.BRANCHID and keep the
 * first returned table in dtTranMaster or dtTransDetails. Most methods discard exceptions, so a
 * failure leaves nothing printed or a table unchanged.
 */
using Newtonsoft.Json;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Prints one kitchen slip from row RowNumber of dtvalue, which must hold the KM_ columns
        /// and PrinterName. A bad row index, a missing column or an unreadable layout file throws
        /// into the empty catch, so nothing is printed or reported.
        /// </summary>
        public void PrintKitchenMsg(DataTable dtvalue, int RowNumber)
        {
            try
            {
                IS_KitchenMsg = true;
                KM_KitchenRemarks = dtvalue.Rows[RowNumber]["KM_KitchenRemarks"].ToString();
                KM_TableNo = dtvalue.Rows[RowNumber]["KM_TableNo"].ToString();
                KM_SeatNo = dtvalue.Rows[RowNumber]["KM_SeatNo"].ToString();
                KM_OrderNumber = dtvalue.Rows[RowNumber]["KM_OrderNumber"].ToString();
                KM_TokenNumber = dtvalue.Rows[RowNumber]["KM_TokenNumber"].ToString();

                KM_Waiter = dtvalue.Rows[RowNumber]["KM_Waiter"].ToString();
                KM_ServeType = dtvalue.Rows[RowNumber]["KM_ServeType"].ToString();
                string surl = "";
                surl = Application.StartupPath.ToString() + @"\InvoiceFormats\INVKM_TYPE1.Txt";
                // The invoice layout INV_TYPE1.Txt is opened only when opening INVKM_TYPE1.Txt
                // throws. If both fail, the exception reaches the outer catch and nothing is
                // printed.
                try
                { SR = new StreamReader(surl); }
                catch (Exception)
                {
                    surl = Application.StartupPath.ToString() + @"\InvoiceFormats\INV_TYPE1.Txt";
                    SR = new StreamReader(surl);
                }
                // PD_PrintPage draws the pages from the KM_ fields and layout state set here, so
                // these must be set before Print or the preview runs.
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                bool StartWithMinusLine;
                // Skips the leading lines that start with "-" or "=" in the layout file. The first line
                // that starts with neither stays in Ln for the settings readers.
                do
                {
                    // If the file ends before a line that is not a separator, ReadLine returns
                    // null and StartsWith throws, which the outer catch swallows.
                    Ln = SR.ReadLine();
                    StartWithMinusLine = Ln.StartsWith("-") || Ln.StartsWith("=");
                } while (StartWithMinusLine);
                // Both readers continue from the line held in Ln, so they must run after the skip
                // loop and before printing.
                ReadCommonSettings();
                ReadSettingsFiles();

                PrinterName = dtvalue.Rows[RowNumber]["PrinterName"].ToString();
                if (!showPreview)
                {
                    // An empty PrinterName leaves PD on its current printer.
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printDialog1.Document = PD;
                    // The dialog appears when either the global or the local ShowPrinterSelection
                    // flag is set, unless IS_POS_Printing is set; pressing Cancel prints nothing.
                    if ((ZenbeVia.Settings.InventorySettings.ShowPrinterSelection || ShowPrinterSelection) && !IS_POS_Printing)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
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
                    // Preview renders the pages through PD_PrintPage in a 700 by 600 dialog at
                    // actual size.
                    printPreviewDialog1.Width = 700;
                    printPreviewDialog1.Height = 600;
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printPreviewDialog1.Document = PD;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog1.ShowDialog();
                }


            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// transDate must parse as a date, or Convert.ToDateTime throws and nothing prints.
        /// InitializeVariable resets the totals before any data is loaded.
        /// </summary>
        public void PrintServiceTrans(long TransMasterID, string VoucherType, string FormType, string transDate = "2014-1-1", bool ShowPreview = false, bool IsServiceTrans = false)
        {
            try
            {
                this.IsServiceTrans = IsServiceTrans;
                TransactionDate = Convert.ToDateTime(transDate);
                showPreview = ShowPreview;
                VOUCHERTYPE = VoucherType;
                InitializeVariable();
                string surl = "";
                // VoucherType and FormType are joined with no separator, so VoucherType "AB" and
                // FormType "2" open ServiceFormats\AB2.TXT.
                surl = Application.StartupPath.ToString() + @"\ServiceFormats\" + VoucherType + FormType + ".TXT";
                SR = new StreamReader(surl);
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);

                // dtTranMaster is loaded before Print runs; if the query fails, the table from an
                // earlier call stays in place.
                LoadSrvData(TransMasterID);
                Print(false);
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// When no table comes back or the call throws, dtTranMaster keeps its previous value.
        /// </summary>
        void LoadSrvData(long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params =
                    {
                        {"@TransMasterID",InvTransMasterID}
                         ,{"@BranchID",General.BRANCHID}
                    };
                ds = DB.ExecuteQuery_SP("spSrvTransView", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
            }
            catch (Exception Ex)
            {
            }

        }
        #region Transaction Printing
        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page args go into the shared WPEvt field, where they are reachable outside this
            // handler.
            WPEvt = e;
            // Each header and footer section runs only while its flag is false and then sets it,
            // so it repeats on a later page only if something clears the flag between pages.
            if (!IsIHPrinted)
            {
                PrintInvoiceHeader();

                IsIHPrinted = true;
            }
            if (!IsPHPrinted)
            {
                PrintPageHeader();
                IsPHPrinted = true;
            }
            if (!isCheque)
                PrintDetails();

            if (!IsPFPrinted)
            {
                PrintPageFooter();
                IsPFPrinted = true;
            }
            // HasMorePages starts false for each page, so this branch runs on the page where no
            // routine above asked for another page.
            if (!e.HasMorePages)
            {
                PrintInvoiceFooter();
                InitializePrintVariables();
            }

        }

        /// <summary>
        /// Loads service master and detail tables for one transaction, filtered by branch and by
        /// the date part of TransactionDate, then builds bill number and amount strings from the
        /// detail rows.
        /// </summary>
        void LoadSVData(long TransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params =
                    {
                        {"@TransMasterID",TransMasterID}
                         ,{"@BranchID",General.BRANCHID}
                         ,{"@TransactionDate",null}
                    };
                // The null placeholder is replaced by the date with its time dropped, so the
                // procedure receives midnight of that day.
                Params[2, 1] = Convert.ToDateTime(TransactionDate).Date;
                ds = DB.ExecuteQuery_SP("spSrvTransView", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                

                Params = new object[,]
                    {
                        {"@TransMasterID",TransMasterID}
                        ,{"@BranchID",General.BRANCHID}
                        ,{"@TransactionDate",null}
                    };
                Params[2, 1] = Convert.ToDateTime(TransactionDate).Date;
                ds = DB.ExecuteQuery_SP("spSrvTransDetailsView", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];

                    // The bill number strings are cleared here but BillAmounts and RetBillAmounts
                    // are not, so the amount strings grow on each call.
                    SalesBillNumbers = ""; SalesRetBillNumbers = "";
                    double Amnt = 0;
                    for (int i = 0; i < dtTransDetails.Rows.Count; i++)
                    {
                        // Rows with Medium JOURNAL feed the bill lists from BalanceAmount; every
                        // other row feeds the return lists from ExpenseAmount. Each entry ends
                        // with ", ".
                        if (dtTransDetails.Rows[i]["Medium"].ToString() == "JOURNAL")
                        {
                            // An empty or non-numeric amount throws FormatException, which ends
                            // the loop with the strings partly built.
                            Amnt = Convert.ToDouble(dtTransDetails.Rows[i]["BalanceAmount"].ToString());
                            BillAmounts += Amnt.ToString() + ", ";
                            // The break follows every third row counted over all rows, not within
                            // this list, and never after the last: four JOURNAL rows 10, 20, 30,
                            // 40 give "10, 20, 30, " then a new line and "40, ".
                            if ((i + 1) % 3 == 0 && i < dtTransDetails.Rows.Count - 1) BillAmounts += Environment.NewLine;
                            SalesBillNumbers += dtTransDetails.Rows[i]["BillNumber"].ToString() + ", ";
                        }
                        else
                        {
                            Amnt = Convert.ToDouble(dtTransDetails.Rows[i]["ExpenseAmount"].ToString());
                            RetBillAmounts += Amnt.ToString() + ", ";
                            if ((i + 1) % 3 == 0 && i < dtTransDetails.Rows.Count - 1) RetBillAmounts += Environment.NewLine;
                            SalesRetBillNumbers += dtTransDetails.Rows[i]["BillNumber"].ToString() + ", ";
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }

        }
        /// <summary>
        /// Zeroes the running totals and clears LastGroupName so a previous voucher's figures do
        /// not carry over.
        /// </summary>
        void InitializeVariable()
        {
            GrantTotal = TotReturnAmount = RoundAmt = AdjustmentAmount = TotDiscAmt = BalancePaid = 0;
            LastGroupName = "";
        }
        void LoadAccData(long AccTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params =
                    {
                        {"@TransMasterID",AccTransMasterID}
                         ,{"@BranchID",General.BRANCHID  }
                    };
                // Journal and contra vouchers use spAccTransView and spAccTransDetails; every
                // other type uses the SingleEntry procedures.
                if (VOUCHERTYPE == VchTyp.JournalVoucher.GetStringValue() || VOUCHERTYPE == VchTyp.ContraVoucher.GetStringValue())
                    ds = DB.ExecuteQuery_SP("spAccTransView", Params);
                else
                {
                    ds = DB.ExecuteQuery_SP("spAccTransDetailsSingleEntryView", Params);
                }
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }

                        // If the master query throws, the details query is skipped and both tables
                        // keep their previous values.
                        Params = new object[,]
                    {
                        {"@TransMasterID",AccTransMasterID}
                        ,{"@BranchID",General.BRANCHID  }
                    };

                if (VOUCHERTYPE == VchTyp.JournalVoucher.GetStringValue() || VOUCHERTYPE == VchTyp.ContraVoucher.GetStringValue())
                    ds = DB.ExecuteQuery_SP("spAccTransDetails", Params);
                else
                    ds = DB.ExecuteQuery_SP("spAccTransDetailsSingleEntry", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];
                }

            }
            catch (Exception Ex)
            {
            }


        }

        void LoadMultiPayment(long InvTransMasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] Params =
                    {
                        {"@InvTransMasterID",InvTransMasterID}
                        ,{"@BranchID",General.BRANCHID}
                    };

                ds = DB.ExecuteQuery_SP("spINV_TransCloseCardDetailsView", Params);
                if (ds.Tables.Count > 0)
                {

                    BankCard = Convert.ToDouble(ds.Tables[0].Rows[0]["TotalCardAmt"].ToString());
                    QRpay = Convert.ToDouble(ds.Tables[0].Rows[0]["QRAmt"].ToString());
                }

            }
            catch (Exception Ex)
            {
                // Unlike the other loaders, a failure here is shown in a message box, and any
                // amount not yet assigned keeps its earlier value.
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        #endregion
    }
}
