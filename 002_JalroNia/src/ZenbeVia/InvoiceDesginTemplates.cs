/*
 * Saves, lists, loads and deletes invoice print design templates through stored procedures, each
 * call scoped to General.BRANCHID. Callers set the public fields first, because the methods build
 * their parameter arrays from VoucherType, FormType and TemplateName on the instance. Exceptions
 * are caught: Save returns 0 and the select methods return null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenbeVia
{
    public class InvoiceDesginTemplates
    {

        public int ID;
        public string VoucherType;
        public string FormType;
        public string TemplateName;
        public string TemplateDesign;
        public Boolean isCommon;
        /// <summary>
        /// Defaults FormType to an empty string rather than null before it is passed as a
        /// parameter, and marks the template as common.
        /// </summary>
        public InvoiceDesginTemplates()
        {
            isCommon = true;
            FormType = "";
            isCommon = true;
        }
        
        

        /// <summary>
        /// Returns the procedure's scalar converted to int, or 0 if the call or the conversion
        /// throws.
        /// </summary>
        public int Save()
        {
            int Max = 0;
            try
            {
                Object[,] objParams = {
                { "@BranchID", General.BRANCHID },
               
                { "@VoucherType", VoucherType },

                { "@FormType", FormType },

                { "@TemplateName", TemplateName },

                { "@isCommon", isCommon },

                { "@TemplateDesign", TemplateDesign }
                };

                Max = Convert.ToInt32(DB.ExecuteScalar_SP("Add_InvoicePrint_Design", objParams));
            }
            catch (Exception ex)
            {

                return 0;
            }

            return Max;

        }

        /// <summary>
        /// Uses only the given ID and the branch, not the instance fields.
        /// </summary>
        public void Delete(int TemplateID)
        {
            int Max = 0;
            try
            {
                Object[,] objParams = {
                { "@BranchID", General.BRANCHID },

                { "@TemplateID", TemplateID }
                };

                Max = Convert.ToInt32(DB.ExecuteScalar_SP("Delete_InvoicePrint_Design", objParams));
            }
            catch (Exception ex)
            {

            }
        }

        


        /// <summary>
        /// Lists templates matching this instance's VoucherType and FormType for the branch. A null
        /// result signals a failed query, distinct from an empty DataSet.
        /// </summary>
        public DataSet SelectTemplateNamesList()
        {
            DataSet Ds = new DataSet();
            try
            {
                Object[,] objParams = {
               
                    { "@BranchID", General.BRANCHID }, 

                { "@VoucherType", VoucherType },

                { "@FormType", FormType } 
                };
                Ds = DB.ExecuteQuery_SP("Select_InvoicePrint_Design_names", objParams);
            }
            catch (Exception ex)
            {
                return null;
            }

            return Ds;
        }

        /// <summary>
        /// Fetches design details for the named template, so TemplateName must be set in addition
        /// to the list filters.
        /// </summary>
        public DataSet SelectTemplateDesign()
        {
            DataSet Ds = new DataSet();
            try
            {
                Object[,] objParams = {


                    { "@BranchID", General.BRANCHID }, 
                    { "@VoucherType", VoucherType },
                    { "@FormType", FormType } ,
                    { "@TemplateName", TemplateName } 

                };
                Ds = DB.ExecuteQuery_SP("Select_InvoicePrint_Design_details", objParams);
            }
            catch (Exception ex)
            {
                return null;
            }

            return Ds;
        }

       

       
    }
}
