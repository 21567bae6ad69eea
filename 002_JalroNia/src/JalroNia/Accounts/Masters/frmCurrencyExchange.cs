/*
 * Edits the exchange rates from one chosen base currency to the other currencies, with a grid of
 * 50 fixed rows. Load fills the rows with the stored rates for the base currency. If there are
 * none, it fills one empty row for each other currency and prepares a picker grid that lists the
 * other currencies. Rate cells are edited through a text box laid over the cell. Pressing Enter in
 * it writes the value, marks the row active, and then either moves down a row or opens the picker
 * when the row has no target currency. Save writes the filled rows inside one database transaction
 * and commits only when no row throws. The remove link deletes one stored rate in its own
 * transaction and then reloads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// The form shares one rates object, one cached currency table and the two grids between all
    /// its handlers. Row state lives only in the grid cells between Load and Save.
    /// </summary>
    public class frmCurrencyExchange : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Full currency list, read once at start-up. Each Load filters it into the picker, so
        /// currencies added later through the currencies link appear only after the form is
        /// reopened.
        /// </summary>
        DataTable dtCurrency = new DataTable();
        /// <summary>
        /// One rates object is shared by load, save and delete. Its properties are set afresh
        /// before each Save or Delete call.
        /// </summary>
        CydaVo.Masters.ExchangeRates obj = new CydaVo.Masters.ExchangeRates();
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvExchange;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.DesignButton dsb1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.CurrencyCombo cbCurrency;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.DataGridView dgvCurrency;
        private ZenbeVia.Windows.Forms.Panel pnlCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToCurrency;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Status;
        private System.Windows.Forms.DataGridViewLinkColumn RemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExchRateID;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCurrency;
        public frmCurrencyExchange()
        {
            InitializeComponent();
            InitializeForm();
        }
        private void InitializeForm()
        {
            ZenbeVia.General.SaveUserActions("JalroNia Initialize", "Logged User : ", this.FormCode, "");
            cbCurrency.RefreshCurrencies();
            // The grid does not let users add rows, so these 50 rows are its whole capacity. The
            // load paths write into them by index instead of adding rows.
            dgvExchange.Rows.Add(50);
            dgvExchange.SortDisplayOrderColumns();
            dtCurrency = new CydaVo.Masters.Currencies().LoadCurrenciesByID(0).Tables[0];
        }
        private void LoadGrid()
        {
            DataSet ds = new DataSet();
            ds = this.obj.LoadCurrecyExchangeRates(0);
        }
        /// <summary>
        /// Restores the blank 50-row grid that the load and save paths expect. Rows.Clear removes
        /// every row, so the fixed rows must be added again.
        /// </summary>
        private void ClearControls()
        {
            this.dgvExchange.Rows.Clear();
            this.dgvExchange.Rows.Add(50);
            dgvExchange.Columns["SlNo"].ReadOnly = true;
        }
        private void closeButton1_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Form Closed", "Closed", this.FormCode, "");
            this.Close();
        }
        private void clearButton1_Click(object sender, EventArgs e)
        {
            this.ClearControls();
        }
        private void dgvExchange_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Rate column gets the overlay editor. Entering any other cell hides it and
            // gives focus back to the grid.
            DataGridViewCell cell;
            switch (this.dgvExchange.Columns[e.ColumnIndex].Name)
            {
                case "Rate":
                    cell = this.dgvExchange.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCell;
                    // The text box and the grid are siblings in the same panel, but the cell
                    // rectangle is relative to the grid. The grid's own offset is therefore added:
                    // with the grid at (6,38) and a cell at (65,22), the box lands at (71,60).
                    this.txtData.Left = this.dgvExchange.Left + this.dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    this.txtData.Top = this.dgvExchange.Top + this.dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size comes from the clipped visible rectangle (cutOverflow
                    // true), while width and height come from the unclipped one. Both are shrunk
                    // by one pixel.
                    this.txtData.MinimumSize = new System.Drawing.Size(dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    this.txtData.Width = dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    this.txtData.Height = dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    this.txtData.Visible = true;
                    // A null cell value shows as an empty box instead of throwing on ToString.
                    if (cell.Value != null)
                        this.txtData.Text = cell.Value.ToString();
                    else
                        this.txtData.Text = "";
                    // Bringing the box to the front and focusing it makes typed keys go to the
                    // overlay rather than the grid cell underneath.
                    this.txtData.BringToFront();
                    this.txtData.SelectAll();
                    this.txtData.Focus();
                    break;
                default:
                    this.txtData.Visible = false;
                    this.dgvExchange.Focus();
                    break;
            }
        }
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter commits. Other keys edit the box normally, and any exception in this
                // handler is swallowed by the empty catch below.
                if (e.KeyCode == Keys.Return)
                {
                    switch (dgvExchange.Columns[dgvExchange.CurrentCell.ColumnIndex].Name)
                    {
                        case "Rate":
                            if (dgvExchange.Columns[dgvExchange.CurrentCell.ColumnIndex].Name == "Rate")
                            {
                                // The typed text is parsed with Val and stored back as a
                                // currency-formatted string, so Save parses it again with Val.
                                dgvExchange.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                // Entering a rate always marks the row active. Choosing a
                                // duplicate currency in the picker is what switches other rows
                                // off.
                                dgvExchange.CurrentRow.Cells["Status"].Value = true;
                                // Cells[1] is ToCurrency in the column order. If the row has no
                                // target currency, the picker opens. If the picker has no rows, a
                                // message is shown and focus moves to the Load button instead.
                                if (dgvExchange.CurrentRow.Cells[1].Value == null)
                                {
                                    if (dgvCurrency.Rows.Count == 0)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Currency already exists in the exchange rates", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        btnLoad.Select();
                                    }
                                    else
                                    {
                                        this.pnlCurrency.Visible = true;
                                        this.dgvCurrency.Select();
                                    }
                                }
                                else
                                    this.dgvExchange.CurrentCell = dgvExchange["Rate", dgvExchange.CurrentCell.RowIndex + 1];
                                // Marking the key handled stops the text box from treating Enter
                                // as its own input after the value has been written.
                                e.Handled = true;
                            }
                            break;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Runs only for rows that have a target currency. It sets the serial number from the row
        /// index (row 0 becomes "1") and stamps the application's current software date as the rate
        /// date.
        /// </summary>
        private void dgvExchange_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvExchange.CurrentRow.Cells[1].Value != null)
            {
                dgvExchange.CurrentRow.Cells["SlNo"].Value = (e.RowIndex + 1).ToString();
                dgvExchange.CurrentRow.Cells["RateDate"].Value = ZenbeVia.General.SoftwareDate;
            }
        }
        /// <summary>
        /// Returns 0 when every filled row saved and 1 when any row throws. Rows are walked from
        /// the top and the walk stops at the first row missing ToCurrency or Rate: with rows 0, 1
        /// and 3 filled and row 2 empty, only rows 0 and 1 are saved.
        /// </summary>
        private int Save()
        {
            int MyResult = 0;
            // Holds one slot per grid row. Rows that are skipped keep null, so the write-back loop
            // leaves their ids untouched.
            object[] SavedIDs = new object[dgvExchange.Rows.Count];
            try
            {
                for (int Row = 0; Row < dgvExchange.Rows.Count; Row++)
                {
                    if (dgvExchange.Rows[Row].Cells[1].Value != null && dgvExchange.Rows[Row].Cells[2].Value != null)
                    {
                        this.obj.ExchRateID = Convert.ToInt32(dgvExchange.Rows[Row].Cells["ExchRateID"].Value);
                        // The "0" prefix turns a null selection into "0", which converts to 0,
                        // while a selection of 5 becomes "05", which converts to 5.
                        this.obj.BaseCurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue?.ToString());
                        this.obj.ToCurrency = dgvExchange.Rows[Row].Cells[1].Value.ToString();
                        this.obj.Rate = ZenbeVia.General.Val(dgvExchange.Rows[Row].Cells[2].Value.ToString());
                        // Cells[3] is RateDate and Cells[4] is Status. A filled row with no date
                        // or status throws here on ToString, so Save returns 1 and the caller
                        // rolls back.
                        this.obj.RateDate = Convert.ToDateTime(dgvExchange.Rows[Row].Cells[3].Value.ToString());
                        this.obj.CStatus = Convert.ToBoolean(dgvExchange.Rows[Row].Cells[4].Value.ToString());
                        // The id returned by Save is stored back in the row once every row has
                        // saved, so saving again targets the same record.
                        SavedIDs[Row] = obj.Save();
                    }
                    else
                    {
                        break;
                    }
                }
                // An exception jumps past this loop, so no row takes an id from a save that the
                // caller will roll back.
                for (int Row = 0; Row < SavedIDs.Length; Row++)
                {
                    if (SavedIDs[Row] != null)
                        dgvExchange.Rows[Row].Cells["ExchRateID"].Value = SavedIDs[Row];
                }
                return MyResult;
            }
            catch (System.Exception)
            {
                return 1;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // All row saves share this transaction. On success the grid is cleared. On failure it
            // is rolled back and the grid keeps its entries so the user can try again.
            ZenbeVia.DB.BeginTrans("");
            int nResult = this.Save();
            if (nResult == 0)
            {
                ZenbeVia.DB.CommitTrans();
                ClearControls();
                ZenbeVia.General.SaveUserActions("Save", "Saved", this.FormCode, "");
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();
            }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Nothing happens until a base currency is chosen. The filter and picker code below
            // also needs SelectedValue to be non-null.
            if (cbCurrency.SelectedValue == null)
                return;
            DataSet dsExchange = new DataSet();
            int CurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue?.ToString());
            txtData.Text = "0";
            // Blanks row 0's rate first, so the ToString at the end of Load has a value to read
            // even when the row was empty.
            dgvExchange.Rows[0].Cells["Rate"].Value = "";
            dsExchange = this.obj.LoadCurrecyExchangeRates(CurrencyID);
            // Stored rates fill the grid from row 0 with their id, status and date. When there are
            // none, default rows for the other currencies are written instead.
            if (dsExchange.Tables[0].Rows.Count > 0)
            {
                int j = 0;
                for (int i = 0; i < dsExchange.Tables[0].Rows.Count; i++)
                {
                    dgvExchange.Rows[j].Cells[0].Value = i + 1;
                    dgvExchange.Rows[j].Cells["CurrencyID"].Value = CurrencyID;
                    dgvExchange.Rows[j].Cells["ToCurrency"].Value = dsExchange.Tables[0].Rows[i]["ToCurrency"].ToString();
                    dgvExchange.Rows[j].Cells["Rate"].Value = dsExchange.Tables[0].Rows[i]["Rate"].ToString();
                    dgvExchange.Rows[j].Cells["Status"].Value = Convert.ToBoolean(dsExchange.Tables[0].Rows[i]["Status"].ToString());
                    dgvExchange.Rows[j].Cells["RateDate"].Value = Convert.ToDateTime(dsExchange.Tables[0].Rows[i]["RateDate"].ToString());
                    dgvExchange.Rows[j].Cells["ExchRateID"].Value = dsExchange.Tables[0].Rows[i]["ExchRateID"].ToString();
                    j = j + 1;
                }
            }
            else
            {
                this.LoadDefaultCurrency();
            }
            DataView dv = new DataView();
            dv = this.dtCurrency.DefaultView;
            // Removes the base currency from the picker and sorts it by code. ToTable with
            // distinct set keeps one row for each CurrencyID, Code and Name combination.
            dv.RowFilter = "CurrencyID <> " + cbCurrency.SelectedValue.ToString();
            dv.Sort = "Code Asc";
            this.dgvCurrency.DataSource = dv.ToTable(true, "CurrencyID", "Code", "Name");
            dgvCurrency.Columns["CurrencyID"].Visible = false;
            // Setting the current cell fires CellEnter, which places the overlay on row 0's Rate
            // cell. Its text is then refreshed from the cell.
            dgvExchange.CurrentCell = dgvExchange["Rate", 0];
            txtData.Text = dgvExchange.Rows[0].Cells["Rate"].Value.ToString();
        }
        /// <summary>
        /// Switches off the Status of every other row that has the same ToCurrency text, so the row
        /// just picked is the active one for that currency. The scan stops at the first row whose
        /// serial number cell is empty.
        /// </summary>
        private void validateCurrencyName(string CurrencyName, int CurRowIndex)
        {
            for (int Row = 0; Row < dgvExchange.Rows.Count; Row++)
            {
                if (dgvExchange.Rows[Row].Cells[0].Value == null)
                    return;
                else if (Row != CurRowIndex && dgvExchange.Rows[Row].Cells["ToCurrency"].Value.ToString() == CurrencyName)
                {
                    dgvExchange.Rows[Row].Cells["Status"].Value = false;
                }
            }
        }
        private void LoadDefaultCurrency()
        {
            DataTable dtMain = new DataTable();
            int j = 0;
            dtMain = new CydaVo.Masters.Currencies().LoadCurrenciesByID(0L).Tables[0];
            int CurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue?.ToString());
            // Select must find the base currency in the table, because indexing [0] on an empty
            // result throws. Removing it leaves one default row for each other currency.
            dtMain.Rows.Remove(dtMain.Select("CurrencyID = " + CurrencyID.ToString())[0]);
            for (int i = 0; i < dtMain.Rows.Count; i++)
            {
                dgvExchange.Rows[j].Cells["SlNo"].Value = (i + 1);
                dgvExchange.Rows[j].Cells["CurrencyID"].Value = CurrencyID;
                // The label uses the same Name plus "[" plus Code form as the picker, so that
                // validateCurrencyName compares like with like. For example, Name "Euro" and Code
                // "EUR" give "Euro[EUR".
                dgvExchange.Rows[j].Cells["ToCurrency"].Value = dtMain.Rows[i]["Name"].ToString() + "[" + dtMain.Rows[i]["Code"].ToString();
                j = j + 1;
            }
        }
        private void dgvCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvCurrency.Rows.Count > 0)
            {
                // Up and Down use the grid's own helpers to move through the picker, because focus
                // stays in it while the panel is open.
                if (e.KeyCode == Keys.Down)
                {
                    dgvCurrency.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvCurrency.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string strData = dgvCurrency.CurrentRow.Cells["Name"].Value.ToString() + "[" + dgvCurrency.CurrentRow.Cells["Code"].Value.ToString();
                    dgvExchange.CurrentRow.Cells[1].Value = strData;
                    validateCurrencyName(strData, dgvExchange.CurrentRow.Index);
                    // Stores the picked currency id on the row. Save does not read this column and
                    // takes the base id from the combo instead.
                    dgvExchange.CurrentRow.Cells["CurrencyID"].Value = dgvCurrency.CurrentRow.Cells["CurrencyID"].Value.ToString();
                    this.pnlCurrency.Visible = false;
                    // Hides the picker and continues on the next row's Rate cell, which fires
                    // CellEnter to reposition the overlay.
                    this.dgvExchange.CurrentCell = dgvExchange["Rate", dgvExchange.CurrentCell.RowIndex + 1];
                }
            }
        }
        private void dgvExchange_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the X link column triggers removal, and only after the user confirms with
                // OK.
                if (dgvExchange.Columns[e.ColumnIndex].Name == "RemCol")
                {
                    DialogResult result = ZenbeVia.General.ShowMessageBox("Do u want to remove this currency", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    if (result == DialogResult.OK)
                    {
                        // An empty id cell converts to 0, so rows that were never saved are left
                        // alone and nothing is deleted.
                        this.obj.ExchRateID = Convert.ToInt32(dgvExchange.Rows[e.RowIndex].Cells["ExchRateID"].Value);
                        if (obj.ExchRateID > 0)
                        {
                            ZenbeVia.DB.BeginTrans("");
                            int num;
                            try
                            {
                                num = this.obj.Delete();
                            }
                            catch (System.Exception)
                            {
                                ZenbeVia.DB.RollbackTrans();
                                // The rollback happens before rethrowing, and the outer empty
                                // catch then drops the exception.
                                throw;
                            }
                            if (num > 0)
                            {
                                ZenbeVia.DB.CommitTrans();
                                this.ClearControls();
                                // After a successful delete the grid is cleared and reloaded
                                // through the Load handler, which ignores its sender and
                                // arguments.
                                btnLoad_Click(null, null);
                            }
                            else
                                ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void lnkCurrency_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the currencies screen as a modal dialog. This form's cached currency table is
            // not reloaded when the dialog closes.
            frmCurrencies frm = new frmCurrencies();
            frm.ShowDialog();
        }
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyExchange));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlCurrency = new ZenbeVia.Windows.Forms.Panel();
            this.dgvCurrency = new ZenbeVia.Windows.Forms.DataGridView();
            this.dsb1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbCurrency = new ZenleTo.CurrencyCombo();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvExchange = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CurrencyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchRateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkCurrency = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCurrency
            // 
            this.pnlCurrency.ControlCode = null;
            this.pnlCurrency.Controls.Add(this.dgvCurrency);
            this.pnlCurrency.Location = new System.Drawing.Point(155, 170);
            this.pnlCurrency.Name = "pnlCurrency";
            this.pnlCurrency.Size = new System.Drawing.Size(270, 118);
            this.pnlCurrency.TabIndex = 4;
            this.pnlCurrency.Visible = false;
            // 
            // dgvCurrency
            // 
            this.dgvCurrency.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvCurrency.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCurrency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrency.ControlCode = null;
            this.dgvCurrency.CustomeErrorText = "";
            this.dgvCurrency.FirstVisibleWritableColumnIndex = 0;
            this.dgvCurrency.GridViewCode = null;
            this.dgvCurrency.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCurrency.Location = new System.Drawing.Point(3, 3);
            this.dgvCurrency.Name = "dgvCurrency";
            this.dgvCurrency.ReadOnly = true;
            this.dgvCurrency.RequiredColumnIndex = 0;
            this.dgvCurrency.RowHeadersWidth = 15;
            this.dgvCurrency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrency.ShowAutoSummary = false;
            this.dgvCurrency.ShowSummaryRow = false;
            this.dgvCurrency.Size = new System.Drawing.Size(264, 114);
            this.dgvCurrency.TabIndex = 0;
            this.dgvCurrency.UserNavigation = false;
            this.dgvCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCurrency_KeyDown);
            // 
            // dsb1
            // 
            this.dsb1.ButtonValue = null;
            this.dsb1.ControlCode = null;
            this.dsb1.Image = ((System.Drawing.Image)(resources.GetObject("dsb1.Image")));
            this.dsb1.Location = new System.Drawing.Point(2, 372);
            this.dsb1.Name = "dsb1";
            this.dsb1.Size = new System.Drawing.Size(28, 28);
            this.dsb1.TabIndex = 7;
            this.dsb1.TabStop = false;
            this.dsb1.UseVisualStyleBackColor = true;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(289, 371);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 6;
            this.closeButton1.Tag = "355";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(206, 372);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 5;
            this.clearButton1.Tag = "354";
            this.clearButton1.Text = "Cl&ear";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(123, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "353";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(93, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(266, 26);
            this.titleLabel1.TabIndex = 4;
            this.titleLabel1.Text = "Currency Exchange";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-25, 357);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(579, 11);
            this.lineSeprator2.TabIndex = 3;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(578, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.lnkCurrency);
            this.panel1.Controls.Add(this.cbCurrency);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtData);
            this.panel1.Controls.Add(this.dgvExchange);
            this.panel1.Location = new System.Drawing.Point(1, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 304);
            this.panel1.TabIndex = 1;
            // 
            // cbCurrency
            // 
            this.cbCurrency.AllowEmptyString = true;
            this.cbCurrency.AllowNonListItem = false;
            this.cbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCurrency.AutoFocusToPreviousControl = true;
            this.cbCurrency.AutoFoucsToNextControl = true;
            this.cbCurrency.ControlCode = null;
            this.cbCurrency.ControlValue = null;
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.HasControlKeyPressed = false;
            this.cbCurrency.Location = new System.Drawing.Point(94, 9);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.RefreshOnFocus = false;
            this.cbCurrency.Size = new System.Drawing.Size(183, 21);
            this.cbCurrency.TabIndex = 128;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(283, 9);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(88, 23);
            this.btnLoad.TabIndex = 127;
            this.btnLoad.Text = "Lo&ad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Base Currency :";
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(28, 82);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 124;
            this.txtData.Visible = false;
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // dgvExchange
            // 
            this.dgvExchange.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvExchange.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExchange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExchange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.ToCurrency,
            this.Rate,
            this.RateDate,
            this.Status,
            this.RemCol,
            this.CurrencyID,
            this.ExchRateID});
            this.dgvExchange.ControlCode = null;
            this.dgvExchange.CustomeErrorText = "";
            this.dgvExchange.FirstVisibleWritableColumnIndex = 0;
            this.dgvExchange.GridViewCode = "dgvExchange";
            this.dgvExchange.LastKey = System.Windows.Forms.Keys.None;
            this.dgvExchange.Location = new System.Drawing.Point(6, 38);
            this.dgvExchange.Name = "dgvExchange";
            this.dgvExchange.RequiredColumnIndex = 0;
            this.dgvExchange.RowHeadersWidth = 20;
            this.dgvExchange.ShowAutoSummary = false;
            this.dgvExchange.ShowSummaryRow = false;
            this.dgvExchange.Size = new System.Drawing.Size(469, 255);
            this.dgvExchange.TabIndex = 3;
            this.dgvExchange.UserNavigation = true;
            this.dgvExchange.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellClick);
            this.dgvExchange.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellEnter);
            this.dgvExchange.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellValidated);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "Sl.No.";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 45;
            // 
            // ToCurrency
            // 
            this.ToCurrency.HeaderText = "To Currency";
            this.ToCurrency.MaxInputLength = 50;
            this.ToCurrency.Name = "ToCurrency";
            this.ToCurrency.Width = 120;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "By Rate";
            this.Rate.MaxInputLength = 20;
            this.Rate.Name = "Rate";
            this.Rate.Width = 65;
            // 
            // RateDate
            // 
            this.RateDate.HeaderText = "Rate Date";
            this.RateDate.Name = "RateDate";
            this.RateDate.Width = 105;
            // 
            // Status
            // 
            this.Status.FalseValue = false;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.TrueValue = true;
            this.Status.Width = 50;
            // 
            // RemCol
            // 
            this.RemCol.HeaderText = "";
            this.RemCol.MinimumWidth = 10;
            this.RemCol.Name = "RemCol";
            this.RemCol.ReadOnly = true;
            this.RemCol.Text = "X";
            this.RemCol.UseColumnTextForLinkValue = true;
            this.RemCol.Width = 20;
            // 
            // CurrencyID
            // 
            this.CurrencyID.HeaderText = "CurrencyID";
            this.CurrencyID.Name = "CurrencyID";
            this.CurrencyID.Visible = false;
            // 
            // ExchRateID
            // 
            this.ExchRateID.HeaderText = "ExchRateID";
            this.ExchRateID.Name = "ExchRateID";
            this.ExchRateID.Visible = false;
            // 
            // lnkCurrency
            // 
            this.lnkCurrency.AutoSize = true;
            this.lnkCurrency.ControlCode = null;
            this.lnkCurrency.Location = new System.Drawing.Point(388, 12);
            this.lnkCurrency.Name = "lnkCurrency";
            this.lnkCurrency.Size = new System.Drawing.Size(71, 13);
            this.lnkCurrency.TabIndex = 129;
            this.lnkCurrency.TabStop = true;
            this.lnkCurrency.Text = "Currencies...";
            this.lnkCurrency.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrency_LinkClicked);
            // 
            // frmCurrencyExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 407);
            this.Controls.Add(this.pnlCurrency);
            this.Controls.Add(this.dsb1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.clearButton1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "700074";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCurrencyExchange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "700074 - Currency Exchange";
            this.pnlCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
