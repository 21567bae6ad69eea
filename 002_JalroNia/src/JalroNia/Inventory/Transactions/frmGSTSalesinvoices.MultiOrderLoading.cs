/*
 * Part of a sales invoice form that keeps two check-box settings in one-line text files on the
 * local disk and copies lines from pending sales orders into the invoice grid. The pending-order
 * menu opens a modal list for the selected party, then LoadMultiOrderList reads the
 * comma-separated master IDs and branch IDs held in form fields. It fills the next free grid rows
 * with each order's pending detail rows and recalculates totals. SaveConvertedTransactions, given
 * an invoice master ID, walks the same two lists and records a link to each source order. The
 * lists are paired by position, so entry k of the branch list belongs to entry k of the master
 * list.
 */
#region Using Directives
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using ClosedXML.Excel;
using System.IO;
using DevExpress.XtraEditors.Controls;
using ZenleTo;
using ClosedXML;
using IxdeNex.Transaction;
using ValraTo.Masters;
using ValraTo.Transactions;
using DevExpress.Utils;
using System.Data.Common;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors.Repository;


#endregion
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Defines the <see cref="frmGSTSalesinvoices" />.
    /// </summary>
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {

        #region Private Data Members      

        #region Methods      

        /// <summary>
        /// Sets the initial state of the cash-received box: one database ID always gets it disabled
        /// and cleared; any other starts from the saved default and then applies the form-type and
        /// database overrides.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            // This comparison uses the untrimmed DBID_VALUE, while the check further down trims it
            // first.
            if (General.DBID_VALUE == DBIDS.DBID_PELLENIX_TENTS_AND_AWNINGS_PVT_LTD.ToString())
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
            }
            else
            {
                // Convert.ToBoolean accepts "True" or "False" in any case and returns false for a
                // null line (empty file). If the file is missing or holds other text, the
                // exception is caught and chkSetDefaultCashRcvd keeps its current state.
                try
                {
                    String strXMLData = "";
                    StreamReader oStream = new StreamReader(@"C:\BriterelERP\ShowSetting\ShowSetDefaultCashReceivedTicked.txt");
                    strXMLData = oStream.ReadLine();
                    oStream.Close();
                    chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(strXMLData);
                }
                catch (Exception)
                {
                }
                // The order of the next steps matters: the saved default comes first, the
                // acknowledgement/delivery override can force it on, and the final database check
                // can force it off again, winning over both.
                chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
                if (FormCode == Forms.SalesAcknowledgement || FormCode == Forms.SalesDelivery)
                {
                    chkCashRcvd.Checked = true;
                }
                if (General.DBID_VALUE.Trim() == DBIDS.DBID_PELLELOR_WELNOVEL_LTD)
                {
                    chkCashRcvd.Checked = false;
                }
            }
        }

        #endregion

        #endregion
        /// <summary>
        /// Hiding the product panel frees its space, so the grid grows by 100 pixels to fill it.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(Object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The height is added on every click, even if the panel is already hidden, so two
            // clicks make the grid 200 pixels taller.
            dgvInventory.Height = dgvInventory.Height + 100;

        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the check box state as "True" or "False" on the first line of the file, replacing
        /// its earlier contents; ShowSelectedPartyDetailsOnlySalesInfo reads the same file back.
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter oStream = new System.IO.StreamWriter(@"C:\BriterelERP\ShowSetting\ShowSelectedPartyDetailsOnlySalesInvoice.txt");
                oStream.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                oStream.Close();
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Restores the check box from the file written by
        /// chkShowSelectedPartyDetailsOnly_CheckedChanged. A null line (empty file) gives false; a
        /// missing file or unreadable text leaves the box unchanged.
        /// </summary>
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                String strXMLData = "";
                StreamReader oStream = new StreamReader(@"C:\BriterelERP\ShowSetting\ShowSelectedPartyDetailsOnlySalesInvoice.txt");
                strXMLData = oStream.ReadLine();
                oStream.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(strXMLData);
            }
            catch (Exception Ex)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the master ID list before opening the modal list, so LoadMultiOrderList works
        /// only from what the dialog leaves in StrPendingOrdListMasterIDs. Convert.ToInt32 turns a
        /// null party selection into 0.
        /// </summary>
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // For this one database ID the dialog gets an extra true argument; the other branch
            // passes only the form, party ID and "SO".
            if (ZenbeVia.General.DBID_VALUE == DBIDS.DBID_CLASSIC_AUTOMOBILES)
            {
                frmPendingOrderList objfrmPendingOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "SO", true);
                objfrmPendingOrderList.ShowDialog();
                this.LoadMultiOrderList();
            }
            else
            {
                frmPendingOrderList objfrmPendingOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "SO");
                objfrmPendingOrderList.ShowDialog();
                this.LoadMultiOrderList();
            }
            // The menu item is turned off after one use, so orders cannot be loaded a second time
            // through it on this form.
            pendingOrderListToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Links the invoice master ID to each pending order in StrPendingOrdListMasterIDs.
        /// Prefixing "0" turns blank entries into 0 so they are skipped; for example "12,15,"
        /// splits into "12", "15" and "", and only 12 and 15 are linked.
        /// </summary>
        private void SaveConvertedTransactions(Int64 InvTransMasterID)
        {
            string[] PendingOrdMasterID = StrPendingOrdListMasterIDs.Split(',');
            string[] PendingOrdBranchID = StrPendingOrdListBranchIDs.Split(',');
            object OrderConvertedTransMsg;
            // Defaults to the current branch and is replaced per order only when a branch list
            // exists; with an empty branch list every order uses General.BRANCHID.
            int LocBranchID = (int)General.BRANCHID;
            for (int k = 0; k < PendingOrdMasterID.Length; k++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                if (Convert.ToInt64("0" + PendingOrdMasterID[k]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        // A blank branch entry becomes "0" and so branch 0.
                        LocBranchID = Convert.ToInt32("0" + PendingOrdBranchID[k]);
                    }
                    // Passes both the current branch and the order's own branch, so orders from
                    // other branches can be linked to this invoice.
                    OrderConvertedTransMsg = objInventoryTransMaster.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + PendingOrdMasterID[k]), LocBranchID);
                }
            }
        }



        /// <summary>
        /// Copies the pending detail rows of every order in StrPendingOrdListMasterIDs into the
        /// grid, one order after another, then recalculates totals and prepares the form for
        /// saving.
        /// </summary>
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // Appending "0" turns a trailing comma into a final "0" entry that the loop skips,
                // because Convert.ToInt64("") would throw. This relies on every ID ending with a
                // comma: "12,15," becomes "12,15,0", but "12" would become "120".
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0";
                string[] PendingOrdMasterID = StrPendingOrdListMasterIDs.Split(',');
                string[] PendingOrdBranchID = StrPendingOrdListBranchIDs.Split(',');
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objinventorytransmaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // inx tracks the position in the master list so the matching entry of the branch
                // list can be read.
                int inx = -1;
                int BraID = (int)General.BRANCHID;
                foreach (string CurrMasterID in PendingOrdMasterID)
                {
                    inx = inx + 1;
                    if (Convert.ToInt64(CurrMasterID) > 0)
                    {
                        try
                        {
                            // If the branch list is shorter or holds text that does not parse, the
                            // catch falls back to the current branch.
                            BraID = Convert.ToInt32(PendingOrdBranchID[inx]);
                        }
                        catch (Exception ex)
                        {
                            BraID = (int)General.BRANCHID;
                        }

                        // ds is replaced for each order; only its first table is read.
                        ds = objinventorytransmaster.SelectPendingTransDeatilsByMasterID(BraID, Convert.ToInt64(CurrMasterID));
                        int iFirstrow = 0;
                        // The start row is fetched again for every order, so each order's lines
                        // follow the lines of the orders already loaded. With FirstFreeRow 3 and
                        // two detail rows, rows 3 and 4 are filled, with headers "4" and "5".
                        iFirstrow = dgvInventory.FirstFreeRow;
                        int iRwCnt = 0;
                        DataSet DS;
                        Employees EmpClass = new Employees();
                        for (int J = 0; J < ds.Tables[0].Rows.Count; J++)
                        {
                            iRwCnt = J + iFirstrow;
                            dgvInventory.Rows[iRwCnt].HeaderCell.Value = (iRwCnt + 1).ToString();
                            dgvInventory.Rows[iRwCnt].Cells[DeliveryStatus].Value = ds.Tables[0].Rows[J]["DeliveryStatus"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[colBranchIDv].Value = BraID.ToString();
                            dgvInventory.Rows[iRwCnt].Cells[TransmasterID].Value = ds.Tables[0].Rows[J]["TransMasterID"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[ProductCode].Value = ds.Tables[0].Rows[J]["ProductCode"].ToString();
                            // Several cells hold an ID in Tag and the text shown in Value, as here
                            // with product ID and name; the price, matrix, cess UOM and batch
                            // cells use the same pattern.
                            dgvInventory.Rows[iRwCnt].Cells[ProductName].Tag = ds.Tables[0].Rows[J]["ProductID"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[ProductName].Value = ds.Tables[0].Rows[J]["ProductName"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Col_PriceName].Value = ds.Tables[0].Rows[J]["PriceName"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[colMtrxDetails].Value = ds.Tables[0].Rows[J]["MatrixDetails"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[colMtrxDetails].Tag = ds.Tables[0].Rows[J]["MatrixID"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Uom].Value = ds.Tables[0].Rows[J]["UOM"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CESSUom].Tag = ds.Tables[0].Rows[J]["CessUOMID"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CESSUom].Value = ds.Tables[0].Rows[J]["CessUOM"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[colCessQty].Value = ds.Tables[0].Rows[J]["CessQty"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[HSNSAC].Value = ds.Tables[0].Rows[J]["HSNSAC"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Quantity].Value = ds.Tables[0].Rows[J]["Quantity"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[BalQty].Value = ds.Tables[0].Rows[J]["BalQty"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[PriceRate].Value = ds.Tables[0].Rows[J]["PriceRate"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[PriceRate].Tag = ds.Tables[0].Rows[J]["PriceID"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Tax1].Value = ds.Tables[0].Rows[J]["Tax1"].ToString();

                            dgvInventory.Rows[iRwCnt].Cells[GrossAmt].Value = ds.Tables[0].Rows[J]["GrossAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Col_DiscPercent].Value = ds.Tables[0].Rows[J]["DiscPercent"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[NetAmount].Value = ds.Tables[0].Rows[J]["NetAmount"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[TotalAmt].Value = ds.Tables[0].Rows[J]["Amount"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CGSTAmt].Value = ds.Tables[0].Rows[J]["CGSTAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[SGSTAmt].Value = ds.Tables[0].Rows[J]["SGSTAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[IGSTAmt].Value = ds.Tables[0].Rows[J]["IGSTAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CessAmt.Name].Value = ds.Tables[0].Rows[J]["CessAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Col_AddnlCessAmt].Value = ds.Tables[0].Rows[J]["AdditionalCessAmt"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[TotAmtWithTax].Value = ds.Tables[0].Rows[J]["TotalAmtWithTax"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CGSTRate].Value = ds.Tables[0].Rows[J]["CGSTRate"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[SGSTRate].Value = ds.Tables[0].Rows[J]["SGSTRate"].ToString();

                            dgvInventory.Rows[iRwCnt].Cells[IGSTRate].Value = ds.Tables[0].Rows[J]["IGSTRate"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CessRate].Value = ds.Tables[0].Rows[J]["CessRate"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[Col_AddnlCessPercent].Value = ds.Tables[0].Rows[J]["AdditionalCessPer"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[CGSTAccountid].Value = ds.Tables[0].Rows[J]["CGSTAccountid"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[SGSTAccountid].Value = ds.Tables[0].Rows[J]["SGSTAccountid"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[IGSTAccountid].Value = ds.Tables[0].Rows[J]["IGSTAccountid"].ToString();

                            dgvInventory.Rows[iRwCnt].Cells[CessAccountid].Value = ds.Tables[0].Rows[J]["CessAccountid"].ToString();
                            dgvInventory.Rows[iRwCnt].Cells[AddlCessAccountid].Value = ds.Tables[0].Rows[J]["AdditionalCessAccountid"].ToString();

                            // Remarks, GR number and batch start blank, and the detail ID is "0"
                            // rather than an ID taken from the order row.
                            dgvInventory.Rows[iRwCnt].Cells[Remarks].Value = "";
                            dgvInventory.Rows[iRwCnt].Cells[GrNo].Value = "";
                            dgvInventory.Rows[iRwCnt].Cells[InvTransDetailID].Value = "0";
                            dgvInventory.Rows[iRwCnt].Cells[Batch].Value = "";

                            // Kept in its own try so that an order result without BatchID or
                            // BatchNo columns still loads; in that case the batch cell stays
                            // blank.
                            try
                            {
                                dgvInventory.Rows[iRwCnt].Cells[Batch].Tag = ds.Tables[0].Rows[J]["BatchID"].ToString();
                                dgvInventory.Rows[iRwCnt].Cells[Batch].Value = ds.Tables[0].Rows[J]["BatchNo"].ToString();
                            }
                            catch (Exception Ex)
                            {
                            }

                            DS = new DataSet();
                            // Prefixing "0" makes an empty or DBNull employee ID read as 0.
                            EmpClass.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[J]["EmployeeID"].ToString());

                            try
                            {
                                DS = EmpClass.LoadEmployeeById();

                                // The employee table is read at its first row; if it is empty the
                                // exception is swallowed and the salesperson cells stay empty.
                                dgvInventory.Rows[iRwCnt].Cells[Sow].Value = DS.Tables[0].Rows[0]["EmpCode"].ToString();
                                // The salesperson cell shows the employee code in Value and keeps
                                // the raw employee ID from the order row in Tag.
                                dgvInventory.Rows[iRwCnt].Cells[Sow].Tag = ds.Tables[0].Rows[J]["EmployeeID"].ToString();
                                dgvInventory.Rows[iRwCnt].Cells[ArchiNameColName].Tag = "0";
                            }
                            catch (Exception Ex)
                            {
                            }
                        }
                        // Summary and totals are recalculated after each order, so the figures are
                        // current once the last order has been added.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                // This and the steps below run once after all orders are loaded, but only when the
                // master ID list was not empty.
                txtData.Visible = false;
                // Save is enabled only for users with add rights on this form code; otherwise the
                // button keeps its earlier state.
                if (UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
               // The remarks box is overwritten with the voucher numbers of the loaded orders,
               // replacing any text already typed there.
               txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
    }
}
