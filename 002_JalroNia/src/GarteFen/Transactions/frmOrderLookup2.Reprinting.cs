/*
 * Handles the reprint button on the order lookup form and reads local settings files that disable
 * buttons on a KOT printing PC. The reprint handler branches on two IDs: a nonzero
 * TSIInvTransactionMasterID either prints a voucher directly or, when the selected table holds
 * several orders, validates and saves a bill; otherwise a nonzero InvTransMasterID prints order
 * vouchers. ShowIsKOTPrintingPC reads blnShowDeliveryInKOtPC and blnShowTakeAwayInKOtPC, so the
 * two reader methods must run before it for their values to count.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using WpfSecondDisplay;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (lblTotal.Text == "")
                return;
            if (TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable)
            {
                PrintVoucher(TSIInvTransactionMasterID);
                ClearDetails();
                IsTSIClicked = false;
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable)
            {
                if (!ValidateTrans())
                {
                    ZenbeVia.General.ShowMessageBox("POS.069", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // The check below only acts when TSIInvTransactionMasterID is 0, so after either
                // branch above it is skipped.
                long InvSMSOrdersMasterID = SaveBill(true);
            }

            if (InvTransMasterID > 0 && TSIInvTransactionMasterID == 0)
            {
                if (IsMultiOrderInSelectedTable)
                {
                    if (ZenbeVia.General.ShowMessageBox("POS.070", "POS.071",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        // On Yes, one order voucher is printed per row, e.g. three rows give three
                        // vouchers; No prints nothing.
                        for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                        {
                            PrintOrderVoucher(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvSMSOrdersMasterID"]));
                        }
                    }
                }
                else
                {
                    PrintOrderVoucher(InvTransMasterID);
                }
            }
        }

        private void ShowIsKOTPrintingPC()
        {
            try
            {
                // Only the existence of PrintMode.txt beside the executable matters, not its
                // contents; any error leaves IsKOTPrintingPC unchanged.
                FileInfo modefile = new System.IO.FileInfo(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PrintMode.txt");

                if (modefile.Exists)
                {
                    IsKOTPrintingPC = true;
                }
            }
            catch (Exception ex)
            { }

            // The flag is never set back to false here, and delivery and take-away stay enabled
            // only when their settings read true.
            if (IsKOTPrintingPC)
            {
                btnSettlement.Enabled = false;
                if (!blnShowDeliveryInKOtPC)
                    btnDelivery.Enabled = false;
                if (!blnShowTakeAwayInKOtPC)
                    btnTakeway.Enabled = false;
                btnView.Enabled = false;
                btnReprint.Enabled = false;
            }
        }

        private void ShowDeliveryInKOTPPC()
        {
            try
            {
                string strshow = "";
                // The relative path resolves against the working directory, unlike PrintMode.txt;
                // the first line must parse as a boolean such as "True", or the flag keeps its
                // value.
                StreamReader SR = new StreamReader("DeliveryvisibiltyPPC.txt");
                strshow = SR.ReadLine();
                SR.Close();
                blnShowDeliveryInKOtPC = Convert.ToBoolean(strshow);
            }
            catch (Exception ex)
            { }
        }

        private void ShowTakeAwayInKOTPPC()
        {
            try
            {
                string strshow = "";
                // Same pattern as the delivery file, applied to the take-away button setting.
                StreamReader SR = new StreamReader("TakeAwayvisibiltyPPC.txt");
                strshow = SR.ReadLine();
                SR.Close();
                blnShowTakeAwayInKOtPC = Convert.ToBoolean(strshow);
            }
            catch (Exception ex)
            { }
        }
    }
}
