/*
 * Handles the substitute form's toolbar, side panels and privilege-card fields, moving values
 * between the grid, the grand total label and the text boxes. The More panel's open state is kept
 * in pnlvisiblecnt, and every handler that hides the panel sets it back to 0 so that the next More
 * click opens the panel again. The product and party summary buttons open report dialogs only when
 * the selected ID parses to a positive number. The card number lookup and the redeem box feed the
 * privilege panel's balance, using the MainSettings privilege percentage against the grand total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using StringProtection;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
	{	                
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is turned off first so the 1000 saves run without print output, and the
            // caption shows how many saves have run.
            chkPrintAfterSave.Checked = false;
            for (int i=0;i<1000;i++)
            {
                btnSave_Click(null, null);
                this.Text = (i+1).ToString();
            }

            ClearControls(true);
        }
        
        private void btnPartySearch_Click(object sender, EventArgs e)
		{
			JalroNia.frmLedgerList frmLdeger = new JalroNia.frmLedgerList(ref cbParty);
			frmLdeger.AccType = StringDecoder.Decode(40720);
			frmLdeger.ShowDialog();
			txtPartyName.Focus();
		}	
					
		private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
		{
		}				
        		
		private void frmSalesInvoices_Resize(object sender, EventArgs e)
		{
            if (chkResizeGrid.Checked)
            {
                // The masters panel, summary panel and grid all take the form width less 10 only
                // while the resize checkbox is ticked; the vertical layout below is applied either
                // way.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }            
            
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            // Example: form height 600 and summary height 80 put the summary panel's top at 480;
            // with the masters panel's bottom at 120, the grid gets 480 - 120 - 30 = 330.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
		}
		
		private void btnMore_Click(object sender, EventArgs e)
		{
			// pnlvisiblecnt is 0 while the panel is hidden and 1 while it is shown, so repeated
			// clicks toggle the panel.
			if (pnlvisiblecnt == 0)
			{
                pnlMore.Visible = true;
                pnlMore.BringToFront();                
				pnlvisiblecnt = 1;
                txtDespatchNo.Select();
			}
			else
			{
				pnlMore.Visible = false;
				pnlvisiblecnt = 0;
			}
		}

        private void lblpnlClose_Click(object sender, EventArgs e)
        {            
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }
        
		private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
		{			
            // Return in this box closes the More panel and resets the counter, the same as the
            // close label does.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }			
		}		
        				
		private void txtData_Leave(object sender, System.EventArgs e)
		{
		}               
        		
		private void chkCashRcvd_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
			else
				txtCashRcvd.Text = StringDecoder.Decode(5424);            
		}		
        
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long itemID = -1;
                long warehouseID = -1;

                // The decoded string is prepended before parsing. Any failure here, such as no
                // current row or a value that does not parse, is caught below, and no report
                // opens.
                itemID = Convert.ToInt64(StringDecoder.Decode(5392) + dgvInventory.CurrentRow.Cells[StringDecoder.Decode(4780)].Value.ToString());
                // The warehouse stays -1 unless warehouses are maintained in the inventory
                // settings.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    warehouseID = Convert.ToInt64(StringDecoder.Decode(5392) + cbWarehouse.SelectedValue);
                if (itemID > 0)
                {
                    Inventory.Reports.GridviewReports.frmProductSummaryRpt frmprod = new Reports.GridviewReports.frmProductSummaryRpt(itemID, warehouseID,1);
                    frmprod.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                long partyID = Convert.ToInt64(StringDecoder.Decode(5392) + cbParty.SelectedValue);                
                if (partyID > 0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport frmprod = new Accounts.GridviewReports.frmPartySummaryReport(partyID);
                    frmprod.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }        
        
		private void txtData_Enter(object sender, EventArgs e)
		{
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    // When no card matches, the form is left as it was.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double PrevAmt = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0][StringDecoder.Decode(6020)].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0][StringDecoder.Decode(6060)].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0][StringDecoder.Decode(6004)].ToString();
                        // The previous balance is the sum of two columns from the card row, each
                        // read through General.Val.
                        PrevAmt = General.Val(ds.Tables[0].Rows[0][StringDecoder.Decode(38834)].ToString());
                        PrevAmt += General.Val(ds.Tables[0].Rows[0][StringDecoder.Decode(38854)].ToString());
                        txtPrevOldBalance.Text = PrevAmt.ToString();
                        // The card holder's details also fill the party name, address and mobile
                        // fields.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;                        
                        // The stored card ID is not cleared when the panel is closed or its fields
                        // are emptied.
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0][StringDecoder.Decode(38880)].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                // Closing through this button clears the card holder fields, while the close label
                // only hides the panel.
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double prvPer = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if(prvPer > 0)
                {
                    // Example: a grand total of 2000 at 5 percent gives an added amount of 100.
                    // With a percentage of 0 or less, the previous amount is kept.
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (prvPer / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Zero or non-numeric input leaves the discount and balance as they were.
            if (General.Val(txtRedeem.Text) > 0)
            {
                txtBillDiscount.Text = txtRedeem.Text;
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();

                // The balance is the previous amount plus the added amount minus the redeemed
                // amount, for example 300 + 100 - 150 = 250.
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;            
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each edited cell only while the grid's auto summary
            // is shown.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The designer components are disposed before the base form, and any exception
                // from either call is caught and ignored.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {

            }
        }
	}
}
