/*
 * Moves phone book entries between database stored procedures and WinForms-style controls. Each
 * method builds an array of parameter name and value pairs, then calls ZenbeVia.DB with a
 * procedure name. Branch and user are read from ZenbeVia.General at call time. Save, Edit and
 * Delete return the scalar result as an int and turn any exception into 0.
 */
using System;
using System.Data;

namespace JalroNia.General
{
    /// <summary>
    /// Wraps the phone book stored procedures for the current branch. Branch and user come from
    /// ZenbeVia.General, so callers never pass them.
    /// </summary>
    public class PhoneBook
    {
        //Save Phone Book
        public int Save(string RecipientName, string MobileNumber1, string MobileNumber2, string Email)
        {
            try
            {
                // BRANCHID and USERID come from the session rather than from arguments, so the
                // entry is saved under whatever branch and user are current when Save runs.
                object[,] pstrFieldNameWithValues = { 
                                                        { "BRANCHID", ZenbeVia.General.BRANCHID },
                                                        { "RECIPIENTNAME", RecipientName},
                                                        { "MOBILENUMBER1", MobileNumber1 },
                                                        { "MOBILENUMBER2", MobileNumber2 },
                                                        { "EMAIL", Email},
                                                        { "USERID", ZenbeVia.General.USERID}
                                                    };

                // Convert.ToInt32 turns a null scalar into 0, so to a caller a procedure that
                // returns nothing looks the same as a caught exception.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PHONEBOOKNOSAVE", pstrFieldNameWithValues));
            }
            catch (Exception ex)
            {
                // Any exception ends here as 0, including a scalar that Convert.ToInt32 cannot
                // convert.
                return 0;
            }
        }

        //Edit Phone Book
        public int Edit(long PhoneBookID, string RecipientName, string MobileNumber1, string MobileNumber2, string Email)
        {
            try
            {
                // Edit sends the same fields as Save with PHONEBOOKID first, and branch and user
                // again come from the session.
                object[,] pstrFieldNameWithValues = { 
                                                        { "PHONEBOOKID",PhoneBookID},
                                                        { "BRANCHID", ZenbeVia.General.BRANCHID },
                                                        { "RECIPIENTNAME", RecipientName},
                                                        { "MOBILENUMBER1", MobileNumber1 },
                                                        { "MOBILENUMBER2", MobileNumber2 },
                                                        { "EMAIL", Email},
                                                        { "USERID", ZenbeVia.General.USERID}
                                                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PHONEBOOKEDIT", pstrFieldNameWithValues));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //Delete Phone Book
        public int Delete(long PhoneBookID)
        {
            try
            {
                // Only the ID is passed; unlike Save and Edit, neither branch nor user goes to the
                // procedure.
                object[,] pstrFieldNameWithValues = { 
                                                        { "PHONEBOOKID",PhoneBookID}
                                                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PHONEBOOKDELETE", pstrFieldNameWithValues));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //Load Phone Book
        public void LoadPhoneBook(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            // There is no try block in this method, so a failing query throws to the caller.
            DataSet ds = new DataSet();

            object[,] pstrFieldNameWithValues = { 
                                                    { "BRANCHID",ZenbeVia.General.BRANCHID}

                                                };
            ds = ZenbeVia.DB.ExecuteQuery_SP("PHONEBOOKLOADALL", pstrFieldNameWithValues);
            // With no result table the grid keeps its current DataSource; otherwise it binds to
            // the first table only.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
        //Load Phone Book By ID
        public DataSet LoadPhoneBookByID(long PhoneBookID)
        {
            // Because ds is created here, every path returns a DataSet rather than null. A query
            // that throws leaves the caller with one that has zero tables.
            DataSet ds = new DataSet();
            try
            {
                object[,] pstrFieldNameWithValues = { 
                                                    { "PHONEBOOKID",PhoneBookID}
                                                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("PHONEBOOKLOADBYPHONEBOOKID", pstrFieldNameWithValues);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            // Reached when the result has no tables; the caller still gets that DataSet and must
            // check Tables.Count itself.
            return ds;
        }

        public void LoadPhoneBookToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] pstrFieldNameWithValues = { 
                                                    { "BRANCHID",ZenbeVia.General.BRANCHID}
                                                };
            // An exception leaves the combo box unchanged and gives the caller no signal.
            try
            {
                // This is the same branch-wide procedure that LoadPhoneBook uses, so the grid and
                // the dropdown list the same rows.
                ds = ZenbeVia.DB.ExecuteQuery_SP("PHONEBOOKLOADALL", pstrFieldNameWithValues);

                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    // Items show RECIPIENTNAME, but SelectedValue yields MOBILENUMBER1 rather than
                    // the phone book ID. Two entries with the same first mobile number therefore
                    // give the same value.
                    cbParentAccountGroup.DisplayMember = "RECIPIENTNAME";
                    cbParentAccountGroup.ValueMember = "MOBILENUMBER1";
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
