/*
 * Shows the units of one product batch as a grid of buttons, each labelled with the unit name and
 * its selling price. When a button is clicked, the unit's id, name and rate are written onto a
 * late-bound sales object and the dialog closes. The parameterised constructor loads the grid
 * straight away. The rows come from the first table returned by LoadProductUnitsForKOT.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace GarteFen.Transactions 
{
    public class frmProductUnitSelector : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch and price category ids, passed unchanged to the unit query.
        /// </summary>
        private long ProductBatchID=0;
        private int PriceCategoryId=0;
        /// <summary>
        /// Receives the chosen unit in B_Click; it must expose settable MULTI_UNIT_ID,
        /// MULTI_UNIT_NAME and MULTI_UNIT_RATE members.
        /// </summary>
        private object objSales;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden template button; its Size sets both the size and the grid spacing of every
        /// generated button.
        /// </summary>
        private Button btnUnit;
        private Panel pnlUnits;
        public frmProductUnitSelector()
        {
            InitializeComponent();
        }

        public frmProductUnitSelector(object objS,long _ProductBatchID,int _PriceCategoryId)
        {
            // InitializeComponent must run before LoadProductUnits, because the loader reads
            // btnUnit and pnlUnits.
            InitializeComponent();
            ProductBatchID = _ProductBatchID;
            PriceCategoryId = _PriceCategoryId;             
            objSales = objS;
            LoadProductUnits();
        }
        private void LoadProductUnits()
        {
            try
            {
                // X and Y are the pixel gaps around buttons; n is the 1-based column of the next
                // button and row is its 1-based row.
                int X = 3;
                int Y = 3;
                int row = 1, col = 1, n = 1;
                
                DataTable dt= new DataTable();
                DataSet ds = new DataSet();
                
                 IxdeNex.Masters.ProductUnits prdUnit = new IxdeNex.Masters.ProductUnits();
                 prdUnit.ProductBatchID = ProductBatchID;
                 ds = prdUnit.LoadProductUnitsForKOT(ProductBatchID,PriceCategoryId);
                 dt = ds.Tables[0];
                pnlUnits.Top = 0;            
                // Clearing also detaches the template button, but its Size is still read through
                // the btnUnit field.
                pnlUnits.Controls.Clear();
                for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
                {
                    ProductUnitButton cmd = new ProductUnitButton();
                    cmd.Size = btnUnit.Size;
                    cmd.BackColor = System.Drawing.Color.FromArgb(86, 56, 168);
                    cmd.BackgroundImageLayout = ImageLayout.Stretch;
                    cmd.FlatStyle = FlatStyle.Flat;
                    cmd.Font = new System.Drawing.Font("Arial", 11.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    cmd.ForeColor = System.Drawing.Color.White;
                    cmd.Visible = true;
                    pnlUnits.Controls.Add(cmd);
                    // Three buttons per row: with 135x57 buttons, n=1,2,3 give left 3, 141 and 279
                    // at top 3; the fourth goes to left 3, top 63.
                    if (n <= 3)
                    {
                        int myleft;
                        int mytop;
                        myleft = (X + btnUnit.Width) * (n - 1) + X;
                        mytop = (Y + btnUnit.Height) * (row - 1) + Y;
                        cmd.Left = myleft;
                        cmd.Top = mytop;
                        n = n + 1;
                    }
                    else
                    {
                        // n becomes 2 because this button already fills column 1 of the new row.
                        n = 2; row = row + 1;
                        int myleft;
                        int mytop;
                        myleft = X;
                        mytop = (Y + btnUnit.Height) * (row - 1) + Y;
                        cmd.Left = myleft;
                        cmd.Top = mytop;
                    }
                 
                    cmd.Click += new EventHandler(B_Click);
                    cmd.Text = dt.Rows[i]["UnitName"].ToString() + Environment.NewLine + ZenbeVia.General.Currency_ShortName + " " + Convert.ToDouble(dt.Rows[i]["SPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat ());
                    cmd.UnitName = dt.Rows[i]["UnitName"].ToString();
                    cmd.UnitID = Convert.ToInt32(dt.Rows[i]["UnitID"]);
                    // The price is kept as text and converted to double only on click.
                    cmd.SPrice = dt.Rows[i]["SPrice"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// objSales is late bound: the touch sales screen reads the pick from its MULTI_UNIT_ID,
        /// MULTI_UNIT_NAME and MULTI_UNIT_RATE once the dialog returns.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            // Close runs only after all three assignments succeed; any exception is swallowed, so
            // the dialog stays open.
            try
            {
                ((dynamic)objSales).MULTI_UNIT_ID = ((ProductUnitButton)sender).UnitID;
                ((dynamic)objSales).MULTI_UNIT_NAME = ((ProductUnitButton)sender).UnitName;
                ((dynamic)objSales).MULTI_UNIT_RATE = Convert.ToDouble(((ProductUnitButton)sender).SPrice);               
                this.Close();
            }
            catch (Exception e1)
            {


            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the hidden template button; it does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load and Paint handlers are wired in InitializeComponent and have empty bodies.
        /// </summary>
        private void frmProductUnitSelector_Load(object sender, EventArgs e)
        {

        }



        private void panel1_Paint(object sender, PaintEventArgs e)
        {



        }

        #region --------------- Misc -----------

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUnit = new System.Windows.Forms.Button();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.pnlUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUnit
            // 
            this.btnUnit.Location = new System.Drawing.Point(3, 3);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(135, 57);
            this.btnUnit.TabIndex = 0;
            this.btnUnit.Text = "Unit";
            this.btnUnit.UseVisualStyleBackColor = true;
            this.btnUnit.Visible = false;
            this.btnUnit.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlUnits
            // 
            this.pnlUnits.Controls.Add(this.btnUnit);
            this.pnlUnits.Location = new System.Drawing.Point(1, 0);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(433, 479);
            this.pnlUnits.TabIndex = 1;
            this.pnlUnits.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // frmProductUnitSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 261);
            this.Controls.Add(this.pnlUnits);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductUnitSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Units";
            this.Load += new System.EventHandler(this.frmProductUnitSelector_Load);
            this.pnlUnits.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
