/*
 * Drives the sales tax invoice form's save, new-bill and shown sequences, and the overlay text box
 * txtData that edits dgvInventory cells, including the product pick list. Saving checks the sync
 * status, validates, takes tender and reapplies the bill discount. It then runs Save inside a
 * database transaction and commits or rolls back on the result. After a commit the form either
 * clears for the next bill, or locks its buttons and grid while keeping the saved master ID in
 * InvTransMasterID. Typing in txtData is routed by the current column's name. Columns such as
 * colRate and colMargin are looked up by string, so renaming a grid column only fails at run time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Net.Mail;
using System.IO.Compression;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
	{
		#region **************         Methods         ***************

		/// <summary>
		/// A non-empty SYNCSTATUS stops the save before validation, tender or any database work
		/// runs.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (ZenbeVia.General.SYNCSTATUS != "")
			{
				ZenbeVia.General.ShowMessageBox("SYNC ERROR", ZenbeVia.General.SYNCERRORMSG, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return;
			}
			IsSaveClicked = true;

			if (Validate() == true)
			{
				ZenbeVia.General.ShowPoleDisplay("Total=" + lblGrandTotal.Text, "");
				// Only a Tender result of 1 goes on to save. Any other result returns with nothing
				// written and no transaction opened.
				if (Tender() == 1)
				{
					// When a bill discount is entered, its key handler is called directly with
					// null sender and args, so the discount is applied again right before saving;
					// that handler must accept nulls.
					if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0) txtBillDiscount_KeyUp(null, null);

					// The sync status is checked again after tendering and still before
					// BeginTrans, so returning here leaves no transaction open.
					if (ZenbeVia.General.SYNCSTATUS != "")
					{
						ZenbeVia.General.ShowMessageBox("SYNC ERROR", ZenbeVia.General.SYNCERRORMSG, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						return;
					}
						if (ZenbeVia.DB.BeginTrans("") == false)
					{
						ZenbeVia.General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						return;
					}

					// New and edited invoices share Save but read its result differently. A new
					// save commits only when the returned master ID is above 1, and an edit
					// commits on any value above 0. For example, a new save returning 1 is rolled
					// back. Every failed path rolls back and shows Msg only when it is non-empty.
					if (isEdit == false)
					{
						Int64 InvMasterID = Save();
						if (InvMasterID > 1)
						{
							if (ZenbeVia.DB.CommitTrans() == true)
							{
								btnSave.Enabled = false;
								// The voucher reference is fetched only after the commit succeeds,
								// so the logged action names a saved invoice.
								string saveref = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID);
								ZenbeVia.General.SaveUserActions("Invoice Saved : " + saveref, "New Invoice", FormCode);
								if (chkPrintAfterSave.Checked == true) PrintVoucher(InvMasterID, false, "");
								if (chkPrintAfterSave.Checked == false && ShowPrintConfirmation == true)
								{
									if (ZenbeVia.General.ShowMessageBox("Do you want to print the invoice", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
									{
										PrintVoucher(InvMasterID, false, "");
									}
									else
									{
										ZenbeVia.General.SaveUserActions("Invoice Printed-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Invoice Printed", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
									}
								}
								// Either the form resets for the next bill, or it keeps the saved
								// invoice on screen read-only. In that case buttons and grid are
								// disabled, txtData is hidden, InvTransMasterID holds the new ID
								// and blnDetailsNotCleared is raised.
								if (chkClearDetailsAfterSave.Checked == true)
								{
									ClearControls(true, true);
								}
								else
								{
									btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
									InvTransMasterID = InvMasterID;
									txtData.Visible = false;
									blnDetailsNotCleared = true;
									dgvInventory.Enabled = false;
								}
								isInvokingTrans = false;
								// Before closing, the parent/child form links are rejoined around
								// this form.
								if (CloseAfterSave == true)
								{
									disablebtnChildInParentForm();
									this.Close();
								}

								isEdit = false;
							}
							else
							{
								ZenbeVia.DB.RollbackTrans();
								if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							}
						}
						else
						{
							ZenbeVia.DB.RollbackTrans();
							if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						}
					}
					else
					{
						// In edit mode the positive return is passed to PrintVoucher and stored as
						// InvTransMasterID, so it is used as the invoice's master ID.
						Int64 rowsupdated = Save();
						if (rowsupdated > 0)
						{
							if (ZenbeVia.DB.CommitTrans() == true)
							{
								btnSave.Enabled = false;
								ZenbeVia.General.SaveUserActions("Invoice Updated-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Invoice Updated", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
								if (chkPrintAfterSave.Checked == true) PrintVoucher(rowsupdated, false, "");

								if (chkClearDetailsAfterSave.Checked == true)
								{
									ClearControls(true, true);
								}
								else
								{
									btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
									InvTransMasterID = rowsupdated;
									txtData.Visible = false;
									blnDetailsNotCleared = true;
									dgvInventory.Enabled = false;
								}
								isInvokingTrans = false;
								isEdit = false;
							}
							else
							{
								ZenbeVia.DB.RollbackTrans();
								if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							}
						}
						else
						{
							ZenbeVia.DB.RollbackTrans();
							if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						}

					}
				}
			}
		}
		private void button1_Click(object sender, EventArgs e)
		{
		}
		private void txtMargin_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Sets colRate from colMRP and the percentage in colMargin. MRP is divided by
		/// colConversion (0 is taken as 1), marked up by the percentage and rounded to a whole
		/// number. For example, MRP 200, conversion 2 and margin 10 give 100 + 10 = 110. An MRP of
		/// 0 sets the rate to 0. It reads CurrentRow, so a current row must exist.
		/// </summary>
		private void CalculateMarginPerRow()
		{
			double MRP, PurRate, CR, SR;
			SR = MRP = PurRate = CR = 0;
			MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colMRP"].Value);
			CR = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colConversion"].Value);
			if (CR == 0) CR = 1;
			MRP = MRP / CR;
			PurRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colMargin"].Value);
			SR = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value);
			if (MRP != 0)
			{
				SR = MRP + ((MRP * PurRate) / 100);
			}
			else SR = 0;
			dgvInventory.CurrentRow.Cells["colRate"].Value = Math.Round(SR).ToString(ZenbeVia.General.GetNumericFormat());
		}
		/// <summary>
		/// Removes this form from the obParent/obChild chain. The parent's obChild becomes this
		/// form's child, or null when there is none, and the child's obParent becomes this form's
		/// parent. With neither set, nothing changes.
		/// </summary>
		private void disablebtnChildInParentForm()
		{
			if (obParent != null)
			{
				if (obChild != null)
				{
					obParent.obChild = obChild;
					obChild.obParent = obParent;
				}
				else
				{
					obParent.obChild = null;
				}
			}
			else
			{
				// With no parent, the child just loses its parent link.
				if (obChild != null)
				{
					obChild.obParent = null;
				}
			}
		}
		private void btnBarcode_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Confirmation is asked only when lblGrandTotal holds a non-zero value; a zero bill is
		/// cleared at once. Answering No keeps everything and only refocuses the form.
		/// isInvokingTrans is reset only on the confirmed path.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
			{
				if (ZenbeVia.General.ShowMessageBox("Do you want to clear the details", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
				{
					this.Focus();
					ClearControls(true, true);
					isInvokingTrans = false;
				}
				else
				{
					this.Focus();
				}
			}
			else
			{
				ClearControls(true, true);
			}
		}
		/// <summary>
		/// When the form was opened with a transaction (isInvokingTrans), the grid summary is
		/// recalculated and CalculateTotal is run, so the totals cover the loaded lines. The calls
		/// after that set the starting focus and apply the form's options.
		/// </summary>
		private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
		{
			dgvInventory.ShowSummaryRow = true;
			if (isInvokingTrans == true)
			{
				dgvInventory.CalculateAutoSummary();
				CalculateTotal();
			}
			SetNewBillStartingFocus();
			ShowProductInfoPopus();
			ShowSetAutoIncrementQty();
			ShowSetDefaultCashReceived();
			ShowClearDetailsAfterSave();
			AskConfirmationForRemoveitem();
			ShowSelectedPartyDetailsOnlySalesInfo();
			setIntialFocusToCustomer();
			QtyDecimalPoint();
			ShowRateBeforeTax();
			AllowExcessCashReceipt();
			EnableSalesMan();
			BlockZeroFigureEntry();
			EnableCodeSearchInNameColumn();
		}

		/// <summary>
		/// Loops without end, reloading dtProductMaster with an unfiltered product query and then
		/// sleeping 300000 ms. The call never returns to its caller.
		/// </summary>
		private void LoadFirstItem()
		{
			while (true)
			{
				dtProductMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactions("", false, "", false);
				System.Threading.Thread.Sleep(300000);
			}
		}
		/// <summary>
		/// Runs whenever txtData's text changes and acts on the grid's current cell, so CurrentCell
		/// must be set while txtData is in use.
		/// </summary>
		private void txtData_TextChanged(object sender, EventArgs e)
		{

			switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
			{
				case "itemname":
				case "colDescription":
					dgvInventory.CurrentCell.Value = txtData.Text;
					CalculateRowAmount(-1);
					break;
				case "colBarcode":
					dgvInventory.CurrentRow.Cells["colBarcode"].Value = txtData.Text;
					break;
				// Derives colMargin from the row. The rate per unit is colRate / colConversion (0
				// conversion is taken as 1), and the margin is (colMRP / that rate − 1) × 100. For
				// example, rate 120, conversion 1 and MRP 150 give (150/120 − 1) × 100 = 25. A
				// zero rate gives 0. The variable MRP holds the conversion first and the margin
				// last.
				case "colRemarks":
					dgvInventory.CurrentCell.Value = txtData.Text;
					double PurRate, MRP, CR, SR;
					PurRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value);
					MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colConversion"].Value);
					SR = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colMRP"].Value);
					if (MRP == 0) MRP = 1;
					CR = PurRate / MRP;
					if (CR != 0)
					{
						MRP = ((SR / CR) - 1) * 100;
					}
					else
					{
						MRP = 0;
					}
					dgvInventory.CurrentRow.Cells["colMargin"].Value = MRP.ToString(ZenbeVia.General.GetNumericFormat());
					break;
				// A blank entry just hides the pick list. Otherwise the text is written to the
				// cell and used as the product filter. With chkInSearch ticked and more than two
				// characters, it is prefixed with "itemname like '%"; otherwise it goes through as
				// typed. chkCodeSearch sets the query's last argument.
				case "colprodcode":
					if (txtData.Text.Trim() != "")
					{
						dgvInventory.CurrentCell.Value = txtData.Text;
						string filter = "";
						if (chkInSearch.Checked == true && txtData.Text.Length > 2)
						{
							filter = "itemname like '%" + txtData.Text;
						}
						else
						{
							filter = txtData.Text;
						}

						DataTable dtProducts = new DataTable();

						if (chkCodeSearch.Checked)
						{
							dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(filter, false, VOUCHERTYPE, true);
						}
						else
						{
							dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(filter, false, VOUCHERTYPE, false);
						}
						string filterString = "";
						// When non-stock items must not show in sales, only rows with ProductType
						// 'S' are kept, by filtering the default view and copying it to a new
						// table.
						if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
						{
							filterString = "ProductType='S'";
							DataView viewproduct = new DataView();
							viewproduct = dtProducts.DefaultView;
							viewproduct.RowFilter = filterString;
							dtProducts = viewproduct.ToTable();
						}

						// ToTable(true, ...) keeps distinct rows over just these columns, so rows
						// that differ only in other columns become one pick-list row.
						dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductCode", "DisplayName", "barcode", "itemcode", "recentrate", "Barcode", "isbatch", "fifotype");
						// The panel is placed just under the current cell, using the cell's
						// display rectangle within the grid plus the grid's Top.
						// SetProductPanelSize then trims its height to fit the form.
						pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
						pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

						pnlProductBatches.Visible = dgvProduct.Visible = true;

						pnlProductBatches.BringToFront();
						dgvProduct.Width = pnlProductBatches.Width;
						dgvProductBatches.Visible = false;
						lblproductName.Visible = false;
						SetProductPanelSize();
						// ItemCode gets 60% and recentrate 20% of the list width; for example, 500
						// px gives 300 and 100.
						dgvProduct.Columns["ItemCode"].Width = Convert.ToInt32(dgvProduct.Width * .6);
						dgvProduct.Columns["recentrate"].Width = Convert.ToInt32(dgvProduct.Width * .2);
						dgvProduct.LoadGridViewDesignSettings();
						pnlProductBatches.BringToFront();
						dgvProduct.Columns["barcode"].Visible = false;

						
					}
					else
					{
						pnlProductBatches.Visible = false;
					}
					break;
				case "dgvcolProductCode":
					dgvInventory.CurrentCell.Value = txtData.Text;

					// An empty entry or a lone "%" runs no query, though the text is still written
					// to the cell. Here chkInSearch adds the like prefix at any length, and the
					// query's second argument is true.
					if (txtData.Text != "" && txtData.Text != "%")
					{
						string filter = "";
						if (chkInSearch.Checked == true)
						{
							filter = "itemname like '%" + txtData.Text;
						}
						else
						{
							filter = txtData.Text;
						}
						DataTable dtProducts = new DataTable();

						dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(filter, true, VOUCHERTYPE, false);

						string filterString = "";

						if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
						{
							filterString = "ProductType='S'";
							DataView viewproduct = new DataView();
							viewproduct = dtProducts.DefaultView;
							viewproduct.RowFilter = filterString;
							dtProducts = viewproduct.ToTable();
						}

						dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductID", "productname", "barcode", "Itemcode", "recentrate", "Barcode");
						pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
						pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
						pnlProductBatches.Visible = dgvProduct.Visible = true;
						dgvProduct.Width = pnlProductBatches.Width;
						dgvProductBatches.Visible = false;
						lblproductName.Visible = false;
						SetProductPanelSize();
						dgvProduct.Columns["ItemCode"].Width = Convert.ToInt32(dgvProduct.Width * .6);
						dgvProduct.Columns["recentrate"].Width = Convert.ToInt32(dgvProduct.Width * .2);
						dgvProduct.Columns["productid"].Visible = false;
					}
					break;
			}

		}
		#endregion

		/// <summary>
		/// Starts the panel at 300 px and cuts any part that falls below the form's Bottom. For
		/// example, a panel Bottom of 800 with a form Bottom of 700 leaves a height of 200. Both
		/// grids then get that height less 20, with lblproductName placed 3 px under them (grids
		/// 180, label top 183).
		/// </summary>
		private void SetProductPanelSize()
		{
			pnlProductBatches.Height = 300;
			if (pnlProductBatches.Bottom > this.Bottom)
			{
				pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
			}
			dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
			lblproductName.Top = dgvProduct.Height + 3;
		}
		/// <summary>
		/// Product and description columns take any key, and so do columns not listed. Quantity,
		/// rate, unit and MRP columns pass each key to IsNumeric.
		/// </summary>
		private void txtData_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
			{
				case "itemname":
				case "colDescription":
				case "colprodcode":
				case "dgvcolProductCode":
					break;
				case "dgvcolPrimaryQty":
				case "dgvcolSecondaryQty":
				case "dgvcolFocQty":
				case "colonnetrate":
				case "dgvcolUnitName":
				case "dgvcolMrp":
					ZenbeVia.General.IsNumeric(sender, e);
					break;
			}
		}

		private void dgvInventory_SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any validated cell except colserialno recalculates the row amount, passing -1 to
		/// CalculateRowAmount.
		/// </summary>
		private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
		{
			switch (dgvInventory.Columns[e.ColumnIndex].Name)
			{
				case "colserialno":
					break;
				default:
					CalculateRowAmount(-1);
					break;
			}
		}

	}

	}
