/* Using System */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
/* Using BriterelERP Frameworks */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
/* Using Constants Files */
/* Using Inventory Collection */
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Builds the form's layout, sets the base grid view code, then loads product rows into the
    /// master grid and restores its saved layout. All of this runs once, during construction, in
    /// that order.
    /// </summary>
    public class frmProductMaster : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        private System.ComponentModel.IContainer components;

        public frmProductMaster()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.components = null;
            /* Initialize Control */
            this.InitializeComponent();
            /* Set GridView Code */
            this.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419351159);
            // The load runs only after InitializeComponent and the GridViewCode assignment, so the
            // layout restore inside ShowProducts follows both.
            this.ShowProducts();
        }

        /* List Products to Gridview */
        private void ShowProducts()
        {
            // This empty DataSet is replaced by the one that SelectProductForGridview returns, and
            // only its first table is bound. A result with no tables makes Tables[0] throw, and
            // nothing here catches it.
            DataSet DSet = new DataSet();
            /* Products And Stock */
            DSet = (new Products()).SelectProductForGridview();
            /* Assigning Dataset to Gridview */
            this.gdMaster.DataSource = DSet.Tables[0];
            /* Restore GridView Layout */
            this.RestoreLayout();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // ClientSize
            // 
            this.ClientSize = new System.Drawing.Size(844, 423);
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692804706);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987335448);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
