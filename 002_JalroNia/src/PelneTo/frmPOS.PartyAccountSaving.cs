/*
 * Posts the accounting entries for a point-of-sale bill or sales return, using totals read from
 * the form's labels, grids and combo boxes. Each method fills the shared AccTransactionDetails
 * passed by reference and returns the id of the saved record, or 0 when a save or a settings check
 * fails. The Save-based helpers each write one record pairing a ledger with its related ledger.
 * SavePartyAccountDetails_Single_Entry instead posts every leg through Save_SingleEntry and keeps
 * a running debit-minus-credit total that must end within half a unit of zero. VOUCHERTYPE chooses
 * the debit and credit sides, and the methods share PartyAccTransDetailID and Msg.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using System;
using System.Windows.Forms;
using InventorySettings = ZenbeVia.Settings.InventorySettings;
using AccountsSettings = ZenbeVia.Settings.AccountsSettings;
using MainSettings = ZenbeVia.Settings.MainSettings;

namespace PelneTo
{
	public partial class frmPOS : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Saves the card portion of a bill as one record. The amount comes from lblCardAmt, the
		/// ledger is the default credit card account and the related ledger is the default sales
		/// account.
		/// </summary>
		private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
			TD.LedgerID = AccountsSettings.DefaultCreditCardAccID;
			TD.Amount = General.Val(this.lblCardAmt.Text);
			TD.Narration = "BY CARD";
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			// Stores the saved id so that SavePartyAccountDetails, in split-payment mode, can
			// return it instead of saving a zero-amount party record.
			this.PartyAccTransDetailID = result;
			return result;
		}

		/// <summary>
		/// Posts every leg of the bill as a separate single entry: sales, party or payment modes,
		/// tax, bill discount, coupon and round-off. Returns the id of the last leg saved, or 0 as
		/// soon as any save fails or a check stops it. Legs saved before a failure are not undone
		/// here.
		/// </summary>
		private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD)
		{
			long result = 0L;
			long returnLedgerID = 0L;
			long ledgerID = 0L;
			// For both voucher types, ledgerID ends up as the party and returnLedgerID as the
			// sales or sales-return account. Any other voucher type leaves both at 0 and does not
			// touch TD's ledgers.
			bool flag = VOUCHERTYPE == "SALES";
			if (flag)
			{
				TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
				ledgerID = TD.LedgerID;
				returnLedgerID = TD.RelatedLedgerID;
			}
			else
			{
				bool flag2 = VOUCHERTYPE == "SALES RETURN";
				if (flag2)
				{
					TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);
					TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
					ledgerID = TD.RelatedLedgerID;
					returnLedgerID = TD.LedgerID;
				}
			}
			// num is the running net of Debit minus Credit over every leg posted. Example sale:
			// items 1000 credited gives -1000, party debit 1050 gives 50, and tax credit 50 brings
			// it back to 0.
			decimal num = default(decimal);
			double num2 = 0.0;
			// The bill discount is rounded to the configured decimal places before it is used on
			// either path.
			num2 = Math.Round(General.Val(this.lblBillDiscount.Text), MainSettings.decimalPoints);
			bool flag3 = VOUCHERTYPE == "SALES";
			if (flag3)
			{
				TD.Debit = 0.0;
				TD.Credit = this.dgvInventory.CalculateColumnSum("Amount");
				bool enableTaxOnBillDiscount = MainSettings.EnableTaxOnBillDiscount;
				// With tax on bill discount enabled, the discount is netted into the sales leg and
				// num2 is cleared. The separate discount leg further down is then skipped, because
				// it only runs while num2 is above 0.
				if (enableTaxOnBillDiscount)
				{
					TD.Credit -= num2;
					num2 = 0.0;
				}
			}
			else
			{
				bool flag4 = VOUCHERTYPE == "SALES RETURN";
				if (flag4)
				{
					TD.Credit = 0.0;
					TD.Debit = this.dgvInventory.CalculateColumnSum("Amount");
					bool enableTaxOnBillDiscount2 = MainSettings.EnableTaxOnBillDiscount;
					if (enableTaxOnBillDiscount2)
					{
						TD.Debit -= num2;
						num2 = 0.0;
					}
				}
			}
			num += (decimal)(TD.Debit - TD.Credit);
			// The first leg posts the item total to the sales or return account against the party.
			// If it fails, the method returns 0 and nothing else is posted.
			result = TD.Save_SingleEntry(returnLedgerID, ledgerID, TD.Debit, TD.Credit);
			bool flag5 = result == 0L;
			long result2;
			if (flag5)
			{
				result2 = 0L;
			}
			else
			{
				// A party outside the cash and bank groups is posted as one receivable leg for the
				// grand total less coupons. Its id becomes PartyAccTransDetailID.
				bool flag6 = !new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue));
				if (flag6)
				{
					bool flag7 = VOUCHERTYPE == "SALES";
					if (flag7)
					{
						TD.Credit = 0.0;
						TD.Debit = General.Val(this.lblGrandTotal.Text) - General.Val(this.lblCouponAmountTotal.Text);
					}
					else
					{
						bool flag8 = VOUCHERTYPE == "SALES RETURN";
						if (flag8)
						{
							TD.Debit = 0.0;
							TD.Credit = General.Val(this.lblGrandTotal.Text) - General.Val(this.lblCouponAmountTotal.Text);
						}
					}
					num += (decimal)(TD.Debit - TD.Credit);
					result = TD.Save_SingleEntry(ledgerID, returnLedgerID, TD.Debit, TD.Credit);
					bool flag9 = result == 0L;
					if (flag9)
					{
						return 0L;
					}
					this.PartyAccTransDetailID = result;
				}
				else
				{
					// A cash or bank party instead has the bill split across the payment modes.
					// num4 tracks the amount still unpaid after each mode is posted. When the
					// total less coupons is not above 0, no payment leg is written.
					bool flag10 = new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue));
					if (flag10)
					{
						TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
						double num3 = 0.0;
						num3 = General.Val(this.lblGrandTotal.Text) - General.Val(this.lblCouponAmountTotal.Text);
						double num4 = num3;
						bool flag11 = num4 > 0.0;
						if (flag11)
						{
							bool allowMultiPayments = AccountsSettings.AllowMultiPayments;
							if (allowMultiPayments)
							{
								// With multi-payments enabled, the UPI rows and then the bank card
								// rows are posted only when the card amount is above 0. Each row
								// uses its own ledger, amount and narration, and each row lowers
								// num4.
								bool flag12 = Convert.ToDouble(this.lblCardAmt.Text) > 0.0;
								if (flag12)
								{
									bool flag13 = this.dgvUPI.Rows.Count > 0;
									if (flag13)
									{
										int rowIndex;
										for (rowIndex = 0; rowIndex < this.dgvUPI.Rows.Count; rowIndex++)
										{
											TD.LedgerID = Convert.ToInt64(General.Val(this.dgvUPI.Rows[rowIndex].Cells["LedgerID"].Value));
											TD.Amount = General.Val(this.dgvUPI.Rows[rowIndex].Cells["Amount"].Value);
											TD.Narration = this.dgvUPI.Rows[rowIndex].Cells["Narration"].Value.ToString();
											num4 -= TD.Amount;
											bool flag14 = VOUCHERTYPE == "SALES";
											if (flag14)
											{
												TD.Debit = TD.Amount;
												TD.Credit = 0.0;
											}
											else
											{
												bool flag15 = VOUCHERTYPE == "SALES RETURN";
												if (flag15)
												{
													TD.Credit = TD.Amount;
													TD.Debit = 0.0;
												}
											}
											num += (decimal)(TD.Debit - TD.Credit);
											result = TD.Save_SingleEntry(TD.LedgerID, returnLedgerID, TD.Debit, TD.Credit);
											// PartyAccTransDetailID always holds the id of the
											// latest payment leg. A failed save returns 0 at once
											// and skips the rows that follow.
											this.PartyAccTransDetailID = result;
											bool flag16 = result == 0L;
											if (flag16)
											{
												return 0L;
											}
										}
									}
									bool flag17 = this.dgvBankcard.Rows.Count > 0;
									if (flag17)
									{
										int rowIndex2;
										for (rowIndex2 = 0; rowIndex2 < this.dgvBankcard.Rows.Count; rowIndex2++)
										{
											TD.LedgerID = Convert.ToInt64(General.Val(this.dgvBankcard.Rows[rowIndex2].Cells["LedgerID"].Value));
											TD.Amount = General.Val(this.dgvBankcard.Rows[rowIndex2].Cells["Amount"].Value);
											TD.Narration = this.dgvBankcard.Rows[rowIndex2].Cells["Narration"].Value.ToString();
											num4 -= TD.Amount;
											bool flag18 = VOUCHERTYPE == "SALES";
											if (flag18)
											{
												TD.Debit = TD.Amount;
												TD.Credit = 0.0;
											}
											else
											{
												bool flag19 = VOUCHERTYPE == "SALES RETURN";
												if (flag19)
												{
													TD.Credit = TD.Amount;
													TD.Debit = 0.0;
												}
											}
											num += (decimal)(TD.Debit - TD.Credit);
											result = TD.Save_SingleEntry(TD.LedgerID, returnLedgerID, TD.Debit, TD.Credit);
											this.PartyAccTransDetailID = result;
											bool flag20 = result == 0L;
											if (flag20)
											{
												return 0L;
											}
										}
									}
								}
							}
							else
							{
								bool flag21 = Convert.ToDouble(this.lblCardAmt.Text) > 0.0;
								if (flag21)
								{
									// The card ledger is chosen by rising precedence: the default
									// bank account first, then the default credit card account if
									// it is set, then the bank selected in cbCreditCardBankAccount
									// if it is above 0.
									TD.LedgerID = AccountsSettings.DefaultBankAccID;
									bool flag22 = AccountsSettings.DefaultCreditCardAccID > 0L;
									if (flag22)
									{
										TD.LedgerID = AccountsSettings.DefaultCreditCardAccID;
									}
									bool flag23 = Convert.ToInt32(this.cbCreditCardBankAccount.SelectedValue) > 0;
									if (flag23)
									{
										TD.LedgerID = (long)Convert.ToInt32(this.cbCreditCardBankAccount.SelectedValue);
									}
									TD.Amount = Convert.ToDouble(this.lblCardAmt.Text);
									num4 -= TD.Amount;
									bool flag24 = VOUCHERTYPE == "SALES";
									if (flag24)
									{
										TD.Debit = TD.Amount;
										TD.Credit = 0.0;
									}
									else
									{
										bool flag25 = VOUCHERTYPE == "SALES RETURN";
										if (flag25)
										{
											TD.Credit = TD.Amount;
											TD.Debit = 0.0;
										}
									}
									num += (decimal)(TD.Debit - TD.Credit);
									result = TD.Save_SingleEntry(TD.LedgerID, returnLedgerID, TD.Debit, TD.Credit);
									this.PartyAccTransDetailID = result;
									bool flag26 = result == 0L;
									if (flag26)
									{
										return 0L;
									}
								}
							}
							// Cash is posted only while part of the bill is still unpaid and some
							// cash was received.
							bool flag27 = num4 > 0.0 && Convert.ToDouble(this.txtCashRcvd.Text) > 0.0;
							if (flag27)
							{
								// When the party is itself the cash-in-hand ledger, cash goes to
								// the party. Otherwise it goes to the warehouse's cash ledger, or
								// to the counter-wise cash ledger when one is set and sales
								// counters are allowed.
								bool flag28 = !new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(this.cbParty.SelectedValue));
								if (flag28)
								{
									TD.LedgerID = this.cbWarehouse.CashLedgerID;
									bool flag29 = !(General.COUNTERWISECASHLEDGERID > 0L);
									if (!flag29)
									{
										bool allowSalesCounter = AccountsSettings.AllowSalesCounter;
										if (allowSalesCounter)
										{
											TD.LedgerID = General.COUNTERWISECASHLEDGERID;
										}
									}
								}
								else
								{
									TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
								}
								// The cash leg is capped at the amount still unpaid. Example: 500
								// unpaid and 700 received posts 500, so the change is never
								// booked.
								bool flag30 = Convert.ToDouble(this.txtCashRcvd.Text) <= num4;
								if (flag30)
								{
									TD.Amount = Convert.ToDouble(this.txtCashRcvd.Text);
								}
								else
								{
									TD.Amount = num4;
								}
								num4 -= TD.Amount;
								bool flag31 = VOUCHERTYPE == "SALES";
								if (flag31)
								{
									TD.Debit = TD.Amount;
									TD.Credit = 0.0;
								}
								else
								{
									bool flag32 = VOUCHERTYPE == "SALES RETURN";
									if (flag32)
									{
										TD.Credit = TD.Amount;
										TD.Debit = 0.0;
									}
								}
								num += (decimal)(TD.Debit - TD.Credit);
								result = TD.Save_SingleEntry(TD.LedgerID, returnLedgerID, TD.Debit, TD.Credit);
								this.PartyAccTransDetailID = result;
								bool flag33 = result == 0L;
								if (flag33)
								{
									return 0L;
								}
							}
							// Anything still unpaid after card and cash is posted to the party's
							// own ledger. Here, any voucher type other than SALES posts a credit.
							bool flag34 = num4 > 0.0;
							if (flag34)
							{
								TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
								TD.Amount = num4;
								num4 -= TD.Amount;
								bool flag35 = VOUCHERTYPE == "SALES";
								if (flag35)
								{
									TD.Debit = TD.Amount;
									TD.Credit = 0.0;
								}
								else
								{
									TD.Credit = TD.Amount;
									TD.Debit = 0.0;
								}
								num += (decimal)(TD.Debit - TD.Credit);
								result = TD.Save_SingleEntry(TD.LedgerID, returnLedgerID, TD.Debit, TD.Credit);
								this.PartyAccTransDetailID = result;
								bool flag36 = result == 0L;
								if (flag36)
								{
									return 0L;
								}
							}
						}
					}
				}
				// A tax leg is posted to the sales tax account against the party only when
				// lblTotTax is above 0. It is a credit for a sale and a debit for a return.
				bool flag37 = General.Val(this.lblTotTax.Text) > 0.0;
				if (flag37)
				{
					long taxLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
					bool flag38 = VOUCHERTYPE == "SALES";
					if (flag38)
					{
						TD.Narration = "SALES TAX A/c Cr.";
						TD.Debit = 0.0;
						TD.Credit = General.Val(this.lblTotTax.Text);
					}
					else
					{
						bool flag39 = VOUCHERTYPE == "SALES RETURN";
						if (flag39)
						{
							TD.Narration = "SALES TAX A/c Dr.";
							TD.Credit = 0.0;
							TD.Debit = General.Val(this.lblTotTax.Text);
						}
					}
					num += (decimal)(TD.Debit - TD.Credit);
					result = TD.Save_SingleEntry(taxLedgerID, ledgerID, TD.Debit, TD.Credit);
					bool flag40 = result == 0L;
					if (flag40)
					{
						return 0L;
					}
				}
				// The discount leg reaches this point only when the discount was not netted into
				// the sales leg.
				bool flag41 = num2 > 0.0;
				if (flag41)
				{
					try
					{
						// A bill discount account of 0 appends a message to Msg and aborts with 0.
						// Exceptions from converting the setting are swallowed, and execution
						// continues to the conversion below.
						bool flag42 = Convert.ToInt64("" + InventorySettings.defaultBillDiscGivenAccount) == 0L;
						if (flag42)
						{
							this.Msg = this.Msg + "DEFAULT BILL DISCOUNT GIVEN ACCOUNT IS NOT FOUND" + Environment.NewLine;
							return 0L;
						}
					}
					catch (Exception)
					{
					}
					long ID = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
					TD.Narration = "BILL DISCOUNT Dr.";
					bool flag43 = VOUCHERTYPE == "SALES";
					if (flag43)
					{
						TD.Debit = num2;
						TD.Credit = 0.0;
					}
					else
					{
						bool flag44 = VOUCHERTYPE == "SALES RETURN";
						if (flag44)
						{
							TD.Credit = num2;
							TD.Debit = 0.0;
						}
					}
					num += (decimal)(TD.Debit - TD.Credit);
					result = TD.Save_SingleEntry(ID, ledgerID, TD.Debit, TD.Credit);
					bool flag45 = result == 0L;
					if (flag45)
					{
						return 0L;
					}
				}
				// Coupon value is posted to the default coupon sales account against the party. It
				// is a debit for a sale and a credit for a return, and it mirrors the coupon total
				// deducted from the party leg above.
				bool flag46 = General.Val(this.lblCouponAmountTotal.Text) > 0.0;
				if (flag46)
				{
					try
					{
						bool flag47 = Convert.ToInt64("" + AccountsSettings.DefaultCouponSalesAccount) == 0L;
						if (flag47)
						{
							this.Msg = this.Msg + "DEFAULT COUPON SALES ACCOUNT IS NOT FOUND" + Environment.NewLine;
							return 0L;
						}
					}
					catch (Exception)
					{
					}
					long crediter = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
					TD.Narration = "COUPON SALES Dr.";
					bool flag48 = VOUCHERTYPE == "SALES";
					if (flag48)
					{
						TD.Debit = General.Val(this.lblCouponAmountTotal.Text);
						TD.Credit = 0.0;
					}
					else
					{
						bool flag49 = VOUCHERTYPE == "SALES RETURN";
						if (flag49)
						{
							TD.Credit = General.Val(this.lblCouponAmountTotal.Text);
							TD.Debit = 0.0;
						}
					}
					num += (decimal)(TD.Debit - TD.Credit);
					result = TD.Save_SingleEntry(crediter, ledgerID, TD.Debit, TD.Credit);
					bool flag50 = result == 0L;
					if (flag50)
					{
						return 0L;
					}
				}
				decimal num5 = default(decimal);
				// The displayed round-off amount is posted first. For a sale, a positive amount is
				// credited to the round-off account and a negative one is debited; a return
				// reverses both. A value of 0 posts nothing.
				num5 = General.ValDecimal(this.lblRoundAmt.Text);
				bool flag53 = num5 != 0m;
				if (flag53)
				{
					try
					{
						bool flag54 = Convert.ToInt64("" + InventorySettings.DefaultRoundOffAccount) == 0L;
						if (flag54)
						{
							this.Msg = this.Msg + "DEFAULT ROUND OFF ACCOUNT IS NOT FOUND" + Environment.NewLine;
							return 0L;
						}
					}
					catch (Exception)
					{
					}
					TD.Narration = "ROUND OFF Dr.";
					bool flag55 = num5 > 0m;
					if (flag55)
					{
						long ID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
						bool flag56 = VOUCHERTYPE == "SALES";
						if (flag56)
						{
							TD.Credit = Math.Abs((double)num5);
							TD.Debit = 0.0;
						}
						else
						{
							bool flag57 = VOUCHERTYPE == "SALES RETURN";
							if (flag57)
							{
								TD.Debit = Math.Abs((double)num5);
								TD.Credit = 0.0;
							}
						}
						num += (decimal)(TD.Debit - TD.Credit);
						result = TD.Save_SingleEntry(ID, ledgerID, TD.Debit, TD.Credit);
						bool flag58 = result == 0L;
						if (flag58)
						{
							return 0L;
						}
					}
					else
					{
						long ID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
						bool flag59 = VOUCHERTYPE == "SALES";
						if (flag59)
						{
							TD.Credit = 0.0;
							TD.Debit = Math.Abs((double)num5);
						}
						else
						{
							bool flag60 = VOUCHERTYPE == "SALES RETURN";
							if (flag60)
							{
								TD.Debit = 0.0;
								TD.Credit = Math.Abs((double)num5);
							}
						}
						num += (decimal)(TD.Debit - TD.Credit);
						result = TD.Save_SingleEntry(ID, ledgerID, TD.Debit, TD.Credit);
						bool flag61 = result == 0L;
						if (flag61)
						{
							return 0L;
						}
					}
				}
				// Any leftover imbalance within half a unit is booked to round-off on the side that
				// brings num to zero, for a sale and a return alike. Example: num 0.30 posts a 0.30
				// credit. Beyond half a unit, the message is appended and 0 is returned.
				bool flag62 = num != 0m;
				if (flag62)
				{
					bool flag63 = num >= -0.5m && num <= 0.5m;
					if (flag63)
					{
						num5 = num;
						bool flag64 = num5 != 0m;
						if (flag64)
						{
							TD.Narration = "ROUND OFF";
							bool flag65 = num5 > 0m;
							if (flag65)
							{
								long ID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
								bool flag66 = VOUCHERTYPE == "SALES";
								if (flag66)
								{
									TD.Credit = Math.Abs((double)num5);
									TD.Debit = 0.0;
								}
								else
								{
									bool flag67 = VOUCHERTYPE == "SALES RETURN";
									if (flag67)
									{
										TD.Credit = Math.Abs((double)num5);
										TD.Debit = 0.0;
									}
								}
								num += (decimal)(TD.Debit - TD.Credit);
								result = TD.Save_SingleEntry(ID, ledgerID, TD.Debit, TD.Credit);
								bool flag68 = result == 0L;
								if (flag68)
								{
									return 0L;
								}
							}
							else
							{
								long ID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
								bool flag69 = VOUCHERTYPE == "SALES";
								if (flag69)
								{
									TD.Credit = 0.0;
									TD.Debit = Math.Abs((double)num5);
								}
								else
								{
									bool flag70 = VOUCHERTYPE == "SALES RETURN";
									if (flag70)
									{
										TD.Credit = 0.0;
										TD.Debit = Math.Abs((double)num5);
									}
								}
								num += (decimal)(TD.Debit - TD.Credit);
								result = TD.Save_SingleEntry(ID, ledgerID, TD.Debit, TD.Credit);
								bool flag71 = result == 0L;
								if (flag71)
								{
									return 0L;
								}
							}
						}
					}
					else
					{
						this.Msg = this.Msg + "ROUND OFF EXCEED LIMIT TILL 0.5 : " + num.ToString() + Environment.NewLine;
						result2 = 0L;
						return result2;
					}
				}
				// On success, the method returns the id from the last Save_SingleEntry call made.
				result2 = result;
			}
			return result2;
		}

		/// <summary>
		/// Saves the party record for the bill. In split-payment mode (IsBoth), it saves only the
		/// part not paid by card.
		/// </summary>
		private long SavePartyAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			bool flag = VOUCHERTYPE == "SALES RETURN";
			if (flag)
			{
				TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);
				TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
			}
			else
			{
				TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
			}
			double num = 0.0;
			num = General.Val(this.lblGrandTotal.Text) - General.Val(this.lblCouponAmountTotal.Text);
			// Without split payment, the party record carries the whole grand total less coupons.
			bool flag2 = !this.IsBoth;
			if (flag2)
			{
				TD.Amount = num;
			}
			else
			{
				double num2 = 0.0;
				// num2 is the change due, and values under 0.005 count as none. Example: total
				// 1000, card 600, cash 500 gives change 100. Since 1000 - 600 = 400 is above 0,
				// 400 is saved. When the card covers everything, the amount is cash less change.
				num2 = General.Val(this.txtCashRcvd.Text) + General.Val(this.lblCardAmt.Text) - num;
				bool flag3 = num2 < 0.005;
				if (flag3)
				{
					num2 = 0.0;
				}
				bool flag4 = num - General.Val(this.lblCardAmt.Text) > 0.0;
				if (flag4)
				{
					TD.Amount = num - General.Val(this.lblCardAmt.Text);
				}
				else
				{
					TD.Amount = General.Val(this.txtCashRcvd.Text) - num2;
				}
			}
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			// When a split payment leaves nothing for the party record and an earlier save in this
			// form set PartyAccTransDetailID, that id is returned and no new record is written.
			bool flag5 = this.IsBoth && TD.Amount == 0.0 && this.PartyAccTransDetailID > 0L;
			if (flag5)
			{
				result = this.PartyAccTransDetailID;
			}
			else
			{
				result = TD.Save();
				this.PartyAccTransDetailID = result;
			}
			return result;
		}

		/// <summary>
		/// Saves one record for the coupon total between the coupon sales account and the sales
		/// account. A missing coupon account shows a message box and returns 0, where the
		/// single-entry method appends to Msg instead.
		/// </summary>
		private long SaveCouponAmountDetails(ref AccTransactionDetails TD)
		{
			long result;
			try
			{
				bool flag = Convert.ToInt64("" + AccountsSettings.DefaultCouponSalesAccount) == 0L;
				if (flag)
				{
					General.ShowMessageBox("DEFAULT COUPON SALES ACCOUNT IS NOT FOUND", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					result = 0L;
					return result;
				}
			}
			catch (Exception)
			{
			}
			long num = 0L;
			TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
			// For a return the two ledgers swap, so the sales account is the ledger and the coupon
			// account is the related ledger.
			bool flag2 = VOUCHERTYPE == "SALES RETURN";
			if (flag2)
			{
				TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				TD.RelatedLedgerID = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
			}
			else
			{
				TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
			}
			TD.Narration = "COUPON SELL";
			TD.Amount = General.Val(this.lblCouponAmountTotal.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			num = TD.Save();
			result = num;
			return result;
		}

		/// <summary>
		/// Saves one record for the total tax from lblTotTax.
		/// </summary>
		private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			// For a return the tax account is the ledger, paired with the sales return account.
			// For anything else the sales account is the ledger and the tax account is the related
			// ledger.
			bool flag = VOUCHERTYPE == "SALES RETURN";
			if (flag)
			{
				TD.LedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
				TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);
			}
			else
			{
				TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
				TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
			}
			TD.Narration = "SALES TAX";
			TD.Amount = General.Val(this.lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			return result;
		}
	}
}
