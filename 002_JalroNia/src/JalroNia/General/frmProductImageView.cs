/*
 * Shows one product's picture in a single picture box, with the window titled by the product name.
 * The batch-ID constructor builds a PNG path from the configured image folder, the branch ID and
 * the batch ID, and lets the control load that file itself. The product-ID constructor does
 * nothing more unless product images are enabled. It then reads the matching PNG into memory and,
 * when no such file exists, fetches the image bytes from the database through a stored procedure.
 */
using ZenbeVia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.General {
    public class frmProductImageView : ZenbeVia.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.PictureBox pbProduct;

        public frmProductImageView() {
            InitializeComponent();
        }
        public frmProductImageView(string ProductName, string ProductBatchID) {
            InitializeComponent();
            this.Text = ProductName;
            ShowProductImage(ProductBatchID);
        }

        public frmProductImageView(string ProductName, long productID, bool isglobal = true) {
            InitializeComponent();
            this.Text = ProductName;
            if (InventorySettings.UseProductImages) {
                string img = "";
                // For branch 3 and product 42 the name is "3-Product-42.png"; the batch-ID path
                // uses the same name pattern.
                string estring = string.Format("{0}-Product-{1}.png", ZenbeVia.General.BRANCHID, productID);
                string path = InventorySettings.ProductImagePath;
                img = System.IO.Path.Combine(path, estring);
                // A file that exists but is empty leaves the box blank; only a missing file falls
                // back to the database.
                if (System.IO.File.Exists(img)) {
                    byte[] fileBytes = File.ReadAllBytes(img);
                    if (fileBytes != null && fileBytes.Length > 0) {
                        using (MemoryStream ms = new MemoryStream(fileBytes)) {

                            pbProduct.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                } else {
                    ShowProductImageDB(productID);
                }
            }
        }
        /// <summary>
        /// Any failure, including a DBNull in the image column that fails the byte[] cast, is shown
        /// in a message box instead of escaping the constructor.
        /// </summary>
        private void ShowProductImageDB(long productID) {
            try {
                byte[] binaryImage = null;
                DataSet dsShowProductImage = ShowProductImageDBB(productID);
                if (dsShowProductImage != null && dsShowProductImage.Tables.Count > 0 && dsShowProductImage.Tables[0].Rows.Count>0)
                {
                    // Only the first column of the first returned row is read as the image; an
                    // empty result or a zero-length array leaves the box blank.
                    binaryImage=(byte[])dsShowProductImage.Tables[0].Rows[0][0];
                    if (binaryImage != null && binaryImage.Length > 0)
                    {
                        using (MemoryStream ms = new MemoryStream(binaryImage))
                        {

                            pbProduct.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show("Unable to show Product Image as "+ ex.Message);
            }
        }
        /// <summary>
        /// Passes the current branch ID and the product ID to the stored procedure and returns its
        /// DataSet as is, replacing the empty one created first.
        /// </summary>
        public DataSet ShowProductImageDBB(long productID)
        {
            DataSet ds = new DataSet();
            object[,] param = {{ "BranchId", ZenbeVia.General.BRANCHID},
                                 { "@productID", productID}};
            ds = DB.ExecuteQuery_SP("GetItemByItemCode", param);
            return ds;
        }
        private void ShowProductImage(string ProductBatchID) {
            try {
                string path = InventorySettings.ProductImagePath;
                // Setting ImageLocation hands loading to the control, so a bad path raises nothing
                // here. StretchImage replaces the designer's Zoom, so this view fills the box
                // without keeping the aspect ratio.
                pbProduct.ImageLocation = path+@"\"+ZenbeVia.General.BRANCHID.ToString()+"-Product-"+ ProductBatchID.ToString()+ ".png";
                pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
            } catch (Exception) {
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pbProduct = new ZenbeVia.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProduct
            // 
            this.pbProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbProduct.ImageLocation = "";
            this.pbProduct.InitialImage = null;
            this.pbProduct.Location = new System.Drawing.Point(0, 0);
            this.pbProduct.Name = "pbProduct";
            this.pbProduct.Size = new System.Drawing.Size(847, 495);
            this.pbProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbProduct.TabIndex = 126;
            this.pbProduct.TabStop = false;
            // 
            // frmProductImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 495);
            this.Controls.Add(this.pbProduct);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmProductImageView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Image";
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
