/*
 * Handles the goods receipt form's menu, toolbar, key and grid events. Pending purchase orders
 * picked in a dialog are copied row by row into the inventory grid, and saved or purchase-order
 * transactions can be reloaded into it. StrPendingOrdListMasterIDs is cleared before the dialog,
 * which receives this form, is shown. LoadMultiOrderList then reads that list and pairs each
 * master ID with the branch ID at the same position in StrPendingOrdListBranchIDs. After the grid
 * is refilled, CalculateTotal refreshes the totals; other handlers sort rows, export to Excel,
 * print and show batch details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.General;
using ZenbeVia;
using IxdeNex;
using System.Data.SqlClient;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
	{
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected location text goes into whichever grid cell is current, not into a
			// fixed column.
			dgvInventory.CurrentCell.Value = cbLocation.Text;
		}

		private void btnSetExpDateAsBatch_Click(object sender, EventArgs e)
		{
            // The batch number becomes the expiry date in the current culture's short date format.
            txtBatchNo.Text = dtpExpDate.Value.ToShortDateString();
        }

		private void ChkUpdateSalesPrice_CheckedChanged(object sender, EventArgs e)
		{
			
		}

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The grid is passed by ref and refilled from the temporarily saved transaction, so
			// totals are recomputed afterwards.
			ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
			CalculateTotal();
			txtData.Visible = false;
		}

		private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintVoucher_Std(InvTransMasterID);
		}

		private void PrintVoucher_Std1(long _InvTransMasterID)
		{
			try
			{
                // The report format key joins voucher type, form type and the configured print
                // format.
                JalroNia.General.frmInvoicePrintDevExpress frmList = new JalroNia.General.frmInvoicePrintDevExpress("rptPurchaseInvoice", VOUCHERTYPE + FORMTYPE + ZenbeVia.General.PRINTFORMAT);
                frmList.ShowPreview = chkPrintPreview.Checked;
                frmList.ShowPreview = true;
                frmList.PrinterName = "";
                frmList.DocumentName = VOUCHERTYPE + FORMTYPE + " - Voucher No - " + txtVrPrefix.Text + txtVrNumber.Text;
                frmList.InvTransactionMasterID = _InvTransMasterID;
                // The print action is logged before the report is shown.
                ZenbeVia.General.SaveUserActions("Report : " + VOUCHERTYPE + FORMTYPE + ", Voucher No : " + txtVrPrefix.Text + txtVrNumber.Text, "Printed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                frmList.ShowReport("");
			}
			catch (Exception _excep)
			{
			
			}
		}

		private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
		{
            // Clearing first means that if the dialog closes with nothing chosen,
            // LoadMultiOrderList does nothing.
            StrPendingOrdListMasterIDs = "";
			new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "PO").ShowDialog();
			LoadMultiOrderList();
        }

		private void LoadMultiOrderList()
		{
			if (StrPendingOrdListMasterIDs != "")
			{
				// The trailing comma yields an extra empty entry that the IsNullOrEmpty check
				// skips; for example "12,15" becomes "12,15," and splits to "12", "15", "".
				StrPendingOrdListMasterIDs += ",";
				string[] sMasterIDs = StrPendingOrdListMasterIDs.Split(',');
				string[] sBranchIDs = StrPendingOrdListBranchIDs.Split(',');
				DataSet dsTrans = new DataSet();
				InventoryTransactionMaster clsInvTransMaster = new InventoryTransactionMaster();
				// iLoop is the position in the master ID list and is used to pick the branch ID at
				// the same index.
				int iLoop = -1;
				int iBranchID = (int)ZenbeVia.General.BRANCHID;
				foreach (string s in sMasterIDs)
				{
					iLoop++;
					if (!string.IsNullOrEmpty(s) && Convert.ToInt64(s) > 0)
					{
						// If the branch list is shorter or holds a non-numeric entry, the current
						// branch is used instead; with masters "12,15," and branches "3", order 15
						// falls back to BRANCHID.
						try
						{
							iBranchID = Convert.ToInt32(sBranchIDs[iLoop]);
						}
						catch (Exception)
						{
							iBranchID = (int)ZenbeVia.General.BRANCHID;
						}
						dsTrans = clsInvTransMaster.SelectPendingTransDeatilsByMasterID(iBranchID, Convert.ToInt64(s));
						int iRowCount = 0;
						// Each order's rows are written starting at the grid's first free row, so
						// several orders append one after another.
						iRowCount = dgvInventory.FirstFreeRow;
						int iRow = 0;
						Employees clsEmployees = new Employees();
						for (int i = 0; i < dsTrans.Tables[0].Rows.Count; i++)
						{
							iRow = i + iRowCount;
							// Row headers show one-based row numbers.
							dgvInventory.Rows[iRow].HeaderCell.Value = (iRow + 1).ToString();
							dgvInventory[1, iRow].Value = dsTrans.Tables[0].Rows[i]["GODOWNID"].ToString();
							dgvInventory[1, iRow].Tag = dsTrans.Tables[0].Rows[i]["PRODUCTID"].ToString();
							dgvInventory[2, iRow].Value = iBranchID.ToString();
							dgvInventory[3, iRow].Value = dsTrans.Tables[0].Rows[i]["PRODUCTCODE"].ToString();
							dgvInventory[4, iRow].Value = dsTrans.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
							dgvInventory[5, iRow].Value = dsTrans.Tables[0].Rows[i]["BATCHNO"].ToString();
							dgvInventory[6, iRow].Value = dsTrans.Tables[0].Rows[i]["DESCRIPTION"].ToString();
							dgvInventory[6, iRow].Tag = dsTrans.Tables[0].Rows[i]["LOCATIONID"].ToString();
							dgvInventory[7, iRow].Value = dsTrans.Tables[0].Rows[i]["ALTQUANTITY"].ToString();
							dgvInventory[8, iRow].Value = dsTrans.Tables[0].Rows[i]["PRODUCTRATE"].ToString();
							dgvInventory[9, iRow].Value = dsTrans.Tables[0].Rows[i]["UNITNAME"].ToString();
							dgvInventory[10, iRow].Value = dsTrans.Tables[0].Rows[i]["GROSSAMOUNT"].ToString();
							dgvInventory[11, iRow].Value = dsTrans.Tables[0].Rows[i]["DISCOUNT"].ToString();
							dgvInventory[12, iRow].Value = dsTrans.Tables[0].Rows[i]["TAXINCLUSIVE"].ToString();
							dgvInventory[13, iRow].Value = dsTrans.Tables[0].Rows[i]["TAXABLE"].ToString();
							dgvInventory[14, iRow].Value = dsTrans.Tables[0].Rows[i]["ADDLTAX"].ToString();
							dgvInventory[15, iRow].Value = dsTrans.Tables[0].Rows[i]["TAXAMOUNT"].ToString();
							dgvInventory[18, iRow].Value = dsTrans.Tables[0].Rows[i]["TAXID"].ToString();
							dgvInventory[18, iRow].Tag = dsTrans.Tables[0].Rows[i]["TAXCHILDID"].ToString();
							dgvInventory[19, iRow].Value = dsTrans.Tables[0].Rows[i]["TAXPER"].ToString();
							dgvInventory[20, iRow].Value = dsTrans.Tables[0].Rows[i]["NETAMOUNT"].ToString();
							dgvInventory[21, iRow].Value = dsTrans.Tables[0].Rows[i]["DENOMINATION"].ToString();
							dgvInventory[23, iRow].Value = dsTrans.Tables[0].Rows[i]["REMARKS"].ToString();

							dgvInventory[26, iRow].Tag = dsTrans.Tables[0].Rows[i]["INVTRANSDETAILID"].ToString();
							// Any exception while reading these two columns is swallowed, so the
							// rest of the row stays filled.
							try
							{
								dgvInventory[1,iRow].Tag= dsTrans.Tables[0].Rows[i]["GODOWNID"].ToString();
								dgvInventory[17,iRow].Value = dsTrans.Tables[0].Rows[i]["COSTPRICE"].ToString();
							}
							catch(Exception)
							{}
						}
						// Summaries and totals are recalculated after each order is added.
						dgvInventory.ShowAutoSummary = true;
						dgvInventory.CalculateAutoSummary();
						CalculateTotal();
					}
				}
				txtData.Visible = false;
				// Save is enabled only for users with the add right on this form.
				if (ZenbeVia.UserRights.HasAddRight(FormCode))
					btnSave.Enabled = true;
				// Remarks are replaced with the voucher numbers of the chosen orders.
				txtRemarks.Text = StrPendingOrdListVoucherNumbers;
			}
		}

		private void frmGoodsReceiptNote_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.Control)
            {
                try
                {
                    // Any key pressed with Control opens the batch and unit panel when the current
                    // row has a positive VATID. Errors such as no current row are ignored.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["VATID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if(!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception _excep)
                { }
            }
		}

		private void btnSortByRowNumber_Click(object sender, EventArgs e)
		{
			// Prefixing "0" makes an empty serial number parse as 0, so only rows with a positive
			// SRLNO are kept.
			List<DataGridViewRow> oDataGridViewSelectedRows = new List<DataGridViewRow>(dgvInventory.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["SRLNO"].Value != null && Convert.ToInt32("0" + r.Cells["SRLNO"].Value) > 0));
			foreach (DataGridViewRow dgvRow in oDataGridViewSelectedRows)
			{
				if (dgvRow.Cells["SRLNO"].Value == null || Convert.ToInt32("0" + dgvRow.Cells["SRLNO"].Value) == 0)
				{
					ZenbeVia.General.ShowMessageBox("Can't sort this time,Fill Sr.No of all rows", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			if (oDataGridViewSelectedRows.Count > 0)
			{
				// Rows are ordered by SRLNO read as a 16-bit integer.
				var sortedProducts = oDataGridViewSelectedRows.OrderBy(x => Convert.ToInt16(x.Cells["SRLNO"].Value)).ToList();
				var totalRows = dgvInventory.Rows.Count;
				// After clearing, only the numbered rows are re-added, and blank rows make up the
				// old count. For example, 50 rows with three numbered 2, 1, 3 become those three
				// in order 1, 2, 3 followed by 47 empty rows.
				dgvInventory.Rows.Clear();
				var newRows = totalRows - oDataGridViewSelectedRows.Count;
				dgvInventory.Rows.AddRange(sortedProducts.ToArray());
				dgvInventory.Rows.Add(newRows);
				// Renumbering stops at the first row with an empty product name.
				for (int i = 0; i < dgvInventory.Rows.Count; i++)
				{
					if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
					{
						break;
					}
					dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
				}
			}
		}

		private void BtnToExcel_Click(object sender, EventArgs e)
		{
            try
            {
                // The export starts only when the net amount is positive.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception excep)
            {
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread; the worker is passed so the export can use it while
            // running.
            dgvInventory.ToExcelFast(this.Text + txtVrPrefix.Text + txtVrNumber.Text, ref backgroundWorker1);
        }

		private void btnLoadPurchaseOrder_Click(object sender, EventArgs e)
		{
			// The typed order number is kept across the load so the text box ends with the number
			// that was entered.
			string strOrderNo = txtOrderNo.Text;
			LoadInvTransMaster("PO");
			txtOrderNo.Text = strOrderNo;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Disposes the designer components only on an explicit dispose, then calls the
				// base form's Dispose.
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch (Exception _excep)
			{
			}
		}
	}
}
