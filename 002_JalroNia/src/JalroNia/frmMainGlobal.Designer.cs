using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        private void ShowPendingBTOAndOtherTrans()
        {
            bool isPending = false;
            try
            {
                tmrBTO.Stop();
                if (System.IO.File.Exists(Application.StartupPath + @"\Para\OPEN.SCM"))
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_PARA", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingSO.DataSource = a_dtsData.Tables[0];
                            dgvPendingSO.Columns["Sync_Status"].Visible = false;
                            dgvPendingSO.Columns["DBID"].Visible = false;
                            dgvPendingSO.Columns["DBTable"].Visible = false;
                            dgvPendingSO.Tag = "SI";
                        }
                        isPending = true;
                    }
                    if (!isPending)
                    {
                        pnlBTO.Visible = false;
                        btnPendingBTO.Visible = false;
                    }
                    return;
                }
                // Remove Hide Tab
                try
                {
                    tabNotificationForApproval.TabPages.Remove(tabPendingSO);
                }
                catch (Exception)
                {}
                if (General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1101")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingST.DataSource = a_dtsData.Tables[0];
                            dgvPendingST.Columns["Sync_Status"].Visible = false;
                            dgvPendingST.Columns["PlantID"].Visible = false;
                            dgvPendingST.Columns["DBID"].Visible = false;
                            dgvPendingST.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // Hide Tab/Datasource
                        try
                        {
                            dgvPendingST.DataSource = a_dtsData.Tables[0];
                            tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        }
                        catch (Exception)
                        {}
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabPendingST);
                    }
                    catch (Exception)
                    {}                    
                }
                if (General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1101"))
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvRejectedSt.DataSource = a_dtsData.Tables[0];
                            dgvRejectedSt.Columns["Sync_Status"].Visible = false;
                            dgvRejectedSt.Columns["PlantID"].Visible = false;
                            dgvRejectedSt.Columns["DBID"].Visible = false;
                            dgvRejectedSt.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // 6may2014 added Redmine #3437 
                        dgvRejectedSt.DataSource = a_dtsData.Tables[0];
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedST);
                    }
                    catch (Exception)
                    { }
                }
                if (General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1739")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTI_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvRejectedBTI.DataSource = a_dtsData.Tables[0];
                            dgvRejectedBTI.Columns["Sync_Status"].Visible = false;
                            dgvRejectedBTI.Columns["PlantID"].Visible = false;
                            dgvRejectedBTI.Columns["DBID"].Visible = false;
                            dgvRejectedBTI.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // 6may2014 added Redmine #3437 
                        dgvRejectedBTI.DataSource = a_dtsData.Tables[0];
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedBTI)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedBTI);
                    }
                    catch (Exception)
                    { }
                }

                if (!Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_TRANSFERID_1");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTO.Columns["Sync_Status"].Visible = false;
                            dgvPendingBTO.Columns["DBID"].Visible = false;
                            dgvPendingBTO.Tag = "BT";
                        }
                        isPending = true;
                    }
                    else
                    {
                        dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                    }
                }

                if (Settings.MainSettings.MaintainSynchronization || Settings.MainSettings.ShowBTINotification)
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTI.Columns["Sync_Status"].Visible = false;
                            dgvPendingBTI.Columns["BranchID"].Visible = false;
                            dgvPendingBTI.Columns["IsDeleted"].Visible = false;
                            dgvPendingBTI.Tag = "BTI";
                        }
                        isPending = true;
                    }
                    else
                    {
                        dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                    }
                }
                //End

                // For displaying pending PI transfers
                if (Settings.InventorySettings.autoSyncSIandPI_BT)
                {
                    object[,] values;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    values = new object[,] { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BT_TRANSFERID_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }
                    values = new object[,] { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dgvPiList.DataSource = dt;
                        dgvPiList.Columns["Sync_Status"].Visible = false;
                        dgvPiList.Columns["BranchID"].Visible = false;
                        dgvPiList.Columns["IsDeleted"].Visible = false;
                        dgvPiList.Tag = "PI";
                    }
                }
                else
                {
                    tabNotificationForApproval.TabPages.Remove(tabPItransfer);
                }
                //End
            }
            catch (Exception)
            {}
            tmrBTO.Stop();
            if (!isPending)
            {
                pnlBTO.Visible = false;
                btnPendingBTO.Visible = false;
            }
            else
                btnPendingBTO.Visible = true;
        }

        private void tmrBTO_Tick(object sender, EventArgs e)
        {
            bool isPending = false;
            tmrBTO.Stop();
            try
            {
                tmrBTO.Interval = BToInterval;
                if (System.IO.File.Exists(Application.StartupPath + @"\Para\OPEN.SCM"))
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_PARA", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        isPending = true;
                        btnPendingBTO.Visible = true;
                        return;
                    }
                }
                if (General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1101")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }
                // For displaying pending PI transfers
                if (Settings.InventorySettings.autoSyncSIandPI_BT)
                {
                    object[,] values;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    values = new object[,] { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BT_TRANSFERID_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }
               
                    values = new object[,] { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dgvPiList.DataSource = dt;
                        dgvPiList.Columns["Sync_Status"].Visible = false;
                        dgvPiList.Columns["BranchID"].Visible = false;
                        dgvPiList.Columns["IsDeleted"].Visible = false;
                        dgvPiList.Tag = "PI";
                    }

                }
                else
                {
                    tabNotificationForApproval.TabPages.Remove(tabPItransfer);
                }
                if (General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1101"))
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }
                if (General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1739")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTI_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }

                if (!Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_TRANSFERID_1");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true; isPending = true; return;
                    }
                }
                //End

                if (Settings.MainSettings.MaintainSynchronization || Settings.MainSettings.ShowBTINotification)
                {
                    object[,] values = { { "@BranchID", General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true; isPending = true; return;
                    }
                }
            }
            catch (Exception)
            {}
            if(!isPending)
                btnPendingBTO.Visible = false;
            else
                btnPendingBTO.Visible = true;
            BToInterval = (3 * 60 * 1000);
            tmrBTO.Interval = BToInterval;
            tmrBTO.Start();
        }
        #endregion
    }
}
