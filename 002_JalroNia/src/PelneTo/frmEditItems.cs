// Line editor the POS forms (frmPOS, frmPOSGlobal) open on a double-clicked bill line; the caller recalculates the
// line afterwards. Written from its callers: it edits the writable cells (quantity, rate, ...) of the grid's current row.
using System;
using System.Windows.Forms;

namespace PelneTo
{
    public class frmEditItems : Form
    {
        /// <summary>
        /// The grid's current row at construction. Every text box edits a cell of this same row
        /// object, so later selection changes in the grid do not change what OK writes to.
        /// </summary>
        private readonly DataGridViewRow row;
        private readonly TableLayoutPanel pnlFields = new TableLayoutPanel();

        /// <summary>True when the rates in the line are entered before tax.</summary>
        public bool RateBeforeTax { get; private set; }

        public frmEditItems(DataGridView grid, bool rateBeforeTax)
        {
            RateBeforeTax = rateBeforeTax;
            row = grid.CurrentRow;
            Text = rateBeforeTax ? "Edit Item (Rate before Tax)" : "Edit Item";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            pnlFields.ColumnCount = 2;
            pnlFields.AutoSize = true;
            pnlFields.Dock = DockStyle.Top;
            pnlFields.Padding = new Padding(8);
            if (row != null)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    // Hidden, read-only and button columns get no field, so only cells that can be
                    // typed into are offered.
                    if (!column.Visible || column.ReadOnly || column is DataGridViewButtonColumn) continue;
                    pnlFields.Controls.Add(new Label { Text = column.HeaderText, AutoSize = true, Anchor = AnchorStyles.Left });
                    // Tag keeps the column index, which OK casts back to int to find the cell. The
                    // box starts with the formatted (displayed) value, not the raw one.
                    pnlFields.Controls.Add(new TextBox { Name = column.Name, Tag = column.Index, Width = 200, Text = Convert.ToString(row.Cells[column.Index].FormattedValue) });
                }
            }

            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            // Right-to-left flow puts Cancel, added first, at the right edge, with OK to its left.
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOk);
            Controls.Add(pnlButtons);
            // Both panels dock to the top. The one added last is docked first, so the fields sit
            // above the buttons.
            Controls.Add(pnlFields);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>Writes the edited values back into the line's cells, in each cell's own type.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (row == null) return;
            foreach (Control control in pnlFields.Controls)
            {
                TextBox txt = control as TextBox;
                if (txt == null) continue;
                DataGridViewCell cell = row.Cells[(int)txt.Tag];
                // Unchanged text is skipped, so pressing OK alone does not reparse and rewrite a
                // cell whose display format differs from its raw value.
                if (Convert.ToString(cell.FormattedValue) == txt.Text) continue;
                Type type = cell.ValueType;
                // Untyped, object and string cells take the text exactly as typed.
                if (type == null || type == typeof(object) || type == typeof(string))
                    cell.Value = txt.Text;
                else
                {
                    try
                    {
                        // Empty text clears the cell. Otherwise the text is parsed into the
                        // nullable's underlying type with the current culture, e.g. "12.5" into a
                        // decimal? cell gives 12.5.
                        cell.Value = txt.Text == "" ? null : Convert.ChangeType(txt.Text, Nullable.GetUnderlyingType(type) ?? type);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show(this, "Enter a valid value.", Text);
                        txt.Focus();
                        // The OK button's own DialogResult would close the form after this
                        // handler; resetting it to None keeps the dialog open on the bad field.
                        // Cells already written earlier in the loop keep their new values.
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
        }
    }
}
