/*
 * Fills the stock-transfer grid from the stored detail rows of one inventory transaction. It picks
 * which master ID and branch to load and fetches the rows as a DataSet. It copies each data row
 * into the matching grid row, with branches for voucher type "58", MSP pricing and the global-app
 * form type. It then recalculates each row and the totals, and hides the editing buttons. Any
 * exception ends the load and is shown to the user in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the detail rows into dgvInventory. A nonzero PITransMasterID replaces the form's
		/// InvTransMasterID as the master to load, and a positive _BranchId replaces the current
		/// branch; otherwise both fall back to the form and session values.
		/// </summary>
		private void loadInvTransactionDetails(string strDrCr = "", long PITransMasterID = 0L, int _BranchId = 0)
		{
			string numericFormat = ZenbeVia.General.GetNumericFormat();
			try
			{
				DataSet dataSet = new DataSet();
				InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
				transactionMaster.InvTransactionMasterID = InvTransMasterID;
				int branchId = (int)ZenbeVia.General.BRANCHID;
				if (PITransMasterID != 0L)
				{
					transactionMaster.InvTransactionMasterID = PITransMasterID;
				}
				if (_BranchId > 0)
				{
					branchId = _BranchId;
				}
				// All later steps read only Tables[0] of the returned set, row by row, by column
				// name.
				dataSet = transactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(branchId);
				// Auto-summary stays off while cells are written one by one and is switched back
				// on and recalculated once after the loop.
				dgvInventory.ShowAutoSummary = false;
				// Grows the grid so every data row has a grid row plus at least one spare. For
				// example, 5 data rows and 3 grid rows adds 205 rows, giving 208.
				if (dgvInventory.Rows.Count < dataSet.Tables[0].Rows.Count + 1)
				{
					dgvInventory.Rows.Add(dataSet.Tables[0].Rows.Count + 200);
				}
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
					dgvInventory.Rows[i].Cells["dgcItemID"].Value = dataSet.Tables[0].Rows[i]["iProductID"].ToString();
					dgvInventory.Rows[i].Cells["dgcProdDesc"].Value = dataSet.Tables[0].Rows[i]["dgcProdDesc"].ToString();
					dgvInventory.Rows[i].Cells["dgcUnitName"].Value = dataSet.Tables[0].Rows[i]["sDescription"].ToString();
					dgvInventory.Rows[i].Cells["dgcQty"].Value = dataSet.Tables[0].Rows[i]["nQty"].ToString();
					dgvInventory.Rows[i].Cells["dgcRate"].Value = dataSet.Tables[0].Rows[i]["dgcRate"].ToString();
					// The conversion factor and quantity per unit are rounded to 4 decimals for
					// display. The Tag of dgcQtyPerUnit keeps the unrounded text of nQtyPerUnit.
					dgvInventory.Rows[i].Cells["dgcUnitConvesion"].Value = ZenbeVia.General.Round(Convert.ToDouble(dataSet.Tables[0].Rows[i]["dgcUnitConvesion"].ToString()), 4).ToString();
					dgvInventory.Rows[i].Cells["dgcQtyPerUnit"].Value = ZenbeVia.General.Round(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nQtyPerUnit"].ToString()), 4).ToString();
					dgvInventory.Rows[i].Cells["dgcQtyPerUnit"].Tag = dataSet.Tables[0].Rows[i]["nQtyPerUnit"].ToString();
					dgvInventory.Rows[i].Cells["dgcProductUnitID"].Value = dataSet.Tables[0].Rows[i]["iUnitId"].ToString();
					dgvInventory.Rows[i].Cells["dgcProdUnitID"].Value = dataSet.Tables[0].Rows[i]["dgcProdUnitID"].ToString();
					dgvInventory.Rows[i].Cells["dgcSubTotal"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["dgcSubTotal"].ToString()) + Convert.ToDouble(dataSet.Tables[0].Rows[i]["iInvtProductUnitID"].ToString()));
					dgvInventory.Rows[i].Cells["dgcDisPer"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nDisPer"].ToString()));
					dgvInventory.Rows[i].Cells["dgcDisAmount"].Value = dataSet.Tables[0].Rows[i]["nDisAmount"].ToString();
					// For voucher type "58" with MSP pricing checked and a positive MSP, the row
					// is priced from MSP. dgcSubTotal becomes the MSP, and dgcDisPer becomes
					// quantity per unit times MSP; for example, 2 × 15 gives 30.
					if (PIVoucherType == "58")
					{
						if (chkBTOUsingMSP.Checked && Convert.ToDouble(dataSet.Tables[0].Rows[i]["nProductMSP"].ToString()) > 0.0)
						{
							dgvInventory.Rows[i].Cells["dgcSubTotal"].Value = Convert.ToDouble(dataSet.Tables[0].Rows[i]["nProductMSP"].ToString());
							dgvInventory.Rows[i].Cells["dgcDisPer"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dataSet.Tables[0].Rows[i]["nQtyPerUnit"].ToString()) * ZenbeVia.General.Val(dataSet.Tables[0].Rows[i]["nProductMSP"].ToString()));
						}
					}
					dgvInventory.Rows[i].Cells["dgcVATRevised"].Value = dataSet.Tables[0].Rows[i]["dgcVATRevised"].ToString();
					dgvInventory.Rows[i].Cells["DGCVATAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nVATAmount"].ToString()));
					dgvInventory.Rows[i].Cells["DGCCSTAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nCSTAmount"].ToString()));
					// Rows of an existing transaction, and new ones when ApplyVATOnPurchaseToBTO
					// is set, take the same stored values. In the global app with a form type,
					// these are the reference IDs, check flags, loading charges, FED and waybill
					// values. Otherwise they are the buyer and transport rates. All remaining rows
					// get zero rates.
					if (InvTransMasterID > 0L)
					{
						if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
						{
							dgvInventory.Rows[i].Cells["iBillMasterID"].Value = dataSet.Tables[0].Rows[i]["iBillMasterID"].ToString();
							dgvInventory.Rows[i].Cells["iPIContractMasterID"].Value = dataSet.Tables[0].Rows[i]["iPIContractMasterID"].ToString();
							dgvInventory.Rows[i].Cells["iPIMasterID"].Value = dataSet.Tables[0].Rows[i]["iPIMasterID"].ToString();
							dgvInventory.Rows[i].Cells["tiChk2"].Value = dataSet.Tables[0].Rows[i]["tiChk2"].ToString();
							dgvInventory.Rows[i].Cells["tiChk3"].Value = dataSet.Tables[0].Rows[i]["tiChk3"].ToString();
							dgvInventory.Rows[i].Cells["tiChk1"].Value = dataSet.Tables[0].Rows[i]["tiChk1"].ToString();
							dgvInventory.Rows[i].Cells["nLoadingCharges"].Value = dataSet.Tables[0].Rows[i]["nLoadingCharges"].ToString();
							dgvInventory.Rows[i].Cells["DRefQty"].Value = dataSet.Tables[0].Rows[i]["DRefQty"].ToString();
							dgvInventory.Rows[i].Cells["nFEDRate"].Value = dataSet.Tables[0].Rows[i]["nFEDRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcTPT"].Value = dataSet.Tables[0].Rows[i]["nStdTPTRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcVATAmount"].Value = dataSet.Tables[0].Rows[i]["nFEDAmount"].ToString();
							dgvInventory.Rows[i].Cells["nEWaybillNo"].Value = dataSet.Tables[0].Rows[i]["nEWaybillNo"].ToString();
						}
						else
						{
							dgvInventory.Rows[i].Cells["dgcBuyerRate"].Value = dataSet.Tables[0].Rows[i]["nStdRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcTransportRate"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nTotalStdTPTRate"].ToString()));
						}
					}
					else if (ZenbeVia.Settings.MainSettings.ApplyVATOnPurchaseToBTO && InvTransMasterID == 0L)
					{
						if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
						{
							dgvInventory.Rows[i].Cells["iBillMasterID"].Value = dataSet.Tables[0].Rows[i]["iBillMasterID"].ToString();
							dgvInventory.Rows[i].Cells["iPIContractMasterID"].Value = dataSet.Tables[0].Rows[i]["iPIContractMasterID"].ToString();
							dgvInventory.Rows[i].Cells["iPIMasterID"].Value = dataSet.Tables[0].Rows[i]["iPIMasterID"].ToString();
							dgvInventory.Rows[i].Cells["tiChk2"].Value = dataSet.Tables[0].Rows[i]["tiChk2"].ToString();
							dgvInventory.Rows[i].Cells["tiChk3"].Value = dataSet.Tables[0].Rows[i]["tiChk3"].ToString();
							dgvInventory.Rows[i].Cells["tiChk1"].Value = dataSet.Tables[0].Rows[i]["tiChk1"].ToString();
							dgvInventory.Rows[i].Cells["nLoadingCharges"].Value = dataSet.Tables[0].Rows[i]["nLoadingCharges"].ToString();
							dgvInventory.Rows[i].Cells["DRefQty"].Value = dataSet.Tables[0].Rows[i]["DRefQty"].ToString();
							dgvInventory.Rows[i].Cells["nFEDRate"].Value = dataSet.Tables[0].Rows[i]["nFEDRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcTPT"].Value = dataSet.Tables[0].Rows[i]["nStdTPTRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcVATAmount"].Value = dataSet.Tables[0].Rows[i]["nFEDAmount"].ToString();
							dgvInventory.Rows[i].Cells["nEWaybillNo"].Value = dataSet.Tables[0].Rows[i]["nEWaybillNo"].ToString();
						}
						else
						{
							dgvInventory.Rows[i].Cells["dgcBuyerRate"].Value = dataSet.Tables[0].Rows[i]["nStdRate"].ToString();
							dgvInventory.Rows[i].Cells["dgcTransportRate"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nTotalStdTPTRate"].ToString()));
						}
					}
					else
					{
						dgvInventory.Rows[i].Cells["dgcBuyerRate"].Value = "0";
						dgvInventory.Rows[i].Cells["dgcTransportRate"].Value = "0";
					}
					// These columns are written for every row, whatever the branches above chose.
					dgvInventory.Rows[i].Cells["dgcTransport"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["nTransRate"].ToString()));
					dgvInventory.Rows[i].Cells["dgcBarcode"].Value = dataSet.Tables[0].Rows[i]["dgcBarcode"].ToString();
					dgvInventory.Rows[i].Cells["dgcWareHouse"].Value = dataSet.Tables[0].Rows[i]["sDecWareHouse"].ToString();
					dgvInventory.Rows[i].Cells["dgcHSNCode"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["dgcHSNCode"].ToString()));
					dgvInventory.Rows[i].Cells["dgcmrp"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["timrp"].ToString()));
					// This block runs after the general assignments so that its values win. Under
					// voucher type "58" with MSP pricing checked, tax and rate columns are zeroed.
					// dgcTransport, dgcHSNCode and dgcmrp are refilled from the stored dgcSubTotal
					// and dgcDisPer columns.
					if (PIVoucherType == "58")
					{
						if (chkBTOUsingMSP.Checked)
						{
							dgvInventory.Rows[i].Cells["DGCVATAmt"].Value = "0";
							dgvInventory.Rows[i].Cells["DGCCSTAmt"].Value = "0";
							dgvInventory.Rows[i].Cells["dgcBuyerRate"].Value = "0";
							dgvInventory.Rows[i].Cells["dgcTransportRate"].Value = "0";
							dgvInventory.Rows[i].Cells["dgcTransport"].Value = dataSet.Tables[0].Rows[i]["dgcSubTotal"].ToString();
							dgvInventory.Rows[i].Cells["dgcHSNCode"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["dgcDisPer"].ToString()));
							dgvInventory.Rows[i].Cells["dgcmrp"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dataSet.Tables[0].Rows[i]["dgcDisPer"].ToString()));
						}
					}
					dgvInventory.Rows[i].Cells["dgcCFormDueAmount"].Value = "0.00";
					dgvInventory.Rows[i].Cells["dgcITC"].Value = "0.00";
					// Moves the current cell to row i in the first displayed scrolling column, so
					// after the loop the last loaded row is current.
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, i];
					// When modifying, the positive value stored in iSBTOSettingsID replaces
					// dgcSubTotal only if they differ by more than 0.05. For example, 100.00
					// against 100.04 keeps 100.00, while against 100.10 it becomes 100.10.
					if (iSBTOModify)
					{
						double qtyDifference = 0.0;
						qtyDifference = Math.Abs(Convert.ToDouble(dgvInventory.Rows[i].Cells["dgcSubTotal"].Value) - ZenbeVia.General.Val(dataSet.Tables[0].Rows[i]["iSBTOSettingsID"].ToString()));
						if (Convert.ToDouble(dataSet.Tables[0].Rows[i]["iSBTOSettingsID"].ToString()) > 0.0 && qtyDifference > 0.05)
						{
							dgvInventory.Rows[i].Cells["dgcSubTotal"].Value = Convert.ToDouble(dataSet.Tables[0].Rows[i]["iSBTOSettingsID"].ToString());
						}
					}
					// Called only after every cell of the row is set, so the row calculation sees
					// the final rate and quantity values.
					CalculateRowAmount(i);
					// Each loaded row is marked "N" in dgcNonSerialNo.
					dgvInventory.Rows[i].Cells["dgcNonSerialNo"].Value = "N";
				}
				dgvInventory.ShowAutoSummary = true;
				// The summary row and CalculateTotal run once here, after every row has been
				// recalculated.
				dgvInventory.CalculateAutoSummary();
				CalculateTotal();
				// After a successful load, the data, delete, clear, save and edit buttons are
				// hidden, and save is also disabled.
				txtData.Visible = false;
				btnDelete.Visible = false;
				btnClear.Visible = false;
				btnSave.Visible = false;
				btnEdit.Visible = false;
				btnSave.Enabled = false;
			}
			catch (Exception ex)
			{
				// A failure at any step stops the load at that row. Rows already written stay in
				// the grid, and the auto-summary stays off if the loop had started.
				ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}
	}
}
