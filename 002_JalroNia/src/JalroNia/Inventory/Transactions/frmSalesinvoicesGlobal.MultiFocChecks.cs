/*
 * Keeps buy-X-get-Y free quantity offers in step with the sales invoice grid, and stores two
 * checkbox preferences in plain text files in the process's current directory.
 * MultiFOCCheckingList fills the FOCList cache from the MultiFOC table the first time a batch is
 * seen, then hands the current grid row to CheckIsMultiFOCProductByList. That method sums the paid
 * quantity of an offer's main batch across the grid and works out how much free quantity is
 * earned. It subtracts what free rows already hold, then turns paid rows of the free batch into
 * free rows or splits one off through AddFOCItem. Free rows carry the main batch id in the Tag of
 * their BATCHID cell, which is how later passes find quantity already given.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Reports;
using DevExpress.XtraPrinting;
using ZenbeVia.Windows;
using DevExpress.XtraEditors;
using ZenleTo;
using System.Collections.Generic;
using System.Management;
using JalroNia.Inventory.Transactions.Class;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.ServiceProcess;
using IxdeNex;
using System.ComponentModel;
using Microsoft.SqlServer.Management.Smo;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Management.Instrumentation;
using System.Web;
using DevExpress.XtraReports.UI;
using Microsoft.AspNet.SignalR.Client;
using DevExpress.XtraReports.UserDesigner;
using System.Drawing.Printing;
using static JalroNia.Inventory.Transactions.frmSalesinvoicesGlobal;
using Dapper;
using DevExpress.XtraPrinting.Preview;
using WpfSecondDisplay;
using System.Windows;
using DevExpress.Data;
using Newtonsoft.Json;
using CsvHelper;
using Microsoft.AspNetCore.StaticFiles;
using DevExpress.XtraPivotGrid;
using System.Drawing.Design;
using System.ComponentModel.Design;
using SpanapiWrapper;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ClosedXML.Excel;
using System.Net.Http;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Policy;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Cached offer rules, each linking a main batch (BatchID) and its minimum quantity to a
        /// free batch (FreeBatach) and the quantity given per multiple of that minimum. Several
        /// rules can share one main batch, and the list must be created before MultiFOCCheckingList
        /// runs.
        /// </summary>
        private List<FOCModel> FOCList;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;

        /// <summary>
        /// Writes the checkbox state as True or False to AutoIncrease.txt, a relative path resolved
        /// against the current directory, replacing the file's content each time. Any I/O error is
        /// swallowed.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter file = new System.IO.StreamWriter(@"AutoIncrease.txt");
                file.WriteLine(chkAutoIncrement.Checked.ToString());
                file.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the auto increment checkbox from the first line of AutoIncrease.txt, the file
        /// written by chkAutoIncrement_CheckedChanged. A missing file, or a line that is not True
        /// or False (case-insensitive), throws and is ignored, leaving the checkbox as it was. An
        /// empty file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                String AIL = "";

                System.IO.StreamReader file = new System.IO.StreamReader(@"AutoIncrease.txt");
                AIL = file.ReadLine();
                file.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(AIL);
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Same pattern for the clear-details checkbox, reading ClearDetailsAftersave.txt; read
        /// failures leave the checkbox unchanged.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                String str = "";

                System.IO.StreamReader file = new System.IO.StreamReader(@"ClearDetailsAftersave.txt");
                str = file.ReadLine();
                file.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// This entry point caches the offer rules for batch BID, then applies them to the current
        /// row. Only the BID argument affects the outcome.
        /// </summary>
        private void MultiFOCCheckingList(long FBID = 0, double MinQt = 0, long BID = 0, double FreeNQty = 0)
        {
            try
            {
                /*FOC----- Buy X Get Y*/
                if (FOCList.Where(x => x.BatchID == BID).ToList().Count == 0)
                {
                    // Offer rules are read from the database only the first time a batch is seen.
                    // After that the cached list is used. MinQty comes from the table.
                    DataTable dt = ZenbeVia.DB.ExecuteQuery(@"select FBatchID,FreeQty,MinQty from MultiFOC where MinQty > 0 and BatchID=" + BID + " and BranchID=" + General.BRANCHID + "").Tables[0];
                    // Each returned row becomes one rule keyed by BID. If the query returns
                    // nothing, no rule is added, so the same query runs again the next time this
                    // batch is checked.
                    foreach (DataRow foc in dt.Rows)
                    {
                        // MinQty and FreeQty go through General.Val, but FBatchID goes through
                        // Convert.ToInt64, which throws on a non-numeric value; that exception
                        // lands in the catch below.
                        FOCList.Add(new FOCModel()
                        {
                            BatchID = BID,
                            MinQty = General.Val(foc["MinQty"].ToString()),
                            FreeBatach = Convert.ToInt64(foc["FBatchID"].ToString()),
                            FreeQty = General.Val(foc["FreeQty"].ToString())
                        });
                    }
                }
                // Runs even when no rules were found, with isMain true, so the branch that
                // converts paid rows of a free batch is taken; that branch looks up rules whose
                // free batch equals BID. If dgvInventory.CurrentRow is null, the resulting
                // exception is shown in a message box.
                CheckIsMultiFOCProductByList(BID, dgvInventory.CurrentRow.Index, true);
            }
            catch (Exception Ex)
            {
                // Any failure, including the database query, is reported to the user rather than
                // rethrown.
                General.ShowMessageBox(Ex.Message);
            }
        }
        /// <summary>
        /// Applies cached offers to the grid and does nothing while FOCList is empty. With isMain
        /// false it only acts on rowIndex: for each rule whose free batch is batchid, that row is
        /// rewritten as a free line if more is earned than free rows already hold. With isMain true
        /// it recounts the earned free quantity and converts paid rows of the free batch, newest
        /// first, splitting the last one if needed.
        /// </summary>
        private void CheckIsMultiFOCProductByList(long batchid = 0, int rowIndex = 0, bool isMain = false)
        {
            if (FOCList.Count > 0)
            {
                // FirstFreeRow bounds most scans to the filled rows; the free-quantity sum in the
                // isMain false branch scans Rows.Count instead.
                var TotalRows = dgvInventory.FirstFreeRow;
                if (isMain == false)
                {
                    foreach (var foc in FOCList)
                    {


                        if (foc.FreeBatach == batchid)
                        {
                            double MainProductQty = 0;
                            // Only paid rows (BASIC_RATE above zero) of the main batch count
                            // toward the minimum, so free rows of the same batch are left out.
                            for (int i = 0; i < TotalRows; i++)
                            {
                                if (General.Val(dgvInventory.Rows[i].Cells[Others.BASIC_RATE].Value) > 0)
                                {
                                    if (dgvInventory.Rows[i].Cells[Description.BATCHID].FormattedValue.ToString() == foc.BatchID.ToString())
                                    {
                                        MainProductQty += General.Val(dgvInventory.Rows[i].Cells[Quantity.QUANTITY].FormattedValue.ToString());
                                    }
                                }
                            }
                            // Example: MinQty 3, FreeQty 1 and MainProductQty 7 give Math.Floor(7
                            // / 3) * 1 = 2 free units earned.
                            if (MainProductQty >= foc.MinQty)
                            {
                                double FreeQty = Math.Floor(MainProductQty / foc.MinQty) * foc.FreeQty;
                                double RowFreeQty = 0;
                                // Free quantity already given counts rows of the free batch whose
                                // BASIC_RATE displays the text FREE and whose BATCHID Tag names
                                // this main batch.
                                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                                {
                                    if (dgvInventory.Rows[i].Cells[Description.BATCHID].FormattedValue.ToString() == foc.FreeBatach.ToString() && dgvInventory.Rows[i].Cells[Others.BASIC_RATE].FormattedValue.ToString() == "FREE" && dgvInventory.Rows[i].Cells[Description.BATCHID].Tag != null && dgvInventory.Rows[i].Cells[Description.BATCHID].Tag.ToString() == foc.BatchID.ToString())
                                    {
                                        RowFreeQty += General.Val(dgvInventory.Rows[i].Cells[Others.FOC_QUANTITY].FormattedValue.ToString());
                                    }
                                }
                                // The row at rowIndex is rewritten only when more is earned than
                                // given. Prices, discounts and quantities are zeroed, the Tag
                                // records the main batch and FOC_QUANTITY is set to the rule's
                                // FreeQty, one multiple of the offer rather than the shortfall:
                                // earned 2 and given 1 still writes FreeQty. The item and
                                // description cells take the label texts.
                                if (FreeQty > RowFreeQty)
                                {
                                    dgvInventory.Rows[rowIndex].Cells[Others.ACTUAL_QUANTITY].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Others.CASES].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Others.TOTAL_QUANTITY].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[SalesPrice.Name].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Amounts.DISC_PERCE1].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Description.BATCHID].Tag = foc.BatchID.ToString();
                                    dgvInventory.Rows[rowIndex].Cells[Others.EDT].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Others.EDTQTY].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Others.BASIC_RATE].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Description.ITEM].Value = this.FirstLanguageLbl.Text;
                                    dgvInventory.Rows[rowIndex].Cells[Quantity.QUANTITY].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells[Others.FOC_QUANTITY].Value = foc.FreeQty.ToString();
                                    dgvInventory.Rows[rowIndex].Cells[Others.EDTYPE].Value = this.FirstLanguageLbl.Text;
                                    dgvInventory.Rows[rowIndex].Cells[Others.EDNAME].Value = this.FirstLanguageLbl.Text;
                                    dgvInventory.Rows[rowIndex].Cells[Description.DESCRIPTION].Value = this.FirstLanguageLbl.Text;
                                    dgvInventory.Rows[rowIndex].Cells[Description.SESCRIPTIONLableName].Value = this.SecondLanguageLbl.Text;
                                    dgvInventory.Rows[rowIndex].Cells[Description.THIRDLangDescription].Value = this.ThirdLanguageLbl.Text;
                                    // ShowAutoSummary is switched on only around
                                    // CalculateAutoSummary, after the row amount is recalculated,
                                    // and then switched back off.
                                    dgvInventory.ShowAutoSummary = true;
                                    CalculateRowAmount(rowIndex);
                                    dgvInventory.CalculateAutoSummary();
                                    dgvInventory.ShowAutoSummary = false;
                                }
                                continue;
                            }
                        }
                    }
                }
                else
                {
                    // exCheck makes the main batch total get summed only for the first matching
                    // rule; later rules for the same free batch reuse that total.
                    int exCheck = 0;
                    double MainProductQty = 0;



                    // Rules are selected by free batch, not main batch, so this branch starts from
                    // the free product and works back to the offers that grant it.
                    foreach (var foc1 in FOCList.Where(x => x.FreeBatach == batchid).ToList())
                    {
                        if (exCheck == 0)
                        {
                            for (int i = 0; i < TotalRows; i++)
                            {
                                if (General.Val(dgvInventory.Rows[i].Cells[Others.BASIC_RATE].Value) > 0)
                                {
                                    if (dgvInventory.Rows[i].Cells[Description.BATCHID].FormattedValue.ToString() == foc1.BatchID.ToString())
                                    {
                                        MainProductQty += General.Val(dgvInventory.Rows[i].Cells[Quantity.QUANTITY].FormattedValue.ToString());
                                    }
                                }
                            }
                        }
                        exCheck = 1;
                        // When main and free batch are the same, a total exactly equal to MinQty
                        // is skipped: with MinQty 2, a quantity of 2 passes this test but the
                        // check below moves on to the next rule.
                        if (MainProductQty >= foc1.MinQty)
                        {
                            //Same Pr chk
                            if (foc1.BatchID == foc1.FreeBatach && MainProductQty <= foc1.MinQty)
                            {
                                continue;
                            }
                            double FreeQty = Math.Floor(MainProductQty / foc1.MinQty) * foc1.FreeQty;
                            double RowFreeQty = 0;
                            // Here a row counts as already free when its BASIC_RATE value is zero
                            // or less, rather than when it displays FREE, and it must carry this
                            // main batch in its Tag.
                            for (int i = 0; i < TotalRows; i++)
                            {
                                if (dgvInventory.Rows[i].Cells[Description.BATCHID].FormattedValue.ToString() == foc1.FreeBatach.ToString() && General.Val(dgvInventory.Rows[i].Cells[Others.BASIC_RATE].Value) <= 0 && dgvInventory.Rows[i].Cells[Description.BATCHID].Tag != null && dgvInventory.Rows[i].Cells[Description.BATCHID].Tag.ToString() == foc1.BatchID.ToString())
                                {
                                    RowFreeQty += General.Val(dgvInventory.Rows[i].Cells[Others.FOC_QUANTITY].FormattedValue.ToString());
                                }
                            }
                            // FreeQty1 is the shortfall still to hand out. Example for different
                            // batches: MinQty 3, FreeQty 1, 7 paid and 1 already free give 2 - 1 =
                            // 1.
                            double FreeQty1 = FreeQty - RowFreeQty;
                            //same Pr chk
                            if (foc1.BatchID == foc1.FreeBatach)
                            {
                                // When the free item is the main item, paid and free units form
                                // groups of MinQty + FreeQty. Example: MinQty 2, FreeQty 2, 3 paid
                                // and none free give AllQty 3, remainder 3 % 4 = 3 and 0 groups;
                                // since 3 exceeds 2, free is 0 * 2 + 3 - 2 = 1, so one of the
                                // three units becomes free.
                                double AllQty = MainProductQty + RowFreeQty;
                                double totalqty = 0;
                                double remainder = 0;
                                remainder = AllQty % (foc1.FreeQty + foc1.MinQty);
                                totalqty = Math.Floor(AllQty / (foc1.FreeQty + foc1.MinQty));

                                // Units beyond MinQty in an incomplete group are all free.
                                // Example: MinQty 2, FreeQty 1 and 5 units give 1 group and
                                // remainder 2, which is not above 2, so 1 free.
                                if (remainder > foc1.MinQty)
                                    totalqty = totalqty * foc1.FreeQty + remainder - foc1.MinQty;
                                else
                                    totalqty = totalqty * foc1.FreeQty;

                                FreeQty1 = totalqty;
                                FreeQty1 = FreeQty1 - RowFreeQty;
                            }

                            // Nothing is converted unless the shortfall is positive; a surplus of
                            // free quantity is left as it is.
                            if (FreeQty1 > 0)
                            {
                                try
                                {
                                    // Every paid row of the free batch is a candidate, and the
                                    // candidates are walked from the newest row backwards.
                                    var query = dgvInventory.Rows.Cast<DataGridViewRow>().Where(x => x.Cells[Description.BATCHID].Value != null && General.Val(x.Cells[Description.BATCHID].Value) > 0 && x.Cells[Description.BATCHID].FormattedValue.ToString() == foc1.FreeBatach.ToString() && General.Val(x.Cells[Others.BASIC_RATE].Value) > 0).ToList();

                                    if (query.Count > 0)
                                    {
                                        // A whole row is converted when the shortfall covers its
                                        // quantity, and its FOC_QUANTITY takes the row's full
                                        // quantity. Example: with shortfall 3, a newest row of 2
                                        // and an older row of 5, the newest row becomes 2 free,
                                        // the shortfall drops to 1 and the older row is split.
                                        foreach (DataGridViewRow item in query.Reverse<DataGridViewRow>())
                                        {
                                            double FQty = General.Val(item.Cells[Quantity.QUANTITY].Value);
                                            if (FreeQty1 >= FQty)
                                            {
                                                dgvInventory.Rows[item.Index].Cells[Others.ACTUAL_QUANTITY].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Others.CASES].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Others.TOTAL_QUANTITY].Value = 0;

                                                dgvInventory.Rows[item.Index].Cells[SalesPrice.Name].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Quantity.QUANTITY].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Amounts.DISC_PERCE1].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Others.FOC_QUANTITY].Value = FQty.ToString();
                                                dgvInventory.Rows[item.Index].Cells[Description.BATCHID].Tag = foc1.BatchID.ToString();
                                                dgvInventory.Rows[item.Index].Cells[Others.EDT].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Others.EDTQTY].Value = 0;
                                                dgvInventory.Rows[item.Index].Cells[Others.BASIC_RATE].Value = 0;

                                                dgvInventory.Rows[item.Index].Cells[Description.ITEM].Value = this.FirstLanguageLbl.Text;
                                                dgvInventory.Rows[item.Index].Cells[Others.EDTYPE].Value = this.FirstLanguageLbl.Text;
                                                dgvInventory.Rows[item.Index].Cells[Others.EDNAME].Value = this.FirstLanguageLbl.Text;
                                                dgvInventory.Rows[item.Index].Cells[Description.DESCRIPTION].Value = this.FirstLanguageLbl.Text;
                                                dgvInventory.Rows[item.Index].Cells[Description.SESCRIPTIONLableName].Value = this.SecondLanguageLbl.Text;
                                                dgvInventory.Rows[item.Index].Cells[Description.THIRDLangDescription].Value = this.ThirdLanguageLbl.Text;

                                                dgvInventory.ShowAutoSummary = true;
                                                CalculateRowAmount(item.Index);
                                                dgvInventory.CalculateAutoSummary();
                                                dgvInventory.ShowAutoSummary = false;

                                                // The loop ends once the shortfall is used up
                                                // exactly.
                                                if (FreeQty1 - FQty > 0)
                                                {
                                                    FreeQty1 = FreeQty1 - Convert.ToDouble(FQty);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Otherwise the row keeps FQty - FreeQty1 paid
                                                // units, e.g. 5 - 1 = 4, and the rest of the
                                                // shortfall is added as a new free line for the main
                                                // batch. The current cell is moved onto this row
                                                // before its quantity changes and before
                                                // CalculateRowAmount is called without an index.
                                                var grdGridControl = dgvInventory.Rows[item.Index].Cells[dgvInventory.Columns[PCode.Name].Index];

                                                dgvInventory.CurrentCell = grdGridControl;
                                                dgvInventory.Rows[item.Index].Cells[Quantity.QUANTITY].Value = FQty - FreeQty1;


                                                CalculateRowAmount();
                                                dgvInventory.ShowAutoSummary = true;
                                                dgvInventory.CalculateAutoSummary();
                                                dgvInventory.ShowAutoSummary = false;
                                                CalculateTotal();

                                                // Free product details come from the free batch and
                                                // the selected warehouse. cbWarehouse.SelectedValue
                                                // must be an integer string, or Convert.ToInt32
                                                // throws and the catch below rethrows the exception
                                                // to the caller.
                                                DataTable dtfrInfo = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(foc1.FreeBatach, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                                                AddFOCItem(dtfrInfo, FreeQty1, foc1.BatchID);
                                                // At most one row is split per rule, so the loop
                                                // stops after it.
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    throw;
                                }
                            }

                        }
                    }
                }
            }
        }
    }
}
