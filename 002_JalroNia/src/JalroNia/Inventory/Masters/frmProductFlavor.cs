/*
 * A Windows Forms dialog for editing the flavour names stored for one product. The constructor
 * builds the controls, keeps the product id and fills the grid with the first table from
 * Products.LoadFlavors. Saving replaces the stored list: it deletes every flavour for the product,
 * then inserts each non-blank grid value in turn, reports success and closes. Any exception shows
 * its message and leaves the dialog open.
 */
#region Using Directives

using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmProductFlavor : ZenbeVia.Windows.Forms.Form
    {
        #region Global Properties

        private Int64 ProductID = 0;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvFlavor;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;

        #endregion

        #region Constructor

        public frmProductFlavor(Int64 ProductID, string Productname)
        {
            InitializeComponent();
            // The id must be stored before LoadFlavors runs, because the query uses it.
            this.ProductID = ProductID;
            LoadFlavors();
            lblProduct.Text = Productname;

        }

        #endregion

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {

                Products Products = new Products();
                // Deleting first means the grid rows replace the stored flavours rather than
                // adding to them.
                Products.DeleteFlavors(this.ProductID);

                for (int i = 0; i <= dgvFlavor.Rows.Count - 1; i++)
                {
                    // Rows whose formatted value is empty are skipped.
                    if (dgvFlavor.Rows[i].Cells["Flavours"].FormattedValue.ToString() != "")
                    {
                        Products.SaveFlavors(this.ProductID, dgvFlavor.Rows[i].Cells["Flavours"].FormattedValue.ToString());

                    }
                }
                General.ShowMessageBox("Data Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.Close();



            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Flavours could not be saved completely: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void LoadFlavors()
        {
            DataSet ds = new DataSet();
            ds = new Products().LoadFlavors(this.ProductID);
            // The grid has no designed columns, so the "Flavours" column read when saving comes
            // from this table.
            dgvFlavor.DataSource = ds.Tables[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductFlavor));
            this.dgvFlavor = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlavor)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFlavor
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvFlavor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFlavor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFlavor.ControlCode = null;
            this.dgvFlavor.CustomeErrorText = "";
            this.dgvFlavor.FirstVisibleWritableColumnIndex = 0;
            this.dgvFlavor.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFlavor.Location = new System.Drawing.Point(8, 48);
            this.dgvFlavor.MoveToNextOnEnterKey = true;
            this.dgvFlavor.Name = "dgvFlavor";
            this.dgvFlavor.RequiredColumnIndex = 0;
            this.dgvFlavor.ShowAutoSummary = false;
            this.dgvFlavor.ShowSummaryRow = false;
            this.dgvFlavor.Size = new System.Drawing.Size(307, 246);
            this.dgvFlavor.TabIndex = 0;
            this.dgvFlavor.UserNavigation = false;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(15, 20);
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
            this.closeButton1.Location = new System.Drawing.Point(152, 300);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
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
            this.saveButton1.Location = new System.Drawing.Point(23, 300);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Text = "Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // frmProductFlavor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 340);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvFlavor);
            this.KeyPreview = true;
            this.Name = "frmProductFlavor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Flavours";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlavor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
