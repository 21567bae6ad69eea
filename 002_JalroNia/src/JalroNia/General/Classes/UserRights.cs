/*
 * Saves, deletes and loads per-user form rights through stored procedures. Each call passes its
 * parameters as name/value rows of a two-column object array. Save and Delete return the
 * procedure's scalar as an int, or 0 if anything throws, so 0 means either a failure or a zero
 * result.
 */
using System;
using System.Data;
using ZenbeVia;

namespace JalroNia.General.Classes
{
  public class UserRights
  {
    public int Save(Int64 UserID,string FormCode, string UserRights,Int64 TreeNodeIndex)
    {
      try
      {
        // The branch and the acting user come from ZenbeVia.General, not from the arguments.
        // TreeNodeIndex is narrowed to int, so a value outside Int32 range makes Convert throw,
        // and Save then returns 0.
        object[,] Parameters ={
                              {"BRANCHID"   ,ZenbeVia.General.BRANCHID},
		                          {"USERID"     ,UserID},
		                          {"FORMCODE"   ,FormCode.ToString()},
                              {"USERRIGHTS" ,UserRights.ToString()},
                              {"TreeNodeIndex" ,Convert.ToInt32(TreeNodeIndex)},
                              {"USERRIGHT_USERID"     ,ZenbeVia.General.USERID}
                            };
        return Convert.ToInt32(DB.ExecuteScalar_SP("INSERT_USERRIGHTS", Parameters));
      }
      catch (Exception)
      {
        return 0;
      }
    }
    public int Delete(Int64 UserID)
    {
      try
      {
        // Deletes only the rights of the given user in the current branch.
        object[,] Parameters ={
                              {"BRANCHID"   , ZenbeVia.General.BRANCHID},
		                          {"USERID"     , UserID}
                            };
        return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("DELETE_USERRIGHTS", Parameters));
      }
      catch (Exception)
      {
        return 0;
      }
    }
    public DataSet LoadUserRights(Int64 UserID)
    {
      DataSet Ds = new DataSet();
      object[,] Parameters ={
                              {"USERID"     ,UserID},
                            };
      Ds = DB.ExecuteQuery_SP("GET_USERRIGHTS_ByUserID", Parameters);
      // Returns null when the procedure gives back no tables, so callers have to check for null.
      if (Ds.Tables.Count > 0)
        return Ds;

      return null;
    }
  }
}
