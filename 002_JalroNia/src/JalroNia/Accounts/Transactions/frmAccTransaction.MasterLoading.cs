/*
 * Loads a saved accounting voucher into the form, selected by voucher type, form type, prefix and
 * number, or by the manual reference number when the flag is set. The form is cleared first, a
 * SELECT action is logged, and the master row is fetched. Header controls are filled from the
 * first row, then details, attachments and totals are loaded and the form is left read-only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using JalroNia;
using CydaVo;
using JalroNia.Properties;
using ZenleTo;
using ZenbeVia;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Accounts.Transactions
{
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region User Defined Functions
        /// <summary>
        /// Returns true only when a row with a positive AccTransMasterID was found and loaded;
        /// otherwise the form stays cleared and AccTransMasterID stays 0.
        /// </summary>
        private bool LoadAccTransMaster(bool UsingMannualInvNumber=false)
        {
            ClearControlForNew();
            AccTransMasterID = 0;
            DataSet DS = new DataSet();
            CydaVo.Transactions.AccTransactionMaster AccTM = new CydaVo.Transactions.AccTransactionMaster();
            // This parse runs before the try block, so the voucher number box must hold a valid
            // long or the exception reaches the caller.
            AccTM.VoucherNumber = long.Parse(txtVrNumber.Text);
            AccTM.VoucherPrefix = txtVrPrefix.Text;
            AccTM.VoucherType = VOUCHERTYPE;
            AccTM.FormType = FORMTYPE;
            AccTM.MannualInvoiceNumber =  txtRefNo.Text;
            ZenbeVia.General.SaveUserActions("AccTransactionMaster with VOUCHERTYPE = "+ VOUCHERTYPE + " and FORMTYPE = " + FORMTYPE +" and VoucherNumber = "+txtVrPrefix.Text+txtVrNumber.Text, "SELECT" , VOUCHERTYPE, txtVrPrefix.Text+txtVrNumber.Text);
            // Any failure from here on is caught below, which resets the form.
            DS = AccTM.LoadAccTransactionMasterByVouchNo(UsingMannualInvNumber);

            try
            {
                if (DS.Tables.Count > 0)
                {
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        AccTransMasterID = long.Parse(DS.Tables[0].Rows[0]["AccTransMasterID"].ToString());
                        txtRemarks.Text = DS.Tables[0].Rows[0]["Remarks"].ToString();
                        txtCommonNarration.Text = DS.Tables[0].Rows[0]["CommonNarration"].ToString();

                        ZenbeVia.General.SelectComboxBoxByID(cbEmployee, DS.Tables[0].Rows[0]["EmployeeMasterID"].ToString());
                        dtpTransDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["VoucherDate"].ToString());
                        // Keeps the loaded voucher date, without its time, in PrevTransDate.
                        PrevTransDate = dtpTransDate.Value.Date;
                        dtpRefDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["RefDate"].ToString());
                        txtRefNo.Text = DS.Tables[0].Rows[0]["RefNo"].ToString();
                        // Prefixing "0" lets an empty value parse as 0, so "" becomes "0" and then
                        // 0, while "42" becomes "042" and then 42.
                        txtVrNumber.Text = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                        txtVrPrefix.Text = DS.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        Online_Trans = DS.Tables[0].Rows[0]["Online_Trans"].ToString();
                        cbCurrency.SelectedValue = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["CurrencyMasterID"].ToString());
                        txtExchangeRate.Text = DS.Tables[0].Rows[0]["ExchangeRate"].ToString();

                        // An empty Locked value skips this block and leaves isLocked unchanged
                        // from before the load.
                        if (DS.Tables[0].Rows[0]["Locked"].ToString() != "")
                        {
                            isLocked = Convert.ToBoolean(DS.Tables[0].Rows[0]["Locked"].ToString());
                            if (isLocked)
                            {
                                // The unlock menu is shown only to user type codes C and MA, and
                                // only when the voucher is locked.
                                if (ZenbeVia.General.USERTYPECODE == "C" || ZenbeVia.General.USERTYPECODE == "MA")
                                {
                                    mnuUnlockVoucher.Visible = true;
                                }
                            }
                        }

                        // A row whose ID is not positive falls through and returns false without
                        // loading details.
                        if (AccTransMasterID > 0)
                        {
                            loadAccTransactionDetails(DS.Tables[0].Rows[0]["AccTransactionDetailMasterID"].ToString());
                            Attchmentlist = new ZenbeVia.Attachments("AccTransMaster", AccTransMasterID).SelectAttachmentInfo();

                            CalculateTotal();
                            // The loaded voucher cannot be saved again, and its controls are
                            // disabled after the user rights are applied.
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
                // Clears any partly filled controls so a failed load leaves the form empty.
                ClearControlForNew();
                AccTransMasterID = 0;
                return false;
            }
        }
        #endregion
    }
}
