/*
 * Runs a modal dialog for entering the serial numbers of one inventory line and writing them back
 * to the calling grid. The constructor loads the comma-separated list into the grid, pads it to
 * the quantity and then calls ShowDialog, so creating the form blocks until it closes. Each edited
 * cell is checked against the other rows and then against saved vouchers. Save checks for
 * duplicates, caps the count at the quantity, and joins the non-blank serials into the calling
 * grid's current row. Voucher types CRN, PRN and MBL show the add-row button and lift the quantity
 * cap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmProductSerials : ZenbeVia.Windows.Forms.Form
    {
        string SerialList = "";
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        public string VoucherType = ""; int Qty = 0;
        /// <summary>
        /// Passed to the saved-voucher duplicate lookup together with VoucherType.
        /// </summary>
        long OldInvTransMasterID = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvSerial;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipRemaining;
        private ZenbeVia.Windows.Forms.Button btnAddRow;

        /// <summary>
        /// Keeps a reference to the caller's grid so that Save can write into its current row once
        /// the dialog closes.
        /// </summary>
        public frmProductSerials(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, string ProductName, string SerialList, int Quantity, string VoucherType = "", long InvTransactionMasterID = 0)
        {
            InitializeComponent();
            this.VoucherType = VoucherType; OldInvTransMasterID = InvTransactionMasterID;
            this.dgvInventory = dgvInventory;
            this.SerialList = SerialList;
            // Needs the grid from InitializeComponent. It runs before the padding below, so
            // padding only adds the rows still missing.
            LoadSerial();
            lblProduct.Text = ProductName;
            Qty = Quantity;
            if (VoucherType == "CRN" || VoucherType == "PRN" || VoucherType == "MBL")
            {
                btnAddRow.Visible = true;
            }
            // For example, list "A,B" with quantity 5 loads 2 rows, and this adds 3 more. If there
            // are already more rows than the quantity, nothing is removed.
            if (Qty - dgvSerial.Rows.Count > 0)
            {
                dgvSerial.Rows.Add(Qty - dgvSerial.Rows.Count);
            }
            // After padding there are at least Quantity rows, so each index is valid. Rows past
            // Quantity keep an empty header.
            for (int i = 0; i < Quantity; i++)
            {
                dgvSerial.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            // Shown modally from inside the constructor, so the caller resumes only after Save or
            // Close.
            ShowDialog();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// With "Skip Remaining" ticked, every duplicate check is bypassed. Otherwise every pair of
        /// rows is compared and blanks are ignored.
        /// </summary>
        private bool validate(string Serial = "")
        {
            bool b = true;
            if (chkSkipRemaining.Checked)
                return true;
            for (int i = 0; i < dgvSerial.Rows.Count; i++)
            {
                for (int j = i + 1; j < dgvSerial.Rows.Count; j++)
                {
                    if (dgvSerial.Rows[i].Cells["Serial_"].FormattedValue.ToString() ==
                                dgvSerial.Rows[j].Cells["Serial_"].FormattedValue.ToString() &&
                                dgvSerial.Rows[i].Cells["Serial_"].FormattedValue.ToString() != "")
                    {
                        b = false;
                        General.ShowMessageBox("Duplicate Serial number for product in Row :" + (i + 1).ToString()
      + " and Row : " + (j + 1).ToString(), "",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                            false);
                        // Only leaves the inner loop. For example, three rows holding "X" give two
                        // messages (rows 1/2, then 2/3), and the result is false.
                        break;
                    }
                }
            }

            return b;
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
              
                if (validate()==false)
                    return;
                string s = "";
                int count = 0;
                
                // Blank rows are skipped and not counted, so gaps between serials are allowed.
                for (int i = 0; i < dgvSerial.Rows.Count; i++)
                {
                    if (dgvSerial.Rows[i].Cells["Serial_"].FormattedValue.ToString() != "")
                    {
                        count++;
                        // For example, Qty 2 with three non-blank rows stops on the third row
                        // unless the voucher type lifts the cap.
                        if (count <= Qty || (VoucherType == "CRN" || VoucherType == "PRN" || VoucherType == "MBL"))
                        {
                            s += dgvSerial.Rows[i].Cells["Serial_"].FormattedValue.ToString() + ",";
                        }
                        else
                        {
                            General.ShowMessageBox("Number of serial used exeeds qty of products in Item lines -> qty :" + Qty.ToString(), "",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                        false);
                            // The save stops at the first serial over the limit; nothing is
                            // written to the line and the form stays open.
                            return;
                        }
                    }
                }
                // Drops the comma added after the last serial. If every row is blank, s stays
                // empty and the line's serials are cleared.
                if (s.Length > 0 && s.Substring(s.Length - 1, 1) == ",")
                {
                    s = s.Substring(0, s.Length - 1);
                }
                // Writes to whichever row is current in the caller's grid, so that row must not
                // change while the dialog is open.
                dgvInventory.CurrentRow.Cells["SerialNo"].Value = s;
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadSerial()
        {
            // Split on an empty list yields one empty element, so the grid always starts with at
            // least one row.
            string[] Serial = this.SerialList.Split(',');
            dgvSerial.Rows.Add(Serial.Length);
            int count = 0;
            foreach (string s in Serial)
            {
                dgvSerial.Rows[count++].Cells["Serial_"].Value = s;
            }
        }

        private void dgvSerial_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Skips the row being edited and stops at the first other row with the same text, after
        /// showing its row number.
        /// </summary>
        private bool CheckDuplicate(string serial)
        {
            bool b = false;
            for (int i = 0; i < dgvSerial.Rows.Count; i++)
            {
                if (i == dgvSerial.CurrentRow.Index)
                    continue;
                if (dgvSerial.Rows[i].Cells["Serial_"].FormattedValue.ToString() == serial)
                {
                    b = true;
                    General.ShowMessageBox("Serial is already used at Row: " + (i + 1).ToString() + "", "",
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Asterisk,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1,
                               System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                               false);
                    break;
                }
            }
            return b;
        }

        /// <summary>
        /// Looks up saved vouchers that already use this serial, passing the voucher type and the
        /// transaction being edited. Any exception leaves the result empty, so no warning appears.
        /// </summary>
        private string GetDuplicateVoucherDetails(string Serial)
        {
            string s = "";
            try
            {
                InventoryTransactionMaster im = new InventoryTransactionMaster();

                s = im.GetDuplicateSerialVoucher(Serial, VoucherType, OldInvTransMasterID);
            }
            catch (Exception ex)
            {
            }
            return s;
        }

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Only warns and never rejects the value. The saved-voucher lookup runs only when no other
        /// row in the grid holds the same serial.
        /// </summary>
        private void dgvSerial_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string s = dgvSerial.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();
            if (s != "")
            {
                if (!CheckDuplicate(s))
                {
                    string stVouchers = GetDuplicateVoucherDetails(s);
                    if (stVouchers != "")
                    {
                        General.ShowMessageBox("Serial - \"" + s + "\"\nswill be duplicated under following Vouchers\n\n" + stVouchers, "",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                  System.Windows.Forms.MessageBoxIcon.Asterisk,
                                  System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                  System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                  false);
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers every row header after the append, matching the numbering set in the
        /// constructor.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            dgvSerial.Rows.Add();
            for (int j = 1; j <= dgvSerial.Rows.Count; j++)
            {
                dgvSerial.Rows[j - 1].HeaderCell.Value = j.ToString();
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
        /// The column's Name "Serial_" is the key used by every cell lookup above.
        /// AllowUserToAddRows is false, so rows come only from code or the add-row button.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductSerials));
            this.dgvSerial = new ZenbeVia.Windows.Forms.DataGridView();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkSkipRemaining = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnAddRow = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Serial});
            this.dgvSerial.ControlCode = null;
            this.dgvSerial.CustomeErrorText = "";
            this.dgvSerial.FirstVisibleWritableColumnIndex = 0;
            this.dgvSerial.GridViewCode = "ProductSerials";
            this.dgvSerial.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSerial.Location = new System.Drawing.Point(8, 22);
            this.dgvSerial.MoveToNextOnEnterKey = true;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.RequiredColumnIndex = 0;
            this.dgvSerial.RowHeadersWidth = 75;
            this.dgvSerial.ShowAutoSummary = false;
            this.dgvSerial.ShowSummaryRow = false;
            this.dgvSerial.Size = new System.Drawing.Size(317, 319);
            this.dgvSerial.TabIndex = 0;
            this.dgvSerial.UserNavigation = false;
            this.dgvSerial.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSerial_CellValidated);
            this.dgvSerial.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSerial_CellValidating);
            this.dgvSerial.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSerial_RowsAdded);
            // 
            // Serial
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial.DefaultCellStyle = dataGridViewCellStyle2;
            this.Serial.HeaderText = "Serial_";
            this.Serial.Name = "Serial_";
            this.Serial.Width = 200;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(6, 6);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(41, 13);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Text = "Product";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(245, 347);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(159, 347);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "Save";
            this.saveButton1.Text = "Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // chkSkipRemaining
            // 
            this.chkSkipRemaining.AutoFoucsToNextControl = true;
            this.chkSkipRemaining.AutoSize = true;
            this.chkSkipRemaining.ControlCode = null;
            this.chkSkipRemaining.ControlValue = null;
            this.chkSkipRemaining.Location = new System.Drawing.Point(12, 354);
            this.chkSkipRemaining.Name = "chkSkipRemaining";
            this.chkSkipRemaining.Size = new System.Drawing.Size(119, 17);
            this.chkSkipRemaining.TabIndex = 4;
            this.chkSkipRemaining.Text = "Skip Remaining";
            this.chkSkipRemaining.UseVisualStyleBackColor = true;
            // 
            // btnAddRow
            // 
            this.btnAddRow.ButtonValue = null;
            this.btnAddRow.ControlCode = null;
            this.btnAddRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRow.Location = new System.Drawing.Point(283, -2);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(41, 24);
            this.btnAddRow.TabIndex = 5;
            this.btnAddRow.Text = "+";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Visible = false;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // frmProductSerials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 377);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.chkSkipRemaining);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvSerial);
            this.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.KeyPreview = true;
            this.Name = "frmProductSerials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Serials";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
