/*
 * Holds one tax category's name, ID and four percentage rates and moves them to and from the data
 * layer for the current branch. Save, Edit and Delete read the public fields and pair them with
 * General.BRANCHID; Save and Edit also send General.USERID. Each of these returns the procedure's
 * scalar as an int, or 0 on any exception. The loaders all call Inventory_LoadTaxCategory and
 * either return the DataSet or bind its first table to a grid, a combo box or a web DropDownList.
 * SelectTaxCategoryInfoById instead builds the text of a SELECT statement.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class TaxCategory
    {
        public String TaxCategoryName;
        public long TaxCategoryID;
        public Double SVatPerc;
        public double PVatPerc;
        public double SCSTPerc;
        public double PCSTPerc;
        /// <summary>
        /// Sends no ID, unlike Edit, so TaxCategoryID has no effect on this call.
        /// </summary>
        public int Save()
        {
            try
            {

                object[,] parameters = {{ "@TaxCategoryName", TaxCategoryName },
                                           { "@SVatPerc", SVatPerc },
                                            { "@BranchID", General.BRANCHID},
                                            { "@PVatPerc", PVatPerc },
                                            { "@UserID", General.USERID },
                                            { "@SCST", SCSTPerc },
                                            { "@PCST", PCSTPerc }};
                return Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_SaveTaxCategory", parameters));

            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                object[,] parameters = { { "@ID", TaxCategoryID },
                                           { "@TaxCategoryName", TaxCategoryName },
                                           { "@SVatPerc", SVatPerc },
                                            { "@BranchID", General.BRANCHID},
                                            { "@PVatPerc", PVatPerc },
                                            { "@UserID", General.USERID },
                                            { "@SCST", SCSTPerc },
                                            { "@PCST", PCSTPerc }
                                                                                      };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_EditTaxCategory", parameters));

            }
            catch (Exception Ex)
            { return 0; }
        }
        /// <summary>
        /// Needs only TaxCategoryID and the branch. It returns 0 on an exception and also whenever
        /// the procedure's scalar converts to 0.
        /// </summary>
        public int Delete()
        {
            try
            {

                object[,] parameters = { {"@ID", TaxCategoryID},
                                           { "@BranchID", General.BRANCHID}};

                return Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_DeleteTaxCategory", parameters));
            }

            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// If the call fails or no table comes back, dgv keeps whatever source it had.
        /// </summary>
        public void LoadGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Inventory_LoadTaxCategory", param);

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
        /// Returns the DataSet without checking its tables. After an exception, the empty DataSet
        /// made at the start is returned.
        /// </summary>
        public DataSet LoadGrid()
        {
            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Inventory_LoadTaxCategory", param);
                return dataset;
            }

            catch (Exception Ex)
            {
            }
            return dataset;
        }
        /// <summary>
        /// Id and General.BRANCHID are joined into the statement text, so Id 7 on branch 2 gives a
        /// WHERE clause of BranchID=2 and TaxCategoryID=7. The columns SCST and PCST are named like
        /// the parameters, not like the fields.
        /// </summary>
        public DataSet SelectTaxCategoryInfoById(int Id)
        {
            DataSet TaxDataSet = new DataSet();
            try
            {
                TaxDataSet = DB.ExecuteQuery("select TaxCategoryID,TaxCategoryName,SVatPerc,PVatPerc ,SCST,PCST From InvTaxCategory Where BranchID=" + General.BRANCHID + " and TaxCategoryID=" + Id);

            }
            catch (Exception Ex)
            {

            }
            return TaxDataSet;
        }
        /// <summary>
        /// Shows TaxCategoryName in the list and uses TaxCategoryID as each entry's value.
        /// </summary>
        public void LoadTaxCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbTaxCategory)
        {
            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Inventory_LoadTaxCategory", param);

                if (dataset.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = dataset.Tables[0];
                    cbTaxCategory.DisplayMember = "TaxCategoryName";
                    cbTaxCategory.ValueMember = "TaxCategoryID";

                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Web version of the loader above. DataTextField and DataValueField take the place of
        /// DisplayMember and ValueMember, and DataBind must run after them, because a web
        /// DropDownList creates its items only when it is bound.
        /// </summary>
        public void LoadTaxCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbTaxCategory)
        {
            DataSet dataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                dataset = DB.ExecuteQuery_SP("Inventory_LoadTaxCategory", param);

                if (dataset.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = dataset.Tables[0];
                    cbTaxCategory.DataTextField = "TaxCategoryName";
                    cbTaxCategory.DataValueField = "TaxCategoryID";
                    cbTaxCategory.DataBind();
                }
            }
            catch (Exception Ex)
            {
            }
        }
    }
}
