/*
 * Loads a saved voucher into the post-dated cheque form and switches the form to viewing it. The
 * lookup key is the voucher number, prefix, type, form type and reference number, tried first
 * through the PDC lookup and then through the general voucher lookup. A found header fills the
 * header controls and the locked state, then loads the detail lines and totals, disables Save and
 * applies user rights.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZenbeVia;
using BriterelERPAccounts = CydaVo.Transactions;


namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a header row with a positive ACCTRANSMASTERID is found; the flag
        /// is passed unchanged to both lookups.
        /// </summary>
        private bool LoadAccTransMaster(bool UsingMannualInvNumber = false)
        {
            // Resetting first means a failed lookup leaves an empty form with ID 0 rather than the
            // previously shown voucher.
            ClearControlForNew();
            AccTransMasterID = 0;

            DataSet ds = new DataSet();
            BriterelERPAccounts.AccTransactionMaster AccTransMast = new BriterelERPAccounts.AccTransactionMaster();
            AccTransMast.VoucherNumber = long.Parse(txtVrNumber.Text);
            AccTransMast.VoucherPrefix = txtVrPrefix.Text;
            AccTransMast.VoucherType = VOUCHERTYPE;
            AccTransMast.FormType = FORMTYPE;
            AccTransMast.MannualInvoiceNumber = txtRefNo.Text;
            // The display action is recorded before the lookup, so it is logged whether or not the
            // voucher exists.
            General.SaveUserActions("Display Voucher - " + VOUCHERTYPE + ">" + FORMTYPE + ">" + txtVrPrefix.Text + txtVrNumber.Text, FORMCODE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = AccTransMast.LoadAccTransactionMasterByVouchNoForPDC(UsingMannualInvNumber);

            // Falls back to the general voucher lookup only when the PDC lookup returns no rows.
            if(ds.Tables[0].Rows.Count == 0)
            {
                ds = AccTransMast.LoadAccTransactionMasterByVouchNo(UsingMannualInvNumber);
            }

            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        AccTransMasterID = long.Parse(ds.Tables[0].Rows[0]["ACCTRANSMASTERID"].ToString());
                        txtRemarks.Text = ds.Tables[0].Rows[0]["REMARKS"].ToString();
                        txtCommonNarration.Text = ds.Tables[0].Rows[0]["NARRATION"].ToString();
                        General.SelectComboxBoxByID(cbEmployee, ds.Tables[0].Rows[0]["EMPLOYEEID"].ToString());
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TRANSDATE"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["REFDATE"].ToString());
                        txtRefNo.Text = ds.Tables[0].Rows[0]["REFNO"].ToString();
                        // Prefixing "0" turns an empty value into 0 instead of a conversion error,
                        // e.g. "" becomes "0" → 0 and "125" becomes "0125" → 125.
                        txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VOUCHERNUMBER"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                        Online_Trans = ds.Tables[0].Rows[0]["OnlineRefNo"].ToString();

                        cbCurrency.SelectedValue = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["CURRENCYID"].ToString());
                        txtExchangeRate.Text = ds.Tables[0].Rows[0]["EXCHANGERATE"].ToString();
                        // An empty Islocked value leaves isLocked as it was; the unlock menu is
                        // shown only for ADMIN or FINADMIN users.
                        if(ds.Tables[0].Rows[0]["Islocked"].ToString() != "")
                        {
                            isLocked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Islocked"].ToString());
                            if (isLocked)
                            {
                                if (General.USERTYPECODE == "ADMIN" || General.USERTYPECODE == "FINADMIN")
                                {
                                    mnuUnlockVoucher.Visible = true;
                                }
                            }
                        }

                        // Detail lines are loaded before CalculateTotal, and Save is disabled
                        // before rights and control states are applied.
                        if (AccTransMasterID > 0)
                        {
                            loadAccTransactionDetails(ds.Tables[0].Rows[0]["ACCTRANSMASTERID"].ToString());
                            CalculateTotal();
                            btnSave.Enabled = false;
                            SetUserRights();
                            DisableControls();

                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception)
            {
                // Any failure while reading the row resets the form as at the start, so partly
                // filled controls are cleared.
                ClearControlForNew();
                AccTransMasterID = 0;
                return false;
            }
        }
    }
}
