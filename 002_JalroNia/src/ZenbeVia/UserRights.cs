/*
 * Answers per-form permission questions for the signed-in user, and stores or removes rights rows,
 * all through stored procedures called via DB. LoadUserRights() or LoadUserRightsByUserType()
 * fills the shared static dsUserRights first. Each Has...Right check then copies its first table
 * into the shared dtUserRights, filters it to one form code and looks for a single letter in that
 * row's RIGHTS text. When the loaded table has no rows, the checks ask the database about the one
 * form instead. Any exception inside a check is swallowed, and the method returns its current
 * Right value, which is false unless already set.
 */
using System;
using System.Data;
using System.Linq;
namespace ZenbeVia
{
    public partial class UserRights
    {
        /// <summary>
        /// Filled by either static loader, and the last loader called decides whose rights every
        /// check reads. While it is null, each check throws inside its try and returns false.
        /// </summary>
        public static DataSet dsUserRights;
        /// <summary>
        /// Working table shared by all checks. Each check sets it to the first loaded table and
        /// then replaces it with a filtered copy, so after a call it holds only the rows for the
        /// last form code checked.
        /// </summary>
        public static DataTable dtUserRights;

        /// <summary>
        /// Inserts one rights row for a user type and form through SP_INSERT_USER_RIGHTS, taking
        /// branch and acting user from General. UserRights is the letter string the checks read,
        /// e.g. "SAEDP". Returns the procedure's scalar as an int, or 0 on any exception.
        /// </summary>
        public int Save(string UserTypeCode, string FormCode, string UserRights, Int64 TreeNodeIndex)
        {
            try
            {
                // Convert.ToInt32 on TreeNodeIndex throws OverflowException for values outside the
                // Int32 range, e.g. 3000000000. The catch then returns 0 without calling the
                // procedure.
                object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERTYPECODE", UserTypeCode}, {"@FORMCODE", FormCode.ToString()}, {"@RIGHTS", UserRights.ToString()}, {"@TREENODEID", Convert.ToInt32(TreeNodeIndex)}, {"@USERID", General.USERID}};

                // A null scalar converts to 0, so callers cannot tell it apart from a failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INSERT_USER_RIGHTS", values));
            }
            catch (Exception SaveException)
            {

                return 0;
            }

        }

        /// <summary>
        /// Loads rights keyed by the signed-in user's type code into dsUserRights. It uses the same
        /// procedure as LoadUserRights() but sends USERTYPECODE instead of USERID.
        /// </summary>
        public static void LoadUserRightsByUserType()
        {
            object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERTYPECODE", General.USERTYPECODE}};
            dsUserRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHTS", values);
        }

