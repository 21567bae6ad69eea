/*
 * Moves item lines between the transactions of two table-and-seat pairs and saves the result as
 * new inventory transaction masters. Each side is loaded from the database by table and seat. The
 * master query fills that side's party, waiter and ledger fields and a list of master IDs, and the
 * detail query fills its grid. The move methods shift the amount typed into txtQty from one grid
 * row to the other, merging into a matching row or appending a new one, and recompute the derived
 * cells of the rows they touch. Saving runs inside one database transaction: the collected old
 * masters are deactivated first, then each grid with a nonzero summed column is written as a new
 * master followed by its detail rows, and a failed save is rolled back. ClearControls resets all
 * shared state, so a side must be loaded again before another save can succeed.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public class frmSplitMerge : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The t1 fields hold side 1's party name, addresses, token and remarks.
        /// LoadInvTransMasterByTableNumberAndSeatNumber fills them from the first master row,
        /// SaveTable1InvTransactionMaster copies them into the new master, and ClearControls resets
        /// them to empty.
        /// </summary>
        private string t1PartyName = "";

        private string t1Address1 = "";

        private string t1Address2 = "";

        private string t1Address3 = "";

        private string t1Address4 = "";

        private string t1TokenNumber = "";

        private string t1Remarks = "";

        /// <summary>
        /// Ledger for side 1's new master; a value of 0, as left by ClearControls, is replaced with
        /// ledger 1 when saving.
        /// </summary>
        private int t1PartyLedgerID = 0;

        /// <summary>
        /// Side 2's counterpart of the t1 fields: LoadInvTransMasterByTableNumberAndSeatNumber2
        /// fills them and SaveTable2InvTransactionMaster writes them.
        /// </summary>
        private string t2PartyName = "";

        private string t2Address1 = "";

        private string t2Address2 = "";

        private string t2Address3 = "";

        private string t2Address4 = "";

        private string t2TokenNumber = "";

        private string t2Remarks = "";

        /// <summary>
        /// Waiter IDs per side, saved as the master's employee and salesman. Each save falls back
        /// to the other side's waiter when its own is 0, so a side that loaded no master row still
        /// records a waiter.
        /// </summary>
        private int WaiterIDt1 = 0;

        private int WaiterIDt2 = 0;

        /// <summary>
        /// Table IDs set by the loaders and reset by ClearControls; the save methods look the table
        /// ID up from the table number text instead of reading these.
        /// </summary>
        private int t1TableID = 0;

        private int t2TableID = 0;

        /// <summary>
        /// Master ID from the first row each loader read, reset to 0 at the start of every load and
        /// by ClearControls.
        /// </summary>
        private long InvTransMasterIDt1 = 0L;

        private long InvTransMasterIDt2 = 0L;

        /// <summary>
        /// Master IDs from the second table of side 1's master query. InactivateOldTransactions
        /// deactivates each of them before anything new is written. A reload replaces the whole
        /// table and ClearControls swaps in an empty one.
        /// </summary>
        private DataTable dtMasterIDsToInactive = new DataTable();

        /// <summary>
        /// Side 2's list, filled by the side-2 loader and deactivated after side 1's list.
        /// </summary>
        private DataTable dtMasterIDsToInactive2 = new DataTable();

        /// <summary>
        /// Copy of the window title passed to either constructor.
        /// </summary>
        private string VType = "";

        /// <summary>
        /// Voucher type written into both new masters. It starts at a fixed value, each constructor
        /// sets it, either loader may switch it after reading the master row, and ClearControls
        /// sets it to a fixed value. One field serves both sides, so a switch made while loading
        /// one side also applies to the other side's save.
        /// </summary>
        private string VoucherType = ProtectedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508934291);

        /// <summary>
        /// Ledger for side 2's new master; 0 becomes ledger 1 on save.
        /// </summary>
        private int t2PartyLedgerID = 0;

        /// <summary>
        /// The left grid holds side 1's lines and the right grid side 2's; both are read-only, so
        /// only the move and load methods change their cells.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvItemst1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemst2;
        private ZenbeVia.Windows.Forms.Button btnMoveT1toT2;
        private ZenbeVia.Windows.Forms.Button btnMoveT2toT1;
        private ZenbeVia.Windows.Forms.Button btnLoadTable1;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSeatT1;
        private ZenbeVia.Windows.Forms.Button btnTable1;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTableNot1;
        private ZenbeVia.Windows.Forms.Button btnLoadt2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSeatt2;
        private ZenbeVia.Windows.Forms.Button btnTable2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTableNot2;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Amount to move. Every accepted move empties it, so each move needs a fresh entry; the
        /// move-all handlers refill it from each row before moving that row.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtQty;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnMoveAllT1toT2;
        private ZenbeVia.Windows.Forms.Button btnMoveAllT2toT1;
        private ZenbeVia.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.Label lblTable1;
        private ZenbeVia.Windows.Forms.Label lblTable2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTakeAway;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Columns of dgvItemst2 in display order; the dgvItemst1 columns below follow the same
        /// order under different names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SIt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Itemt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescriptionT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qtyt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ratet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amountt2;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveColt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIDt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchIDT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitIDt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCodet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax2;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc2;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;

        /// <summary>
        /// Sets up both grids with four summary columns each and 200 blank rows, titles the form
        /// with TYPE and uses a fixed voucher type. Unlike the other constructor, it also makes
        /// column 1 the required column on both grids.
        /// </summary>
        public frmSplitMerge(string TYPE)
        {
            InitializeComponent();
            // Registers the columns the summary row totals; CalculateAutoSummary runs after every
            // accepted move and detail load.
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(-617325163 ^ -617328841));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(286761954 ^ 286782464));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(-1756183266 ^ -1756193472));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(-1784514076 >> 4 ^ -111509598));
            // Column 1 becomes the required column, replacing the designer's 0.
            dgvItemst1.RequiredColumnIndex = 1;
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(838227773 ^ 838277247));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116705627));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692142216));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(-1058078017 ^ -1058124349));
            dgvItemst2.RequiredColumnIndex = 1;
            // Pre-adds 200 empty rows per grid. The save loops stop at the first blank row and the
            // move loops stop at FirstFreeRow, so content must stay packed at the top.
            dgvItemst1.Rows.Add(200);
            dgvItemst2.Rows.Add(200);
            Text = TYPE;
            VType = TYPE;
            // This constructor always ends with a fixed voucher type, whatever the field held
            // before.
            VoucherType = ProtectedStrings.Get(-192522735 ^ -192537691);
        }

        /// <summary>
        /// Same grid setup as the TYPE-only constructor, but the voucher type comes from the caller
        /// and RequiredColumnIndex stays at the designer's 0.
        /// </summary>
        public frmSplitMerge(string TYPE, string VoucherType)
        {
            InitializeComponent();
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(1689007410 ^ 1689003920));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(79750235 ^ 79737785));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(789150892 << 5 ^ -516960802));
            dgvItemst1.AddSummaryColumns(ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116766263));
            dgvItemst1.RequiredColumnIndex = 1;
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(-8560699 ^ -8646521));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(1793992259 << 1 ^ -706935850));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(-755190306 ^ -2003241532 ^ 1516572542));
            dgvItemst2.AddSummaryColumns(ProtectedStrings.Get(-1242345974 << 3 ^ -1348780244));
            dgvItemst1.Rows.Add(200);
            dgvItemst2.Rows.Add(200);
            Text = TYPE;
            VType = TYPE;
            // The caller's voucher type replaces the field's initial value; a loader may still
            // switch it later.
            this.VoucherType = VoucherType;
        }

        /// <summary>
        /// Moves the amount in txtQty from side 1's current row to side 2. Any exception from the
        /// move is dropped silently, for instance when there is no current row, and the grids stay
        /// as the move left them.
        /// </summary>
        private void btnMoveT1toT2_Click(object sender, EventArgs e)
        {
            // Only checks that side 2's table and seat boxes hold text, not that side 2 was
            // loaded; otherwise a message is shown and nothing moves.
            if (txtTableNot2.Text == "" || txtSeatt2.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(-126446096 ^ -126363012), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
            else
            {
                try
                {
                    MoveSelectedRowFromT1toT2(dgvItemst1.CurrentRow.Index);
                }
                catch (Exception)
                {
                }
            }
        }

        private void dgvItemst1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvItemst1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvItemst2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Moves every side-1 row in full to side 2 after the same table-and-seat check. Each row's
        /// text is put into txtQty first, because MoveSelectedRowFromT1toT2 reads the amount from
        /// there and clears it after each move.
        /// </summary>
        private void btnMoveAllT1toT2_Click(object sender, EventArgs e)
        {
            if (txtTableNot2.Text == "" || txtSeatt2.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1279623877 ^ 1279577417), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
            else
            {
                for (int i = 0; i < dgvItemst1.Rows.Count; i++)
                {
                    // Example: rows holding 2 and 5 are handled one at a time; txtQty becomes 2
                    // and that row moves, then 5 for the next row.
                    txtQty.Text = dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005061181)].FormattedValue.ToString();
                    MoveSelectedRowFromT1toT2(i);
                }
            }
        }

        /// <summary>
        /// Moves Val(txtQty) units of one side-1 row to side 2. It reads three key values from the
        /// source row and returns silently when the amount is zero or the numeric key is below 1.
        /// It refuses with a message when the source holds less than the amount. Otherwise it adds
        /// the amount to the first matching side-2 row, or appends a copy of the source row holding
        /// just the moved amount. It then subtracts the amount from the source, recomputes both
        /// rows' derived cells and refreshes both summaries.
        /// </summary>
        private void MoveSelectedRowFromT1toT2(int RowID)
        {
            int rowKey = 0;
            string keyText1 = "";
            string keyText2 = "";
            // The numeric key is parsed from the cell's formatted text placed after a fixed
            // prefix; text that does not parse throws, which the single-move handler swallows.
            rowKey = Convert.ToInt32(ProtectedStrings.Get(-466986250 >> 3 ^ -58368434) + dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(~910394460 ^ -910399199)].FormattedValue?.ToString());
            // The two text keys join the numeric key in the match below; a side-2 row merges only
            // when all three agree.
            keyText1 = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(1031552717 ^ 1031617567)].FormattedValue.ToString();
            keyText2 = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-417510666 ^ -417507196)].FormattedValue.ToString();
            // Decides below whether the amount was merged into an existing side-2 row or needs a
            // new one.
            bool merged = false;
            // Returns before any change when Val reads the amount as zero.
            if (ZenbeVia.General.Val(txtQty.Text) == 0.0) return;
            if (rowKey < 1) return;
            // The source must hold at least the amount. With 3 in the source cell, asking for 5
            // shows the message below and changes nothing, while asking for 3 moves all of it and
            // leaves 0 behind.
            if (Convert.ToDouble(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1600541238 ^ -1600536728)].Value) >= ZenbeVia.General.Val(txtQty.Text))
            {
                // Only side-2 rows above its FirstFreeRow are searched, and the first match takes
                // the amount.
                for (int i = 0; i < dgvItemst2.FirstFreeRow; i++)
                {
                    // Match rule: the target's numeric cell must equal rowKey, one cell's raw
                    // Value text must equal keyText2, and another cell's formatted text must equal
                    // keyText1.
                    if (Convert.ToInt32(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(513238856 + -1274386562) ^ -761233140)].Value) == rowKey && dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1894326978)].Value.ToString() == keyText2 && dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(2052627076 + 1401580388) ^ -840804886)].FormattedValue.ToString() == keyText1)
                    {
                        // The target gains the amount and the source loses it, both stored back as
                        // text. Example: target 2, source 5 and amount 3 give target 5 and source
                        // 2.
                        dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(1479037932 ^ 1479089326)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-1193181301 ^ -1193266999)].Value) + ZenbeVia.General.Val(txtQty.Text)).ToString();
                        dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(350793345 - -527576921) ^ 878366584)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-358080708 ^ -358085218)].Value) - ZenbeVia.General.Val(txtQty.Text)).ToString();
                        // Each of the two rows then has a product cell rewritten from two of its
                        // own cells.
                        dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(418748919 ^ 418698891)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692142254)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(733999192 + 1746245247) ^ -1814767873)].Value));
                        dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(1326206921 + -619857602) ^ 706367803)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(838227773 ^ 838223263)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-(1609426823) ^ -1609391093)].Value));
                        // The percentage step multiplies one cell by another and divides by 100.0;
                        // for example 200 and 5 give 200 * 5 / 100 = 10.
                        dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-824420023 >> 3 ^ -103103411)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(1561635062 ^ 1561716618)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005109927)].Value) / 100.0);
                        dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(79750235 ^ 79739909)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1625176894 ^ -1625187074)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(576487734 ^ 576503744)].Value) / 100.0);
                        // A sum of two cells is stored as text in a fixed format; txtQty is then
                        // cleared and the search stops at this first merge.
                        dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(513238856 + -1274386562) ^ -761233002)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(1510450214 ^ 1510402906)].Value) + ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(-232493870 - 168314871) ^ -400725057)].Value)).ToString(ProtectedStrings.Get(unchecked(912116824 + 961402393) ^ 1873524125));
                        dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-397537090 ^ -397523108)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1058078017 ^ -1058055549)].Value) + ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-126446096 ^ -126431826)].Value)).ToString(ProtectedStrings.Get(2039350254 >> 5 ^ 63727603));
                        txtQty.Text = "";
                        merged = true;
                        break;
                    }
                }
                // No side-2 row matched, so a new line is appended for the moved amount.
                if (!merged)
                {
                    dgvItemst2.Rows.Add();
                    int newRow = 0;
                    // The values go to the index FirstFreeRow reports after the add, not to the
                    // index Rows.Add itself would return.
                    newRow = dgvItemst2.FirstFreeRow;
                    // Nine cells are copied unchanged from the source row to the new row; the
                    // quantity is set separately below.
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(183129106 - 1692083001) ^ -1509007211)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(1780845287 ^ 1780779041)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-(1609426823) ^ -1609348997)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-232493870 - 168314871) ^ -400742903)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(1600361560 ^ 1600308336)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-(1360328099) ^ -1360284113)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(2034860183 ^ -766179166 ^ -1424111771)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1514709704 ^ -1514730790)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(1479037932 ^ 1479082928)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1625176894 ^ -1625172370)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-1911658935 ^ -1911608957)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-232493870 - 168314871) ^ -400804263)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(1227169828 ^ 1227124682)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1812836950 ^ -1268641849 ^ 663769119)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(383550158 ^ 383636214)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(~783117117 ^ -783111628)].Value;
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-397537090 ^ -397459256)].Value = dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508939265)].Value;
                    // The new row gets the txtQty text exactly as typed, while the source is
                    // reduced by Val's reading of it on the next line.
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(190872784 - 234649681) ^ -43693251)].Value = (object)txtQty.Text;
                    dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-455190427 - 377902438) ^ -833089443)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(1484560439 ^ 856860539 ^ 1802382830)].Value) - ZenbeVia.General.Val(txtQty.Text)).ToString();
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-1514709704 ^ -1514794428)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-1254842356 ^ -1254756530)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769308901)].Value));
                    dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-335091477 >> 5 ^ -10457221)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1650514389 ^ -1650510711)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-1812836950 ^ -1268641849 ^ 663813663)].Value));
                    // This percentage step reads the product cell the line above just wrote on the
                    // new row, so the two lines must stay in this order.
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(1800436463 ^ 1800484235)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-1514709704 ^ -1514794428)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-56279581 >> 5 ^ -1803817)].Value) / 100.0);
                    dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(659049525 ^ 659035243)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005042339)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(-521263519 << 4 ^ 249714918)].Value) / 100.0);
                    dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-354613127 >> 4 ^ -22241321)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342491818)].Value) + ZenbeVia.General.Val(dgvItemst2.Rows[newRow].Cells[ProtectedStrings.Get(-335091477 >> 5 ^ -10389469)].Value)).ToString(ProtectedStrings.Get(1279623877 ^ 1279628585));
                    dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(736677858 + 1999655556) ^ -1558612604)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(1366586573 ^ 1366568177)].Value) + ZenbeVia.General.Val(dgvItemst1.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(1906668682 + -561083772) ^ 1345562448)].Value)).ToString(ProtectedStrings.Get(-466986250 >> 3 ^ -58368846));
                    // Clearing txtQty in both branches makes each typed amount move only once.
                    txtQty.Text = "";
                }
                // Summary rows are recalculated only after an accepted move; the refusal path
                // below leaves them unchanged.
                dgvItemst1.CalculateAutoSummary();
                dgvItemst2.CalculateAutoSummary();
            }
            else
            {
                // Shown when the source row holds less than the requested amount.
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1600361560 ^ 1600308428), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
        }

        /// <summary>
        /// Mirror of btnMoveT1toT2_Click: it needs side 1's table and seat text, moves from side
        /// 2's current row and swallows any exception.
        /// </summary>
        private void btnMoveT2toT1_Click(object sender, EventArgs e)
        {
            if (txtTableNot1.Text == "" || txtSeatT1.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(-358080708 ^ -358002512), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
            else
            {
                try
                {
                    MoveSelectedRowFromT2toT1(dgvItemst2.CurrentRow.Index);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Mirror of btnMoveAllT1toT2_Click that moves every side-2 row in full into side 1.
        /// </summary>
        private void btnMoveAllT2toT1_Click(object sender, EventArgs e)
        {
            if (txtTableNot1.Text == "" || txtSeatT1.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(unchecked(-(1016583541)) ^ -1016503033), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
            else
            {
                for (int i = 0; i < dgvItemst2.Rows.Count; i++)
                {
                    // Each row's text goes into txtQty before its move, as in the other direction.
                    txtQty.Text = dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378628621)].FormattedValue.ToString();
                    MoveSelectedRowFromT2toT1(i);
                }
            }
        }

        /// <summary>
        /// Opens the table picker for side 1 with its table and seat boxes. After the dialog
        /// closes, it loads side 1 with whatever those boxes hold. Null sender and arguments are
        /// fine because the load handler does not use them.
        /// </summary>
        private void btnTable1_Click(object sender, EventArgs e)
        {
            new frmTableView(ref txtTableNot1, ref txtSeatT1, ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116687221)).ShowDialog();
            btnLoadOrderByTableNo_Click(null, null);
        }

        /// <summary>
        /// Side-2 version: picker with side 2's boxes, then the side-2 load.
        /// </summary>
        private void btnTable2_Click(object sender, EventArgs e)
        {
            new frmTableView(ref txtTableNot2, ref txtSeatt2, ProtectedStrings.Get(2034860183 ^ -766179166 ^ -1424126133)).ShowDialog();
            btnLoadt2_Click(null, null);
        }

        /// <summary>
        /// Clear button; resets every field, list and grid through ClearControls.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Loads side 2 only when both its table and seat boxes hold text. Any failure, including
        /// one from the master query, is swallowed, and the loader's true or false result is
        /// ignored.
        /// </summary>
        private void btnLoadt2_Click(object sender, EventArgs e)
        {
            if (txtTableNot2.Text != "")
            {
                try
                {
                    if (txtTableNot2.Text != "" && txtSeatt2.Text != "") LoadInvTransMasterByTableNumberAndSeatNumber2(txtTableNot2.Text, txtSeatt2.Text);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Mirror of MoveSelectedRowFromT1toT2 with the grids swapped. The amount leaves a
        /// dgvItemst2 row and is merged into or appended to dgvItemst1, with the same zero, key and
        /// sufficiency checks and the same clearing of txtQty.
        /// </summary>
        private void MoveSelectedRowFromT2toT1(int RowID)
        {
            int rowKey = 0;
            string keyText1 = "";
            string keyText2 = "";
            // Keys come from the side-2 source row; a side-1 row merges only when all three match.
            rowKey = Convert.ToInt32(ProtectedStrings.Get(79750235 ^ 79753547) + dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(563149697 ^ 563197003)].FormattedValue?.ToString());
            keyText1 = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-(1360328099) ^ -1360373153)].FormattedValue.ToString();
            keyText2 = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(383550158 ^ 383634720)].FormattedValue.ToString();
            bool merged = false;
            if (ZenbeVia.General.Val(txtQty.Text) == 0.0) return;
            if (rowKey < 1) return;
            // Same rule as the other direction: the source row must hold at least the amount or
            // the message below is shown.
            if (Convert.ToDouble(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1705191135 >> 3 ^ -213199770)].Value) >= ZenbeVia.General.Val(txtQty.Text))
            {
                // Only side-1 rows above its FirstFreeRow are searched; the first match takes the
                // amount.
                for (int i = 0; i < dgvItemst1.FirstFreeRow; i++)
                {
                    if (Convert.ToInt32(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(418748919 ^ 418745205)].Value) == rowKey && dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-91424430 ^ -91428064)].Value.ToString() == keyText2 && dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-(1609997132) ^ -1610062234)].FormattedValue.ToString() == keyText1)
                    {
                        // Example: a side-1 row of 1, with 2 moved from a side-2 row of 4, gives 3
                        // on side 1 and 2 on side 2.
                        dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(278896136 ^ 278891690)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(-455190427 - 377902438) ^ -833089443)].Value) + ZenbeVia.General.Val(txtQty.Text)).ToString();
                        dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1780845287 ^ 1780794789)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692142254)].Value) - ZenbeVia.General.Val(txtQty.Text)).ToString();
                        // This writes the source row's product cell, which the percentage step two
                        // lines below reads, so their order matters.
                        dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1710744623 ^ 1710664531)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(278896136 ^ 278843722)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342498814)].Value));
                        dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-1254842356 ^ -1254819792)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769259119)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(-(-1667425760)) ^ 1667389842)].Value));
                        dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(383550158 ^ 383634858)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1710744623 ^ 1710664531)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1058078017 ^ -1058123129)].Value) / 100.0);
                        dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(~-1956491969 ^ 1956506270)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-97206266 << 6 ^ -1926211140)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-1747223275 ^ -1747237917)].Value) / 100.0);
                        dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-126446096 ^ -126362976)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1954570351 ^ -1954623251)].Value) + ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(~783117117 ^ -783033434)].Value)).ToString(ProtectedStrings.Get(202634353 ^ 202630045));
                        dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005044093)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(~1833125638 ^ -1833115451)].Value) + ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(1708483368 ^ 1708473206)].Value)).ToString(ProtectedStrings.Get(122046380 >> 4 ^ 7631766));
                        txtQty.Text = "";
                        merged = true;
                        break;
                    }
                }
                if (!merged)
                {
                    dgvItemst1.Rows.Add();
                    int newRow = 0;
                    // As in the other direction, the appended values go to the index FirstFreeRow
                    // reports after Rows.Add.
                    newRow = dgvItemst1.FirstFreeRow;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(-96740235 + 902581806) ^ 805906533)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-192522735 ^ -192477603)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(1031552717 ^ 1031617567)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1600541238 ^ -1600586296)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(838227773 ^ 838265679)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(2039350254 >> 5 ^ 63774775)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(-271879303 ^ -271899493)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-27657778 + -558395309) ^ -586103439)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(202634353 ^ 202630877)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1426562324 << 4 ^ -1350074724)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(-261701108 ^ -261697394)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-(-1667425760)) ^ 1667476010)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(-(1032776971) ^ -1032781689)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(1326206921 + -619857602) ^ 706430697)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(190872784 - 234649681) ^ -43754151)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-(-1347619565)) ^ 1347574427)].Value;
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420428418)].Value = dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1600361560 ^ 1600308320)].Value;
                    // The new side-1 row gets the typed text; the source row is reduced by Val's
                    // reading of it.
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(~783117117 ^ -783120800)].Value = (object)txtQty.Text;
                    dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(350793345 - -527576921) ^ 878416536)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(unchecked(-(1016583541)) ^ -1016502839)].Value) - ZenbeVia.General.Val(txtQty.Text)).ToString();
                    dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1954570351 ^ -1954623251)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1807952099 >> 6 ^ -28197858)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(576487734 ^ 576573726)].Value));
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769245425)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(854637977 ^ 854634299)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(1885528846 ^ -859391450 ^ -1130044070)].Value));
                    dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378628651)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-387304420 ^ -387220640)].Value) * ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(-1747223275 ^ -1747309267)].Value) / 100.0);
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(-232493870 - 168314871) ^ -400786299)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(1393870432 ^ 1393860188)].Value) * ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(-2116240102 ^ -2116254740)].Value) / 100.0);
                    dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769315741)].Value = (object)(ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(576487734 ^ 576573002)].Value) + ZenbeVia.General.Val(dgvItemst2.Rows[RowID].Cells[ProtectedStrings.Get(1561635062 ^ 1561716626)].Value)).ToString(ProtectedStrings.Get(unchecked(1993958352 - 1906237759) ^ 87725437));
                    dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(unchecked(350793345 - -527576921) ^ 878348856)].Value = (object)(ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(-1670894660 ^ -1670876288)].Value) + ZenbeVia.General.Val(dgvItemst1.Rows[newRow].Cells[ProtectedStrings.Get(2039350254 >> 5 ^ 63711297)].Value)).ToString(ProtectedStrings.Get(421787108 ^ 421782024));
                    txtQty.Text = "";
                }
                // Both summaries are refreshed only after an accepted move.
                dgvItemst1.CalculateAutoSummary();
                dgvItemst2.CalculateAutoSummary();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(-755190306 ^ -2003241532 ^ 1516572814), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
        }

        /// <summary>
        /// Runs Save inside one database transaction. On success it commits, clears the form and
        /// reports. On a false result or any exception it rolls back the transaction begun here and
        /// shows a message, keeping the grids and ID lists so the user can try again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // The transaction opens before Save so that the deactivations and both sides' inserts
            // are covered by the single commit or rollback below.
            ZenbeVia.DB.BeginTrans("");
            bool saved = false;
            try
            {
                saved = Save();
            }
            catch (Exception)
            {
                saved = false;
            }
            if (saved)
            {

                ZenbeVia.DB.CommitTrans();
                // Clearing after the commit empties both master-ID lists, so the next save needs a
                // fresh load.
                ClearControls();
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116687225), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();

                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1227169828 ^ 1227124874), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, displayHelpButton: false);
            }
        }

        private void txtTakeAway_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deactivates the old masters, then writes side 1 and side 2 in that order, each as a
        /// master followed by its details. A side is written only when its grid's summed column is
        /// above zero. The result turns false at the first failed step, and side 2 is skipped once
        /// side 1 has failed.
        /// </summary>
        private bool Save()
        {
            long table1Result = 0L;
            long table2Result = 0L;
            // InactivateOldTransactions returns false when both ID lists are empty, so a form with
            // neither side loaded cannot save.
            bool result = InactivateOldTransactions();
            // When deactivation reports false, neither table is written and the method returns
            // false.
            if (result)
            {
                // When side 1's summed column totals 0, no side-1 master is written, though side
                // 1's old masters were already deactivated above.
                if (dgvItemst1.CalculateColumnSum(ProtectedStrings.Get(383550158 ^ 383553644)) > 0.0)
                {
                    table1Result = SaveTable1InvTransactionMaster();
                    if (table1Result > 0L)
                    {
                        // The details result overwrites table1Result, so the zero test below
                        // catches both a failed master save and a details pass that saved no row.
                        table1Result = SaveTable1TransactionDetails(table1Result);
                    }

                    if (table1Result == 0L)
                    {
                        result = false;
                    }
                }

                if (result)
                {
                    // Side 2 follows the same rule and is reached only while result is still true.
                    if (dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(1227169828 ^ 1227124582)) > 0.0)
                    {
                        table2Result = SaveTable2InvTransactionMaster();
                        if (table2Result > 0L)
                        {
                            table2Result = SaveTable2TransactionDetails(table2Result);
                        }

                        if (table2Result == 0L)
                        {
                            result = false;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Saves side 1 as a master plus details. It returns the master ID, 1 when the summed
        /// column is zero and nothing was written, or -1 when either save fails.
        /// </summary>
        private long SaveTable1Transactions()
        {
            long result = -1L;
            double columnSum = dgvItemst1.CalculateColumnSum(ProtectedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166720784));
            // A zero sum counts as success with nothing written.
            if (columnSum == 0.0)
            {
                return 1L;
            }

            long transactionResult = SaveTable1InvTransactionMaster();
            if (transactionResult > 0L && SaveTable1TransactionDetails(transactionResult) > 0L)
            {
                result = transactionResult;
            }

            return result;
        }

        /// <summary>
        /// Side-2 twin of SaveTable1Transactions with the same 1, -1 and master-ID results.
        /// </summary>
        private long SaveTable2Transactions()
        {
            long result = -1L;
            double columnSum = dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(-1705191135 >> 3 ^ -213199770));
            if (columnSum == 0.0)
            {
                return 1L;
            }

            long table2InvTransactionMaster = SaveTable2InvTransactionMaster();
            if (table2InvTransactionMaster > 0L && SaveTable2TransactionDetails(table2InvTransactionMaster) > 0L)
            {
                result = table2InvTransactionMaster;
            }

            return result;
        }

        /// <summary>
        /// Builds a new side-1 master with ID 0 from the side-1 fields, the table and seat text,
        /// the software date and fixed zero or empty defaults. It returns SaveMaster's result; any
        /// exception gives 0, which Save treats as failure.
        /// </summary>
        private long SaveTable1InvTransactionMaster()
        {
            long result = 0L;
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                invMaster.InvTransactionMasterID = 0L;
                // The table ID is looked up from side 1's table number text at save time, not
                // taken from t1TableID.
                invMaster.TableID = invMaster.SelectTableIdByTableNo(txtTableNot1.Text.ToString());
                invMaster.SeatNumber = txtSeatT1.Text;
                invMaster.IsInvoiced = false;
                invMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = t1Address1;
                invMaster.Address2 = t1Address2;
                invMaster.Address3 = t1Address3;
                invMaster.Address4 = t1Address4;
                invMaster.AdjustmentAmount = 0.0;
                invMaster.AdjustMentType = ProtectedStrings.Get(-387304420 ^ -387291866);
                invMaster.Amount = 0.0;
                invMaster.BillDiscount = 0.0;
                invMaster.CashReceived = 0.0;
                invMaster.CashReturned = 0.0;
                invMaster.PriceCategoryID = 1;
                invMaster.PartyName = t1PartyName;
                // With no side-1 waiter the side-2 waiter is used; only the master changes and
                // WaiterIDt1 stays 0.
                invMaster.EmployeeID = WaiterIDt1;
                if (invMaster.EmployeeID == 0L)
                {
                    invMaster.EmployeeID = WaiterIDt2;
                }

                invMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invMaster.LedgerID = t1PartyLedgerID;
                // A ledger of 0, as left by ClearControls, becomes ledger 1.
                if (invMaster.LedgerID == 0L)
                {
                    invMaster.LedgerID = 1L;
                }

                invMaster.ReferalAgentID = 0L;
                invMaster.Remarks = t1Remarks;
                invMaster.RoundAmount = Convert.ToDouble(0);
                // The salesman is always the same ID as the employee, including the fallback
                // above.
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0.0;
                invMaster.FromWarehouseID = 0L;
                // Every secondary date equals the transaction date, which is SoftwareDate without
                // its time part.
                invMaster.DespatchDate = invMaster.TransactionDate;
                invMaster.DespatchDocumentNumber = ProtectedStrings.Get(1689007410 ^ 1689002018);
                invMaster.DriverID = Convert.ToInt64(ProtectedStrings.Get(1800436463 ^ 1800433663));
                invMaster.OrderNumber = 0L;
                invMaster.OrderDate = invMaster.TransactionDate;
                invMaster.QuotationNumber = Convert.ToInt64(ProtectedStrings.Get(unchecked(-1614127855 + -1122577005) ^ 1558259636));
                invMaster.QuotationDate = invMaster.TransactionDate;
                invMaster.PurchaseInvoiceNumber = "";
                invMaster.PurchaseInvoiceDate = invMaster.TransactionDate;
                invMaster.DeliveryNoteNumber = "";
                invMaster.DeliveryDate = invMaster.TransactionDate;
                invMaster.DeliveryManID = 0L;
                invMaster.GatePassNo = "";
                invMaster.DueDays = ZenbeVia.General.Val((object)0);
                invMaster.DueDate = invMaster.TransactionDate;
                invMaster.VehicelID = Convert.ToInt64(ProtectedStrings.Get(~-1007458912 ^ 1007456079));
                invMaster.SalesManIncentive = ZenbeVia.General.Val((object)0);
                invMaster.VoucherNumber = ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342579398);
                invMaster.VoucherPrefix = "";
                invMaster.VoucherForm = "";
                invMaster.VoucherType = VoucherType;
                invMaster.SRAmount = ZenbeVia.General.Val((object)0);
                // The totals are column sums taken at save time, so they reflect every move made
                // on this side.
                invMaster.TotalGross = dgvItemst1.CalculateColumnSum(ProtectedStrings.Get(-1807952099 >> 6 ^ -28267680));
                invMaster.TotalDiscount = ZenbeVia.General.Val((object)0);
                invMaster.VatAmount = dgvItemst1.CalculateColumnSum(ProtectedStrings.Get(576487734 ^ 576510312));
                invMaster.GrandTotal = dgvItemst1.CalculateColumnSum(ProtectedStrings.Get(576487734 ^ 576509652));
                invMaster.IsLocked = false;
                invMaster.PrivilageCardId = 0;
                invMaster.PrivilageAddAMount = ZenbeVia.General.Val((object)0);
                invMaster.PrivilageRedeem = ZenbeVia.General.Val((object)0);
                invMaster.InOut = ProtectedStrings.Get(-1650514389 ^ -1650581215);
                invMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                invMaster.TokenNumber = t1TokenNumber;
                invMaster.SalesManIncentive = 0.0;
                // A result above 0 is used by Save as the master ID under which
                // SaveTable1TransactionDetails writes the lines.
                result = invMaster.SaveMaster();
            }
            catch (Exception)
            {
                result = 0L;
            }
            return result;
        }

        /// <summary>
        /// Writes side 1's grid lines as detail records under MasterID, reading rows from the top
        /// until the first blank one. Only rows with a positive quantity are saved. It returns the
        /// last SaveDetails result, or 0 when no row was saved.
        /// </summary>
        private long SaveTable1TransactionDetails(long MasterID)
        {
            long result = 0L;
            // One details object is reused for every row, so a field set for one row stays set for
            // the next unless overwritten; this matters for ModelNo below.
            InventoryTransactionsDetails details = new InventoryTransactionsDetails();
            details.InvTransactionMasterID = MasterID;
            details.VoucherType = ProtectedStrings.Get(-354613127 >> 4 ^ -22176461);
            double quantity = 0.0;
            for (int i = 0; i < dgvItemst1.Rows.Count; i++)
            {
                // The loop stops at the first row whose checked cell shows empty text, so rows
                // after a gap are never saved.
                if (dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(2039350254 >> 5 ^ 63795929)].FormattedValue.ToString() == "")
                {
                    break;
                }

                // These ID conversions run before the quantity test, so even a zero-quantity row
                // needs convertible values; an exception escapes to btnSave_Click's catch and the
                // save is rolled back.
                details.ProductBatchID = Convert.ToInt64(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(1800436463 ^ 1800431725)].Value.ToString());
                details.ProductID = Convert.ToInt64(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-1450003793 << 5 ^ 844515148)].Value.ToString());
                quantity = ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-1254842356 ^ -1254837586)].FormattedValue.ToString());
                details.Quantity = quantity;
                details.UnitPrice = ZenbeVia.General.Val(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(190872784 - 234649681) ^ -43730931)].FormattedValue.ToString());
                // Example: quantities 2, 0 and 3 give two saves, and the method returns the third
                // row's SaveDetails result.
                if (quantity > 0.0)
                {
                    details.RateWithTax = 0.0;
                    details.DiscountPer1 = 0.0;
                    details.DiscountAmt1 = 0.0;
                    details.UnitID = Convert.ToInt32(dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-987591182 ^ -987586688)].Value.ToString());
                    // The VAT percentage is parsed from a fixed prefix followed by the cell text.
                    details.VatPercentage = Convert.ToDouble(ProtectedStrings.Get(1800436463 ^ 1800433663) + dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(358047161 - -1257956819) ^ 1616018810)].Value.ToString());
                    details.CSTPerc = 0.0;
                    details.CSTAmt = 0.0;
                    details.TotalVatAmount = Convert.ToDouble(ProtectedStrings.Get(-1807952099 >> 6 ^ -28252596) + dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116766293)].Value.ToString());
                    // Gross and net value are both unit price times quantity, for example 12.5 * 4
                    // = 50, while NetAmount below is read from a grid cell.
                    details.GrossValue = details.UnitPrice * quantity;
                    details.NetValue = details.UnitPrice * quantity;
                    details.NetAmount = Convert.ToDouble(ProtectedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166719138) + dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(unchecked(190872784 - 234649681) ^ -43756643)].Value.ToString());
                    details.ProductDescription = dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(1598712467 >> 4 ^ 99984507)].Value.ToString();
                    details.InvStatus = "";
                    details.WareHouseID = 1L;
                    // ModelNo is assigned only when the checked cell matches a fixed value;
                    // otherwise the row is saved with whatever ModelNo an earlier row left on the
                    // shared object.
                    if (dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-(1360328099) ^ -1360309381)].FormattedValue.ToString() == ProtectedStrings.Get(2108609659 >> 1 ^ 1054310189))
                    {
                        details.ModelNo = dgvItemst1.Rows[i].Cells[ProtectedStrings.Get(-(952653700) ^ -952718662)].FormattedValue.ToString();
                    }

                    result = details.SaveDetails();
                }
            }
            // When no row has a positive quantity the result stays 0, and Save reports failure.
            return result;
        }

        /// <summary>
        /// Side-2 master builder matching SaveTable1InvTransactionMaster, except that it returns 1
        /// without saving when its summed column is zero and its waiter fallback changes the
        /// WaiterIDt2 field itself.
        /// </summary>
        private long SaveTable2InvTransactionMaster()
        {
            long result = 0L;
            // The zero-sum return happens before any master object is built.
            if (dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(1708483368 ^ 1708403818)) == 0.0)
            {
                return 1L;
            }
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                invMaster.InvTransactionMasterID = 0L;
                invMaster.TableID = invMaster.SelectTableIdByTableNo(txtTableNot2.Text.ToString());
                invMaster.SeatNumber = txtSeatt2.Text;
                invMaster.IsInvoiced = false;
                invMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = t2Address1;
                invMaster.Address2 = t2Address2;
                invMaster.Address3 = t2Address3;
                invMaster.Address4 = t2Address4;
                invMaster.AdjustmentAmount = 0.0;
                invMaster.AdjustMentType = ProtectedStrings.Get(-367282090 ^ -882059229 ^ 561459535);
                invMaster.Amount = 0.0;
                invMaster.BillDiscount = 0.0;
                invMaster.CashReceived = 0.0;
                invMaster.CashReturned = 0.0;
                invMaster.PriceCategoryID = 1;
                invMaster.PartyName = t2PartyName;
                // The fallback writes WaiterIDt2, so the side-1 waiter stays there until
                // ClearControls runs or a later side-2 load reads a master row.
                if (WaiterIDt2 == 0)
                {
                    WaiterIDt2 = WaiterIDt1;
                }

                invMaster.EmployeeID = WaiterIDt2;
                invMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invMaster.LedgerID = t2PartyLedgerID;
                if (invMaster.LedgerID == 0L)
                {
                    invMaster.LedgerID = 1L;
                }

                invMaster.ReferalAgentID = 0L;
                invMaster.Remarks = t2Remarks;
                invMaster.RoundAmount = Convert.ToDouble(0);
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0.0;
                invMaster.FromWarehouseID = 0L;
                invMaster.DespatchDate = invMaster.TransactionDate;
                invMaster.DespatchDocumentNumber = ProtectedStrings.Get(~558567217 ^ -558570018);
                invMaster.DriverID = Convert.ToInt64(ProtectedStrings.Get(1227169828 ^ 1227175220));
                invMaster.OrderNumber = 0L;
                invMaster.OrderDate = invMaster.TransactionDate;
                invMaster.QuotationNumber = Convert.ToInt64(ProtectedStrings.Get(916993058 ^ 916988210));
                invMaster.QuotationDate = invMaster.TransactionDate;
                invMaster.PurchaseInvoiceNumber = "";
                invMaster.PurchaseInvoiceDate = invMaster.TransactionDate;
                invMaster.DeliveryNoteNumber = "";
                invMaster.DeliveryDate = invMaster.TransactionDate;
                invMaster.DeliveryManID = 0L;
                invMaster.GatePassNo = "";
                invMaster.DueDays = ZenbeVia.General.Val((object)0);
                invMaster.DueDate = invMaster.TransactionDate;
                invMaster.VehicelID = Convert.ToInt64(ProtectedStrings.Get(-1747223275 ^ -1747228667));
                invMaster.SalesManIncentive = ZenbeVia.General.Val((object)0);
                invMaster.VoucherNumber = ProtectedStrings.Get(2034860183 ^ -766179166 ^ -1424188123);
                invMaster.VoucherPrefix = "";
                invMaster.VoucherForm = "";
                invMaster.VoucherType = VoucherType;
                invMaster.SRAmount = ZenbeVia.General.Val((object)0);
                invMaster.TotalGross = dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(1598712467 >> 4 ^ 100002261));
                invMaster.TotalDiscount = ZenbeVia.General.Val((object)0);
                invMaster.VatAmount = dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(789150892 << 5 ^ -517023004));
                invMaster.GrandTotal = dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(-755190306 ^ -2003241532 ^ 1516572490));
                invMaster.IsLocked = false;
                invMaster.PrivilageCardId = 0;
                invMaster.PrivilageAddAMount = ZenbeVia.General.Val((object)0);
                invMaster.PrivilageRedeem = ZenbeVia.General.Val((object)0);
                invMaster.InOut = ProtectedStrings.Get(79750235 ^ 79815505);
                invMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                invMaster.TokenNumber = t2TokenNumber;
                invMaster.SalesManIncentive = 0.0;
                // Returns the saved master's ID, or 0 on any exception.
                result = invMaster.SaveMaster();
            }
            catch (Exception)
            {
                result = 0L;
            }
            return result;
        }

        /// <summary>
        /// Writes side 2's lines under MasterID the same way SaveTable1TransactionDetails does for
        /// side 1. It returns 1 at once when the grid's summed column is zero.
        /// </summary>
        private long SaveTable2TransactionDetails(long MasterID)
        {
            long result = 0L;
            if (dgvItemst2.CalculateColumnSum(ProtectedStrings.Get(~558567217 ^ -558514292)) == 0.0)
            {
                return 1L;
            }

            InventoryTransactionsDetails details = new InventoryTransactionsDetails();
            details.InvTransactionMasterID = MasterID;
            details.VoucherType = ProtectedStrings.Get(-1600541238 ^ -1600528258);
            double quantity = 0.0;
            for (int i = 0; i < dgvItemst2.Rows.Count; i++)
            {
                if (dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(659049525 ^ 659102841)].FormattedValue.ToString() == "")
                {
                    break;
                }

                details.ProductBatchID = Convert.ToInt64(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-1254842356 ^ -1254756410)].Value.ToString());
                details.ProductID = Convert.ToInt64(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(1096465002 ^ -278913827 ^ -1371801877)].Value.ToString());
                quantity = ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-(1672068166) ^ -1672016648)].FormattedValue.ToString());
                details.Quantity = quantity;
                details.UnitPrice = ZenbeVia.General.Val(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-521263519 << 4 ^ 249771576)].FormattedValue.ToString());
                if (quantity > 0.0)
                {
                    details.RateWithTax = 0.0;
                    details.DiscountPer1 = 0.0;
                    details.DiscountAmt1 = 0.0;
                    details.UnitID = Convert.ToInt32(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(1393870432 ^ 1393920398)].Value.ToString());
                    details.VatPercentage = Convert.ToDouble(ProtectedStrings.Get(1885528846 ^ -859391450 ^ -1130083272) + dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-8560699 ^ -8646659)].Value.ToString());
                    details.CSTPerc = 0.0;
                    details.CSTAmt = 0.0;
                    details.TotalVatAmount = Convert.ToDouble(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(604916215 - 1413454190) ^ -808452115)].Value.ToString());
                    details.GrossValue = details.UnitPrice * quantity;
                    details.NetValue = details.UnitPrice * quantity;
                    details.NetAmount = Convert.ToDouble(dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342491782)].Value.ToString());
                    details.ProductDescription = dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(-(1609426823) ^ -1609348997)].Value.ToString();
                    details.InvStatus = "";
                    details.WareHouseID = 1L;
                    if (dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342498724)].FormattedValue.ToString() == ProtectedStrings.Get(unchecked(493489197 - 1843547559) ^ -1350063210))
                    {
                        details.ModelNo = dgvItemst2.Rows[i].Cells[ProtectedStrings.Get(unchecked(1993958352 - 1906237759) ^ 87806685)].FormattedValue.ToString();
                    }
                    // As on side 1, only the last saved row's result is returned.
                    result = details.SaveDetails();
                }
            }
            return result;
        }

        /// <summary>
        /// Deactivates every master ID the loaders collected for both tables, table 1's list first.
        /// It stops and returns false at the first failed call. When both lists are empty, no call
        /// is made and the method returns false. An exception is swallowed and returns false.
        /// </summary>
        private bool InactivateOldTransactions()
        {
            // A single master object issues every deactivation call.
            InventoryTransactionMaster invTransactionMaster = new InventoryTransactionMaster();
            bool flag = false;
            try
            {
                for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                {
                    // Side 1's IDs are deactivated before side 2's. An ID in both lists, as when
                    // both sides load the same table and seat, is deactivated twice.
                    flag = invTransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMasterIDsToInactive.Rows[i][ProtectedStrings.Get(1793992259 << 1 ^ -706994580)]), 1);
                    if (!flag)
                    {
                        return flag;
                    }
                }
                for (int j = 0; j < dtMasterIDsToInactive2.Rows.Count; j++)
                {
                    flag = invTransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMasterIDsToInactive2.Rows[j][ProtectedStrings.Get(916993058 ^ 917006024)]), 1);
                    if (!flag)
                    {
                        return flag;
                    }
                }
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Loads side 1 when both its table and seat boxes hold text. Failures are swallowed and
        /// the loader's result is ignored, so the user is not told when no master row was found.
        /// </summary>
        private void btnLoadOrderByTableNo_Click(object sender, EventArgs e)
        {
            if (txtTableNot1.Text != "")
            {
                try
                {
                    if (txtTableNot1.Text != "" && txtSeatT1.Text != "") LoadInvTransMasterByTableNumberAndSeatNumber(txtTableNot1.Text, txtSeatT1.Text);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the form to its starting state. It empties every per-side field, zeroes the IDs,
        /// installs empty master-ID tables, resets VoucherType to a fixed value whichever
        /// constructor ran, and clears both grids. The empty tables make InactivateOldTransactions
        /// return false, so Save fails until a side is loaded again.
        /// </summary>
        private void ClearControls()
        {
            t1PartyName = t1Address1 = t1Address2 = t1Address3 = t1Address4 = t1Remarks = t1TokenNumber = "";
            t1PartyLedgerID = 0;
            t2PartyName = t2Address1 = t2Address2 = t2Address3 = t2Address4 = t2TokenNumber = t2Remarks = "";
            WaiterIDt1 = WaiterIDt2 = 0;
            t1TableID = t2TableID = 0;
            t2PartyLedgerID = 0;
            InvTransMasterIDt1 = (InvTransMasterIDt2 = 0L);
            dtMasterIDsToInactive = new DataTable();
            dtMasterIDsToInactive2 = new DataTable();
            VoucherType = ProtectedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1894260892);
            dgvItemst1.ClearGridView();
            dgvItemst2.ClearGridView();
        }

        /// <summary>
        /// Sets every cell of every row to an empty string, 15 columns per row for these grids, so
        /// cells a later load does not write show blank instead of earlier values.
        /// </summary>
        private void GridContentClear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            int lastRow = dgv.Rows.Count - 1;
            for (int i = 0; i <= lastRow; i++)
            {
                int lastColumn = dgv.Columns.Count - 1;
                for (int j = 0; j <= lastColumn; j++)
                {
                    dgv.Rows[i].Cells[j].Value = (object)"";
                }
            }
        }

        /// <summary>
        /// Loads side 1 for a table and seat. It resets the grid, queries the masters, keeps their
        /// IDs for deactivation, may switch VoucherType, copies the first master row into the t1
        /// fields and then fills the grid from the detail query. It returns true only when a master
        /// row was found and the details were loaded; parse errors give false.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            // The grid is cleared and every remaining cell blanked before the query, so a failed
            // load leaves side 1 empty rather than showing the previous table.
            dgvItemst1.ClearGridView();
            GridContentClear(ref dgvItemst1);
            InvTransMasterIDt1 = 0L;
            DataSet dataSet = new DataSet();
            InventoryTransactionMaster invoiceMaster = new InventoryTransactionMaster();
            invoiceMaster.TableNumber = TableNumber;
            invoiceMaster.SeatNumber = SeatNumber;
            invoiceMaster.VoucherPrefix = "";
            // The query uses a fixed voucher type, the same value the check below compares
            // VoucherType with.
            invoiceMaster.VoucherType = ProtectedStrings.Get(-31178817 ^ -1937841127 ^ 1918539282);
            invoiceMaster.VoucherForm = "";
            invoiceMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            // Records the load as a user action, with the table number appended to a fixed text.
            ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(243122935 ^ 243044869) + TableNumber, ProtectedStrings.Get(unchecked(-232493870 - 168314871) ^ -400774715), ProtectedStrings.Get(-91424430 ^ -91379604), "");
            dataSet = invoiceMaster.LoadInvTransactionMasterByTableAndSeat();
            // This runs outside the try, so the list is replaced even when no master row follows
            // and the method returns false; an exception here reaches the caller's catch.
            dtMasterIDsToInactive = dataSet.Tables[1];
            // The switch happens only while VoucherType still equals the voucher type used for the
            // query. Each pass tests the first row, so the outcome depends only on row 0 whenever
            // the table has rows.
            if (VoucherType == ProtectedStrings.Get(-31178817 ^ -1937841127 ^ 1918539282))
            {
                for (int i = 0; i < dataSet.Tables[2].Rows.Count; i++)
                {
                    if (dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-97206266 << 6 ^ -1926162982)].ToString() == ProtectedStrings.Get(unchecked(513238856 + -1274386562) ^ -761186022))
                    {
                        VoucherType = ProtectedStrings.Get(-(1609426823) ^ -1609371739);
                        break;
                    }
                }
            }
            try
            {
                if (dataSet.Tables.Count > 0 && dataSet.Tables[2].Rows.Count > 0)
                {
                    // These parses run inside the try, so a malformed value makes the method
                    // return false after some fields are already updated.
                    InvTransMasterIDt1 = long.Parse(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-1000773528 ^ -1000785278)].ToString());
                    WaiterIDt1 = Convert.ToInt32(ProtectedStrings.Get(262680825 ^ 262677993) + dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-1426562324 << 4 ^ -1350130710)].ToString());
                    t1PartyLedgerID = Convert.ToInt32(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-521263519 << 4 ^ 249705798)].ToString());
                    t1PartyName = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-987591182 ^ -987588002)].ToString();
                    t1Address2 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-1670894660 ^ -1670852164)].ToString();
                    t1Address3 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378713947)].ToString();
                    t1Address4 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(unchecked(350793345 - -527576921) ^ 878334960)].ToString();
                    t1TokenNumber = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(286761954 ^ 286743044)].ToString();
                    t1Remarks = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-1514709704 ^ -1514704874)].ToString();
                    t1TableID = Convert.ToInt32(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-1254842356 ^ -1254771584)].ToString());
                    // Details are loaded from grid row 0, and true is returned only when this
                    // point is reached.
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber, 0);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills side 1's grid from the second table of the detail query for the same table, seat
        /// and date. Result row k is written into grid row StartRow + k, with the first cell
        /// numbered row + 1. Summary display is off while filling and on again afterwards. Any
        /// exception ends the fill silently, leaving the rows written so far.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string numericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dataSet = new DataSet();
                InventoryTransactionMaster invoiceMaster = new InventoryTransactionMaster();
                invoiceMaster.TableNumber = TableNumber;
                invoiceMaster.SeatNumber = SeatNumber;
                invoiceMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                dataSet = invoiceMaster.LoadInvTransactionDetailsByTableAndSeat();
                dgvItemst1.ShowAutoSummary = false;
                // Rows.Add appends at the end of the grid, while the loop writes from StartRow;
                // with StartRow 0 the data lands in the grid's first rows. Example: 3 result rows
                // go to grid rows 0, 1 and 2 with serial numbers 1, 2 and 3.
                dgvItemst1.Rows.Add(dataSet.Tables[1].Rows.Count);
                int row = StartRow;
                while (row < StartRow + dataSet.Tables[1].Rows.Count)
                {
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(418748919 ^ 418763881)].Value = (object)(row + 1).ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(-27657778 + -558395309) ^ -586118937)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1227169828 ^ 1227169632)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(604916215 - 1413454190) ^ -808471973)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(838227773 ^ 838219655)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(1951249684 - -1740156704) ^ -603556170)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508957605)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(~2146179255 ^ -2146175516)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420437720)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(1815530799 ^ -723279904 ^ -1193997335)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-987591182 ^ -987573036)].ToString();
                    // This cell is filled only when another result column matches a fixed value;
                    // otherwise it keeps the blank GridContentClear left.
                    if (dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1880535598 ^ 1880550152)].ToString() == ProtectedStrings.Get(-191598498 ^ -191601330))
                    {
                        dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(-1242345974 << 3 ^ -1348767082)].Value = dataSet.Tables[1].Rows[row][ProtectedStrings.Get(~558567217 ^ -558626216)].ToString();
                    }
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(421787108 ^ 421783366)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1031552717 ^ 1031564877)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(916993058 ^ 916989520)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(789150892 << 5 ^ -516978702)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(~-1956491969 ^ 1956449970)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(unchecked(1951249684 - -1740156704) ^ -603556670)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(~783117117 ^ -783102722)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005029751)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(604916215 - 1413454190) ^ -808546689)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(286761954 ^ 286733274)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005042369)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(576487734 ^ 576459104)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(-1705191135 >> 3 ^ -213146194)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(~-1007458912 ^ 1007421993)].ToString();
                    dgvItemst1.Rows[row].Cells[ProtectedStrings.Get(unchecked(-(1016583541)) ^ -1016562327)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-1058078017 ^ -1058041317)].ToString();
                    row++;
                }
                // Both grids get their summary display back, but only side 1's summary is
                // recalculated here.
                dgvItemst1.ShowAutoSummary = true;
                dgvItemst2.ShowAutoSummary = true;
                dgvItemst1.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Side-2 loader mirroring the side-1 loader with dgvItemst2, the t2 fields and
        /// dtMasterIDsToInactive2, including its possible switch of the shared VoucherType.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber2(string TableNumber, string SeatNumber)
        {
            dgvItemst2.ClearGridView();
            GridContentClear(ref dgvItemst2);
            InvTransMasterIDt2 = 0L;
            DataSet dataSet = new DataSet();
            InventoryTransactionMaster invoiceMaster = new InventoryTransactionMaster();
            invoiceMaster.TableNumber = TableNumber;
            invoiceMaster.SeatNumber = SeatNumber;
            invoiceMaster.VoucherPrefix = "";
            invoiceMaster.VoucherType = ProtectedStrings.Get(-1450003793 << 5 ^ 844503124);
            invoiceMaster.VoucherForm = "";
            invoiceMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(unchecked(2052627076 + 1401580388) ^ -840805094) + TableNumber, ProtectedStrings.Get(unchecked(-(-1667425760)) ^ 1667393790), ProtectedStrings.Get(-466986250 >> 3 ^ -58451360), "");
            dataSet = invoiceMaster.LoadInvTransactionMasterByTableAndSeat();
            dtMasterIDsToInactive2 = dataSet.Tables[1];
            if (VoucherType == ProtectedStrings.Get(1561635062 ^ 1561650498))
            {
                for (int i = 0; i < dataSet.Tables[2].Rows.Count; i++)
                {
                    if (dataSet.Tables[2].Rows[0][ProtectedStrings.Get(1561635062 ^ 1561705644)].ToString() == ProtectedStrings.Get(unchecked(1906668682 + -561083772) ^ 1345521874))
                    {
                        VoucherType = ProtectedStrings.Get(659049525 ^ 659078121);
                        break;
                    }
                }
            }
            try
            {
                if (dataSet.Tables.Count > 0 && dataSet.Tables[2].Rows.Count > 0)
                {
                    InvTransMasterIDt2 = long.Parse(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(unchecked(1906668682 + -561083772) ^ 1345564132)].ToString());
                    // The waiter ID goes through Val before the int conversion, unlike side 1's
                    // prefixed parse.
                    WaiterIDt2 = Convert.ToInt32(ZenbeVia.General.Val(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-824420023 >> 3 ^ -103086589)].ToString()));
                    t2PartyLedgerID = Convert.ToInt32(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(854637977 ^ 854650575)].ToString());
                    t2PartyName = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(421787108 ^ 421782088)].ToString();
                    t2Address2 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(278896136 ^ 278881288)].ToString();
                    t2Address3 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378713947)].ToString();
                    t2Address4 = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(unchecked(604916215 - 1413454190) ^ -808567133)].ToString();
                    t2TokenNumber = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(1366586573 ^ 1366592811)].ToString();
                    t2Remarks = dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-466986250 >> 3 ^ -58366352)].ToString();
                    t2TableID = Convert.ToInt32(dataSet.Tables[2].Rows[0][ProtectedStrings.Get(-2052138431 ^ -2052075827)].ToString());
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber2(TableNumber, SeatNumber, 0);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Side-2 detail fill, the same in shape as the side-1 version but writing dgvItemst2 and
        /// recalculating only its summary.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber2(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string numericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dataSet = new DataSet();
                InventoryTransactionMaster invoiceMaster = new InventoryTransactionMaster();
                invoiceMaster.TableNumber = TableNumber;
                invoiceMaster.SeatNumber = SeatNumber;
                invoiceMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                dataSet = invoiceMaster.LoadInvTransactionDetailsByTableAndSeat();
                dgvItemst2.ShowAutoSummary = false;
                dgvItemst2.Rows.Add(dataSet.Tables[1].Rows.Count);
                int row = StartRow;
                while (row < StartRow + dataSet.Tables[1].Rows.Count)
                {
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(1885528846 ^ -859391450 ^ -1130035100)].Value = (object)(row + 1).ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(1880535598 ^ 1880613474)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-692532868 ^ 446132648 ^ -869300336)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(79750235 ^ 79803651)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-335091477 >> 5 ^ -10463235)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508999405)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-387304420 ^ -387307874)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(-824420023 >> 3 ^ -103097483)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(~-1956491969 ^ 1956487276)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(unchecked(-96740235 + 902581806) ^ 805927637)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1880535598 ^ 1880550152)].ToString();
                    if (dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-1670894660 ^ -1670876518)].ToString() == ProtectedStrings.Get(1227169828 ^ 1227175220))
                    {
                        dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(1561635062 ^ 1561721018)].Value = dataSet.Tables[1].Rows[row][ProtectedStrings.Get(-514144322 ^ -514179800)].ToString();
                    }
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(1018043853 >> 4 ^ 63680158)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-8560699 ^ -8581307)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(-261701108 ^ -261648926)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-(1672068166) ^ -1672064568)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(1815530799 ^ -723279904 ^ -1194065177)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1880535598 ^ 1880531672)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(-97206266 << 6 ^ -1926148356)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(1510450214 ^ 1510419406)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(-192522735 ^ -192477655)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-417510666 ^ -417473842)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(unchecked(912116824 + 961402393) ^ 1873472789)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-1242345974 << 3 ^ -1348804602)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692149906)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(308414799 ^ 308451641)].ToString();
                    dgvItemst2.Rows[row].Cells[ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342491782)].Value = dataSet.Tables[1].Rows[row - StartRow][ProtectedStrings.Get(-91424430 ^ -91461130)].ToString();
                    row++;
                }
                dgvItemst1.ShowAutoSummary = true;
                dgvItemst2.ShowAutoSummary = true;
                dgvItemst2.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose() and it exists, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: two read-only, full-row-select grids with the same 15 columns in the
        /// same order, move buttons between them, table, seat and load controls above each grid,
        /// the amount box, and the Save and Clear buttons. Because the grids and every column are
        /// read-only, cell values change only through the move and load code. The constructors run
        /// after this and override some settings, such as RequiredColumnIndex in the TYPE-only
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvItemst1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvItemst2 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnMoveT1toT2 = new ZenbeVia.Windows.Forms.Button();
            this.btnMoveT2toT1 = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadTable1 = new ZenbeVia.Windows.Forms.Button();
            this.txtSeatT1 = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnTable1 = new ZenbeVia.Windows.Forms.Button();
            this.txtTableNot1 = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnLoadt2 = new ZenbeVia.Windows.Forms.Button();
            this.txtSeatt2 = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnTable2 = new ZenbeVia.Windows.Forms.Button();
            this.txtTableNot2 = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnMoveAllT1toT2 = new ZenbeVia.Windows.Forms.Button();
            this.btnMoveAllT2toT1 = new ZenbeVia.Windows.Forms.Button();
            this.button2 = new ZenbeVia.Windows.Forms.Button();
            this.lblTable1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTable2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTakeAway = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SIt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Itemt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescriptionT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qtyt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ratet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amountt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveColt2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductIDt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchIDT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitIDt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCodet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(dgvItemst1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvItemst2)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItemst1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvItemst1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Lucida Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemst1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemst1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemst1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.ProductCode,
            this.Gross,
            this.RatePlusTax,
            this.VatPerc,
            this.VatAmount});
            this.dgvItemst1.ControlCode = null;
            this.dgvItemst1.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Lucida Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemst1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemst1.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemst1.GridViewCode = "84581243";
            this.dgvItemst1.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemst1.Location = new System.Drawing.Point(2, 60);
            this.dgvItemst1.MoveToNextOnEnterKey = true;
            this.dgvItemst1.Name = "dgvItemst1";
            this.dgvItemst1.ReadOnly = true;
            this.dgvItemst1.RequiredColumnIndex = 0;
            this.dgvItemst1.RowHeadersVisible = false;
            this.dgvItemst1.RowHeadersWidth = 30;
            this.dgvItemst1.RowTemplate.Height = 40;
            this.dgvItemst1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemst1.ShowAutoSummary = true;
            this.dgvItemst1.ShowSummaryRow = true;
            this.dgvItemst1.Size = new System.Drawing.Size(458, 342);
            this.dgvItemst1.TabIndex = 1;
            this.dgvItemst1.UserNavigation = false;
            this.dgvItemst1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemst1_CellClick);
            this.dgvItemst1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemst1_CellContentClick);
            // 
            // dgvItemst2
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvItemst2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Lucida Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemst2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvItemst2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemst2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SIt2,
            this.Itemt2,
            this.ItemDescriptionT2,
            this.Qtyt2,
            this.Ratet2,
            this.Amountt2,
            this.RemoveColt2,
            this.ProductIDt2,
            this.ProductBatchIDT2,
            this.UnitIDt2,
            this.ProductCodet2,
            this.Gross2,
            this.RatePlusTax2,
            this.VatPerc2,
            this.VatAmount2});
            this.dgvItemst2.ControlCode = null;
            this.dgvItemst2.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Lucida Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemst2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemst2.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemst2.GridViewCode = "84581243";
            this.dgvItemst2.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemst2.Location = new System.Drawing.Point(534, 60);
            this.dgvItemst2.MoveToNextOnEnterKey = true;
            this.dgvItemst2.Name = "dgvItemst2";
            this.dgvItemst2.ReadOnly = true;
            this.dgvItemst2.RequiredColumnIndex = 0;
            this.dgvItemst2.RowHeadersVisible = false;
            this.dgvItemst2.RowHeadersWidth = 30;
            this.dgvItemst2.RowTemplate.Height = 40;
            this.dgvItemst2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemst2.ShowAutoSummary = true;
            this.dgvItemst2.ShowSummaryRow = true;
            this.dgvItemst2.Size = new System.Drawing.Size(454, 342);
            this.dgvItemst2.TabIndex = 2;
            this.dgvItemst2.UserNavigation = false;
            this.dgvItemst2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemst2_CellClick);
            // 
            // btnMoveT1toT2
            // 
            this.btnMoveT1toT2.ButtonValue = null;
            this.btnMoveT1toT2.ControlCode = null;
            this.btnMoveT1toT2.Location = new System.Drawing.Point(466, 113);
            this.btnMoveT1toT2.Name = "btnMoveT1toT2";
            this.btnMoveT1toT2.Size = new System.Drawing.Size(62, 47);
            this.btnMoveT1toT2.TabIndex = 267;
            this.btnMoveT1toT2.Text = ">";
            this.btnMoveT1toT2.UseVisualStyleBackColor = true;
            this.btnMoveT1toT2.Click += new System.EventHandler(this.btnMoveT1toT2_Click);
            // 
            // btnMoveT2toT1
            // 
            this.btnMoveT2toT1.ButtonValue = null;
            this.btnMoveT2toT1.ControlCode = null;
            this.btnMoveT2toT1.Location = new System.Drawing.Point(466, 302);
            this.btnMoveT2toT1.Name = "btnMoveT2toT1";
            this.btnMoveT2toT1.Size = new System.Drawing.Size(62, 47);
            this.btnMoveT2toT1.TabIndex = 268;
            this.btnMoveT2toT1.Text = "<";
            this.btnMoveT2toT1.UseVisualStyleBackColor = true;
            this.btnMoveT2toT1.Click += new System.EventHandler(this.btnMoveT2toT1_Click);
            // 
            // btnLoadTable1
            // 
            this.btnLoadTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnLoadTable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadTable1.ButtonValue = null;
            this.btnLoadTable1.ControlCode = null;
            this.btnLoadTable1.FlatAppearance.BorderSize = 0;
            this.btnLoadTable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadTable1.ForeColor = System.Drawing.Color.White;
            this.btnLoadTable1.Location = new System.Drawing.Point(184, 27);
            this.btnLoadTable1.Name = "btnLoadTable1";
            this.btnLoadTable1.Size = new System.Drawing.Size(46, 29);
            this.btnLoadTable1.TabIndex = 272;
            this.btnLoadTable1.Text = "Load";
            this.btnLoadTable1.UseVisualStyleBackColor = false;
            this.btnLoadTable1.Click += new System.EventHandler(this.btnLoadOrderByTableNo_Click);
            // 
            // txtSeatT1
            // 
            this.txtSeatT1.AllowEmptyString = true;
            this.txtSeatT1.AutoFocusToPreviousControl = true;
            this.txtSeatT1.AutoFoucsToNextControl = true;
            this.txtSeatT1.BackColor = System.Drawing.Color.White;
            this.txtSeatT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatT1.ControlCode = null;
            this.txtSeatT1.ControlValue = null;
            this.txtSeatT1.Font = new System.Drawing.Font("Lucida Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatT1.HideSelection = false;
            this.txtSeatT1.IsNumericTextBox = false;
            this.txtSeatT1.Location = new System.Drawing.Point(149, 29);
            this.txtSeatT1.Name = "txtSeatT1";
            this.txtSeatT1.Size = new System.Drawing.Size(27, 29);
            this.txtSeatT1.TabIndex = 271;
            this.txtSeatT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnTable1
            // 
            this.btnTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnTable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable1.ButtonValue = null;
            this.btnTable1.ControlCode = null;
            this.btnTable1.FlatAppearance.BorderSize = 0;
            this.btnTable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTable1.Font = new System.Drawing.Font("Lucida Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable1.ForeColor = System.Drawing.Color.White;
            this.btnTable1.Location = new System.Drawing.Point(13, 27);
            this.btnTable1.Name = "btnTable1";
            this.btnTable1.Size = new System.Drawing.Size(51, 29);
            this.btnTable1.TabIndex = 269;
            this.btnTable1.Text = "Table";
            this.btnTable1.UseVisualStyleBackColor = false;
            this.btnTable1.Click += new System.EventHandler(this.btnTable1_Click);
            // 
            // txtTableNot1
            // 
            this.txtTableNot1.AllowEmptyString = true;
            this.txtTableNot1.AutoFocusToPreviousControl = true;
            this.txtTableNot1.AutoFoucsToNextControl = true;
            this.txtTableNot1.BackColor = System.Drawing.Color.White;
            this.txtTableNot1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNot1.ControlCode = null;
            this.txtTableNot1.ControlValue = null;
            this.txtTableNot1.Font = new System.Drawing.Font("Lucida Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNot1.HideSelection = false;
            this.txtTableNot1.IsNumericTextBox = false;
            this.txtTableNot1.Location = new System.Drawing.Point(70, 29);
            this.txtTableNot1.Name = "txtTableNot1";
            this.txtTableNot1.Size = new System.Drawing.Size(70, 29);
            this.txtTableNot1.TabIndex = 270;
            this.txtTableNot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadt2
            // 
            this.btnLoadt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnLoadt2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadt2.ButtonValue = null;
            this.btnLoadt2.ControlCode = null;
            this.btnLoadt2.FlatAppearance.BorderSize = 0;
            this.btnLoadt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadt2.ForeColor = System.Drawing.Color.White;
            this.btnLoadt2.Location = new System.Drawing.Point(776, 23);
            this.btnLoadt2.Name = "btnLoadt2";
            this.btnLoadt2.Size = new System.Drawing.Size(46, 29);
            this.btnLoadt2.TabIndex = 276;
            this.btnLoadt2.Text = "Load";
            this.btnLoadt2.UseVisualStyleBackColor = false;
            this.btnLoadt2.Click += new System.EventHandler(this.btnLoadt2_Click);
            // 
            // txtSeatt2
            // 
            this.txtSeatt2.AllowEmptyString = true;
            this.txtSeatt2.AutoFocusToPreviousControl = true;
            this.txtSeatt2.AutoFoucsToNextControl = true;
            this.txtSeatt2.BackColor = System.Drawing.Color.White;
            this.txtSeatt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatt2.ControlCode = null;
            this.txtSeatt2.ControlValue = null;
            this.txtSeatt2.Font = new System.Drawing.Font("Lucida Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatt2.HideSelection = false;
            this.txtSeatt2.IsNumericTextBox = false;
            this.txtSeatt2.Location = new System.Drawing.Point(741, 25);
            this.txtSeatt2.Name = "txtSeatt2";
            this.txtSeatt2.Size = new System.Drawing.Size(27, 29);
            this.txtSeatt2.TabIndex = 275;
            this.txtSeatt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnTable2
            // 
            this.btnTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnTable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable2.ButtonValue = null;
            this.btnTable2.ControlCode = null;
            this.btnTable2.FlatAppearance.BorderSize = 0;
            this.btnTable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTable2.Font = new System.Drawing.Font("Lucida Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable2.ForeColor = System.Drawing.Color.White;
            this.btnTable2.Location = new System.Drawing.Point(606, 25);
            this.btnTable2.Name = "btnTable2";
            this.btnTable2.Size = new System.Drawing.Size(51, 29);
            this.btnTable2.TabIndex = 273;
            this.btnTable2.Text = "Table";
            this.btnTable2.UseVisualStyleBackColor = false;
            this.btnTable2.Click += new System.EventHandler(this.btnTable2_Click);
            // 
            // txtTableNot2
            // 
            this.txtTableNot2.AllowEmptyString = true;
            this.txtTableNot2.AutoFocusToPreviousControl = true;
            this.txtTableNot2.AutoFoucsToNextControl = true;
            this.txtTableNot2.BackColor = System.Drawing.Color.White;
            this.txtTableNot2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNot2.ControlCode = null;
            this.txtTableNot2.ControlValue = null;
            this.txtTableNot2.Font = new System.Drawing.Font("Lucida Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNot2.HideSelection = false;
            this.txtTableNot2.IsNumericTextBox = false;
            this.txtTableNot2.Location = new System.Drawing.Point(663, 25);
            this.txtTableNot2.Name = "txtTableNot2";
            this.txtTableNot2.Size = new System.Drawing.Size(69, 29);
            this.txtTableNot2.TabIndex = 274;
            this.txtTableNot2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(476, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 277;
            this.label1.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = false;
            this.txtQty.AutoFoucsToNextControl = false;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.Font = new System.Drawing.Font("Lucida Sans", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(466, 235);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(61, 33);
            this.txtQty.TabIndex = 278;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Location = new System.Drawing.Point(844, 429);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(144, 53);
            this.btnSave.TabIndex = 279;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMoveAllT1toT2
            // 
            this.btnMoveAllT1toT2.ButtonValue = null;
            this.btnMoveAllT1toT2.ControlCode = null;
            this.btnMoveAllT1toT2.Location = new System.Drawing.Point(465, 60);
            this.btnMoveAllT1toT2.Name = "btnMoveAllT1toT2";
            this.btnMoveAllT1toT2.Size = new System.Drawing.Size(62, 47);
            this.btnMoveAllT1toT2.TabIndex = 280;
            this.btnMoveAllT1toT2.Text = ">>";
            this.btnMoveAllT1toT2.UseVisualStyleBackColor = true;
            this.btnMoveAllT1toT2.Click += new System.EventHandler(this.btnMoveAllT1toT2_Click);
            // 
            // btnMoveAllT2toT1
            // 
            this.btnMoveAllT2toT1.ButtonValue = null;
            this.btnMoveAllT2toT1.ControlCode = null;
            this.btnMoveAllT2toT1.Location = new System.Drawing.Point(466, 355);
            this.btnMoveAllT2toT1.Name = "btnMoveAllT2toT1";
            this.btnMoveAllT2toT1.Size = new System.Drawing.Size(62, 47);
            this.btnMoveAllT2toT1.TabIndex = 281;
            this.btnMoveAllT2toT1.Text = "<<";
            this.btnMoveAllT2toT1.UseVisualStyleBackColor = true;
            this.btnMoveAllT2toT1.Click += new System.EventHandler(this.btnMoveAllT2toT1_Click);
            // 
            // button2
            // 
            this.button2.ButtonValue = null;
            this.button2.ControlCode = null;
            this.button2.Location = new System.Drawing.Point(134, 429);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(144, 53);
            this.button2.TabIndex = 613;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblTable1
            // 
            this.lblTable1.AutoSize = true;
            this.lblTable1.ControlCode = null;
            this.lblTable1.Font = new System.Drawing.Font("Lucida Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable1.ForeColor = System.Drawing.Color.Red;
            this.lblTable1.Location = new System.Drawing.Point(12, 9);
            this.lblTable1.Name = "lblTable1";
            this.lblTable1.Size = new System.Drawing.Size(51, 16);
            this.lblTable1.TabIndex = 614;
            this.lblTable1.Text = "Label1";
            // 
            // lblTable2
            // 
            this.lblTable2.AutoSize = true;
            this.lblTable2.ControlCode = null;
            this.lblTable2.Font = new System.Drawing.Font("Lucida Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable2.ForeColor = System.Drawing.Color.Red;
            this.lblTable2.Location = new System.Drawing.Point(531, 9);
            this.lblTable2.Name = "lblTable2";
            this.lblTable2.Size = new System.Drawing.Size(51, 16);
            this.lblTable2.TabIndex = 615;
            this.lblTable2.Text = "Label2";
            // 
            // txtTakeAway
            // 
            this.txtTakeAway.AllowEmptyString = true;
            this.txtTakeAway.AutoFocusToPreviousControl = true;
            this.txtTakeAway.AutoFoucsToNextControl = true;
            this.txtTakeAway.BackColor = System.Drawing.Color.White;
            this.txtTakeAway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakeAway.ControlCode = null;
            this.txtTakeAway.ControlValue = null;
            this.txtTakeAway.Font = new System.Drawing.Font("Lucida Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTakeAway.HideSelection = false;
            this.txtTakeAway.IsNumericTextBox = false;
            this.txtTakeAway.Location = new System.Drawing.Point(368, 27);
            this.txtTakeAway.Name = "txtTakeAway";
            this.txtTakeAway.Size = new System.Drawing.Size(92, 29);
            this.txtTakeAway.TabIndex = 616;
            this.txtTakeAway.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTakeAway.TextChanged += new System.EventHandler(this.txtTakeAway_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Lucida Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(278, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 617;
            this.label2.Text = "Take Away";
            this.label2.Visible = false;
            // 
            // SIt2
            // 
            this.SIt2.HeaderText = "SI";
            this.SIt2.Name = "SIt2";
            this.SIt2.ReadOnly = true;
            this.SIt2.Width = 30;
            // 
            // Itemt2
            // 
            this.Itemt2.HeaderText = "Item";
            this.Itemt2.Name = "Itemt2";
            this.Itemt2.ReadOnly = true;
            this.Itemt2.Width = 150;
            // 
            // ItemDescriptionT2
            // 
            this.ItemDescriptionT2.HeaderText = "Item Description";
            this.ItemDescriptionT2.Name = "ItemDescriptionT2";
            this.ItemDescriptionT2.ReadOnly = true;
            this.ItemDescriptionT2.Width = 65;
            // 
            // Qtyt2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qtyt2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Qtyt2.HeaderText = "Qty";
            this.Qtyt2.Name = "Qtyt2";
            this.Qtyt2.ReadOnly = true;
            this.Qtyt2.Width = 40;
            // 
            // Ratet2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ratet2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Ratet2.HeaderText = "Rate";
            this.Ratet2.Name = "Ratet2";
            this.Ratet2.ReadOnly = true;
            this.Ratet2.Width = 55;
            // 
            // Amountt2
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amountt2.DefaultCellStyle = dataGridViewCellStyle9;
            this.Amountt2.HeaderText = "Amount";
            this.Amountt2.Name = "Amountt2";
            this.Amountt2.ReadOnly = true;
            this.Amountt2.Width = 70;
            // 
            // RemoveColt2
            // 
            this.RemoveColt2.HeaderText = "";
            this.RemoveColt2.Name = "RemoveColt2";
            this.RemoveColt2.ReadOnly = true;
            this.RemoveColt2.Text = "Del";
            this.RemoveColt2.UseColumnTextForLinkValue = true;
            this.RemoveColt2.Width = 25;
            // 
            // ProductIDt2
            // 
            this.ProductIDt2.HeaderText = "ProductID";
            this.ProductIDt2.Name = "ProductIDt2";
            this.ProductIDt2.ReadOnly = true;
            this.ProductIDt2.Visible = false;
            // 
            // ProductBatchIDT2
            // 
            this.ProductBatchIDT2.HeaderText = "ProductBatchID";
            this.ProductBatchIDT2.Name = "ProductBatchIDT2";
            this.ProductBatchIDT2.ReadOnly = true;
            this.ProductBatchIDT2.Visible = false;
            // 
            // UnitIDt2
            // 
            this.UnitIDt2.HeaderText = "UnitID";
            this.UnitIDt2.Name = "UnitIDt2";
            this.UnitIDt2.ReadOnly = true;
            this.UnitIDt2.Visible = false;
            // 
            // ProductCodet2
            // 
            this.ProductCodet2.HeaderText = "ProductCode";
            this.ProductCodet2.Name = "ProductCodet2";
            this.ProductCodet2.ReadOnly = true;
            this.ProductCodet2.Visible = false;
            // 
            // Gross2
            // 
            this.Gross2.HeaderText = "Gross2";
            this.Gross2.Name = "Gross2";
            this.Gross2.ReadOnly = true;
            this.Gross2.Visible = false;
            // 
            // RatePlusTax2
            // 
            this.RatePlusTax2.HeaderText = "RatePlusTax2";
            this.RatePlusTax2.Name = "RatePlusTax2";
            this.RatePlusTax2.ReadOnly = true;
            this.RatePlusTax2.Visible = false;
            // 
            // VatPerc2
            // 
            this.VatPerc2.HeaderText = "VatPerc";
            this.VatPerc2.Name = "VatPerc2";
            this.VatPerc2.ReadOnly = true;
            this.VatPerc2.Visible = false;
            // 
            // VatAmount2
            // 
            this.VatAmount2.HeaderText = "VatAmount2";
            this.VatAmount2.Name = "VatAmount2";
            this.VatAmount2.ReadOnly = true;
            this.VatAmount2.Visible = false;
            // 
            // SI
            // 
            this.SI.HeaderText = "SI";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 65;
            // 
            // Qty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Rate
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle11;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 55;
            // 
            // Amount
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Del";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // VatPerc
            // 
            this.VatPerc.HeaderText = "VatPerc";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = "VatAmount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // frmSplitMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 494);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTakeAway);
            this.Controls.Add(this.lblTable2);
            this.Controls.Add(this.lblTable1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnMoveAllT2toT1);
            this.Controls.Add(this.btnMoveAllT1toT2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLoadt2);
            this.Controls.Add(this.txtSeatt2);
            this.Controls.Add(this.btnTable2);
            this.Controls.Add(this.txtTableNot2);
            this.Controls.Add(this.btnLoadTable1);
            this.Controls.Add(this.txtSeatT1);
            this.Controls.Add(this.btnTable1);
            this.Controls.Add(this.txtTableNot1);
            this.Controls.Add(this.btnMoveT2toT1);
            this.Controls.Add(this.btnMoveT1toT2);
            this.Controls.Add(this.dgvItemst2);
            this.Controls.Add(this.dgvItemst1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplitMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSplitMerge";
            ((System.ComponentModel.ISupportInitialize)(dgvItemst1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvItemst2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
