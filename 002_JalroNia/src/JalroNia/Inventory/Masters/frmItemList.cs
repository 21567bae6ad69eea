/*
 * Lists every product in a read-only grid and lays a row of text boxes over the grid's first row,
 * one per visible column, that filter the list as the user types. LoadList fetches the products,
 * keeps the table in dtMaster, inserts a blank row at index 0 and binds it. The Shown handler then
 * creates the boxes over that row's cells. Each keystroke builds a RowFilter from all boxes,
 * copies the matching rows into a new table with a fresh blank first row, and rebinds.
 * ArrangeSearchBox keeps the boxes lined up with their columns after scrolling, resizing or
 * rebinding, and does nothing while isLoaded is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Drawing;

namespace JalroNia.Inventory.Masters
{
    public class frmItemList : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Full product table, including the blank row added by LoadList. Every search filters this
        /// table, not the filtered result on screen.
        /// </summary>
        System.Data.DataTable dtMaster = new System.Data.DataTable();
        System.Data.DataRow DrFirst;
        /// <summary>
        /// One slot per grid column, indexed like the columns. Slots of hidden columns stay null,
        /// so each loop checks Visible before using a box.
        /// </summary>
        System.Windows.Forms.TextBox[] txtSearch;
        int ColCount = 0;
        ZenbeVia.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// SetSearchResult clears this while it rebinds, so width-change events fired during the
        /// bind do not move the boxes.
        /// </summary>
        bool isLoaded = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private ZenbeVia.Windows.Forms.Button btnPrint;

        public frmItemList()
        {
            InitializeComponent();
            LoadList();
        }
        public frmItemList(ZenbeVia.Windows.Forms.DataGridView objDatagridview)
        {
            InitializeComponent();
            LoadList();
            dgv = objDatagridview;
        }

        /// <summary>
        /// Row 0 is a placeholder that gives the search boxes a cell rectangle to sit on, and
        /// turning sorting off keeps it at the top. Any load error is swallowed.
        /// </summary>
        private void LoadList()
        {
            try
            {

                System.Data.DataTable dt = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0];
                dtMaster = dt;
                DataRow DrFirst = dt.NewRow();
                dt.Rows.InsertAt(DrFirst, 0);
                dataGridView1.DataSource = dt;
                dataGridView1.SetColumnSortable(false);
                ColCount = dt.Columns.Count;
                dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                txtSearch = new System.Windows.Forms.TextBox[dataGridView1.Columns.Count];
                SetupGrid();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each box's Tag is its column's header text, which SetSearchResult uses as the column
        /// name in the filter, so a header must match its DataTable column name. The boxes are
        /// added to the form, one row-template height below the grid's top.
        /// </summary>
        private void SetSearchBox()
        {
            try
            {

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    if (dataGridView1.Columns[i].Visible)
                    {
                        txtSearch[i] = new System.Windows.Forms.TextBox();
                        txtSearch[i].Visible = true;
                        txtSearch[i].TextChanged += new EventHandler(txtSearch_TextChanged);
                        txtSearch[i].Tag = dataGridView1.Columns[i].HeaderText;
                        txtSearch[i].BorderStyle = BorderStyle.Fixed3D;
                        txtSearch[i].Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
                        Rectangle R = dataGridView1.GetCellDisplayRectangle(i, 0, true);



                        txtSearch[i].Left = R.Left + 1; ;
                        txtSearch[i].Width = R.Width;
                        txtSearch[i].Top = dataGridView1.Top + dataGridView1.RowTemplate.Height;
                        txtSearch[i].BringToFront();
                        this.Controls.Add(txtSearch[i]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs after every bind, because a new data source brings new columns: it hides the two ID
        /// columns, sets widths, right-aligns the rates, applies the stored grid design and then
        /// realigns the boxes.
        /// </summary>
        private void SetupGrid()
        {
            dataGridView1.Columns["ProductID"].Visible = false;
            dataGridView1.Columns["ParticularsID"].Visible = false;
            dataGridView1.Columns["ProductCode"].Width = 100;
            dataGridView1.Columns["ProductName"].Width = 300;
            dataGridView1.Columns["ManufacturerName"].Width = 200;
            dataGridView1.Columns["UnitName"].Width = 40;
            dataGridView1.Columns["CESSRate"].Width = 60;
            dataGridView1.Columns["PurchaseRate"].Width = 75;
            dataGridView1.Columns["SellingRate"].Width = 75;

            dataGridView1.Columns["CESSRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["PurchaseRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["SellingRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.LoadGridViewDesignSettings();
            isLoaded = true;

            ArrangeSearchBox();
        }

        /// <summary>
        /// For example, typing ab'c in the ProductName box appends AND isnull(ProductName,'') like
        /// '%ab''c%' to the filter. Doubling the quote keeps the text inside the literal, and
        /// isnull turns a null cell into an empty string before the like test.
        /// </summary>
        private void SetSearchResult()
        {
            DataTable dt = dtMaster;
            DataView dv = dt.DefaultView;
            isLoaded = false;
            // The placeholder row in dtMaster has a null ProductID, so this base condition keeps
            // it out of the results. A new placeholder is inserted below.
            string filter = "ProductID IS NOT NULL";
            for (int i = 0; i < ColCount; i++)
            {
                if (dataGridView1.Columns[i].Visible)
                {
                    if (txtSearch[i].Text != "")
                    {
                        filter = filter + " AND isnull(" + txtSearch[i].Tag.ToString() + "," + "''" + ") like '%" + txtSearch[i].Text.Replace("'", "''") + "%' ";
                    }
                }
            }

            dv.RowFilter = filter;
            DataTable dtResult = dv.ToTable();
            DataRow DrFirst = dtResult.NewRow();
            dtResult.Rows.InsertAt(DrFirst, 0);
            dataGridView1.DataSource = dtResult;
            SetupGrid();
        }

        /// <summary>
        /// Freezing row 0 keeps the placeholder, and the boxes drawn over it, in view during
        /// vertical scrolling. With no rows the index throws and the error is ignored.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                dataGridView1.Rows[0].Frozen = true;
            }
            catch (Exception)
            {
            }
        }
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// The boxes are placed from cell display rectangles, which are only meaningful once the
        /// grid is on screen. Sending the grid back keeps the boxes drawn above it.
        /// </summary>
        private void frmItemList_Shown(object sender, EventArgs e)
        {
            SetSearchBox();
            dataGridView1.SendToBack();
            isLoaded = true;
         }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ArrangeSearchBox();
        }

        /// <summary>
        /// Only Left and Width follow the column, and Top stays fixed. With cutOverflow true, a
        /// column that is partly scrolled off gives a clipped rectangle, so its box narrows to the
        /// visible part.
        /// </summary>
        private void ArrangeSearchBox()
        {
            if (isLoaded)
            {
                for (int i = 0; i < ColCount; i++)
                {
                    if (dataGridView1.Columns[i].Visible)
                    {
                        Rectangle R = dataGridView1.GetCellDisplayRectangle(i, 0, true);
                        txtSearch[i].Left = R.Left + 1; ;
                        txtSearch[i].Width = R.Width - 1;
                    }
                }
            }
        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            ArrangeSearchBox();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            dataGridView1.ToExcel("Products List");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dataGridView1.Print();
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
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnExcel = new ZenbeVia.Windows.Forms.Button();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = "PRODUCT_SEARCH_List";
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(1, 60);
            this.dataGridView1.MoveToNextOnEnterKey = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(958, 436);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UserNavigation = false;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonValue = null;
            this.btnExcel.ControlCode = null;
            this.btnExcel.Image = JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(25, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(99, 41);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(130, 13);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 41);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 494);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmItemList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Products List";
            this.Shown += new System.EventHandler(this.frmItemList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
