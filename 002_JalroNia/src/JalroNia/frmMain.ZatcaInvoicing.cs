/*
 * Sends sales invoices to ZATCA from the main form and holds several menu handlers. The ZATCA menu
 * items call SendAllInvoiceTo_zatca, which checks the dealer registration, the add-on or API
 * count, and the certificate private key before it calls SendAllInvoicesToZatca. That method loads
 * the pending sales vouchers and, for each one, either generates the e-invoice or sends the stored
 * one to the server, then reports usage through UploadAPIConsumeInfo. IsEinvoiceSyncing prevents
 * overlapping runs, and General.STOP_EINVOICE_SYNC can end a run between invoices. The remaining
 * handlers open MDI child forms or call shared helpers.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.EInvoice;
using JalroNia.EInvoice.KSA;

namespace JalroNia
{
	public partial class frmMain : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Works through the pending invoices one at a time and blocks on each asynchronous call. A
		/// failure on one invoice is caught, so the loop moves on to the next invoice.
		/// </summary>
		private void SendAllInvoicesToZatca(bool IncludeFailed, bool isAutoSync = false)
		{
			try
			{
				DataSet dataSet = new DataSet();
				// Only sales vouchers dated from the certificate's GeneratedDate are loaded, and
				// IncludeFailed is passed straight to the query.
				dataSet = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionVoucherForZatcaEinvoiceSync(VchType.Sales, EGSCertifiacate.GeneratedDate, IncludeFailed);
				// The flag is set before the row count is checked, so it is also cleared at the
				// end when no rows come back.
				IsEinvoiceSyncing = true;
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					try
					{
						if (!isAutoSync)
						{
							lblZatcaSyncStatus.Visible = true;
						}
					}
					catch (Exception)
					{
					}
					int num = 0;
					while (num < dataSet.Tables[0].Rows.Count)
					{
						// The stop flag is read before each invoice. A stop returns at once and
						// skips UploadAPIConsumeInfo, so the consumption count is not sent for
						// that run.
						if (ZenbeVia.General.STOP_EINVOICE_SYNC)
						{
							if (!isAutoSync)
							{
								lblZatcaSyncStatus.Visible = false;
							}
							IsEinvoiceSyncing = false;
							return;
						}
						try
						{
							EInvoice.KSA.EInvoice eInvoice = new EInvoice.KSA.EInvoice();
							eInvoice.InvTransactionMasterID = Convert.ToInt64(dataSet.Tables[0].Rows[num]["InvTransactionMasterID"]);
							eInvoice.BranchID = ZenbeVia.General.BRANCHID;
							// Every attempt gets a new upper-case GUID as its UUID, and this
							// happens before the details are selected.
							eInvoice.UUID = Guid.NewGuid().ToString().ToUpper();
							DataSet dataSet2 = eInvoice.SelectEInvoiceDetailsForSync();
							// A voucher with no detail rows is skipped without any call to the
							// server.
							if (dataSet2.Tables[0].Rows.Count != 0)
							{
								string invoicePIH = "";
								string eInvHashAlgorithm = "";
								string withWhomLedgerName = "";
								long retryCount = 0L;
								invoicePIH = dataSet2.Tables[0].Rows[0]["ZatcaInvoicePIH"].ToString();
								eInvHashAlgorithm = dataSet2.Tables[0].Rows[0]["EInvoiceHashAlgorithm"].ToString();
								withWhomLedgerName = dataSet2.Tables[0].Rows[0]["WithWhomLedgerName"].ToString();
								// The retry count comes from the outer voucher list, not from the
								// detail row.
								retryCount = Convert.ToInt64(dataSet.Tables[0].Rows[num]["ZatcaRetryCount"].ToString());
								ZenbeVia.General.ZATCA_EINVOICE_SYNC_PROGRESS_STR = "Sending E-Invoice " + (num + 1) + "/" + dataSet.Tables[0].Rows.Count;
								try
								{
									if (!isAutoSync)
									{
										lblZatcaSyncStatus.Text = ZenbeVia.General.ZATCA_EINVOICE_SYNC_PROGRESS_STR;
									}
								}
								catch (Exception)
								{
								}
								EInvoiceResponseModel eInvoiceResponseModel = new EInvoiceResponseModel();
								// The invoice is generated again when the previous invoice hash or
								// the hash algorithm is missing, or when more than 3 retries have
								// been made. For example, a retry count of 4 sends the invoice
								// here even if a hash is stored.
								if (invoicePIH == "" || eInvHashAlgorithm == "" || retryCount > 3)
								{
									// DoEvents after the blocking call lets the form repaint the
									// status label between invoices.
									eInvoiceResponseModel = eInvoice.GenerateEInvoice(eInvoice.InvTransactionMasterID, "", "", true).GetAwaiter().GetResult();
									Application.DoEvents();
									Thread.Sleep(10);
								}
								else if (!Convert.ToBoolean(dataSet2.Tables[0].Rows[0]["IsReportingDocument"].ToString()) && !Convert.ToBoolean(dataSet2.Tables[0].Rows[0]["IsClearanceDocument"].ToString()) && !Convert.ToBoolean(dataSet2.Tables[0].Rows[0]["IsComplianceCheckedRequest"].ToString()))
								{
									// Runs only when none of the reporting, clearance or
									// compliance flags is true. It resends the stored hash,
									// document type, QR code, previous hash and ICV. If any of
									// those flags is true, nothing is sent.
									eInvoiceResponseModel = eInvoice.SendToZatcaServer(eInvoice.InvTransactionMasterID, dataSet2.Tables[0].Rows[0]["InvoiceHash"].ToString(), dataSet2.Tables[0].Rows[0]["DocumentType"].ToString(), dataSet2.Tables[0].Rows[0]["QrCode"].ToString(), invoicePIH, dataSet2.Tables[0].Rows[0]["cbcICV"].ToString(), true).GetAwaiter().GetResult();
									Application.DoEvents();
									Thread.Sleep(10);
								}
							}
						}
						catch (Exception)
						{
						}
						num++;
					}
				}
			}
			catch (Exception)
			{
			}
			// Runs after the loop, or after an exception in the outer block.
			UploadAPIConsumeInfo();
			IsEinvoiceSyncing = false;
			if (lblZatcaSyncStatus.Visible)
			{
				lblZatcaSyncStatus.Visible = false;
			}
		}

		/// <summary>
		/// Reports the count of consumed API calls when that count is above zero. The stored record
		/// is used only if its decrypted MACADDRESS equals SerialNumber + 9512 as text, or equals
		/// "ALL". For example, serial 100 must decrypt to "9612". If the table has no record,
		/// serial 0 is used and no check is made. Exceptions are caught, and their text is kept
		/// only in a local variable.
		/// </summary>
		private void UploadAPIConsumeInfo()
		{
			try
			{
				BriterelApiPortal briterelApiPortal = new BriterelApiPortal();
				DataSet dataSet = new DataSet();
				DataSet dataSet2 = new DataSet();
				dataSet = briterelApiPortal.SelectMaxList();
				long num = 0L;
				string mAC_ADDRESS = "";
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					num = Convert.ToInt64(dataSet.Tables[0].Rows[0]["SerialNumber"].ToString());
					if ((num + 9512).ToString() == ZenbeVia.General.DecryptNew(dataSet.Tables[0].Rows[0]["MACADDRESS"].ToString()) || ZenbeVia.General.DecryptNew(dataSet.Tables[0].Rows[0]["MACADDRESS"].ToString()) == "ALL")
					{
						mAC_ADDRESS = dataSet.Tables[0].Rows[0]["MAC_ADDRESS"].ToString();
						dataSet2 = briterelApiPortal.SelectConsumeCountToPortal(num);
						if (dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0 && Convert.ToInt32(dataSet2.Tables[0].Rows[0]["CONSUMECOUNT"]) > 0)
						{
							// Upsert is called with the serial from the consumption row, and this
							// happens before the upload.
							briterelApiPortal.Upsert(Convert.ToInt64(dataSet2.Tables[0].Rows[0]["SerialNumber"]));
							new EInvoiceApi().UploadConsumptionInfo("https://consumption-api.example/api/AllErpData/upsert", "", "ALL", Convert.ToInt32(dataSet2.Tables[0].Rows[0]["CONSUMECOUNT"]));
						}
					}
				}
				else
				{
					dataSet2 = briterelApiPortal.SelectConsumeCountToPortal(0L);
					if (dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0 && Convert.ToInt32(dataSet2.Tables[0].Rows[0]["CONSUMECOUNT"]) > 0)
					{
						briterelApiPortal.Upsert(Convert.ToInt64(dataSet2.Tables[0].Rows[0]["SerialNumber"]));
						new EInvoiceApi().UploadConsumptionInfo("https://consumption-api.example/api/AllErpData/upsert", "", "ALL", Convert.ToInt32(dataSet2.Tables[0].Rows[0]["CONSUMECOUNT"]));
					}
				}
			}
			catch (Exception ex)
			{
				// The exception text is kept in a local variable and goes nowhere else.
				string text = ex.ToString();
			}
		}

		private void mnueInvoiceIntegrationReport_Click(object sender, EventArgs e)
		{
			JalroNia.EInvoice.frmKSAEInvoiceReports frmKSAEInvoiceReports = new JalroNia.EInvoice.frmKSAEInvoiceReports(this);
			frmKSAEInvoiceReports.MdiParent = ZenbeVia.General.objFrmMain;
			frmKSAEInvoiceReports.Show();
		}

		private void vanSalesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// When van sales are disabled, only a message is shown and no form is opened.
			if (ZenbeVia.Settings.MainSettings.EnableVanSale)
			{
				JalroNia.BriterelP_POS.frmVanSales frmVanSales = new JalroNia.BriterelP_POS.frmVanSales();
				frmVanSales.MdiParent = this;
				frmVanSales.Show();
			}
			else
			{
				ZenbeVia.General.ShowMessageBox("Vanscale module not enabled. working as normal invoice", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void mnuSendToZATCA_Click(object sender, EventArgs e)
		{
			// The whole sync runs on the UI thread, so this message appears only after it has
			// finished.
			SendAllInvoiceTo_zatca(false);
			ZenbeVia.General.ShowMessageBox("Started sending all the invoice to ZATCA. The progress status should be seen at the bottom of the screen.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public void mnuSendToZATCARetryFailed_Click(object sender, EventArgs e)
		{
			SendAllInvoiceTo_zatca(IncludeFailed: true);
			ZenbeVia.General.ShowMessageBox("Started sending all existing failed invoice(s) in ZATCA. The progress status should be seen at the bottom of the screen.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Checks run in order: system-code registration, then add-on availability, then the
		/// certificate key. Any failure ends the method before a sync starts.
		/// </summary>
		public void SendAllInvoiceTo_zatca(bool IncludeFailed)
		{
			if (!new EinvSysCodes().IsSystemCodeRegistered(ZenbeVia.General.SYSTEMCODE))
			{
				ZenbeVia.General.ShowMessageBox("This feature is only for registered dealer", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The add-on check applies only when the API count is below 1; a count of 1 or more
			// goes straight on.
			if (ZenbeVia.General.EINVOICE_API_COUNT < 1)
			{
				if (!ZenbeVia.General.IS_EINVOICE_ADDON_INSTALLED)
				{
					ZenbeVia.General.ShowMessageBox("Error while sending invoices to ZATCA, E-Invoice for KSA/SA not enabled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			// Configuration is loaded only when no private key is held yet.
			if (EGSCertifiacate.PrivateKey == null)
			{
				EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
			}

			// The stop flag is cleared first, so an earlier stop request does not end the new run
			// at once.
			ZenbeVia.General.STOP_EINVOICE_SYNC = false;
			// If the key is still null after loading, or a sync is already running, the method
			// returns without any message.
			if (EGSCertifiacate.PrivateKey != null && !IsEinvoiceSyncing)
			{
				SendAllInvoicesToZatca(IncludeFailed);
			}
		}

		private void qRPayToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			// showAccountMaster receives a form key and a window title.
			showAccountMaster("FRM_UPI", "UPI - Account Configuration");
		}

		private void bankCardsToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			showAccountMaster("FRM_BANK_CARDS", "Card Account Configuration");
		}

		private void multiPaymentReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// When multiple payments are not allowed, the click does nothing.
			if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
			{
				JalroNia.Inventory.Reports.GridviewReports.frmUPIbankcardReports frmUPI_BankCardReport = new JalroNia.Inventory.Reports.GridviewReports.frmUPIbankcardReports();
				frmUPI_BankCardReport.MdiParent = this;
				frmUPI_BankCardReport.Show();
			}
		}

		private void mnuPackingSlips_Click(object sender, EventArgs e)
		{
			JalroNia.Inventory.Transactions.frmPackingSlips frmPackingSlips = new JalroNia.Inventory.Transactions.frmPackingSlips();
			frmPackingSlips.MdiParent = this;
			frmPackingSlips.Show();
		}

		private void quntitySlabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			JalroNia.Inventory.Masters.frmSpecialPriceSchemeGlobal frmSpecialPriceSchemeGlobal = new JalroNia.Inventory.Masters.frmSpecialPriceSchemeGlobal();
			frmSpecialPriceSchemeGlobal.MdiParent = this;
			frmSpecialPriceSchemeGlobal.Show();
		}

		private void refreshConnectionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ZenbeVia.General.KillSleepingConnections(true);
		}

		private void MnuHideLedgers_Click(object sender, EventArgs e)
		{
			JalroNia.Accounts.Masters.frmHideLedgres frmHideLedgres = new JalroNia.Accounts.Masters.frmHideLedgres();
			frmHideLedgres.MdiParent = this;
			frmHideLedgres.Show();
		}

		private void mnuStartStopZatcaAutoSync_Click(object sender, EventArgs e)
		{
			// The stop flag takes the old Checked state. A click while the item is checked stops
			// the sync, and a click while it is unchecked clears the flag and starts the worker
			// below.
			ZenbeVia.General.STOP_EINVOICE_SYNC = mnuStartStopZatcaAutoSync.Checked;
			mnuStartStopZatcaAutoSync.Checked = !mnuStartStopZatcaAutoSync.Checked;
			if (mnuStartStopZatcaAutoSync.Checked)
			{
				mnuStartStopZatcaAutoSync.Text = "Stop ZATCA Auto Sync";
				// RunWorkerAsync is called only when the worker is not still busy from an earlier start.
				if (!bgWorkedKsaEinvoiceSync.IsBusy)
				{
					bgWorkedKsaEinvoiceSync.RunWorkerAsync();
				}
			}
			else
			{
				mnuStartStopZatcaAutoSync.Text = "Start ZATCA Auto Sync";
			}
		}

		private void voidReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			JalroNia.Inventory.Reports.GridviewReports.frmVoidReportDialog frmVoidReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmVoidReportDialog();
			frmVoidReportDialog.MdiParent = this;
			frmVoidReportDialog.Show();
		}
	}
}
