/*
 * Fills the sales invoice grid from one or more pending sales orders whose IDs arrive as
 * comma-separated strings in form state, with branch IDs in a parallel list. The first order's
 * amounts set ADVANCE_AMT_FROM_SO and an advance label. Each order's pending detail lines are then
 * fetched for its branch and appended to the grid from its first free row, with the staff member
 * looked up for each line. Rows are recalculated one by one, and the grid summary and totals after
 * each order, before saving is enabled and the voucher numbers are copied to remarks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;


using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex.Masters;
using IxdeNex.Transaction;

using ValraTo.Masters;

using TaxProEInvoice.API;
using Newtonsoft.Json;

using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;


using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Masters;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesInvoices
	{
		//This event occurs at load of a new bill from Multiple Sales Order (Pending Orders)
		private void LoadMultiOrderList()
		{
			// With no pending order IDs the method does nothing and leaves the grid as it is.
			if (StrPendingOrdListMasterIDs != "")
			{
				// Dropping the trailing comma stops Split from giving a final empty ID, so
				// "12,15," becomes ["12","15"].
				StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs.TrimEnd(',');
				string[] masterids = StrPendingOrdListMasterIDs.Split(',');
				string[] branchids = StrPendingOrdListBranchIDs.Split(',');
				DataSet ds = new DataSet();
				// r starts at -1 and is raised before use, so the first order reads branchids[0];
				// master and branch IDs are matched by position.
				Int32 NoOfItemRows = 0, r = -1;
				InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
				Int32 branchid = (Int32)General.BRANCHID;

				#region Get the total Advance amount, for pending orders, if any

				// The label stays hidden unless the first order shows a positive advance.
				lblSoTotalAdvance.Visible = false;
				if (masterids[0] != "")
				{
					// Only the first order supplies the advance shown.
					DataSet dsSO = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(Convert.ToInt64(masterids[0]));
					// Cash and card fields are cleared so that an earlier entry does not add to
					// the advance.
					txtCashRcvd.Text = txtCardAmt.Text = "0.00";
					// The advance is BILL_AMOUNT plus NET_OTHER_AMOUNT; with NET_AMOUNT 1000,
					// BILL_AMOUNT 300 and NET_OTHER_AMOUNT 50 it is 350, and the label reads
					// "Advance: 1000 - 350 = 650" in the numeric format.
					ADVANCE_AMT_FROM_SO = General.Val(dsSO.Tables[0].Rows[0]["BILL_AMOUNT"].ToString()) + General.Val(dsSO.Tables[0].Rows[0]["NET_OTHER_AMOUNT"].ToString());

					double NET_AMOUNT = 0;
					if (ADVANCE_AMT_FROM_SO > 0)
					{
						NET_AMOUNT = General.Val(dsSO.Tables[0].Rows[0]["NET_AMOUNT"].ToString());
						lblSoTotalAdvance.Text = "Advance: " + NET_AMOUNT.ToString(General.GetNumericFormat()) + " - " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) + " = " + (NET_AMOUNT - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());
						lblSoTotalAdvance.Visible = true;
					}
				}

				#endregion

				foreach (string masterid in masterids)
				{
					r++;
					// IDs of zero or less are skipped, but r still advances so later branch IDs
					// stay aligned.
					if (Convert.ToInt64(masterid) > 0)
					{
						// A missing or non-numeric branch entry falls back to the current branch.
						try
						{
							branchid = Convert.ToInt32(branchids[r]);
						}
						catch (Exception ex)
						{
							branchid = (Int32)General.BRANCHID;
						}

						ds = invMaster.SelectPendingTransDeatilsByMasterID(branchid, Convert.ToInt64(masterid));

						Int32 r1 = 0;
						// FirstFreeRow is read once per order, so each order's lines follow those
						// already in the grid.
						r1 = dgvInventory.FirstFreeRow;
						NoOfItemRows = 0;

						Employees EMP = new Employees();

						for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
						{
							// With r1 = 3 and two lines, rows 3 and 4 are filled and their headers
							// show 4 and 5.
							NoOfItemRows = i + r1;
							dgvInventory.Rows[NoOfItemRows].HeaderCell.Value = (NoOfItemRows + 1).ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Item Code"].Value = ds.Tables[0].Rows[i]["ITEM_CODE"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["BranchID"].Value = branchid.ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Bill Barcode"].Value = ds.Tables[0].Rows[i]["ITEM_NAME"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["BILL_BARCODE_ID"].Value = ds.Tables[0].Rows[i]["BILL_BARCODE_ID"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Description"].Value = ds.Tables[0].Rows[i]["ITEM_DESCRIPTION"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["ITEM_LONG_DESCRIPTION"].Value = ds.Tables[0].Rows[i]["ITEM_LONG_DESCRIPTION"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Stock Location"].Value = ds.Tables[0].Rows[i]["WAREHOUSE_NAME"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["WAREHOUSE_ID"].Value = ds.Tables[0].Rows[i]["WAREHOUSE_ID"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Qty"].Value = ds.Tables[0].Rows[i]["QUANTITY"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Rate+"].Value = ds.Tables[0].Rows[i]["RATE"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Amount+"].Value = ds.Tables[0].Rows[i]["AMOUNT"].ToString();
							// CGST % and SGST % both take the line's GST_RATE, and IGST is set to
							// zero below.
							dgvInventory.Rows[NoOfItemRows].Cells["CGST %"].Value = ds.Tables[0].Rows[i]["GST_RATE"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["HSN_SAC_ID"].Value = ds.Tables[0].Rows[i]["HSN_SAC_ID"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["CGST Amount"].Value = ds.Tables[0].Rows[i]["CGST_AMOUNT"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["SGST %"].Value = ds.Tables[0].Rows[i]["GST_RATE"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["SGST Amount"].Value = ds.Tables[0].Rows[i]["SGST_AMOUNT"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Total"].Value = ds.Tables[0].Rows[i]["TOTAL"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Batch No"].Value = ds.Tables[0].Rows[i]["BATCH_NUMBER"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["Free Qty"].Value = ds.Tables[0].Rows[i]["FREE_QUANTITY"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["ItemID"].Value = ds.Tables[0].Rows[i]["ITEM_ID"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["BarcodeID"].Value = ds.Tables[0].Rows[i]["BARCODE_ID"].ToString();
							dgvInventory.Rows[NoOfItemRows].Cells["IGST %"].Value = "0";
							dgvInventory.Rows[NoOfItemRows].Cells["IGST Amount"].Value = "0.00";
							// If these columns are missing, the exception is swallowed and the
							// cells keep their previous values.
							try
							{
								dgvInventory.Rows[NoOfItemRows].Cells["BarcodeID"].Tag = ds.Tables[0].Rows[i]["Bill_BarCode_ID"].ToString();
								dgvInventory.Rows[NoOfItemRows].Cells["Serial No"].Value = ds.Tables[0].Rows[i]["SERIAL_NUMBER"].ToString();
							}
							catch (Exception ex) { }

							DataSet tpds = new DataSet();
							// An empty staff ID converts to 0. One
							// Employees object is reused for every line of the order.
							EMP.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["Tran_Resource_ID"].ToString());
							// When the lookup throws or returns no row, the staff cells stay blank
							// and loading goes on.
							try
							{
								tpds = EMP.LoadEmployeeById();
								dgvInventory.Rows[NoOfItemRows].Cells["STAFF NAME"].Value = tpds.Tables[0].Rows[0]["EMPLOYEE_NAME"].ToString();
								dgvInventory.Rows[NoOfItemRows].Cells["Resource Code"].Value = tpds.Tables[0].Rows[0]["EMPLOYEE_CODE"].ToString();
								dgvInventory.Rows[NoOfItemRows].Cells["Resource Code"].Tag = tpds.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString();
							}
							catch (Exception ex) { }

							// The row amount is recalculated only after all of its cells are set,
							// since it reads them.
							CalculateRowAmount(NoOfItemRows);
						}

						// The summary and totals are refreshed after each order, so they include
						// every order loaded so far.
						dgvInventory.ShowAutoSummary = true;
						dgvInventory.CalculateAutoSummary();

						CalculateTotal();
					}
				}

				txtData.Visible = false;
				// Save is only turned on here, never off, and only for users with add rights on
				// this form.
				if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
				// The remarks show the source order voucher numbers.
				txtRemarks.Text = StrPendingOrdListVoucherNumbers;
			}
		}

	}
}
