/*
 * Connects the voucher-type combo boxes and checkboxes of the settings form to
 * InventoryTransactionMaster.GetVoucherPrefix. Each handler passes a key, a form-type value and,
 * by reference, the prefix combo box for that voucher kind. The multi-language checkbox toggles
 * the language list only in global mode. Dispose releases the designer components before the base
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using ZenleTo;
using IxdeNex.Transaction;
using System.Windows;

namespace JalroNia.General
{
	public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
	{
		private void cbformType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The empty catch swallows any failure, so changing the selected form type never
			// raises an exception out of the event.
			try
			{
				InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(unchecked(-(1609426823)) ^ -1609411097), cbformType.Text, ref cbSalesPrifix);
			}
			catch (Exception)
			{
			}
		}
		private void cbSrFormtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561458487), cbSrFormtype.Text, ref cbSRprifix);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Both arguments come from fixed decrypted strings, so the call is the same whether the
		/// box was checked or unchecked. Unlike the combo-box handlers, exceptions here are not
		/// caught.
		/// </summary>
		private void checkBox57_CheckedChanged(object sender, EventArgs e)
		{
			InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894260914), StringDecryptor.Decrypt(1689007410 ^ 1689016734), ref cbB2CPrefix);
		}
		private void checkBox58_CheckedChanged(object sender, EventArgs e)
		{
            unchecked
            {
                InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(-(1032776971) ^ -1032757397), StringDecryptor.Decrypt(-(1102995385) ^ -1102991109), ref cbB2BPrefix);
            }
		}

		private void checkBox59_CheckedChanged(object sender, EventArgs e)
		{
			InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(-1000773528 ^ -1000790742), StringDecryptor.Decrypt(1600361560 ^ 1600387316), ref cbSRB2CPrefix);
		}

		private void checkBox60_CheckedChanged(object sender, EventArgs e)
		{
			InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(unchecked(-1014409550 + 671832952) ^ -342556824), StringDecryptor.Decrypt(-1193181301 ^ -1193185481), ref cbSRB2BPrefix);
		}

		private void checkBox62_CheckedChanged(object sender, EventArgs e)
		{
			InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(-397537090 ^ -397511702), StringDecryptor.Decrypt(unchecked(1951249684 - -1740156704) ^ -603753168), ref cbSEprefix);
		}

		private void checkBox61_CheckedChanged(object sender, EventArgs e)
		{
			InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(unchecked(-455190427 - 377902438) ^ -832904593), StringDecryptor.Decrypt(~2146179255 ^ -2145978804), ref cbSREprefix);
		}
		private void chkMaintainMultiLanguage_CheckedChanged(object sender, EventArgs e)
		{
			// Outside global mode, cbLanguages keeps whatever Enabled state it already had.
			if (ZenbeVia.General.IS_APP_GLOBAL)
			{
				cbLanguages.Enabled = chkMaintainMultiLanguage.Checked;
			}
		}
		private void cbsoFormtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// This follows the same pattern as the sales handler: cbsoFormtype supplies the
				// form type, cbSoprefix is passed by reference, and failures are ignored.
				InventoryTransactionMaster.GetVoucherPrefix(StringDecryptor.Decrypt(unchecked(1951249684 - -1740156704) ^ -603575936), cbsoFormtype.Text, ref cbSoprefix);
			}
			catch (Exception)
			{
			}
		}
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer created none. base.Dispose runs in every case,
			// including when disposing is false.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
