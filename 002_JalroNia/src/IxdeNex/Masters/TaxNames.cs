/*
 * Holds one tax name record and saves, edits, deletes and lists tax names for the current branch.
 * Save and Edit pass the public fields with General.BRANCHID and General.USERID and return the
 * scalar as an int, or 0 on an exception. The delete method has no exception handling. The loaders
 * fill a grid, a combo box or a web GridView from the returned tables.
 */
using System;
using System.Linq;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class Taxnames
    {
        public String TaxName;
        public String ShortName;
        public String Remarks;
        public String SlabType;
        public int isCommon;
        public long TaxID;
        /// <summary>
        /// TaxID is not sent, so this call carries only the descriptive fields.
        /// </summary>
        public int Save()
        {
            try
            {

                object[,] parameters = {{ "@TaxName", TaxName },
                                           { "@ShortName", ShortName },
                                           { "@BranchID", General.BRANCHID},
                                           { "@Remarks", Remarks },
                                            { "@UserID", General.USERID },
                                            {"@SlabType",SlabType},

                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Polo_AddTaxName", parameters));

            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends TaxID first, then the same fields as Save.
        /// </summary>
        public int Edit()
        {
            try
            {

                object[,] parameters = {
                    {"@TaxID", TaxID },
                    { "@TaxName", TaxName },
                                           { "@ShortName", ShortName },
                                           { "@BranchID", General.BRANCHID},
                                           { "@Remarks", Remarks },
                                            { "@UserID", General.USERID },
                                            {"@SlabType",SlabType},
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Polo_EditTaxName", parameters));

            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes the first idcount entries of idarray, one call each. With idcount 0 nothing
        /// runs. If idcount is larger than the array, an IndexOutOfRangeException is thrown once i
        /// reaches the array's length. Any exception stops the loop and reaches the caller, and
        /// rows already deleted stay deleted.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] parameters = { { "@ID", idarray[i] },
                                           { "@BranchID", General.BRANCHID}};
                DB.ExecuteNonQuery_SP("Polo_DeleteTax", parameters);
            }

        }
        /// <summary>
        /// Leaves dgv as it was when no table comes back or the call throws.
        /// </summary>
        public void LoadTax(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {

            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Polo_LoadTaxNames", param);

                if (dataset.Tables.Count > 0)
                {
                    dgv.DataSource = dataset.Tables[0];

                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Shows TaxName in the list and uses TaxID as each entry's value.
        /// </summary>
        public void LoadTaxToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbTaxs)
        {
            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Polo_LoadTaxNames", param);

                if (dataset.Tables.Count > 0)
                {
                    cbTaxs.DataSource = dataset.Tables[0];
                    cbTaxs.DisplayMember = "TaxName";
                    cbTaxs.ValueMember = "TaxID";

                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Reads every row of PosysTaxnames with no branch filter and no exception handling, so a
        /// failed query, or a result with no tables, throws to the caller. DataBind is needed for
        /// the web GridView to render the rows.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {

            DataSet dataset = new DataSet();
            dataset = DB.ExecuteQuery("select *from PosysTaxnames");
            dgv.DataSource = dataset.Tables[0];
            dgv.DataBind();
        }
    }
}
