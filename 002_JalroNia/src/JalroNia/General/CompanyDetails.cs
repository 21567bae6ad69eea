/*
 * Wraps stored procedures for creating, editing, deleting and listing company records. Save and
 * Edit pass the same field set, Edit adding the company ID, together with the session's user ID,
 * while Delete passes only the ID. All three return the procedure's scalar result as an int, or 0
 * when anything throws. The loading methods run view procedures and either bind the first result
 * table to a grid or combo box or return the DataSet for the caller to read.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Web.Configuration;
namespace JalroNia.General
{
    public class CompanyDetails
    {

        public int Save(string CompanyName, string RegistrationName, string Address1, string Address2, string Address3,
            string Address4, string City, string Country, string PinCode, String Mobile,
            string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No,
            string Work_Phone, string Office_Phone, string Contact_Phone, string Fax,
            string Remarks, string StateCode, string StateName, string District, string Email
            , string LeagelName, string TradeTradeName, string FSSAI,
            string AccountNo, string BankName, string BranchName, string IFSC)
        {
            try
            {
                object[,] param = new object[,]{
           {"@COMPANY_NAME", CompanyName},
            {"@REGISTRATION_NAME", RegistrationName},
            {"@ADDRESS1", Address1},
            {"@ADDRESS2", Address2},
            {"@ADDRESS3", Address3},
            {"@ADDRESS4", Address4},
            {"@CITY", City},
            {"@COUNTRY", Country},
            {"@PINCODE", PinCode},
            {"@MOBILE",Mobile},
            {"@TAX1_REG_NO", Tax1_Reg_No},

            {"@TAX2_REG_NO", Tax2_Reg_No},
            {"@TAX3_REG_NO", Tax3_Reg_No},
            {"@TAX4_REG_NO", Tax4_Reg_No},
            {"@WORK_PHONE", Work_Phone},
            {"@OFFICE_PHONE", Office_Phone},
            {"@CONTACT_PERSON_PHONE", Contact_Phone},
            {"@FAX", Fax},
            {"@REMARKS", Remarks},

            {"@USER_ID", ZenbeVia.General.USERID},
            {"@STATE_CODE", StateCode},
            {"@STATE_NAME", StateName},
            {"@DISTRICT_CODE", District},

            {"@EMAIL",Email},
            {"@LEGAL_NAME",LeagelName},
            {"@TRADE_NAME",TradeTradeName},
            {"@FSSAI",FSSAI},
            {"@ACCOUNT_NO",AccountNo},
            {"@BANK_NAME",BankName},
            {"@BRANCH_NAME",BranchName},
            {"@IFSC",IFSC}
            };

                // A 0 result cannot be told apart from a failure, since any exception, including
                // Convert.ToInt32 rejecting a DBNull scalar, also yields 0.
                return (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SYS_Company_Create", param)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit(long CompanyID, string CompanyName, string RegistrationName, string Address1, string Address2, string Address3,
            string Address4, string City, string Country, string PinCode, String Mobile,
            string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No,
            string Work_Phone, string Office_Phone, string Contact_Phone, string Fax,
            string Remarks, string StateCode, string StateName, string District, string Email
            , string LeagelName, string TradeTradeName,string FSSAI, 
            string AccountNo, string BankName, string BranchName, string IFSC)
        {
            try
            {
                object[,] param = new object[,]{
            {"@COMPANY_ID", CompanyID},
            {"@COMPANY_NAME", CompanyName},
            {"@REGISTRATION_NAME", RegistrationName},
            {"@ADDRESS1", Address1},
            {"@ADDRESS2", Address2},
            {"@ADDRESS3", Address3},
            {"@ADDRESS4", Address4},
            {"@CITY", City},
            {"@COUNTRY", Country},
            {"@PINCODE", PinCode},
            {"@MOBILE",Mobile},
            {"@TAX1_REG_NO", Tax1_Reg_No},

            {"@TAX2_REG_NO", Tax2_Reg_No},
            {"@TAX3_REG_NO", Tax3_Reg_No},
            {"@TAX4_REG_NO", Tax4_Reg_No},
            {"@WORK_PHONE", Work_Phone},
            {"@OFFICE_PHONE", Office_Phone},
            {"@CONTACT_PERSON_PHONE", Contact_Phone},
            {"@FAX", Fax},
            {"@REMARKS", Remarks},

            {"@USER_ID", ZenbeVia.General.USERID},
            {"@STATE_CODE", StateCode},
            {"@STATE_NAME", StateName},
            {"@DISTRICT_CODE", District},

            {"@EMAIL",Email},
            {"@LEGAL_NAME",LeagelName},
            {"@TRADE_NAME",TradeTradeName},
            { "@FSSAI",FSSAI},
            {"@ACCOUNT_NO",AccountNo},
            {"@BANK_NAME",BankName},
            {"@BRANCH_NAME",BranchName},
            {"@IFSC",IFSC}
            };

                return (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SYS_Company_Edit", param)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends only the ID to SYS_Company_Delete and, like Save and Edit, returns 0 if the call
        /// or the int conversion throws.
        /// </summary>
        public int Delete(long CompanyID)
        {
            try
            {
                object[,] param = new object[,]{
                 {"@COMPANY_ID", CompanyID} };

                return (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SYS_Company_Delete", param)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Has no try block, so database errors reach the caller; the list is limited to the
        /// session's branch, and when the procedure returns no tables the grid keeps its current
        /// DataSource.
        /// </summary>
        public void LoadCompanyDetails(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{
                 {"@BRANCH_ID", ZenbeVia.General.BRANCHID } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("SYS_Company_View", param);

            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }

        }


        public DataSet LoadCompanyDetailsByID(long CompanyID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,]{
                 {"@COMPANY_ID", CompanyID } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("SYS_Account_View_ByID", param);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }
        /// <summary>
        /// Uses SYS_COMPANY_View with no branch parameter, unlike LoadCompanyDetails. The first
        /// result table must contain Company_Name and Company_ID columns, which become the shown
        /// text and the selected value; any exception is discarded, and the combo box keeps
        /// whatever was set before the failing step.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SYS_COMPANY_View");
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "Company_Name";
                    cbParentAccountGroup.ValueMember = "Company_ID";
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
