/*
 * Shows a dialog listing invoice print templates for one voucher type and form type, and passes
 * the chosen template name back through the static fields in ZenbeVia.General. The two-argument
 * constructor sets up a print prompt: clicking a row or pressing Return picks that row's
 * TemplateName and closes the form. The three-argument constructor instead shows Select and Remove
 * and hides the prompt and Cancel Print; row clicks still pick a template unless FromInvDesign is
 * true. Callers read PRINT_DESIGN and PRINT_TEMPLATE_CANCELLED once the form closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public class frmPrintTemplates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When true, grid clicks and the Return key pick nothing, so only the Select button sets
        /// PRINT_DESIGN.
        /// </summary>
        private bool LoadFromInvDesign = false;
        /// <summary>
        /// Kept so that Remove can reload the list with the same filter.
        /// </summary>
        private string vtype; private string ftype;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvDesign;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.Button btnRemove;
        private ZenbeVia.Windows.Forms.Button btnCancelPrint;
        private ZenbeVia.Windows.Forms.Label lblMessage;

        public frmPrintTemplates()
        {
            InitializeComponent();

        }
        public frmPrintTemplates(string VrType, string FormType)
        {
            InitializeComponent();
            vtype = VrType; ftype = FormType;
            ShowTemplates(VrType, FormType);
            // Reset so the caller never reads a result left by an earlier dialog. Escape leaves
            // both fields reset, which callers can tell apart from Cancel Print because that sets
            // the flag to true.
            ZenbeVia.General.PRINT_TEMPLATE_CANCELLED = false;
            ZenbeVia.General.PRINT_DESIGN = "";
        }


        public frmPrintTemplates(string VrType, string FormType, bool FromInvDesign)
        {
            InitializeComponent();

            // Unlike the two-argument constructor, this one does not reset the shared result
            // fields.
            ShowTemplates(VrType, FormType);
            LoadFromInvDesign = FromInvDesign;
            vtype = VrType; ftype = FormType;
            btnRemove.Visible = btnSelect.Visible = true;
            lblMessage.Visible = btnCancelPrint.Visible = false;
        }

        /// <summary>
        /// Binds the first table that SelectTemplateNamesList returns. The column lookups below
        /// expect filepath, templateCode and TemplateName columns to be present.
        /// </summary>
        private void ShowTemplates(String VrType, String FormType)
        {
            ZenbeVia.InvoiceDesginTemplates objDesign = new ZenbeVia.InvoiceDesginTemplates();
            objDesign.VoucherType = VrType; objDesign.FormType = FormType;
            System.Data.DataSet dt = new System.Data.DataSet();

            dt = objDesign.SelectTemplateNamesList();

            dgvDesign.DataSource = dt.Tables[0];
            dgvDesign.Columns["filepath"].Visible = false;
            dgvDesign.Columns["templateCode"].Visible = false;
            dgvDesign.Columns["TemplateName"].Width = 400;

        }

        private void frmPrintTemplates_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void dgvDesign_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!LoadFromInvDesign)
            {
                if (dgvDesign.CurrentRow == null)
                    return;

                // Returns the displayed name only; filepath and code stay hidden and are not
                // passed back.
                ZenbeVia.General.PRINT_DESIGN = dgvDesign.CurrentRow.Cells["TemplateName"].FormattedValue.ToString();

                this.Close();

            }



        }

        private void dgvDesign_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvDesign.SelectedRows.Count > 0)
            {
                ZenbeVia.General.PRINT_DESIGN = dgvDesign.SelectedRows[0].Cells["TemplateName"].FormattedValue.ToString();
                this.Close();
            }
        }

        private void dgvDesign_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing nulls works because the click handler reads CurrentRow and ignores its
                // arguments.
                dgvDesign_CellClick(null, null);
            }

        }

        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.PRINT_DESIGN = "";
            ZenbeVia.General.PRINT_TEMPLATE_CANCELLED = true;
            this.Close();
            
        }

        private void frmPrintTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only these two user type codes may delete; any other user gets a message instead.
            if (ZenbeVia.General.USERTYPECODE == "TEC000000001" ||
             ZenbeVia.General.USERTYPECODE == "TEC000000005")
            {
                if (dgvDesign.SelectedRows.Count > 0)
                {
                    // The grid shows a short code that is offset here, so 15 becomes 2060000015.
                    // Text that is not numeric makes Convert.ToInt32 throw.
                    int TemplateCode = 2060000000 + Convert.ToInt32(dgvDesign.SelectedRows[0].Cells["TemplateCode"].FormattedValue.ToString());
                    if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        ZenbeVia.InvoiceDesginTemplates objtemplates = new ZenbeVia.InvoiceDesginTemplates();
                        objtemplates.Delete(TemplateCode);
                        // Reloads the grid so the deleted template disappears.
                        ShowTemplates(vtype, ftype);
                    }
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("You are not Authorised to Remove Temllate", "",
                  System.Windows.Forms.MessageBoxButtons.OK,
                  System.Windows.Forms.MessageBoxIcon.Information,
                  System.Windows.Forms.MessageBoxDefaultButton.Button1,
                  System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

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
        /// Select and Remove start hidden. KeyPreview lets the form's KeyDown handler see Escape
        /// even while the grid has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintTemplates));
            this.btnRemove = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.dgvDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCancelPrint = new ZenbeVia.Windows.Forms.Button();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonValue = null;
            this.btnRemove.ControlCode = null;
            this.btnRemove.Location = new System.Drawing.Point(267, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 26);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(179, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 26);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvDesign.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDesign.ControlCode = null;
            this.dgvDesign.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDesign.DefaultCellStyle = defaultCellStyle;
            this.dgvDesign.FirstVisibleWritableColumnIndex = 0;
            this.dgvDesign.GridViewCode = null;
            this.dgvDesign.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDesign.Location = new System.Drawing.Point(3, 35);
            this.dgvDesign.MoveToNextOnEnterKey = true;
            this.dgvDesign.Name = "dgvDesign";
            this.dgvDesign.RequiredColumnIndex = 0;
            this.dgvDesign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDesign.ShowAutoSummary = false;
            this.dgvDesign.ShowSummaryRow = false;
            this.dgvDesign.Size = new System.Drawing.Size(437, 207);
            this.dgvDesign.TabIndex = 0;
            this.dgvDesign.UserNavigation = false;
            this.dgvDesign.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellClick);
            this.dgvDesign.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellContentClick);
            this.dgvDesign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDesign_KeyDown);
            // 
            // btnCancelPrint
            // 
            this.btnCancelPrint.ButtonValue = null;
            this.btnCancelPrint.ControlCode = null;
            this.btnCancelPrint.Location = new System.Drawing.Point(44, 3);
            this.btnCancelPrint.Name = "btnCancelPrint";
            this.btnCancelPrint.Size = new System.Drawing.Size(90, 26);
            this.btnCancelPrint.TabIndex = 3;
            this.btnCancelPrint.Text = "Cancel Print";
            this.btnCancelPrint.UseVisualStyleBackColor = true;
            this.btnCancelPrint.Click += new System.EventHandler(this.btnCancelPrint_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 10F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(6, 249);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(313, 17);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "Select a template to print";
            // 
            // frmPrintTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 271);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancelPrint);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvDesign);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPrintTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Templates";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintTemplates_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmPrintTemplates_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
