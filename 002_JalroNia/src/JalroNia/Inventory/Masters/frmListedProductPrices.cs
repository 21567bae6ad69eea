/*
 * A Windows Forms screen that keeps one price per product and unit for a supplier ledger in the
 * current branch, reading and writing through stored procedures. Picking a party fills the grid
 * with that party's saved prices. A product is resolved either by typing its code and pressing
 * Enter or by choosing it in the product combo; both go through SetProducts, which fills
 * SPProductBatchID, ProductID, UnitID and the item label. Add validates, saves with
 * SaveProductPrices using those shared fields, then reloads the grid and clears the entry fields.
 * Clicking a grid row copies it back into the inputs, so a following Add sends that row's batch
 * ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmListedProductPrices : System.Windows.Forms.Form
    {
        /// <summary>
        /// The fields are reset before InitializeComponent, and the combos are refreshed only after
        /// it has created them.
        /// </summary>
        public frmListedProductPrices()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.SPProductBatchID = 0;
            this.UnitID = 0;
            this.ProductID = 0;
            this.ItemName = "";
            this.components = null;
            this.InitializeComponent();
            this.cbProducts.Refresh();
            this.cbParty.Refresh();
            this.cbUnit.Refresh();
            // Selects the same entry that InitializeComponent adds as the voucher type combo's
            // only item.
            this.cbVoucherType.SelectedItem = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650502289);
        }

        /// <summary>
        /// A save needs both SpValidate to pass and SPProductBatchID above zero. If validation
        /// passes but no product has been resolved, nothing happens and no message is shown.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            long num = 0L;
            try
            {
                if (this.SpValidate())
                {
                    if (this.SPProductBatchID > 0L)
                    {
                        num = Convert.ToInt64(SaveProductPrices());
                        if (num > 0L)
                        {
                            // Reloading for the same party brings the saved row back from the
                            // database.
                            LoadListedProductPriceByLedgerID(Convert.ToInt32(cbParty.SelectedValue));
                            this.txtProductCode.Text = "";
                            this.txtPrice.Text = "";
                            this.lblItemName.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949475700);
                            // Zeroing the batch ID means the next Add does nothing until a product
                            // is looked up again or a grid row is clicked.
                            this.SPProductBatchID = 0L;
                            this.UnitID = 0L;
                            this.cbUnit.SelectedIndex = -1;
                            this.txtProductCode.Focus();
                        }
                    }
                }
                else
                {
                    General.ShowErrorMessage(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258396206), MultiLang.GetLangText(1002L), MultiLang.GetLangText(1029L), MultiLang.GetLangText(1000L));
                }
            }
            catch (Exception)
            {
            }
        }

        private bool SpValidate()
        {
            checked
            {
                // Voucher type, price and supplier are checked here. Unit is passed to the save
                // as it is, and Convert.ToInt32 turns a null selection into 0.
                if (this.cbVoucherType.Text != "" && this.txtPrice.Text != "" && this.txtPrice.Text != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166719106) && Convert.ToInt32(this.cbParty.SelectedValue) != 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Only Enter with a non-empty code triggers a lookup. The box is enabled only while
        /// chkProductCode is checked.
        /// </summary>
        private void TxtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (this.txtProductCode.Text != "")
            {
                this.SetProducts(true, false);
            }
        }

        /// <summary>
        /// A click in the column whose name matches the first string removes that row. Any other
        /// cell loads the current row back into the inputs. If a cell value is null, ToString
        /// throws, and the assignments made before that point stay in place.
        /// </summary>
        private void DgvListedProducts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                checked
                {
                    if (this.dgvListedProducts.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600521776))
                        this.DeleteRow(e.RowIndex);
                    else
                    {
                        // If this changes the party, its SelectedIndexChanged handler reloads the
                        // grid before the lines below read CurrentRow.
                        this.cbParty.SelectedValue = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308435481)].Value.ToString();
                        // If the code box is unchecked, this raises
                        // CbProducts_SelectedIndexChanged, which runs SetProducts. The row values
                        // assigned on the following lines then overwrite the unit, code and batch
                        // ID it set.
                        this.cbProducts.SelectedValue = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242647307)].Value.ToString();
                        this.cbUnit.SelectedValue = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442115248)].Value.ToString();
                        this.txtPrice.Text = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243138023)].Value.ToString();
                        this.txtProductCode.Text = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562036)].Value.ToString();
                        // From here on, an Add sends this row's batch ID.
                        this.SPProductBatchID = Convert.ToInt64(this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706354053)].Value.ToString());
                        this.cbVoucherType.SelectedValue = this.dgvListedProducts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345514324)].Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exactly one flag should be true. If both are equal, no query runs, dataSet has no
        /// tables, Tables[0] throws, and the outer catch leaves every field unchanged. Only the
        /// first returned row is used.
        /// </summary>
        private void SetProducts(bool IsProductCode, bool IsProductName)
        {
            try
            {
                DataSet dataSet = new DataSet();
                DataView dataView = new DataView();
                if (IsProductCode && !IsProductName)
                {
                    object[,] parameters = new object[2, 2] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783037578), this.txtProductCode.Text }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393870978), General.BRANCHID } };
                    dataSet = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005320801), parameters);
                }
                if (!IsProductCode && IsProductName)
                {
                    // Convert.ToInt64 turns a null combo selection into 0.
                    object[,] parameters = new object[2, 2] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387294108), Convert.ToInt64(this.cbProducts.SelectedValue) }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199367457), General.BRANCHID } };
                    dataSet = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1151543), parameters);
                }
                DataTable table = dataSet.Tables[0];
                checked
                {
                    // An empty result leaves SPProductBatchID, UnitID and ProductID as they were,
                    // including values from an earlier lookup.
                    if (table.Rows.Count > 0)
                    {
                        try
                        {
                            this.SPProductBatchID = Convert.ToInt64(table.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358106)].ToString());
                            this.ItemName = table.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507276)].ToString();
                            this.lblItemName.Text = this.ItemName;
                            this.ProductID = Convert.ToInt64(table.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033152)].ToString());
                            // In code mode the checkbox is checked, so the product combo's change
                            // handler returns early and does not run a second lookup.
                            if (IsProductCode)
                                this.cbProducts.SelectedValue = this.ProductID;
                            this.UnitID = Convert.ToInt64(table.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851292)].ToString());
                            this.cbUnit.SelectedValue = this.UnitID;
                            // Code mode returns here because the code box already holds the code
                            // that was typed.
                            if (!IsProductName)
                                return;
                            this.txtProductCode.Text = table.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600523028)].ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the row from the grid only; this method makes no database call. A header click
        /// passes -1, which throws and is caught.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvListedProducts.Rows.RemoveAt(Row);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null selection converts to 0, so the load runs with ledger 0.
        /// </summary>
        private void CbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadListedProductPriceByLedgerID(Convert.ToInt32(cbParty.SelectedValue));
        }

        /// <summary>
        /// Passes the branch and the ledger to the load procedure and binds the first result table
        /// to the grid.
        /// </summary>
        public void LoadListedProductPriceByLedgerID(long LedgerID)
        {
            DataSet dataSet = new DataSet();
            try
            {
                object[,] parameters = new object[2, 2] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345581548), General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103139665), LedgerID } };
                dataSet = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514751550), parameters);
                checked
                {
                    // A non-empty result replaces the grid contents through DataSource. The hidden
                    // ID columns map to the result through their DataPropertyName.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.dgvListedProducts.DataSource = dataSet.Tables[0];
                    }
                    else
                    {
                        for (int index = 0; index < this.dgvListedProducts.Rows.Count - 1; ++index)
                        {
                            this.dgvListedProducts.Rows.RemoveAt(index);
                            --index;
                            while (this.dgvListedProducts.Rows.Count == 0) { }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up by product only when the code box is off, which keeps a combo change made by a
        /// code lookup from triggering a second lookup.
        /// </summary>
        private void CbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.chkProductCode.Checked)
                return;
            this.SetProducts(false, true);
        }

        /// <summary>
        /// Exactly one of the two product inputs is enabled at a time. The designer starts with the
        /// combo enabled and the code box disabled, which matches the unchecked state.
        /// </summary>
        private void ChkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkProductCode.Checked)
            {
                this.txtProductCode.Enabled = true;
                this.cbProducts.Enabled = false;
            }
            else
            {
                this.txtProductCode.Enabled = false;
                this.cbProducts.Enabled = true;
            }
        }

        public long SaveProductPrices()
        {
            long Value = 0L;
            try
            {
                object[,] parameters = new object[6, 2]
                {
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625175520), General.BRANCHID },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79725471), this.SPProductBatchID },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689073276), this.cbVoucherType.Text },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783079100), Convert.ToInt32(cbParty.SelectedValue) },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258864188), Convert.ToInt32(cbUnit.SelectedValue) },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43586787), Convert.ToDouble(this.txtPrice.Text) }
                };
                return Convert.ToInt64(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398109574), parameters));
            }
            catch (Exception)
            {
                return Value;
            }
        }

        /// <summary>
        /// components stays null in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// cbUnit is disabled, so the unit changes only through SetProducts or a grid click. The
        /// hidden columns carry the batch, unit, product, ledger and voucher type values that the
        /// CellClick handler reads back. cbParty lists supplier ledgers and refreshes on focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkProductCode = new System.Windows.Forms.CheckBox();
            this.lblItemName = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.lblUnit = new ZenbeVia.Windows.Forms.Label();
            this.dgvListedProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.Party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.txtPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblPrice = new ZenbeVia.Windows.Forms.Label();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.titleListedProducts = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListedProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkProductCode);
            this.panel1.Controls.Add(this.lblItemName);
            this.panel1.Controls.Add(this.cbUnit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.lblUnit);
            this.panel1.Controls.Add(this.dgvListedProducts);
            this.panel1.Controls.Add(this.lblVoucherType);
            this.panel1.Controls.Add(this.lblParty);
            this.panel1.Controls.Add(this.cbVoucherType);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.txtProductCode);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblPrice);
            this.panel1.Controls.Add(this.cbProducts);
            this.panel1.Location = new System.Drawing.Point(7, 36);
            this.panel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031547627);
            this.panel1.Size = new System.Drawing.Size(851, 433);
            this.panel1.TabIndex = 138;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F);
            this.chkProductCode.Location = new System.Drawing.Point(8, 44);
            this.chkProductCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -9108493);
            this.chkProductCode.Size = new System.Drawing.Size(104, 19);
            this.chkProductCode.TabIndex = 135;
            this.chkProductCode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22637441);
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.ChkProductCode_CheckedChanged);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833129515), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblItemName.Location = new System.Drawing.Point(3, 84);
            this.lblItemName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -9752487);
            this.lblItemName.Size = new System.Drawing.Size(34, 17);
            this.lblItemName.TabIndex = 108;
            this.lblItemName.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552559483);
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625187038);
            this.cbUnit.Enabled = false;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(534, 43);
            this.cbUnit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769108937);
            this.cbUnit.ProductBatchID = 0L;
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(91, 21);
            this.cbUnit.TabIndex = 105;
            this.cbUnit.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358085298);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(715, 74);
            this.btnAdd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783104536);
            this.btnAdd.Size = new System.Drawing.Size(105, 27);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949560976);
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.ControlCode = null;
            this.lblUnit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111527398), 9F);
            this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnit.Location = new System.Drawing.Point(502, 46);
            this.lblUnit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1001247362);
            this.lblUnit.Size = new System.Drawing.Size(29, 15);
            this.lblUnit.TabIndex = 134;
            this.lblUnit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802397336);
            // 
            // dgvListedProducts
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvListedProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListedProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListedProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Party,
            this.ProductName,
            this.ProductCode,
            this.Unit,
            this.Price,
            this.ProductBatchID,
            this.UnitIDs,
            this.ProductIDs,
            this.LedgerID,
            this.VoucherType,
            this.Remove});
            this.dgvListedProducts.ControlCode = null;
            this.dgvListedProducts.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91428738), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListedProducts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListedProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvListedProducts.GridViewCode = null;
            this.dgvListedProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvListedProducts.Location = new System.Drawing.Point(7, 106);
            this.dgvListedProducts.MoveToNextOnEnterKey = true;
            this.dgvListedProducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 287106762);
            this.dgvListedProducts.RequiredColumnIndex = 0;
            this.dgvListedProducts.ShowAutoSummary = false;
            this.dgvListedProducts.ShowSummaryRow = false;
            this.dgvListedProducts.Size = new System.Drawing.Size(838, 317);
            this.dgvListedProducts.TabIndex = 8;
            this.dgvListedProducts.UserNavigation = false;
            this.dgvListedProducts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvListedProducts_CellClick);
            // 
            // Party
            // 
            this.Party.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917262206);
            this.Party.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707250214);
            this.Party.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707250214);
            this.Party.Width = 250;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1763669);
            this.ProductName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007454365);
            this.ProductName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262672317);
            this.ProductName.Width = 200;
            // 
            // ProductCode
            // 
            this.ProductCode.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851338);
            this.ProductCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000745872);
            this.ProductCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710734601);
            this.ProductCode.Width = 150;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761161966);
            this.Unit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271897939);
            this.Unit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400786161);
            this.Unit.Width = 60;
            // 
            // Price
            // 
            this.Price.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366576093);
            this.Price.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869300284);
            this.Price.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489773296);
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111528676);
            this.ProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192527213);
            this.ProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016580087);
            this.ProductBatchID.Visible = false;
            // 
            // UnitIDs
            // 
            this.UnitIDs.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358393048);
            this.UnitIDs.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667867124);
            this.UnitIDs.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278190620);
            this.UnitIDs.Visible = false;
            // 
            // ProductIDs
            // 
            this.ProductIDs.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192080403);
            this.ProductIDs.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347963153);
            this.ProductIDs.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22637701);
            this.ProductIDs.Visible = false;
            // 
            // LedgerID
            // 
            this.LedgerID.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58386424);
            this.LedgerID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514729874);
            this.LedgerID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28270582);
            this.LedgerID.ReadOnly = true;
            this.LedgerID.Visible = false;
            // 
            // VoucherType
            // 
            this.VoucherType.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111463484);
            this.VoucherType.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199426457);
            this.VoucherType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926162982);
            this.VoucherType.ReadOnly = true;
            this.VoucherType.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417506856);
            this.Remove.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659036207);
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558570528);
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838224569), 9F);
            this.lblVoucherType.Location = new System.Drawing.Point(631, 14);
            this.lblVoucherType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840833750);
            this.lblVoucherType.Size = new System.Drawing.Size(32, 15);
            this.lblVoucherType.TabIndex = 133;
            this.lblVoucherType.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838214907);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258838106), 9F);
            this.lblParty.Location = new System.Drawing.Point(8, 19);
            this.lblParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513980564);
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 102;
            this.lblParty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371611669);
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262676949), 8.25F);
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.Items.AddRange(new object[] {
        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650502289)});
            this.cbVoucherType.Location = new System.Drawing.Point(714, 10);
            this.cbVoucherType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917165190);
            this.cbVoucherType.Size = new System.Drawing.Size(106, 21);
            this.cbVoucherType.TabIndex = 102;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261748936);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(117, 12);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213164440);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(509, 21);
            this.cbParty.TabIndex = 101;
            this.cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005045193);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.CbParty_SelectedIndexChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.Enabled = false;
            this.txtProductCode.Location = new System.Drawing.Point(117, 43);
            this.txtProductCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1872901261);
            this.txtProductCode.Size = new System.Drawing.Size(106, 20);
            this.txtProductCode.TabIndex = 103;
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProductCode_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowEmptyString = true;
            this.txtPrice.AutoFocusToPreviousControl = true;
            this.txtPrice.AutoFoucsToNextControl = true;
            this.txtPrice.ControlCode = null;
            this.txtPrice.ControlValue = null;
            this.txtPrice.HideSelection = false;
            this.txtPrice.Location = new System.Drawing.Point(714, 41);
            this.txtPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609423001);
            this.txtPrice.Size = new System.Drawing.Size(106, 20);
            this.txtPrice.TabIndex = 106;
            this.txtPrice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118410787);
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342577234), 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(231, 46);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918553688);
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 130;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756178468);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.ControlCode = null;
            this.lblPrice.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956491076), 9F);
            this.lblPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrice.Location = new System.Drawing.Point(631, 47);
            this.lblPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873494429);
            this.lblPrice.Size = new System.Drawing.Size(35, 15);
            this.lblPrice.TabIndex = 106;
            this.lblPrice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378698335);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(286, 43);
            this.cbProducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479472376);
            this.cbProducts.Size = new System.Drawing.Size(198, 21);
            this.cbProducts.TabIndex = 104;
            this.cbProducts.SelectedIndexChanged += new System.EventHandler(this.CbProducts_SelectedIndexChanged);
            // 
            // titleListedProducts
            // 
            this.titleListedProducts.AutoSize = true;
            this.titleListedProducts.ControlCode = null;
            this.titleListedProducts.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102987837), 16F, System.Drawing.FontStyle.Bold);
            this.titleListedProducts.ForeColor = System.Drawing.Color.Blue;
            this.titleListedProducts.Location = new System.Drawing.Point(316, 3);
            this.titleListedProducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43040463);
            this.titleListedProducts.Size = new System.Drawing.Size(231, 26);
            this.titleListedProducts.TabIndex = 113;
            this.titleListedProducts.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58712336);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 30);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397528926);
            this.lineSeprator1.Size = new System.Drawing.Size(863, 11);
            this.lineSeprator1.TabIndex = 114;
            this.lineSeprator1.TabStop = false;
            // 
            // frmListedProductPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 505);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titleListedProducts);
            this.Controls.Add(this.lineSeprator1);
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1709057616);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421961802);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListedProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleListedProducts;
        private System.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label lblUnit;
        private ZenbeVia.Windows.Forms.DataGridView dgvListedProducts;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenleTo.AccLedgerCombo cbParty;
        private System.Windows.Forms.TextBox txtProductCode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblPrice;
        private ZenleTo.ProductCombo cbProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherType;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.CheckBox chkProductCode;
        /// <summary>
        /// Must be above zero for Add to save. SetProducts and grid clicks set it, and a successful
        /// save resets it to 0.
        /// </summary>
        private long SPProductBatchID;
        /// <summary>
        /// Only SetProducts reads this, when it selects the unit combo. The save reads cbUnit
        /// directly.
        /// </summary>
        private long UnitID;
        /// <summary>
        /// Used in code mode to select the matching entry in the product combo.
        /// </summary>
        private long ProductID;
        /// <summary>
        /// Copied into lblItemName after each successful lookup.
        /// </summary>
        private string ItemName;
    }
}
