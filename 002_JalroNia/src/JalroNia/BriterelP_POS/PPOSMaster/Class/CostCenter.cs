/*
 * Fills a combo box with the branch's cost centres from the local database, showing CostCentreName
 * and keeping CostCentreID as the selected value. If the procedure throws or returns no tables,
 * the combo keeps its previous contents and no error reaches the caller.
 */
using System;
using ZenbeVia;
using System.Data;
using DevExpress.XtraEditors;


namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class CostCenter
    {
        public string CostCentreName;
        public string ShortName;
        public string remarks;
        public long CostCentreID;

        public void LoadCostCentresToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] paramsArray = { { "@BranchID", ZenbeVia.General.VanSaleBranchID } };
            try
            {
                ds =DB.ExecuteQuery_SP("spPOSMAS_GetCostCentresForCombo", paramsArray);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    // These column names must match the ones returned by
                    // spPOSMAS_GetCostCentresForCombo.
                    cbParentAccountGroup.DisplayMember = "CostCentreName";
                    cbParentAccountGroup.ValueMember = "CostCentreID";
                }
            }
            catch (Exception e)
            {
            }
           
        }
    }
}
