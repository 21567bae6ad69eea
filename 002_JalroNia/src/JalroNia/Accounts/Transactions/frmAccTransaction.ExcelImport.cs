/*
 * Loads a clicked grid line into the entry controls for editing, opens the attachments dialog, and
 * imports voucher lines from an Excel workbook. The import reads Sheet1 through Excel interop into
 * a DataTable, using the first sheet row as column names. It then checks that total debit matches
 * total credit and fills dgvAccounts row by row, resolving each ledger by name or else by code,
 * and each cost centre by name. Consecutive rows that share a reference number form one voucher.
 * Each voucher is saved through CalculateTotal and btnSave_Click, which work on the same txtRefNo,
 * date pickers and grid that the import fills.
 */
namespace JalroNia.Accounts.Transactions {
	/// <summary>
	///  Form to save and Show transactions related to Finanacial Accounting.
	/// </summary>
	public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form {

		/// <summary>
		/// Checks run in a fixed order: the PDC lock first, then an empty row, then the Del column;
		/// only after these are the current row's cells copied into the entry controls.
		/// </summary>
		private void dgvAccounts_CellClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			try {
				// When ValidatePDC reports true, the controls are cleared and Save and Add are
				// disabled before any cell is read, so the line cannot be edited.
				if (ValidatePDC()) {
					ZenbeVia.General.ShowMessageBox("PDC Transacion already done, You cannot edit this transaction.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
					ClearEntryControls();
					this.btnSave.Enabled = false;
					this.btnAdd.Enabled = false;
					return;
				}

				if (dgvAccounts.IsCurrentRowEmpty) {
					ClearEntryControls();
					return;
				}

				// Del removes the row only when it has a ledger ID; a Del click on a row with a
				// blank ledger ID falls through and loads the row like any other click.
				if (dgvAccounts.Columns[e.ColumnIndex].HeaderText == "Del") {
					if( dgvAccounts.CurrentRow.Cells["colLedgerID"].FormattedValue.ToString() != "" ) {
						DeleteRow(e.RowIndex);
						return;
					}
				}

				try {
					this.btnSave.Enabled = true;
					this.btnAdd.Enabled = true;
					this.txtAmount.Text = dgvAccounts.CurrentRow.Cells["colAmount"].Value.ToString();
					this.txtDiscount.Text = dgvAccounts.CurrentRow.Cells["colDiscount"].Value.ToString();
					this.txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells["colLedgerCode"].Value.ToString();
					ChequeStatus = dgvAccounts.CurrentRow.Cells["ColChequeStatus"].Value.ToString();
					this.cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells["colLedgerID"].Value;
					this.txtNarration.Text = dgvAccounts.CurrentRow.Cells["colNarration"].Value.ToString();
					this.txtNameOnCheque.Text = dgvAccounts.CurrentRow.Cells["colNameOnCheque"].Value.ToString();
					this.cbBankNames.Text = dgvAccounts.CurrentRow.Cells["colBankName"].Value.ToString();
					// Clearing the selection first stops the previous row's cost centre from
					// carrying over when this assignment fails. The exception is swallowed so the
					// remaining fields still load.
					try {
						this.cbCostCentre.SelectedIndex = -1;
						this.cbCostCentre.SelectedValue = dgvAccounts.CurrentRow.Cells["colCostCentreID"].Value.ToString ();
					}
					catch (System.Exception ex) {
					}
					try {
						this.cbProject.SelectedIndex = -1;
						this.cbProject.SelectedValue = dgvAccounts.CurrentRow.Cells["ColProjectID"].Value.ToString ();
					}
					catch (System.Exception ex) {
					}
				this.txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells["colAgstRef"].Value.ToString();
					// The "0" prefix turns an empty cell into 0 rather than a conversion error: ""
					// becomes "0" (0), and "15" becomes "015" (15).
					AccTransDetailsID = System.Convert.ToInt64("0" + dgvAccounts.CurrentRow.Cells["colRecID"].FormattedValue.ToString());
					// In edit mode, a nonzero detail ID is advanced by one for the listed voucher
					// types, so 15 becomes 16. Any other voucher type keeps the value read from
					// the grid.
					switch (VOUCHERTYPE) {
						case "Journal":
						case "Sales":
						case "Payment":
						case "Purchase":
							if (isEdit && AccTransDetailsID > 0) AccTransDetailsID++;
							break;
						case "Receipt":
							if (isEdit && AccTransDetailsID > 0) AccTransDetailsID ++;
							break;
					}
					this.txtChequeNo.Text = dgvAccounts.CurrentRow.Cells["colChqNo"].FormattedValue.ToString();
					// The cheque date is applied only when the cell is non-empty; otherwise the
					// picker keeps whatever date it already held.
					if (System.Convert.ToString(dgvAccounts.CurrentRow.Cells["colChqDate"].Value) != "")
						this.dtpChequeDate.Value = System.Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["colChqDate"].Value);
					this.cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells["ColIsDebitLedger"].FormattedValue.ToString();
					// IsRowEdit and the "Update" caption record that the entry controls now hold
					// an existing grid line rather than a new one.
					this.IsRowEdit = true;
					this.btnAdd.Text = "Update";
				}
				catch (System.Exception ex) {
				}
			}
			catch (System.Exception ex) {
			}
		}

