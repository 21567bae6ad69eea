/*
 * Lets the user link substitute products to a master product batch for the current branch, saving
 * and removing each link through stored procedures. The left grid lists master products; clicking
 * one stores its batch ID in MasterProductBatchID and reloads that master's substitutes into the
 * right grid, which starts with 300 blank rows that are filled in place. A sub item batch is
 * picked in one of two ways: typing a name or code, choosing a product in a pop-up list and then
 * one of its batches, or entering a barcode. Either way SubProductBatchID is set. Add saves the
 * pair only when both IDs are non-zero and writes the returned ID into the next free grid row,
 * which the Remove link later uses to delete it. Escape closes the pop-up lists and drops the
 * pending sub item.
 */
namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    using IxdeNex.Masters;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Form = ZenbeVia.Windows.Forms.Form;
    using GroupBox = ZenbeVia.Windows.Forms.GroupBox;
    using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
    using TextBox = ZenbeVia.Windows.Forms.TextBox;
    using Label = ZenbeVia.Windows.Forms.Label;
    using TitleLabel = ZenbeVia.Windows.Forms.TitleLabel;
    using LineSeprator = ZenbeVia.Windows.Forms.LineSeprator;
    using Button = ZenbeVia.Windows.Forms.Button;
    using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
    using Panel = ZenbeVia.Windows.Forms.Panel;

    public class frmSubstituteItems : Form
    {
        /// <summary>
        /// Batch ID of the master row last clicked; it is 0 until then, and validate refuses to
        /// save while it is 0. It stays set when the sub item is reset, so several subs can be
        /// added to one master in a row.
        /// </summary>
        private long MasterProductBatchID;
        /// <summary>
        /// Batch ID of the pending sub item, set by Enter in the batch list or by a barcode lookup.
        /// It goes back to 0 on a master click, a new product choice, Escape and each successful
        /// add, so a choice cannot be saved twice or against another master.
        /// </summary>
        private long SubProductBatchID;
        private string MainProduct;
        private string SubProduct;
        private IContainer components;
        private GroupBox groupBox1;
        private DataGridView dgvMasterItems;
        private GroupBox groupBox2;
        private DataGridView dgvSubstituteItems;
        private TextBox txtSearchMaster;
        private Label lblSearchMaster;
        private TitleLabel titleLabel1;
        private LineSeprator lineSeprator1;
        private TextBox txtBarcode;
        private Label label1;
        private Button btnAddd;
        private DataGridViewTextBoxColumn SubsProduct;
        private DataGridViewTextBoxColumn SubBarcode;
        private DataGridViewTextBoxColumn SubstituteID;
        private DataGridViewLinkColumn Remove;
        private Label lblMasterItem;
        private Label label2;
        private Label lblSubItem;
        private CheckBox chkCode;
        private Label label16;
        private TextBox txtsearchNameOrCode;
        private Panel pnlProduct;
        private DataGridView dgvProduct;
        private Panel pnlProductBatch;
        private DataGridView dgvProductBatch;
        /// <summary>
        /// InitializeComponent must run first so the grids exist before LoadMasterItems binds data
        /// to them.
        /// </summary>
        public frmSubstituteItems()
        {
            InitializeComponent();
            this.SubProductBatchID = 0L;
            this.SubProduct = "";
            this.LoadMasterItems();
            // The substitute grid is filled by writing into existing rows by index, both in
            // LoadSubstituteItemsByMasterID and SetItemToGrid, rather than by adding rows, so 300
            // blank rows are created up front. A master with more substitutes than rows makes the
            // fill loop throw, and its catch stops the loop with the earlier rows already written.
            this.dgvSubstituteItems.Rows.Add(300);
        }

        /// <summary>
        /// Binds the branch's master products to the left grid and sizes columns by name, so the
        /// result must hold PRODUCT, Code, PRODUCTNAME, BARCODE, ProductID and BATCH, or the catch
        /// ends the setup part way. BATCH is hidden but still read by dgvMasterItems_CellClick.
        /// With no result table the grid keeps its previous contents.
        /// </summary>
        public void LoadMasterItems()
        {
            DataSet dataSet = new DataSet();
            object[,] values = new object[,] { { "@BranchID", General.BRANCHID } };
            try
            {
                dataSet = DB.ExecuteQuery_SP("Product_SELECT_FOR_SUBSTITUTE", values);
                if (dataSet.Tables.Count > 0)
                {
                    this.dgvMasterItems.DataSource = dataSet.Tables[0];
                    this.dgvMasterItems.Columns["PRODUCT"].Width = 60;
                    this.dgvMasterItems.Columns["Code"].Width = 70;
                    this.dgvMasterItems.Columns["PRODUCTNAME"].Width = 250;
                    this.dgvMasterItems.Columns["BARCODE"].Width = 70;
                    this.dgvMasterItems.Columns["ProductID"].Visible = false;
                    this.dgvMasterItems.Columns["BATCH"].Visible = false;
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Filters the master grid in place by hiding rows instead of re-querying. The match is a
        /// case-insensitive substring test on PRODUCTNAME, done by upper-casing both sides, and
        /// every matching row is also selected; for example, typing "par" keeps and selects a row
        /// named "Paracetamol" and hides "Aspirin".
        /// </summary>
        private void txtSearchMaster_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvMasterItems.ClearSelection();
                foreach (DataGridViewRow row in (IEnumerable)this.dgvMasterItems.Rows)
                {
                    // An empty search box shows every row again and skips the name match.
                    if (!(this.txtSearchMaster.Text != ""))
                    {
                        this.dgvMasterItems.Rows[row.Index].Visible = true;
                        continue;
                    }
                    if (row.Cells["PRODUCTNAME"].Value.ToString().ToUpper().Contains(this.txtSearchMaster.Text.ToUpper()))
                    {
                        this.dgvMasterItems.Rows[row.Index].Visible = true;
                        this.dgvMasterItems.Rows[row.Index].Selected = true;
                    }
                    else
                    {
                        // The current cell is cleared before hiding because a data-bound grid will
                        // not hide the row that holds the current cell.
                        this.dgvMasterItems.CurrentCell = null;
                        this.dgvMasterItems.Rows[row.Index].Visible = false;
                    }
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// The pending sub choice is dropped first, so a batch picked for the previous master is
        /// never saved under the new one; this happens even on a header click, where RowIndex is
        /// -1, the row lookup throws and the old master stays selected. Focus then moves to the
        /// product search for picking subs.
        /// </summary>
        private void dgvMasterItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.SubProductBatchID = 0L;
                this.lblMasterItem.Text = this.dgvMasterItems.Rows[e.RowIndex].Cells["PRODUCTNAME"].Value.ToString();
                this.MasterProductBatchID = Convert.ToInt64(this.dgvMasterItems.Rows[e.RowIndex].Cells["BATCH"].Value.ToString());
                this.LoadSubstituteItemsByMasterID();
                this.txtsearchNameOrCode.Focus();
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Reloads the right grid from the substitutes stored for MasterProductBatchID in this
        /// branch. Result row i fills grid row i with name, barcode and SubstituteID; the ID column
        /// is hidden but is what the Remove link parses.
        /// </summary>
        public void LoadSubstituteItemsByMasterID()
        {
            DataSet dataSet = new DataSet();
            object[,] values = new object[,] { { "@BranchID", General.BRANCHID }, { "@MAINPRODUCTBATCHID", this.MasterProductBatchID } };
            try
            {
                dataSet = DB.ExecuteQuery_SP("SUB_PRODUCT_SELECT_BY_MAINID", values);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // The grid is cleared first and rows are then written from index 0, so no
                    // rows from the previous master stay visible below.
                    this.dgvSubstituteItems.ClearGridView();
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        this.dgvSubstituteItems.Rows[i].Cells["SubProduct"].Value = dataSet.Tables[0].Rows[i]["ProductName"].ToString();
                        this.dgvSubstituteItems.Rows[i].Cells["SubBarCode"].Value = dataSet.Tables[0].Rows[i]["BARCODE"].ToString();
                        this.dgvSubstituteItems.Rows[i].Cells["SubstituteID"].Value = dataSet.Tables[0].Rows[i]["SubstituteID"].ToString();
                    }
                }
                else
                {
                    // An empty result only clears the grid.
                    this.dgvSubstituteItems.ClearGridView();
                }
            }
            catch (Exception exception)
            {
            }
        }
        /// <summary>
        /// Saves one master and sub pair and returns the procedure's scalar as a long.
        /// btnAddd_Click treats only a value above 0 as saved and uses it as the new row's
        /// SubstituteID; an exception leaves the result at 0, which reads as not saved.
        /// </summary>
        private long SaveSubstitueItem(long MainBatchID, long SubBatchID)
        {
            long num = 0L;
            try
            {
                object[,] values = new object[,]
                {
                    { "@BranchID", General.BRANCHID },
                    { "@MAINPRODUCTBATCHID", MainBatchID },
                    { "@SUBPRODUCTBATCHID", SubBatchID }
                };

                num = Convert.ToInt64(DB.ExecuteScalar_SP("SUB_PRODUCT_SAVE", values));
            }
            catch (Exception exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Runs validate, saves the pair and on success shows it in the grid without reloading from
        /// the database. It then clears the barcode, sub name and sub batch ID so the next sub
        /// starts fresh while the master stays chosen.
        /// </summary>
        private void btnAddd_Click(object sender, EventArgs e)
        {
            // The local shares the method's name; the call below still reaches the method because
            // it goes through this.
            long SaveSubstitueItem = 0L;
            try
            {
                if (this.validate())
                {
                    SaveSubstitueItem = this.SaveSubstitueItem(this.MasterProductBatchID, this.SubProductBatchID);
                    if (SaveSubstitueItem > 0L)
                    {
                        this.SetItemToGrid(this.lblSubItem.Text, this.txtBarcode.Text, SaveSubstitueItem);
                        this.txtBarcode.Text = "";
                        this.lblSubItem.Text = "";
                        this.SubProductBatchID = 0L;
                        this.txtsearchNameOrCode.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Checks the master before the sub, so with neither chosen only the master message
        /// appears; each failure shows a message and returns false.
        /// </summary>
        private bool validate()
        {
            if (this.MasterProductBatchID == 0L)
            {
                General.ShowMessageBox("Select Master item", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (this.SubProductBatchID == 0L)
            {
                General.ShowMessageBox("First select Sub Item", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the Remove link column, whose Name is dgvDelete, triggers a delete, and any answer
        /// other than No counts as yes. Blank rows hold no SubstituteID, so TryParse fails and
        /// nothing is sent. The grid row is removed only when the database delete reports success,
        /// which also lowers the grid's row count by one.
        /// </summary>
        private void dgvSubstituteItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && this.dgvSubstituteItems.Columns[e.ColumnIndex].Name == "dgvDelete" && General.ShowMessageBox("Do you want to Remove Sub Item?", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) != DialogResult.No)
            {
                int id;
                if (!int.TryParse(this.dgvSubstituteItems.Rows[e.RowIndex].Cells["SubstituteID"].FormattedValue.ToString(), out id))
                {
                    return;
                }
                if (this.DeleteSubstitute(id))
                {
                    this.dgvSubstituteItems.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Deletes one substitute link by ID for this branch and returns the procedure call's bool;
        /// an exception yields false, so the caller keeps the grid row.
        /// </summary>
        private bool DeleteSubstitute(int id)
        {
            bool flag = false;
            DataSet dataSet = new DataSet();
            try
            {
                object[,] values = new object[,] { { "@BranchID", General.BRANCHID }, { "@ID", id } };
                flag = DB.ExecuteNonQuery_SP("SP_DELETE_SUBSTITUTE", values);
            }
            catch (Exception exception)
            {
            }
            return flag;
        }

        /// <summary>
        /// Each keystroke re-queries products, with the second argument following chkCode, and
        /// shows the list in a pop-up panel placed just under the search box. ToTable(true, ...)
        /// keeps distinct ProductID, Code and ProductName rows, so a product returned more than
        /// once appears once. The batch panel is hidden here so only one pop-up shows at a time.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable productsForSalesTransactions = new DataTable();
            try
            {
                if (!this.chkCode.Checked)
                {
                    productsForSalesTransactions = new Products().GetProductsForSalesTransactions(this.txtsearchNameOrCode.Text, false, "Product_SELECT_WITH_Search", false);
                    this.dgvProduct.DataSource = productsForSalesTransactions.DefaultView.ToTable(true, new string[] { "ProductID", "Code", "ProductName" });
                }
                else
                {
                    productsForSalesTransactions = new Products().GetProductsForSalesTransactions(this.txtsearchNameOrCode.Text, true, "Product_SELECT_WITH_Search", false);
                    this.dgvProduct.DataSource = productsForSalesTransactions.DefaultView.ToTable(true, new string[] { "ProductID", "Code", "ProductName" });
                }
                this.pnlProduct.Top = this.txtsearchNameOrCode.Bottom;
                this.pnlProduct.Left = this.txtsearchNameOrCode.Left;
                this.pnlProduct.Visible = this.dgvProduct.Visible = true;
                this.dgvProductBatch.Visible = false;
                this.pnlProductBatch.Visible = false;
                this.pnlProduct.BringToFront();
                // Columns are styled after binding because the bound columns only exist once
                // DataSource is set.
                this.dgvProduct.Columns["ProductID"].Visible = false;
                this.dgvProduct.Columns["ProductName"].Width = 230;
                this.dgvProduct.Columns["Code"].Width = 90;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Down arrow hands focus to the product list only when it has rows, so the user can move
        /// from typing to choosing with the keyboard.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && this.dgvProduct.Rows.Count > 0)
                {
                    this.dgvProduct.Focus();
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Enter on a product drops any earlier batch choice, shows the product name as the pending
        /// sub item and loads its batches. When batches exist, the batch panel takes the product
        /// panel's place under the search box and gets focus. When none exist, the product list
        /// stays open and SubProductBatchID stays 0, so Add refuses until a batch or barcode is
        /// chosen.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && this.dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0L;
                    ProductID = Convert.ToInt64(this.dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    this.SubProductBatchID = 0L;
                    this.lblSubItem.Text = this.dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    this.LoadProductBatchGrid(ProductID);
                    if (this.dgvProductBatch.Rows.Count > 0)
                    {
                        this.pnlProductBatch.Visible = true;
                        this.dgvProductBatch.Visible = true;
                        this.dgvProductBatch.Focus();
                        this.dgvProduct.Visible = false;
                        this.pnlProduct.Visible = false;
                        this.pnlProductBatch.Top = this.txtsearchNameOrCode.Bottom;
                        this.pnlProductBatch.Left = this.txtsearchNameOrCode.Left;
                        this.pnlProductBatch.BringToFront();
                    }
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Binds the batches of one product and returns whether any were found. DataSource is
        /// cleared first and again on an empty result, so the caller's row count check sees 0
        /// rather than the previous product's batches. BATCH and BARCODE are hidden but are read by
        /// dgvProductBatch_KeyDown.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                this.dgvProductBatch.DataSource = null;
                DataSet productBatchSearchDetails = new DataSet();
                productBatchSearchDetails = new Products().GetProductBatchSearchDetails(ProductID);
                DataTable table = new DataTable();
                table = productBatchSearchDetails.Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.dgvProductBatch.DataSource = table;
                    this.dgvProductBatch.Left = 0;
                    this.dgvProductBatch.Columns["BATCH"].Visible = false;
                    this.dgvProductBatch.Columns["BARCODE"].Visible = false;
                    return true;
                }
                this.dgvProductBatch.DataSource = null;
            }
            catch (Exception exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Enter on a batch completes the sub choice: the hidden BATCH becomes SubProductBatchID
        /// and its BARCODE fills the barcode box, while lblSubItem already holds the name from
        /// dgvProduct_KeyDown. Focus moves to Add so the pair can be saved next.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.SubProductBatchID = Convert.ToInt64(this.dgvProductBatch.CurrentRow.Cells["BATCH"].Value.ToString());
                    this.txtBarcode.Text = this.dgvProductBatch.CurrentRow.Cells["BARCODE"].Value.ToString();
                    this.pnlProductBatch.Visible = false;
                    this.btnAddd.Focus();
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Escape closes whichever pop-up list is open and clears the sub item name and the chosen
        /// batch ID.
        /// </summary>
        private void frmSubstituteItems_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // The panels are checked separately because either one may be open; the
                        // barcode box is not cleared here. The form sees the key first because
                        // KeyPreview is set in InitializeComponent.
                        if (this.pnlProduct.Visible)
                        {
                            this.pnlProduct.Visible = false;
                            this.lblSubItem.Text = "";
                            this.SubProductBatchID = 0L;
                        }
                        if (this.pnlProductBatch.Visible)
                        {
                            this.pnlProductBatch.Visible = false;
                            this.lblSubItem.Text = "";
                            this.SubProductBatchID = 0L;
                        }
                        return;
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Shows a just-saved substitute in the row FirstFreeRow reports. ID is stored as text in
        /// the hidden SubstituteID column so the Remove link can parse it back and delete the link.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID)
        {
            int FirstFreeRow = 0;
            try
            {
                FirstFreeRow = this.dgvSubstituteItems.FirstFreeRow;
                this.dgvSubstituteItems.Rows[FirstFreeRow].Cells["SubProduct"].Value = ProductName;
                this.dgvSubstituteItems.Rows[FirstFreeRow].Cells["SubBarCode"].Value = BarCode;
                this.dgvSubstituteItems.Rows[FirstFreeRow].Cells["SubstituteID"].Value = ID.ToString();
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Enter in the barcode box looks up products for the typed barcode in this branch, as an
        /// alternative to the pop-up lists, and makes the chosen row's BATCH the pending sub item.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.txtBarcode.Text != "")
            {
                DataSet dataSet = new DataSet();
                DataView view = new DataView();
                object[,] values = new object[,] { { "@Barcode", this.txtBarcode.Text }, { "@BranchID", General.BRANCHID } };
                dataSet = DB.ExecuteQuery_SP("Product_SELECT_BY_BARCODE", values);
                view = dataSet.Tables[0].DefaultView;
                // The entered text is turned into a number with General.Val and matched against a
                // series of columns in a fixed order; each filter is tried only when all earlier
                // ones matched nothing, and the first row of the first match wins; with no match the
                // first row that the procedure found is taken.
                view.RowFilter = "CATEGORYID = " + General.Val(this.txtBarcode.Text).ToString();
                // For example, if General.Val gives 7, the first filter is CATEGORYID = 7; if
                // nothing matches, the next is CATEGORYMASTERID = 7 or BRANDID = 7, and so on down
                // the chain.
                DataTable table2 = view.ToTable();
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "CATEGORYMASTERID = " + General.Val(this.txtBarcode.Text).ToString() + " or BRANDID = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "ITEMTYPEID = " + General.Val(this.txtBarcode.Text).ToString() + " OR  PRODUCTACTZEBRACROSSINGID = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "BRANDMASTERID = " + General.Val(this.txtBarcode.Text).ToString() + " or ULMMASTERID = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "PRODUCTSTRENGTHID = " + General.Val(this.txtBarcode.Text).ToString() + " or CONVERSION = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "PIECES = " + General.Val(this.txtBarcode.Text).ToString() + " OR PRODUCTID = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "QTY_1 = " + General.Val(this.txtBarcode.Text).ToString() + " OR QTY_2 = " + General.Val(this.txtBarcode.Text).ToString();
                    table2 = view.ToTable();
                }
                if (table2.Rows.Count == 0)
                {
                    table2 = dataSet.Tables[0];
                }
                // When the procedure returned no rows, the pending sub item and its label are left
                // as they were.
                if (table2.Rows.Count > 0)
                {
                    this.SubProductBatchID = Convert.ToInt64(table2.Rows[0]["BATCH"].ToString());
                    this.lblSubItem.Text = table2.Rows[0]["PRODUCTNAME"].ToString();
                    this.btnAddd.Focus();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing managed resources, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above. Code elsewhere finds grid
        /// columns by their Name rather than their field, so the SubsProduct column is named
        /// SubProduct and the Remove column dgvDelete. KeyPreview lets the form's KeyUp see Escape
        /// from any control, and both pop-up panels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.txtSearchMaster = new TextBox();
            this.lblSearchMaster = new Label();
            this.dgvMasterItems = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.lblSubItem = new Label();
            this.lblMasterItem = new Label();
            this.label2 = new Label();
            this.txtBarcode = new TextBox();
            this.label1 = new Label();
            this.btnAddd = new Button();
            this.dgvSubstituteItems = new DataGridView();
            this.SubsProduct = new DataGridViewTextBoxColumn();
            this.SubBarcode = new DataGridViewTextBoxColumn();
            this.SubstituteID = new DataGridViewTextBoxColumn();
            this.Remove = new DataGridViewLinkColumn();
            this.titleLabel1 = new TitleLabel();
            this.lineSeprator1 = new LineSeprator();
            this.chkCode = new CheckBox();
            this.label16 = new Label();
            this.txtsearchNameOrCode = new TextBox();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new DataGridView();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new DataGridView();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.dgvMasterItems).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize) this.dgvSubstituteItems).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((ISupportInitialize) this.dgvProduct).BeginInit();
            this.pnlProductBatch.SuspendLayout();
            ((ISupportInitialize) this.dgvProductBatch).BeginInit();
            base.SuspendLayout();
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.txtSearchMaster);
            this.groupBox1.Controls.Add(this.lblSearchMaster);
            this.groupBox1.Controls.Add(this.dgvMasterItems);
            this.groupBox1.Location = new Point(4, 0x37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(460, 0x1a2);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Master items";
            this.txtSearchMaster.AllowEmptyString = true;
            this.txtSearchMaster.AutoFocusToPreviousControl = true;
            this.txtSearchMaster.AutoFoucsToNextControl = true;
            this.txtSearchMaster.ControlCode = null;
            this.txtSearchMaster.ControlValue = null;
            this.txtSearchMaster.HideSelection = false;
            this.txtSearchMaster.Location = new Point(0x124, 0x20);
            this.txtSearchMaster.Name = "txtSearchMaster";
            this.txtSearchMaster.Size = new Size(0xa1, 20);
            this.txtSearchMaster.TabIndex = 2;
            this.txtSearchMaster.TextChanged += new EventHandler(this.txtSearchMaster_TextChanged);
            this.lblSearchMaster.AutoSize = true;
            this.lblSearchMaster.ControlCode = null;
            this.lblSearchMaster.Location = new Point(0xf2, 0x23);
            this.lblSearchMaster.Name = "lblSearchMaster";
            this.lblSearchMaster.Size = new Size(0x29, 13);
            this.lblSearchMaster.TabIndex = 1;
            this.lblSearchMaster.Text = "Search";
            style.BackColor = Color.FromArgb(0xe4, 0xf2, 0xff);
            this.dgvMasterItems.AlternatingRowsDefaultCellStyle = style;
            this.dgvMasterItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasterItems.ControlCode = null;
            this.dgvMasterItems.CustomeErrorText = "";
            this.dgvMasterItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvMasterItems.GridViewCode = "40";
            this.dgvMasterItems.LastKey = Keys.None;
            this.dgvMasterItems.Location = new Point(7, 60);
            this.dgvMasterItems.MoveToNextOnEnterKey = true;
            this.dgvMasterItems.Name = "dgvMasterItems";
            this.dgvMasterItems.RequiredColumnIndex = 0;
            this.dgvMasterItems.ShowAutoSummary = false;
            this.dgvMasterItems.ShowSummaryRow = false;
            this.dgvMasterItems.Size = new Size(0x1bf, 0x161);
            this.dgvMasterItems.TabIndex = 0;
            this.dgvMasterItems.UserNavigation = false;
            this.dgvMasterItems.CellClick += new DataGridViewCellEventHandler(this.dgvMasterItems_CellClick);
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.pnlProductBatch);
            this.groupBox2.Controls.Add(this.pnlProduct);
            this.groupBox2.Controls.Add(this.txtsearchNameOrCode);
            this.groupBox2.Controls.Add(this.chkCode);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblSubItem);
            this.groupBox2.Controls.Add(this.lblMasterItem);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtBarcode);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnAddd);
            this.groupBox2.Controls.Add(this.dgvSubstituteItems);
            this.groupBox2.Location = new Point(0x1db, 0x37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1ac, 0x1a2);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sub Items";
            this.lblSubItem.AutoSize = true;
            this.lblSubItem.BackColor = Color.Transparent;
            this.lblSubItem.ControlCode = null;
            this.lblSubItem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblSubItem.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblSubItem.Location = new Point(8, 90);
            this.lblSubItem.Name = "lblSubItem";
            this.lblSubItem.Size = new Size(0x20, 15);
            this.lblSubItem.TabIndex = 7;
            this.lblSubItem.Text = "Items";
            this.lblMasterItem.AutoSize = true;
            this.lblMasterItem.ControlCode = null;
            this.lblMasterItem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblMasterItem.ForeColor = Color.Red;
            this.lblMasterItem.Location = new Point(0x66, 0x11);
            this.lblMasterItem.Name = "lblMasterItem";
            this.lblMasterItem.Size = new Size(0x20, 15);
            this.lblMasterItem.TabIndex = 6;
            this.lblMasterItem.Text = "Items";
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(7, 0x11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x59, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Master Items";
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new Point(0x6a, 0x23);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new Size(0x72, 20);
            this.txtBarcode.TabIndex = 4;
            this.txtBarcode.KeyDown += new KeyEventHandler(this.txtBarcode_KeyDown);
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(8, 0x26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Barcode";
            this.btnAddd.ButtonValue = null;
            this.btnAddd.ControlCode = null;
            this.btnAddd.Location = new Point(0x159, 0x55);
            this.btnAddd.Name = "btnAddd";
            this.btnAddd.Size = new Size(0x4b, 0x17);
            this.btnAddd.TabIndex = 2;
            this.btnAddd.Text = "Add";
            this.btnAddd.UseVisualStyleBackColor = true;
            this.btnAddd.Click += new EventHandler(this.btnAddd_Click);
            style2.BackColor = Color.FromArgb(0xe4, 0xf2, 0xff);
            this.dgvSubstituteItems.AlternatingRowsDefaultCellStyle = style2;
            this.dgvSubstituteItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubstituteItems.Columns.AddRange(new DataGridViewColumn[] { this.SubsProduct, this.SubBarcode, this.SubstituteID, this.Remove });
            this.dgvSubstituteItems.ControlCode = null;
            this.dgvSubstituteItems.CustomeErrorText = "";
            this.dgvSubstituteItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvSubstituteItems.GridViewCode = "-1";
            this.dgvSubstituteItems.LastKey = Keys.None;
            this.dgvSubstituteItems.Location = new Point(3, 0x6f);
            this.dgvSubstituteItems.MoveToNextOnEnterKey = true;
            this.dgvSubstituteItems.Name = "dgvSubstituteItems";
            this.dgvSubstituteItems.RequiredColumnIndex = 0;
            this.dgvSubstituteItems.ShowAutoSummary = false;
            this.dgvSubstituteItems.ShowSummaryRow = false;
            this.dgvSubstituteItems.Size = new Size(0x1a1, 0x12f);
            this.dgvSubstituteItems.TabIndex = 1;
            this.dgvSubstituteItems.UserNavigation = false;
            this.dgvSubstituteItems.CellContentClick += new DataGridViewCellEventHandler(this.dgvSubstituteItems_CellContentClick);
            this.SubsProduct.HeaderText = "Product";
            this.SubsProduct.Name = "SubProduct";
            this.SubsProduct.Width = 260;
            this.SubBarcode.HeaderText = "Barcode";
            this.SubBarcode.Name = "SubBarCode";
            this.SubBarcode.Width = 80;
            this.SubstituteID.HeaderText = "ID";
            this.SubstituteID.Name = "SubstituteID";
            this.SubstituteID.Visible = false;
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "dgvDelete";
            this.Remove.Text = "delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold);
            this.titleLabel1.ForeColor = Color.Blue;
            this.titleLabel1.Location = new Point(0x162, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new Size(0xb1, 0x1a);
            this.titleLabel1.TabIndex = 2;
            this.titleLabel1.Text = "Substitute Items";
            this.lineSeprator1.Location = new Point(1, 40);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(0x391, 11);
            this.lineSeprator1.TabIndex = 3;
            this.lineSeprator1.TabStop = false;
            this.chkCode.AutoFoucsToNextControl = true;
            this.chkCode.AutoSize = true;
            this.chkCode.ControlCode = null;
            this.chkCode.ControlValue = null;
            this.chkCode.Location = new Point(0x3a, 0x3b);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new Size(0x33, 0x11);
            this.chkCode.TabIndex = 0x8e;
            this.chkCode.Text = "Code";
            this.chkCode.UseVisualStyleBackColor = true;
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new Point(10, 0x3d);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x2e, 13);
            this.label16.TabIndex = 0x8d;
            this.label16.Text = "Product";
            this.txtsearchNameOrCode.AllowEmptyString = true;
            this.txtsearchNameOrCode.AutoFocusToPreviousControl = true;
            this.txtsearchNameOrCode.AutoFoucsToNextControl = false;
            this.txtsearchNameOrCode.BackColor = Color.FromArgb(0xee, 0xf4, 0xff);
            this.txtsearchNameOrCode.ControlCode = null;
            this.txtsearchNameOrCode.ControlValue = null;
            this.txtsearchNameOrCode.HideSelection = false;
            this.txtsearchNameOrCode.Location = new Point(0x6b, 0x39);
            this.txtsearchNameOrCode.Name = "txtsearchNameOrCode";
            this.txtsearchNameOrCode.Size = new Size(0x138, 20);
            this.txtsearchNameOrCode.TabIndex = 0x8f;
            this.txtsearchNameOrCode.TextChanged += new EventHandler(this.txtsearchNameOrCode_TextChanged);
            this.txtsearchNameOrCode.KeyDown += new KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            this.pnlProduct.ControlCode = null;
            this.pnlProduct.Controls.Add(this.dgvProduct);
            this.pnlProduct.Location = new Point(0x2c, 0x86);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new Size(0x154, 150);
            this.pnlProduct.TabIndex = 0x90;
            this.pnlProduct.Visible = false;
            style3.BackColor = Color.FromArgb(0xe4, 0xf2, 0xff);
            this.dgvProduct.AlternatingRowsDefaultCellStyle = style3;
            this.dgvProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = Keys.None;
            this.dgvProduct.Location = new Point(3, 4);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new Size(0x14d, 0x8e);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new KeyEventHandler(this.dgvProduct_KeyDown);
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new Point(0x2d, 0x11f);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.Size = new Size(0x153, 0x67);
            this.pnlProductBatch.TabIndex = 0x91;
            this.pnlProductBatch.Visible = false;
            style4.BackColor = Color.FromArgb(0xe4, 0xf2, 0xff);
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = style4;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = Keys.None;
            this.dgvProductBatch.Location = new Point(4, 4);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersVisible = false;
            this.dgvProductBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new Size(0x14b, 0x60);
            this.dgvProductBatch.TabIndex = 0;
            this.dgvProductBatch.UserNavigation = false;
            this.dgvProductBatch.KeyDown += new KeyEventHandler(this.dgvProductBatch_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x38d, 0x1dc);
            base.Controls.Add(this.lineSeprator1);
            base.Controls.Add(this.titleLabel1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.KeyPreview = true;
            base.Name = "frmSubstituteItems";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sub Items";
            base.KeyUp += new KeyEventHandler(this.frmSubstituteItems_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.dgvMasterItems).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize) this.dgvSubstituteItems).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((ISupportInitialize) this.dgvProduct).EndInit();
            this.pnlProductBatch.ResumeLayout(false);
            ((ISupportInitialize) this.dgvProductBatch).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
