/*
 * Lists tax slabs for the current branch, filtered by slab type for drop-down lists, and fetches
 * one slab by ID. Every method wraps its data call in a try block whose catch does nothing, except
 * in LoadTaxSlabByID, where it returns. Bound controls keep their previous state when a call
 * fails.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace IxdeNex.Masters
{
    public class Taxslabs
    {

        public void LoadTaxSlabToDropdown(ref System.Web.UI.WebControls.DropDownList ddlTaxslab, string Type)
        {

            DataSet TaxDataSet = new DataSet();
            object[,] param = {{ "@BranchID", General.BRANCHID },{ "@TaxSlabTypeName", Type } };
            try
            {
                TaxDataSet = DB.ExecuteQuery_SP("Briterel_LoadTaxSlabs", param);

                if (TaxDataSet.Tables.Count > 0)
                {
                    ddlTaxslab.DataSource = TaxDataSet.Tables[0];
                    ddlTaxslab.DataTextField = "TaxSlabName";
                    ddlTaxslab.DataValueField = "TaxSlabID";
                    ddlTaxslab.DataBind();
                }
            }
            catch (Exception Ex)
            {

            }
        }
        public void LoadTaxSlab(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet Dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                Dataset = DB.ExecuteQuery_SP("Briterel_LoadTaxSlabs", param);

                if (Dataset.Tables.Count > 0)
                {
                    dgv.DataSource = Dataset.Tables[0];
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Windows counterpart of the web loader above, using DisplayMember and ValueMember instead
        /// of DataBind.
        /// </summary>
        public void LoadTaxSlabToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbTaxslab,string Type)
        {
            DataSet TaxDataSet = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID }, {"@TaxSlabTypeName",Type } };
            try
            {
                TaxDataSet = DB.ExecuteQuery_SP("Briterel_LoadTaxSlabs", param);

                if (TaxDataSet.Tables.Count > 0)
                {
                    cbTaxslab.DataSource = TaxDataSet.Tables[0];
                    cbTaxslab.DisplayMember = "TaxSlabName";
                    cbTaxslab.ValueMember = "TaxSlabID";
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Every path returns TaxDataSet. It holds the result when the call succeeds, with or
        /// without tables, and the empty DataSet created first when the call throws.
        /// </summary>
        public DataSet LoadTaxSlabByID(long TaxSlabID)
        {
            DataSet TaxDataSet = new DataSet();
            try
            {
                object[,] param = { { "@TaxSlabID", TaxSlabID }, {"@BranchID", General.BRANCHID } };
                TaxDataSet = DB.ExecuteQuery_SP("BriterelTaxSlabSelectTaxSlabByID", param);

                if (TaxDataSet.Tables.Count > 0)
                {
                    return TaxDataSet;
                }
            }
            catch (Exception Ex)
            {
                return TaxDataSet;

            }

            return TaxDataSet;
        }




    }
}
