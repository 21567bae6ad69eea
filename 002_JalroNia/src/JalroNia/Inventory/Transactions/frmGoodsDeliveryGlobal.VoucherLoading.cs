/*
 * Fills the delivery form's item grid from existing data and handles several small UI toggles. A
 * voucher found by number is copied through LoadInvTransMaster. The form is then detached from
 * that voucher: InvTransMasterID goes back to 0, isEdit to false, and Edit, Print and Delete are
 * disabled. Pending orders chosen in frmPendingOrderList come back through the StrPendingOrdList
 * fields. LoadMultiOrderList splits those fields and writes the detail rows into the grid from its
 * first free row, recalculating each row and then the totals. Other handlers store a checkbox in a
 * file, print, turn a bill discount into its pre-tax amount, and drive the load-voucher panel.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using CydaVo.Masters;
using ValraTo.Masters;

using Microsoft.VisualBasic;
using DevExpress.XtraBars;
using Microsoft.VisualBasic.CompilerServices;
using JalroNia.General;
using CydaVo.Transactions;
using CsvHelper;
using CsvHelper.Configuration;
using ClosedXML.Excel;
using lCDAsW5mfE1qB1o2W5;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies a voucher chosen by number, then leaves the form in add mode. The ID is cleared
        /// after the load, so any ID the load left behind is discarded. Save is enabled only for
        /// users with the add right on FormCode.
        /// </summary>
        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            // Unlike btnloadAllVchr_Click, this passes empty strings for prefix, number, form type
            // and voucher type, and true as the fourth argument.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber: true, 0L, true, "", "", "", "", false);
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            this.InvTransMasterID = 0L;
            this.isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {
        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Restores a temporarily saved grid for this voucher type and form type. IsLoading is true
        /// only while the restore runs. The total is then recomputed once, after the flag is
        /// cleared.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }
        private void markAsInvoicedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The ID list is cleared before the dialog opens, so LoadMultiOrderList sees only what is
        /// picked this time. The dialog gets this form, and the selection is read back from
        /// StrPendingOrdListMasterIDs once the dialog closes.
        /// </summary>
        private void PendingOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StrPendingOrdListMasterIDs = "";
            // Convert.ToInt32 of a null SelectedValue gives 0, so the dialog still opens when no
            // party is selected.
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "DO", "DeliveryOrder").ShowDialog();
            LoadMultiOrderList();
            pendingOrdersToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Does nothing when the ID list is empty. Otherwise it walks the comma-separated master
        /// IDs, loads each order's pending detail rows and appends them to the grid.
        /// CalculateRowAmount runs once per row, and the summary and totals once per order.
        /// </summary>
        private void LoadMultiOrderList()
        {
            string[] strArr1;
            string[] strArr2;
            DataSet dataSet1;
            DataSet dataSet2;
            if (StrPendingOrdListMasterIDs != "")
            {
                this.StrPendingOrdListMasterIDs = this.StrPendingOrdListMasterIDs + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513520);
                strArr1 = this.StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position. For example, masters "12,15"
                // with branches "2" load 12 from branch 2. For 15, index 1 is out of range, so the
                // catch falls back to General.BRANCHID.
                strArr2 = this.StrPendingOrdListBranchIDs.Split(',');
                dataSet1 = new DataSet();
                InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
                // index1 advances for every entry, including skipped ones, so branch positions
                // stay aligned with master positions.
                int index1 = -1;
                int bRANCHID = (int)ZenbeVia.General.BRANCHID;
                foreach (string str1 in strArr1)
                {
                    index1++;
                    // Entries of zero or below are skipped. An empty or non-numeric entry makes
                    // Convert.ToInt64 throw, and this method does not catch it.
                    if (System.Convert.ToInt64(str1) > 0L)
                    {
                        try
                        {
                            bRANCHID = System.Convert.ToInt32(strArr2[index1]);
                        }
                        catch (Exception ex)
                        {
                            bRANCHID = (int)ZenbeVia.General.BRANCHID;
                        }
                        dataSet1 = transactionMaster.SelectPendingTransDeatilsByMasterID(bRANCHID, System.Convert.ToInt64(str1));
                        // FirstFreeRow is read once per order, before that order's rows are
                        // written. Each detail row then goes to num4 + index3. With FirstFreeRow 3
                        // and two detail rows, rows 3 and 4 are filled and get headers "4" and
                        // "5".
                        int num4 = this.dgvInventory.FirstFreeRow;
                        int num5 = 0;
                        // One Employees object serves every row of this order; only EmployeeID
                        // changes between lookups.
                        ValraTo.Masters.Employees employees = new ValraTo.Masters.Employees();
                        for (int index3 = 0; index3 < dataSet1.Tables[0].Rows.Count; index3++)
                        {
                            num5 = index3 + num4;
                            // The row header shows the 1-based row number.
                            this.dgvInventory.Rows[num5].HeaderCell.Value = (object)(num5 + 1).ToString();
                            // Each cell named by a string from VSb8aYHvXo gets the text of a
                            // column from the pending detail row. All values are stored as
                            // strings.
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609426823) ^ -1609214869)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585910737)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431948)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366568427)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833089411)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242319935)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227192566)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949563126)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271883845)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59832140)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710749315)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116747431)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617328841)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513937792)].ToString();
                            // This cell gets a fixed Tag instead of a copied value.
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350063068)].Tag = (object)"Custom";
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780823563)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510283628)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79740317)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918534240)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048379502)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563135851)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048405840)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689021650)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7632392)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243126405)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243126785)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308419001)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833070213)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005029713)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894255686)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28274122)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142212)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031581989)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783121386)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692101100)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558570110)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243094251)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558635376)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706386239)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586034561)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79721485)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213128526)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28278070)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580729751)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802393068)].ToString();
                            // These extra columns are filled only when IS_APP_GLOBAL is set. An
                            // exception anywhere in the block skips its remaining assignments, but
                            // the rest of the row is still filled.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                try
                                {
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708481932)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227169408)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1032776971) ^ -1032762779)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600522918)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345559634)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424168087)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580716979)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586034523)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166778708)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048326754)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617262737)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735545590)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708481936)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249714856)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561606630)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350123568)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417500102)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417473580)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442837048)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342613152)].ToString();
                                    this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146190010)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869276966)].ToString();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617323745)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424222141)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103027821)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63705253)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706990376)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956499614)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387290026)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783102840)].ToString();
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844514568)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706386339)].ToString();
                            // This cell gets a fixed string, not a value from the dataset.
                            this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756190552)].Value = (object)nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358069466);
                            // The Tag and the value are set in their own try. A failure on the Tag
                            // skips the value, but the row continues.
                            try
                            {
                                this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600374594)].Tag = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191618236)].ToString();
                                this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358069210)].Value = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869274588)].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            dataSet2 = new DataSet();
                            // The ID is a fixed string joined to the row's value and then parsed.
                            // The parse runs before the try, so a value that cannot be parsed is
                            // not caught there.
                            employees.EmployeeID = System.Convert.ToInt64(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667428592) + dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383521700)].ToString());
                            try
                            {
                                // If the lookup returns no rows, Rows[0] throws. The catch then
                                // skips both employee cells and the Tag set below, leaving them as
                                // they were.
                                dataSet2 = employees.LoadEmployeeById();
                                this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43754125)].Value = (object)dataSet2.Tables[0].Rows[0][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563112451)].ToString();
                                this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242312469)].Value = (object)dataSet2.Tables[0].Rows[0][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58365844)].ToString();
                                this.dgvInventory.Rows[num5].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840731584)].Tag = (object)dataSet1.Tables[0].Rows[index3][nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7664912)].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            // Runs only after every cell of the row is filled, so the amount is
                            // computed from the copied values.
                            this.CalculateRowAmount(num5);
                        }
                        // The summary and the totals are refreshed after each order's rows, not
                        // after each row.
                        this.dgvInventory.ShowAutoSummary = true;
                        this.dgvInventory.CalculateAutoSummary();
                        this.CalculateTotal();
                    }
                }
                // Runs once after all orders. It replaces any remarks text with the voucher
                // numbers that came from the dialog.
                this.txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    this.btnSave.Enabled = true;
                this.txtRemarks.Text = this.StrPendingOrdListVoucherNumbers;
            }
        }

        private void ChkVouhcerPrefixNo_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The voucher number can be edited only while the prefix-number box is checked.
            txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the current InvTransMasterID, which is 0 right after a voucher has been copied.
            PrintVoucher_Std(this.InvTransMasterID);
        }
        /// <summary>
        /// Reads the first line of a file and parses it with Convert.ToBoolean, which accepts
        /// "True" or "False" in any case. If the file is missing or the text cannot be parsed, the
        /// exception is caught and the checkbox keeps its state.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string str = "";
                StreamReader streamReader = new StreamReader(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600441102));
                str = streamReader.ReadLine();
                streamReader.Close();
                this.chkShowSearchPopupWindowAutomatically.Checked = System.Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the DevExpress print form. Its report key comes from VOUCHERTYPE and FORMTYPE.
        /// Its document name comes from the types plus the voucher prefix and number.
        /// </summary>
        private void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                frmInvoicePrintDevExpress invoicePrintDevExpress = new frmInvoicePrintDevExpress(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345785114), this.VOUCHERTYPE + this.FORMTYPE + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800913183));
                invoicePrintDevExpress.ShowPreview = this.chkPrintPreview.Checked;
                invoicePrintDevExpress.ShowPreview = true;
                invoicePrintDevExpress.PrinterName = "";
                invoicePrintDevExpress.DocumentName = this.VOUCHERTYPE + this.FORMTYPE + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510465894) + this.txtVrPrefix.Text + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000782046) + this.txtVrNumber.Text;
                invoicePrintDevExpress.InvTransactionMasterID = _InvTransMasterID;
                // The user action is recorded before ShowReport, so it is logged even if showing
                // the report then throws.
                ZenbeVia.General.SaveUserActions(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(199366083) ^ -199391813) + this.VOUCHERTYPE + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558638110) + this.FORMTYPE + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833137283) + this.txtVrPrefix.Text + this.txtVrNumber.Text, nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617336083), this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                invoicePrintDevExpress.ShowReport("");
            }
            catch (Exception ex)
            {
            }
        }

        private void chkQtyAfterBarcode_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the checkbox state as "True" or "False" on every toggle. A StreamWriter opened on
        /// a path overwrites the file, so only the latest state is kept.
        /// </summary>
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter streamWriter = new StreamWriter(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43794587));
                streamWriter.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            // The grid grows by 100 on every click, so that it takes the space the panel used.
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        /// <summary>
        /// Turns a tax-inclusive bill discount into its pre-tax amount by dividing by 1 plus the
        /// highest item tax percentage. The result is rounded to 4 places with banker's rounding.
        /// For example, 115 at 15% gives 100.0000, and 100 at 5% gives 95.2381. Nothing changes
        /// unless both settings are on and some item has a tax rate above zero.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                try
                {
                    decimal maxTaxPerc = this.GetMaxTaxPercInItemList();
                    decimal billDiscount = ZenbeVia.General.ValDecimal(this.txtBillDiscount.Text);
                    if (maxTaxPerc > decimal.Zero)
                    {
                        billDiscount = Math.Round(billDiscount / (decimal.One + maxTaxPerc / new decimal(100)), 4, MidpointRounding.ToEven);
                        // The unformatted value stays in the box while CalculateTotal runs. Only
                        // afterwards is it shown again in the app's numeric format.
                        this.txtBillDiscount.Text = billDiscount.ToString();
                        this.CalculateTotal();
                        this.txtBillDiscount.Text = billDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click shows or hides the panel and clears its fields either way. When shown,
            // the panel is brought in front of the other controls.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            clearpnlvoucher();
        }

        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads a voucher by the prefix, number, form type and Vchrtype entered in the
                // panel. The last argument is true here, unlike in btnQuoteNo_Click.
                LoadInvTransMaster(false, InvokeUsingVoucherNumber: true, 0L, false, cbprefix.Text, txtPIVno.Text, cbFormType.Text, Vchrtype, true);
                // A positive ID means a voucher was found. The ID must be checked before it is
                // cleared below.
                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    {
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        btnSave.Enabled = true;
                    }

                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled =
                        btnPrint.Enabled = false;
                    // Gives the copy a new voucher number after the form is detached from the
                    // source.
                    GetNextVrNo();
                }

                // The panel closes whether or not a voucher was found; a failed load shows its
                // message instead.
                pnlLoadVoucher.Visible = false;

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the text before the first colon, so "AB:Text" gives "AB". Text with no colon
            // is used whole. The form type list is then rebuilt for that voucher type.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Depends on Vchrtype set by cbvouchertype_SelectedIndexChanged, so the voucher type
            // has to be chosen before the form type.
            InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
        }

        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter runs the same load as the button. The handler does not use its
                    // arguments, so nulls are passed.
                    btnloadAllVchr_Click(null, null);
                }
            }
            catch (Exception ex)
            {

                // throw; rethrows the same exception and keeps its original stack trace.
                throw;
            }
        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void clearpnlvoucher()
        {
            try
            {
                // The chained assignment sets all three fields to an empty string.
                cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Disposes the designer components, then the base form. Any exception during disposal is
        /// caught and not passed on.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
