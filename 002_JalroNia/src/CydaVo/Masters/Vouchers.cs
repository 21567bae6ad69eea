/*
 * Holds one voucher-numbering record and moves it to and from the database through named stored
 * procedures, sending the current branch, user and financial year from General alongside the
 * fields. Save, Edit and Delete read the public fields, so callers fill them first. The loaders
 * run a select procedure and bind its first table into a WinForms grid, list or combo, or into an
 * ASP.NET grid or dropdown followed by DataBind. The getLastVoucherNumber overloads fetch the last
 * prefix and number for a form and voucher type into controls or ref values. Most methods catch
 * exceptions and then return 0 or leave their targets unchanged.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    public partial class Vouchers
    {
        /// <summary>
        /// These fields hold one voucher record; Save and Edit send all of them as procedure
        /// parameters, so they must be set before either call, and Edit and Delete also read
        /// VoucherID.
        /// </summary>
        public string FormType;
        public string VoucherType;
        public string LastVoucherPrefix;
        public string Descriptions;
        public string PrintDesignFileName;
        public Int64 LastVoucherNumber, VoucherID;
        public bool isDefault;

        /// <summary>
        /// Only PrintDesignFileName gets a starting value, so it is never sent as null, while the
        /// other string fields stay null until a caller sets them.
        /// </summary>
        public Vouchers()
        {
            PrintDesignFileName = "";
        }

        /// <summary>
        /// Inserts through Vouchers_SAVE and converts the scalar result to int; a null result
        /// converts to 0, and any exception in the call or the conversion is caught and also gives
        /// 0, so a 0 cannot be told apart from a failure.
        /// </summary>
        public int Save()
        {
            try
            {

                object[,] param = {  {"BRANCHID", General.BRANCHID}, 
                                  {"@FormType", FormType},{"@VoucherType", VoucherType},
                                  {"@Descriptions", Descriptions}, 
                                  {"@LastVoucherPrefix", LastVoucherPrefix},
                                  {"@LastVoucherNumber", LastVoucherNumber}, 
                                  {"@PrintDesignFileName", PrintDesignFileName},
                                  {"@USERID", General.USERID},
                                  {"@isDefault", isDefault},
                                  {"@FINANCIALYEARID", General.FINANCIALYEARID}, 
                                 } ;


                return Convert.ToInt32(DB.ExecuteScalar_SP("Vouchers_SAVE", param));
            }
            catch (Exception )
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {

                object[,] param = {  {"@ID", VoucherID },
                                   {"@BRANCHID", General.BRANCHID},
                                  {"@FormType", FormType},{"@VoucherType", VoucherType},
                                  {"@LastVoucherPrefix", LastVoucherPrefix},
                                  {"@LastVoucherNumber", LastVoucherNumber}, {"@Descriptions", Descriptions},
                                  {"@PrintDesignFileName", PrintDesignFileName},
                                  {"@USERID", General.USERID},
                                  {"@isDefault", isDefault},
                                  {"@FINANCIALYEARID", General.FINANCIALYEARID}, 
                                 } ;


                return Convert.ToInt32(DB.ExecuteScalar_SP("Vouchers_EDIT", param));
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends only VoucherID, so it must be set first; a failure returns 0, as in Save.
        /// </summary>
        public int Delete()
        {
            try
            {

                object[,] param = { 
                                    {"@ID", VoucherID }
                                 };

                return Convert.ToInt32(DB.ExecuteScalar_SP("Vouchers_DELETE", param));
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Makes one Vouchers_DELETE_MULTIROWS call per id for the first idcount entries. Nothing
        /// is caught, so an idcount larger than idarray.Length throws IndexOutOfRangeException
        /// after the earlier ids were sent, and an idcount of 0 or less does nothing.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = { { "@ID", idarray[i] }, { "BRANCHID", General.BRANCHID } };
                DB.ExecuteNonQuery_SP("Vouchers_DELETE_MULTIROWS", param);
            }
        }

        /// <summary>
        /// Binds the first table from Vouchers_SELECT for the current branch and financial year; if
        /// no tables come back, the grid keeps its old source.
        /// </summary>
        public void LoadVouchers(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID } 
                                ,{"@FINANCIALYEARID", General.FINANCIALYEARID} };

            ds = DB.ExecuteQuery_SP("Vouchers_SELECT", param);

            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];

            }
        }
        /// <summary>
        /// The web grid uses Vouchers_DT with the branch only, and DataBind is needed because a
        /// GridView shows nothing new until it is bound.
        /// </summary>
        public void LoadVouchers(ref GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID } };

            ds = DB.ExecuteQuery_SP("Vouchers_DT", param);

            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Shows VoucherType as text and keeps ID as the value, filtered by branch only, unlike the
        /// WinForms grid loader.
        /// </summary>
        public void LoadVouchers(ref ZenbeVia.Windows.Forms.CheckedListBox clb)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID } };

            ds = DB.ExecuteQuery_SP("Vouchers_SELECT", param);

            if (ds.Tables.Count > 0)
            {
                clb.DataSource = ds.Tables[0];
                clb.DisplayMember = "VoucherType";
                clb.ValueMember = "ID";
            }
        }

        /// <summary>
        /// Returns the Vouchers_DT result for branch and financial year; exceptions are not caught
        /// here and reach the caller.
        /// </summary>
        public DataSet LoadVouchers()
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID } 
                                ,{"@FINANCIALYEARID", General.FINANCIALYEARID} };

            ds = DB.ExecuteQuery_SP("Vouchers_DT", param);

            return ds;
        }

        /// <summary>
        /// Every path returns ds. After an exception it is still the new empty DataSet, because the
        /// assignment never happened, so callers should check Tables.Count.
        /// </summary>
        public DataSet LoadVouchersByID(Int64 VoucherID)
        {
            DataSet ds = new DataSet();

            try
            { 
                object[,] param = { { "@ID", VoucherID},
                                    {"@BRANCHID", General.BRANCHID} };

                ds = DB.ExecuteQuery_SP("Vouchers_DT", param);

                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception )
            {
                return ds;
            }
            return ds;
        }

        public void LoadVoucherTypeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID }  };

            ds = DB.ExecuteQuery_SP("Vouchers_SELECT", param);

            if (ds.Tables.Count > 0)
            {
                cbFormType.DataSource = ds.Tables[0];
                cbFormType.DisplayMember = "VoucherType";
                cbFormType.ValueMember = "ID";
            }
        }

        /// <summary>
        /// The web dropdown takes its rows from Vouchers_DDL_DT instead and needs DataBind to
        /// create the list items.
        /// </summary>
        public void LoadVoucherTypeToDropdown(ref DropDownList cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "BRANCHID", General.BRANCHID }  };

            ds = DB.ExecuteQuery_SP("Vouchers_DDL_DT",param);

            if (ds.Tables.Count > 0)
            { 
                cbFormType.DataSource = ds.Tables[0]; 
                cbFormType.DataTextField = "VoucherType";
                cbFormType.DataValueField = "ID";
                cbFormType.DataBind();
            }
        }

        /// <summary>
        /// A BRANCHID or FINANCIALYEARID of 0 is sent as 1; for example, branch 0 with year 3 is
        /// sent as 1 and 3. FormType serves as both text and value, and errors leave the combo as
        /// it was.
        /// </summary>
        public void LoadFormTypeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] param = {  {"BRANCHID", (General.BRANCHID!= 0 ? General.BRANCHID:1)} ,
                                 {"@FINANCIALYEARID",(General.FINANCIALYEARID!=0 ? General.FINANCIALYEARID:1)}
                              };

            try
            {

                ds = DB.ExecuteQuery_SP("Vouchers_FormType_SELECT", param);

                if (ds.Tables.Count > 0)
                {
                    cbFormType.DataSource = ds.Tables[0];
                    cbFormType.DisplayMember = "FormType";
                    cbFormType.ValueMember = "FormType";
                }
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// Binds the form types of one voucher type with ID as value, then preselects the first row
        /// whose FormType is ACCOUNT VOUCHER. If no row matches, the selection stays as binding
        /// left it; if setting SelectedValue throws, the selection is cleared to index -1.
        /// </summary>
        public void LoadFormTypeByVoucherType(ref ZenbeVia.Windows.Forms.ComboBox cbFormType, string VoucherType)
        {
            DataSet ds = new DataSet();

            object[,] param = {  {"BRANCHID", General.BRANCHID} ,{"@FINANCIALYEARID",General.FINANCIALYEARID},
                                 {"@VoucherType", VoucherType}  };

            try
            {

                ds = DB.ExecuteQuery_SP("Vouchers_FormType_DT", param);

                if (ds.Tables.Count > 0)
                {
                    cbFormType.DataSource = ds.Tables[0];
                    cbFormType.DisplayMember = "FormType";
                    cbFormType.ValueMember = "ID";

                    try
                    {
                        foreach (DataRow a in ds.Tables[0].Rows)
                        {
                            if (a["FormType"]?.ToString() == "ACCOUNT VOUCHER")
                            {
                                cbFormType.SelectedValue = a["ID"];
                                break;
                            }
                        }
                    }
                    catch (Exception )
                    {
                        cbFormType.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Returns the branch's Vouchers_SELECT rows; on failure it returns the empty DataSet
        /// created above.
        /// </summary>
        public DataSet LoadFormTypeToDropdown() {
            DataSet ds = new DataSet();

            object[,] param = {  {"BRANCHID", General.BRANCHID}  };

            try
            {
                ds = DB.ExecuteQuery_SP("Vouchers_SELECT", param);

                return ds;

            }
            catch (Exception )
            {

                return ds;
            }

        }
        /// <summary>
        /// Copies prefix and number from the first row of Vouchers_Numbers_SEL, then caps the
        /// spinner one above the number, so 41 gives a maximum of 42. With no rows the controls are
        /// untouched; a number that does not parse throws after the prefix text is already written,
        /// and that exception is caught.
        /// </summary>
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref ZenbeVia.Windows.Forms.TextBox txtvoucherPrefix, ref ZenbeVia.Windows.Forms.NumericUpDown updownVnum)
        {            
            try
            {
                object[,] param = {  {"BRANCHID", General.BRANCHID}, { "@VoucherType", voucherType },{ "@FormType", formType },
                                    {"@VoucherPrefix", VoucherPrefix},{"@isVoucherPrefix", isVoucherPrefix} 
                                   };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("Vouchers_Numbers_SEL", param);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = ds.Tables[0].Rows[0]["LastVoucherPrefix1"].ToString();
                    updownVnum.Value = Int64.Parse(ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                    updownVnum.Maximum = updownVnum.Value + 1;
                   
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Returns through ref values instead. They keep their incoming values when no row comes
        /// back, except that the prefix is already replaced if only the number fails to parse.
        /// </summary>
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref Int64 updownVnum)
        {
            try
            {
                object[,] param = {  {"BRANCHID", General.BRANCHID}, { "@VoucherType", voucherType },{ "@FormType", formType },
                                    {"@VoucherPrefix", VoucherPrefix},{"@isVoucherPrefix", isVoucherPrefix} 
                                   };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("Vouchers_Numbers_SEL", param);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix = ds.Tables[0].Rows[0]["LastVoucherPrefix1"].ToString();
                    updownVnum = Int64.Parse(ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// This web variant reads Vouchers_Numbers_DT; both text boxes are filled before the number
        /// is converted, so a non-numeric value leaves them set while the catch skips the rest.
        /// </summary>
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref  TextBox txtvoucherPrefix, ref TextBox updownVnum)
        {
            try
            {
                object[,] param = {  {"BRANCHID", General.BRANCHID}, { "@VoucherType", voucherType },{ "@FormType", formType },
                                    {"@VoucherPrefix", VoucherPrefix},{"@isVoucherPrefix", isVoucherPrefix} 
                                   };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("Vouchers_Numbers_DT", param);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = ds.Tables[0].Rows[0]["LastVoucherPrefix1"].ToString();
                    updownVnum.Text = ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString();
                    updownVnum.MaxLength = Convert.ToInt32(updownVnum.Text) + 1;
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Web counterpart of the combo loader: a zero branch is sent unchanged, no financial year
        /// is passed, and FormType is bound as both text and value.
        /// </summary>
        public void LoadFormTypeToDropdown(ref DropDownList ddldropdown)
        {
            DataSet ds = new DataSet();

            object[,] param = {  {"BRANCHID", General.BRANCHID }  };

            try
            {

                ds = DB.ExecuteQuery_SP("Vouchers_FormType_SELECT", param);

                if (ds.Tables.Count > 0)
                {
                    ddldropdown.DataSource = ds.Tables[0];
                    ddldropdown.DataTextField = "FormType";
                    ddldropdown.DataValueField = "FormType";
                    ddldropdown.DataBind();
                }
            }
            catch (Exception )
            {

            }
        }


    }
}
