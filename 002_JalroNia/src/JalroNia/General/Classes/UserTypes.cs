/*
 * Holds one user type's code, name, remarks and three flags in public fields. Callers set these
 * fields before calling Save or Delete, and each of those methods passes them to a stored
 * procedure. Both return the procedure's scalar as an int, or 0 on any exception. LoadUserTypes
 * binds the first table from GET_USERTYPE to a grid.
 */
using System;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General.Classes
{
  public class UserTypes
  {

    public string UserTypeCode = "";
    public string UserTypeName = "";
    public string Remarks = "";
    public bool isEditable = false;
    public bool isDeletable = false;
    /// <summary>
    /// isEdit is sent as USERTYPE_EDIT, separately from isEditable. All three flags start as false.
    /// </summary>
    public bool isEdit = false;

    public int Save()
    {
      try
      {
        object[,] Parameters ={
                              {"USERTYPE_CODE",UserTypeCode},
                              {"USERTYPE_DESC",UserTypeName},
                              {"USERTYPE_REMARKS",Remarks},
                              {"USERTYPE_EDIT",isEdit},
                              {"USERTYPE_EDITABLE",isEditable},
                              {"USERTYPE_DELETABLE",isDeletable},                              
                              {"USERTYPE_USERID"     ,ZenbeVia.General.USERID}
                            };
        return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("USERTYPES_SAVE", Parameters));
      }
      catch (Exception)
      {
        return 0;
      }
    }
    public int Delete()
    {
      try
      {
        // Only the code is sent, so UserTypeCode must be set before Delete is called.
        object[,] Parameters ={
                              {"USERTYPE_CODE",UserTypeCode}
                            };
        return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("USERTYPES_DELETE", Parameters));
      }
      catch (Exception)
      {
        return 0;
      }
    }
    /// <summary>
    /// dgv is passed by ref, but only its DataSource is assigned; the reference itself is never
    /// replaced.
    /// </summary>
    public void LoadUserTypes(ref ZenbeVia.Windows.Forms.DataGridView dgv)
    {
      System.Data.DataSet Ds = new System.Data.DataSet();
      Ds = ZenbeVia.DB.ExecuteQuery_SP("GET_USERTYPE");
      // When no table comes back, the grid keeps its previous DataSource.
      if (Ds.Tables.Count > 0)
      {
        dgv.DataSource = Ds.Tables[0];
      }
    }
  }
}
