/*
 * Sets up and resets the accounts transaction form for whichever voucher type VOUCHERTYPE holds.
 * Initialize reads the accounts settings and, when IsInvoker is false, does the full setup: it
 * seeds the grid, calls InitializeFormControls to configure the controls for the voucher type,
 * fetches the next voucher number, picks a default master ledger and closes up layout gaps.
 * InitializeFormControls always ends by calling cbMasterAccount.refreshAccountLedgers, so the
 * later SelectedValue assignments in Initialize run after that reload. ClearControlForNew prepares
 * the form for a fresh entry, calling UndoEditMode while AccTransMasterID still holds the loaded
 * transaction's id and only then setting it to zero.
 */
using System;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Accounts.Transactions
{
	public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// The IsInvoker branch moves controls by fixed offsets (a height added here, a Top
		/// subtracted there), so running it twice on one form would shift the layout twice. The
		/// block guarded by DBID_VALUE runs last, so the employee and master ledger it sets replace
		/// any chosen earlier.
		/// </summary>
		private void Initialize()
		{
			chkFC.Visible = ZenbeVia.Settings.AccountsSettings.MaintainMultiCurrencyTransactions;
			lblGroupName.Text = "";
			if (!IsInvoker)
			{
				dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
				// Adds 1000 empty rows up front. The next line needs at least row 0 to exist
				// before it can make row 0's first cell current.
				dgvAccounts.Rows.Add(1000);
				dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
				InitializeFormControls();
				if (!IsInvoker)
				{
					cbEmployee.RefreshEmployees();
					GetNextVrNo();
					// For these two voucher types, the counter's cash ledger becomes the default
					// master account only when it is positive and sales counters are allowed. The
					// combo is then locked when COUNTERASSIGNEDCASHLEDGERID is also positive. In
					// every other case the configured default cash ledger is used.
					if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371828521) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261727760))
					{
						if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
						{
							cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
							if (ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
							{
								cbMasterAccount.Enabled = false;
							}
						}
						else
						{
							cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
						}
					}
				}
				chkPrintAfterSave.Checked = ZenbeVia.Settings.AccountsSettings.PrintAccAftersave;
				btnBillWise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
				if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442763078) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780963097))
				{
					if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10400603))
					{
						cbMasterAccount.SelectedValue = -1;
					}
					chkDiscount.Visible = txtDiscount.Visible = false;
				}
				if (ZenbeVia.General.EMPLOYEEID > 0)
				{
					// The employee id is passed as a string, so the combo's values must compare
					// equal to that string form for the selection to match.
					cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
				}
				mnuPrintPaymentReceiptAdvice.Visible = true;
				if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
				{
					lblProject.Visible = cbProject.Visible = true;
				}
				else
				{
					// When project sites are not maintained, the grid grows by the project combo's
					// height and its Top moves up by the same amount, so its bottom edge stays
					// put. For example, with a height of 21, a grid at Top 100 and Height 300
					// becomes Top 79 and Height 321. The panel and the bank-name row move up by
					// the same 21.
					dgvAccounts.Height += cbProject.Height;
					dgvAccounts.Top -= cbProject.Height;
					pnlMasters.Height -= cbProject.Height;
					lblBankName.Top = cbBankNames.Top = cbBankNames.Top - cbProject.Height;
				}
				// The same close-up is done for the bank names combo when it is hidden, and it
				// stacks on top of the project adjustment above.
				if (!cbBankNames.Visible)
				{
					dgvAccounts.Height += cbBankNames.Height;
					dgvAccounts.Top -= cbBankNames.Height;
					pnlMasters.Height -= cbBankNames.Height;
				}
			}
			// Runs whether or not the form was opened by an invoker.
			ShowSttings();
			// The employee selection is wrapped in a try/catch with an empty handler, so a failure
			// to set the value leaves the combo as it was.
			if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202593877))
			{
				if (ZenbeVia.General.EMPLOYEEID > 0)
				{
					try
					{
						cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
					}
					catch (Exception)
					{
					}
				}
				if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366645933) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802413232))
				{
					int UserLedger = 0;
					CydaVo.Masters.UserLedgers userLedgers = new CydaVo.Masters.UserLedgers();
					// USERID goes through Convert.ToInt32 before the lookup. A positive result is
					// used as the master ledger, and zero or a negative value falls back to the
					// default cash ledger.
					UserLedger = userLedgers.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
					if (UserLedger > 0)
					{
						cbMasterAccount.SelectedValue = UserLedger;
					}
					else
					{
						cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
					}
				}
			}
		}

		/// <summary>
		/// Calls the confirmation-for-edit setting first, then the clear-after-save setting.
		/// </summary>
		private void ShowSttings()
		{
			ShowConfirmationForEditOnAccounts();
			ShowClearDetailsAfterSave();
		}

		/// <summary>
		/// VrNumber starts at 1 and is passed by ref together with the prefix from txtVrPrefix.
		/// Whatever value getLastVoucherNumber leaves in VrNumber is shown, and only that number is
		/// written to txtVrNumber.
		/// </summary>
		private void GetNextVrNo()
		{
			string pr = "";
			long VrNumber = 1L;
			ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref pr, ref VrNumber);
			txtVrNumber.Text = VrNumber.ToString();
		}

		/// <summary>
		/// Picks one of 13 branches by voucher type. Each branch sets the ledger type that
		/// cbMasterAccount lists, the master and employee label texts, and which optional controls
		/// and grid columns are shown. In most branches the narration box is moved left and widened
		/// by cbDebitCredit's width, taking over that combo's space. If no branch matches, nothing
		/// changes except the ledger reload. An exception stops the branch partway, and the finally
		/// block still reloads the ledgers.
		/// </summary>
		private void InitializeFormControls()
		{
			try
			{
				string text = VOUCHERTYPE;
				if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987621874))
				{
					// Both cash-in-hand branches show discount and cost centre controls and hide
					// the cheque number and date.
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -343631366);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 98864453);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					chkDiscount.Visible = txtDiscount.Visible = cbCostCentre.Visible = lblCostCentre.Visible = true;
					lblChequeNo.Visible = false;
					txtChequeNo.Visible = false;
					dtpChequeDate.Visible = false;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194034513))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -21103785);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242085631);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					chkDiscount.Visible = txtDiscount.Visible = cbCostCentre.Visible = lblCostCentre.Visible = true;
					lblChequeNo.Visible = false;
					txtChequeNo.Visible = false;
					dtpChequeDate.Visible = false;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 285706616))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Purchase_Account;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -559620908);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250196590);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					chkDiscount.Visible = txtDiscount.Visible = true;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1872979791))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Sales_Account;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -618368597);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558898394);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					chkDiscount.Visible = txtDiscount.Visible = true;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213186784))
				{
					// The four bank-account branches make the same two grid columns visible and
					// show the cheque number and date controls. Two of them also clear cbLedger by
					// setting its SelectedIndex to -1.
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1834183515);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -112587662);
					chkDiscount.Visible = txtDiscount.Visible = true;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -21103967)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1748281573)].Visible = true;
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					lblChequeNo.Visible = true;
					txtChequeNo.Visible = true;
					dtpChequeDate.Visible = true;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949385128))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1707429748);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1560576794);
					chkDiscount.Visible = txtDiscount.Visible = true;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					cbLedger.SelectedIndex = -1;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -192652680)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80793173)].Visible = true;
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					lblChequeNo.Visible = true;
					txtChequeNo.Visible = true;
					dtpChequeDate.Visible = true;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202462247))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1673105434);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 705307919);
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1768225003)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1608954182)].Visible = true;
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					chkDiscount.Visible = txtDiscount.Visible = true;
					lblChequeNo.Visible = true;
					txtChequeNo.Visible = true;
					dtpChequeDate.Visible = true;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670722656))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1879481970);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 877326802);
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1610468769)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -784154932)].Visible = true;
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					chkDiscount.Visible = txtDiscount.Visible = true;
					lblChequeNo.Visible = true;
					txtChequeNo.Visible = true;
					dtpChequeDate.Visible = true;
					cbLedger.SelectedIndex = -1;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954725889))
				{
					// The customer-and-supplier branches only set texts and shift the employee and
					// narration controls. Discount and cheque visibility stay as designed.
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -708026114);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1344525538);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670738998))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -57317594);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -57317546);
					lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
					txtNarration.Left -= cbDebitCredit.Width;
					txtNarration.Width += cbDebitCredit.Width;
					lblNarration.Left -= cbDebitCredit.Width;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278849002))
				{
					// This branch lists all ledgers and shows the journal debit/credit combo. The
					// narration is aligned to cbDebitCredit's left edge instead of being widened.
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1008514761);
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398080832);
					lblNarration.Left = txtNarration.Left = cbDebitCredit.Left;
					lblJVDebitCredit.Visible = cbJVDebitCredit.Visible = true;
					// Setting SelectedIndex to 0 on an empty combo throws
					// ArgumentOutOfRangeException, so the first item is selected only when one
					// exists.
					if (cbJVDebitCredit.Items.Count > 0)
					{
						cbJVDebitCredit.SelectedIndex = 0;
					}
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692236210))
				{
					// This branch and the next hide the master account controls and show the
					// per-line debit/credit selector. The employee controls move into the master
					// account's left position.
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 853577999);
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -868248970)].Visible = true;
					cbDebitCredit.Visible = lblDrCr.Visible = true;
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166801054);
					lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
					lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
				}
				else if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510308312))
				{
					cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
					lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760094128);
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1559304198)].Visible = false;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558450618)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854633515)].Visible = true;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 64771769)].Visible = false;
					// Reorders the grid. The first column takes a reference column's display
					// index, and a second column goes one past another column. For example, if
					// that other column sits at display index 4, the second column moves to 5, and
					// the grid shifts the remaining columns around it.
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869436172)].DisplayIndex = dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -9432607)].DisplayIndex;
					dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058073843)].DisplayIndex = dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118564659)].DisplayIndex + 1;
					cbDebitCredit.Visible = lblDrCr.Visible = true;
					lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689083934);
					lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
					lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				cbMasterAccount.refreshAccountLedgers();
			}
		}

		/// <summary>
		/// Only acts when isEdit is set. It calls UpdateTransactionEditMode for AccTransMasterID
		/// with a fixed TType and empty EditRemarks, so it must run before the id is cleared.
		/// </summary>
		private void UndoEditMode()
		{
			if (isEdit)
			{
				IxdeNex.Transaction.InventoryTransactionMaster iTM = new IxdeNex.Transaction.InventoryTransactionMaster();
				iTM.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552614817);
				iTM.InvTransactionMasterID = AccTransMasterID;
				iTM.EditRemarks = "";
				iTM.UpdateTransactionEditMode();
			}
		}

		/// <summary>
		/// UndoEditMode must come first, because AccTransMasterID is set to 0 further down and the
		/// edit-mode update would then target id 0.
		/// </summary>
		private void ClearControlForNew()
		{
			UndoEditMode();
			txtRemarks.Text = (txtCommonNarration.Text = "");
			// Scrolls the grid back to its first row before the rows are cleared.
			dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
			txtNarration.Text = "";
			txtAmount.Text = "";
			btnAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243110861);
			// The total and discount boxes get fixed starting texts, and btnAdd's caption is reset
			// to its initial text.
			txtTotAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103047655);
			txtDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609993852);
			txtAmount.Enabled = true;
			dgvAccounts.ClearGridView();
			// Assumes row 0 still exists after ClearGridView. Otherwise indexing Rows[0] would
			// throw.
			dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
			// Zero means no saved transaction is loaded, so a later UndoEditMode, if isEdit is
			// still set, would target id 0.
			AccTransMasterID = 0L;
			// The same DBID-gated employee reselection as at the end of Initialize, with failures
			// ignored.
			if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603535856))
			{
				if (ZenbeVia.General.EMPLOYEEID > 0)
				{
					try
					{
						cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
					}
					catch (Exception)
					{
					}
				}
			}
		}
	}
}
