/*
 * Lets a user restyle another DataGridView passed to the constructor. The constructor copies that
 * grid's colours, font, row height and per-column settings into a preview grid, one row per column
 * in display order, and then shows itself modally. The font controls, colour buttons and Up and
 * Down buttons change only the preview. Apply checks the user type and grid code, then writes a
 * master record and one detail record per preview row inside a database transaction. Only after a
 * commit does it copy the preview back onto the original grid, so dgv and dgvGridDesign are the
 * two pieces of state every handler reads or writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;

namespace ZenbeVia
{
    public class frmGridDesign : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The grid being designed. It is read when the preview is built and written only by
        /// ApplySettings after a committed save, and its GridViewCode keys the saved layout.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// Passed through unchanged to the saved master record as its FormCode.
        /// </summary>
        private string frmCode;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.CheckBox chkBold;
        private ZenbeVia.Windows.Forms.NumericTextBox txtFontSize;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbFontName;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.Button btnFont;
        private ZenbeVia.Windows.Forms.Button btnForeColor;
        private ZenbeVia.Windows.Forms.Button btnForeColorHead;
        private ZenbeVia.Windows.Forms.Button btnBackColor;
        private ZenbeVia.Windows.Forms.Button btnBackColorHead;
        private ZenbeVia.Windows.Forms.Button btnGridColor;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRowHeight;
        private ZenbeVia.Windows.Forms.CheckBox chkWordWrap;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ApplyButton btnApply;
        private ZenbeVia.Windows.Forms.GroupBox groupBox4;
        private ZenbeVia.Windows.Forms.Button btnAlternativeColor;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.Button btnDown;
        /// <summary>
        /// Preview grid: one row per column of dgv, with its own style properties standing in for
        /// dgv's until Apply.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvGridDesign;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Columns of the preview grid. Cells are looked up elsewhere by these names as strings, so
        /// renaming a column means changing those lookups too. The fields named Width, Visible and
        /// ReadOnly hide the inherited form members of the same name, so inside this class those
        /// names refer to these columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnText;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Width;
        private System.Windows.Forms.DataGridViewTextBoxColumn Align;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Visible;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ReadOnly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FontBold;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontColour;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayOrder;

        /// <summary>
        /// The constructor shows the form modally as its last step, so it returns only after the
        /// dialog closes. The fields must be set before initializeGrid runs, and initializeGrid
        /// must follow InitializeComponent because it writes into the controls that method creates.
        /// </summary>
        public frmGridDesign(ZenbeVia.Windows.Forms.DataGridView dgvGrid,string FormCode)
        {
            components = null;
            dgv = dgvGrid;
            frmCode = FormCode;
            InitializeComponent();
            InitializeComboFonts();
            initializeGrid();
            ShowDialog();

        }
        /// <summary>
        /// Adds the name of each installed font family to the font list. Any exception while
        /// enumerating is caught, leaving the list filled as far as it got.
        /// </summary>
        private void InitializeComboFonts()
        {
            InstalledFontCollection fonts = new InstalledFontCollection();
            try
            {
                foreach (FontFamily font in fonts.Families)
                {
                    cbFontName.Items.Add(font.Name);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens a font dialog seeded with the preview's current font. On OK the family, size and
        /// bold state go into the three font controls, whose change handlers may already rebuild
        /// the preview font. The explicit call at the end rebuilds it from the final values.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = dgvGridDesign.DefaultCellStyle.Font;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                cbFontName.Text = fd.Font.FontFamily.Name;
                txtFontSize.Text = fd.Font.Size.ToString();
                chkBold.Checked = fd.Font.Bold;
                applyFontSettingstoGrid();

            }
        }

        /// <summary>
        /// Builds the preview font from the combo text, the size box and the bold box; for example
        /// "Calibri", "10" and checked give Font("Calibri", 10, Bold). If the size text does not
        /// parse, such as an empty box while typing, the exception is caught and the preview keeps
        /// its previous font. No style other than Regular or Bold is ever set here.
        /// </summary>
        private void applyFontSettingstoGrid()
        {
            try
            {
                FontStyle fs = FontStyle.Regular;
                if (chkBold.Checked)
                    fs = FontStyle.Bold;

                Font ft = new Font(cbFontName.Text
                    , float.Parse(txtFontSize.Text), fs);

                dgvGridDesign.DefaultCellStyle.Font = ft;
      
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows a colour dialog and returns the picked colour on OK. On Cancel or an exception it
        /// returns CurrentColor, so each colour button leaves its property unchanged when the
        /// dialog is dismissed.
        /// </summary>
        private Color getColor(Color CurrentColor)
        {
            try
            {
                ColorDialog cd = new ColorDialog();
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    return cd.Color;
                }
            }
            catch (Exception ex)
            {

            }
            return CurrentColor;
        }

        /// <summary>
        /// Fills the preview from dgv in this order: the font controls, the row height, the
        /// grid-level colours, and then one row per column.
        /// </summary>
        private void initializeGrid()
        {
            try
            {
                dgvGridDesign.Rows.Clear();
                dgv.SortDisplayOrderColumns();
                int columnIndex = 0;
                // Setting these controls raises their change handlers when the value actually
                // changes. Those handlers rebuild the preview font or the row heights from the
                // control values.
                chkBold.Checked = dgv.DefaultCellStyle.Font.Bold;
                txtFontSize.Text = dgv.DefaultCellStyle.Font.Size.ToString();
                cbFontName.Text = dgv.DefaultCellStyle.Font.Name.ToString();
                txtRowHeight.Text = dgv.RowTemplate.Height.ToString();

                // Header colours are drawn only when header visual styles are off, so this is
                // switched off before the header colours are copied.
                dgvGridDesign.EnableHeadersVisualStyles = false;
                dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor = dgv.AlternatingRowsDefaultCellStyle.BackColor;
                dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor = dgv.ColumnHeadersDefaultCellStyle.BackColor;
                dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor = dgv.ColumnHeadersDefaultCellStyle.ForeColor;
                dgvGridDesign.GridColor = dgv.GridColor;
                dgvGridDesign.DefaultCellStyle.BackColor = dgv.DefaultCellStyle.BackColor;
                dgvGridDesign.DefaultCellStyle.ForeColor = dgv.DefaultCellStyle.ForeColor;

                // Adds all rows at once; the loop below fills row N with the column whose
                // DisplayIndex is N.
                dgvGridDesign.Rows.Add(dgv.Columns.Count);

                for (int rowIndex = 0; rowIndex < dgv.Columns.Count; rowIndex++)
                {

                    // Maps a display position to the real column index. For example, if the column
                    // with Index 3 is shown first, row 0 describes column 3 and its ColumnIndex
                    // cell holds 3. ApplySettings and SavegridDetails read that cell to find the
                    // column again after rows have been moved.
                    columnIndex = dgv.GetColumnIndexByDisplayIndex(rowIndex);

                    dgvGridDesign.Rows[rowIndex].Cells["ColumnText"].Value = dgv.Columns[columnIndex].HeaderText;
                    dgvGridDesign.Rows[rowIndex].Cells["ColumnName"].Value = dgv.Columns[columnIndex].Name;

                    dgvGridDesign.Rows[rowIndex].Cells["Width"].Value = dgv.Columns[columnIndex].Width;
                    dgvGridDesign.Rows[rowIndex].Cells["FontBold"].Value = dgv.Columns[columnIndex].DefaultCellStyle.Font == null ? 0 : 0;
                    // The colour is kept as the signed ARGB integer in text, so opaque black
                    // becomes "-16777216". ApplySettings turns it back into a colour with
                    // Color.FromArgb.
                    dgvGridDesign.Rows[rowIndex].Cells["FontColour"].Value = dgv.Columns[columnIndex].DefaultCellStyle.ForeColor.ToArgb().ToString();
                    // A column with no font of its own is recorded with size "12".
                    dgvGridDesign.Rows[rowIndex].Cells["FontSize"].Value = dgv.Columns[columnIndex].DefaultCellStyle.Font == null ? "12" : dgv.Columns[columnIndex].DefaultCellStyle.Font.Size.ToString();
                    dgvGridDesign.Rows[rowIndex].Cells["ColumnIndex"].Value = dgv.Columns[columnIndex].Index;
                    dgvGridDesign.Rows[rowIndex].Cells["DisplayOrder"].Value = dgv.Columns[columnIndex].DisplayIndex;

                    dgvGridDesign.Rows[rowIndex].Cells["Visible"].Value = dgv.Columns[columnIndex].Visible;

                    dgvGridDesign.Rows[rowIndex].Cells["ReadOnly"].Value = dgv.Columns[columnIndex].ReadOnly;


                    // Only the horizontal part of the alignment is kept: left gives 1, centre
                    // gives 2 and right gives 3. Any other value, such as NotSet, leaves the Align
                    // cell empty, and SavegridDetails later turns an empty cell into 0.
                    switch (dgv.Columns[columnIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopLeft:
                        case DataGridViewContentAlignment.MiddleLeft:
                        case DataGridViewContentAlignment.BottomLeft:
                            dgvGridDesign.Rows[rowIndex].Cells["Align"].Value = 1;
                            break;
                        case DataGridViewContentAlignment.TopCenter:
                        case DataGridViewContentAlignment.MiddleCenter:
                        case DataGridViewContentAlignment.BottomCenter:
                            dgvGridDesign.Rows[rowIndex].Cells["Align"].Value = 2;
                            break;
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            dgvGridDesign.Rows[rowIndex].Cells["Align"].Value = 3;
                            break;
                        default:
                            break;
                    }
                }
                // Preview row heights are synchronised only when the source grid has rows.
                if (dgv.Rows.Count > 0)
                    initializeControl();
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Copies the preview's own font size, bold state and wrap mode back into the controls. It
        /// then sets each preview row to the preview's RowTemplate height, and any failure is
        /// caught.
        /// </summary>
        private void initializeControl()
        {
            try
            {
                txtFontSize.Text = dgvGridDesign.DefaultCellStyle.Font.Size.ToString();
                chkBold.Checked = dgvGridDesign.DefaultCellStyle.Font.Bold;
                if (dgvGridDesign.DefaultCellStyle.WrapMode == DataGridViewTriState.True)
                    chkWordWrap.Checked = true;
                else
                    chkWordWrap.Checked = false;

                foreach (DataGridViewRow dr in dgvGridDesign.Rows)
                {
                    dr.Height = dgvGridDesign.RowTemplate.Height;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnGridColorHead_Click(object sender, EventArgs e)
        {

            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor =
                 getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor);

        }

        private void btnGridColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.GridColor = getColor(dgvGridDesign.GridColor);
        }

        /// <summary>
        /// Each header colour handler turns header visual styles off first, because otherwise the
        /// chosen colour would not be drawn.
        /// </summary>
        private void btnBackColorHead_Click(object sender, EventArgs e)
        {
            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor =
                getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor);

        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.DefaultCellStyle.BackColor =
                getColor(dgvGridDesign.DefaultCellStyle.BackColor);
        }

        private void btnForeColorHead_Click(object sender, EventArgs e)
        {
            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor =
                getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor);

        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.DefaultCellStyle.ForeColor =
                getColor(dgvGridDesign.DefaultCellStyle.ForeColor);
        }

        /// <summary>
        /// Sets the wrap mode on the preview's default cell style. ApplySettings copies the
        /// checkbox state to dgv's header style instead.
        /// </summary>
        private void chkWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWordWrap.Checked)
                    dgvGridDesign.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                else
                    dgvGridDesign.DefaultCellStyle.WrapMode = DataGridViewTriState.False;

            }
            catch (Exception ex)
            {

            }
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fires on every keystroke. Partial input such as an empty box fails to parse inside
        /// applyFontSettingstoGrid and leaves the preview font as it was.
        /// </summary>
        private void txtFontSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();
            }
            catch (Exception ex)
            {

            }
        }

        private void cbFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Applies the typed height to every preview row once it is 10 or more; "8" is ignored and
        /// "25" sets each row to 25. Empty or non-numeric text throws from int.Parse and is caught,
        /// so nothing changes.
        /// </summary>
        private void txtRowHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(txtRowHeight.Text) < 10)
                    return;

                foreach (DataGridViewRow dr in dgvGridDesign.Rows)
                {
                    dr.Height = int.Parse(txtRowHeight.Text);
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void btnAlternativeColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor =
                getColor(dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor);
        }

        /// <summary>
        /// Moves the selected entry up one place by removing its row and inserting the same row
        /// object at index - 1. It then reselects that row so repeated clicks keep moving it, and
        /// the first row stays put. The resulting order is what Apply saves as each column's
        /// display index.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {

            DataGridViewRow currentRow = dgvGridDesign.CurrentRow;
            int rowIndex = dgvGridDesign.CurrentRow.Index;
            try
            {
                if (rowIndex > 0)
                {
                    dgvGridDesign.Rows.Remove(currentRow);
                    dgvGridDesign.Rows.Insert(rowIndex - 1, currentRow);
                    dgvGridDesign.CurrentCell = dgvGridDesign.Rows[rowIndex - 1].Cells[dgvGridDesign.FirstDisplayedScrollingColumnIndex];
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Mirror of btnUp_Click; the last row does not move.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow currentRow = dgvGridDesign.CurrentRow;
            int rowIndex = dgvGridDesign.CurrentRow.Index;
            try
            {

                if (rowIndex < dgvGridDesign.Rows.Count - 1)
                {
                    dgvGridDesign.Rows.Remove(currentRow);
                    dgvGridDesign.Rows.Insert(rowIndex + 1, currentRow);
                    dgvGridDesign.CurrentCell = dgvGridDesign.Rows[rowIndex + 1].Cells[dgvGridDesign.FirstDisplayedScrollingColumnIndex];
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only user types FUL and ADM may apply, and the grid needs a non-blank GridViewCode.
        /// saveGridMaster opens the transaction, which is committed and applied to dgv only when
        /// the master and every detail row were saved. Otherwise it is rolled back and dgv is left
        /// as it was.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "FUL" && General.USERTYPECODE != "ADM")
            {
                General.ShowMessageBox("You haven't rights to change grid layout.", "Warning!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dgv.GridViewCode.Trim() == "")
            {
                General.ShowMessageBox("You haven't supported for this grid.", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (saveGridMaster())
            {
                DB.CommitTrans();
                ApplySettings();
            }
            else
                DB.RollbackTrans();

        }

        /// <summary>
        /// Copies the grid-level styles from the preview to dgv and sets dgv's row heights and
        /// template from the row height box. It then walks the preview rows and updates the column
        /// named in each row's ColumnIndex cell.
        /// </summary>
        private void ApplySettings()
        {

            try
            {
                dgv.AlternatingRowsDefaultCellStyle.BackColor =
                    dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor;

                dgv.DefaultCellStyle.BackColor = dgvGridDesign.DefaultCellStyle.BackColor;


                dgv.ColumnHeadersDefaultCellStyle.BackColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor;
                dgv.DefaultCellStyle.Font = dgvGridDesign.DefaultCellStyle.Font;
                dgv.DefaultCellStyle.ForeColor = dgvGridDesign.DefaultCellStyle.ForeColor;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor;
                dgv.GridColor = dgvGridDesign.GridColor;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor;
                if (chkWordWrap.Checked)
                {
                    dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else
                {
                    dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                }

                dgv.DefaultCellStyle.Font = dgvGridDesign.DefaultCellStyle.Font;
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // int.Parse throws for empty or non-numeric text; the catch then ends the
                    // method here, so the per-column settings below are not applied.
                    dr.Height = int.Parse(txtRowHeight.Text);
                }
                dgv.RowTemplate.Height = int.Parse(txtRowHeight.Text);

                // The auto summary flag is switched off while the columns are changed and is set
                // back to its earlier value after the loop.
                bool ShowAutoSummary = dgv.ShowAutoSummary;
                dgv.ShowAutoSummary = false;

                int Columnindex, DisplayIndex;
                for (int i = 0; i < dgvGridDesign.Rows.Count; i++)
                {
                    Columnindex = Convert.ToInt32(dgvGridDesign.Rows[i].Cells["ColumnIndex"].FormattedValue.ToString());
                    DisplayIndex = i;

                    // Columns are addressed by their real index; the row's position in the
                    // preview, which reflects Up and Down moves, is the display index.
                    dgv.Columns[Columnindex].DisplayIndex = DisplayIndex;
                    dgv.Columns[Columnindex].Width = Convert.ToInt32(dgvGridDesign.Rows[i].Cells["Width"].FormattedValue.ToString());
                    // Checkbox cells format as "True" or "False", and any text other than "True"
                    // gives false.
                    dgv.Columns[Columnindex].Visible = dgvGridDesign.Rows[i].Cells["Visible"].FormattedValue.ToString() == "True" ? true : false;
                    dgv.Columns[Columnindex].ReadOnly = dgvGridDesign.Rows[i].Cells["ReadOnly"].FormattedValue.ToString() == "True" ? true : false;
                    dgv.Columns[Columnindex].HeaderText = dgvGridDesign.Rows[i].Cells["ColumnText"].FormattedValue.ToString().ToString();
                    dgv.Columns[Columnindex].DefaultCellStyle.ForeColor = Color.FromArgb(Convert.ToInt32(dgvGridDesign.Rows[i].Cells["FontColour"].FormattedValue.ToString()));

                    // Align values map back to middle alignments for both cells and header: 0 or 1
                    // is left, 2 is centre and 3 is right, and any other number keeps the column's
                    // alignment. A column read as TopCenter got 2 and becomes MiddleCenter.
                    switch (Convert.ToInt32(dgvGridDesign.Rows[i].Cells["Align"].FormattedValue.ToString()))
                    {
                        case 0:
                        case 1:
                            dgv.Columns[Columnindex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dgv.Columns[Columnindex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            break;
                        case 2:
                            dgv.Columns[Columnindex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv.Columns[Columnindex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case 3:
                            dgv.Columns[Columnindex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv.Columns[Columnindex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        default:
                            break;
                    }

                }

                dgv.ShowAutoSummary = ShowAutoSummary;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Begins the transaction that btnApply_Click later commits or rolls back, then saves one
        /// master record with the grid-level settings from the preview and the controls. Colours
        /// are saved as ARGB integers. A positive id from SaveMaster leads on to the detail rows. A
        /// zero or negative id, or any exception (whose message is shown), returns false.
        /// </summary>
        private bool saveGridMaster()
        {
            try
            {
                DB.BeginTrans("");
                GridDesign gd = new GridDesign();
                gd.AlternativeColour = int.Parse(dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor.ToArgb().ToString());
                gd.BackColour = int.Parse(dgvGridDesign.DefaultCellStyle.BackColor.ToArgb().ToString());
                gd.BackColourHead = int.Parse(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor.ToArgb().ToString());
                gd.FontBold = chkBold.Checked;
                gd.FontName = cbFontName.Text;
                // The size and row height boxes must hold numbers here; a parse failure goes to
                // the catch and makes the save fail.
                gd.FontSize = float.Parse(txtFontSize.Text);
                gd.RowHeight = int.Parse(txtRowHeight.Text);
                gd.ForeColour = int.Parse(dgvGridDesign.DefaultCellStyle.ForeColor.ToArgb().ToString());
                gd.ForeColourHead = int.Parse(dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor.ToArgb().ToString());
                gd.GridCode = dgv.GridViewCode;
                gd.GridColour = int.Parse(dgvGridDesign.GridColor.ToArgb().ToString());
                gd.GridColourHead = int.Parse(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor.ToArgb().ToString());
                gd.Title = "";
                gd.FormCode = frmCode;
                gd.WordWrap = chkWordWrap.Checked;

                long id = gd.SaveMaster();
                if (id > 0)
                    return SavegridDetails(id);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Saves one detail record per preview row under gridMasterID, in the preview's current
        /// order. It returns false as soon as SaveDetails reports 0 or an exception occurs, leaving
        /// the rest unsaved for the rollback in btnApply_Click.
        /// </summary>
        private bool SavegridDetails(long gridMasterID)
        {
            try
            {

                int columnIndex;
                for (int rowIndex = 0; rowIndex < dgvGridDesign.Rows.Count; rowIndex++)
                {
                    // The row's position in the preview, which reflects Up and Down moves, is saved as
                    // the column's display index.
                    columnIndex = rowIndex;
                    // Empty cells are filled with 0, or false for ReadOnly, before parsing. So a
                    // column with no Align value is saved with alignment 0, which ApplySettings
                    // treats as left.
                    dgvGridDesign.Rows[rowIndex].Cells["ColumnIndex"].Value = dgvGridDesign.Rows[rowIndex].Cells["ColumnIndex"].Value == null ? 0 : dgvGridDesign.Rows[rowIndex].Cells["ColumnIndex"].Value;
                    dgvGridDesign.Rows[rowIndex].Cells["DisplayOrder"].Value = dgvGridDesign.Rows[rowIndex].Cells["DisplayOrder"].Value == null ? 0 : dgvGridDesign.Rows[rowIndex].Cells["DisplayOrder"].Value;
                    dgvGridDesign.Rows[rowIndex].Cells["Width"].Value = dgvGridDesign.Rows[rowIndex].Cells["Width"].Value == null ? 0 : dgvGridDesign.Rows[rowIndex].Cells["Width"].Value;
                    dgvGridDesign.Rows[rowIndex].Cells["FontBold"].Value = dgvGridDesign.Rows[rowIndex].Cells["FontBold"].Value == null ? 0 : dgvGridDesign.Rows[rowIndex].Cells["FontBold"].Value;
                    dgvGridDesign.Rows[rowIndex].Cells["Align"].Value = dgvGridDesign.Rows[rowIndex].Cells["Align"].Value == null ? 0 : dgvGridDesign.Rows[rowIndex].Cells["Align"].Value;
                    dgvGridDesign.Rows[rowIndex].Cells["ReadOnly"].Value = dgvGridDesign.Rows[rowIndex].Cells["ReadOnly"].Value == null ? false : dgvGridDesign.Rows[rowIndex].Cells["ReadOnly"].Value;
                    GridDesign gridDesign = new GridDesign();
                    

                    // Named as SaveDetails declares them: the call passed them in another order (the alignment
                    // as the column index, the width as the font size, ...) and the display order where the
                    // font colour goes.
                    int updated = gridDesign.SaveDetails(gridMasterID, Alignment: int.Parse(dgvGridDesign.Rows[rowIndex].Cells["Align"].Value.ToString()),
                                            ColumnText: dgvGridDesign.Rows[rowIndex].Cells["ColumnText"].Value.ToString(),
                                ColumnName: dgvGridDesign.Rows[rowIndex].Cells["ColumnName"].Value.ToString(),
                                    FontSize: float.Parse(dgvGridDesign.Rows[rowIndex].Cells["FontSize"].Value.ToString()),
                                        DisplayIndex: columnIndex,
                                        ColumnIndex: int.Parse(dgvGridDesign.Rows[rowIndex].Cells["ColumnIndex"].Value.ToString()),

                                        IsVisible: bool.Parse(dgvGridDesign.Rows[rowIndex].Cells["Visible"].Value.ToString()),
                                        FontColour: int.Parse(dgvGridDesign.Rows[rowIndex].Cells["FontColour"].Value.ToString())

                        , ColumnWidth: float.Parse(dgvGridDesign.Rows[rowIndex].Cells["Width"].FormattedValue.ToString()),
                        FontBold: Convert.ToBoolean(dgvGridDesign.Rows[rowIndex].Cells["FontBold"].Value),
                        isReadOnly: Convert.ToBoolean(dgvGridDesign.Rows[rowIndex].Cells["ReadOnly"].Value));
                                        
                    if (updated == 0)
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {


                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reset button: runs the same user type check as Apply, then asks GridDesign to reset the
        /// saved layouts for this grid code. Nothing here changes dgv or the preview, and an empty
        /// code does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "FUL" && General.USERTYPECODE != "ADM")
            {
                General.ShowMessageBox("You haven't rights to change grid layout.", "Warning!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dgv.GridViewCode != "")
            {
                GridDesign gridDesign = new GridDesign();
                gridDesign.ResetGridDesings(dgv.GridViewCode);
            }
        }

        /// <summary>
        /// Warns when leaving the box with a parsable height below 10. The text is kept, and the
        /// TextChanged handler has already ignored that value.
        /// </summary>
        private void txtRowHeight_Leave(object sender, EventArgs e)
        {
            int height;
            if (int.TryParse(txtRowHeight.Text, out height) && height < 10)
                General.ShowMessageBox("Row height should be more than 10.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        
        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: font and colour controls docked at the top, Apply, Reset and Close at
        /// the bottom, Up and Down on the left, and the preview filling the rest. The word-wrap
        /// checkbox is created hidden. The ColumnName and ColumnIndex preview columns are hidden
        /// and read-only, so a row keeps pointing at its source column whatever the user edits.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGridDesign));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnAlternativeColor = new ZenbeVia.Windows.Forms.Button();
            this.btnFont = new ZenbeVia.Windows.Forms.Button();
            this.btnForeColor = new ZenbeVia.Windows.Forms.Button();
            this.btnForeColorHead = new ZenbeVia.Windows.Forms.Button();
            this.btnBackColor = new ZenbeVia.Windows.Forms.Button();
            this.btnBackColorHead = new ZenbeVia.Windows.Forms.Button();
            this.btnGridColor = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtRowHeight = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkWordWrap = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBold = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtFontSize = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbFontName = new ZenbeVia.Windows.Forms.ComboBox();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnApply = new ZenbeVia.Windows.Forms.ApplyButton();
            this.groupBox3 = new ZenbeVia.Windows.Forms.GroupBox();
            this.dgvGridDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Width = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Align = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FontBold = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FontColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FontSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnUp = new ZenbeVia.Windows.Forms.Button();
            this.btnDown = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDesign)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnAlternativeColor);
            this.groupBox1.Controls.Add(this.btnFont);
            this.groupBox1.Controls.Add(this.btnForeColor);
            this.groupBox1.Controls.Add(this.btnForeColorHead);
            this.groupBox1.Controls.Add(this.btnBackColor);
            this.groupBox1.Controls.Add(this.btnBackColorHead);
            this.groupBox1.Controls.Add(this.btnGridColor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRowHeight);
            this.groupBox1.Controls.Add(this.chkWordWrap);
            this.groupBox1.Controls.Add(this.chkBold);
            this.groupBox1.Controls.Add(this.txtFontSize);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbFontName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(585, 103);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnAlternativeColor
            // 
            this.btnAlternativeColor.ButtonValue = null;
            this.btnAlternativeColor.ControlCode = null;
            this.btnAlternativeColor.Location = new System.Drawing.Point(182, 49);
            this.btnAlternativeColor.Name = "btnAlternativeColor";
            this.btnAlternativeColor.Size = new System.Drawing.Size(149, 23);
            this.btnAlternativeColor.TabIndex = 14;
            this.btnAlternativeColor.Text = "Alternative Colour";
            this.btnAlternativeColor.UseVisualStyleBackColor = true;
            this.btnAlternativeColor.Click += new System.EventHandler(this.btnAlternativeColor_Click);
            // 
            // btnFont
            // 
            this.btnFont.ButtonValue = null;
            this.btnFont.ControlCode = null;
            this.btnFont.Location = new System.Drawing.Point(411, 21);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(50, 23);
            this.btnFont.TabIndex = 13;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnForeColor
            // 
            this.btnForeColor.ButtonValue = null;
            this.btnForeColor.ControlCode = null;
            this.btnForeColor.Location = new System.Drawing.Point(450, 72);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(119, 23);
            this.btnForeColor.TabIndex = 12;
            this.btnForeColor.Text = "Text Colour";
            this.btnForeColor.UseVisualStyleBackColor = true;
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // btnForeColorHead
            // 
            this.btnForeColorHead.ButtonValue = null;
            this.btnForeColorHead.ControlCode = null;
            this.btnForeColorHead.Location = new System.Drawing.Point(450, 49);
            this.btnForeColorHead.Name = "btnForeColorHead";
            this.btnForeColorHead.Size = new System.Drawing.Size(119, 23);
            this.btnForeColorHead.TabIndex = 11;
            this.btnForeColorHead.Text = "Text Colour Head";
            this.btnForeColorHead.UseVisualStyleBackColor = true;
            this.btnForeColorHead.Click += new System.EventHandler(this.btnForeColorHead_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.ButtonValue = null;
            this.btnBackColor.ControlCode = null;
            this.btnBackColor.Location = new System.Drawing.Point(331, 72);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(119, 23);
            this.btnBackColor.TabIndex = 10;
            this.btnBackColor.Text = "Back Colour";
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnBackColorHead
            // 
            this.btnBackColorHead.ButtonValue = null;
            this.btnBackColorHead.ControlCode = null;
            this.btnBackColorHead.Location = new System.Drawing.Point(331, 49);
            this.btnBackColorHead.Name = "btnBackColorHead";
            this.btnBackColorHead.Size = new System.Drawing.Size(119, 23);
            this.btnBackColorHead.TabIndex = 9;
            this.btnBackColorHead.Text = "Back Colour Head";
            this.btnBackColorHead.UseVisualStyleBackColor = true;
            this.btnBackColorHead.Click += new System.EventHandler(this.btnBackColorHead_Click);
            // 
            // btnGridColor
            // 
            this.btnGridColor.ButtonValue = null;
            this.btnGridColor.ControlCode = null;
            this.btnGridColor.Location = new System.Drawing.Point(182, 72);
            this.btnGridColor.Name = "btnGridColor";
            this.btnGridColor.Size = new System.Drawing.Size(149, 23);
            this.btnGridColor.TabIndex = 8;
            this.btnGridColor.Text = "Grid Color";
            this.btnGridColor.UseVisualStyleBackColor = true;
            this.btnGridColor.Click += new System.EventHandler(this.btnGridColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(35, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Row Height";
            // 
            // txtRowHeight
            // 
            this.txtRowHeight.AllowEmptyString = true;
            this.txtRowHeight.AutoFocusToPreviousControl = true;
            this.txtRowHeight.AutoFoucsToNextControl = true;
            this.txtRowHeight.ControlCode = null;
            this.txtRowHeight.ControlValue = null;
            this.txtRowHeight.EnableSpecialChar = true;
            this.txtRowHeight.HideSelection = false;
            this.txtRowHeight.IsValueChanged = false;
            this.txtRowHeight.Location = new System.Drawing.Point(112, 49);
            this.txtRowHeight.Name = "txtRowHeight";
            this.txtRowHeight.Size = new System.Drawing.Size(55, 21);
            this.txtRowHeight.TabIndex = 5;
            this.txtRowHeight.Text = "20";
            this.txtRowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRowHeight.TextChanged += new System.EventHandler(this.txtRowHeight_TextChanged);
            this.txtRowHeight.Leave += new System.EventHandler(this.txtRowHeight_Leave);
            // 
            // chkWordWrap
            // 
            this.chkWordWrap.AutoFoucsToNextControl = true;
            this.chkWordWrap.AutoSize = true;
            this.chkWordWrap.ControlCode = null;
            this.chkWordWrap.ControlValue = null;
            this.chkWordWrap.IsValueChanged = false;
            this.chkWordWrap.Location = new System.Drawing.Point(482, 24);
            this.chkWordWrap.Name = "chkWordWrap";
            this.chkWordWrap.Size = new System.Drawing.Size(87, 19);
            this.chkWordWrap.TabIndex = 4;
            this.chkWordWrap.Text = "Word Wrap";
            this.chkWordWrap.UseVisualStyleBackColor = true;
            this.chkWordWrap.Visible = false;
            this.chkWordWrap.CheckedChanged += new System.EventHandler(this.chkWordWrap_CheckedChanged);
            // 
            // chkBold
            // 
            this.chkBold.AutoFoucsToNextControl = true;
            this.chkBold.AutoSize = true;
            this.chkBold.ControlCode = null;
            this.chkBold.ControlValue = null;
            this.chkBold.IsValueChanged = false;
            this.chkBold.Location = new System.Drawing.Point(356, 24);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(51, 19);
            this.chkBold.TabIndex = 3;
            this.chkBold.Text = "Bold";
            this.chkBold.UseVisualStyleBackColor = true;
            this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // txtFontSize
            // 
            this.txtFontSize.AllowEmptyString = true;
            this.txtFontSize.AutoFocusToPreviousControl = true;
            this.txtFontSize.AutoFoucsToNextControl = true;
            this.txtFontSize.ControlCode = null;
            this.txtFontSize.ControlValue = null;
            this.txtFontSize.EnableSpecialChar = true;
            this.txtFontSize.HideSelection = false;
            this.txtFontSize.IsValueChanged = false;
            this.txtFontSize.Location = new System.Drawing.Point(298, 22);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(55, 21);
            this.txtFontSize.TabIndex = 2;
            this.txtFontSize.Text = "10";
            this.txtFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFontSize.TextChanged += new System.EventHandler(this.txtFontSize_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Font:";
            // 
            // cbFontName
            // 
            this.cbFontName.AllowDrop = true;
            this.cbFontName.AllowEmptyString = true;
            this.cbFontName.AllowNonListItem = false;
            this.cbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFontName.AutoFocusToPreviousControl = true;
            this.cbFontName.AutoFoucsToNextControl = true;
            this.cbFontName.ControlCode = null;
            this.cbFontName.ControlValue = null;
            this.cbFontName.FormattingEnabled = true;
            this.cbFontName.HasControlKeyPressed = false;
            this.cbFontName.IsValueChanged = false;
            this.cbFontName.Location = new System.Drawing.Point(50, 21);
            this.cbFontName.Name = "cbFontName";
            this.cbFontName.Size = new System.Drawing.Size(247, 23);
            this.cbFontName.TabIndex = 0;
            this.cbFontName.SelectedIndexChanged += new System.EventHandler(this.cbFontName_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnApply);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 405);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(585, 67);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Click this button to reset the applied grid";
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Image = global::JalroNia.Properties.Resources.refresh;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(345, 33);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Reset";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(428, 33);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "MemberName";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
            this.btnApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApply.Location = new System.Drawing.Point(259, 33);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 28);
            this.btnApply.TabIndex = 0;
            this.btnApply.Tag = "MemberName";
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.ControlCode = null;
            this.groupBox3.Controls.Add(this.dgvGridDesign);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(57, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(528, 302);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // dgvGridDesign
            // 
            this.dgvGridDesign.AllowUserToAddRows = false;
            this.dgvGridDesign.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGridDesign.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGridDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGridDesign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnText,
            this.Width,
            this.Align,
            this.Visible,
            this.ReadOnly,
            this.FontBold,
            this.FontColour,
            this.FontSize,
            this.ColumnIndex,
            this.DisplayOrder});
            this.dgvGridDesign.ControlCode = null;
            this.dgvGridDesign.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGridDesign.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGridDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGridDesign.FirstVisibleWritableColumnIndex = 0;
            this.dgvGridDesign.GridViewCode = null;
            this.dgvGridDesign.LastKey = System.Windows.Forms.Keys.None;
            this.dgvGridDesign.Location = new System.Drawing.Point(3, 17);
            this.dgvGridDesign.MoveToNextOnEnterKey = true;
            this.dgvGridDesign.Name = "dgvGridDesign";
            this.dgvGridDesign.RequiredColumnIndex = 0;
            this.dgvGridDesign.ShowAutoSummary = false;
            this.dgvGridDesign.ShowInserRowButton = false;
            this.dgvGridDesign.ShowSummaryRow = false;
            this.dgvGridDesign.Size = new System.Drawing.Size(522, 282);
            this.dgvGridDesign.TabIndex = 0;
            this.dgvGridDesign.UserNavigation = false;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "ColumnName";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnName.Visible = false;
            // 
            // ColumnText
            // 
            this.ColumnText.HeaderText = "Column Name";
            this.ColumnText.Name = "ColumnText";
            this.ColumnText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Width
            // 
            this.Width.HeaderText = "Width";
            this.Width.Name = "Width";
            this.Width.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Width.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Align
            // 
            this.Align.HeaderText = "Align";
            this.Align.Name = "Align";
            this.Align.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Align.Width = 50;
            // 
            // Visible
            // 
            this.Visible.HeaderText = "Visible";
            this.Visible.Name = "Visible";
            this.Visible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Visible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Visible.Width = 50;
            // 
            // ReadOnly
            // 
            this.ReadOnly.HeaderText = "ReadOnly";
            this.ReadOnly.Name = "ReadOnly";
            this.ReadOnly.Width = 70;
            // 
            // FontBold
            // 
            this.FontBold.HeaderText = "FontBold";
            this.FontBold.Name = "FontBold";
            this.FontBold.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FontColour
            // 
            this.FontColour.HeaderText = "FontColour";
            this.FontColour.Name = "FontColour";
            this.FontColour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FontSize
            // 
            this.FontSize.HeaderText = "FontSize";
            this.FontSize.Name = "FontSize";
            this.FontSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Column Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Visible = false;
            // 
            // DisplayOrder
            // 
            this.DisplayOrder.HeaderText = "Order";
            this.DisplayOrder.Name = "DisplayOrder";
            this.DisplayOrder.ReadOnly = true;
            this.DisplayOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox4
            // 
            this.groupBox4.ControlCode = null;
            this.groupBox4.Controls.Add(this.btnUp);
            this.groupBox4.Controls.Add(this.btnDown);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(0, 103);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(57, 302);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // btnUp
            // 
            this.btnUp.ButtonValue = null;
            this.btnUp.ControlCode = null;
            this.btnUp.Location = new System.Drawing.Point(9, 98);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(42, 44);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.ButtonValue = null;
            this.btnDown.ControlCode = null;
            this.btnDown.Location = new System.Drawing.Point(9, 148);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 40);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // frmGridDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 472);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.KeyPreview = true;
            this.Name = "frmGridDesign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grid Layout";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDesign)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