		/// <summary>
		/// The attachments dialog opens read-only when pnlMasters is disabled, because the last
		/// argument is the negation of its Enabled flag.
		/// </summary>
		private void lnkAttachments_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			new JalroNia.General.frmAttachments(Attchmentlist, "AccTransactions", AccTransMasterID, ! pnlMasters.Enabled).ShowDialog();
		}


		private void upDownButton1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {

		}

		private void mnuImportFromExcel_Click(object sender, System.EventArgs e) {

			System.Data.DataTable dt = new System.Data.DataTable ();
			try {
				System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog ();
				dialog.InitialDirectory = System.IO.Path.GetDirectoryName (System.Windows.Forms.Application.ExecutablePath);
				string filename = "";
				dialog.Filter = "Excel Files |*.xlsx";
				// If the dialog is cancelled, filename stays empty but is still passed to
				// Workbooks.Open. Any exception raised from there is shown by the catch below, and
				// nothing is imported.
				if( dialog.ShowDialog () == System.Windows.Forms.DialogResult.OK ) {
					filename = dialog.FileName;
				}
				Microsoft.Office.Interop.Excel._Application app = new Microsoft.Office.Interop.Excel.Application ();
				Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open (filename, System.Type.Missing, System.Type.Missing, System.Type.Missing,
						System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
							System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
				// Only the sheet named Sheet1 is read, and only its used range.
				Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
				Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;

				// Value2 yields a 1-based two-dimensional array. Row 1 supplies the DataTable
				// column names, and rows 2 to row_count become data rows.
				var temp = (object[,])range.Value2;
				int row_count = temp.GetLength (0);
				if( row_count > 0 ) {
					int col_count = temp.GetLength (1);
					if( col_count > 0 ) {
						for( int col = 1 ; col <= col_count ; col++ ) {
							// Each header cell is cast to string, and the headers name the
							// columns. Adding a repeated name to the DataTable's column collection
							// throws, and the catch reports it.
							dt.Columns.Add (new System.Data.DataColumn ((string)temp[1, col]));
						}

						for( int row = 2 ; row <= row_count ; row++ ) {
							System.Data.DataRow dr = dt.NewRow ();
							for( int col = 1 ; col <= col_count ; col++ ) {
								dr[(string)temp[1, col]] = temp[row, col];
							}
							dt.Rows.Add (dr);
						}
					}
				}

				if( workbook != null ) ((Microsoft.Office.Interop.Excel._Workbook)workbook).Close (System.Type.Missing, System.Type.Missing, System.Type.Missing);
				if( app != null ) app.Quit ();
			}
			catch( System.Exception ex ) {
				ZenbeVia.General.ShowMessageBox (ex.Message.ToString (), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, 
					System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
				return;
			}

			try {
				double temp_debit = 0;
				double temp_credit = 0;
				foreach( System.Data.DataRow dr in dt.Rows ) {
					// Columns are addressed by the integer value of MJVExcelCols, not by header
					// name, so the sheet's column order must match that enum. A cell that does not
					// convert to a number throws and is reported by the catch.
					temp_debit += System.Convert.ToDouble (dr[System.Convert.ToInt32 (MJVExcelCols.Debit)]);
					temp_credit += System.Convert.ToDouble (dr[System.Convert.ToInt32 (MJVExcelCols.Credit)]);
				}

				// Totals may differ by at most 0.01. For example, debit 100.004 against credit 100
				// passes, while 100.02 against 100 stops the import before anything is written.
				if( System.Math.Abs (temp_debit - temp_credit) > 0.01 ) {
					ZenbeVia.General.ShowMessageBox ("Debit and Credit Values are not matching.Please Recheck it..", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
					System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
					return;
				}

				int row_index = 0;
				// The grid is grown to fit every sheet row plus five spare rows. With 12 data rows
				// and 10 grid rows, 7 rows are added, giving 17.
				if( dt.Rows.Count > dgvAccounts.Rows.Count ) {
					dgvAccounts.Rows.Add (dt.Rows.Count - dgvAccounts.Rows.Count + 5);
				}

				// oldRefNo holds the reference number of the voucher being built. An empty value
				// means a new voucher starts at the next row.
				string oldRefNo = "";
				for( int x = 0 ; x < dt.Rows.Count ; x++ ) {
					System.Data.DataSet ds = new System.Data.DataSet ();
					System.DateTime date1 = new System.DateTime (1900, 01, 01);
					txtRefNo.Text = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.RefNoCol)].ToString ();
					if( oldRefNo == "" ) {
						oldRefNo = txtRefNo.Text;
					}
					else if( oldRefNo != txtRefNo.Text ) {
						txtRefNo.Text = oldRefNo;
						CalculateTotal ();
						btnSave_Click (null, null);
						oldRefNo = "";
						x--;
						row_index = 0;
						continue;
					}

					// The date cells hold Excel day serials. A serial N is converted as the base
					// date plus N − 2 days.
					double temp_date = System.Convert.ToDouble (dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.Date)].ToString ());
					System.DateTime date2 = date1.AddDays (temp_date - 2);

					double temp_rdate = System.Convert.ToDouble (dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.RefDate)].ToString ());
					System.DateTime date3 = date1.AddDays (temp_rdate - 2);
					// The header fields are overwritten from every row, so a saved voucher carries
					// the dates, remarks and note of its last row. The save happens before the
					// next row overwrites them.
					dtpTransDate.Value = date2;
					dtpRefDate.Value = date3;

					txtRemarks.Text = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.Remarks)].ToString ();
					txtCommonNarration.Text = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.Note)].ToString ();

					// Moving CurrentCell to row_index makes CurrentRow the target of every cell
					// write below.
					dgvAccounts.CurrentCell = dgvAccounts[dgvAccounts.FirstVisibleWritableColumnIndex, row_index];
					dgvAccounts.CurrentRow.Cells["colIndex"].Value = System.Convert.ToInt32 (x + 1);
					dgvAccounts.CurrentRow.Cells["colLedger"].Value = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.LedgerCol)].ToString ();
					// The ledger is looked up by name first, with the code column as the fallback.
					// If neither is found, the message gives the sheet row as x + 2, counting the
					// header and 1-based rows. The import then stops, and vouchers saved earlier
					// in this loop remain saved.
					ds = new CydaVo.Masters.AccountLedgers ().SelectLedgerDetailsByName (dgvAccounts.CurrentRow.Cells["colLedger"].Value.ToString ());
					if( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ) {
						dgvAccounts.CurrentRow.Cells["colLedgerID"].Value = ds.Tables[0].Rows[0]["LedgerID"].ToString ();
						dgvAccounts.CurrentRow.Cells["colLedgerCode"].Value = ds.Tables[0].Rows[0]["LedgerCode"].ToString ();
					}
					else {
						ds = new CydaVo.Masters.AccountLedgers ().SelectLedgerDetailsByCode (dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.LedgerCode)].ToString ());
						if( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ) {
							dgvAccounts.CurrentRow.Cells["colLedger"].Value = ds.Tables[0].Rows[0]["LedgerName"].ToString ();
							dgvAccounts.CurrentRow.Cells["colLedgerID"].Value = ds.Tables[0].Rows[0]["LedgerID"].ToString ();
							dgvAccounts.CurrentRow.Cells["colLedgerCode"].Value = ds.Tables[0].Rows[0]["LedgerCode"].ToString ();
						}
						else {
							ZenbeVia.General.ShowMessageBox (string.Format ("Ledger Details Not found in the Row Number : {0}, Ref No : {1}", x + 2, txtRefNo.Text) + System.Environment.NewLine +
								string.Format ("Ledger Name : {0}", dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.LedgerCol)]) + System.Environment.NewLine +
								string.Format ("Ledger Code : {0}", dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.LedgerCode)]), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
							System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
							return;
						}
					}
					dgvAccounts.CurrentRow.Cells["colNarration"].Value = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.NarrationCol)].ToString ();
					dgvAccounts.CurrentRow.Cells["Debit"].Value = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.Debit)].ToString ();
					dgvAccounts.CurrentRow.Cells["Credit"].Value = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.Credit)].ToString ();
					dgvAccounts.CurrentRow.Cells["colCostCentre"].Value = dt.Rows[x][System.Convert.ToInt32 (MJVExcelCols.CostCenter)].ToString ();
					ds = new CydaVo.Masters.CostCenter ().LoadCostCentreByName (dgvAccounts.CurrentRow.Cells["colCostCentre"].Value.ToString ());
					// A cost centre name with no match leaves the ID cell empty instead of
					// stopping the import.
					dgvAccounts.CurrentRow.Cells["colCostCentreID"].Value = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["CostCentreID"].ToString () : "";
					dgvAccounts.CurrentRow.Cells["colChqDate"].Value = "";
					dgvAccounts.CurrentRow.Cells["ColChequeStatus"].Value = "";
					// The side depends on whether the Debit text is exactly "0". For example,
					// Debit "0" with Credit "250" gives Credit and an amount of 250; any other
					// debit text counts as Debit and becomes the amount.
					dgvAccounts.CurrentRow.Cells["ColIsDebitLedger"].Value = dgvAccounts.CurrentRow.Cells["Debit"].Value.ToString () == "0" ? "Credit" : "Debit";
					dgvAccounts.CurrentRow.Cells["colAmount"].Value = dgvAccounts.CurrentRow.Cells["Debit"].Value.ToString () == "0" ? dgvAccounts.CurrentRow.Cells["Credit"].Value.ToString () : dgvAccounts.CurrentRow.Cells["Debit"].Value.ToString ();
					dgvAccounts.CurrentRow.Cells["colDiscount"].Value = "0";
					dgvAccounts.CurrentRow.Cells["ColProjectID"].Value = "";
					dgvAccounts.CurrentRow.Cells["colAgstRef"].Value = "";
					dgvAccounts.CurrentRow.Cells["colNameOnCheque"].Value = "";
					dgvAccounts.CurrentRow.Cells["colBankName"].Value = "";

					row_index++;
				}
				// The last voucher never meets a change of reference number inside the loop, so it
				// is totalled and saved here.
				CalculateTotal();
				btnSave_Click(null, null);
				ZenbeVia.General.ShowMessageBox("Excel Transactions Saved Successfully.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, 
					System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			}
			catch (System.Exception ex) {
				ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, 
					System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
				return;
			}
		}

		/// <summary>
		/// Pressing Enter in the visible cost centre box moves focus to the Add button, so the line
		/// can be added straight from the keyboard.
		/// </summary>
		private void cbCostCentre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			try {
				if (this.cbCostCentre.Visible) {
					if (e.KeyCode == System.Windows.Forms.Keys.Return) {
						this.btnAdd.Focus();
						this.btnAdd.Select();
					}
				}
			}
			catch (System.Exception ex) {
			}
		}

		/// <summary>
		/// Dispose managed and unmanaged elements related to this Form
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer components are released only on an explicit dispose; the base class
			// then releases the form itself.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
