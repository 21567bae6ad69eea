/*
 * A form that loads a balance result set for the current branch into its grid when it opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace ZenbeVia.Windows
{
    public partial class test : Form
    {
        public test()
        {
            InitializeComponent();
        }

        private void test_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Each row of this two-dimensional array pairs a parameter name with its value, here
            // General.BRANCHID.
            object[,] paramvalues = new object[,] { { "@BRANCHID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("TOPSHEET_BALANCE_SP043", paramvalues);
            testgridview.DataSource = ds.Tables[0];

        }
    }
}
