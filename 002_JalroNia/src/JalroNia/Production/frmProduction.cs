/*
 * Implements a production voucher form with entry grids for finished goods, raw materials,
 * by-products and damaged items. Construction runs InitializeComponent, then initializeForm, which
 * adds 100 blank rows to each entry grid, sets required, user-entry and summary columns, and fills
 * in the next voucher prefix and number. The voucher-number constructor then overwrites those
 * values and calls LoadInvTransMaster. When a cell in the finished-goods or raw-material grid is
 * entered, a floating text box is placed over it. For finished goods, that text box's key handler
 * writes values back to the grid, moves between cells and drives the product and batch lookup
 * grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


using System.Management;
using ZenbeVia;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        DataTable dtItemMaster = new DataTable();
        DataTable dtRawMaster = new DataTable();
        long InvTransMasterID;
        bool isEdit;
        /// <summary>
        /// Passed as the form code to General.SaveUserActions when the form is closed.
        /// </summary>
        string FormCode;
        bool blockNegativeStockRawmaterial = false;

        double TotalRawMaterialCost = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.UpDownButton upDownBtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Panel pnlHeader;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Panel pnlRawMat;
        private ZenbeVia.Windows.Forms.DataGridView dgvRawMat;
        private ZenbeVia.Windows.Forms.TitleLabel tLbRowMaterial;
        private ZenbeVia.Windows.Forms.Panel pnlFinneshGd;
        private ZenbeVia.Windows.Forms.DataGridView dgvFGood;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        /// <summary>
        /// Floating editor for the finished-goods grid. dgvFGood_CellEnter places it over the
        /// current cell, and txtData_KeyDown writes its text back to the grid.
        /// </summary>
        private System.Windows.Forms.TextBox txtData;
        /// <summary>
        /// Lookup panel for batches. While it is visible, Down in txtData moves focus to dgvProduct
        /// instead of the next grid row.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        /// <summary>
        /// Floating editor for the raw-material grid, positioned by dgvRawMat_CellEnter in the same
        /// way txtData is for finished goods.
        /// </summary>
        private System.Windows.Forms.TextBox txtRmData;
        private ZenbeVia.Windows.Forms.Panel pnlProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvRmProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvRmPrdBatch;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo cbBarcode;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnclear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btntsBarCode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ZenbeVia.Windows.Forms.Panel pnlByPrd;
        private ZenbeVia.Windows.Forms.Panel pnlBYProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvBYProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvBYProductBatches;
        private System.Windows.Forms.TextBox txtBYData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvByProducts;
        private ZenbeVia.Windows.Forms.Panel pnlDamage;
        private ZenbeVia.Windows.Forms.Panel pnlDMGPrdBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvDMGProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvDMGPrdBatches;
        private System.Windows.Forms.TextBox txtDMGData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel3;
        private ZenbeVia.Windows.Forms.DataGridView dgvDamage;
        private ZenbeVia.Windows.Forms.Button btnDate;
        private ZenbeVia.Windows.Forms.TextBox txtPackDate;
        private ZenbeVia.Windows.Forms.TextBox txtExpDesc;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn FgProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn FgBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewButtonColumn btnBatch;
        private System.Windows.Forms.DataGridViewButtonColumn btnBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn FgRemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private ZenbeVia.Windows.Forms.Label lblFinishedUnitCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPPURate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPVatPerc;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn BPProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn BPBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn BPX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGPURate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGVATPerc;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn DMGProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn DMGBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn DMGX;
        private System.Windows.Forms.DataGridViewTextBoxColumn DmgBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmBarCode;
        private System.Windows.Forms.DataGridViewLinkColumn RmRemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn RMBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmSalesPrice;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpSalesTransDate;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Button btnLoadSales;
        private ZenbeVia.Windows.Forms.CheckBox chkLoadSemiFinishedGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;

        #region Constructor
        /// <summary>
        /// Builds the grids, then calls cbWarehouse.RefreshWarehouse(true). The voucher number
        /// stays at the value GetNextVrNo produced during initializeForm.
        /// </summary>
        public frmProduction()
        {
            InitializeComponent();
            initializeForm();
            cbWarehouse.RefreshWarehouse(true);
        }



        /// <summary>
        /// Opens an existing voucher. initializeForm must run first because GetNextVrNo writes
        /// txtVrPrefix and txtVrNumber. Setting them afterwards lets the requested prefix and
        /// number replace that value before LoadInvTransMaster reads them.
        /// </summary>
        public frmProduction(string VPrefix, long VoucherNo)
        {
            InitializeComponent();
            initializeForm();
            txtVrPrefix.Text = VPrefix;
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster();
        }


        #region Common Functions
        /// <summary>
        /// GridViewCode is set on dgvFGood, dgvRawMat and the by-product lookup grid dgvBYProduct,
        /// not on dgvByProducts.
        /// </summary>
        private void initializeForm()
        {
            dgvFGood.GridViewCode = "PRODUCTIONPRODUCT";
            dgvRawMat.GridViewCode = "PRODUCTIONRAWMATERIAL";
            dgvBYProduct.GridViewCode = "PRODUCTIONBYPRODUCT";

            // Each entry grid gets 100 empty rows up front. InitializeGrids runs after this, once
            // the rows and columns exist.
            dgvFGood.Rows.Add(100);
            dgvRawMat.Rows.Add(100);
            dgvByProducts.Rows.Add(100);
            dgvDamage.Rows.Add(100);
            InitializeGrids();
        }

        private void EnableControls()
        {
            pnlFinneshGd.Enabled = true;
            dgvFGood.Enabled = true;
            pnlRawMat.Enabled = true;
            dgvRawMat.Enabled = true;
            dgvBYProduct.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the finished-goods and raw-material grids, hides txtData and the batch
        /// panel so no floating editor or lookup stays over a disabled grid.
        /// </summary>
        private void DisableControls()
        {
            pnlFinneshGd.Enabled = false;
            dgvFGood.Enabled = false;

            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlRawMat.Enabled = false;
            dgvRawMat.Enabled = false;
        }
        #endregion

        #region voucher functions
        /// <summary>
        /// The column names passed here must exist in each grid, because Columns[...].Index is read
        /// directly. The finished-goods and raw-material grids get the user-entry columns that
        /// dgvFGood_CellEnter and dgvRawMat_CellEnter overlay with their text boxes. GetNextVrNo
        /// runs last, so any prefix already in txtVrPrefix is used when the next number is looked
        /// up.
        /// </summary>
        private void InitializeGrids()
        {
            dgvFGood.RequiredColumnIndex = dgvFGood.Columns["FgItemName"].Index;
            dgvRawMat.RequiredColumnIndex = dgvRawMat.Columns["RmItemName"].Index;
            dgvByProducts.RequiredColumnIndex = dgvByProducts.Columns["BPQty"].Index;
            dgvDamage.RequiredColumnIndex = dgvDamage.Columns["DMGQty"].Index;

            dgvFGood.AddUserEntryColumns("FgItemCode");
            dgvFGood.AddUserEntryColumns("FgItemName");
            dgvFGood.AddUserEntryColumns("FgQty");
            dgvFGood.AddUserEntryColumns("FgPURate");
            dgvFGood.AddUserEntryColumns("StickerQty");

            dgvRawMat.AddUserEntryColumns("RmItemCode");
            dgvRawMat.AddUserEntryColumns("RmItemName");
            dgvRawMat.AddUserEntryColumns("RmQty");
            dgvRawMat.AddUserEntryColumns("RmSalesPrice");
            dgvRawMat.AddUserEntryColumns("RMBatchNo");


            cbEmployee.RefreshEmployees();

            dgvFGood.SortDisplayOrderColumns();
            dgvRawMat.SortDisplayOrderColumns();
            dgvBYProduct.SortDisplayOrderColumns();


            dgvFGood.AddSummaryColumns("FgTotal");

            dgvRawMat.AddSummaryColumns("RmQty");
            dgvRawMat.AddSummaryColumns("RmTotal");
            dgvDamage.AddSummaryColumns("DMGQty");
            dgvByProducts.AddSummaryColumns("BPQty");

            dgvFGood.AddSummaryColumns("FgQty");
            dgvRawMat.AddSummaryColumns("RmQty");
            dgvDamage.AddSummaryColumns("DMGTotal");
            dgvByProducts.AddSummaryColumns("BPTotal");

            GetNextVrNo();

        }

        /// <summary>
        /// Prefix and vrNumber start as "" and 1 and are passed by ref. If the call leaves them
        /// unchanged, the form shows an empty prefix and number 1. The prefix already in
        /// txtVrPrefix is passed in as the current prefix.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            long vrNumber = 1;
            General.getLastVoucherNumber("", "PRODUCTION", txtVrPrefix.Text, false, ref Prefix, ref vrNumber);
            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = vrNumber.ToString();
        }

        /// <summary>
        /// Down and Up step the voucher number and immediately load that voucher. Any exception
        /// from the load is discarded, so the stepped number stays in the box. Return reloads the
        /// typed number without a try, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only acts while the value is above 1, so stepping stops at 1. For
                    // example, 5 becomes 4 and voucher 4 is loaded. Up has no upper limit.
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try { LoadInvTransMaster(); }
                        catch (System.Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try { LoadInvTransMaster(); }
                    catch (System.Exception) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }


        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Logs an "ADD" action whose text joins the prefix and number with no separator, for
            // example prefix "PR" and number 12 give "Production Voucher. PR12".
            General.SaveUserActions("Production Voucher. " + txtVrPrefix.Text + txtVrNumber.Text, "ADD", FormCode, "");
            this.Close();
        }

        #endregion

        #region Finished Goods Grid
        /// <summary>
        /// Every cell entry first hides the batch panel. Entering one of the four editable columns
        /// shows txtData over the cell with the cell's text selected, so typing replaces it. Any
        /// other column hides the overlay and returns focus to the grid. Exceptions raised while
        /// positioning are discarded.
        /// </summary>
        private void dgvFGood_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlProductBatches.Visible = false;
                switch (dgvFGood.Columns[e.ColumnIndex].Name)
                {
                    case "FgItemCode":
                    case "FgItemName":
                    case "FgQty":
                    case "FgPURate":
                        DataGridViewCell txt = dgvFGood.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        // GetCellDisplayRectangle returns coordinates relative to the grid. Adding
                        // the grid's Left and Top converts them to the grid's parent, which places
                        // txtData correctly only if it shares that parent.
                        txtData.Left = dgvFGood.Left + dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvFGood.Top + dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // With cutOverflow true, the rectangle covers only the visible part of the
                        // cell, so MinimumSize fits a partly scrolled-off cell. Width and Height
                        // use the full cell (false). Subtracting 1 keeps the box inside the grid
                        // lines.
                        txtData.MinimumSize = new Size(dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // A null cell shows as an empty string rather than throwing on ToString.
                        if (txt.Value != null) txtData.Text = txt.Value.ToString();
                        else txtData.Text = "";
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    default:
                        txtData.Visible = false;
                        dgvFGood.Focus();
                        break;
                }

            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Mirrors dgvFGood_CellEnter for raw materials, using txtRmData and pnlProducts. RMBatchNo
        /// takes the place of the rate column among the overlaid columns.
        /// </summary>
        private void dgvRawMat_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlProducts.Visible = false;
                switch (dgvRawMat.Columns[e.ColumnIndex].Name)
                {
                    case "RmItemCode":
                    case "RmItemName":
                    case "RmQty":
                    case "RMBatchNo":
                        DataGridViewCell txt = dgvRawMat.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtRmData.Left = dgvRawMat.Left + dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtRmData.Top = dgvRawMat.Top + dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtRmData.MinimumSize = new Size(dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtRmData.Width = dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtRmData.Height = dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtRmData.Visible = true;
                        if (txt.Value != null) txtRmData.Text = txt.Value.ToString();
                        else txtRmData.Text = "";
                        txtRmData.BringToFront();
                        txtRmData.SelectAll();
                        txtRmData.Focus();
                        break;
                    default:
                        txtRmData.Visible = false;
                        dgvRawMat.Focus();
                        break;
                }

            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Turns keys pressed in the floating editor into grid navigation and commits. Any
        /// exception, such as a lookup cell with a null value, is discarded and leaves the grid as
        /// it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right only leaves the cell when the caret is already at the end of the text.
                    // Otherwise the key moves the caret inside txtData as usual. Left below
                    // follows the same rule at position 0.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvFGood.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvFGood.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch lookup panel is open, Down hands focus to dgvProduct so the
                    // user can pick from the list instead of moving to the next row.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvFGood.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvFGood.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed code is stored first. A non-empty code triggers
                        // LoadProductDetailsByAutoBarcode(true), and an empty code just moves on
                        // to the next column.
                        case "FgItemCode":
                            dgvFGood.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvFGood.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "FgItemName":
                            // Enter here only picks a product while dgvProduct is visible. If it
                            // is hidden, the key is not marked handled and nothing is written.
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 ProductID = 0;
                                    String Barcode;
                                    int RowIndex = 0;

                                    // Without a current row in the lookup, the first row is used.
                                    // With a current row at index 3, row 3 is copied.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        RowIndex = 0;
                                    }
                                    else
                                    {
                                        RowIndex = dgvProduct.CurrentRow.Index;
                                    }

                                    Barcode = dgvProduct.Rows[RowIndex].Cells["PBarcode"].Value.ToString();


                                    dgvFGood.CurrentRow.Cells["FGItemCode"].Value = dgvProduct.Rows[RowIndex].Cells["PCode"].Value;
                                    // The product ID stored in the grid comes from PNProductID,
                                    // while the batch lookup below is keyed on the separate
                                    // PProductID column.
                                    dgvFGood.CurrentRow.Cells["fgProductID"].Value = dgvProduct.Rows[RowIndex].Cells["PNProductID"].Value;
                                    ProductID = System.Convert.ToInt64(dgvProduct.Rows[RowIndex].Cells["PProductID"].Value);
                                    LoadProductBatchGrid(ProductID);
                                    // The barcode is written after LoadProductBatchGrid returns,
                                    // so it ends up on the finished-goods row after the batch grid
                                    // is loaded.
                                    dgvFGood.CurrentRow.Cells["FgBarCode"].Value = Barcode;
                                    // Exactly one batch is applied straight to the row. With two
                                    // or more, the batch list replaces the product list and takes
                                    // focus for a choice. With zero, nothing further happens.
                                    if (dgvProductBatches.Rows.Count == 1) ProductBatchDetailsToGrid();
                                    else if (dgvProductBatches.Rows.Count > 1)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                e.Handled = true;
                            }
                            break;
                        case "FgQty":
                            // The quantity is normalised through General.Val before it is stored,
                            // so the cell holds Val's numeric result as text rather than the raw
                            // typed text.
                            dgvFGood.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString();
                            dgvFGood.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "StickerQty":
                            // The sticker quantity is stored exactly as typed, with no numeric
                            // conversion.
                            dgvFGood.CurrentCell.Value = txtData.Text;
                            dgvFGood.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "FgPURate":
                            // The rate is stored in the currency format. The lookup for a next
                            // visible column starting from FgQty decides where the cursor goes. If
                            // it returns -1, the cursor jumps to the first writable column of the
                            // next row. On the last row that index is out of range, and the outer
                            // catch discards the error after the value has already been stored.
                            int ColIndex = dgvFGood.GetNextVisibleColumn("FgQty",dgvFGood.CurrentCell.ColumnIndex);
                            dgvFGood.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            if (ColIndex != -1)
                            {
                                dgvFGood.CurrentCell = dgvFGood[ColIndex, dgvFGood.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvFGood.CurrentCell = dgvFGood[dgvFGood.FirstVisibleWritableColumnIndex, dgvFGood.CurrentCell.RowIndex + 1];
                            }

                            break;
                    }
                }
            }
            catch (System.Exception) { }
        }
        #endregion
    }



}
