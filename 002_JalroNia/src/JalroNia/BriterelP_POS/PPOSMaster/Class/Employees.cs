/*
 * Holds one employee's ID, code, name and contact fields, and fills a grid with the employee list
 * fetched from a remote web service. A service proxy is created on each call, and the first
 * returned table is bound to the grid. The grid stays as it was when no table comes back or when
 * any exception is raised.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class Employees
    {
        #region Declaration
        public Int64 EmpID;
        public string EmpCode;
        public string EmpName;
        public string ContactNo;
        public string Email;
        #endregion
        #region Methods

        #region Datagridview

        public void LoadEmployeeFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                com.briterel.ppos3.WebService service = new com.briterel.ppos3.WebService();
                // The second argument is the literal 1, while the other loaders in this namespace
                // pass the current van-sale branch ID.
                ds = service.GetAllEmployee(ZenbeVia.General.VanSaleMasterDBID, 1);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion
        public Employees()
        {
            EmpID = 0;
        }
    }
}
