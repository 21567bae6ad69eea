using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Report grid that shows a value once for a run of rows: a cell that repeats the value above
    /// it (with every grouping column to its left also repeating) is drawn blank. Columns named in
    /// NonGroupingCols always show their values.
    /// </summary>
    public class DataGridViewGrouping : DataGridView
    {
        public string[] NonGroupingCols = new string[200];
        public int NonGroupingColCount = 0;

        public DataGridViewGrouping()
        {
        }

        private bool IsNonGroupingColumn(DataGridViewColumn column)
        {
            for (int i = 0; i < NonGroupingColCount; i++)
            {
                if (NonGroupingCols[i] == column.Name || NonGroupingCols[i] == column.HeaderText || NonGroupingCols[i] == column.DataPropertyName)
                    return true;
            }
            return false;
        }

        private bool RepeatsRowAbove(int columnIndex, int rowIndex)
        {
            if (rowIndex <= 0)
                return false;
            DataGridViewColumn column = Columns[columnIndex];
            if (IsNonGroupingColumn(column))
                return false;
            object current = Rows[rowIndex].Cells[columnIndex].Value;
            object above = Rows[rowIndex - 1].Cells[columnIndex].Value;
            if (current == null || current == DBNull.Value || Convert.ToString(current) == "" || !Equals(Convert.ToString(current), Convert.ToString(above)))
                return false;
            // A group starts again wherever a grouping column further left changes.
            DataGridViewColumn left = Columns.GetPreviousColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            return left == null || IsNonGroupingColumn(left) || RepeatsRowAbove(left.Index, rowIndex);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && RepeatsRowAbove(e.ColumnIndex, e.RowIndex))
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
