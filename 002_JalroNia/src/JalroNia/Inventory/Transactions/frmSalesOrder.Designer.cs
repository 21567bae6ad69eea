    using System; 
using System.Linq; 
using ZenbeVia; 
using System.Windows.Forms; 

namespace JalroNia.Inventory.Transactions {
	public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form {
		private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e) { }

		private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			try {
				var oTxtbox = (TextBox)e.Control;
				oTxtbox.KeyPress += txtGridview_KeyPress;
			} catch (Exception ex) {
			}
		}
		private void txtGridview_KeyPress(object sender, KeyPressEventArgs e) {
			try {
				switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) {
					case "Quantity":
					case "UnitPrice":
					case "NetValue":
					case "Discount":
					case "VatAmount":
					case "GrandTotal":
					case "TaxableValue":
					case "CGSTRate":
					case "CGSTAmount":
					case "SGSTRate":
					case "SGSTAmount":
					case "IGSTRate":
					case "IGSTAmount": ZenbeVia.General.IsNumeric(sender, e); break;
				}
			} catch (Exception ex) { }
		}
		#region Key Handling
		private void frmPurchaseInvoice_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			try {
				if ((e.KeyCode == System.Windows.Forms.Keys.ControlKey) && pnlBatchUnitDetails.Visible)
					pnlBatchUnitDetails.Visible = false;
				switch (e.KeyCode) {
					case System.Windows.Forms.Keys.F: {
						if (e.Alt)
							txtVrNumber.Focus();
						break;
					}

					case System.Windows.Forms.Keys.G: {
						if (e.Alt)
							dgvInventory.Focus();
						break;
					}

					case System.Windows.Forms.Keys.A: {
						if (e.Alt)
							cbParty.Focus();
						break;
					}

					case System.Windows.Forms.Keys.B: {
						if (e.Control)
							btnPartySearch.PerformClick();
						break;
					}

					case System.Windows.Forms.Keys.M: {
						if (e.Alt)
							cbEmployee.Focus();
						break;
					}

					case System.Windows.Forms.Keys.F5: {
						if (btnSave.Enabled)
							btnSave_Click(null, null);
						break;
					}

					case System.Windows.Forms.Keys.F1: {
						if (e.Shift) {
							if (chkShowProductInfoPopus.Checked) {
								if (pnlProductInfo.Visible) {
									pnlProductInfo.Visible = !pnlProductInfo.Visible;
									dgvInventory.Height = dgvInventory.Height + 100;
								} else {
									pnlProductInfo.Visible = !pnlProductInfo.Visible;
									dgvInventory.Height = dgvInventory.Height - 100;
								}
							}
						}

						break;
					}

					case System.Windows.Forms.Keys.I: {
						if (e.Control) {
							if (ZenbeVia.UserRights.HasShowRight("ProductInfo")) {
								if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductGroupID"].Value) > 0L) {
									long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductGroupID"].Value);
									var f = new frmProductInfo(ProductID);
									f.ShowDialog();
								}
							}
						}

						break;
					}

					case System.Windows.Forms.Keys.D: {
						if (e.Control) {
							try {
								if (!string.Equals(txtVrNumber.Text, "")) {
									var frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
									frm.ShowDialog();
								}
							} catch (Exception ex) {
							}
						}
						break;
					}

					case System.Windows.Forms.Keys.Escape: {
						if (pnlSettings.Visible)
							pnlSettings.Visible = false;
						break;
					}
				}
			} catch (Exception ex) {
			}
		}
		#endregion
		private void dgvInventory_RowLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if (!isEdit) {
				if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0.0) {
					ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
				}
			}
		}

		private void btnRemoveLine_Click(object sender, EventArgs e) {
			try {
				DeleteRow(dgvInventory.CurrentRow.Index);
			} catch (Exception ex) {
			}
		}

		private void btnClosePnlSettings_Click(object sender, EventArgs e) {
			pnlSettings.Visible = false;
		}

		private void btnSettings_Click(object sender, EventArgs e) {
			pnlSettings.Visible = !pnlSettings.Visible;
			pnlSettings.Top = 50;
		}

		private void dgvInventory_Scroll(object sender, ScrollEventArgs e) {
			txtData.Visible = false;
		}

		private void txtAdditionalAmount_TextChanged(object sender, EventArgs e) {
			CalculateTotal();
		}

		private void chkUseBarcode_CheckedChanged(object sender, EventArgs e) {
			if (chkUseBarcode.Checked) {
				dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
			} else {
				dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
			}
		}

		private void txtAddress_TextChanged(object sender, EventArgs e) {
		}

		private void txtAddress_KeyUp(object sender, KeyEventArgs e) {
		}

		private void dgvProduct_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
		}

		private void lblSalesman_Click(System.Object sender, System.EventArgs e) {
			cbEmployee.Focus();
		}

		private void lblParty_Click(object sender, EventArgs e) {
			cbParty.Focus();
		}

		private void txtSRAmount_TextChanged(object sender, EventArgs e) {
			CalculateTotal();
		}

		private void cbEmployee_KeyUp(object sender, KeyEventArgs e) {
		}

		private void btnPartySearch_Click(System.Object sender, System.EventArgs e) {
			frmLedgerList LedgerList = new frmLedgerList(ref cbParty);
			LedgerList.PartyCategory = "Customer";
			LedgerList.AccType = "Debtors";
			LedgerList.ShowDialog();
			if (txtPartyName.Text == "") {
				dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
				cbParty_SelectedIndexChanged(null, null);
			}
		}

		private void chkResizeGrid_Resize(System.Object sender, System.EventArgs e) {
			if (chkResizeGrid.Checked) {
				pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 20;
			}
		}

		private void btnProductSummary_Click(System.Object sender, System.EventArgs e) {
			try {
				long WarehouseID = -1;
				long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
				long ProductGroupId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductGroupID"].Value.ToString());
				if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) {
					WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
				}

				if (ProductID > 0L) {
					new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, ProductGroupId).ShowDialog();
				}
			} catch (Exception ex) {
			}
		}

		private void btnPartySummary_Click(System.Object sender, System.EventArgs e) {
			try {
				long LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
				if (LedgerID > 0L) {
					new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(LedgerID).ShowDialog();
				}
			} catch (Exception ex) {
			}
		}

		private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
		}

		#region Grid Navigation

		private void updnGridScroll_UpClick(object myObject, string ButtonName) {
			if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
				dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
		}

		private void updnGridScroll_DownClick(object myObject, string ButtonName) {
			if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
				dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
		}

		#endregion

		#region Loading Previous Transaction

		private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
			ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
			CalculateTotal();
			txtData.Visible = false;
		}
		#endregion

		private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				isEdit = false;
				InvTransMasterID = 0L;
				EnableControls();
				btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
				GetNextVrNo();
				if (ZenbeVia.UserRights.HasAddRight(FormCode))
					btnSave.Enabled = true;
			} catch (Exception ex) {
			}
		}
		private void upDownButton1_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e) {
		}


		private void btnCLosePnlProductInfo_Click(System.Object sender, System.EventArgs e) {
			pnlProductInfo.Visible = false;
			dgvInventory.Height = dgvInventory.Height + 100;
		}

		private void txtAddress_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
				txtMobileNo.Focus();
		}



		private void cbEmployee_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				if (IsSaveClicked) {
					btnSave_Click(null, null);
				} else {
					cbParty.Focus();
				}
			}
		}

		private void txtPartyName_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
				txtAddress.Focus();
		}


		private void frmSalesOrder_Resize(System.Object sender, System.EventArgs e) {
			if (chkResizeGrid.Checked) {
				pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 10;
			}
			pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
			dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
		}

		private void chkShowProductInfoPopus_CheckedChanged(System.Object sender, System.EventArgs e) {
		}

		private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e) {
		}

		private void chkBlockNonStockItems_CheckedChanged(object sender, EventArgs e) {
			try {
				System.IO.StreamWriter oStreamWriter;
				oStreamWriter = new System.IO.StreamWriter("BlockNonStockItemsinSO.txt");
				oStreamWriter.WriteLine(chkBlockNonStockItems.Checked.ToString());
				oStreamWriter.Close();
			} catch (Exception ex) {
			}
		}

		private void ShowBlockNonStockItemsinSO() {
			try {
				string sText = "";
				System.IO.StreamReader objreader = new System.IO.StreamReader("BlockNonStockItemsinSO.txt");
				sText = objreader.ReadLine();
				objreader.Close();
				chkBlockNonStockItems.Checked = System.Convert.ToBoolean(sText);
			} catch (Exception ex) {
			}
		}

		private void ShowClearDetailsAfterSave() {
			try {
				string sText = "";
				System.IO.StreamReader objreader = new System.IO.StreamReader("ClearDetailsAfterSave.txt");
				sText = objreader.ReadLine();
				objreader.Close();
				chkClearDetailsAfterSave.Checked = System.Convert.ToBoolean(sText);
			} catch (Exception ex) {
			}
		}
		private void chkClearDetailsAfterSave_CheckedChanged(System.Object sender, System.EventArgs e) {
			try {
				System.IO.StreamWriter oStreamWriter;
				oStreamWriter = new System.IO.StreamWriter("ClearDetailsAfterSave.txt");
				oStreamWriter.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
				oStreamWriter.Close();
			} catch (Exception ex) {
			}
		}
		private void chkInSearch_CheckedChanged(System.Object sender, System.EventArgs e) {
			try {
				System.IO.StreamWriter oStreamWriter;
				oStreamWriter = new System.IO.StreamWriter("InSearch.txt");
				oStreamWriter.WriteLine(chkInSearch.Checked.ToString());
				oStreamWriter.Close();
			} catch (Exception ex) {
			}
		}
		private void SetInsearchOption() {
			try {
				string sText = "";
				System.IO.StreamReader objreader = new System.IO.StreamReader("InSearch.txt");
				sText = objreader.ReadLine();
				objreader.Close();
				chkInSearch.Checked = System.Convert.ToBoolean(sText);
			} catch (Exception ex) {
			}
		}
		private void btnSetApproved_Click(System.Object sender, System.EventArgs e) {
			if (ZenbeVia.General.ShowMessageBox("Do you want to approve this sales order?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes) {
				object[,] ParamArray = new object[,] {
					{
						"@BranchID",
						ZenbeVia.General.BRANCHID
					},
					{
						"@ID",
						InvTransMasterID
					}
				};
				int val = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SetSalesOrderApproved", ParamArray));
				if (val > 0) {
					ZenbeVia.General.SaveUserActions("Approved" + VOUCHERTYPE + "voucher type" + FORMTYPE + "Voucher Prefix" + txtVrPrefix.Text + txtVrNumber.Text, "Approve", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
					ZenbeVia.General.ShowMessageBox("Sales order approved successfully.", "", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
					btnSetApproved.Visible = false;
					Close();
				}
			}
		}

		private void frmSalesOrder_KeyDown(object sender, KeyEventArgs e) {
			if (e.Control) {
				try {
					if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductGroupID"].Value) > 0L && dgvInventory.Enabled) {
						if (!pnlBatchUnitDetails.Visible) {
							ShowProductBatchUnitDetails();
						}
					}
				} catch (Exception ex) {
				}
			}
		}

		#region"Set/Show search popup window automatically"
		private void ShowSearchPopupWindowAutomatically() {
			try {
				string sText = "";
				System.IO.StreamReader objreader = new System.IO.StreamReader("ShowSearchPopupWindowAutomatically.txt");
				sText = objreader.ReadLine();
				objreader.Close();
				chkShowSearchPopupWindowAutomatically.Checked = System.Convert.ToBoolean(sText);
			} catch (Exception ex) {
			}
		}
		#endregion

		private void btnVisionDetails_Click(System.Object sender, System.EventArgs e) {
			try {
				if (ZenbeVia.Settings.MainSettings.BusinessType == "Optics") {
					new JalroNia.Inventory.Masters.frmOptics_details(SELECTED_PARTY_ID, txtPartyName.Text).ShowDialog();
				} else {
					new JalroNia.Inventory.Masters.frmOptics_details(SELECTED_PARTY_ID, txtPartyName.Text, true).ShowDialog();
				}
			} catch (Exception Ex) {
			}
		}

		private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e) {
		}

		private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e) {
			if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice) {
				try {
					decimal result;
					result = default(decimal);
					result = GetMaxTaxPercInItemList();
					decimal BillDiscount;
					BillDiscount = default(decimal);
					BillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
					if (result > 0) {
						BillDiscount = Math.Round(BillDiscount / (1 + (result / 100)), 4, MidpointRounding.ToEven);
						txtBillDiscount.Text = BillDiscount.ToString();
						CalculateTotal();
						txtBillDiscount.Text = BillDiscount.ToString(ZenbeVia.General.GetNumericFormat());
					}
				} catch (Exception ex) { }
			}
		}

		private void btnLoadSQ_Click(System.Object sender, System.EventArgs e) {
			if (Convert.ToInt64("0" + txtSQNo.Text) > 0L) {
				LoadInvTransMaster(true);
			}

			EnableControls();
			if (ZenbeVia.UserRights.HasAddRight(FormCode))
				btnSave.Enabled = true;
			btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
			InvTransMasterID = 0L;
			isEdit = false;
		}


		private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				PrintVoucher(InvTransMasterID, true, "Quotation-Pricewise");
			} catch (Exception ex) {
			}
		}

		private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				PrintVoucher(InvTransMasterID, true, "Quotation - Check Box");
			} catch (Exception ex) {
			}
		}

		private void tsbSearch_Click(object sender, EventArgs e) {
			try {
				if (!ItemSearch) {
					ItemSearch = true;
					pnlSearch.Visible = true;
					pnlSearch.BringToFront();
					txtFindBarcode.Visible = true;
					txtFindBarcode.Focus();
				} else {
					pnlSearch.Visible = false;
					ItemSearch = false;
					txtFindBarcode.Text = "";
				}
			} catch (Exception ex) {
			}
		}

		private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				try {
					long count = dgvInventory.FirstFreeRow;
					for (int i = 0; i < count; i++) {
						if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "") {
							break;
						}
						if (dgvInventory.Rows[i].Cells["ProductCode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["ProductName"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[i].Cells["SerialNo"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())) {
							if (ZenbeVia.General.ShowMessageBox("Item found at row " + (i + 1).ToString() + ". Do you want to go to this item?", "Search", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes) {
								txtData.Visible = false;
								System.Windows.Forms.DataGridViewCell cel = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Quantity"].Index];
								dgvInventory.CurrentCell = cel;
								pnlSearch.Visible = false;
								txtFindBarcode.Text = "";
								break;
							}
						}
					}
				} catch (Exception ex) {
				}
			}
		}

		private void EnableCodeSearchInNameColumn() {
			try {
				string sText = "";
				System.IO.StreamReader objreader = new System.IO.StreamReader("EnableCodeSearchInNameColumn.txt");
				sText = objreader.ReadLine();
				objreader.Close();
				chkCodeSearch.Checked = System.Convert.ToBoolean(sText);
			} catch (Exception ex) {
			}
		}
		private void chkCodeSearch_CheckedChanged(System.Object sender, System.EventArgs e) {
			try {
				System.IO.StreamWriter oStreamWriter;
				oStreamWriter = new System.IO.StreamWriter("EnableCodeSearchInNameColumn.txt");
				oStreamWriter.WriteLine(chkCodeSearch.Checked.ToString());
				oStreamWriter.Close();
			} catch (Exception ex) {
			}
		}
	}
}