        /// <summary>
        /// Loads rights for the signed-in user into dsUserRights, replacing whatever an earlier
        /// load put there.
        /// </summary>
        public static void LoadUserRights()
        {
            object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}};
            dsUserRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHTS", values);
        }

        /// <summary>
        /// Returns true when the form's RIGHTS text contains 'S'. For example, RIGHTS "SAE" grants
        /// show, add and edit but not delete.
        /// </summary>
        public static bool HasShowRight(string FormCode)
        {
            bool Right = false;

            // These two type codes get the show right without any lookup, even if dsUserRights was
            // never loaded.
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;

            try
            {

                // If the loaded set has no tables, dtUserRights is not reset and keeps whatever an
                // earlier call left in it.
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    // The code is placed unquoted, so FormCode "105" gives the filter
                    // FORMCODE=105. Setting RowFilter on DefaultView leaves that filter on the
                    // loaded table until the next check replaces it.
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    // If no row matches the form code, Rows[0] throws and the catch leaves Right
                    // false, so a form with no row counts as no right.
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('S'))
                        Right = true;
                }
                else
                {
                    // Used only when the loaded table has no rows: asks the database for this
                    // user's RIGHTS on one form.
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    // Reads only the first row of the first table; an empty result throws and the
                    // method returns false.
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('S'))
                        Right = true;

                }

            }
            catch (Exception ex)
            {

            }
            return Right;

        }

        /// <summary>
        /// Same lookup as HasShowRight with the letter 'A', but it first refuses when the server is
        /// inactive or the session is an RDP connection.
        /// </summary>
        public static bool HasAddRight(string FormCode)
        {

            // These two guards come before the type-code shortcut, so even users of type "000" or
            // "001" get false here.
            if (General.IsServerIsActive == false)
            {

                return false;
            }

            if (General.IsRDPConnection == true)
            {
                return false;
            }

            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;



            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('A'))
                        Right = true;
                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('A'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }
        /// <summary>
        /// Edit check with the letter 'E'. The server and RDP guards run first, as in HasAddRight,
        /// before the type-code shortcut.
        /// </summary>
        public static bool HasEditRight(string FormCode)
        {

            if (General.IsServerIsActive == false)
            {

                return false;
            }


            if (General.IsRDPConnection == true)
            {
                return false;
            }
            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;

            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('E'))
                        Right = true;
                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('E'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }
        /// <summary>
        /// Delete check with the letter 'D'. The server and RDP guards run first, as in
        /// HasAddRight, before the type-code shortcut.
        /// </summary>
        public static bool HasDeleteRight(string FormCode)
        {

            if (General.IsServerIsActive == false)
            {

                return false;
            }


            if (General.IsRDPConnection == true)
            {
                return false;
            }

            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;

            try
            {


                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('D'))
                        Right = true;

                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('D'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }

        /// <summary>
        /// Unlike the grant checks, the two listed type codes return false here, so they are never
        /// treated as blocked.
        /// </summary>
        public static bool HasBlockedRight(string FormCode)
        {
            // Starts as false, so only a matching row that holds 'B' counts as blocked. The same
            // holds in the per-user query branch.
            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return false;

            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    // Only this check tests the filtered row count, so a form with no row returns
                    // false directly instead of through an exception.
                    if (dtUserRights.Rows.Count > 0)
                    {
                        if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('B'))
                            Right = true;
                    }
                    else
                    {
                        Right = false;
                    }


                }
                else
                {

                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('B'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {
                // On failure the user is treated as not blocked, the same as the starting
                // value.
                Right = false;
            }

            return Right;
        }



        /// <summary>
        /// Looks for 'B' like HasBlockedRight, and also returns false for the two listed type
        /// codes.
        /// </summary>
        public static bool HasBlockedDiscountRight(string FormCode)
        {
            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return false;

            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    // This filter quotes the code, so FormCode "105" gives FORMCODE='105' and
                    // compares as text. There is no row-count check, so a form with no row throws
                    // and the method returns false.
                    dv.RowFilter = "FORMCODE='" + FormCode + "'";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('B'))
                        Right = true;
                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('B'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }

        /// <summary>
        /// Export check with the letter 'X'. It has no server or RDP guard, so it can return true
        /// in an RDP session.
        /// </summary>
        public static bool HasExportRight(string FormCode)
        {
            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;

            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }
                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('X'))
                        Right = true;
                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('X'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }
        /// <summary>
        /// Print check with the letter 'P'. Like HasExportRight, it has no server or RDP guard.
        /// </summary>
        public static bool HasPrintRight(string FormCode)
        {
            bool Right = false;
            if (General.USERTYPECODE == "000" || General.USERTYPECODE == "001")
                return true;

            try
            {
                if (dsUserRights.Tables.Count > 0)
                {
                    dtUserRights = dsUserRights.Tables[0];

                }

                if (dtUserRights.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtUserRights.DefaultView;
                    dv.RowFilter = "FORMCODE=" + FormCode + "";
                    dtUserRights = dv.ToTable();
                    if (dtUserRights.Rows[0]["RIGHTS"].ToString().Contains('P'))
                        Right = true;
                }
                else
                {
                    object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", General.USERID}, {"@FORMCODE", FormCode.ToString()}};


                    DataSet dtRights = new DataSet();
                    dtRights = DB.ExecuteQuery_SP("SP_GET_USER_RIGHT_BY_USER", values);
                    string RightS = dtRights.Tables[0].Rows[0]["RIGHTS"].ToString();
                    if (RightS.Contains('P'))
                        Right = true;
                }

            }
            catch (Exception ex)
            {

            }
            return Right;
        }

        /// <summary>
        /// Deletes rights for one user in the current branch through SP_DELETE_USER_RIGHTS. Returns
        /// the procedure's scalar as an int, or 0 on any exception.
        /// </summary>
        public int Delete(Int64 UserID)
        {
            try
            {
                object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERID", UserID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_DELETE_USER_RIGHTS", values));
            }
            catch (Exception DeleteException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls the same procedure as the user overload but keys it by user type code. The
        /// overload is picked by argument type, so a numeric id passed as a string reaches this
        /// one.
        /// </summary>
        public int Delete(string UserTypeCode)
        {
            try
            {
                object[,] values = new object[,]{{"@BRANCHID", General.BRANCHID}, {"@USERTYPECODE", UserTypeCode}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_DELETE_USER_RIGHTS", values));
            }
            catch (Exception DeleteException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Instance overload, separate from the static parameterless LoadUserRights, that returns
        /// the set for any user instead of filling dsUserRights. It sends no branch id, and it
        /// returns null when the procedure yields no tables.
        /// </summary>
        public DataSet LoadUserRights(Int64 UserID)
        {

            DataSet Ds = new DataSet();
            object[,] values = new object[,]{{"@USERID", UserID}};
            Ds = DB.ExecuteQuery_SP("SP_GET_USER_RIGHTS_USERID", values);

            if (Ds.Tables.Count > 0)
            {
                return Ds;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the set for a user type in the current branch, or null when there are no tables;
        /// dsUserRights is left unchanged.
        /// </summary>
        public DataSet LoadUserRights(string UserTypeCode)
        {

            DataSet Ds = new DataSet();
            object[,] values = new object[,]{{"@USERTYPECODE", UserTypeCode}, {"@BRANCHID", General.BRANCHID}};
            Ds = DB.ExecuteQuery_SP("SP_GET_USER_RIGHTS_USERTYPE_CODE", values);

            if (Ds.Tables.Count > 0)
            {
                return Ds;
            }
            else
            {
                return null;
            }
        }
    }
}
