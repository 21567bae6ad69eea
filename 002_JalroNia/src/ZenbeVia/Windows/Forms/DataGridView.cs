/*
 * Extends the WinForms grid with a row of summary labels under the grid that show column sums,
 * Enter-key movement across editable columns, per-grid appearance and column layout read from a
 * stored procedure, and export to Excel, PDF, text and comma-separated files. DisplayColumns maps
 * each column index to its display index. SortDisplayOrderColumns rebuilds it, and navigation and
 * every export resolve display positions through GetColumnIndexByDisplayIndex. The summary labels
 * live in the parent's controls, one per column; LoadSummaryRow builds them and ArrangeSummaryRow
 * moves them on size, scroll, width and display-index events. While ShowAutoSummary is set, every
 * cell value change recalculates the columns listed in SummaryCols, so bulk edits switch it off
 * and restore it afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public partial class DataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Sits at the grid's top-left corner inside its own control collection and moves to the
        /// right edge whenever MultiLang.LanguageName is "E"; clicking it opens frmGridDesign for
        /// this grid.
        /// </summary>
        GridDesignButton btngdvDesging;
        /// <summary>
        /// Entry i holds the DisplayIndex of column i as of the last SortDisplayOrderColumns call;
        /// it does not follow later column changes until rebuilt.
        /// </summary>
        public ArrayList DisplayColumns;
        /// <summary>
        /// Becomes true only after LoadGridViewDesignSettings reads a result, so VisibleChanged
        /// stops reloading the design; a failed load leaves it false and the next visibility change
        /// retries.
        /// </summary>
        bool IsGridDesignApplied;
        /// <summary>
        /// CalculateSummaryColumnSum stops summing at the first row whose cell in this column is
        /// null or empty, so this column marks where the filled rows end.
        /// </summary>
        int requiredColIndex = 0;
        /// <summary>
        /// When true, LoadSummaryRow adds btnInsertRow to the parent and ArrangeSummaryRow keeps it
        /// under the grid's left edge.
        /// </summary>
        bool showInserRowButton = false;
        /// <summary>
        /// When false, Enter under user navigation is consumed by ProcessDataGridViewKey without
        /// moving the current cell.
        /// </summary>
        bool moveToNextOnEnterKey = true;
        /// <summary>
        /// A non-empty value holds the current cell for one Enter press:
        /// IsCurrentColumnUserEntryColumns returns true and clears it.
        /// </summary>
        string customeErrorText = "";
        /// <summary>
        /// Cache of the last column FirstVisibleWritableColumnIndex found; it is returned when a
        /// later search finds nothing or throws.
        /// </summary>
        int firstVisibileWritableColumnIndex = 0;
        bool autoSummary = false;
        /// <summary>
        /// Boxed column indices recalculated on each cell value change; duplicates are kept and
        /// simply recalculated twice.
        /// </summary>
        ArrayList SummaryCols = new ArrayList();
        /// <summary>
        /// Column indices where Enter does not advance to the next column.
        /// </summary>
        ArrayList UserEntryColumns = new ArrayList();
        /// <summary>
        /// Last row index found by FirstFreeRow.
        /// </summary>
        int _FirstFreeRow;
        string controlCode;
        /// <summary>
        /// Key code of the latest key seen by ProcessDataGridViewKey, or by ProcessDialogKey while
        /// UserNavigation is set.
        /// </summary>
        Keys lastKey;
        string gridViewCode;
        /// <summary>
        /// When false, both key overrides pass every key straight to the base grid.
        /// </summary>
        bool userNavigation = false;
        int[] OrderIndex;
        bool summaryRow = false;
        /// <summary>
        /// Indexed by column index; its length equals the column count at the time LoadSummaryRow
        /// ran.
        /// </summary>
        Label[] SummaryLabel;
        /// <summary>
        /// Set once the first label reaches the parent; ShowSummaryRow rebuilds the labels while it
        /// is still false.
        /// </summary>
        bool SummaryRowAdded = false;
        public InsertButton btnInsertRow;

        public DataGridView()
        {
            btngdvDesging = new GridDesignButton();
            DisplayColumns = new ArrayList();
            // No columns exist yet, so this only leaves DisplayColumns empty.
            SortDisplayOrderColumns();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            // Light blue alternating-row background; LoadGridViewDesignSettings can replace it
            // when the stored alternate-colour flag is set.
            dataGridViewCellStyle.BackColor = Color.FromArgb(228, 242, 255);
            IsGridDesignApplied = false;
            AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnDisplayIndexChanged);
            this.Scroll += new ScrollEventHandler(DataGridView_Scroll);
            this.ColumnRemoved += new DataGridViewColumnEventHandler(DataGridView_ColumnRemoved);
            this.ColumnAdded += new DataGridViewColumnEventHandler(DataGridView_ColumnAdded);
            this.ColumnWidthChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnWidthChanged);
            // The horizontal scroll bar's own Scroll event also re-lays the summary labels,
            // alongside the grid's Scroll event.
            this.HorizontalScrollBar.Scroll += new ScrollEventHandler(HorizontalScrollBar_Scroll);
            this.CellValueChanged += new DataGridViewCellEventHandler(DataGridView_CellValueChanged);
            this.SizeChanged += new EventHandler(DataGridView_SizeChanged);
            this.VisibleChanged += new EventHandler(DataGridView_VisibleChanged);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DataGridView_EditingControlShowing);
            this.Controls.Add(btngdvDesging);
            btngdvDesging.Click += new EventHandler(btngdvDesging_Click);
            btngdvDesging.Top = 0;
            btngdvDesging.Left = 0;
            if (MultiLang.LanguageName == "E")
            {
                // At construction the width is still the default, so the size, visibility,
                // column-width and display-index handlers repeat this placement later.
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
            // Not added to any control collection here; LoadSummaryRow adds it to the parent when
            // ShowInserRowButton is true.
            btnInsertRow = new InsertButton();
            btnInsertRow.Click += new EventHandler(btnInsertRow_Click);
            btnInsertRow.BringToFront();
            // CurrentInfo is read-only, so a clone is changed: cells formatted with "C" print no
            // currency symbol and Settings.MainSettings.decimalPoints decimals, e.g. 1234.5 with 2
            // decimals reads 1,234.50 in a culture that groups with commas.
            System.Globalization.NumberFormatInfo currencyFormat = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
            currencyFormat.CurrencySymbol = "";
            currencyFormat.CurrencyDecimalDigits = Settings.MainSettings.decimalPoints;
            DefaultCellStyle.FormatProvider = currencyFormat;
        }
        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            InsertRow();
        }
        /// <summary>
        /// Inserts a blank row at the current row's index, renumbers every row header from 1, then
        /// puts the cursor in the first visible column of the row the grid reports as current. With
        /// rows 0–4 and the current row at 2, the new row takes index 2 and the headers read 1 to
        /// 6. Throws when there is no current row.
        /// </summary>
        public void InsertRow()
        {
            Rows.Insert(CurrentRow.Index);
            // The CellValueChanged handler checks this flag, so switching it off keeps the
            // renumbering from recalculating sums; the previous setting is restored afterwards.
            bool bSummary = ShowAutoSummary;
            ShowAutoSummary = false;
            for (int i = 0; i < Rows.Count; i++)
            {
                Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            ShowAutoSummary = bSummary;
            CurrentCell = this[FirstVisibleWritableColumnIndex, CurrentRow.Index];
            Focus();
        }
        /// <summary>
        /// The grid reuses its editing control, so the handler is removed before it is added to
        /// keep a single subscription. Editing controls that are not a TextBox, such as a combo
        /// box, fail the cast, and the exception is swallowed.
        /// </summary>
        private void DataGridView_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)e.Control;
                textBox.TextChanged -= new EventHandler(cellTextBox_TextChanged);
                textBox.TextChanged += new EventHandler(cellTextBox_TextChanged);
            }
            catch (Exception ex)
            { }
        }
        private void cellTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Copying the text into the cell on each keystroke raises CellValueChanged while
                // the user types, so summary labels update before the edit is committed.
                CurrentCell.Value = ((TextBox)sender).Text;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Arrange true recomputes every label's left and width, not only those still at width 0.
        /// </summary>
        private void DataGridView_SizeChanged(object sender, EventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
            if (MultiLang.LanguageName == "E")
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }
        /// <summary>
        /// Only repositions labels that already exist; it does not create them.
        /// </summary>
        public void ShowSummaryRowIfHide()
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }
        /// <summary>
        /// Ignores sender and e, which lets CalculateAutoSummary call it with nulls; nothing
        /// happens while ShowAutoSummary is false.
        /// </summary>
        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (ShowAutoSummary)
            {
                foreach (int c in SummaryCols)
                {
                    CalculateSummaryColumnSum(c);
                }
            }
        }
        public void SetColumnSortable(bool Sortable)
        {
            for (int Index = 0; Index < Columns.Count; Index++)
            {
                Columns[Index].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        public void CalculateAutoSummary()
        {
            DataGridView_CellValueChanged(null, null);
        }

        private void HorizontalScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }
        private void DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
            if (MultiLang.LanguageName == "E")
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        /// <summary>
        /// The label array is sized to the column count, so adding or removing a column rebuilds it
        /// through LoadSummaryRow.
        /// </summary>
        private void DataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) LoadSummaryRow();
        }
        private void DataGridView_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) LoadSummaryRow();
        }

        private void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }
        private void DataGridView_VisibleChanged(object sender, EventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
            // The design loads the first time the grid turns visible with at least one column and
            // a non-empty GridViewCode.
            if (!IsGridDesignApplied && Columns.Count > 0 && GridViewCode != "" && GridViewCode != null)
            {
                LoadGridViewDesignSettings();
            }
            if (MultiLang.LanguageName == "E")
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }
        /// <summary>
        /// Looks up the containing form, casts it to the ZenbeVia Form to read its FormCode, and
        /// constructs frmGridDesign with this grid and that code. Any failure, such as no parent or
        /// a form of another type, is swallowed.
        /// </summary>
        private void btngdvDesging_Click(object sender, EventArgs e)
        {
            try
            {
                String parentFormName;
                ZenbeVia.Windows.Forms.Form parentForm;
                parentForm = (Form)this.Parent.FindForm();
                parentFormName = parentForm.FormCode;
                frmGridDesign frm = new frmGridDesign(this, parentFormName);
                this.Focus();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Dragging a column changes display indices, so the labels are moved and DisplayColumns is
        /// rebuilt before navigation uses it again.
        /// </summary>
        private void DataGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
            SortDisplayOrderColumns();
            if (MultiLang.LanguageName == "E")
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        public int RequiredColumnIndex
        {
            get
            {
                return requiredColIndex;
            }
            set
            {
                requiredColIndex = value;
            }
        }
        public bool ShowInserRowButton
        {
            get
            {
                return showInserRowButton;
            }
            set
            {
                showInserRowButton = value;
            }
        }
        public bool MoveToNextOnEnterKey
        {
            get
            {
                return moveToNextOnEnterKey;
            }
            set
            {
                moveToNextOnEnterKey = value;
            }
        }
        public string CustomeErrorText
        {
            get
            {
                return customeErrorText;
            }
            set
            {
                customeErrorText = value;
            }
        }

        /// <summary>
        /// Returns the first column, in display order, that is visible and wider than zero, and
        /// caches it. Example: display order column 2, 0, 1 with column 2 hidden returns 0. The
        /// search walks DisplayColumns, so it reflects the last SortDisplayOrderColumns call. A
        /// value set through the setter is overwritten at the next successful get.
        /// </summary>
        public int FirstVisibleWritableColumnIndex
        {
            get
            {
                try
                {
                    // The loop walks columns in display order and tests only Visible and Width.
                    // ReadOnly is not checked here.
                    for (int j = 0; j < DisplayColumns.Count; j++)
                    {
                        // A display index missing from DisplayColumns yields -1, Columns[-1]
                        // throws, and the cached value is returned.
                        int c = GetColumnIndexByDisplayIndex(j);
                        if (Columns[c].Visible && Columns[c].Width > 0)
                        {
                            firstVisibileWritableColumnIndex = c;
                            return firstVisibileWritableColumnIndex;
                        }
                    }
                }
                catch (Exception ex) { }
                return firstVisibileWritableColumnIndex;
            }
            set
            {
                firstVisibileWritableColumnIndex = value;
            }
        }
        public bool ShowAutoSummary
        {
            get
            {
                return autoSummary;
            }
            // Setting true also sets ShowSummaryRow, which builds the labels if needed; setting
            // false leaves the labels in place.
            set
            {
                if (value) ShowSummaryRow = true;
                autoSummary = value;
            }
        }
        /// <summary>
        /// No range check here; a bad index fails later inside CalculateSummaryColumnSum, where the
        /// exception is swallowed.
        /// </summary>
        public void AddSummaryColumns(int ColumnIndex)
        {
            SummaryCols.Add(ColumnIndex);
        }
        /// <summary>
        /// An unknown name makes Columns[name] return null, .Index throws, and nothing is added.
        /// </summary>
        public void AddSummaryColumns(String ColumnName)
        {
            try
            {
                AddSummaryColumns(Columns[ColumnName].Index);
            }
            catch (Exception ex)
            { }
        }
        public void AddUserEntryColumns(int ColumnIndex)
        {
            UserEntryColumns.Add(ColumnIndex);
        }
        /// <summary>
        /// When no column matches, First throws InvalidOperationException, which reaches the
        /// caller, unlike the name overload of AddSummaryColumns.
        /// </summary>
        public void AddUserEntryColumns(String ColumnName)
        {
            // The name is matched regardless of case, as .NET's column lookup matches it (Mono's matches case).
            AddUserEntryColumns(Columns.Cast<DataGridViewColumn>().First(c => string.Equals(c.Name, ColumnName, StringComparison.OrdinalIgnoreCase)).Index);
        }
        /// <summary>
        /// Returns true when the current column is a registered user-entry column. Otherwise it
        /// consumes a pending custom error text: with CustomeErrorText = "qty", the first Enter
        /// returns true and clears it, and the second Enter returns false and moves on.
        /// </summary>
        bool IsCurrentColumnUserEntryColumns()
        {
            for (int i = 0; i < UserEntryColumns.Count; i++)
            {
                if ((int)UserEntryColumns[i] == CurrentCell.ColumnIndex) return true;
            }
            if (customeErrorText != "")
            {
                customeErrorText = "";
                return true;
            }
            else return false;
        }
        /// <summary>
        /// A row counts as free when the formatted values of all its cells, joined, are shorter
        /// than 3 characters. Cells "", "1", "" give "1" and the row is free; "12" and "3" give
        /// "123" and it is not. Returns 0 when no row qualifies, the same result as a free row 0.
        /// </summary>
        public int FirstFreeRow
        {
            get
            {
                String s = "";

                for (int Row = 0; Row < Rows.Count; Row++)
                {
                    s = "";
                    for (int Col = 0; Col < Columns.Count; Col++)
                    {
                        s = s + Rows[Row].Cells[Col].FormattedValue.ToString();
                    }
                    if (s.Length < 3)
                    {
                        _FirstFreeRow = Row;
                        return Row;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// True only when every formatted value is an empty string, stricter than the
        /// under-3-characters rule of FirstFreeRow. Throws when there is no current row.
        /// </summary>
        public bool IsCurrentRowEmpty
        {
            get
            {
                String s = "";
                int Row = CurrentRow.Index;
                s = "";
                for (int Col = 0; Col < Columns.Count; Col++)
                {
                    s = s + Rows[Row].Cells[Col].FormattedValue.ToString();
                }
                if (s == "")
                {
                    return true;
                }
                else return false;
            }
        }
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public Keys LastKey
        {
            get
            {
                return lastKey;
            }
            set
            {
                lastKey = value;
            }
        }
        public string GridViewCode
        {
            get
            {
                return gridViewCode;
            }
            set
            {
                gridViewCode = value;
            }
        }
        public bool UserNavigation
        {
            get
            {
                return userNavigation;
            }
            set
            {
                userNavigation = value;
            }
        }
        /// <summary>
        /// KeyPress filter for decimals. str is the text already entered, so a second '.' is
        /// suppressed: with "12.5", pressing '.' is rejected. Digits, Enter, Backspace and '.'
        /// pass, and all other keys, including '-', are suppressed. char.IsNumber also accepts
        /// non-ASCII numeric characters. A null str with '.' throws, and the catch suppresses the
        /// key.
        /// </summary>
        public void IsNumeric(string str, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.')
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (str[i] == '.')
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                if (char.IsNumber(e.KeyChar) || e.KeyChar == (Char)Keys.Return || e.KeyChar == (Char)Keys.Back || e.KeyChar == '.')
                    e.Handled = false;
                else e.Handled = true;
            }
            catch (Exception ex)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as IsNumeric without the decimal point.
        /// </summary>
        public void IsNumericInteger(KeyPressEventArgs e)
        {
            try
            {
                if (char.IsNumber(e.KeyChar) || e.KeyChar == (Char)Keys.Return || e.KeyChar == (Char)Keys.Back)
                    e.Handled = false;
                else e.Handled = true;
            }
            catch (Exception ex)
            {
                e.Handled = true;
            }
        }

        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
        }
        void SaveColumnOrder()
        {

        }
        void LoadColumnOrder()
        {

        }

        /// <summary>
        /// Bold red text in the row's default style; an out-of-range index is swallowed.
        /// </summary>
        public void SetRowBold(int RowIndex)
        {
            try
            {
                Rows[RowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Restores regular weight in the grid's font and the grid's ForeColor; unlike SetRowBold,
        /// a bad index throws to the caller.
        /// </summary>
        public void SetRowNormal(int RowIndex)
        {
            Rows[RowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            Rows[RowIndex].DefaultCellStyle.ForeColor = this.ForeColor; ;
        }

        /// <summary>
        /// Example: with three columns where column 2 was dragged to the front, the list becomes
        /// [1, 2, 0].
        /// </summary>
        public void SortDisplayOrderColumns()
        {

            DisplayColumns.Clear();
            for (int i = 0; i < Columns.Count; i++)
            {
                DisplayColumns.Add(Columns[i].DisplayIndex);
            }
        }
        /// <summary>
        /// Linear search for the column whose display index matches. With [1, 2, 0], display index
        /// 0 gives column 2, and an absent index gives -1.
        /// </summary>
        public int GetColumnIndexByDisplayIndex(int displayIndex)
        {
            int rtval = -1;
            for (int i = 0; i < DisplayColumns.Count; i++)
            {
                if ((int)DisplayColumns[i] == displayIndex) return i;
            }
            return rtval;
        }

        /// <summary>
        /// Index of the column of that name.
        /// </summary>
        public int GetColumnIndex(string ColumnName)
        {
            // An unknown name makes Columns[name] null, so .Index throws NullReferenceException.
            return Columns[ColumnName].Index;
        }

        /// <summary>
        /// Shows the rows of the table.
        /// </summary>
        public void FillGrid(DataTable Table)
        {
            DataSource = Table;
        }

        /// <summary>
        /// Shows the rows that the query returns.
        /// </summary>
        public void FillGrid(string Query)
        {
            FillGrid(DB.GetDataTable(Query));
        }

        /// <summary>
        /// Adds a row whose cells take the values given by column name; returns its index.
        /// </summary>
        public int AddGridRow(System.Collections.Generic.IDictionary<string, object> Values)
        {
            // The row is added before any value is set, so an unknown column key throws after the
            // row already exists.
            int Row = Rows.Add();
            foreach (var Cell in Values)
            {
                Rows[Row].Cells[Cell.Key].Value = Cell.Value;
            }
            return Row;
        }

        /// <summary>
        /// Col is a display position, not a column index, so DisplayColumns is rebuilt first. With
        /// display order [1, 2, 0], RowColValues(0, 0) reads column 2. The value comes back as a
        /// string, and a null value or bad index returns "".
        /// </summary>
        public object RowColValues(int Row, int Col)
        {
            Object Val = "";
            try
            {
                SortDisplayOrderColumns();
                int col = GetColumnIndexByDisplayIndex(Col);
                string colname = "";
                Val = Rows[Row].Cells[col].Value.ToString();
                return Val;
            }
            catch (Exception ex)
            {
                return Val;
            }
        }
        /// <summary>
        /// Returns the raw cell value, which can be null; a failed lookup returns boxed int 0, not
        /// the "" of the other overload.
        /// </summary>
        public object RowColValues(int Row, string ColumnName)
        {
            try
            {
                return Rows[Row].Cells[ColumnName].Value;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // While UserNavigation is set, the base method is never called, so no key gets the
            // grid's default dialog-key handling; every path below returns false.
            if (!UserNavigation) return base.ProcessDialogKey(keyData);
            try
            {
                int col = 0;
                Keys key = (keyData & Keys.KeyCode);
                lastKey = key;

                // Enter moves to the next editable column in the same row unless the current
                // column holds the cursor; with no editable column to the right, nothing moves
                // here.
                if (key == Keys.Return)
                {
                    col = GetNextVisibleColumn("R", this.CurrentCell.ColumnIndex);
                    if (col != -1)
                    {

                        if (!IsCurrentColumnUserEntryColumns())
                        {
                            CurrentCell = this[col, CurrentRow.Index];
                            return false;
                        }
                        else return false;
                    }
                }
            }
            catch (Exception ex) { }
            return false;
        }
        /// <summary>
        /// lastKey is recorded before the UserNavigation check, so it tracks keys even when
        /// navigation is left to the base grid.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            lastKey = e.KeyCode;
            int col = 0;

            if (!UserNavigation) return base.ProcessDataGridViewKey(e);
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // With MoveToNextOnEnterKey off, Enter is consumed without moving and without
                    // base handling.
                    if (!moveToNextOnEnterKey) return false;
                    col = GetNextVisibleColumn("R", this.CurrentCell.ColumnIndex);
                    // Past the last editable column the cursor wraps to the first visible column
                    // of another row. With the popup item-search setting, it goes to the next row;
                    // on the last row that index is out of range, and the catch passes the key to
                    // the base grid. Otherwise it goes to FirstFreeRow. Example: row 3,
                    // FirstFreeRow 5 goes to row 5.
                    if (col == -1)
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, FirstFreeRow];
                        }
                        return false;
                    }
                    else
                    {
                        if (!IsCurrentColumnUserEntryColumns())
                        {
                            // Leaves the key press unsuppressed while the cursor is moved to the
                            // next editable column.
                            e.SuppressKeyPress = false;
                            CurrentCell = this[col, CurrentRow.Index];
                            return false;
                        }
                        else return false;
                    }
                }
                else
                {
                    // Every key other than Enter keeps the base grid behaviour.
                    return base.ProcessDataGridViewKey(e);
                }

            }
            catch (Exception ex)
            {
                return base.ProcessDataGridViewKey(e);
            }
        }

        /// <summary>
        /// Same movement as Enter in ProcessDataGridViewKey, except that wrapping to another row
        /// happens only when the current row is not the last.
        /// </summary>
        public void FocusToNextColumn()
        {
            try
            {
                int col = GetNextVisibleColumn("R", this.CurrentCell.ColumnIndex);
                if (col != -1)
                    CurrentCell = this[col, CurrentCell.RowIndex];

                if (col == -1)
                {
                    if (CurrentCell.RowIndex < Rows.Count - 1)
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, FirstFreeRow];
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        public void FocusToPreviousColumn()
        {
            try
            {
                // Searches leftward from the current column's display position for an editable
                // column.
                int col = GetNextVisibleColumn("L", this.CurrentCell.ColumnIndex);
                if (col != -1)
                    CurrentCell = this[col, CurrentCell.RowIndex];
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Moves one row up in the same column; on row 0 nothing happens.
        /// </summary>
        public void FocusToUpperColumn()
        {
            try
            {
                if (CurrentCell.RowIndex > 0)
                    CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex - 1];
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Moves one row down only when a row exists below and FirstFreeRow lies beyond the current
        /// row, so the cursor stops at the first free row. With FirstFreeRow 4, row 3 moves to 4
        /// and row 4 stays. When every row is filled, FirstFreeRow is 0 and no move happens.
        /// </summary>
        public void FocusToLowerColumn()
        {
            try
            {
                if (CurrentCell.RowIndex < Rows.Count - 1)
                {
                    if (FirstFreeRow > CurrentCell.RowIndex)
                    {
                        CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex + 1];
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Scans display positions from the current column's DisplayIndex for the first column that
        /// is visible, wider than zero and not read-only, and returns its column index. "R" scans
        /// rightward; any other string scans leftward.
        /// </summary>
        public int GetNextVisibleColumn(string Direction = "R", int CurrentCol = 0)
        {
            int NextCol = -1;
            try
            {
                if (Direction == "R")
                {
                    NextCol = -1;
                    for (int col = Columns[CurrentCol].DisplayIndex + 1; col < Columns.Count; col++)
                    {
                        NextCol = GetColumnIndexByDisplayIndex(col);

                        if (Columns[NextCol].Visible && Columns[NextCol].Width > 0 && Columns[NextCol].Width > 0 && !Columns[NextCol].ReadOnly)
                        {
                            break;
                        }
                        // Without a break at the last display position, the result is reset so a
                        // non-editable last column is not returned. Example: four positions with
                        // the current column at 1, position 2 read-only and position 3 hidden
                        // gives -1.
                        if (col == Columns.Count - 1) NextCol = -1;
                    }
                }
                else
                {
                    NextCol = -2;
                    for (int col = Columns[CurrentCol].DisplayIndex - 1; col >= 0; col--)
                    {
                        NextCol = GetColumnIndexByDisplayIndex(col);
                        if (Columns[NextCol].Visible && Columns[NextCol].Width > 0 && Columns[NextCol].Width > 0 && !Columns[NextCol].ReadOnly)
                        {
                            break;
                        }
                    }
                }
                return NextCol;
            }
            catch (Exception ex)
            { return NextCol; }
        }
        public bool ShowSummaryRow
        {
            get
            {
                return summaryRow;
            }
            // Setting true builds the labels if they are missing; setting false only clears the
            // flag, and the handlers then stop moving the labels.
            set
            {
                summaryRow = value;
                if (summaryRow)
                {
                    if (SummaryLabel == null || !SummaryRowAdded) LoadSummaryRow();
                }
            }
        }
        /// <summary>
        /// Returns the label text as formatted by CalculateSummaryColumnSum, or "0.00" when the
        /// summary row is off or the index has no label.
        /// </summary>
        public String GetSummaryValue(int ColumnIndex)
        {
            string s = "0.00";
            if (ShowSummaryRow)
            {
                try
                {
                    s = SummaryLabel[ColumnIndex].Text;
                }
                catch (Exception ex) { }
            }
            return s;
        }
        /// <summary>
        /// Returns "0", not "0.00", when the summary row is off or the name matches no column.
        /// </summary>
        public String GetSummaryValue(String ColumnName)
        {
            string s = "0";
            if (ShowSummaryRow)
            {
                if (Columns[ColumnName] != null)
                    s = GetSummaryValue(Columns[ColumnName].Index);
            }
            return s;
        }
        /// <summary>
        /// Creates one label per column just under the grid in the parent's coordinates. Width 0
        /// marks each label for placement by ArrangeSummaryRow. With no Parent, the first Add
        /// throws and SummaryRowAdded stays false, so setting ShowSummaryRow true later retries.
        /// </summary>
        private void LoadSummaryRow()
        {
            try
            {
                SummaryLabel = new Label[Columns.Count];
                for (int i = 0, j = SummaryLabel.Length; i < j; i++)
                {
                    SummaryLabel[i] = new Label();
                    SummaryLabel[i].Name = "lblSummaryRow" + i.ToString();
                    SummaryLabel[i].Top = this.Bottom;
                    SummaryLabel[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    SummaryLabel[i].BorderStyle = BorderStyle.None;
                    SummaryLabel[i].Font = new Font("Arial", 9.0F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
                    SummaryLabel[i].ForeColor = Color.Red;
                    SummaryLabel[i].Visible = true;
                    SummaryLabel[i].Width = 0;
                    this.Parent.Controls.Add(SummaryLabel[i]);
                    SummaryRowAdded = true;
                }
                if (showInserRowButton)
                {
                    this.Parent.Controls.Add(btnInsertRow);
                }
                // Labels are placed first, then the display-order map is rebuilt for the new
                // column set.
                ArrangeSummaryRow();
                SortDisplayOrderColumns();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Each label takes the left and width of its column header: GetCellDisplayRectangle gives
        /// it in grid coordinates, and adding this.Left converts it to parent coordinates. A grid
        /// at Left 20 with a header at x 45 and width 80 gives a label at 65 with width 80. Columns
        /// scrolled out of view give width 0, so those labels are placed again on the next call
        /// even without Arrange. Top is always updated.
        /// </summary>
        private void ArrangeSummaryRow(bool Arrange = false)
        {
            try
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    SummaryLabel[i].Top = this.Bottom;
                    if (SummaryLabel[i].Width == 0 || Arrange)
                    {
                        SummaryLabel[i].Left = this.Left + GetCellDisplayRectangle(i, -1, false).Left;
                        SummaryLabel[i].Width = GetCellDisplayRectangle(i, -1, false).Width;
                    }
                }
                if (showInserRowButton)
                {
                    btnInsertRow.Left = this.Left;
                    btnInsertRow.Top = this.Bottom;
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Sums the column down the rows until the first row whose required-column cell is null or
        /// empty, skipping invisible rows and null cells. With required column 0 and rows (A, 10),
        /// (B, 5.5), ("", 100), the label shows 15.5 and the third row is never read. A column
        /// named TaxAmount uses the tax format. A bad index or missing labels leave the label
        /// unchanged.
        /// </summary>
        public void CalculateSummaryColumnSum(int ColumnIndex)
        {
            double r = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].Cells[requiredColIndex].Value == null || Rows[i].Cells[requiredColIndex].Value.ToString() == "")
                    {
                        break;
                    }
                    if (Rows[i].Cells[ColumnIndex].Value != null)
                    {
                        if (Rows[i].Visible)
                        {
                            r = r + General.Val(Rows[i].Cells[ColumnIndex].Value.ToString());
                        }
                    }
                }
                if (Columns[ColumnIndex].Name.ToString() != "TaxAmount")
                {
                    SummaryLabel[ColumnIndex].Text = r.ToString(General.GetNumericFormat());
                }
                else
                {
                    SummaryLabel[ColumnIndex].Text = r.ToString(General.GetTaxFormat());
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Unknown names throw to the caller here, unlike the int overload.
        /// </summary>
        public void CalculateSummaryColumnSum(string ColumnName)
        {
            CalculateSummaryColumnSum(Columns[ColumnName].Index);
        }
        /// <summary>
        /// Calls the stored procedure with the branch id and GridViewCode. Row 0 of the first table
        /// carries grid-wide appearance, and each colour applies only when its matching State flag
        /// is non-zero. The second table has one row per column, giving index, display index,
        /// width, visibility, read-only, header text, colour and alignment. Any failure partway is
        /// swallowed, leaving the settings applied so far in place and IsGridDesignApplied false.
        /// </summary>
        public void LoadGridViewDesignSettings()
        {
            if (string.IsNullOrEmpty(gridViewCode)) return;
            DataSet ds = new DataSet();
            try
            {
                Form parentForm = (Form)this.FindForm();
                object[,] objParameter = { { "@BranchId", General.BRANCHID }
                                            , { "@GridViewCode", GridViewCode } };
                ds = DB.ExecuteQuery_SP("Proc_ErpModuleGridView_Select", objParameter);
                if (ds.Tables.Count > 0)
                {
                    // With no row in the first table, Rows[0] throws, and the catch skips the
                    // whole design.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["BackColorState"]) != 0)
                        this.BackgroundColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["BackColor"]));
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["ForeColorState"]) != 0)
                        this.ForeColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["ForeColor"]));
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["HeaderForeColorState"]) != 0)
                    {
                        ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["HeaderForeColor"]));
                    }
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["HeaderBackColourState"]) != 0)
                        ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["HeaderBackColor"]));
                    // The body font is replaced only inside this block, so a header font size of
                    // zero also keeps the body font.
                    if (Convert.ToSingle(ds.Tables[0].Rows[0]["HeaderFontSize"]) > 0)
                    {
                        ColumnHeadersDefaultCellStyle.Font = new Font(
                            ds.Tables[0].Rows[0]["HeaderFontName"].ToString(),
                            Convert.ToSingle(ds.Tables[0].Rows[0]["HeaderFontSize"]),
                            Convert.ToBoolean(ds.Tables[0].Rows[0]["IsHeaderFontBold"]) ? FontStyle.Bold : FontStyle.Regular);
                        DefaultCellStyle.Font = new Font(
                            ds.Tables[0].Rows[0]["FontName"].ToString(),
                            Convert.ToSingle(ds.Tables[0].Rows[0]["FontSize"]),
                            Convert.ToBoolean(ds.Tables[0].Rows[0]["IsFontBold"]) ? FontStyle.Bold : FontStyle.Regular);
                    }
                    // The grid-line colour has no State flag; a stored value of 0 alone leaves
                    // GridColor unchanged.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["GridLineColor"]) != 0)
                        this.GridColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["GridLineColor"]));
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["AlternateBackColourState"]) != 0)
                        AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["AlternateBackColor"]));
                    // The new height applies to the row template for future rows and to each
                    // existing row.
                    if (General.Val(ds.Tables[0].Rows[0]["RowHeigh"]) > 0)
                    {
                        RowTemplate.Height = (int)General.Val(ds.Tables[0].Rows[0]["RowHeigh"]);
                        foreach (DataGridViewRow dgvr in Rows)
                        {
                            dgvr.Height = RowTemplate.Height;
                        }
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        int ColIndex, DisplayIndex;
                        // Auto summary is off while columns change and is restored after the loop.
                        bool bSummary = ShowAutoSummary;
                        ShowAutoSummary = false;
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            ColIndex = Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"]);
                            DisplayIndex = Convert.ToInt32(ds.Tables[1].Rows[i]["DisplayIndex"]);
                            // Assigning DisplayIndex raises ColumnDisplayIndexChanged, whose
                            // handler rebuilds DisplayColumns.
                            Columns[ColIndex].DisplayIndex = DisplayIndex;
                            Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].Width = Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnWidth"]);
                            Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].Visible = Convert.ToBoolean(ds.Tables[1].Rows[i]["ColumnVisibility"]);
                            Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].ReadOnly = Convert.ToBoolean(ds.Tables[1].Rows[i]["ColumnReadOnly"]);
                            Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].HeaderText = ds.Tables[1].Rows[i]["HeaderText"].ToString();
                            Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].DefaultCellStyle.ForeColor = Color.FromArgb(Convert.ToInt32(ds.Tables[1].Rows[i]["ForeColor"]));
                            // Codes 1, 2 and 3 give left, centre and right alignment for both
                            // cells and header; any other code leaves the alignment as it was.
                            switch (Convert.ToInt32(ds.Tables[1].Rows[i]["Allignment"]))
                            {
                                case 1:
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].DefaultCellStyle.Alignment
                                        = DataGridViewContentAlignment.MiddleLeft;
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].HeaderCell.Style.Alignment
                                        = DataGridViewContentAlignment.MiddleLeft;
                                    break;
                                case 2:
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].DefaultCellStyle.Alignment
                                        = DataGridViewContentAlignment.MiddleCenter;
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].HeaderCell.Style.Alignment
                                        = DataGridViewContentAlignment.MiddleCenter;
                                    break;
                                case 3:
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].DefaultCellStyle.Alignment
                                        = DataGridViewContentAlignment.MiddleRight;
                                    Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"])].HeaderCell.Style.Alignment
                                        = DataGridViewContentAlignment.MiddleRight;
                                    break;
                            }
                        }
                        ShowAutoSummary = bSummary;
                    }
                    IsGridDesignApplied = true;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Skips cells whose formatted text is empty and parses Value with NumberStyles.Currency in
        /// the current culture. This accepts grouping separators, currency symbols and parentheses,
        /// so in a culture that groups with commas, "1,200.50" and "(50)" sum to 1150.5. The first
        /// value that fails to parse ends the loop and returns the partial sum. No rounding.
        /// </summary>
        public double CalculateColumnSum(int ColumnIndex)
        {
            double r = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if ((Rows[i].Cells[ColumnIndex].FormattedValue.ToString() != ""))
                    {
                        r = r + Double.Parse(Rows[i].Cells[ColumnIndex].Value.ToString(), System.Globalization.NumberStyles.Currency);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return r;
        }
        /// <summary>
        /// Uses default number parsing, then rounds away from zero: a sum of 1.125 at 2 decimals
        /// returns 1.13. Invisible rows are included, and a parse failure still returns the rounded
        /// partial sum.
        /// </summary>
        public double CalculateColumnSum(int ColumnIndex, int decimals)
        {
            double r = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if ((Rows[i].Cells[ColumnIndex].FormattedValue.ToString() != ""))
                    {
                        r = r + Double.Parse(Rows[i].Cells[ColumnIndex].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            r = Math.Round(r, decimals, MidpointRounding.AwayFromZero);
            return r;
        }
        /// <summary>
        /// Same as the rounded sum but counts only visible rows, so filtered-out rows drop from the
        /// total.
        /// </summary>
        public double CalculateVisibleColumnSum(int ColumnIndex, int decimals)
        {
            double r = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if ((Rows[i].Cells[ColumnIndex].FormattedValue.ToString() != "") && Rows[i].Visible)
                    {
                        r = r + Double.Parse(Rows[i].Cells[ColumnIndex].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            r = Math.Round(r, decimals, MidpointRounding.AwayFromZero);
            return r;
        }
        /// <summary>
        /// Goes to the rounded overload with Settings.MainSettings.decimalPoints, not to the
        /// currency-parsing int overload.
        /// </summary>
        public double CalculateColumnSum(String ColumnName)
        {
            return CalculateColumnSum(Columns[ColumnName].Index, Settings.MainSettings.decimalPoints);
        }
        public double CalculateVisibleColumnSum(String ColumnName)
        {
            return CalculateVisibleColumnSum(Columns[ColumnName].Index, Settings.MainSettings.decimalPoints);
        }
        public double CalculateColumnSum(String ColumnName, int decimals)
        {
            double r = 0;
            r = CalculateColumnSum(Columns[ColumnName].Index, decimals);
            return r;
        }

        public void Print()
        {
        }
        /// <summary>
        /// Writes "" rather than null to the header and every cell; each write raises
        /// CellValueChanged, so sums recalculate per cell while auto summary is on.
        /// </summary>
        public void ClearRow(Int32 Row)
        {
            Rows[Row].HeaderCell.Value = "";
            for (Int32 c = 0; c < Columns.Count; ++c)
            {
                Rows[Row].Cells[c].Value = "";
            }
        }
        /// <summary>
        /// A bound grid is rebound to a new empty DataTable, then every remaining row has its
        /// header and cells blanked with auto summary off. Afterwards every SummaryCols column is
        /// recalculated, even when auto summary was off.
        /// </summary>
        public void ClearGridView()
        {
            try
            {
                bool bSummay = this.ShowAutoSummary;
                this.ShowAutoSummary = false;
                if (this.DataSource != null)
                {
                    DataTable dt = new DataTable();
                    DataSource = dt;
                }
                for (Int32 i = 0; i < Rows.Count; ++i)
                {
                    Rows[i].HeaderCell.Value = "";
                    for (Int32 j = 0; j < Columns.Count; ++j)
                    {
                        Rows[i].Cells[j].Value = "";
                    }
                }
                ShowAutoSummary = bSummay;
                foreach (int a in SummaryCols)
                {
                    this.CalculateSummaryColumnSum(a);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Blanks only rows before FirstFreeRow, relying on filled rows being contiguous from the
        /// top: rows 0–2 filled and row 3 free blanks rows 0–2. When FirstFreeRow returns 0,
        /// nothing is blanked.
        /// </summary>
        public void ClearGridViewFast()
        {
            try
            {
                bool bSummay = this.ShowAutoSummary;
                this.ShowAutoSummary = false;
                if (this.DataSource != null)
                {
                    DataTable dt = new DataTable();
                    DataSource = dt;
                }
                Int32 freeRow = FirstFreeRow;
                for (Int32 i = 0; i < freeRow; ++i)
                {
                    Rows[i].HeaderCell.Value = "";
                    for (Int32 j = 0; j < Columns.Count; ++j)
                    {
                        Rows[i].Cells[j].Value = "";
                    }
                }
                ShowAutoSummary = bSummay;
                foreach (int a in SummaryCols)
                {
                    this.CalculateSummaryColumnSum(a);
                }
            }
            catch (Exception ex) { }
        }
        public void RemoveAllRow()
        {
            try
            {
                Rows.Clear();
                for (int i = Rows.Count, j = 0; j < i; j++)
                {
                    Rows.RemoveAt(0);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Starts Excel through COM interop and opens a new workbook with column width 15. Rows 1–3
        /// take the HeaderFooter lines, row 4 the title, row 5 the headers of visible,
        /// non-zero-width columns in display order, and data starts at row 6. Invisible rows are
        /// skipped without leaving gaps.
        /// </summary>
        public void ToExcel(string Title = "")
        {
            int Col = 0;
            Microsoft.Office.Interop.Excel.Application oDXL;
            oDXL = new Microsoft.Office.Interop.Excel.Application();
            oDXL.Application.Workbooks.Add(Type.Missing);
            oDXL.Columns.ColumnWidth = 15;

            oDXL.Cells[1, 1] = HeaderFooter.Header7;
            oDXL.Cells[2, 1] = HeaderFooter.Header8;
            oDXL.Cells[3, 1] = HeaderFooter.Header9;
            oDXL.Cells[4, 1] = Title;

            int columnIndex = -1;
            SortDisplayOrderColumns();

            for (int DisplayColumnIndex = 0; DisplayColumnIndex < Columns.Count; DisplayColumnIndex++)
            {
                columnIndex = GetColumnIndexByDisplayIndex(DisplayColumnIndex);
                if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                {
                    oDXL.Cells[5, Col + 1] = this.Columns[columnIndex].HeaderText;
                    Col++;
                }
            }
            try
            {
                int Row=-1;
                for (int i = 0; i < Rows.Count; i++)
                {
                    Col = 0;
                    if (!Rows[i].Visible) continue;
                    Row++;
                    for (int DisplayCol = 0; DisplayCol < Columns.Count; DisplayCol++)
                    {
                        columnIndex = GetColumnIndexByDisplayIndex(DisplayCol);
                        if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                        {
                            try
                            {
                                DateTime dt;
                                // The date test uses the formatted text, but the raw value is
                                // written. A value wrapped as "'" + value + "'" begins with an
                                // apostrophe, which makes Excel store it as text. A null value
                                // throws inside the per-cell try, the cell stays blank, and Col
                                // still advances.
                                if (DateTime.TryParse(this.Rows[i].Cells[columnIndex].FormattedValue.ToString(), out dt))
                                {
                                    oDXL.Cells[Row + 6, Col + 1] =
                                        "'" + this.Rows[i].Cells[columnIndex].Value.ToString() + "'";
                                }
                                else
                                {
                                    oDXL.Cells[Row + 6, Col + 1] =
                                    this.Rows[i].Cells[columnIndex].Value.ToString();
                                }
                            }
                            catch (Exception ex) { }

                            Col++;
                        }
                    }
                }
            }
            catch (Exception ex) { }

            oDXL.Visible = true;
            oDXL.Quit();
        }
        /// <summary>
        /// Fills an object array in memory and writes it to the sheet in one range assignment, so
        /// the export runs as a BackgroundWorker job. ReportProgress throws
        /// InvalidOperationException unless WorkerReportsProgress is set, and the surrounding catch
        /// then ends the export silently.
        /// </summary>
        public void ToExcelFast(string Title, ref BackgroundWorker backgroundWorker)
        {
            int Col = 0;
            Microsoft.Office.Interop.Excel.Application oDXL;
            oDXL = new Microsoft.Office.Interop.Excel.Application();
            oDXL.Application.Workbooks.Add(Type.Missing);
            // New workbooks default to the .xlsx Open XML format.
            oDXL.DefaultSaveFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
            oDXL.Columns.ColumnWidth = 15;

            int j = 0;
            // Counts columns by Visible alone, while the header and data loops below also require
            // a width above zero.
            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Visible)
                {
                    j++;
                }
            }

            // Four title lines plus the header row plus data rows; array rows 0–3 match sheet rows
            // 1–4 and array row 4 matches sheet row 5.
            object[,] rtval = new object[this.Rows.Count + 6, j];
            rtval[0, 0] = HeaderFooter.Header7;
            rtval[1, 0] = HeaderFooter.Header8;
            rtval[2, 0] = HeaderFooter.Header9;
            rtval[3, 0] = Title;

            int columnIndex = -1;
            SortDisplayOrderColumns();
            int columncount = 0;
            for (int DisplayColumnIndex = 0; DisplayColumnIndex < Columns.Count; DisplayColumnIndex++)
            {
                columnIndex = GetColumnIndexByDisplayIndex(DisplayColumnIndex);
                if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                {
                    rtval[4, Col] = this.Columns[columnIndex].HeaderText;
                    Col++;
                    columncount++;
                }
            }
            int rowcount = -1;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    Col = 0;
                    if (!Rows[i].Visible) continue;
                    rowcount++;
                    for (int DisplayCol = 0; DisplayCol < Columns.Count; DisplayCol++)
                    {
                        columnIndex = GetColumnIndexByDisplayIndex(DisplayCol);
                        if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                        {
                            try
                            {
                                DateTime dt;
                                if (DateTime.TryParse(this.Rows[i].Cells[columnIndex].FormattedValue.ToString(), out dt))
                                {
                                    rtval[rowcount + 5, Col] = 
                                        "'" + this.Rows[i].Cells[columnIndex].Value.ToString() + "'";  
                                }
                                else
                                {
                                    rtval[rowcount + 5, Col] = 
                                    this.Rows[i].Cells[columnIndex].Value.ToString();
                                }
                            }
                            catch (Exception ex) { }
                            Col++;
                        }
                    }
                    // On cancellation, the workbook closes without saving, Excel quits, and
                    // progress resets to 0.
                    if (backgroundWorker.CancellationPending)
                    {
                        backgroundWorker.ReportProgress(0);
                        (oDXL.ActiveWorkbook).Close(0, Type.Missing, Type.Missing);
                        oDXL.Quit();
                        return;
                    }
                    int percentage = 0;
                    // Progress is the share of grid rows passed, counting invisible ones: row 50
                    // of 200 reports 25.
                    percentage = Convert.ToInt32((Convert.ToDouble(i) / Convert.ToDouble(this.Rows.Count)) * 100);
                    backgroundWorker.ReportProgress(percentage);
                    System.Threading.Thread.Sleep(1);
                }
                backgroundWorker.ReportProgress(100);
                oDXL.ActiveSheet.Cells[5, 1].EntireRow.Font.Bold = true;
                // rowcount is the zero-based index of the last written data row, so sheet row
                // rowcount + 6 is that row; it turns bold red along with the header row 5.
                oDXL.ActiveSheet.Cells[rowcount + 6, 1].EntireRow.Font.Bold = true;
                oDXL.ActiveSheet.Cells[rowcount + 6, 1].EntireRow.Font.Color = System.Drawing.Color.Red;
                oDXL.ActiveSheet.Cells[5, 1].EntireRow.Font.Color = System.Drawing.Color.Red;
                // The whole array goes to the sheet in one range assignment, starting at A1 and
                // sized by the visible row and column counts, rather than one interop call per
                // cell as in ToExcel.
                oDXL.ActiveSheet.Range["A1"].Resize[rowcount + 6, columncount].Value = rtval;
                oDXL.Visible = true;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Writes visible, non-zero-width columns in display order, each value followed by a comma,
        /// including after the last. Every row except the last is written; with AllowUserToAddRows
        /// the last is the new-row placeholder. The encoded bytes go to the file through
        /// BinaryWriter, which adds no byte-order mark.
        /// </summary>
        private void ToCsV(DataGridView dGV, string filename)
        {
            string stOutput = "";
            string sHeaders = "";
            int columnIndex = -1;
            int columncount = -1;
            SortDisplayOrderColumns();
            for (int DisplayColumnIndex = 0; DisplayColumnIndex < dGV.Columns.Count; DisplayColumnIndex++)
            {
                columnIndex = GetColumnIndexByDisplayIndex(DisplayColumnIndex);
                columncount = columnIndex;
                if (this.Columns[columncount].Visible && this.Columns[columncount].Width > 0)
                {
                    sHeaders = sHeaders.ToString() + Convert.ToString(dGV.Columns[columncount].HeaderText) + ",";
                }
            }
            stOutput += sHeaders + "\r\n";
            for (int r = 0; r < dGV.RowCount - 1; r++)
            {
                string stLine = "";
                for (int i = 0; i < dGV.Columns.Count; i++)
                {
                    columnIndex = GetColumnIndexByDisplayIndex(i);
                    columncount = columnIndex;
                    if (this.Columns[columncount].Visible && this.Columns[columncount].Width > 0)
                    {
                        stLine = stLine.ToString() + Convert.ToString(dGV.Rows[r].Cells[columncount].FormattedValue) + ",";
                    }
                }
                stOutput += stLine + "\r\n";
            }
            System.Text.Encoding utf16 = System.Text.Encoding.GetEncoding(1254);
            byte[] output = utf16.GetBytes(stOutput);
            System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
            bw.Write(output, 0, output.Length); //write the encoded file
            bw.Flush();
            bw.Close();
            fs.Close();
        }

        /// <summary>
        /// The chosen file receives the comma-separated text built by ToCsV; cancelling the dialog
        /// writes nothing.
        /// </summary>
        public void ToMsWord()
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Rich text document(*.rtf)|*.rtf|All Files(*.*)|*.*";
            sfd.FileName = "Export.rtf";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ToCsV(this, sfd.FileName);
            }

        }

        public void ToPDF()
        {
            // One PDF column per visible, non-zero-width grid column, the same test the cell loops
            // use, so header and data cells fill whole table rows. WidthPercentage 30 makes the
            // table span 30% of the page width.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(this.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Count(c => c.Visible && c.Width > 0));
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 30;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;

            int columnIndex = -1;
            SortDisplayOrderColumns();
            int i = 0;

            // The foreach only counts positions; i is the display position used to look up each
            // column index.
            foreach (System.Windows.Forms.DataGridViewColumn column in this.Columns)
            {
                columnIndex = GetColumnIndexByDisplayIndex(i);
                if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                {
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(this.Columns[columnIndex].HeaderText));
                    cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    table.AddCell(cell);
                }
                i += 1;
            }
            // Iterates every row, including invisible ones and any new-row placeholder, writing
            // formatted values in display order.
            foreach (System.Windows.Forms.DataGridViewRow row in this.Rows)
            {
                i = 0;
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                {
                    columnIndex = GetColumnIndexByDisplayIndex(i);
                    if (Columns[columnIndex].Visible && Columns[columnIndex].Width > 0)
                    {
                        table.AddCell(Rows[row.Index].Cells[columnIndex].FormattedValue.ToString());
                    }
                    i += 1;
                }
            }

            //Exporting to PDF
            string folderPath = General.LOCALSYSTEMFOLDER + "PDF/";
            if (!System.IO.Directory.Exists(folderPath))
            {
                System.IO.Directory.CreateDirectory(folderPath);
            }
            // Always writes PDF/DataGridViewExport.pdf under General.LOCALSYSTEMFOLDER and
            // replaces any earlier export; A4 pages with 10-point margins on three sides and none
            // at the bottom.
            using (System.IO.FileStream stream = new System.IO.FileStream(folderPath + "DataGridViewExport.pdf", System.IO.FileMode.Create))
            {
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 0f);
                iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, stream);
                pdfDoc.Open();
                pdfDoc.Add(table);
                pdfDoc.Close();
                stream.Close();
            }
        }

        /// <summary>
        /// Builds tab-separated text with the same layout and row range as ToCsV before asking for
        /// a file, so cancelling discards it. StreamWriter writes UTF-8 without a byte-order mark.
        /// </summary>
        public void ToTextFile()
        {
            string stOutput = "";
            string sHeaders = "";
            int columnIndex = -1;
            int columncount = -1;
            SortDisplayOrderColumns();
            for (int DisplayColumnIndex = 0;
                DisplayColumnIndex < Columns.Count;
                DisplayColumnIndex++)
            {
                columnIndex = GetColumnIndexByDisplayIndex(DisplayColumnIndex);
                columncount = columnIndex;
                if (this.Columns[columncount].Visible && this.Columns[columncount].Width > 0)
                {
                    sHeaders = sHeaders.ToString() + Convert.ToString(Columns[columncount].HeaderText) + "\t";
                }
            }
            stOutput += sHeaders + "\r\n";
            for (int r = 0; r < RowCount - 1; r++)
            {
                string stLine = "";
                for (int i = 0; i < Columns.Count; i++)
                {
                    columnIndex = GetColumnIndexByDisplayIndex(i);
                    columncount = columnIndex;
                    if (this.Columns[columncount].Visible && this.Columns[columncount].Width > 0)
                    {
                        stLine = stLine.ToString() + Convert.ToString(Rows[r].Cells[columncount].FormattedValue) + "\t";
                    }
                }
                stOutput += stLine + "\r\n";
            }

            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Text document(*.txt)|*.txt|All Files(*.*)|*.*";
            sfd.FileName = "Export.txt";
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            using (System.IO.FileStream fs = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.Create))
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(fs))
            {
                w.Write(stOutput);
            }

        }

        /// <summary>
        /// Adds one grid column per table row, named by that row's ColumnName value, with the
        /// header from HeaderColumn when given or else the same value. Rows holding "Jan" and "Feb"
        /// add columns Jan and Feb.
        /// </summary>
        public void AddColumnFromDataset(DataTable dt, string ColumnName, string HeaderColumn = "")
        {
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                if (HeaderColumn == "")
                    Columns.Add(dt.Rows[j][ColumnName].ToString(), dt.Rows[j][ColumnName].ToString());
                else Columns.Add(dt.Rows[j][ColumnName].ToString(), dt.Rows[j][HeaderColumn].ToString());
            }
        }

        public void GenerateHorizontalReport(DataSet ds, string HorizontalColumns1, string HorizontalColumn2)
        {

        }
    }
}
