/*
 * Checks, saves and presets an accounting voucher entered on this form, working between the header
 * controls, the dgvAccounts grid and the data classes that store the voucher. Validate runs its
 * checks in a fixed order, shows a message and stops at the first failure, and for one voucher
 * type also fills the FirstDebitLedgerID and FirstCreditLedgerid fields from the grid. Save writes
 * the master record through SaveMaster, then the details under the returned master ID, then the
 * bill-wise rows and the attachments, and reduces the outcome to one ID or status value.
 * SetupGarvitorPOSReceipts fills a fixed ledger, narration and master account for a receipt and
 * then locks most inputs. The remaining helpers switch groups of controls on or off together.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;

using ZenleTo;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when every check passes; each failing check shows its own message (or
		/// relies on the date validator) and returns false. The order matters: the demo limit comes
		/// first, and the ledger scan runs before the edit prompt, so the first-ledger fields are
		/// set even when validation later fails.
		/// </summary>
		bool Validate()
		{
			// Demo builds reject a transaction date after DEMO_ExpiryDate or more than 30 days
			// after SoftwareDate; for example, a date 31 days after SoftwareDate gives 31 > 30 and
			// is blocked. The date, save and add controls are then disabled, so the user cannot
			// simply pick another date and retry.
			if (General.IsDemoVersion)
			{
				if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 || Convert.ToInt32((Convert.ToDateTime(dtpTransDate.Value.Date)).Subtract(General.SoftwareDate).TotalDays) > 30)
				{
					dtpTransDate.Enabled = false;
					btnSave.Enabled = false;
					btnAdd.Enabled = false;
					General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("452620>939439@080726:1909958=51807", "2\r4ࡼ.", new byte[] { 0xDE, 0xB3, 0xB1, 0xBD, 0x3E, 0x3B, 0x3C, 0x3E, 0x3F, 0x42, 0x3D, 0x39, 0x42, 0x9E, 0x3E, 0x9A, 0x44, 0x3C, 0x9D, 0x3C, 0x3F, 0x9E, 0x3A, 0x3C, 0x3F, 0x3C, 0x44, 0x9F, 0x3F, 0x39, 0x9A, 0x39, 0x42, 0x42, 0x42, 0x42, 0x89 }), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return false;
				}

			}

			// For this voucher type only, the first debit row and the first credit row of the grid
			// supply ledger IDs that are stored in the form's fields.
			if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŖ⮧\ue162ߑѯ", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC3, 0xAC, 0xC5, 0x96 }))
			{
				// Refreshes the grid's summary values before the rows are read.
				dgvAccounts.CalculateAutoSummary();

				// Only rows before FirstFreeRow are scanned, so the empty trailing rows are
				// skipped.
				for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
				{
					// A row with a positive value in this column counts as a debit; any other row,
					// including a blank or zero one, counts as a credit.
					if (General.Val(dgvAccounts.Rows[i].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fĖ₮᷀\ue140᳂\u2b48à¸à§š\u2800⠁В\ue3db൒࠱", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC4, 0x96, 0xE2, 0x82, 0xAE, 0xE1, 0xB7, 0x80, 0xEE, 0x9E, 0xA0, 0xE3, 0x8F, 0x82, 0xE2, 0xAD, 0x88, 0xE0, 0xA2, 0x84, 0xE0, 0xA7, 0x9A, 0xE2, 0x80, 0x80, 0xE2, 0xA0, 0x81, 0xD0, 0x92, 0xEE, 0x8F, 0x9B, 0xE0, 0xB4, 0x92, 0xE0, 0xA0, 0xB1 })].FormattedValue) > 0)
					{
						// Only the first match is kept. Nothing here resets the field, so a
						// nonzero value left from an earlier call is kept as it is.
						if (FirstDebitLedgerID == 0)
							FirstDebitLedgerID = Convert.ToInt64(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fÐₒ᷄", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC4, 0x90, 0xE2, 0x82, 0x92, 0xE1, 0xB7, 0x84 }) + dgvAccounts.Rows[i].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fǔᶸ\ue06c", "2\r4ࡼ.", new byte[] { 0xA7, 0xC9, 0xB8, 0xEE, 0x81, 0xAC }) + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŨὸ\ue085", "2\r4ࡼ.", new byte[] { 0xA8, 0xC5, 0xBD, 0xE1, 0xBD, 0xB8, 0xEE, 0x82, 0x85 })].FormattedValue?.ToString());
					}
					else
					{
						if (FirstCreditLedgerid == 0)
							FirstCreditLedgerid = Convert.ToInt64(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŨὸ\ue041᳂\ue555", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0xA8, 0xE1, 0xBD, 0xB8, 0xEE, 0x81, 0x81, 0xE1, 0xB3, 0x82, 0xEE, 0x95, 0x95 }) + dgvAccounts.Rows[i].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŖ⮧\ue173", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0x96, 0xEA, 0xB6, 0xA7, 0xEE, 0x85, 0xB3 }) + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fĖ₮᷀\ue140᳂\u2b48à¸à§š\u2800⠁В", "2\r4ࡼ.", new byte[] { 0xA4, 0x95, 0x9F, 0xDE, 0x90, 0x92, 0x9C, 0xE0, 0x9F, 0x9E, 0xE2, 0x90, 0x90, 0xE2, 0x90, 0x90, 0xE2, 0xB8, 0x85, 0xE0, 0xB8, 0x99, 0xE0, 0xA7, 0xBA, 0xE2, 0x90, 0x91, 0xE2, 0x90, 0x91, 0xE2, 0x91, 0xA0 })].FormattedValue?.ToString());
					}
					// Stops the scan once both IDs are known.
					if (FirstCreditLedgerid > 0 && FirstDebitLedgerID > 0)
					{
						break;
					}
				}
			}

			// When editing with the confirmation menu option ticked, answering No cancels the
			// save.
			if (isEdit && mnuShowConfirmationForEdit.Checked)
			{
				if (General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŝᴴṂ\ude9a\ue4a7", "\u2800⠁⠂⠃⠄", new byte[] { 0xE4, 0x94, 0xA0, 0xC5, 0x9D, 0xE1, 0xB4, 0xB4, 0xE1, 0xB9, 0x82, 0xEA, 0xBA, 0x9A, 0xEE, 0x92, 0xA7 }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŗ₦ᴮ \ude1c", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0x97, 0xE2, 0x82, 0xA6, 0xE1, 0xB4, 0xAE, 0xEA, 0xB9, 0x80, 0xEE, 0x90, 0x9C }), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
				{
					return false;
				}
			}

			// The validator returns a status code: 0 shows a message here, and 2 fails without a
			// message from this method. When the result is not 0, the validator is called a second
			// time for the else-if test.
			if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
			{
				General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("4528\u2b7bỊṌ", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0xAB, 0x94, 0xE2, 0xAD, 0xBB, 0xE1, 0xBB, 0x8A, 0xE1, 0xB9, 0x8C }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("2\r4ࡼ>96ञऩप", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0xA1, 0xBC, 0x3E, 0x39, 0x36, 0xE0, 0xA4, 0x9E, 0xE0, 0xA4, 0xA9, 0xE0, 0xA4, 0xAA }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return false;
			}
			else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
			{
				return false;
			}
			else
			{
				// A transaction dated on or before the closed date is rejected; for example, a
				// closed date and a transaction date that fall on the same day fail, because the
				// test uses >=.
				DateTime dtClosedDate = new InvAccTransactions().GetClosedDate(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("45288", "2\r4ࡼ.", new byte[] { 0x9C, 0xDF, 0x9F, 0xA7, 0x9C }));
				if (dtClosedDate.Date >= dtpTransDate.Value.Date)
				{
					General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŗ₦ᴮ \ude1c", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0x97, 0xE2, 0x82, 0xA6, 0xE1, 0xB4, 0xAE, 0xEA, 0xB9, 0x80, 0xEE, 0x90, 0x9C }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("45282672≶ᄂࠡц\ue347", "\u2800⠁⠂⠃⠄", new byte[] { 0xC4, 0xA6, 0x82, 0xE0, 0x86, 0xB5, 0xE2, 0x89, 0xB6, 0xE1, 0x84, 0x82, 0xE0, 0xA0, 0xA1, 0xD1, 0x86, 0xEE, 0x8D, 0x87 }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return false;
				}
				else
				{
					if (isEdit)
					{
						// On an edit, the voucher's earlier date must also lie after the closed
						// date, so a voucher already inside the closed period cannot be moved out
						// of it.
						if (dtClosedDate.Date >= PrevTransDate)
						{
							General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("453285", "2\r4ࡼ.", new byte[] { 0x9C, 0xD1, 0x9A }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("2\r4ࡼ7677ध", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0xA1, 0xBC, 0x37, 0x37, 0x37, 0xE0, 0xA4, 0xA7 }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							return false;
						}
					}

					// A voucher whose total parses to zero is rejected.
					if (General.Val(txtTotAmount.Text) == 0)
					{
						General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8f⣥Ⓐᅂ᠀\ue552", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0xAA, 0x8F, 0xE3, 0xA3, 0xA5, 0xE2, 0x92, 0xB6, 0xE1, 0x85, 0x82, 0xE1, 0xA0, 0x80, 0xEE, 0x95, 0x92 }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("5629808;;ҫं्ã¤À\u2b56؂ʁ4\r\x0b;", "2\r4ࡼ.", new byte[] { 0x96, 0x96, 0x90, 0x38, 0x30, 0x38, 0x3B, 0x3B, 0xD2, 0xAB, 0xE0, 0xA4, 0x82, 0xE0, 0xA5, 0x8D, 0xE0, 0xA5, 0xA5, 0xE0, 0xA4, 0xA4, 0xE0, 0xA6, 0x80, 0xE2, 0xAD, 0x96, 0xD8, 0x82, 0xCA, 0x81, 0x34, 0x0D, 0x0B, 0x3B }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						return false;
					}

					// For every voucher type except these two, the master account must not also be
					// used as a ledger in any grid row.
					if (VOUCHERTYPE != Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Т\ue4dcেో̓౶͆", "\u2800⠁⠂⠃⠄", new byte[] { 0xD0, 0xA2, 0xEE, 0x93, 0x9C, 0xE0, 0xA7, 0x87, 0xE0, 0xB0, 0xBE, 0xCC, 0x93, 0xE0, 0xB1, 0xB6, 0xCD, 0x86 }) && VOUCHERTYPE != Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ñÌ᷀᳄̂᳈ߑ\u07f5ࣖ˧", "\u2800⠁⠂⠃⠄", new byte[] { 0xC3, 0xB1, 0xCC, 0x80, 0xE1, 0xB7, 0x80, 0xCC, 0x82, 0xE1, 0xB3, 0x88, 0xDF, 0x91, 0xDF, 0xB5, 0xE0, 0xA3, 0x96, 0xCB, 0xA7 }))
					{
						for (int i = 0; i < dgvAccounts.Rows.Count; i++)
						{
							// Both sides are compared as text. The left side goes through Int64
							// and back, so it is in plain numeric form. The message shows the
							// 1-based row number i + 1.
							if (Convert.ToInt64(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\ua8df᳨Ⳳ𹁅ݼࠂ\u086ca", "\u2800⠁⠂⠃⠄", new byte[] { 0xEA, 0xA3, 0x9F, 0xE1, 0xB3, 0xA8, 0xE2, 0xB2, 0xB3, 0xF0, 0xB9, 0x81, 0x85, 0xDD, 0xBC, 0xE0, 0xA0, 0x82, 0xE0, 0xA1, 0xAC, 0x61 }) + cbMasterAccount.SelectedValue?.ToString()).ToString() == dgvAccounts.Rows[i].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Ір̈́.ڋ", "\u2800⠁⠂⠃⠄", new byte[] { 0xD0, 0x86, 0xCC, 0x88, 0xCD, 0x84, 0x2E, 0xDA, 0x8B })].FormattedValue.ToString())
							{
								General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Įㄽ኉ࠂўࠄ͎部ñ᷄ࠂ㰰㸉\x97b", "2\r4ࡼ.", new byte[] { 0xC4, 0xAE, 0xE3, 0x84, 0xBD, 0xE1, 0x8A, 0x89, 0xE0, 0xA0, 0x82, 0xD1, 0x9E, 0xE0, 0xA0, 0x84, 0xCD, 0x8E, 0xE0, 0xA4, 0xAC, 0xC3, 0xB1, 0xE1, 0xB7, 0x84, 0xE0, 0xA0, 0x82, 0xE3, 0xB0, 0xB0, 0xE3, 0xB8, 0x89, 0xC2, 0x97, 0x62 }) + (i + 1).ToString(), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("36;ዾʛ♅ࠠ΃際ॹ", "\u2800⠁⠂⠃⠄", new byte[] { 0xB3, 0x36, 0x3B, 0xE1, 0x8D, 0xBE, 0xCA, 0x9B, 0xE2, 0x99, 0x85, 0xE0, 0xA0, 0xA0, 0xCE, 0x83, 0xE9, 0x9A, 0x9B, 0xE0, 0xA4, 0xB9 }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
								return false;
							}
						}
					}
					// For this voucher type, a debit or credit side must be chosen in
					// cbJVDebitCredit, because SaveMaster derives DrCr from that choice.
					if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ðͼýৼҟ", "\u2800⠁⠂⠃⠄", new byte[] { 0xC3, 0xB0, 0xCD, 0xBC, 0xC3, 0xBD, 0xE0, 0xA7, 0xBC, 0xD2, 0x9F }))
					{
						if (cbJVDebitCredit.Text == "")
						{
							General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY(" ᔵ\ue4c0", "\u2800⠁⠂⠃⠄", new byte[] { 0x9F, 0xE1, 0x94, 0xB5, 0xEE, 0x93, 0x80 }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("9069䜡Ͳ', ८", "2\r4ࡼ.", new byte[] { 0xCD, 0xB2, 0x27, 0x2C, 0x20, 0xE0, 0xA5, 0x98 }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							return false;
						}
					}

					if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ΤҢୈὬό", "ヰ\u3000ㄴㄵ", new byte[] { 0xCE, 0xA4, 0xD2, 0xA2, 0xE0, 0xAD, 0x88, 0xE1, 0xBD, 0xAC, 0xCF, 0x8C }))
					{
						// Both column sums are rounded to ZenbeVia.Settings.MainSettings.decimalPoints before they
						// are compared. Without rounding, floating-point sums that differ only in
						// their last digits would fail the check.
						double dFirstSum = 0, dSecondSum = 0;
						dFirstSum = Math.Round(dgvAccounts.CalculateColumnSum(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Σ։ᄞ᠀̠", "2\r4ࡼ.", new byte[] { 0xD3, 0xA3, 0xE2, 0x90, 0x9E, 0xE0, 0xA0, 0x80, 0xCC, 0xA0 })), ZenbeVia.Settings.MainSettings.decimalPoints);
						dSecondSum = Math.Round(dgvAccounts.CalculateColumnSum(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("̫Ѡ\u09fdଝҧҋӑಅя୔ṦἸʥ̪ё߂", "\u2800⠁⠂⠃⠄", new byte[] { 0xCC, 0xAB, 0xD0, 0xA0, 0xE0, 0xA7, 0xBD, 0xE0, 0xAC, 0x9D, 0xD2, 0xA7, 0xD2, 0x8B, 0xD3, 0x91, 0xE0, 0xB2, 0x85, 0xD1, 0x8F, 0xE0, 0xAD, 0x94, 0xE1, 0xB9, 0xA6, 0xE1, 0xBC, 0xB8, 0xCA, 0xA5, 0xCC, 0xAA, 0xD1, 0x91, 0xDF, 0x82 })), ZenbeVia.Settings.MainSettings.decimalPoints);

						// With 2 decimal points, sums of 100.004 and 100.001 both round to 100.00
						// and pass; only differences that survive the rounding fail.
						if (dFirstSum != dSecondSum)
						{
							General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("̯тඕक़", "\u2800⠁⠂⠃⠄", new byte[] { 0xCC, 0xAF, 0xD1, 0x82, 0xE0, 0xB6, 0x95, 0xE0, 0xA4, 0x95, 0xE0, 0xA4, 0xBC }), Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ӊҦỖݼḷ", "\u2800⠁⠂⠃⠄", new byte[] { 0xD3, 0x8A, 0xD2, 0xA6, 0xE1, 0xBB, 0x96, 0xDD, 0xBC, 0xE1, 0xB8, 0xB7 }), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							return false;
						}


					}


					return true;
				}

			}


		}

		/// <summary>
		/// Switches the master panel and the grid on together; DisableControls is its exact
		/// opposite.
		/// </summary>
		private void EnableControls()
		{
			pnlMasters.Enabled = true;
			dgvAccounts.Enabled = true;
		}

		private void DisableControls()
		{
			pnlMasters.Enabled = false;
			dgvAccounts.Enabled = false;
		}

		/// <summary>
		/// Locks the header choices and shows lnkEdit; EnableCombo reverses each of these settings,
		/// hiding the link again.
		/// </summary>
		private void DisableCombo()
		{
			cbEmployee.Enabled = false;
			cbJVDebitCredit.Enabled = false;
			cbMasterAccount.Enabled = false;
			dtpRefDate.Enabled = false;
			dtpTransDate.Enabled = false;
			lnkEdit.Visible = true;

		}

		private void EnableCombo()
		{
			cbEmployee.Enabled = true;
			cbJVDebitCredit.Enabled = true;
			cbMasterAccount.Enabled = true;
			dtpRefDate.Enabled = true;
			dtpTransDate.Enabled = true;
			lnkEdit.Visible = false;

		}

		/// <summary>
		/// Returns the master ID on full success, 0 when the bill-wise step fails, and -1 when the
		/// master or the details fail. The local AccTransMasterID hides the field of the same name,
		/// which SaveMaster reads to find the record being edited.
		/// </summary>
		private long Save()
		{
			long AccTransMasterID = -1;
			// SaveMaster returns 0 when it catches an exception, so a failed save lands in the
			// branches below.
			long lRetAccTransMasterId = SaveMaster();

			if (isEdit && lRetAccTransMasterId == 0)
			{
				// The message appears only on an edit; a failed new save returns -1 without a
				// message here.
				General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("2\r4ࡼ\ue77d1Ė\uf4d5Ͱҋ\u082boЅ\ud90bܘ@0;& Ѿڋ؆Պ𙒉ᷘ", "2\r4ࡼ.", new byte[] { 0xE0, 0xA1, 0xBC, 0xEE, 0x9D, 0xBD, 0x31, 0xC4, 0x96, 0xEF, 0x93, 0x95, 0xCD, 0xB0, 0xDC, 0x8B, 0xE0, 0xA0, 0x9B, 0x6F, 0xD0, 0x85, 0xED, 0xA4, 0x8B, 0xDC, 0x98, 0x40, 0x30, 0x3B, 0x26, 0x20, 0xD1, 0xBE, 0xDA, 0x8B, 0xD8, 0x86, 0xD5, 0x8A, 0xF0, 0x99, 0x92, 0x89, 0xE1, 0xB7, 0x98 }), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}

			if (lRetAccTransMasterId > 0)
			{
				if (SaveDetails(lRetAccTransMasterId) > 0)
				{
					AccTransMasterID = lRetAccTransMasterId;
					// The codes -15 and -2 each show a message built from BillwiseFailedRow. That
					// row number is 1-based, hence the - 1 when the grid row is indexed. The
					// master and detail records already written are not undone here.
					long iReturn = SaveBillwiseDetails();
					if (iReturn == -15)
					{
						General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("䥩⨘ᗈЀ\udffbԹࠅȜᇍ\u0b82@਺Ḛೈ\x0fԹ䝹Ṿ㛀Ҁѫ\txʱ᷂ࠂ'", "\u2800⠁⠂⠃⠄", new byte[] { 0xE4, 0xA5, 0xA9, 0xE2, 0xA8, 0x98, 0xE1, 0x97, 0x88, 0xD0, 0x80, 0xED, 0xBF, 0xBB, 0xD4, 0xB9, 0xE0, 0xA0, 0x85, 0xC8, 0x9C, 0xE1, 0x87, 0x8D, 0xE0, 0xAE, 0x82, 0x40, 0xE0, 0xA9, 0xBA, 0xE1, 0xB8, 0x9A, 0xE0, 0xB3, 0x88, 0x0F, 0xD4, 0xB9, 0xE4, 0x9D, 0xB9, 0xE1, 0xB9, 0xBE, 0xE3, 0x9B, 0x80, 0xD2, 0x80, 0xD1, 0xAB, 0x09, 0x78, 0xCA, 0xB1, 0xE1, 0xB7, 0x82, 0xE0, 0xA0, 0x82, 0x27 }) + BillwiseFailedRow.ToString() + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ॕ", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0xA4, 0x95 }) + dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ĖЗ\u2b5d̫඙ώ͟", "2\r4ࡼ.", new byte[] { 0xA6, 0xA2, 0xD0, 0x97, 0xE2, 0xAD, 0x9D, 0xCC, 0xAB, 0xE0, 0xB6, 0x99, 0xCF, 0x8E, 0xCD, 0x9F })].Value.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 693118758), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						AccTransMasterID = 0;
					}
					else if (iReturn == -2)
					{
						General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fÜ:⚃४:␁܃妛牭Ⰰᄫఇᰅಁꀕ䠓ߕЯ\u0b82\x08ന᎐ྤ*⟎ؤܛᅏࠈᴆࠁԐ\u0b82", "2\r4ࡼ.", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0x9C, 0xE3, 0x98, 0xB3, 0xE2, 0x9A, 0x83, 0xE0, 0xA4, 0xAD, 0x2F, 0x3A, 0xE2, 0x90, 0x81, 0xDC, 0x83, 0xE5, 0xA6, 0x9B, 0xE7, 0x89, 0xAD, 0xE2, 0xB0, 0x80, 0xE1, 0x84, 0xAB, 0xE0, 0xB0, 0x87, 0xE1, 0xB1, 0x85, 0xE0, 0xB2, 0x81, 0xEA, 0x80, 0x95, 0xE4, 0xA0, 0x93, 0xDF, 0x95, 0xD0, 0xAF, 0xE0, 0xB3, 0x88, 0x08, 0xE0, 0xB4, 0xA8, 0xE1, 0x8E, 0x90, 0xE0, 0xBE, 0xA4, 0x2A, 0xE2, 0x9F, 0x8E, 0xD8, 0xA4, 0xDC, 0x9B, 0xE1, 0x85, 0x8F, 0xE0, 0xA0, 0x88, 0xE1, 0xB4, 0x86, 0xE0, 0xA0, 0x81, 0xD4, 0x90, 0xE0, 0xB3, 0x88 }) + BillwiseFailedRow.ToString() + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("¨ீ", "\u2800⠁⠂⠃⠄", new byte[] { 0xC2, 0xA8, 0xE0, 0xAE, 0x80 }) + dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8fŬ⨥\ue11e", "２４Ｄ", new byte[] { 0xE2, 0xAA, 0x8B, 0xC5, 0xAC, 0xE2, 0xA8, 0xA5, 0xEE, 0x84, 0x9E })].Value.ToString() + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Ѐ", "2\r4ࡼ.", new byte[] { 0xD0, 0x80 }), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						AccTransMasterID = 0;
					}
					// Attachments are saved whenever the details succeeded, even when the
					// bill-wise step has just reported an error. They are keyed by the new master
					// ID.
					if (Attchmentlist.Count > 0)
					{
						new Attachments(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Ѿӂ\nֲ\u2bddࠀബŢósଝࠃ֟̉ᇁ^-3-foΐຣ", "2\r4ࡼ.", new byte[] { 0xD1, 0xBE, 0xD3, 0x82, 0x0A, 0xD6, 0xB2, 0xE2, 0xAD, 0x9D, 0xE0, 0xA0, 0x80, 0xE0, 0xB4, 0xAC, 0xC5, 0xA2, 0xC3, 0xB3, 0xE0, 0xAC, 0x9D, 0xE0, 0xA0, 0x83, 0xD6, 0x9F, 0xCC, 0x89, 0xE1, 0x87, 0x81, 0x5E, 0x2D, 0x33, 0x2D, 0x66, 0x6F, 0xCE, 0x90, 0xE0, 0xBA, 0xA3 }), lRetAccTransMasterId).Save(Attchmentlist);
					}
				}
			}

			return AccTransMasterID;
		}

		/// <summary>
		/// Presets a receipt: a fixed ledger code, the receipt flag, and a narration built from the
		/// counter and user names. The master account is then chosen by voucher type.
		/// </summary>
		public void SetupGarvitorPOSReceipts()
		{
			txtLedgerCode.Text = Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("相栅怳⃈", "\u2800⠁⠂⠃⠄", new byte[] { 0xE7, 0x9B, 0xB8, 0xE6, 0x80, 0xB3, 0xE2, 0xFF, 0xF8 });
			IsGarvitorPOSReceipt = true;
			txtCommonNarration.Text = Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY(" ", "\u2800⠁⠂⠃⠄", new byte[] { 0xE2, 0x81, 0xA0 }) + General.COUNTERNAME + Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u3000它汤获\u06dd", "2\r4ࡼ.", new byte[] { 0x80, 0xE5, 0xAE, 0x83, 0xE6, 0xB1, 0xA4, 0xE8, 0xB7, 0x93, 0xDB, 0x9D }) + General.LOGGED_USERNAME;
			if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Д\u07bb߂ॡ⫝ोᤄᤄȍ\u1cf44ᇶ΂ঀᆜ᱘ৌ", "\u2800⠁⠂⠃⠄", new byte[] { 0xD0, 0x94, 0xDE, 0xBB, 0xDF, 0x82, 0xE0, 0xA5, 0xA1, 0xE2, 0xAB, 0x9D, 0xE0, 0xA5, 0x8B, 0xE1, 0xA4, 0x84, 0xE1, 0xA4, 0x84, 0xC8, 0x8D, 0xE1, 0xB3, 0xB4, 0x34, 0xE1, 0x87, 0xB6, 0xCE, 0x82, 0xE0, 0xA6, 0x80, 0xE1, 0x86, 0x9C, 0xE1, 0xB1, 0x98, 0xE0, 0xA7, 0x8C }) || VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("د⢶\u0c4fໆᜆ᜾ᢪ", "ヰ\u3000ㄴㄵ", new byte[] { 0xD8, 0xAF, 0xE2, 0xA2, 0xB6, 0xE0, 0xB1, 0x8F, 0xE0, 0xBB, 0x86, 0xE1, 0x9C, 0x86, 0xE1, 0x9C, 0xBE, 0xE1, 0xA2, 0xAA }))
			{
				// For these two types, the default credit card account is used when one is set;
				// otherwise the default bank account is used.
				if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
					cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
				else
					cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
			}
			else if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u0c94ጶĂѰ̀", "1\r4࠴.", new byte[] { 0xE0, 0xB2, 0x94, 0xE1, 0x8C, 0xB6, 0xC4, 0x82, 0xD1, 0xB0, 0xCC, 0x80 }))
			{
				// The counter's own cash ledger is used only when it is set and the sales counter
				// setting is on; otherwise the default cash ledger is used.
				if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
				{
					cbMasterAccount.SelectedValue = General.COUNTERWISECASHLEDGERID;
				}
				else
				{
					cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
				}

			}
			// The ledger is looked up from the preset code. If it is not found, a message is shown
			// and the form is closed, but the lines below still run and lock the controls.
			long ledgerid = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);
			if (ledgerid > 0)
			{
				cbLedger.SelectedValue = ledgerid;
				txtAmount.Focus();
			}
			else
			{
				General.ShowMessageBox(Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u6a8f⤽₟ᬶ‫࠽]Ϫ\u0990ϓᛦड़൤`𠹊敱ᛪ䑑愊濻貆。꒫㦘赔Ѱ୪؍ (\u1cef౭\u09cdLڛ摑", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0x87, 0x8B, 0xE2, 0xAA, 0x8B, 0xE2, 0xA4, 0xBD, 0xE2, 0x82, 0x9F, 0xE1, 0xAC, 0xB6, 0xE2, 0x80, 0xAB, 0xE0, 0xA0, 0xBD, 0x5D, 0xCF, 0xAA, 0xE0, 0xA6, 0x90, 0xCF, 0x93, 0xE1, 0x9B, 0xA6, 0xE0, 0xA5, 0xA1, 0xE0, 0xB5, 0xA4, 0x60, 0xF0, 0xA0, 0xB9, 0x8A, 0xE6, 0x95, 0xB1, 0xE1, 0x9B, 0xAA, 0xE4, 0x91, 0x91, 0xE6, 0x84, 0x8A, 0xE6, 0xBF, 0xBB, 0xE8, 0xB2, 0x86, 0xE3, 0x80, 0x82, 0xEA, 0x92, 0xAB, 0xE3, 0xA6, 0x98, 0xE8, 0xB5, 0x94, 0xD1, 0xB0, 0xE0, 0xAD, 0xAA, 0xD8, 0x8D, 0x20, 0x28, 0xE1, 0xB3, 0xAF, 0xE0, 0xB1, 0xAD, 0xE0, 0xA7, 0x8D, 0x4C, 0xDA, 0x9B, 0xE6, 0x91, 0x91 }), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				this.Close();
			}

			// One chained assignment disables every header input, so only the amount and the save
			// flow stay usable. Printing after save is switched on.
			txtVrPrefix.Enabled = txtVrNumber.Enabled = upDownButton1.Enabled = dtpTransDate.Enabled = txtRemarks.Enabled = txtCommonNarration.Enabled = cbLedger.Enabled = btnBillWise.Enabled = dtpRefDate.Enabled = cbMasterAccount.Enabled = cbEmployee.Enabled = cbProject.Enabled = txtChequeNo.Enabled = dtpChequeDate.Enabled = chkDiscount.Enabled = txtLedgerCode.Enabled = false;
			dgvAccounts.Enabled = false;
			chkPrintAfterSave.Checked = true;
			lnkEdit.Visible = false;
		}

		/// <summary>
		/// Copies the form's values into a new AccTransactionMaster and returns its Save result.
		/// Any exception turns the result into 0.
		/// </summary>
		private long SaveMaster()
		{
			long iReturn = 0;

			AccTransactionMaster atm = new AccTransactionMaster();

			try
			{
				// ID 0 asks for a new record; an edit passes the stored ID of the existing
				// voucher.
				if (!isEdit)
				{
					atm.AccTransactionMasterID = 0;
				}
				else
				{
					atm.AccTransactionMasterID = AccTransMasterID;
				}

				atm.BankDate = DateTime.Today;
				atm.CheckBouncedDate = DateTime.Today;
				atm.CommonNarration = txtCommonNarration.Text;
				atm.CostCentreID = 0;
				atm.CreditNoteTransID = 0;
				// These defaults are overwritten just below by the currency combo and the exchange
				// rate. Text in txtExchangeRate that is not numeric throws, and the catch then
				// returns 0.
				atm.CurrencyID = 1;
				atm.CurrencyRate = 1;
				atm.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
				atm.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);
				atm.DebitNoteTransID = 0;
				atm.DepartmentID = 1;
				atm.DueDate = dtpTransDate.Value;
				atm.EmpIncentive = 0;
				atm.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
				atm.FormType = FORMTYPE;
				atm.InvTransactionID = 0;
				atm.isEdit = isEdit;
				atm.IsPosted = true;
				atm.OnlineTrans = Online_Trans;
				atm.Particulars = "";
				atm.ReferenceDate = dtpRefDate.Value;
				atm.ReferenceNumber = txtRefNo.Text.Trim();
				atm.Remarks = txtRemarks.Text;
				atm.DrCr = DRCR;
				// For this voucher type, DrCr comes from the debit/credit combo instead of DRCR.
				if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u3000Ͳម፜", "／", new byte[] { 0xCD, 0xB2, 0xE1, 0x9E, 0x98, 0xE1, 0x8D, 0x9C }))
				{
					if (cbJVDebitCredit.Text == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Ό\u2d70̄", "/", new byte[] { 0xCF, 0x8C, 0xE2, 0xB5, 0xB0, 0xCC, 0x84 }))
					{
						atm.DrCr = Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("̄ޫ‛′", "2\r4ࡼ.", new byte[] { 0xCC, 0x84, 0xDE, 0xAB, 0xE2, 0x80, 0x9B, 0xE2, 0x80, 0xB2 });
					}
					else
					{
						atm.DrCr = Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("৲\u0cd7Û¼Ť౽₀⚫", "2\r4ࡼ.", new byte[] { 0xE0, 0xA7, 0xB2, 0xE0, 0xB3, 0x97, 0xDB, 0xBC, 0xC5, 0xA4, 0xE0, 0xB1, 0xBD, 0xE2, 0x82, 0x80, 0xE2, 0x9A, 0xAB });
					}

				}
				// One DRCR value puts the total on the credit side and another puts it on the
				// debit side; any other value sets both totals to the same amount.
				if (DRCR == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("ঽ", "\u2800⠁⠂⠃⠄", new byte[] { 0xE0, 0xA6, 0xBD }))
				{

					atm.TotalCredit = General.Val(txtTotAmount.Text);
					atm.TotalDebit = 0;
				}
				else if (DRCR == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u3000怒瘀絵", "\u3000がぢ", new byte[] { 0xE6, 0x80, 0x92, 0xE7, 0x98, 0x80, 0xE7, 0xB5, 0xB5 }))
				{
					atm.TotalDebit = General.Val(txtTotAmount.Text);
					atm.TotalCredit = 0;
				}
				else
				{
					atm.TotalCredit = atm.TotalDebit = General.Val(txtTotAmount.Text);
				}

				// These two voucher types always carry the total on both sides, overriding the
				// DRCR branch above.
				if (VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("Ƕଳ‟Ȼḥѝғàȃ෼个ᶜἤ᠟", "２４Ｄ", new byte[] { 0xC7, 0xB6, 0xE0, 0xAC, 0xB3, 0xE2, 0x80, 0x9F, 0xC8, 0xBB, 0xE1, 0xB8, 0xA5, 0xD1, 0x9D, 0xD2, 0x93, 0xE0, 0xA0, 0x85, 0xC8, 0x83, 0xE0, 0xB7, 0xBC, 0xE4, 0xB8, 0xAA, 0xE1, 0xB6, 0x9C, 0xE1, 0xBC, 0xA4, 0xE1, 0xA0, 0x9F }) || VOUCHERTYPE == Briterel.CMBLRQERAKDHAKDF.AQBYPELCMGNXZR.OVACFUIYXUPNJCQY("\u1c38/฻≟佪⦇⦉", "ヰ\u3000ㄴㄵ", new byte[] { 0xE1, 0xB0, 0xB8, 0x2F, 0xE0, 0xB8, 0xBB, 0xE2, 0x89, 0x9F, 0xE4, 0xBD, 0xAA, 0xE2, 0xA6, 0x87, 0xE2, 0xA6, 0x89 }))
				{
					atm.TotalDebit = atm.TotalCredit = General.Val(txtTotAmount.Text);
				}
				atm.TotDiscount = 0;
				atm.TransactionDate = dtpTransDate.Value;
				atm.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
				atm.VoucherPrefix = txtVrPrefix.Text;
				atm.VoucherType = VOUCHERTYPE;
				atm.Particulars = cbMasterAccount.Text;
				atm.RandomKey = RandomKey;
				// A fresh UUID is generated on every call, edits included; the retries below keep
				// the same one.
				atm.UUID = Guid.NewGuid().ToString();
				iReturn = atm.Save();

				// The result -100 triggers a retry: the next voucher number is fetched into
				// txtVrNumber and the same object is saved again, repeating until a different
				// result comes back.
				while (iReturn == -100)
				{
					GetNextVrNo();
					atm.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
					iReturn = atm.Save();
				}
			}
			catch (Exception)
			{
				iReturn = 0;
			}
			return iReturn;
		}
	}
}
