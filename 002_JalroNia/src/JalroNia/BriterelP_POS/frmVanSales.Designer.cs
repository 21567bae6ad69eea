namespace JalroNia.BriterelP_POS
{
    using General = ZenbeVia.General;
    using System;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using JalroNia.com.briterel.ppos3;
    #region partial class frmVanSales

    /* Purpose : This Class Having User definded Functions For Van Sales Module 
     */

    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {

        #region Client Info

        ///<summary>
        /// User defined  methode to load Client Info
        ///</summary>
        private void LoadClientInfo()
        {
            try
            {
                System.Data.DataSet dsClient = new System.Data.DataSet();
                dsClient = objClientInfo.LoadClientInfo();
                if (dsClient.Tables[0].Rows.Count > 0)
                {
                    this.txtName.Text = dsClient.Tables[0].Rows[0]["name"].ToString();
                    this.txtAddress1.Text = dsClient.Tables[0].Rows[0]["address1"].ToString();
                    this.txtAddress2.Text = dsClient.Tables[0].Rows[0]["address2"].ToString();
                    this.txtPhone.Text = dsClient.Tables[0].Rows[0]["phone"].ToString();
                    this.txtMobile.Text = dsClient.Tables[0].Rows[0]["mobile"].ToString();
                    this.txtTIN.Text = dsClient.Tables[0].Rows[0]["tin"].ToString();
                    this.txtFooter.Text = dsClient.Tables[0].Rows[0]["footer"].ToString();
                    this.chkPrintSI.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["PrintSI"].ToString());
                    this.chkPrintSO.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["PrintSO"].ToString());
                    this.chkPrintSR.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["PrintSR"].ToString());
                    this.chkPrintCollection.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["PrintCollection"].ToString());
                    this.chkSendSMS.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["SendSMS"].ToString());
                    this.chkSendEmail.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["SendEmail"].ToString());
                    this.chkBlockPriceEditing.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockPriceEdit"].ToString());
                    this.chkBlockItemDiscEditing.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockItemDiscountEdit"].ToString());
                    this.chkBlockBillDiscEditing.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockBillDiscEdit"].ToString());
                    this.chkBlockFreeEditing.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockFreeEdit"].ToString());
                    this.chkBlockBelowMinSalesPrice.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockBelowMinSalesPrice"].ToString());
                    this.chkBlockAboveMaxPrice.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockAboveMaxPrice"].ToString());
                    this.chkBlockOnCreditLimit.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockOnCreditLimit"].ToString());
                    this.chkRoundInvoiceAmount.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["RoundBillAmount"].ToString());
                    this.chkHideNonStockItems.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["HideNonStockItems"].ToString());
                    this.txtMaxPricePercentage.Text = dsClient.Tables[0].Rows[0]["MaxPricePercentage"].ToString();
                    this.cbCustomerSelection.Text = dsClient.Tables[0].Rows[0]["CustomerSelectionMethod"].ToString();
                    this.cbTaxType.Text = dsClient.Tables[0].Rows[0]["TaxType"].ToString();
                    this.chkKSAEInvoice.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["MaintainKSAEInvoice"].ToString());
                    this.chkBlockCustomerCreation.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockPartyCreation"].ToString());
                    this.chkTaxExlusive.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["TaxExclusive"].ToString());
                    this.chkBlockDiscCollection.Checked = Convert.ToBoolean(dsClient.Tables[0].Rows[0]["BlockDiscountOnCollections"].ToString());
                    if(ZenbeVia.General.IS_APP_GLOBAL )
                    {
                        this.chkKSAEInvoice.Visible = false;
                        this.btnConnectedDbs.Visible = false;
                        this.chkAutoUpdate.Visible = true;
                    }
                    else if(!ZenbeVia.General.IS_APP_GLOBAL && chkKSAEInvoice.Checked && this.cbTaxType.Text == str14)
                    {
                        this.chkKSAEInvoice.Enabled = this.cbTaxType.Enabled = false;
                    }
                    if (dsClient.Tables[0].Rows[0]["AutoSync"].ToString() == str15)
                        this.chkAutoSync.Checked = false;
                    else
                        this.chkAutoSync.Checked = true;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        ///<summary>
        /// Event for Send Email CheckBox
        ///</summary>
        private void chkSendEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSendEmail.Checked)
            {
                this.txtEmail.Enabled = true;
                this.txtEmailPassword.Enabled = true;
            }
            else
            {
                this.txtEmail.Enabled = false;
                this.txtEmailPassword.Enabled = false;
            }
        }

        ///<summary>
        /// Event for Save Client Info Button
        ///</summary>
        private void btnSaveClientInfo_Click(object sender, EventArgs e)
        {
            if (ValidateClientInfoControls())
            {
                try
                {
                    objClientInfo.ClientName = this.txtName.Text;
                    objClientInfo.Address1 = this.txtAddress1.Text;
                    objClientInfo.Address2 = this.txtAddress2.Text;
                    objClientInfo.TIN = this.txtTIN.Text;
                    objClientInfo.Phone = this.txtPhone.Text;
                    objClientInfo.Mobile = this.txtMobile.Text;
                    objClientInfo.Footer = this.txtFooter.Text;
                    objClientInfo.PrintSI = this.chkPrintSI.Checked;
                    objClientInfo.PrintSR = this.chkPrintSR.Checked;
                    objClientInfo.PrintSO = this.chkPrintSO.Checked;
                    objClientInfo.PrintCollection = this.chkPrintCollection.Checked;
                    objClientInfo.AutoSync = this.chkAutoSync.Checked;
                    objClientInfo.SendSMS = this.chkSendSMS.Checked;
                    objClientInfo.SendEmail = this.chkSendEmail.Checked;
                    objClientInfo.Email = this.txtEmail.Text;
                    objClientInfo.EmailPswd = this.txtEmailPassword.Text;
                    objClientInfo.BlockPriceEdit = this.chkBlockPriceEditing.Checked;
                    objClientInfo.BlockItemDiscountEdit = this.chkBlockItemDiscEditing.Checked;
                    objClientInfo.BlockBillDiscEdit = this.chkBlockBillDiscEditing.Checked;
                    objClientInfo.BlockFreeEdit = this.chkBlockFreeEditing.Checked;
                    objClientInfo.BlockBelowMinSalesPrice = this.chkBlockBelowMinSalesPrice.Checked;
                    objClientInfo.BlockAboveMaxPrice = this.chkBlockAboveMaxPrice.Checked;
                    objClientInfo.BlockOnCreditLimit = this.chkBlockOnCreditLimit.Checked;
                    objClientInfo.RoundBillAmount = this.chkRoundInvoiceAmount.Checked;
                    objClientInfo.HideNonStockItems = this.chkHideNonStockItems.Checked;
                    objClientInfo.MaxPricePercentage = General.Val(this.txtMaxPricePercentage.Text);
                    objClientInfo.TaxType = this.cbTaxType.Text;
                    objClientInfo.CustomerSelectionMethod = this.cbCustomerSelection.Text;
                    objClientInfo.MaintainKSAEInvoice = this.chkKSAEInvoice.Checked;
                    objClientInfo.BlockPartyCreation = this.chkBlockCustomerCreation.Checked;
                    objClientInfo.TaxExclusive = this.chkTaxExlusive.Checked;
                    objClientInfo.BlockDiscountOnCollections = this.chkBlockDiscCollection.Checked;
                    if (!objClientInfo.Save())
                    {
                        General.ShowMessageBox(str4, str5, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        this.chkKSAEInvoice.Enabled = this.cbTaxType.Enabled = false;
                        General.ShowMessageBox(str6, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                catch (Exception ex)
                {
                    General.ShowMessageBox(ex.Message, str5, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        ///<summary>
        /// User defined methode to validate Client Info control
        ///</summary>
        private bool ValidateClientInfoControls()
        {
            if (this.txtName.Text == "")
            {
                General.ShowMessageBox(str7, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                this.txtName.Select();
                return false;
            }
            else
                return true;
        }

        #endregion

        #region Device Activation

        ///<summary>
        /// Event for ShowKey Button
        ///</summary>
        private void btnShowKey_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(str8 + this.txtCode.Text) > 0)
                {
                    double value = (Convert.ToDouble(str9 + this.txtCode.Text) * 9) + 456;
                    this.lblKey.Text = str10 + value.ToString();
                }
            }
            catch (Exception ex)
            {
                this.txtCode.Text = "";
                this.txtCode.Focus();
                System.Windows.Forms.MessageBox.Show(str11);
            }
        }
        #endregion

        #region Master Sync

        ///<summary>
        /// Event for MasterType ComboBox Selected Index Changed
        ///</summary>
        private void cbMasterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbMasterType.Text == str12)
            {
                this.lblRouteName.Visible = true;
                this.cbRouteName.Visible = true;
            }
            else
            {
                this.lblRouteName.Visible = false;
                this.cbRouteName.Visible = false;
            }
        }

        ///<summary>
        /// Event for RouteName ComboBox Selected Index Changed
        ///</summary>
        private void cbRouteName_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.DataView dvm = new System.Data.DataView();
            if ((this.cbMasterType.Text == str12))
            {
                if ((this.dgvMasters.Rows.Count > 0))
                {
                    System.Data.DataTable dtMasters = (System.Data.DataTable)this.dgvMasters.DataSource;
                    dtMasters.DefaultView.RowFilter = string.Format(str3, this.cbRouteName.Text);
                    this.cbMasterType.Refresh();
                }
            }
        }
        #endregion

        #region  BillNos
        /// <summary>
        /// Event for Device ComboBox Selected Index Changed
        /// </summary>
        private void cbDevice_DeviceBillNos_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (dgvBillNos.Columns.Count > 0)
            {
                dgvBillNos.Columns.Clear();
                LoadBillNosGrid();
            }
        }
        #endregion

        #region Connected DBs

        private void btnConnectedDbs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BriterelP_POS.PPOSMaster.frmPPOSConnectedDB frmDbs = new BriterelP_POS.PPOSMaster.frmPPOSConnectedDB();
            frmDbs.ShowDialog();
        }
        #endregion

        #region Reset Static Tables
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlReset.Controls)
            {
                ZenbeVia.Windows.Forms.CheckBox chk = (ZenbeVia.Windows.Forms.CheckBox)ctrl;
                chk.Checked = chkSelectAll.Checked;
            }
        }
        /// <summary>
        /// Event For Reset Server Selected Tables
        /// </summary>
        private void btnResetSelectedInServer_Click(object sender, EventArgs e)
        {
            WebService ws = new WebService();
            System.Collections.Generic.List<string> listTables = new System.Collections.Generic.List<string>();
            if (chkRledgers.Checked)
                listTables.Add(str16);
            if (chkRproducts.Checked)
                listTables.Add(str17);
            if (chkRunits.Checked)
                listTables.Add(str18);
            if (chkRunits.Checked)
                listTables.Add(str19);
            if (chkRpiriceCategory.Checked)
                listTables.Add(str20);
            if (chkProducts.Checked)
                listTables.Add(str21);
            if (chkRemployee.Checked)
                listTables.Add(str22);
            if (chkRclientDevices.Checked)
                listTables.Add(str23);
            if (chkRdevicesEmployees.Checked)
                listTables.Add(str24);
            if (chkRdeviceRoutes.Checked)
                listTables.Add(str25);
            if (chkRusers.Checked)
                listTables.Add(str26);
            if (chkRbrands.Checked)
                listTables.Add(str44);
            if (chkRvanStocks.Checked)
                listTables.Add(str27);
            if (chkRvisitedArea.Checked)
                listTables.Add(str28);
            if (chkRroutes.Checked)
                listTables.Add(str13);
            if (chkRproducts.Checked)
                listTables.Add(str45);
            if (chkRbillNo.Checked)
                listTables.Add(str29);
            if (this.txtProductSerial.Text.Length != 12)
            {
                General.ShowMessageBox(str30, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else if (this.txtEmailAddress.Text.Length < 5)
            {
                General.ShowMessageBox(str31, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            DialogResult dialog = General.ShowMessageBox(str32, str33, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            if (dialog == DialogResult.Yes)
            {
                if (General.VanSaleMasterDBID > 0 && General.VanSalePRODUCTSERIAL == this.txtProductSerial.Text)
                {
                    if (ws.ResetServerSelectedTablesByEmail(General.VanSaleMasterDBID, 1, listTables.ToArray(), this.txtEmailAddress.Text) > 0)
                        General.ShowMessageBox(str34, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    else
                        System.Windows.Forms.MessageBox.Show(str46);
                }
                else
                {
                    General.ShowMessageBox(str35, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        private void btnResetServer_Click_1(object sender, EventArgs e)
        {
            WebService ws = new WebService();

            if (this.txtProductSerial.Text.Length != 12)
            {
                General.ShowMessageBox(str30, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else if (this.txtEmailAddress.Text.Length < 5)
            {
                General.ShowMessageBox(str31, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (General.VanSalePRODUCTSERIAL == this.txtProductSerial.Text)
            {
                DialogResult dialog = General.ShowMessageBox(str36, str38, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                if (dialog == DialogResult.Yes)
                {
                    int dbID = Convert.ToInt32(ws.GetMasterDBID(this.txtProductSerial.Text));
                    if (dbID > 0)
                    {
                        if (ws.ResetServerDatabaseByEmail(dbID, Convert.ToInt32(General.VanSaleBranchID), this.txtEmailAddress.Text) > 0)
                        {
                            General.ShowMessageBox(str39, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            btnRefresh_Click(null, null);
                        }
                        else
                            General.ShowMessageBox(str47, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        General.ShowMessageBox(str40, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            else
            {
                General.ShowMessageBox(str41, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        #region BillNos

        private void btnBillNosRefresh_Click(object sender, EventArgs e)
        {
            ClearBillNoControls();
            LoadBillNosGrid();
        }
        #endregion

        private void label8_Click(object sender, EventArgs e)
        {
            ClickCount += 1;
            if (ClickCount > 10)
            {
                this.chkKSAEInvoice.Enabled = this.cbTaxType.Enabled = true;
            }
        }
        private void loadBillNosFormTypeComboValues()
        {
            try
            {
                System.Data.DataSet dsTransactionType = new System.Data.DataSet();
                dsTransactionType = objBillNos.LoadBillNosFormTypeForCombo();
                if (dsTransactionType.Tables[0].Rows.Count > 0)
                {
                    this.cbBillNos_FormType.DataSource = dsTransactionType.Tables[0];
                    this.cbBillNos_FormType.DisplayMember = str42;
                    this.cbBillNos_FormType.ValueMember = str43;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     }
    #endregion
}
