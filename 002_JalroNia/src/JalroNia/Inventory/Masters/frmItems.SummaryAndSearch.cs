/*
 * Backs the item master form's summary, multi-rate, unit and search screens, plus a static class
 * of the procedure, parameter and column names they use. The batch, stock and transaction
 * summaries each run a stored procedure through DB.ExecuteQuery_SP and bind its first result table
 * to a grid. When that table has rows, the stock and transaction summaries also write column
 * totals into the grid's last row. The multi-rate grid is edited through the single txtData box:
 * CellEnter moves the box over a rate cell, and the box's key handlers write the value back and
 * move the current cell. Searching fills dgvSearch, and choosing a row copies its columns into obj
 * before the form's detail, unit and rate views are reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using Dapper;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
	public partial class frmItems : ZenbeVia.Windows.Forms.Form
	{		
	    /// <summary>
	    /// Ticks chkHold with a lime background when the hold procedure returns a row whose IsHold
	    /// is above zero, and clears it otherwise. An empty result leaves chkHold as it was. The
	    /// first batch row is selected beforehand so that SelectedRows has an entry whenever the
	    /// grid has rows. Exceptions, including one from an empty batch grid, are swallowed.
	    /// </summary>
	    private void GetHoldSatusofSelectedItem()
        {
            try
            {
                if (dgvBatches.Rows.Count > 0)
                {
                    dgvBatches.Rows[0].Selected = true;
                }
                DataSet ds = new DataSet();
                // Sends the batch ID under @ProductBatchID and the branch under the @BranchiD
                // spelling.
                object[,] param2 = { { "@ProductBatchID", dgvBatches.SelectedRows[0].Cells[LangCnf.Inventory.ProductBatchID].Value }, { LangCnf.Inventory.BranchId, General.BRANCHID } };
                ds = DB.ExecuteQuery_SP(LangCnf.Inventory.ProductBatchHoldStatus, param2);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    chkHold.Visible = true;
                    // IsHold is read as an integer, so any positive value shows as held and 0
                    // clears the tick.
                    int nvalue = Convert.ToInt32(ds.Tables[0].Rows[0][LangCnf.Inventory.IsHold]);
                    if (nvalue > 0)
                    {
                        chkHold.Checked = true;
                        chkHold.BackColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        chkHold.Checked = false;
                        chkHold.BackColor = System.Drawing.Color.Transparent;
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
		#region ProductSummary
		private void ItemStockSummary(int Warehouse_ID)
		{
			try
			 {
				DataSet objds = new DataSet ();
				// The current batch row's Batch ID is sent as @ProductID, so Convert.ToInt64 needs
				// that cell to hold a number.
				object[,] param = { { LangCnf.Inventory.ProductID, Convert.ToInt64(dgvBatches.CurrentRow.Cells[LangCnf.Inventory.ProductBatchID].Value) }, { LangCnf.Inventory.BRANCHID, General.BRANCHID }, { LangCnf.Inventory.Warehouse_ID, Warehouse_ID } };
				objds = DB.ExecuteQuery_SP (LangCnf.Inventory.ProductStockSummary, param);

				// On the central server the rows are ordered by warehouse name and the WarehouseID
				// column is removed before binding. A grid bound to a DataTable shows the table's
				// DefaultView, so the sort carries into dgvStock.
				if (General.DBID_VALUE == LangCnf.DBCommon.CentralServerID) {
					objds.Tables[0].DefaultView.Sort = LangCnf.Inventory.WarehouseName;
					objds.Tables[0].Columns.Remove(LangCnf.Inventory.WarehouseId);
				}				

				if (objds.Tables [0].Rows.Count > 0) {
					dgvStock.DataSource = objds.Tables [0];
					// Totals go into the row at Rows.Count - 1; with 4 grid rows that is index 3,
					// which receives the Opening, Purchased and Balance sums in the numeric format
					// and is then bolded.
					int last = dgvStock.Rows.Count-1 ;
					dgvStock.Rows[last].Cells[LangCnf.Inventory.OpeningColumn].Value =dgvStock.CalculateColumnSum(LangCnf.Inventory.OpeningColumn).ToString(General.GetNumericFormat());
					dgvStock.Rows[last].Cells[LangCnf.Inventory.PurchasedColumn].Value =dgvStock.CalculateColumnSum(LangCnf.Inventory.PurchasedColumn).ToString(General.GetNumericFormat());					
					dgvStock.Rows[last].Cells[LangCnf.Inventory.BalanceColumn].Value =dgvStock.CalculateColumnSum(LangCnf.Inventory.BalanceColumn).ToString(General.GetNumericFormat());					
					dgvStock.SetRowBold(dgvStock.Rows.Count - 1);
				}
			}
			catch(Exception ex) 
			{}
		} 
		
		/// <summary>
		/// Fills dgvSales when VType equals the Sales constant and dgvPurchase for any other value,
		/// from the item's transactions in the current branch and financial year. The product comes
		/// from obj.ProductID, so obj must already hold the item. When rows come back, the last
		/// grid row is labelled Total and gets the Qty sum in the numeric format and the Net sum in
		/// the currency format.
		/// </summary>
		private void ItemTransactionSummary(string VType) {
			try
			 {
				DataSet objds = new DataSet ();
				object[,] param = { { LangCnf.Inventory.ProductID, obj.ProductID }, { LangCnf.Inventory.BRANCHID, General.BRANCHID }, { LangCnf.Inventory.VType, VType },{ LangCnf.Inventory.FinancialYearID, General.FINANCIALYEARID } };
				objds = DB.ExecuteQuery_SP (LangCnf.Inventory.ProductTransactionSummary, param);				

				if (General.DBID_VALUE == LangCnf.DBCommon.CentralServerID)
				{
					// The sort is set on DefaultView, which is what the bound grid displays.
					objds.Tables[0].DefaultView.Sort = LangCnf.Inventory.AccName;
				}

				if (objds.Tables [0].Rows.Count > 0) {
					//Sales
					if (VType == LangCnf.Inventory.Sales) 
					{
						DataView TempDV = objds.Tables [0].DefaultView;
						DataTable TempDT = new DataTable();
						TempDT = TempDV.ToTable();
						dgvSales.DataSource = TempDT;
						DataRow newTxRows = TempDT.NewRow();
						TempDT.Rows.Add(newTxRows);

						dgvSales.DataSource = objds.Tables [0];
						int last = dgvSales.Rows.Count-1 ;
						dgvSales.Rows[last].Cells[LangCnf.Inventory.AccName].Value = "Total";
						dgvSales.Rows[last].Cells[LangCnf.Inventory.QtyColumn].Value =dgvSales.CalculateColumnSum(LangCnf.Inventory.QtyColumn).ToString(General.GetNumericFormat());
						dgvSales.Rows[last].Cells[LangCnf.Inventory.NetAmount].Value =dgvSales.CalculateColumnSum(LangCnf.Inventory.NetAmount).ToString(General.GetCurrencyFormat());					
						// The sales total row is styled directly, in bold red using the form's
						// font, while the purchase grid uses SetRowBold.
						dgvSales.Rows[last].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvSales.Rows[last].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
					}
					else
					{
						dgvPurchase.DataSource = objds.Tables [0];
						int last = dgvPurchase.Rows.Count-1 ;
						dgvPurchase.Rows[last].Cells[LangCnf.Inventory.AccName].Value = "Total";
						dgvPurchase.Rows[last].Cells[LangCnf.Inventory.QtyColumn].Value =dgvPurchase.CalculateColumnSum(LangCnf.Inventory.QtyColumn).ToString(General.GetNumericFormat());
						dgvPurchase.Rows[last].Cells[LangCnf.Inventory.NetAmount].Value =dgvPurchase.CalculateColumnSum(LangCnf.Inventory.NetAmount).ToString(General.GetCurrencyFormat());					
						dgvPurchase.SetRowBold(dgvPurchase.Rows.Count - 1);
					}
				}
				else {
					// An empty result is still bound, so the grid no longer shows rows from a
					// previously loaded item.
					if (VType == LangCnf.Inventory.Sales) {
						dgvSales.DataSource = objds.Tables [0];
					}
					else {
						dgvPurchase.DataSource = objds.Tables [0];
					}
				}
			}
			catch(Exception ex)
			{}
		}
		#endregion
	
		#region MultiRate Section
		/// <summary>
		/// Opens the floating txtData editor over any of the four rate columns. For every other
		/// column it hides the editor and gives focus back to the grid.
		/// </summary>
		private void dgvMRates_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			switch(dgvMRates.Columns[e.ColumnIndex].Name)
			{
				case LangCnf.Inventory.MRate_Purchase:
				case LangCnf.Inventory.MRate_Sales :
				case LangCnf.Inventory.MRate_Threshold:
				case  LangCnf.Inventory.MRate_MRP	:
				{
					//show customised textbox for data entry
					DataGridViewCell c = dgvMRates.Rows[e.RowIndex].Cells[e.ColumnIndex];
					// The cell rectangle is relative to the grid, so the grid's Left and Top are
					// added to it; for the box to line up, txtData must sit in the same container
					// as dgvMRates.
					txtData.Left = dgvMRates.Left + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, true).Left;
					txtData.Top = dgvMRates.Top + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, true).Top;				
					// The minimum size follows the visible, clipped part of the cell (cutOverflow
					// true), while the width and height follow the whole cell (false), each one
					// pixel smaller.
					txtData.MinimumSize = new Size(dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, true).Width-1,dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, true).Height-1);
					txtData.Width = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, false).Width-1;
					txtData.Height = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex,e.RowIndex, false).Height-1;
					txtData.Visible = true;							
					// A null cell starts the editor empty; otherwise the cell's text is loaded and
					// selected, so typing replaces it.
					if (c.Value != null)  txtData.Text =c.Value.ToString(); else txtData.Text ="";
					txtData.BringToFront();
					txtData.SelectAll();
					txtData.Focus();
					break;
				}
				default:
				{
					txtData.Visible = false;
					dgvMRates.Focus();
					break;
				}
			 }									
		}
		/// <summary>
		/// Lets the arrow keys leave the editor. Right moves to the next column only when the caret
		/// is at the end of the text, and Left moves back only when it is at the start, so inside
		/// the text they still move the caret. Up and Down move between rows without marking the
		/// key handled.
		/// </summary>
		private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode == Keys.Right)
					{
						if (txtData.SelectionStart == txtData.Text.Length )
						{							
							dgvMRates.FocusToNextColumn();
							e.Handled = true;
						}
					}						
					else if(e.KeyCode == Keys.Left)
					{
						if(txtData.SelectionStart == 0)
						{
							dgvMRates.FocusToPreviousColumn();
							e.Handled = true;
						}
					}
					else if(e.KeyCode == Keys.Down)
					{
						dgvMRates.FocusToLowerColumn();						
					}
					else if(e.KeyCode == Keys.Up)
					{
						dgvMRates.FocusToUpperColumn(); 						
					}
					else if(e.KeyCode == Keys.Return)
					{
						// Return writes the typed text into the current cell as a
						// currency-formatted number from General.Val. For a column not listed
						// here, such as MRP, nothing is written and the key stays unhandled.
						switch(dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
					{
						case  LangCnf.Inventory.MRate_Purchase:
						case  LangCnf.Inventory.MRate_Sales:
						{
							dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());						
							dgvMRates.FocusToNextColumn();
							e.Handled = true;
						    break;
						}	
						case  LangCnf.Inventory.MRate_Threshold:
			                	{
							dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
							// On any row but the last, the current cell jumps to column index 3 of
							// the next row. On the last row, editing leaves the grid for the
							// second-name box on the details tab and hides txtData.
							if (dgvMRates.CurrentCell.RowIndex < (dgvMRates.Rows.Count -1))
								dgvMRates.CurrentCell = dgvMRates[3,dgvMRates.CurrentCell.RowIndex + 1];					
							else {
								dgvMRates.CurrentCell.Selected = false;
								tabItems.SelectedTab = tpDetails;
								txtSecondName.Focus();
								txtSecondName.Select();
                                       	        	       	        	  txtData.Visible = false;	
							}
                                              	break;
			                	}						
						}
					}					
			}
			catch(Exception ex) {}
		}
		/// <summary>
		/// Passes keys typed in the purchase, sales and threshold columns to General.IsNumeric;
		/// keys typed for MRP are not passed. Needs a current cell whenever the grid has rows.
		/// </summary>
		private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            		if (dgvMRates.Rows.Count > 0)
			{
				switch(dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
				{
					case LangCnf.Inventory.MRate_Purchase:
					case LangCnf.Inventory.MRate_Sales :
					case LangCnf.Inventory.MRate_Threshold:
					{					
						ZenbeVia.General.IsNumeric(sender, e);
						break;
					}	
				}
			}
		}
		#endregion
		#region Combo Events
		/// <summary>
		/// Checks the unit chosen for position 2 with ValidateSelectedUnit, but only once
		/// StartUnitComboValidate is set and the text is not empty, and clears the combo when the
		/// unit is refused. Because of the empty-text test, validation is skipped if clearing
		/// raises this event again. isUnitChanged is set in every case, even when the choice was
		/// cleared.
		/// </summary>
		private void cbUnit2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbUnit2.Text != "" && StartUnitComboValidate)
				if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit2.SelectedValue),2))
				{
					cbUnit2.Text = "";
				}
			isUnitChanged = true;
		}
     
		/// <summary>
		/// Same check as position 2, for position 3.
		/// </summary>
		private void cbUnit3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbUnit3.Text != "" && StartUnitComboValidate)
				if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit3.SelectedValue),3))
				{
					cbUnit3.Text = "";
				}															
			isUnitChanged = true;
		}
     
		/// <summary>
		/// Same check as position 2, for position 4.
		/// </summary>
		private void cbUnit4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbUnit4.Text != "" && StartUnitComboValidate)
				if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit4.SelectedValue),4))
				{
					cbUnit4.Text = "";
				}															
			isUnitChanged = true;
		}

		/// <summary>
		/// Position 5 also shows the UnitAlreadySelected message before clearing, which positions 2
		/// to 4 do not.
		/// </summary>
		private void cbUnit5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbUnit5.Text != "" && StartUnitComboValidate)
				if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit5.SelectedValue), 5))
                {
                    General.ShowMessageBox(LangCnf.Inventory.UnitAlreadySelected, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					cbUnit5.Text = "";
                }
			isUnitChanged = true;
		}
     
		/// <summary>
		/// Positions 6 to 9 are not validated here; they only set isUnitChanged.
		/// </summary>
		private void cbUnit6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUnitChanged = true;
		}

		private void cbUnit7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUnitChanged = true;
		}
     
		private void cbUnits8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUnitChanged = true;
		}

		private void cbUnit9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUnitChanged = true;
		}
		#endregion
		#region Search Section
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
		}
     
		private void txtSearch_TextChanged(object sender, System.EventArgs e)
		{			
		}
		/// <summary>
		/// Reloads dgvSearch from Products.LoadSeachedProducts, using the field chosen in
		/// cbSearchItem and the search text. The dummy argument is ProductAll ("No") unless
		/// chkDummy is ticked, and the last argument is true only when chkInActiveItem is ticked.
		/// DataSource is set to null first to clear the earlier binding. The saved design settings
		/// are applied after binding so they reach the new columns. Exceptions are swallowed.
		/// </summary>
		private void searchProducts()
		{
			try
			{
				bool f = false;
				string d = LangCnf.Inventory.ProductAll;

				if (chkDummy.Checked) d = LangCnf.Inventory.ProductDummy ;
				if (chkInActiveItem.Checked) f = true;
				dgvSearch.DataSource = null;
				dgvSearch.DataSource = new Products().LoadSeachedProducts(cbSearchItem.Text ,txtSearch.Text,d,f).Tables[0];
				dgvSearch.LoadGridViewDesignSettings();
			}
			catch (Exception ex) 
			{
			}
		}
		/// <summary>
		/// Copies the chosen search row's columns into obj, then shows that item on the details
		/// tab. ClearControls runs first so values from the previous item do not remain. Each cell
		/// is turned into text and then converted, so every listed column must exist and hold text
		/// the target type can parse, such as True or False for the flags. A failed conversion
		/// throws out of this method and leaves obj partly filled.
		/// </summary>
		private void SetSearchedProductDetails()
		{		
			ClearControls();
			obj.ProductID = Convert.ToInt64(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ProductId].Value.ToString());
			obj.ProductCode = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ProductCode].Value.ToString();
			obj.ProductName = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ProductName].Value.ToString();
			obj.ProductGroupID = Convert.ToInt64(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ProductGroup_Id].Value.ToString());
			obj.ProductCategoryID = Convert.ToInt64(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ProductCategory_Id].Value.ToString());
			obj.BasicUnitID = Convert.ToInt64(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.BasicUnit_Id].Value.ToString());
			obj.StockMin = Convert.ToDouble(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.StockMin].Value.ToString());
			obj.StockMax = Convert.ToDouble(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.StockMax].Value.ToString());
			obj.IsActive = Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.IsActive].Value.ToString());
			obj.ReOrderLevel = Convert.ToDouble(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ReOrderLevel].Value.ToString());
			obj.ReOrderQty = Convert.ToDouble(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ReOrderQty].Value.ToString());
			obj.CanSale = Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.CanSale].Value.ToString());
			obj.CanPurchase = Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.CanPurchase].Value.ToString());
			obj.CanManufacture = Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.CanManufacture].Value.ToString());
			obj.ItemAlias = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ItemAlias].Value.ToString();
			obj.CommodityCode = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.CommodityCode].Value.ToString();	
			obj.TaxCategoryID =  Convert.ToInt64(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.TaxCategory_ID].Value.ToString());
			obj.ItemType = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ItemType].Value.ToString();
			obj.BatchCriteria =  dgvSearch.CurrentRow.Cells[LangCnf.Inventory.BatchCriteria].Value.ToString();
			obj.HSNCode = dgvSearch.CurrentRow.Cells[LangCnf.Inventory.HSNCode].Value.ToString();
			obj.ItemNameinSecondLanguage =  dgvSearch.CurrentRow.Cells[LangCnf.Inventory.ItemNameinSecondLanguage].Value.ToString();
			obj.isRawMaterial =  Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.IsRawMaterial].Value.ToString());
			obj.IsFinishedGood =  Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.IsFinishedGood].Value.ToString());
			obj.IsWeighingScale =  Convert.ToBoolean(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.IsWeighingScale].Value.ToString());
            obj.UnitQty =  Convert.ToInt32(dgvSearch.CurrentRow.Cells[LangCnf.Inventory.UnitQty].Value.ToString());

            // Save is disabled, and Edit is enabled only for users with edit rights on Item
            // Master; without that right, Edit keeps its current state.
            btnSave.Enabled = false;
			if (ZenbeVia.UserRights.HasEditRight(LangCnf.Items)) 
				btnEdit.Enabled = true;
			isCloseForm = false;						
			// The loaders run only after obj is filled; multi-units and multi-rates load only when
			// the inventory settings allow them.
			LoadItemDetails();
			if (ZenbeVia.Settings.InventorySettings.AllowMultiunits) 
				LoadMultiUnits();
			if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
			{
				LoadMultiRates();
			}						
			// The search grid is emptied once the item is shown.
			tabItems.SelectedTab = tpDetails;
			dgvSearch.DataSource = null;			
		}
     
		/// <summary>
		/// Enter with no modifier runs the search, since KeyData includes modifiers. A single match
		/// is selected and opened at once, while several matches or none just move focus to the
		/// grid. Down moves focus to the grid without searching.
		/// </summary>
		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				searchProducts();
				if(dgvSearch.Rows.Count == 1)
				{
					dgvSearch.Focus();
					dgvSearch.Rows[0].Selected=true;
					SetSearchedProductDetails();					
				}
				else
					dgvSearch.Focus();
            }
			else if (e.KeyData == Keys.Down)
			{
				dgvSearch.Focus();
			}
		}
		/// <summary>
		/// Enter opens the grid's current row as the item, provided the grid has rows.
		/// </summary>
		private void dgvSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{			
		    if (e.KeyCode == Keys.Return)
			 {	//Select required item to browse
				if(dgvSearch.Rows.Count >0)
				{     SetSearchedProductDetails();
				}
			 }
		}
		#endregion 
		
        /// <summary>
        /// Makes current the installed input language whose culture English name, upper-cased,
        /// starts with layout.ToString(). The loop does not stop at the first match, so the last
        /// match wins.
        /// </summary>
        private void SetKeyboardLayout(InputLanguage layout)
        {
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            { 
				if (lang.Culture.EnglishName.ToUpper().StartsWith(layout.ToString()))
                {					
                    InputLanguage.CurrentInputLanguage = lang;
                }
            }
        }
	
				/// <summary>
				/// Switches keyboard input to the language for the culture named by
				/// SpanLang.Spanish whenever the second-name box gets focus.
				/// </summary>
				private void txtSecondName_Enter(object sender, System.EventArgs e)
		{
			InputLanguage inputLang = InputLanguage.FromCulture(new System.Globalization.CultureInfo(LangCnf.SpanLang.Spanish));
			InputLanguage.CurrentInputLanguage = inputLang; 
		}
		

		private void btnShow_Click(object sender, System.EventArgs e)
		{
			searchProducts();
		}
		/// <summary>
		/// Opens the batch form modally for the product in the first selected search row. With no
		/// selected row, or a value that is not a number, the ID passed stays -1.
		/// </summary>
		private void btnBatch_Click(object sender, System.EventArgs e)
		{
			long ProdID = -1;
			try
			{
				ProdID = Convert.ToInt64(dgvSearch.SelectedRows[0].Cells[LangCnf.Inventory.ProductId].Value.ToString());
			}
			catch (Exception ex)
			{
			}
			frmProductBatch f = new frmProductBatch();
			f.ProductID = ProdID;
			f.ShowDialog();
		}

		/// <summary>
		/// Calls the text-changed handler only when there is search text.
		/// </summary>
		private void cbSearchItem_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (txtSearch.Text.Length > 0) 
			{
				txtSearch_TextChanged(null,null);
			}
		}

        
    }

    /// <summary>
    /// Names frmItems passes to the item procedures and reads from their grids: the same
    /// parameters, procedure and columns frmItemsGlobal uses, and frmItems' own batch and
    /// multi-rate columns.
    /// </summary>
    internal static class LangCnf
    {
        /// <summary>
        /// The rights key that HasEditRight checks before Edit is enabled.
        /// </summary>
        public const string Items = "Item Master";
        /// <summary>
        /// Names starting with @ are stored-procedure parameters; the others are procedure names,
        /// grid column names or fixed values.
        /// </summary>
        internal static class Inventory
        {
            public const string ProductID = "@ProductID";
            public const string BRANCHID = "@BranchID";
            public const string BranchId = "@BranchiD";
            public const string VType = "@VType";
            public const string FinancialYearID = "@FinancialYearID";
            public const string ProductTransactionSummary = "SPG_ItemsSummary";
            /// <summary>
            /// Compared with VType to choose between the sales and purchase grids.
            /// </summary>
            public const string Sales = "SALES";
            public const string QtyColumn = "Qty";
            public const string NetAmount = "Net";
            public const string ProductBatchID = "Batch ID";
            public const string MRate_Purchase = "PurchaseRate";
            public const string MRate_Sales = "SalesRate";
            /// <summary>
            /// The two values searchProducts passes as the dummy argument.
            /// </summary>
            public const string ProductAll = "No";
            public const string ProductDummy = "Yes";
            public const string ProductId = "ProductID";
            public const string ProductCode = "ProductCode";
            public const string ProductName = "ProductName";
            public const string ProductGroup_Id = "ProductGroupID";
            public const string ProductCategory_Id = "ProductCategoryID";
            public const string BasicUnit_Id = "BasicUnitID";
            public const string StockMin = "StockMin";
            public const string StockMax = "StockMax";
            public const string IsActive = "IsActive";
            public const string ReOrderLevel = "ReOrderLevel";
            public const string ReOrderQty = "ReOrderQty";
            public const string CanSale = "CanSale";
            public const string CanPurchase = "CanPurchase";
            public const string CanManufacture = "CanManufacture";
            public const string ItemAlias = "ItemAlias";
            public const string CommodityCode = "CommodityCode";
            public const string TaxCategory_ID = "TaxCategoryID";
            public const string ItemType = "ItemType";
            public const string BatchCriteria = "BatchCriteria";
            public const string HSNCode = "HSNCode";
            /// <summary>
            /// The search column read into ItemNameinSecondLanguage.
            /// </summary>
            public const string ItemNameinSecondLanguage = "SecondName";
            public const string IsRawMaterial = "isRawMaterial";
            public const string IsFinishedGood = "IsFinishedGood";
            public const string IsWeighingScale = "IsWeighingScale";
            public const string UnitQty = "UnitQty";
            // Not given by the code: the procedure is named as its constant, the columns as their
            // names without "Column" (as QtyColumn is "Qty"), MRP as frmItemsGlobal's multi-rate column.
            public const string ProductStockSummary = "ProductStockSummary";
            public const string OpeningColumn = "Opening";
            public const string PurchasedColumn = "Purchased";
            public const string BalanceColumn = "Balance";
            public const string MRate_Threshold = "Threshold";
            public const string MRate_MRP = "MRP";
            // Hold state of a batch: the procedure and column that frmSalesinvoicesGlobal.CheckHoldItems reads.
            public const string ProductBatchHoldStatus = "check_HoldItem";
            public const string IsHold = "IsHold";
            /// <summary>
            /// Carries the warehouse passed to ItemStockSummary.
            /// </summary>
            public const string Warehouse_ID = "@WarehouseID";
            public const string WarehouseName = "WarehouseName";
            /// <summary>
            /// Removed from the stock table on the central server before binding.
            /// </summary>
            public const string WarehouseId = "WarehouseID";
            public const string AccName = "AccName";
            // The message of ValidateControls for a unit chosen in two positions.
            public const string UnitAlreadySelected = "Same Unit is selected for more than one unit position, Please change";
        }
        /// <summary>
        /// CentralServerID is compared with General.DBID_VALUE to turn on central-server sorting in
        /// the summaries.
        /// </summary>
        internal static class DBCommon
        {
            // The DBID of the central server database (value: its name).
            public const string CentralServerID = "CentralServerID";
        }
        internal static class SpanLang
        {
            /// <summary>
            /// The culture name given to CultureInfo when the second-name box gets focus.
            /// </summary>
            public const string Spanish = "es-ES";
        }
    }
}
