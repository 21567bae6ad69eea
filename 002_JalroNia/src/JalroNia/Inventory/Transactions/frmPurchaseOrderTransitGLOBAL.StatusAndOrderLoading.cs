/*
 * Reads the current voucher's status and lets the user load an existing "Purchase Order - Global"
 * voucher into the form as the start of a new one. Status comes from a stored procedure keyed by
 * voucher number, form type, machine, prefix, financial year and branch. Picking a voucher type
 * fills the order prefix. Enter in the number box or the load button then calls
 * LoadInvTransMaster. If that yields a master ID, the ID and edit flag are cleared and the next
 * voucher number is fetched.
 */
using System;
using System.Data;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        private void GetInvoiceStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                // Convert.ToInt64 throws on empty or non-numeric voucher text; the empty catch
                // then leaves cbStatus as it was.
                object[,] parameters = {     
                    {"@VoucherNo" , Convert.ToInt64(txtVrNumber.Text)},
                    {"@VoucherType", FORMTYPE},
                    {"@MachineName" , System.Environment.MachineName},
                    {"@VoucherPrefix" , txtVrPrefix.Text},
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID},
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                };


                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_GetDeliveryNoteStatus", parameters);
                // Only the first row's Status is shown; an empty result clears the selection
                // instead.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbStatus.Text = ds.Tables[0].Rows[0]["Status"].ToString();
                }
                else
                {
                    cbStatus.SelectedIndex = -1;
                }

            }
            catch (Exception)
            {
            }


        }


        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pnlAmountSummary_Paint(object sender, PaintEventArgs e)
        {

        }


        private void MnuTempload_Click(object sender, EventArgs e)
        {
            // IsLoading stays true only while the grid fills, and CalculateTotal runs after it is
            // reset.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel toggles on each click and is brought to the front only when it becomes
            // visible.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            cborder.RefreshFormTypeAsVouchers("Purchase Order - Global");
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(false, true, 0, false, txtOrderPrefix.Text, txtOrderVNO.Text, cborder.Text, true, true);

                if (InvTransMasterID > 0)
                {
                    // Save follows the add right, not the edit right, because the loaded order is
                    // to be saved as a new voucher.
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }

                // An exception skips this line, so the panel stays open with the entered prefix
                // and number after an error.
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {

                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            txtOrderPrefix.Text = "";
            txtOrderVNO.Text = "";
            cborder.SelectedValue = -1;
        }

        private void cborder_SelectedIndexChanged(object sender, EventArgs e)
        {
            InventoryTransactionMaster.GetVoucherPrefix("Purchase Order - Global", cborder.Text, ref txtOrderPrefix);
        }

        private void txtOrderVNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing nulls works because the load handler never reads sender or e.
                btnLoadOrder_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Exceptions from disposal, including from base.Dispose, are swallowed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        } // end Dispose
    } // end class frmPurchaseOrderTransitGLOBAL
}
