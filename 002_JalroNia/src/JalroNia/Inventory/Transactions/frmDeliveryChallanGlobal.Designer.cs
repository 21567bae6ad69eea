using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json;
using SpanapiWrapper;
using JalroNia.Inventory.Transactions;
using JalroNia.Accounts.Transactions;
using AltaTor.Helper;
using TaxProEInvoice.API;
using TaxProEWB.API;
using AltaTor.Helper.Services;
using System.Linq;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    partial class frmDeliveryChallanGlobal
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void updateTaxPro()
        {
            DataSet dtTaxPro = new DataSet();
            long BranchPlantId = 0;
            dtTaxPro = DB.ExecuteQuery("select top 1 TaxProApiLogin,TaxProEwayApiLogin,TaxProApiEwayID from CompanyBranch where CompanyBranchID = " + General.BRANCHID + "");
            if (dtTaxPro.Tables[0].Rows.Count > 0)
            {
                string AddEditSetting = dtTaxPro.Tables[0].Rows[0]["TaxProApiLogin"].ToString();
                string AddEditLogin = dtTaxPro.Tables[0].Rows[0]["TaxProEwayApiLogin"].ToString();
                BranchPlantId = long.Parse(dtTaxPro.Tables[0].Rows[0]["TaxProApiEwayID"].ToString());
                var EwayApiDetails = JsonConvert.SerializeObject(eInvSession.eInvApiLoginDetails);
                if (BranchPlantId > 0)
                {
                    try
                    {
                        DB.ExecuteNonQuery("update CompanyBranchGSTPlant Set TaxProPlantEwayApiLogin='" + EwayApiDetails.Replace("'", "''") + "' where CompanyBranchID='" + General.BRANCHID + "' AND CompanyBranchGSTPlantID='" + BranchPlantId + "'");
                        LoadTaxProData();
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
        }
        private void LoadTaxProData()
        {
            DataSet dtTaxPro = new DataSet();
            dtTaxPro = DB.ExecuteQuery("select TaxProApiLogin,TaxProEwayApiLogin from CompanyBranch where CompanyBranchID = " + General.BRANCHID + "");
            if (dtTaxPro.Tables[0].Rows.Count > 0)
            {
                string AddEditSetting = dtTaxPro.Tables[0].Rows[0]["TaxProApiLogin"].ToString();
                string AddEditLogin = dtTaxPro.Tables[0].Rows[0]["TaxProEwayApiLogin"].ToString();
                try
                {
                    if (AddEditSetting != "" && AddEditLogin != "")
                    {
                        eInvSession.eInvApiSetting = JsonConvert.DeserializeObject<eInvoiceAPISetting>(AddEditSetting);
                        eInvSession.eInvApiLoginDetails = JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(AddEditLogin);
                        if (eInvSession.eInvApiLoginDetails.AppKey == "" && eInvSession.eInvApiLoginDetails.Sek == "" && eInvSession.eInvApiLoginDetails.AuthToken=="")
                        {
                            AuthenticateTaxPro();
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }

            }
        }

        private void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                double ts = 0;
                DataTable dtEinvoice = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dtEinvoice.Rows.Count > 0)
                {
                    DateTime CnlDate = Convert.ToDateTime(dtEinvoice.Rows[0]["CreatedOn"].ToString());
                    DateTime SwDate = General.SoftwareDate;
                    ts = (SwDate - CnlDate).TotalHours;
                }
                if (ts < 24)
                {
                    ResultSet eInvoiceResult = new ResultSet();
                    if (Settings.InventorySettings.EinvoiceProvider == EnumServiceProvider.TaxPro.ToString())
                        eInvoiceResult = EwayBill.CancelEInvoice(InvTransMasterID);
                    else
                        eInvoiceResult = EwayBill.CancelEInvoice(InvTransMasterID, ref eInvSession);

                    if (eInvoiceResult.status)
                    {
                        frmCancelReason frm = new frmCancelReason(InvTransMasterID, eInvoiceResult.status);
                        frm.ShowDialog();
                        MessageBox.Show("E-Invoice Cancelled Successfully!");
                        btnCancelEinvoice.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(eInvoiceResult.msge);
                    }
                }
                else
                {
                    MessageBox.Show("Time Exceeded 24 Hours. You Cannot Cancel this Invoice.");
                    btnCancelEinvoice.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnewaybill_Click(object sender, EventArgs e)
        {
            try
            {
                double ts = 0;

                DataTable dtewaybill = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dtewaybill.Rows.Count > 0)
                {
                    DateTime CnlDate = Convert.ToDateTime(dtewaybill.Rows[0]["CreatedOn"].ToString());
                    DateTime SwDate = General.SoftwareDate;
                    ts = (SwDate - CnlDate).TotalHours;
                    if (ts < 24)
                    {
                        ResultSet EWBResultBillGenerate = new ResultSet();
                        EWBResultBillGenerate = EwayBill.CancelEWB(InvTransMasterID, ref EWBSession);
                        if (EWBResultBillGenerate.status)
                        {
                            MessageBox.Show("E-WayBill Cancelled Successfully!" + (EWBResultBillGenerate.msge));

                            btnewaybill.Visible = false;
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            lblewbill.Visible = true;
                            lblewbill.Text ="E-WayBill Cancelled Successfully!";
                            lblewbill.BackColor = Color.LightYellow;
                        }
                        else
                        {
                            MessageBox.Show("Error : " + (EWBResultBillGenerate.msge));
                            btnewaybill.Visible = true;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("No Eway Bill Details exists on this EWB No");
                    btnewaybill.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Something went wrong - please Re-download the master setup or call tech support!");
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
