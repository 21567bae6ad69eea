/*
 * Event handlers for a voucher-editing form: saving a changed eat type and table, picking a table,
 * searching customers and leaving to add items. The save handler copies the change dialog's fields
 * into a new inventory transaction master keyed by InvTransMasterIDForTransChange, persists it
 * with UpdateTransacationEatType, then closes frmChangeType and calls LoadMasters to refresh.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
	public partial class frmEditVoucherGlobal : ZenbeVia.Windows.Forms.Form
	{
		private void btnSaveType_Click(object sender, EventArgs e)
		{
			IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
			// Two eat types need a table; a table number that converts to zero shows a message and
			// returns before anything is saved.
			if (this.cbEatType.Text == EncodedStrings.Get(-191598498 ^ -191531180) || this.cbEatType.Text == EncodedStrings.Get(366508486 ^ 927279345 ^ 580671019))
			{
				if (Convert.ToInt32(EncodedStrings.Get(659049525 ^ 659052837) + this.txtTableNoTbBill.ControlValue) == 0)
				{
					ZenbeVia.General.ShowMessageBox(EncodedStrings.Get(-824420023 >> 3 ^ -103117819), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return;
				}
				inventoryTransactionMaster.TableID = Convert.ToInt32(EncodedStrings.Get(unchecked(-563389756 + -172089044) ^ -735482144) + this.txtTableNoTbBill.ControlValue);
			}
			else
			{
				// Every other eat type is saved with TableID 0.
				inventoryTransactionMaster.TableID = 0;
			}
			inventoryTransactionMaster.InOut = cbEatType.Text;
			inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterIDForTransChange;
			inventoryTransactionMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
			inventoryTransactionMaster.PartyName = this.txtNameTbBill.Text;
			inventoryTransactionMaster.Address1 = this.txtAddress.Text;
			inventoryTransactionMaster.Address2 = this.Address2;
			inventoryTransactionMaster.Address3 = this.Address3;
			inventoryTransactionMaster.Address4 = this.Address4;
			inventoryTransactionMaster.SeatNumber = this.txtSeatNo.Text;
			// Only one eat type carries an adjustment amount: it starts from Delivery_Charge_Amt
			// and is replaced by txtDeliveryAmt when that text parses, so "25.5" gives 25.5 while
			// "abc" keeps the stored charge.
			if (inventoryTransactionMaster.InOut == EncodedStrings.Get(-1426562324 << 4 ^ -1350096796))
			{
				inventoryTransactionMaster.AdjustmentAmount = this.Delivery_Charge_Amt;
				double deliveryAmt;
				if (double.TryParse(this.txtDeliveryAmt.Text, out deliveryAmt))
				{
					inventoryTransactionMaster.AdjustmentAmount = deliveryAmt;
				}
			}
			else
			{
				// Other eat types get an adjustment of 0.
				inventoryTransactionMaster.AdjustmentAmount = 0.0;
			}
			inventoryTransactionMaster.UpdateTransacationEatType();
			// The message, dialog close and reload run only after UpdateTransacationEatType
			// returns.
			ZenbeVia.General.ShowMessageBox(EncodedStrings.Get(122046380 >> 4 ^ 7693064), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			this.frmChangeType.Close();
			this.LoadMasters();
		}
		private void btnTableSelect_Click(object sender, EventArgs e)
		{
			// The table and seat text boxes are passed by ref so the table view can write the
			// chosen values into them.
			frmTableView frmTableView = new frmTableView(ref this.txtTableNoTbBill, ref this.txtSeatNo, EncodedStrings.Get(1880535598 ^ 1880601936));
			frmTableView.ShowDialog();
		}
		private void btnShowCustomers_Click(object sender, EventArgs e)
		{
			if (this.cbEatType.Text == EncodedStrings.Get(-755190306 ^ -2003241532 ^ 1516586686))
			{
				new frmSearchCustomer(this).ShowDialog();
			}
		}
		private void btnAddItems_Click(object sender, EventArgs e)
		{
			// The shared flag is set before closing, so it is already true once the form has
			// closed.
			ZenbeVia.General.AddItems_Clicked_FromEditVouhcer = true;
			base.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
