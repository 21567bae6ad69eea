/*
 * Saves and loads SMS message templates for the current branch through stored procedures, and adds
 * ZenbeVia.General.BRANCHID to each call. The class holds no state, and each method builds its own
 * parameter array.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    public class SMSTemplate
    {
        public int Save(int SMSID, string TemplateName, string TemplateMessage)
        {
            try
            {
                object[,] fieldswithvalues = new object[4, 2]{
                    {"@SMSID", SMSID}, 
                    {"@TemplateName", TemplateName},
                    {"@TemplateMessage", TemplateMessage},
                    {"@BranchID", General.BRANCHID}
                    };

                // The scalar is returned as an int. A null scalar converts to 0, and any exception
                // also yields 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("General_SMSTemplate_Save", fieldswithvalues));
            }
            catch (Exception exp)
            {
                return 0;
            }
        }
        public DataSet LoadMesseges(string TemplateType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldswithvalues = new object[2, 2]{
                    {"@TemplateType", TemplateType},
                    {"@BranchID", General.BRANCHID}
                    };
                ds = DB.ExecuteQuery_SP("General_LoadSMSTemplate", fieldswithvalues);
                // ds is returned on every path. After an exception it is the empty DataSet created
                // above, with no tables.
                if (ds.Tables.Count > 0)
                    return ds;
            }
            catch (Exception exp)
            {
                return ds;
            }
            return ds;
        }
        
    }
}
