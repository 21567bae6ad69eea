/*
 * Save, Edit and Delete each pack their arguments into a two-column object array of parameter name
 * and value, then pass it with a procedure name to DB.ExecuteScalar_SP. They turn the scalar
 * result into an int and return 0 on any exception. The load methods call DB.ExecuteQuery_SP and
 * either bind the first table of the returned DataSet to a grid, a ComboBox or a web DropDownList,
 * or hand the DataSet back to the caller. Save and Edit send General.USERID, and
 * LoadCompanyDetails sends General.BRANCHID, as those fields hold at call time.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia
{
    public class CompanyDetails
    {
        /// <summary>
        /// Sends 20 rows under 'spAccEntryCompanyInsert': the 19 arguments plus General.USERID.
        /// Convert.ToInt32 maps a null scalar to 0, so callers get 0 both for a null result and for
        /// any exception.
        /// </summary>
        public int Save(string CompanyName, string RegistrationName, string Address1, string Address2, string Address3, string Address4,string City, string Country,string PinCode,string Mobile,string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No, string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)
        {
            try
            {
                // Each row is {parameter name, value}, in the order passed on, and a null argument
                // stays null in the array.
                var ParamsValue = new object[,] {
                        {"@pCompanyName", CompanyName},
                        {"@pRegistrationName", RegistrationName},
                        {"@pAddress1", Address1},
                        {"@pAddress2", Address2},
                        {"@pAddress3", Address3},
                        {"@pAddress4", Address4},
                        {"@pCity", City},
                        {"@pCountry", Country},
                        {"@pPinCode", PinCode},
                        {"@pMobile", Mobile},
                        {"@pTax1_Reg_No", Tax1_Reg_No},
                        {"@pTax2_Reg_No", Tax2_Reg_No},
                        {"@pTax3_Reg_No", Tax3_Reg_No},
                        {"@pTax4_Reg_No", Tax4_Reg_No},
                        { "@pWork_Phone", Work_Phone},
                        { "@pOffice_Phone", Office_Phone},
                        { "@pContact_Phone", Contact_Phone},
                        { "@pFax", Fax},
                       {"@pRemarks",Remarks},
                        {"@pUserID", General.USERID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spAccEntryCompanyInsert", ParamsValue));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Edit(Int64 CompanyID, string CompanyName, string RegistrationName, string Address1, string Address2, string Address3, string Address4, string City, string Country,string PinCode, string Mobile, string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No, string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)
        {
            try
            {
                var ParamsValue = new object[,] {
                        {"@pCompanyID", CompanyID},
                        {"@pCompanyName", CompanyName},
               {"@pRegistrationName", RegistrationName},
                        {"@pAddress1", Address1},
                        {"@pAddress2", Address2},
                        {"@pAddress3", Address3},
                        {"@pAddress4", Address4},
                        {"@pCity", City},
                        {"@pCountry", Country},
                        {"@pPinCode", PinCode},
                        {"@pMobile", Mobile},
                        {"@pTax1_Reg_No", Tax1_Reg_No},
                        {"@pTax2_Reg_No", Tax2_Reg_No},
                        {"@pTax3_Reg_No", Tax3_Reg_No},
                        {"@pTax4_Reg_No", Tax4_Reg_No},
                        { "@pWork_Phone", Work_Phone},
                        { "@pOffice_Phone", Office_Phone},
                        { "@pContact_Phone", Contact_Phone},
                        { "@pFax", Fax},
                       {"@pRemarks",Remarks},
                        {"@pUserID", General.USERID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spAccEntryCompanyEdit", ParamsValue));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Delete(Int64 CompanyID)
        {
            try
            {
                var ParamsValue = new object[,] {
                    {"@pCompanyID", CompanyID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spAccEntryCompanyDelete", ParamsValue));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Has no try/catch, so an exception from DB.ExecuteQuery_SP reaches the caller. Only the
        /// first table is bound; if the DataSet has no tables, the grid keeps its previous
        /// DataSource.
        /// </summary>
        public void LoadCompanyDetails(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            var ParamsName = new object[,] {
                 {"@pBranchID",General.BRANCHID}
            };
            ds = DB.ExecuteQuery_SP("spAccEntryCompanySelect", ParamsName);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Returns the DataSet from 'spAccEntryCompanySelectID' on success. If that call throws, it
        /// returns the empty DataSet created at the start, which has no tables, so callers should
        /// check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadCompanyDetailsByID(Int64 CompanyID)
        {
            DataSet ds = new DataSet();
            try
            {
                var ParamsName = new object[,] {
                 {"@pCompanyID",CompanyID}
            };
                ds = DB.ExecuteQuery_SP("spAccEntryCompanySelectID", ParamsName);
                if (ds.Tables.Count > 0)
                {
                    return ds  ;
                }
            }
            catch (Exception exc)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Binds the first table from 'spAccEntryCompanySelectCB', which must hold COMPANYNAME and
        /// COMPANYID columns. Any exception is caught and ignored.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("spAccEntryCompanySelectCB");
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    // The list shows COMPANYNAME, while SelectedValue returns COMPANYID.
                    cbParentAccountGroup.DisplayMember = "COMPANYNAME";
                    cbParentAccountGroup.ValueMember = "COMPANYID";
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// The web counterpart of the ComboBox overload, using the same procedure and column names.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref System.Web.UI.WebControls.DropDownList cbCompany)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("spAccEntryCompanySelectCB");
                if (ds.Tables.Count > 0)
                {
                    cbCompany.DataSource = ds.Tables[0];
                    cbCompany.DataTextField = "COMPANYNAME";
                    cbCompany.DataValueField = "COMPANYID";
                    // A web DropDownList builds its items only when DataBind runs; without this
                    // call the source is set but the list stays empty.
                    cbCompany.DataBind();
                }
            }
            catch (Exception exc)
            {
            }
        }
    }
}
