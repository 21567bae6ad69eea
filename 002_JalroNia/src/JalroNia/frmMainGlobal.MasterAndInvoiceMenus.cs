/*
 * Opens the main window's master, transaction and invoice forms as MDI children of this window,
 * and sets which menus and toolbar buttons are visible from user rights, installed add-ons and the
 * product version. Most menu handlers build a form and show it only when ActivateIfOpened returns
 * false for that form's Name, so the check must come before MdiParent is set and Show is called.
 * Invoice and order entry goes either to a directly opened form or to frmVoucherSelector,
 * depending on ZenbeVia.General.IS_APP_GLOBAL. The quit handler can offer a backup, then closes
 * every other open form before closing this one.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Functions, Methods, Events, Overriden Methods"

        /// <summary>
        /// Hides the tax reports menu and the VAT sales invoice menu. Nothing in this file shows
        /// them again.
        /// </summary>
        private void HideTaxFeatures()
        {
            mnuTaxReports.Visible = false;
            mnuVatSalesInvoice.Visible = false;
        }
        /// <summary>
        /// Each toolbar button's visibility comes from one UserRights.HasShowRight result. The
        /// codes match the handlers below: "10024" is also checked for the sales invoice, "12109"
        /// for sales return, "20024" for purchase invoice and "20124" is the purchase return code.
        /// A button stays visible only when the user holds that code's show right.
        /// </summary>
        private void SetUserRightsButton()
        {
            try
            {
                btnSales.Visible =
                    (UserRights.HasShowRight("10024"));
                btnSalesReturn.Visible =
                    (UserRights.HasShowRight("12109"));
                btnPurchase.Visible =
                    (UserRights.HasShowRight("20024"));
                btnPurchaseRetrn.Visible =
                   (UserRights.HasShowRight("20124"));
                btnLedger.Visible =
                    (UserRights.HasShowRight("10101"));
                btnCashBook.Visible =
                    (UserRights.HasShowRight("10042"));
                btnPayment.Visible =
                    (UserRights.HasShowRight("10043"));
                btnReciept.Visible =
                    (UserRights.HasShowRight("10059"));
                btnStock.Visible =
                    (UserRights.HasShowRight("10105"));
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// MF is false by default, so the Manufacture menu is hidden unless a caller passes true.
        /// The three add-on checks run for every product version, but menus change only for the
        /// versions listed in the switch. Any other version leaves these menus exactly as they
        /// were.
        /// </summary>
        private void SetAddons(bool MF = false)
        {
            string strVersion = ZenbeVia.General.PRODUCTVERSION;
            General.Addons addons = new Addons();

            bool sche = addons.IsAddonInstalled("SCHE");
            bool htp = addons.IsAddonInstalled("HTP");
            bool dev = addons.IsAddonInstalled("DEV");
            switch (strVersion)
            {
                case "FMCG":
                case "AKERP":
                case "WINERP":
                case "Pound":
                case "Dubai Store":
                case "Schemes":
                case "POLOERP":
                    try
                    {
                        // Schme Settings Menu
                        List<(ToolStripItem, bool)> Items = new List<(ToolStripItem, bool)>();
                        Items.Add((schemesToolStripMenuItem, sche));
                        Items.Add((schemeSettingsToolStripMenuItem, sche));
                        Items.Add((MnuManufacture, MF));
                        Items.Add((mnuPromotionalsalesReport, sche));
                        Items.Add((MnuUserActionsRpt, dev));
                        Items.ForEach(item => item.Item1.Visible = item.Item2);

                    }
                    catch (Exception ex)
                    {
                        // This message is shown only if setting a Visible property throws. Items
                        // set before the failing one keep their new state.
                        ZenbeVia.General.ShowMessageBox("Please install the add on", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    break;
            }

        }
        /// <summary>
        /// Stores both flags in the form fields IsShortcuts and ISListeplue. islitePluse defaults
        /// to false, so a one-argument call clears ISListeplue.
        /// </summary>
        private void shortcuts(bool IsTrue, bool islitePluse = false)
        {
            try
            {
                IsShortcuts = IsTrue;
                ISListeplue = islitePluse;
            }
            catch (Exception ex)
            {
                throw;

            }
        }
        /// <summary>
        /// The new frmAccGroups instance is shown only when ActivateIfOpened returns false for its
        /// Name with an empty form code. The same pattern is used by the other single-form menu
        /// handlers below.
        /// </summary>
        private void mnuAccGroupsAdd_Click(object sender, EventArgs e)
        {
                var frm = new JalroNia.Accounts.Masters.frmAccGroups();
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
        }

        private void btnQuit_Click_1(object sender, EventArgs e)
        {
            // When the product version is "WETAL AR", the quit dialog caption comes from
            // KeyHelper.ProductMessage. For every other version it comes from
            // KeyHelper.ProductVersion.
            string Ver = ZenbeVia.General.PRODUCTVERSION == "WETAL AR" ? KeyHelper.ProductMessage : KeyHelper.ProductVersion;

            if (ZenbeVia.General.ShowMessageBox("Do you want to quit", Ver, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                // Backup Method
                if (Settings.MainSettings.backupMethods == "Method2")
                {
                    if (ZenbeVia.General.ShowMessageBox("Do you want to do backup", "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        DoDBBackups(true);
                    }
                }


                // Closing a form removes it from Application.OpenForms. Counting down keeps the
                // remaining indices valid while forms are removed. Forms whose Name equals this
                // window's are skipped, so the main window closes last through this.Close().
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name != this.Name)
                        Application.OpenForms[i].Close();
                }
                this.Close();
            }
        }

        private void mnuEditAndDelete_Click(object sender, EventArgs e)
        {
            // Opens the advanced account master view with form code "411". A width and height of 0
            // are passed on unchanged.
            showAccountMaster("411", "", 0, 0);
        }
        #endregion
        /// <summary>
        /// The form code is passed both to the view's constructor and to ActivateIfOpened. The view
        /// opens maximized, so it fills the MDI client area at any requested size.
        /// </summary>
        private void showAccountMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                var frm = new JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal(FormCode, HTitle, Width, Height);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds frmMasterView with a fixed 600 by 450 size and shows it as an MDI child only when
        /// ActivateIfOpened returns false for its Name and form code.
        /// </summary>
        private void ShowGenerealMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                var frm = new JalroNia.General.frmMasterView(FormCode, HTitle, 600, 450);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void mnuAccLedgersAdd_Click(object sender, EventArgs e)
        {
           
                // frmAccLedgers follows the same pattern: it is shown only when ActivateIfOpened
                // returns false for its Name.
                var frm = new JalroNia.Accounts.Masters.frmAccLedgers();
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            
        }

        private void mnuAccCostCenterAdd_Click_1(object sender, EventArgs e)
        {

        }

        private void mnuAccProjectSiteAdd_Click(object sender, EventArgs e)
        {

        }

        private void mnuInvPriceCategoryAdd_Click(object sender, EventArgs e)
        {
            var frm = new JalroNia.Inventory.Masters.frmPriceCategory();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuAccCurrenciesAdd_Click(object sender, EventArgs e)
        {
            var frm = new JalroNia.Accounts.Masters.frmCurrencies();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuAccCustomersAdd_Click(object sender, EventArgs e)
        {
                // Customers and suppliers share frmParties, and only the first argument differs
                // ("CUSTOMER" or "SUPPLIER"). Both call ActivateIfOpened with the same empty code,
                // so the outcome for the second depends on its Name and that call.
                var frm = new JalroNia.Accounts.Masters.frmParties("CUSTOMER", false);
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
        }

        private void mnuAccSuppliersAdd_Click(object sender, EventArgs e)
        {
                var frm = new JalroNia.Accounts.Masters.frmParties("SUPPLIER", false);
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
        }

        private void cashPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no rights check and no ActivateIfOpened call here, so each click opens
            // another bank transaction form.
            var frm = new JalroNia.Accounts.Transactions.FrmAccTransactionBank("PMT", "", "", "BNK", "0212b7c6-3022-439f-ab75-df4f7f3a63ba", "AKCMPY1");
            frm.MdiParent = this;
            frm.Show();
        }
        private void purchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            // Access is granted by the "20022" show right or by a user type code of "SUP" or
            // "ADM". The selector instance is not stored; it receives this window as its second
            // argument.
            if (UserRights.HasShowRight("20022") || (ZenbeVia.General.USERTYPECODE == "SUP") || ZenbeVia.General.USERTYPECODE == "ADM")
            {
                new frmVoucherSelector("20022", this, "20017");
            }
        }
        private void showHRMaster(string FormCode, string HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                // A width or height of 0 falls back to a default. For example, width 0 and height
                // 300 produce a 900 by 300 HR master view.
                int Width = width == 0 ? 900 : width;
                int Height = height == 0 ? 450 : height;
                var frm = new JalroNia.HR.Masters.frmMasterViewAdvanced(FormCode, HTitle, Width, Height);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowInventoryMaster(string FormCode, string HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                // The defaults here are 1000 by 650, so width 0 and height 0 give 1000 by 650. The
                // form is then maximized once it is shown as an MDI child.
                int Width = width == 0 ? 1000 : width;
                int Height = height == 0 ? 650 : height;
                var frm = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(FormCode, HTitle, Width,
                    Height);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void AddBenefitAndDeductionstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Frm = new JalroNia.HR.Masters.frmBenefitsAndDeductions();

            if (!ActivateIfOpened(Frm.Name, ""))
            {
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        private void addEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {


            var Frm = new JalroNia.HR.Masters.frmEmployee();

            if (!ActivateIfOpened(Frm.Name, ""))
            {
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        private void addEmployeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Frm = new JalroNia.HR.Masters.frmEmpDesignation();

            if (!ActivateIfOpened(Frm.Name, ""))
            {
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        private void addLeaveTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Frm = new JalroNia.HR.Masters.frmLeaveType();
            if (!ActivateIfOpened(Frm.Name, ""))
            {
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        private void purchaseInvoiceToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Uses the same right-or-user-type gate as the purchase order, with code "20024". It
            // always goes through frmVoucherSelector, whatever IS_APP_GLOBAL is.
            if (UserRights.HasShowRight("20024") || (ZenbeVia.General.USERTYPECODE == "SUP") || ZenbeVia.General.USERTYPECODE == "ADM")
                new frmVoucherSelector("20024", this, "20017");
        }
        private void ShowPurchaseReturnInvoice(string FormType)
        {
            // When IS_APP_GLOBAL is true, the choice is left to frmVoucherSelector. Otherwise a
            // purchase return form opens directly with FormType, and it is not checked against
            // ActivateIfOpened, so repeated calls open separate windows.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                new frmVoucherSelector("20124", this, "20017");
            }
            else
            {
                var frm = new JalroNia.Inventory.Transactions.frmPurchaseReturn("20124", "", FormType, "20124", "20017");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPurchaseReturnInvoice("");
        }
        private void salesOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Both branches run only after the "10012" right or user type check passes. If the
            // check fails, nothing opens and no message is shown.
            if (UserRights.HasShowRight("10012") || (ZenbeVia.General.USERTYPECODE == "SUP") || ZenbeVia.General.USERTYPECODE == "ADM")
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    new frmVoucherSelector("10012", this, "20017");
                }
                else
                {
                    var frm = new JalroNia.Inventory.Transactions.frmSalesOrder("SOR", "", "", "10012", "20017");
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
        }
        private void salesInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice("");
        }
        private void ShowSalesInvoice(string FormType)
        {
            // The condition is the reverse of ShowPurchaseReturnInvoice: the direct
            // frmSalesInvoices path runs when IS_APP_GLOBAL is false.
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                var frm = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", FormType, "10024", "20017");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                new frmVoucherSelector("10024", this, "20017");
            }
        }
        private void ShowSalesInvoiceBT(string FormType)
        {
            // Opens frmSalesinvoicesGlobal directly with no IS_APP_GLOBAL test and no
            // ActivateIfOpened check.
            var frm = new JalroNia.Inventory.Transactions.frmSalesinvoicesGlobal("SAL", "", FormType, "10024", "20017");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowPurchaseInvoice(string FormType)
        {
            new frmVoucherSelector("20024", this, "20017");
        }
        private void ShowPurchaseInvoiceBT(string FormType)
        {
            // Like ShowSalesInvoiceBT, this opens the global purchase invoice form directly and
            // passes FormType through.
            var frm = new JalroNia.Inventory.Transactions.frmPurchaseInvoicesGlobal("20024", "", FormType, "20024", "20017");
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// FormType defaults to "VAT", so a call with no arguments opens the sales tax invoice in
        /// that mode.
        /// </summary>
        private void ShowSalesTaxInvoice(string FormType = "VAT")
        {
            var frm = new JalroNia.Inventory.Transactions.frmSalesTaxInvoice("10024", "", FormType, "10024", "20017");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowSalesReturnTaxInvoice(string FormType = "")
        {
            // Same split as ShowSalesInvoice under code "12109". frmSalesReturns is opened
            // directly only when IS_APP_GLOBAL is false.
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                var frm = new JalroNia.Inventory.Transactions.frmSalesReturns("SLR", "", FormType, "12109", "20017");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                new frmVoucherSelector("12109", this, "20017");
            }
        }
        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler skips ShowSalesReturnTaxInvoice and always uses frmVoucherSelector once
            // the "12109" right or a "SUP"/"ADM" user type allows it.
            if (UserRights.HasShowRight("12109") || (ZenbeVia.General.USERTYPECODE == "SUP") || ZenbeVia.General.USERTYPECODE == "ADM")
                new frmVoucherSelector("12109", this, "20017");
        }
        private void ShowServiceReturn()
        {
            // Opens a new frmServiceReturn on every call, with no rights check or ActivateIfOpened
            // test.
            var frm = new JalroNia.Inventory.Transactions.frmServiceReturn("31072000", "", "", "20059", "20017");
            frm.MdiParent = this;
            frm.Show();
        }

    }
}
