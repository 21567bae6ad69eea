/*
 * Dialog that computes a quantity as two numeric factors times a count, and writes it back to a
 * text box and to the current row of an inventory grid, both supplied by the caller. The
 * constructor splits an existing description into the three inputs and restores the
 * multiple-values mode from a file. The checkbox handler resizes the form and saves that mode. In
 * single mode Apply writes the product and closes the form. In multiple mode Apply queues each
 * product in dgvValues, and Apply All copies the current inventory row once per extra entry and
 * fills every copy from the queue.
 */
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public class frmQtyFactors : ZenbeVia.Windows.Forms.Form
	{
		private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
		private System.Windows.Forms.TextBox txtData;
		private string QtyDesc;

		private System.ComponentModel.IContainer components = null;
		private ZenbeVia.Windows.Forms.Label lblFactor1;
		private ZenbeVia.Windows.Forms.NumericTextBox txtWidth;
		private ZenbeVia.Windows.Forms.NumericTextBox txtHeight;
		private ZenbeVia.Windows.Forms.Label lblFactor2;
		private ZenbeVia.Windows.Forms.Label label3;
		private ZenbeVia.Windows.Forms.IntegerTextBox txtNOs;
		private ZenbeVia.Windows.Forms.Button btnApply;
		private ZenbeVia.Windows.Forms.Label lblTot;
		private ZenbeVia.Windows.Forms.CheckBox chkMultipleValues;
		private ZenbeVia.Windows.Forms.DataGridView dgvValues;
		private ZenbeVia.Windows.Forms.Button btnApplyAll;
		private System.Windows.Forms.DataGridViewTextBoxColumn QWidth;
		private System.Windows.Forms.DataGridViewTextBoxColumn QHeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn NOS;
		private System.Windows.Forms.DataGridViewTextBoxColumn Total;
		private System.Windows.Forms.DataGridViewTextBoxColumn Remove;

		public frmQtyFactors()
		{
			InitializeComponent();

			QtyDesc = "";
		}

		public frmQtyFactors(string Qtydesc, System.Windows.Forms.TextBox txtdata, ZenbeVia.Windows.Forms.DataGridView dgv)
		{
			InitializeComponent();
			// Pre-creates 1000 empty rows so that btnApply_Click can index dgvValues.Rows[i]
			// directly instead of adding rows.
			dgvValues.Rows.Add(1000);
			dgvInventory = dgv;
			txtData = txtdata;
			QtyDesc = QtyDesc + VSb8aYHvXo(-8560699 ^ -9098095);

			// Setting Checked raises CheckedChanged only when the value changes, so if the stored
			// mode is false the handler never runs and the height must be set here.
			ShowQtyFactorMultivalues();
			if (chkMultipleValues.Checked == false)
				this.Height = 115;

			// Parts beyond the third are ignored. With fewer than three parts, the indexing throws
			// part-way and is swallowed: two parts fill width and height, and txtNOs keeps its
			// designer text.
			string[] s = Qtydesc.Split(new string[] { VSb8aYHvXo(366508486 ^ 927279345 ^ 580198999), VSb8aYHvXo(-192522735 ^ -192513587) }, StringSplitOptions.None);
			try
			{
				txtWidth.Text = s[0];
				txtHeight.Text = s[1];
				txtNOs.Text = s[2];

			}
			catch (Exception)
			{


			}
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			if (chkMultipleValues.Checked == false)
			{
				// Worked example: width 2.5, height 4 and NOs 3 give a total of 30, which goes to
				// txtData and then into the current inventory row's cell.
				txtData.Text = CalculateTotal().ToString(VSb8aYHvXo(278896136 ^ 278890980));
				dgvInventory.CurrentRow.Cells[VSb8aYHvXo(122046380 >> 4 ^ 7632600)].Value = txtData.Text;
				dgvInventory.CurrentRow.Cells[VSb8aYHvXo(122046380 >> 4 ^ 7603392)].Value = txtWidth.Text + VSb8aYHvXo(-1242345974 << 3 ^ -1349385424) + txtHeight.Text + VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 877833914) + txtNOs.Text;
				this.Close();
			}
			else
			{
				int i = 0;
				i = dgvValues.FirstFreeRow;
				dgvValues.Rows[i].Cells[VSb8aYHvXo(1561635062 ^ 1562172796)].Value = txtWidth.Text;
				dgvValues.Rows[i].Cells[VSb8aYHvXo(-2116240102 ^ -2116761472)].Value = txtHeight.Text;
				dgvValues.Rows[i].Cells[VSb8aYHvXo(-258839518 ^ -258336528)].Value = txtNOs.Text;
				dgvValues.Rows[i].Cells[VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629746)].Value = CalculateTotal().ToString(VSb8aYHvXo(-261701108 ^ -261696032));
				dgvValues.Rows[i].Cells[VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761160996)].Value = VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291014);

				// NOs is left in place so that several width/height pairs can be entered with the
				// same count.
				txtHeight.Text = "";
				txtWidth.Text = "";

				txtWidth.Focus();
			}
		}

		private double CalculateTotal()
		{
			double d = 0;
			// The three values are multiplied, so a zero in any field makes the total zero.
			d = General.Val(txtHeight.Text) * General.Val(txtWidth.Text) * General.Val(txtNOs.Text);
			return d;
		}

		/// <summary>
		/// Also wired to txtHeight and txtNOs in InitializeComponent, so editing any of the three
		/// refreshes lblTot.
		/// </summary>
		private void txtWidth_TextChanged(object sender, EventArgs e)
		{
			double d = CalculateTotal();
			lblTot.Text = VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43223275) + d.ToString();

		}

		void LoadText()
		{
			try
			{
				string s = "";
				string s1 = "";
				// Reads two lines as the factor captions; if the read throws, the designer
				// captions stay.
				StreamReader sr = new StreamReader(VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424688305));
				s = sr.ReadLine();
				s1 = sr.ReadLine();
				sr.Close();
				lblFactor1.Text = s;
				lblFactor2.Text = s1;

			}
			catch (Exception)
			{
			}
		}

		private void frmQtyFactors_Load(object sender, EventArgs e)
		{
			LoadText();

		}

		private void btnApplyAll_Click(object sender, EventArgs e)
		{
			// Any failure is reported in a message; rows already changed stay changed and the
			// dialog stays open.
			try
			{
				int i = 0;
				i = dgvInventory.CurrentRow.Index;
				for (int j = 1; j < dgvValues.FirstFreeRow; j++)
				{
					// Inserts one copy of the row above for each queued entry after the first.
					// With the current index 4 and FirstFreeRow 3, rows 5 and 6 become copies of
					// row 4 with headers "6" and "7".
					dgvInventory.Rows.Insert(i + j, 1);
					for (int c = 0; c < dgvInventory.Columns.Count; c++)
					{
						dgvInventory.Rows[i + j].Cells[c].Value = dgvInventory.Rows[i - 1 + j].Cells[c].Value;
					}
					dgvInventory.Rows[i + j].HeaderCell.Value = (i + j + 1).ToString();

				}
				// Shifts the 1-based numbers of later rows past the inserted block; rows without a
				// header value keep none.
				for (int r = i + dgvValues.FirstFreeRow; r < dgvInventory.Rows.Count; r++)
				{
					if (dgvInventory.Rows[r].HeaderCell.Value != null)
						dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
				}
				// Overwrites the original row and its copies in order, so dgvValues row k goes to
				// inventory row i + k.
				for (int k = 0; k < dgvValues.FirstFreeRow; k++)
				{
					dgvInventory.Rows[i + k].Cells[VSb8aYHvXo(286761954 ^ 286765376)].Value = dgvValues.Rows[k].Cells[VSb8aYHvXo(~2146179255 ^ -2146175072)].FormattedValue;
					dgvInventory.Rows[i + k].Cells[VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558625572)].Value = dgvValues.Rows[k].Cells[VSb8aYHvXo(278896136 ^ 278391682)].FormattedValue?.ToString() + VSb8aYHvXo(-824420023 >> 3 ^ -103548855) + dgvValues.Rows[k].Cells[VSb8aYHvXo(1780845287 ^ 1781399421)].FormattedValue?.ToString() + VSb8aYHvXo(-1242345974 << 3 ^ -1349385424) + dgvValues.Rows[k].Cells[VSb8aYHvXo(1780845287 ^ 1780824023)].FormattedValue?.ToString();
				}


				txtData.Text = dgvValues.Rows[0].Cells[VSb8aYHvXo(-1625176894 ^ -1625172950)].FormattedValue.ToString();
				Close();

			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);

			}
		}

		private void dgvValues_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex >= 0 skips header clicks; removing a row moves every later queued entry up
			// by one.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvValues.Columns[e.ColumnIndex].Name == VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894267190))
			{
				dgvValues.Rows.RemoveAt(e.RowIndex);
			}
		}

		void ShowQtyFactorMultivalues()
		{
			try
			{
				string s = "";
				StreamReader sr = new StreamReader(VSb8aYHvXo(366508486 ^ 927279345 ^ 580199087));
				s = sr.ReadLine();
				sr.Close();
				// A null line converts to false, and text other than a Boolean throws, which is
				// swallowed, leaving the box unchecked.
				chkMultipleValues.Checked = Convert.ToBoolean(s);

			}
			catch (Exception)
			{
			}
		}

		private void chkMultipleValues_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMultipleValues.Checked == true)
			{
				// 375 leaves room for the grid at y 80 and Apply All at y 292; 115 keeps only the
				// top row of inputs.
				this.Height = 375;
			}
			else
			{
				this.Height = 115;
			}
			try
			{
				StreamWriter sw = new StreamWriter(VSb8aYHvXo(262680825 ^ 262161249));
				// Boolean.ToString writes "True" or "False", the form Convert.ToBoolean parses.
				sw.WriteLine(chkMultipleValues.Checked.ToString());
				sw.Close();

			}
			catch (Exception)
			{


			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and the dgvValues columns, which btnApply_Click and
		/// btnApplyAll_Click address by name. The grid is set up between BeginInit and EndInit so
		/// that its columns are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblFactor1 = new ZenbeVia.Windows.Forms.Label();
			this.txtWidth = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtHeight = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lblFactor2 = new ZenbeVia.Windows.Forms.Label();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.txtNOs = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.btnApply = new ZenbeVia.Windows.Forms.Button();
			this.lblTot = new ZenbeVia.Windows.Forms.Label();
			this.chkMultipleValues = new ZenbeVia.Windows.Forms.CheckBox();
			this.dgvValues = new ZenbeVia.Windows.Forms.DataGridView();
			this.btnApplyAll = new ZenbeVia.Windows.Forms.Button();
			this.QWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.QHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Remove = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFactor1
			// 
			this.lblFactor1.AutoSize = true;
			this.lblFactor1.ControlCode = null;
			this.lblFactor1.Location = new System.Drawing.Point(10, 8);
			this.lblFactor1.Name = VSb8aYHvXo(-1426562324 << 4 ^ -1349624568);
			this.lblFactor1.Size = new System.Drawing.Size(44, 17);
			this.lblFactor1.TabIndex = 0;
			this.lblFactor1.Text = VSb8aYHvXo(1393870432 ^ 1394005102);
			// 
			// txtWidth
			// 
			this.txtWidth.AllowEmptyString = true;
			this.txtWidth.AutoFocusToPreviousControl = true;
			this.txtWidth.AutoFoucsToNextControl = true;
			this.txtWidth.ControlCode = null;
			this.txtWidth.ControlValue = null;
			this.txtWidth.HideSelection = false;
			this.txtWidth.Location = new System.Drawing.Point(3, 28);
			this.txtWidth.Name = VSb8aYHvXo(1689007410 ^ 1689157786);
			this.txtWidth.Size = new System.Drawing.Size(73, 23);
			this.txtWidth.TabIndex = 2;
			this.txtWidth.Text = VSb8aYHvXo(-824420023 >> 3 ^ -103047655);
			this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
			// 
			// txtHeight
			// 
			this.txtHeight.AllowEmptyString = true;
			this.txtHeight.AutoFocusToPreviousControl = true;
			this.txtHeight.AutoFoucsToNextControl = true;
			this.txtHeight.ControlCode = null;
			this.txtHeight.ControlValue = null;
			this.txtHeight.HideSelection = false;
			this.txtHeight.Location = new System.Drawing.Point(82, 28);
			this.txtHeight.Name = VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609519637);
			this.txtHeight.Size = new System.Drawing.Size(73, 23);
			this.txtHeight.TabIndex = 4;
			this.txtHeight.Text = VSb8aYHvXo(286761954 ^ 286766802);
			this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHeight.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
			// 
			// lblFactor2
			// 
			this.lblFactor2.AutoSize = true;
			this.lblFactor2.ControlCode = null;
			this.lblFactor2.Location = new System.Drawing.Point(110, 8);
			this.lblFactor2.Name = VSb8aYHvXo(1561635062 ^ 1562172666);
			this.lblFactor2.Size = new System.Drawing.Size(49, 17);
			this.lblFactor2.TabIndex = 3;
			this.lblFactor2.Text = VSb8aYHvXo(~910394460 ^ -910267571);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Location = new System.Drawing.Point(190, 8);
			this.label3.Name = VSb8aYHvXo(1031552717 ^ 1031547749);
			this.label3.Size = new System.Drawing.Size(33, 17);
			this.label3.TabIndex = 5;
			this.label3.Text = VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509490279);
			// 
			// txtNOs
			// 
			this.txtNOs.AllowEmptyString = true;
			this.txtNOs.AutoFocusToPreviousControl = true;
			this.txtNOs.AutoFoucsToNextControl = true;
			this.txtNOs.ControlCode = null;
			this.txtNOs.ControlValue = null;
			this.txtNOs.HideSelection = false;
			this.txtNOs.Location = new System.Drawing.Point(161, 28);
			this.txtNOs.Name = VSb8aYHvXo(~1833125638 ^ -1833644843);
			this.txtNOs.Size = new System.Drawing.Size(73, 23);
			this.txtNOs.TabIndex = 7;
			this.txtNOs.Text = VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558631424);
			this.txtNOs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNOs.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
			// 
			// btnApply
			// 
			this.btnApply.ButtonValue = null;
			this.btnApply.ControlCode = null;
			this.btnApply.Location = new System.Drawing.Point(254, 32);
			this.btnApply.Name = VSb8aYHvXo(262680825 ^ 262672239);
			this.btnApply.Size = new System.Drawing.Size(112, 42);
			this.btnApply.TabIndex = 8;
			this.btnApply.Text = VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801866096);
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// lblTot
			// 
			this.lblTot.AutoSize = true;
			this.lblTot.ControlCode = null;
			this.lblTot.Location = new System.Drawing.Point(50, 57);
			this.lblTot.Name = VSb8aYHvXo(-91424430 ^ -91976442);
			this.lblTot.Size = new System.Drawing.Size(65, 17);
			this.lblTot.TabIndex = 9;
			this.lblTot.Text = VSb8aYHvXo(-1807952099 >> 6 ^ -27752648);
			// 
			// chkMultipleValues
			// 
			this.chkMultipleValues.AutoFoucsToNextControl = true;
			this.chkMultipleValues.AutoSize = true;
			this.chkMultipleValues.ControlCode = null;
			this.chkMultipleValues.ControlValue = null;
			this.chkMultipleValues.Location = new System.Drawing.Point(254, 8);
			this.chkMultipleValues.Name = VSb8aYHvXo(-1514709704 ^ -1514198892);
			this.chkMultipleValues.Size = new System.Drawing.Size(113, 21);
			this.chkMultipleValues.TabIndex = 10;
			this.chkMultipleValues.Text = VSb8aYHvXo(854637977 ^ 855165003);
			this.chkMultipleValues.UseVisualStyleBackColor = true;
			this.chkMultipleValues.CheckedChanged += new System.EventHandler(this.chkMultipleValues_CheckedChanged);
			// 
			// dgvValues
			// 
			alternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvValues.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.QWidth,
			this.QHeight,
			this.NOS,
			this.Total,
			this.Remove});
			this.dgvValues.ControlCode = null;
			this.dgvValues.CustomeErrorText = "";
			this.dgvValues.FirstVisibleWritableColumnIndex = 0;
			this.dgvValues.GridViewCode = null;
			this.dgvValues.LastKey = System.Windows.Forms.Keys.None;
			this.dgvValues.Location = new System.Drawing.Point(3, 80);
			this.dgvValues.MoveToNextOnEnterKey = true;
			this.dgvValues.Name = VSb8aYHvXo(202634353 ^ 203129005);
			this.dgvValues.RequiredColumnIndex = 0;
			this.dgvValues.ShowAutoSummary = false;
			this.dgvValues.ShowSummaryRow = false;
			this.dgvValues.Size = new System.Drawing.Size(434, 206);
			this.dgvValues.TabIndex = 11;
			this.dgvValues.UserNavigation = false;
			this.dgvValues.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValues_CellContentClick);
			// 
			// btnApplyAll
			// 
			this.btnApplyAll.ButtonValue = null;
			this.btnApplyAll.ControlCode = null;
			this.btnApplyAll.Location = new System.Drawing.Point(243, 292);
			this.btnApplyAll.Name = VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1346079242);
			this.btnApplyAll.Size = new System.Drawing.Size(87, 42);
			this.btnApplyAll.TabIndex = 12;
			this.btnApplyAll.Text = VSb8aYHvXo(366508486 ^ 927279345 ^ 580199465);
			this.btnApplyAll.UseVisualStyleBackColor = true;
			this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
			// 
			// QWidth
			// 
			this.QWidth.HeaderText = VSb8aYHvXo(1561635062 ^ 1561770744);
			this.QWidth.Name = VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349530868);
			this.QWidth.Width = 80;
			// 
			// QHeight
			// 
			this.QHeight.HeaderText = VSb8aYHvXo(-1426562324 << 4 ^ -1350287826);
			this.QHeight.Name = VSb8aYHvXo(659049525 ^ 658520495);
			this.QHeight.Width = 80;
			// 
			// NOS
			// 
			this.NOS.HeaderText = VSb8aYHvXo(-1000773528 ^ -1001317190);
			this.NOS.Name = VSb8aYHvXo(278896136 ^ 278391514);
			this.NOS.Width = 60;
			// 
			// Total
			// 
			this.Total.HeaderText = VSb8aYHvXo(-514144322 ^ -514140330);
			this.Total.Name = VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342580542);
			// 
			// Remove
			// 
			this.Remove.HeaderText = VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43772079);
			this.Remove.Name = VSb8aYHvXo(838227773 ^ 838206247);
			this.Remove.Width = 50;
			// 
			// frmQtyFactors
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 338);
			this.Controls.Add(this.btnApplyAll);
			this.Controls.Add(this.dgvValues);
			this.Controls.Add(this.chkMultipleValues);
			this.Controls.Add(this.lblTot);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.txtNOs);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.lblFactor2);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.lblFactor1);
			this.Font = new System.Drawing.Font(VSb8aYHvXo(~783117117 ^ -783120914), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = VSb8aYHvXo(-617325163 ^ -616814491);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = VSb8aYHvXo(308414799 ^ 308968913);
			this.Load += new System.EventHandler(this.frmQtyFactors_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
