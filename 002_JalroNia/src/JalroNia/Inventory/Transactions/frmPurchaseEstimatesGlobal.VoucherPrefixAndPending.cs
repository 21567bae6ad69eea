/*
 * Event handlers for a purchase-estimate form that work on the dgvInventory grid and the voucher
 * number fields. Batch details typed into side controls are copied into the current grid row. The
 * up and down buttons scroll the grid one row at a time, and the sort handler rebuilds the grid
 * rows in rwno order. Choosing a voucher prefix leads to GetNextVrNo, which gets the prefix and
 * the next number from a shared helper. The pending-list menu items clear
 * StrPendingOrdListMasterIDs, open frmPendingOrderList modally with this form passed in, and call
 * LoadMultiPendingList once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ZenbeVia;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using ZenleTo;
using DevExpress.XtraEditors.Controls;
using ZenbeVia.Windows.Forms;
using Dapper;
using DevExpress.XtraPrinting;
using Microsoft.AspNet.SignalR.Client.Hubs;
using DevExpress.XtraGrid.Views.Grid;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
	{
		private void btnSetBatch_Click(object sender, EventArgs e)
		{
			txtBatchNo.Focus();
			int RowIndex = dgvInventory.CurrentRow.Index;
			// Only rows whose ItemID converts to a positive number get batch data. A null ItemID
			// converts to 0, so an empty row is skipped.
			if (Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ItemID"].Value) > 0)
			{
				dgvInventory.Rows[RowIndex].Cells["BatchNo"].Value = txtBatchNo.Text;
				// The day is reset to the first of the month, so a picked day of 17 becomes day 1
				// of the same month and year. The manufacture date below gets the same treatment.
				dgvInventory.Rows[RowIndex].Cells["ExpDate"].Value = Convert.ToDateTime("01-" + dtpExpDate.Value.ToString("MMM-yyyy"));
				dgvInventory.Rows[RowIndex].Cells["MfrDate"].Value = Convert.ToDateTime("01-" + dtpMfr.Value.ToString("MMM-yyyy"));
				dgvInventory.Rows[RowIndex].Cells["ExpDays"].Value = txtExpDays.Text;
				dgvInventory.Rows[RowIndex].Cells["MRPRate"].Value = txtMRP.Text;
				dgvInventory.FocusToNextColumn();
			}
		}

		private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void label28_Click(object sender, EventArgs e)
		{

		}

		private void updnGridScroll_UpClick(object myObject, string ButtonName)
		{
			if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
				dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;

		}
		private void updnGridScroll_DownClick(object myObject, string ButtonName)
		{

			// Scrolling down stops once the top displayed row reaches FirstFreeRow.
			if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
				dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1; ;
		}

		private void btnSortByRowNumber_Click(object sender, EventArgs e)
		{
			ZenbeVia.frmSyncProgress f = new ZenbeVia.frmSyncProgress("Please wait...");

			try
			{
				// Only editable rows that are not the new-row placeholder are sorted.
				List<DataGridViewRow> RowCollection = new List<DataGridViewRow>(
			   from DataGridViewRow dr in dgvInventory.Rows
			   where dr.ReadOnly != true && !dr.IsNewRow
			   select dr);
				if (RowCollection.Count > 0)
				{
					ZenbeVia.General.ProgressMessages = "Reordering Row Number...";
					f.BringToFront(); f.Show();
				}

				foreach (DataGridViewRow dr in RowCollection)
				{
					// The leading "0" makes an empty Item value parse as 0. A non-numeric value
					// throws and is reported by the catch below.
					if (dr.Cells["Item"].Value == null || Convert.ToInt64("0" + dr.Cells["Item"].Value.ToString()) == 0)
					{
						ZenbeVia.General.ShowMessageBox("Either item name cannot be empty or left untouched.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						f.Close();

						return;
					}
				}
				if (RowCollection.Count > 0)
				{
					// A null rwno converts to 0, so such rows sort first.
					var res = RowCollection.OrderBy(dr => Convert.ToInt64(dr.Cells["rwno"].Value)).ToList();
					var ro = dgvInventory.Rows.Cast<DataGridViewRow>().Where(x => x.ReadOnly && !x.IsNewRow).ToArray();

					int r = dgvInventory.Rows.Count;
					// Clearing detaches every row, so the collected rows can be added back in
					// sorted order; read-only rows are kept aside and added back ahead of them.
					dgvInventory.Rows.Clear();

					// This counts the rows that were neither read-only nor collected; with 10
					// rows, 6 collected and 2 read-only, 2 blank rows are added back.
					int o = r - RowCollection.Count - ro.Length;
					dgvInventory.Rows.AddRange(ro);
					dgvInventory.Rows.AddRange(res.ToArray());
					dgvInventory.Rows.Add(o);

					// Header numbers are written in order and stop at the first row whose Item
					// shows as empty.
					for (int i = 0; i < dgvInventory.Rows.Count; i++)
					{
						if (dgvInventory.Rows[i].Cells["Item"].FormattedValue.ToString() ==
						"")
						{
							break;
						}
						else
						{
							dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
						}

					}
					f.Close();

					// The cursor is moved to the first free row in the leftmost visible column.
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
				}

			}
			catch (Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				f.Close();
			}

		}

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The grid is passed by ref and refilled from the saved data, so totals must be
			// recalculated afterwards.
			ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
			CalculateTotal();
			txtData.Visible = false;
		}

		private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (frmVoucherPrefixSelector f = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
			{
				f.cmbPrefix.Text = txtVrPrefix.Text;
				System.Windows.Forms.DialogResult dr = f.ShowDialog();
				if (dr == System.Windows.Forms.DialogResult.OK)
				{
					try
					{
						// If no prefix is selected, the exception is caught silently and both the
						// prefix and the number stay as they were.
						VOUCHERPREFIX = txtVrPrefix.Text = f.cmbPrefix.SelectedValue.ToString();
						GetNextVrNo(true);
					}
					catch (Exception)
					{

					}
				}
			}
		}

		private void GetNextVrNo(bool isPrifix = false)
		{
			try
			{
				string Prefix = "";
				Int64 Number = 1;
				// Prefix and Number start at "" and 1 and are overwritten through ref before they
				// are shown.
				ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref Prefix, ref Number);
				txtVrPrefix.Text = Prefix;
				txtVrNumber.Text = Number.ToString();
			}
			catch (Exception er)
			{
				ZenbeVia.General.ShowMessageBox(er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void pnlSettings_Paint(object sender, PaintEventArgs e)
		{

		}

		private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each click toggles the panel; it is raised above other controls only when it becomes
			// visible.
			pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
			if (pnlLoadVoucher.Visible)
				pnlLoadVoucher.BringToFront();
		}

		private void clearpnlvoucher()
		{
			try
			{
				cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
			}
			catch (Exception er)
			{
				ZenbeVia.General.ShowMessageBox(er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void pendingGoodsReceiptListToolStripMenuItem_Click(object sender, EventArgs e)
		{

			try
			{

				StrPendingOrdListMasterIDs = "";
				// A null SelectedValue converts to party 0.
				new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue),
				"GRE", "PURCHASE").ShowDialog();
				txtData.Visible = false;
				LoadMultiPendingList("GRE");
				dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
			}
			catch (Exception)
			{

				// Unlike the purchase-order handler, errors here are rethrown instead of shown.
				throw;
			}
		}

		private void pendingPurchaseOrderListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				StrPendingOrdListMasterIDs = "";
				new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue),
				"PO", "PURCHASE").ShowDialog();
				txtData.Visible = false;
				LoadMultiPendingList("PO");
				dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
