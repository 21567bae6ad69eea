/*
 * Wraps the benefit-and-deduction settings stored procedures. Save, Edit and Delete pack the
 * public fields into name/value parameter pairs and return the procedure's scalar result as an
 * int. The Load methods send only the shared branch id, read none of the fields, and bind the
 * first returned table to a WinForms or ASP.NET control. Set the fields before calling Save, Edit
 * or Delete, because those calls read them at call time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace ValraTo.Masters {
    /// <summary>
    /// Holds one benefit or deduction setting for the current branch; every call scopes its stored
    /// procedure by ZenbeVia.General.BRANCHID and never by a value held on the instance.
    /// </summary>
    public class BenefitsAndDeductions {
        public string BenefitDeductionName, BenefitDeductType;
        /// <summary>
        /// Row key sent by Edit and Delete; Save leaves it out, so its value does not matter for an
        /// insert.
        /// </summary>
        public long BenefitDeductionID;
        public bool IsBasic;

        public BenefitsAndDeductions() { }

        /// <summary>
        /// Any exception from the call or from Convert.ToInt32 is caught and turned into 0, so a
        /// caller cannot tell a failure from a procedure that returned 0; a null scalar also
        /// converts to 0.
        /// </summary>
        public int Save() {
            try {
                object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@NAME", BenefitDeductionName }, { "@TYPE", BenefitDeductType }, { "@ISBASIC", IsBasic }, { "@USERID", ZenbeVia.General.USERID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        public int Edit() {
            try {
                object[,] paramInfo = { { "@BENEFITDEDUCTIONID", BenefitDeductionID }, { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@NAME", BenefitDeductionName }, { "@TYPE", BenefitDeductType }, { "@ISBASIC", IsBasic }, { "@USERID", ZenbeVia.General.USERID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        public int Delete() {
            try {
                object[,] paramInfo = { { "@BENEFITDEDUCTIONID", BenefitDeductionID }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// Makes one non-query call for each of the first idcount ids, with no try/catch. An
        /// exception stops the loop after earlier ids were already sent. An idcount above
        /// idarray.Length throws IndexOutOfRangeException, and zero or a negative count sends
        /// nothing.
        /// </summary>
        public void DeleteMultipleRow(int[] idarray, int idcount) {
            for (int i = 0; i < idcount; i++) {
                object[,] paramInfo = { { "@BENEFITDEDUCTIONID", idarray[i] }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                DB.ExecuteNonQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_D", paramInfo);
            }
        }

        /// <summary>
        /// Binds only when at least one table comes back; otherwise the grid keeps its previous
        /// source.
        /// </summary>
        public void LoadBenefitsAndDeductions(ref ZenbeVia.Windows.Forms.DataGridView dgv) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_DISPLAY", paramInfo);
            if (ds.Tables.Count > 0) {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Returns the DataSet as the call gives it, without a table check, for callers that bind
        /// it themselves.
        /// </summary>
        public DataSet LoadBenefitsAndDeductions() {
            DataSet dt = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            dt = DB.ExecuteQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_DISPLAY", paramInfo);
            return dt;
        }

        public void LoadBenefitsAndDeductions(ref System.Web.UI.WebControls.GridView dgv) {
            DataSet ds = new DataSet();
            // This overload alone converts BRANCHID to long before sending it.
            object[,] paramInfo = { { "@BRANCHID", Convert.ToInt64(ZenbeVia.General.BRANCHID) } };
            ds = DB.ExecuteQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_DISPLAY", paramInfo);
            if (ds.Tables.Count > 0) {
                dgv.DataSource = ds.Tables[0];
                // ASP.NET controls show nothing until DataBind runs after DataSource is set, so
                // this step is needed here but not in the WinForms overloads.
                dgv.DataBind();
            }
        }

        public void LoadBenefitsAndDeductionsCombo(ref ZenbeVia.Windows.Forms.ComboBox cb) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_COMBO", paramInfo);
            if (ds.Tables.Count > 0) {
                cb.DataSource = ds.Tables[0];
                cb.DisplayMember = "BENEFITDEDUCTIONNAME";
                cb.ValueMember = "BENEFITDEDUCTIONID";
            }
        }

        public void LoadBenefitsAndDeductionsCombo(ref System.Web.UI.WebControls.DropDownList dd) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("USP_BENEFITSANDDEDUCTIONSSETTINGS_COMBO", paramInfo);
            if (ds.Tables.Count > 0) {
                dd.DataSource = ds.Tables[0];
                dd.DataValueField = "BENEFITDEDUCTIONID";
                dd.DataTextField = "BENEFITDEDUCTIONNAME";
                dd.DataBind();
            }
        }

        /// <summary>
        /// Uses the TYPE column for both text and value, so the selected value is the type text
        /// itself.
        /// </summary>
        public void LoadSelectBenefitsAndDeductionsTypeCombo(ref System.Web.UI.WebControls.DropDownList dgv) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("USP_RULES_BENEFITS_DEDUCTION_TYPE_DISPLAY_N", paramInfo);
            if (ds.Tables.Count > 0) {
                dgv.DataSource = ds.Tables[0];
                dgv.DataValueField = "TYPE";
                dgv.DataTextField = "TYPE";
                dgv.DataBind();
            }
        }
    }
}
