/*
 * Shows a per-product summary for a date range: product and batch details first, then one
 * transaction type at a time on tabs, each filled from a stored procedure. The Show button or the
 * parameterised constructor calls LoadProducts, which fills the product and batch grids and
 * selects the first batch row. Changing tabs then reads that selected batch row, stores it in
 * ProductBatchID and loads only the chosen tab, so Show has to run before any tab can load.
 * ProductID, ProductBatchID and WarehouseID are shared between these steps, with -1 meaning no
 * warehouse filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	/// <summary>
	/// Modal report form. Every query it runs uses the from/to dates, the current branch and, for
	/// transaction tabs, the current financial year.
	/// </summary>
	public class frmProductSummaryRpt : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Shared Products instance. Its ProductID, WarehouseID and ProductBatchID properties are
		/// set before each LoadProductInfoByProductID call, and it also serves the product-code
		/// lookup.
		/// </summary>
		private IxdeNex.Masters.Products objPrd;

		/// <summary>
		/// Product whose data is shown. It is taken from the product combo on Show, or from the
		/// constructor argument.
		/// </summary>
		private long ProductID;

		/// <summary>
		/// Batch used by batch-wise transaction queries and by the stock ledger. A transaction tab
		/// sets it from the selected batch row before loading.
		/// </summary>
		private long ProductBatchID;

		/// <summary>
		/// Warehouse filter sent to the procedures. It is -1 whenever chkWarehouse is unchecked.
		/// </summary>
		private long WarehouseID;

		private System.ComponentModel.IContainer components;

		private ZenleTo.ProductCombo cbProducts;

		private ZenbeVia.Windows.Forms.Label label1;

		private ZenbeVia.Windows.Forms.TabControl tabProducts;

		private System.Windows.Forms.TabPage tbBasicInfo;

		private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;

		private ZenbeVia.Windows.Forms.DataGridView dgvProducts;

		private System.Windows.Forms.TabPage tbPurchase;

		private ZenbeVia.Windows.Forms.ShowButton btnShow;

		private ZenbeVia.Windows.Forms.DataGridView dgvPurchase;

		private System.Windows.Forms.TabPage tbSales;

		private ZenbeVia.Windows.Forms.DataGridView dgvSales;

		private System.Windows.Forms.TabPage tbPurchaseReturn;

		private System.Windows.Forms.TabPage tbPurchaseOrder;

		private System.Windows.Forms.TabPage tbSalesReturn;

		private System.Windows.Forms.TabPage tbSalesOrder;

		private ZenbeVia.Windows.Forms.DataGridView dgvPurReturn;

		private ZenbeVia.Windows.Forms.DataGridView dgvPurOrder;

		private ZenbeVia.Windows.Forms.DataGridView dgvSalesReturn;

		private ZenbeVia.Windows.Forms.DataGridView dgvSalesOrder;

		private System.Windows.Forms.TabPage tbDamage;

		private ZenbeVia.Windows.Forms.DataGridView dgvDamage;

		private System.Windows.Forms.TabPage tbExcess;

		private ZenbeVia.Windows.Forms.DataGridView dgvExcess;

		private System.Windows.Forms.TabPage tbShortage;

		private ZenbeVia.Windows.Forms.DataGridView dgvShortage;

		private System.Windows.Forms.TabPage tbStockLedger;

		private System.Windows.Forms.TabPage tbOpeningStock;

		private ZenbeVia.Windows.Forms.TextBox txtProductCode;

		private ZenbeVia.Windows.Forms.Label label2;

		private ZenbeVia.Windows.Forms.CheckBox chkBatchWise;

		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;

		private ZenbeVia.Windows.Forms.DataGridView dgvStockLedger;

		private ZenbeVia.Windows.Forms.DataGridView dgvOpStock;

		private ZenbeVia.Windows.Forms.CloseButton btnClose;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;

		private ZenbeVia.Windows.Forms.Label lblToDate;

		private ZenbeVia.Windows.Forms.Label lblFromDate;

		private ZenleTo.WarehouseCombo cbWarehouse;

		private System.Windows.Forms.TabPage tbPurchaseEstimate;

		private ZenbeVia.Windows.Forms.DataGridView dgvPE;

		private System.Windows.Forms.TabPage tbOthers;

		private ZenbeVia.Windows.Forms.DataGridView dgvOthers;

		private ZenbeVia.Windows.Forms.CheckBox chkWarehouse;

		/// <summary>
		/// Opens the form empty, so the user picks a product and presses Show.
		/// </summary>
		public frmProductSummaryRpt()
		{
			this.objPrd = new IxdeNex.Masters.Products();
			this.ProductID = 0L;
			this.ProductBatchID = 0L;
			this.WarehouseID = -1L;
			this.components = null;
			this.InitializeComponent();
			// The warehouse checkbox and combo are hidden in the designer and only appear when
			// warehouse tracking is on.
			if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
			{
				this.chkWarehouse.Visible = true;
				this.cbWarehouse.Visible = true;
				this.cbWarehouse.RefreshWarehouse(true);
			}
			// The default range is the 90 days before today, up to today. Only the date part is
			// later sent to the procedures.
			this.dtpFromDate.Value = System.DateTime.Today.AddDays(-90.0);
			this.dtpToDate.Value = System.DateTime.Today;
		}

		/// <summary>
		/// Opens the form already loaded for one product. The batch-based load passes
		/// ProductBatchID, which defaults to 1, to the info query.
		/// </summary>
		public frmProductSummaryRpt(long productID, long WarehouseID, long ProductBatchID = 1L)
		{
			this.objPrd = new IxdeNex.Masters.Products();
			this.ProductID = 0L;
			this.ProductBatchID = 0L;
			this.WarehouseID = -1L;
			this.components = null;
			this.InitializeComponent();
			if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
			{
				this.chkWarehouse.Visible = true;
				this.cbWarehouse.Visible = true;
				this.cbWarehouse.RefreshWarehouse(true);
			}
			this.dtpFromDate.Value = System.DateTime.Today.AddDays(-90.0);
			this.dtpToDate.Value = System.DateTime.Today;
			// Selecting the warehouse in the combo does not check chkWarehouse, so LoadProducts
			// still sends -1 unless the user ticks it.
			this.cbWarehouse.SelectedValue = (object)WarehouseID;
			this.ProductID = productID;
			this.ProductBatchID = ProductBatchID;
			// The combo is refreshed first so that the product id has a loaded item to match when
			// it is selected.
			this.cbProducts.RefreshProducts();
			this.cbProducts.SelectedValue = (object)this.ProductID;
			this.LoadProducts(true);
		}

		/// <summary>
		/// Reloads the product and batch grids for the product chosen in the combo. It does nothing
		/// when the combo has no items.
		/// </summary>
		private void btnShow_Click(object sender, System.EventArgs e)
		{
			if (this.cbProducts.Items.Count > 0)
			{
				// Prefixing "0" turns a null selection into 0, while an id such as 57 parses as
				// "057", which is 57.
				this.ProductID = System.Convert.ToInt64("0"+ this.cbProducts.SelectedValue?.ToString());
				this.dgvProducts.DataSource = null;
				this.dgvProductBatch.DataSource = null;
				// This returns to the first tab. That tab matches no branch in the tab handler, so
				// switching to it triggers no load.
				this.tabProducts.SelectedTab = this.tbBasicInfo;
				// Passing false sends batch id 0, so the info query is not limited to one batch.
				this.LoadProducts(false);
			}
		}

		/// <summary>
		/// Expects two result tables: table 0 holds the product rows and table 1 holds the batch
		/// rows. The id columns are hidden but kept, because the tab handler reads ProductBatchID
		/// from the batch grid.
		/// </summary>
		private void LoadProducts(bool isPrdBatchBased)
		{
			DataSet dataSet = new DataSet();
			this.objPrd.ProductID = this.ProductID;
			if (this.chkWarehouse.Checked)
			{
				// Convert.ToInt64 on a null selection gives 0.
				this.WarehouseID = System.Convert.ToInt64(this.cbWarehouse.SelectedValue);
			}
			else
			{
				this.WarehouseID = -1L;
			}
			this.objPrd.WarehouseID = this.WarehouseID;
			if (isPrdBatchBased)
			{
				this.objPrd.ProductBatchID = this.ProductBatchID;
			}
			else
			{
				this.objPrd.ProductBatchID = 0L;
			}
			dataSet = this.objPrd.LoadProductInfoByProductID();
			this.dgvProducts.DataSource = dataSet.Tables[0];
			this.dgvProducts.Columns["ProductID"].Visible = false;
			this.dgvProductBatch.DataSource = dataSet.Tables[1];
			this.dgvProductBatch.Columns["ProductBatchID"].Visible = false;
			// Selecting the first batch gives the tab handler a SelectedRows[0] to read.
			if (this.dgvProductBatch.Rows.Count > 0)
			{
				this.dgvProductBatch.Rows[0].Selected = true;
			}
		}

		/// <summary>
		/// Loads only the tab that was just selected, and queries again each time that tab is
		/// selected. If the batch grid is empty, no tab loads anything.
		/// </summary>
		private void tabProducts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.dgvProductBatch.Rows.Count > 0)
			{
				if (this.tabProducts.SelectedTab == this.tbPurchase)
				{
					// A DBNull cell gives an empty string, so "0" + "" becomes 0.
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Purchase");
				}
				else if (this.tabProducts.SelectedTab == this.tbPurchaseEstimate)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Purchase Estimate");
				}
				else if (this.tabProducts.SelectedTab == this.tbOthers)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Purchase");
				}
				else if (this.tabProducts.SelectedTab == this.tbSales)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Sales");
				}
				else if (this.tabProducts.SelectedTab == this.tbPurchaseReturn)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Purchase Return");
				}
				else if (this.tabProducts.SelectedTab == this.tbPurchaseOrder)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Purchase Order");
				}
				else if (this.tabProducts.SelectedTab == this.tbSalesReturn)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Sales Return");
				}
				else if (this.tabProducts.SelectedTab == this.tbSalesOrder)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Sales Order");
				}
				else if (this.tabProducts.SelectedTab == this.tbOpeningStock)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("OpeningStock");
				}
				else if (this.tabProducts.SelectedTab == this.tbDamage)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					// The tab's text and its voucher type string differ. The string must match one
					// of the branches in LoadProductPurchaseDetails, or no grid gets bound.
					this.LoadProductPurchaseDetails("Direct_Damage");
				}
				else if (this.tabProducts.SelectedTab == this.tbExcess)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Stock_Adjustment");
				}
				else if (this.tabProducts.SelectedTab == this.tbShortage)
				{
					this.ProductBatchID = System.Convert.ToInt64("0"+ this.dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value?.ToString());
					this.LoadProductPurchaseDetails("Stock_Transfer");
				}
				else if (this.tabProducts.SelectedTab == this.tbStockLedger)
				{
					// The ledger reads the warehouse from the combo when warehouses are maintained
					// and chkWarehouse is checked. An empty selection gives 0 here rather than -1.
					if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse && this.chkWarehouse.Checked)
					{
						this.WarehouseID = System.Convert.ToInt64("0"+ this.cbWarehouse.SelectedValue?.ToString());
					}
					else
					{
						this.WarehouseID = -1L;
					}
					// ProductBatchID is not re-read in this branch. The ledger uses the value from
					// the constructor or from the last transaction tab visited.
					this.LoadStockLegderReprot();
				}
			}
		}

		/// <summary>
		/// Fills the stock ledger grid from S_Rpt_StockBook, filtered by batch, warehouse, branch
		/// and dates, and then adds a bold balance row. Any exception, including a missing column
		/// name, is caught and the remaining steps are silently skipped.
		/// </summary>
		private void LoadStockLegderReprot()
		{
			try
			{
				DataSet dsInfo = new DataSet();
				object[,] procParam = new object[5, 2]
				{
					{
						"@BranchID",
						ZenbeVia.General.BRANCHID
					},
					{
						"@FromDate",
						this.dtpFromDate.Value.Date
					},
					{
						"@ToDate",
						this.dtpToDate.Value.Date
					},
					{
						"@ProductBatchID",
						this.ProductBatchID
					},
					{
						"@WarehouseID",
						this.WarehouseID
					}
				};
				dsInfo = ZenbeVia.DB.ExecuteQuery_SP("S_Rpt_StockBook", procParam);
				this.dgvStockLedger.DataSource = dsInfo.Tables[0];
				// These column names must match the output of the procedure exactly, or the
				// indexer throws.
				this.dgvStockLedger.Columns["Sl No"].Width = 40;
				this.dgvStockLedger.Columns["Voucher No"].Width = 80;
				this.dgvStockLedger.Columns["VoucherType"].Width = 100;
				this.dgvStockLedger.Columns["Date"].Width = 80;
				this.dgvStockLedger.Columns["Time"].Width = 60;
				this.dgvStockLedger.Columns["Inwards"].Width = 80;
				this.dgvStockLedger.Columns["Outwards"].Width = 80;
				this.dgvStockLedger.Columns["ClosingStock"].Width = 80;
				this.dgvStockLedger.Columns["BatchCode"].Width = 80;
				this.dgvStockLedger.Columns["UOM"].Width = 50;
				this.dgvStockLedger.Columns["Len"].Width = 50;
				// The blank row added to the bound table shows as the grid's last row and is then
				// filled with the column sums.
				DataRow dr = dsInfo.Tables[0].NewRow();
				dsInfo.Tables[0].Rows.Add(dr);
				this.dgvStockLedger.Rows[this.dgvStockLedger.Rows.Count - 1].Cells["VoucherType"].Value = "Balance :";
				this.dgvStockLedger.Rows[this.dgvStockLedger.Rows.Count - 1].Cells["Inwards"].Value = this.dgvStockLedger.CalculateColumnSum("Inwards").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
				this.dgvStockLedger.Rows[this.dgvStockLedger.Rows.Count - 1].Cells["Outwards"].Value = this.dgvStockLedger.CalculateColumnSum("Outwards").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
				this.dgvStockLedger.Rows[this.dgvStockLedger.Rows.Count - 1].Cells["ClosingStock"].Value = this.dgvStockLedger.CalculateColumnSum("ClosingStock").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
				this.dgvStockLedger.SetRowBold(this.dgvStockLedger.Rows.Count - 1);
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Sets column widths and writes totals into the last grid row. It assumes the caller
		/// appended a blank row to the bound table before binding and that the grid has the listed
		/// columns.
		/// </summary>
		private void setTransactionGridWidths(ref ZenbeVia.Windows.Forms.DataGridView dgview)
		{
			dgview.Columns["SlNo"].Width = 60;
			dgview.Columns["VchNo"].Width = 70;
			dgview.Columns["VchDate"].Width = 75;
			dgview.Columns["Time"].Width = 75;
			dgview.Columns["Name"].Width = 80;
			dgview.Columns["BatchCode"].Width = 80;
			dgview.Columns["Quantity"].Width = 75;
			dgview.Columns["Uom"].Width = 48;
			dgview.Columns["Len"].Width = 50;
			dgview.Columns["Rate"].Width = 60;
			dgview.Columns["Amount"].Width = 70;
			dgview.Columns["NetAmount"].Width = 70;
			dgview.Columns["TaxAmt"].Width = 70;
			// With user row-adding off, the last row is the appended blank row. For example, 3
			// data rows plus the blank row give a count of 4, so rC is 3.
			int rC = dgview.Rows.Count - 1;
			dgview.Rows[rC].Cells["VchNo"].Value = "Total";
			// The "#,#0.00" format shows 1234.5 as "1,234.50". Only Quantity, Amount and TaxAmt
			// are totalled.
			dgview.Rows[rC].Cells["Quantity"].Value = dgview.CalculateColumnSum("Quantity").ToString("#,#0.00");
			dgview.Rows[rC].Cells["Amount"].Value = dgview.CalculateColumnSum("Amount").ToString("#,#0.00");
			dgview.Rows[rC].Cells["TaxAmt"].Value = dgview.CalculateColumnSum("TaxAmt").ToString("#,#0.00");
			dgview.SetRowBold(dgview.Rows.Count - 1);
		}

		/// <summary>
		/// Runs S_ProductSummaryReport for one voucher type and binds the first table to the grid
		/// for that type. Exceptions are swallowed.
		/// </summary>
		private void LoadProductPurchaseDetails(string VoucherType)
		{
			long procProductID = 0L;
			long procProductBatchID = 0L;
			// Batch-wise view is checked by default. When checked it sends product 0 with the
			// batch id; when unchecked it sends the product id with batch 0, so only one of the
			// two filters is set.
			if (this.chkBatchWise.Checked)
			{
				procProductID = 0L;
				procProductBatchID = this.ProductBatchID;
			}
			else
			{
				procProductID = this.ProductID;
				procProductBatchID = 0L;
			}
			DataSet dsInfo = new DataSet();
			try
			{
				object[,] procParam = new object[8, 2]
				{
					{
						"@ProductID",
						procProductID
					},
					{
						"@ProductBatchID",
						procProductBatchID
					},
					{
						"@BranchID",
						ZenbeVia.General.BRANCHID
					},
					{
						"@VoucherType",
						VoucherType
					},
					{
						"@FinancialYearID",
						ZenbeVia.General.FINANCIALYEARID
					},
					{
						"@FromDate",
						this.dtpFromDate.Value.Date
					},
					{
						"@ToDate",
						this.dtpToDate.Value.Date
					},
					{
						"@WarehouseID",
						this.chkWarehouse.Checked ? System.Convert.ToInt64(this.cbWarehouse.SelectedValue) : this.WarehouseID
					}
				};
				dsInfo = ZenbeVia.DB.ExecuteQuery_SP("S_ProductSummaryReport", procParam);
				// The blank totals row is added before binding so that setTransactionGridWidths
				// finds it last.
				if (dsInfo.Tables.Count > 0)
				{
					DataRow dr = dsInfo.Tables[0].NewRow();
					dsInfo.Tables[0].Rows.Add(dr);
					// Dispatch is by exact string, matching the values passed from the tab
					// handler.
					if (VoucherType == "Purchase")
					{
						this.dgvPurchase.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvPurchase);
					}
					else if (VoucherType == "Sales")
					{
						this.dgvSales.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvSales);
					}
					else if (VoucherType == "Purchase Return")
					{
						this.dgvPurReturn.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvPurReturn);
					}
					else if (VoucherType == "Sales Return")
					{
						this.dgvSalesReturn.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvSalesReturn);
					}
					else if (VoucherType == "Purchase Order")
					{
						this.dgvPurOrder.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvPurOrder);
					}
					else if (VoucherType == "Sales Order")
					{
						this.dgvSalesOrder.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvSalesOrder);
					}
					else if (VoucherType == "Direct_Damage")
					{
						this.dgvDamage.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvDamage);
					}
					else if (VoucherType == "Stock_Adjustment")
					{
						this.dgvExcess.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvExcess);
					}
					else if (VoucherType == "Stock_Transfer")
					{
						this.dgvShortage.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvShortage);
					}
					else if (VoucherType == "OpeningStock")
					{
						this.dgvOpStock.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvOpStock);
					}
					else if (VoucherType == "Purchase Estimate")
					{
						this.dgvPE.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvPE);
					}
					else if (VoucherType == "Purchase")
					{
						this.dgvOthers.DataSource = dsInfo.Tables[0];
						this.setTransactionGridWidths(ref this.dgvOthers);
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// If the sales or purchase grids already have rows when the form first appears, their last
		/// row (the totals row) is made bold.
		/// </summary>
		private void frmProductSummaryRpt_Shown(object sender, System.EventArgs e)
		{
			if (this.dgvSales.Rows.Count > 0)
			{
				this.dgvSales.SetRowBold(this.dgvSales.Rows.Count - 1);
			}
			if (this.dgvPurchase.Rows.Count > 0)
			{
				this.dgvPurchase.SetRowBold(this.dgvPurchase.Rows.Count - 1);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Pressing Enter in a non-empty product code box looks up that code.
		/// </summary>
		private void txtProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return && this.txtProductCode.Text != "")
			{
				this.LoadProdctToCombo();
			}
		}

		/// <summary>
		/// Selects the first product returned for the code. It does not load data, so Show is still
		/// needed, and nothing changes if no row comes back.
		/// </summary>
		private void LoadProdctToCombo()
		{
			DataSet dsInfo = new DataSet();
			dsInfo = this.objPrd.LoadProductsByCode(this.txtProductCode.Text);
			if (dsInfo.Tables[0].Rows.Count > 0)
			{
				this.cbProducts.SelectedValue = (object)System.Convert.ToInt64("0"+ dsInfo.Tables[0].Rows[0]["productID"].ToString());
			}
		}

		/// <summary>
		/// The warehouse is read from the combo only when data loads, so nothing happens on
		/// selection change.
		/// </summary>
		private void cbWarehouse_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Disposes designer components, if any, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The batch grid uses full-row selection, which the SelectedRows reads
		/// rely on, and the basic-info tab comes first.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt));
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.tabProducts = new ZenbeVia.Windows.Forms.TabControl();
			this.tbBasicInfo = new System.Windows.Forms.TabPage();
			this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvProducts = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbStockLedger = new System.Windows.Forms.TabPage();
			this.dgvStockLedger = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbPurchase = new System.Windows.Forms.TabPage();
			this.dgvPurchase = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbSales = new System.Windows.Forms.TabPage();
			this.dgvSales = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbPurchaseReturn = new System.Windows.Forms.TabPage();
			this.dgvPurReturn = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbPurchaseOrder = new System.Windows.Forms.TabPage();
			this.dgvPurOrder = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbSalesReturn = new System.Windows.Forms.TabPage();
			this.dgvSalesReturn = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbSalesOrder = new System.Windows.Forms.TabPage();
			this.dgvSalesOrder = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbDamage = new System.Windows.Forms.TabPage();
			this.dgvDamage = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbExcess = new System.Windows.Forms.TabPage();
			this.dgvExcess = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbShortage = new System.Windows.Forms.TabPage();
			this.dgvShortage = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbOpeningStock = new System.Windows.Forms.TabPage();
			this.dgvOpStock = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbPurchaseEstimate = new System.Windows.Forms.TabPage();
			this.dgvPE = new ZenbeVia.Windows.Forms.DataGridView();
			this.tbOthers = new System.Windows.Forms.TabPage();
			this.dgvOthers = new ZenbeVia.Windows.Forms.DataGridView();
			this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			this.cbProducts = new ZenleTo.ProductCombo();
			this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblToDate = new ZenbeVia.Windows.Forms.Label();
			this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
			this.cbWarehouse = new ZenleTo.WarehouseCombo();
			this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
			this.tabProducts.SuspendLayout();
			this.tbBasicInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvProductBatch).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvProducts).BeginInit();
			this.tbStockLedger.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvStockLedger).BeginInit();
			this.tbPurchase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvPurchase).BeginInit();
			this.tbSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSales).BeginInit();
			this.tbPurchaseReturn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvPurReturn).BeginInit();
			this.tbPurchaseOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvPurOrder).BeginInit();
			this.tbSalesReturn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSalesReturn).BeginInit();
			this.tbSalesOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSalesOrder).BeginInit();
			this.tbDamage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvDamage).BeginInit();
			this.tbExcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvExcess).BeginInit();
			this.tbShortage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvShortage).BeginInit();
			this.tbOpeningStock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvOpStock).BeginInit();
			this.tbPurchaseEstimate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvPE).BeginInit();
			this.tbOthers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvOthers).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Location = new System.Drawing.Point(10, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Product";
			this.tabProducts.Controls.Add(this.tbBasicInfo);
			this.tabProducts.Controls.Add(this.tbStockLedger);
			this.tabProducts.Controls.Add(this.tbPurchase);
			this.tabProducts.Controls.Add(this.tbSales);
			this.tabProducts.Controls.Add(this.tbPurchaseReturn);
			this.tabProducts.Controls.Add(this.tbPurchaseOrder);
			this.tabProducts.Controls.Add(this.tbSalesReturn);
			this.tabProducts.Controls.Add(this.tbSalesOrder);
			this.tabProducts.Controls.Add(this.tbDamage);
			this.tabProducts.Controls.Add(this.tbExcess);
			this.tabProducts.Controls.Add(this.tbShortage);
			this.tabProducts.Controls.Add(this.tbOpeningStock);
			this.tabProducts.Controls.Add(this.tbPurchaseEstimate);
			this.tabProducts.Controls.Add(this.tbOthers);
			this.tabProducts.Location = new System.Drawing.Point(3, 97);
			this.tabProducts.Name = "tabProducts";
			this.tabProducts.SelectedIndex = 0;
			this.tabProducts.Size = new System.Drawing.Size(938, 400);
			this.tabProducts.TabIndex = 4;
			this.tabProducts.SelectedIndexChanged += new System.EventHandler(this.tabProducts_SelectedIndexChanged);
			this.tbBasicInfo.Controls.Add(this.dgvProductBatch);
			this.tbBasicInfo.Controls.Add(this.dgvProducts);
			this.tbBasicInfo.Location = new System.Drawing.Point(4, 22);
			this.tbBasicInfo.Name = "tbBasicInfo";
			this.tbBasicInfo.Padding = new System.Windows.Forms.Padding(3);
			this.tbBasicInfo.Size = new System.Drawing.Size(930, 374);
			this.tbBasicInfo.TabIndex = 0;
			this.tbBasicInfo.Text = "Batch Wise";
			this.tbBasicInfo.UseVisualStyleBackColor = true;
			this.dgvProductBatch.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvProductBatch.BackgroundColor = System.Drawing.Color.White;
			this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductBatch.ControlCode = null;
			this.dgvProductBatch.CustomeErrorText = "";
			this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductBatch.GridViewCode = "ProductSummaryReport_ProductBatch";
			this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductBatch.Location = new System.Drawing.Point(1, 138);
			this.dgvProductBatch.MoveToNextOnEnterKey = true;
			this.dgvProductBatch.Name = "dgvProductBatch";
			this.dgvProductBatch.ReadOnly = true;
			this.dgvProductBatch.RequiredColumnIndex = 0;
			this.dgvProductBatch.RowHeadersWidth = 21;
			this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductBatch.ShowAutoSummary = false;
			this.dgvProductBatch.ShowSummaryRow = false;
			this.dgvProductBatch.Size = new System.Drawing.Size(923, 230);
			this.dgvProductBatch.TabIndex = 1;
			this.dgvProductBatch.UserNavigation = false;
			this.dgvProducts.AllowUserToAddRows = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvProducts.BackgroundColor = System.Drawing.Color.White;
			this.dgvProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProducts.ControlCode = null;
			this.dgvProducts.CustomeErrorText = "";
			this.dgvProducts.FirstVisibleWritableColumnIndex = 0;
			this.dgvProducts.GridViewCode = "ProductSummaryReport_Products";
			this.dgvProducts.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProducts.Location = new System.Drawing.Point(3, 6);
			this.dgvProducts.MoveToNextOnEnterKey = true;
			this.dgvProducts.Name = "dgvProducts";
			this.dgvProducts.ReadOnly = true;
			this.dgvProducts.RequiredColumnIndex = 0;
			this.dgvProducts.RowHeadersWidth = 21;
			this.dgvProducts.ShowAutoSummary = false;
			this.dgvProducts.ShowSummaryRow = false;
			this.dgvProducts.Size = new System.Drawing.Size(921, 129);
			this.dgvProducts.TabIndex = 0;
			this.dgvProducts.UserNavigation = false;
			this.tbStockLedger.Controls.Add(this.dgvStockLedger);
			this.tbStockLedger.Location = new System.Drawing.Point(4, 22);
			this.tbStockLedger.Name = "tbStockLedger";
			this.tbStockLedger.Padding = new System.Windows.Forms.Padding(3);
			this.tbStockLedger.Size = new System.Drawing.Size(930, 374);
			this.tbStockLedger.TabIndex = 9;
			this.tbStockLedger.Text = "Stock Ledger";
			this.tbStockLedger.UseVisualStyleBackColor = true;
			this.dgvStockLedger.AllowUserToAddRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.dgvStockLedger.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvStockLedger.BackgroundColor = System.Drawing.Color.White;
			this.dgvStockLedger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvStockLedger.ControlCode = null;
			this.dgvStockLedger.CustomeErrorText = "";
			this.dgvStockLedger.FirstVisibleWritableColumnIndex = 0;
			this.dgvStockLedger.GridViewCode = "ProductSummaryReport_SL";
			this.dgvStockLedger.LastKey = System.Windows.Forms.Keys.None;
			this.dgvStockLedger.Location = new System.Drawing.Point(6, 5);
			this.dgvStockLedger.MoveToNextOnEnterKey = true;
			this.dgvStockLedger.Name = "dgvStockLedger";
			this.dgvStockLedger.ReadOnly = true;
			this.dgvStockLedger.RequiredColumnIndex = 0;
			this.dgvStockLedger.ShowAutoSummary = false;
			this.dgvStockLedger.ShowSummaryRow = false;
			this.dgvStockLedger.Size = new System.Drawing.Size(918, 365);
			this.dgvStockLedger.TabIndex = 3;
			this.dgvStockLedger.UserNavigation = false;
			this.tbPurchase.Controls.Add(this.dgvPurchase);
			this.tbPurchase.Location = new System.Drawing.Point(4, 22);
			this.tbPurchase.Name = "tbPurchase";
			this.tbPurchase.Padding = new System.Windows.Forms.Padding(3);
			this.tbPurchase.Size = new System.Drawing.Size(930, 374);
			this.tbPurchase.TabIndex = 1;
			this.tbPurchase.Text = "Purchase";
			this.tbPurchase.UseVisualStyleBackColor = true;
			this.dgvPurchase.AllowUserToAddRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			this.dgvPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPurchase.BackgroundColor = System.Drawing.Color.White;
			this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPurchase.ControlCode = null;
			this.dgvPurchase.CustomeErrorText = "";
			this.dgvPurchase.FirstVisibleWritableColumnIndex = 0;
			this.dgvPurchase.GridViewCode = "ProductSummaryReport_Purchase";
			this.dgvPurchase.LastKey = System.Windows.Forms.Keys.None;
			this.dgvPurchase.Location = new System.Drawing.Point(4, 5);
			this.dgvPurchase.MoveToNextOnEnterKey = true;
			this.dgvPurchase.Name = "dgvPurchase";
			this.dgvPurchase.ReadOnly = true;
			this.dgvPurchase.RequiredColumnIndex = 0;
			this.dgvPurchase.ShowAutoSummary = false;
			this.dgvPurchase.ShowSummaryRow = false;
			this.dgvPurchase.Size = new System.Drawing.Size(923, 365);
			this.dgvPurchase.TabIndex = 0;
			this.dgvPurchase.UserNavigation = false;
			this.tbSales.Controls.Add(this.dgvSales);
			this.tbSales.Location = new System.Drawing.Point(4, 22);
			this.tbSales.Name = "tbSales";
			this.tbSales.Padding = new System.Windows.Forms.Padding(3);
			this.tbSales.Size = new System.Drawing.Size(930, 374);
			this.tbSales.TabIndex = 2;
			this.tbSales.Text = "Sales";
			this.tbSales.UseVisualStyleBackColor = true;
			this.dgvSales.AllowUserToAddRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			this.dgvSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvSales.BackgroundColor = System.Drawing.Color.White;
			this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSales.ControlCode = null;
			this.dgvSales.CustomeErrorText = "";
			this.dgvSales.FirstVisibleWritableColumnIndex = 0;
			this.dgvSales.GridViewCode = "ProductSummaryReport_Sales";
			this.dgvSales.LastKey = System.Windows.Forms.Keys.None;
			this.dgvSales.Location = new System.Drawing.Point(6, 5);
			this.dgvSales.MoveToNextOnEnterKey = true;
			this.dgvSales.Name = "dgvSales";
			this.dgvSales.ReadOnly = true;
			this.dgvSales.RequiredColumnIndex = 0;
			this.dgvSales.ShowAutoSummary = false;
			this.dgvSales.ShowSummaryRow = false;
			this.dgvSales.Size = new System.Drawing.Size(924, 365);
			this.dgvSales.TabIndex = 1;
			this.dgvSales.UserNavigation = false;
			this.tbPurchaseReturn.Controls.Add(this.dgvPurReturn);
			this.tbPurchaseReturn.Location = new System.Drawing.Point(4, 22);
			this.tbPurchaseReturn.Name = "tbPurchaseReturn";
			this.tbPurchaseReturn.Padding = new System.Windows.Forms.Padding(3);
			this.tbPurchaseReturn.Size = new System.Drawing.Size(930, 374);
			this.tbPurchaseReturn.TabIndex = 3;
			this.tbPurchaseReturn.Text = "Purchase Return";
			this.tbPurchaseReturn.UseVisualStyleBackColor = true;
			this.dgvPurReturn.AllowUserToAddRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			this.dgvPurReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvPurReturn.BackgroundColor = System.Drawing.Color.White;
			this.dgvPurReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPurReturn.ControlCode = null;
			this.dgvPurReturn.CustomeErrorText = "";
			this.dgvPurReturn.FirstVisibleWritableColumnIndex = 0;
			this.dgvPurReturn.GridViewCode = "ProductSummaryReport_PurchaseReturn";
			this.dgvPurReturn.LastKey = System.Windows.Forms.Keys.None;
			this.dgvPurReturn.Location = new System.Drawing.Point(6, 5);
			this.dgvPurReturn.MoveToNextOnEnterKey = true;
			this.dgvPurReturn.Name = "dgvPurReturn";
			this.dgvPurReturn.ReadOnly = true;
			this.dgvPurReturn.RequiredColumnIndex = 0;
			this.dgvPurReturn.ShowAutoSummary = false;
			this.dgvPurReturn.ShowSummaryRow = false;
			this.dgvPurReturn.Size = new System.Drawing.Size(921, 365);
			this.dgvPurReturn.TabIndex = 2;
			this.dgvPurReturn.UserNavigation = false;
			this.tbPurchaseOrder.Controls.Add(this.dgvPurOrder);
			this.tbPurchaseOrder.Location = new System.Drawing.Point(4, 22);
			this.tbPurchaseOrder.Name = "tbPurchaseOrder";
			this.tbPurchaseOrder.Padding = new System.Windows.Forms.Padding(3);
			this.tbPurchaseOrder.Size = new System.Drawing.Size(930, 374);
			this.tbPurchaseOrder.TabIndex = 4;
			this.tbPurchaseOrder.Text = "Purchase Order";
			this.tbPurchaseOrder.UseVisualStyleBackColor = true;
			this.dgvPurOrder.AllowUserToAddRows = false;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
			this.dgvPurOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvPurOrder.BackgroundColor = System.Drawing.Color.White;
			this.dgvPurOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPurOrder.ControlCode = null;
			this.dgvPurOrder.CustomeErrorText = "";
			this.dgvPurOrder.FirstVisibleWritableColumnIndex = 0;
			this.dgvPurOrder.GridViewCode = "ProductSummaryReport_PurchaseOrder";
			this.dgvPurOrder.LastKey = System.Windows.Forms.Keys.None;
			this.dgvPurOrder.Location = new System.Drawing.Point(6, 5);
			this.dgvPurOrder.MoveToNextOnEnterKey = true;
			this.dgvPurOrder.Name = "dgvPurOrder";
			this.dgvPurOrder.ReadOnly = true;
			this.dgvPurOrder.RequiredColumnIndex = 0;
			this.dgvPurOrder.ShowAutoSummary = false;
			this.dgvPurOrder.ShowSummaryRow = false;
			this.dgvPurOrder.Size = new System.Drawing.Size(918, 365);
			this.dgvPurOrder.TabIndex = 2;
			this.dgvPurOrder.UserNavigation = false;
			this.tbSalesReturn.Controls.Add(this.dgvSalesReturn);
			this.tbSalesReturn.Location = new System.Drawing.Point(4, 22);
			this.tbSalesReturn.Name = "tbSalesReturn";
			this.tbSalesReturn.Padding = new System.Windows.Forms.Padding(3);
			this.tbSalesReturn.Size = new System.Drawing.Size(930, 374);
			this.tbSalesReturn.TabIndex = 5;
			this.tbSalesReturn.Text = "Sales Return";
			this.tbSalesReturn.UseVisualStyleBackColor = true;
			this.dgvSalesReturn.AllowUserToAddRows = false;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			this.dgvSalesReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvSalesReturn.BackgroundColor = System.Drawing.Color.White;
			this.dgvSalesReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSalesReturn.ControlCode = null;
			this.dgvSalesReturn.CustomeErrorText = "";
			this.dgvSalesReturn.FirstVisibleWritableColumnIndex = 0;
			this.dgvSalesReturn.GridViewCode = "ProductSummaryReport_SalesReturn";
			this.dgvSalesReturn.LastKey = System.Windows.Forms.Keys.None;
			this.dgvSalesReturn.Location = new System.Drawing.Point(6, 5);
			this.dgvSalesReturn.MoveToNextOnEnterKey = true;
			this.dgvSalesReturn.Name = "dgvSalesReturn";
			this.dgvSalesReturn.ReadOnly = true;
			this.dgvSalesReturn.RequiredColumnIndex = 0;
			this.dgvSalesReturn.ShowAutoSummary = false;
			this.dgvSalesReturn.ShowSummaryRow = false;
			this.dgvSalesReturn.Size = new System.Drawing.Size(918, 365);
			this.dgvSalesReturn.TabIndex = 2;
			this.dgvSalesReturn.UserNavigation = false;
			this.tbSalesOrder.Controls.Add(this.dgvSalesOrder);
			this.tbSalesOrder.Location = new System.Drawing.Point(4, 22);
			this.tbSalesOrder.Name = "tbSalesOrder";
			this.tbSalesOrder.Padding = new System.Windows.Forms.Padding(3);
			this.tbSalesOrder.Size = new System.Drawing.Size(930, 374);
			this.tbSalesOrder.TabIndex = 6;
			this.tbSalesOrder.Text = "Sales Order";
			this.tbSalesOrder.UseVisualStyleBackColor = true;
			this.dgvSalesOrder.AllowUserToAddRows = false;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			this.dgvSalesOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvSalesOrder.BackgroundColor = System.Drawing.Color.White;
			this.dgvSalesOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSalesOrder.ControlCode = null;
			this.dgvSalesOrder.CustomeErrorText = "";
			this.dgvSalesOrder.FirstVisibleWritableColumnIndex = 0;
			this.dgvSalesOrder.GridViewCode = "ProductSummaryReport_SalesOrder";
			this.dgvSalesOrder.LastKey = System.Windows.Forms.Keys.None;
			this.dgvSalesOrder.Location = new System.Drawing.Point(6, 5);
			this.dgvSalesOrder.MoveToNextOnEnterKey = true;
			this.dgvSalesOrder.Name = "dgvSalesOrder";
			this.dgvSalesOrder.ReadOnly = true;
			this.dgvSalesOrder.RequiredColumnIndex = 0;
			this.dgvSalesOrder.ShowAutoSummary = false;
			this.dgvSalesOrder.ShowSummaryRow = false;
			this.dgvSalesOrder.Size = new System.Drawing.Size(918, 365);
			this.dgvSalesOrder.TabIndex = 2;
			this.dgvSalesOrder.UserNavigation = false;
			this.tbDamage.Controls.Add(this.dgvDamage);
			this.tbDamage.Location = new System.Drawing.Point(4, 22);
			this.tbDamage.Name = "tbDamage";
			this.tbDamage.Padding = new System.Windows.Forms.Padding(3);
			this.tbDamage.Size = new System.Drawing.Size(930, 374);
			this.tbDamage.TabIndex = 7;
			this.tbDamage.Text = "OP Stock";
			this.tbDamage.UseVisualStyleBackColor = true;
			this.dgvDamage.AllowUserToAddRows = false;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
			this.dgvDamage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvDamage.BackgroundColor = System.Drawing.Color.White;
			this.dgvDamage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDamage.ControlCode = null;
			this.dgvDamage.CustomeErrorText = "";
			this.dgvDamage.FirstVisibleWritableColumnIndex = 0;
			this.dgvDamage.GridViewCode = "ProductSummaryReport_Damage";
			this.dgvDamage.LastKey = System.Windows.Forms.Keys.None;
			this.dgvDamage.Location = new System.Drawing.Point(6, 5);
			this.dgvDamage.MoveToNextOnEnterKey = true;
			this.dgvDamage.Name = "dgvDamage";
			this.dgvDamage.ReadOnly = true;
			this.dgvDamage.RequiredColumnIndex = 0;
			this.dgvDamage.ShowAutoSummary = false;
			this.dgvDamage.ShowSummaryRow = false;
			this.dgvDamage.Size = new System.Drawing.Size(918, 365);
			this.dgvDamage.TabIndex = 2;
			this.dgvDamage.UserNavigation = false;
			this.tbExcess.Controls.Add(this.dgvExcess);
			this.tbExcess.Location = new System.Drawing.Point(4, 22);
			this.tbExcess.Name = "tbExcess";
			this.tbExcess.Padding = new System.Windows.Forms.Padding(3);
			this.tbExcess.Size = new System.Drawing.Size(930, 374);
			this.tbExcess.TabIndex = 8;
			this.tbExcess.Text = "Adjustment";
			this.tbExcess.UseVisualStyleBackColor = true;
			this.dgvExcess.AllowUserToAddRows = false;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
			this.dgvExcess.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvExcess.BackgroundColor = System.Drawing.Color.White;
			this.dgvExcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExcess.ControlCode = null;
			this.dgvExcess.CustomeErrorText = "";
			this.dgvExcess.FirstVisibleWritableColumnIndex = 0;
			this.dgvExcess.GridViewCode = "ProductSummaryReport_Excess";
			this.dgvExcess.LastKey = System.Windows.Forms.Keys.None;
			this.dgvExcess.Location = new System.Drawing.Point(6, 5);
			this.dgvExcess.MoveToNextOnEnterKey = true;
			this.dgvExcess.Name = "dgvExcess";
			this.dgvExcess.ReadOnly = true;
			this.dgvExcess.RequiredColumnIndex = 0;
			this.dgvExcess.ShowAutoSummary = false;
			this.dgvExcess.ShowSummaryRow = false;
			this.dgvExcess.Size = new System.Drawing.Size(918, 365);
			this.dgvExcess.TabIndex = 2;
			this.dgvExcess.UserNavigation = false;
			this.tbShortage.Controls.Add(this.dgvShortage);
			this.tbShortage.Location = new System.Drawing.Point(4, 22);
			this.tbShortage.Name = "tbShortage";
			this.tbShortage.Padding = new System.Windows.Forms.Padding(3);
			this.tbShortage.Size = new System.Drawing.Size(930, 374);
			this.tbShortage.TabIndex = 10;
			this.tbShortage.Text = "Transfer";
			this.tbShortage.UseVisualStyleBackColor = true;
			this.dgvShortage.AllowUserToAddRows = false;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
			this.dgvShortage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
			this.dgvShortage.BackgroundColor = System.Drawing.Color.White;
			this.dgvShortage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvShortage.ControlCode = null;
			this.dgvShortage.CustomeErrorText = "";
			this.dgvShortage.FirstVisibleWritableColumnIndex = 0;
			this.dgvShortage.GridViewCode = "ProductSummaryReport_Shortage";
			this.dgvShortage.LastKey = System.Windows.Forms.Keys.None;
			this.dgvShortage.Location = new System.Drawing.Point(6, 5);
			this.dgvShortage.MoveToNextOnEnterKey = true;
			this.dgvShortage.Name = "dgvShortage";
			this.dgvShortage.ReadOnly = true;
			this.dgvShortage.RequiredColumnIndex = 0;
			this.dgvShortage.ShowAutoSummary = false;
			this.dgvShortage.ShowSummaryRow = false;
			this.dgvShortage.Size = new System.Drawing.Size(921, 365);
			this.dgvShortage.TabIndex = 2;
			this.dgvShortage.UserNavigation = false;
			this.tbOpeningStock.Controls.Add(this.dgvOpStock);
			this.tbOpeningStock.Location = new System.Drawing.Point(4, 22);
			this.tbOpeningStock.Name = "tbOpeningStock";
			this.tbOpeningStock.Padding = new System.Windows.Forms.Padding(3);
			this.tbOpeningStock.Size = new System.Drawing.Size(930, 374);
			this.tbOpeningStock.TabIndex = 11;
			this.tbOpeningStock.Text = "Opening Stock";
			this.tbOpeningStock.UseVisualStyleBackColor = true;
			this.dgvOpStock.AllowUserToAddRows = false;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
			this.dgvOpStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
			this.dgvOpStock.BackgroundColor = System.Drawing.Color.White;
			this.dgvOpStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvOpStock.ControlCode = null;
			this.dgvOpStock.CustomeErrorText = "";
			this.dgvOpStock.FirstVisibleWritableColumnIndex = 0;
			this.dgvOpStock.GridViewCode = "ProductSummaryReport_OpStock";
			this.dgvOpStock.LastKey = System.Windows.Forms.Keys.None;
			this.dgvOpStock.Location = new System.Drawing.Point(6, 5);
			this.dgvOpStock.MoveToNextOnEnterKey = true;
			this.dgvOpStock.Name = "dgvOpStock";
			this.dgvOpStock.ReadOnly = true;
			this.dgvOpStock.RequiredColumnIndex = 0;
			this.dgvOpStock.ShowAutoSummary = false;
			this.dgvOpStock.ShowSummaryRow = false;
			this.dgvOpStock.Size = new System.Drawing.Size(918, 365);
			this.dgvOpStock.TabIndex = 3;
			this.dgvOpStock.UserNavigation = false;
			this.tbPurchaseEstimate.Controls.Add(this.dgvPE);
			this.tbPurchaseEstimate.Location = new System.Drawing.Point(4, 22);
			this.tbPurchaseEstimate.Name = "tbPurchaseEstimate";
			this.tbPurchaseEstimate.Padding = new System.Windows.Forms.Padding(3);
			this.tbPurchaseEstimate.Size = new System.Drawing.Size(930, 374);
			this.tbPurchaseEstimate.TabIndex = 12;
			this.tbPurchaseEstimate.Text = "Purchase Estimate";
			this.tbPurchaseEstimate.UseVisualStyleBackColor = true;
			this.dgvPE.AllowUserToAddRows = false;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
			this.dgvPE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
			this.dgvPE.BackgroundColor = System.Drawing.Color.White;
			this.dgvPE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPE.ControlCode = null;
			this.dgvPE.CustomeErrorText = "";
			this.dgvPE.FirstVisibleWritableColumnIndex = 0;
			this.dgvPE.GridViewCode = "ProductSummaryReport_PE";
			this.dgvPE.LastKey = System.Windows.Forms.Keys.None;
			this.dgvPE.Location = new System.Drawing.Point(6, 5);
			this.dgvPE.MoveToNextOnEnterKey = true;
			this.dgvPE.Name = "dgvPE";
			this.dgvPE.ReadOnly = true;
			this.dgvPE.RequiredColumnIndex = 0;
			this.dgvPE.ShowAutoSummary = false;
			this.dgvPE.ShowSummaryRow = false;
			this.dgvPE.Size = new System.Drawing.Size(918, 365);
			this.dgvPE.TabIndex = 4;
			this.dgvPE.UserNavigation = false;
			this.tbOthers.Controls.Add(this.dgvOthers);
			this.tbOthers.Location = new System.Drawing.Point(4, 22);
			this.tbOthers.Name = "tbOthers";
			this.tbOthers.Size = new System.Drawing.Size(930, 374);
			this.tbOthers.TabIndex = 13;
			this.tbOthers.Text = "Others";
			this.tbOthers.UseVisualStyleBackColor = true;
			this.dgvOthers.AllowUserToAddRows = false;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
			this.dgvOthers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
			this.dgvOthers.BackgroundColor = System.Drawing.Color.White;
			this.dgvOthers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvOthers.ControlCode = null;
			this.dgvOthers.CustomeErrorText = "";
			this.dgvOthers.FirstVisibleWritableColumnIndex = 0;
			this.dgvOthers.GridViewCode = "ProductSummaryReport_Others";
			this.dgvOthers.LastKey = System.Windows.Forms.Keys.None;
			this.dgvOthers.Location = new System.Drawing.Point(6, 5);
			this.dgvOthers.MoveToNextOnEnterKey = true;
			this.dgvOthers.Name = "dgvOthers";
			this.dgvOthers.ReadOnly = true;
			this.dgvOthers.RequiredColumnIndex = 0;
			this.dgvOthers.ShowAutoSummary = false;
			this.dgvOthers.ShowSummaryRow = false;
			this.dgvOthers.Size = new System.Drawing.Size(921, 365);
			this.dgvOthers.TabIndex = 4;
			this.dgvOthers.UserNavigation = false;
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Image = (System.Drawing.Image)resources.GetObject("btnShow.Image");
			this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShow.Location = new System.Drawing.Point(350, 51);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(80, 28);
			this.btnShow.TabIndex = 3;
			this.btnShow.Tag = "ProductSummaryReport_Show";
			this.btnShow.Text = "Show";
			this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(btnShow_Click);
			this.cbProducts.AllowDrop = true;
			this.cbProducts.AllowEmptyString = false;
			this.cbProducts.AllowNonListItem = false;
			this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProducts.AutoFocusToPreviousControl = true;
			this.cbProducts.AutoFoucsToNextControl = true;
			this.cbProducts.BackColor = System.Drawing.Color.White;
			this.cbProducts.ControlCode = null;
			this.cbProducts.ControlValue = null;
			this.cbProducts.FormattingEnabled = true;
			this.cbProducts.HasControlKeyPressed = false;
			this.cbProducts.Location = new System.Drawing.Point(87, 53);
			this.cbProducts.Name = "cbProducts";
			this.cbProducts.Size = new System.Drawing.Size(257, 21);
			this.cbProducts.TabIndex = 2;
			this.txtProductCode.AllowEmptyString = true;
			this.txtProductCode.AutoFocusToPreviousControl = true;
			this.txtProductCode.AutoFoucsToNextControl = true;
			this.txtProductCode.BackColor = System.Drawing.Color.White;
			this.txtProductCode.ControlCode = null;
			this.txtProductCode.ControlValue = null;
			this.txtProductCode.HideSelection = false;
			this.txtProductCode.Location = new System.Drawing.Point(87, 30);
			this.txtProductCode.Name = "txtProductCode";
			this.txtProductCode.Size = new System.Drawing.Size(100, 20);
			this.txtProductCode.TabIndex = 1;
			this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(txtProductCode_KeyDown);
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Location = new System.Drawing.Point(9, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Product Code";
			this.chkBatchWise.AutoFoucsToNextControl = true;
			this.chkBatchWise.AutoSize = true;
			this.chkBatchWise.Checked = true;
			this.chkBatchWise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBatchWise.ControlCode = null;
			this.chkBatchWise.ControlValue = null;
			this.chkBatchWise.Location = new System.Drawing.Point(467, 6);
			this.chkBatchWise.Name = "chkBatchWise";
			this.chkBatchWise.Size = new System.Drawing.Size(105, 17);
			this.chkBatchWise.TabIndex = 10;
			this.chkBatchWise.Text = "Batch  Wise View";
			this.chkBatchWise.UseVisualStyleBackColor = true;
			this.lineSeprator1.Location = new System.Drawing.Point(-8, 81);
			this.lineSeprator1.Name = "lineSeprator1";
			this.lineSeprator1.Size = new System.Drawing.Size(805, 11);
			this.lineSeprator1.TabIndex = 8;
			this.lineSeprator1.TabStop = false;
			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(466, 50);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 11;
			this.btnClose.Tag = "Common_Close";
			this.btnClose.Text = "Close";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(btnClose_Click);
			this.dtpToDate.AutoFoucsToNextControl = true;
			this.dtpToDate.ControlCode = null;
			this.dtpToDate.CustomFormat = "dd/MM/yyyy";
			this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpToDate.Location = new System.Drawing.Point(245, 6);
			this.dtpToDate.Name = "dtpToDate";
			this.dtpToDate.Size = new System.Drawing.Size(113, 20);
			this.dtpToDate.TabIndex = 13;
			this.dtpFromDate.AutoFoucsToNextControl = true;
			this.dtpFromDate.ControlCode = null;
			this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new System.Drawing.Point(86, 6);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.Size = new System.Drawing.Size(101, 20);
			this.dtpFromDate.TabIndex = 12;
			this.lblToDate.AutoSize = true;
			this.lblToDate.ControlCode = null;
			this.lblToDate.Location = new System.Drawing.Point(195, 9);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(45, 13);
			this.lblToDate.TabIndex = 70;
			this.lblToDate.Text = "To Date";
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.ControlCode = null;
			this.lblFromDate.Location = new System.Drawing.Point(10, 7);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(57, 13);
			this.lblFromDate.TabIndex = 69;
			this.lblFromDate.Text = "From Date";
			this.cbWarehouse.AllowDrop = true;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.FormattingEnabled = true;
			this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(467, 26);
			this.cbWarehouse.Name = "cbWarehouse";
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(145, 21);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
			this.cbWarehouse.TabIndex = 71;
			this.cbWarehouse.Visible = false;
			this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(cbWarehouse_SelectedIndexChanged);
			this.chkWarehouse.AutoFoucsToNextControl = true;
			this.chkWarehouse.AutoSize = true;
			this.chkWarehouse.ControlCode = null;
			this.chkWarehouse.ControlValue = null;
			this.chkWarehouse.Location = new System.Drawing.Point(381, 27);
			this.chkWarehouse.Name = "chkWarehouse";
			this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
			this.chkWarehouse.TabIndex = 72;
			this.chkWarehouse.Text = "Warehouse";
			this.chkWarehouse.UseVisualStyleBackColor = true;
			this.chkWarehouse.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(953, 502);
			base.Controls.Add(this.chkWarehouse);
			base.Controls.Add(this.cbWarehouse);
			base.Controls.Add(this.dtpToDate);
			base.Controls.Add(this.dtpFromDate);
			base.Controls.Add(this.lblToDate);
			base.Controls.Add(this.lblFromDate);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.lineSeprator1);
			base.Controls.Add(this.chkBatchWise);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtProductCode);
			base.Controls.Add(this.btnShow);
			base.Controls.Add(this.tabProducts);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.cbProducts);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "ProductSummary";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Product Summary";
			base.Shown += new System.EventHandler(frmProductSummaryRpt_Shown);
			this.tabProducts.ResumeLayout(false);
			this.tbBasicInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvProductBatch).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvProducts).EndInit();
			this.tbStockLedger.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvStockLedger).EndInit();
			this.tbPurchase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvPurchase).EndInit();
			this.tbSales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvSales).EndInit();
			this.tbPurchaseReturn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvPurReturn).EndInit();
			this.tbPurchaseOrder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvPurOrder).EndInit();
			this.tbSalesReturn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvSalesReturn).EndInit();
			this.tbSalesOrder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvSalesOrder).EndInit();
			this.tbDamage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvDamage).EndInit();
			this.tbExcess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvExcess).EndInit();
			this.tbShortage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvShortage).EndInit();
			this.tbOpeningStock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvOpStock).EndInit();
			this.tbPurchaseEstimate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvPE).EndInit();
			this.tbOthers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvOthers).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
