/*
 * Holds one scheme record in public fields and moves it to and from the database through stored
 * procedures keyed by the current branch (General.BRANCHID). Save and Edit send every field as
 * name/value pairs and return the scalar the procedure gives back, or 0 on any exception. The
 * other methods run select procedures or queries and bind the first result table to a web or
 * desktop grid or combo box, or return it. Instances carry no other state, so callers fill the
 * fields before calling Save or Edit.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace IxdeNex.Masters
{
  public   class Schems
    {
      #region Variables
      /// <summary>
      /// Identifying text fields start as empty strings from the constructor and are sent to the
      /// database as they stand.
      /// </summary>
      public string SchemeCode;
      public string SchemeName;
      public string SchemeType;
      public string SchemeStatus;
      /// <summary>
      /// Kept as text and parsed with Convert.ToDateTime only inside Save and Edit; the constructor
      /// leaves both dates null, which Convert.ToDateTime turns into DateTime.MinValue.
      /// </summary>
      public string DateFrom;
      public string DateTo;
      public int ItemBachNo;
      public long ItemProductID;
      public long FreeItemProductID;
      /// <summary>
      /// Key of an existing scheme; read by Edit only, since Save lets the procedure assign it.
      /// </summary>
      public long SchemeID;
      public double SchemeRate;
      public double QtyLimit;
      public double FreeQty;
      public double DiscPerc;

     
      
      #endregion Variables

      #region Constructors

      /// <summary>
      /// Sets strings to "" and numbers to 0 so that Save and Edit never pass a null for these
      /// fields.
      /// </summary>
      public Schems()
      {
          SchemeCode = "";
          SchemeName = "";
          SchemeType = "";
          SchemeStatus = "";

          ItemBachNo = 0;
          ItemProductID = 0;
          FreeItemProductID = 0;
          SchemeID = 0;
          SchemeRate = 0;
          QtyLimit = 0;
          FreeQty = 0;
          DiscPerc = 0;
        }
      #endregion Constructors
      #region Public Methods
      /// <summary>
      /// Returns the scalar from Scheme_Save converted to Int64; a bad date string such as
      /// "31/31/2020" throws inside the try and yields 0, so 0 marks any failure.
      /// </summary>
      public Int64 Save()
      {
          try
          {
              // Each row is a parameter name and value pair; the names must match the parameters
              // of the procedure.
              Object[,] values =
              {
                  {"BranchID",General.BRANCHID},
                  {"SchemeCode",SchemeCode},
                  {"SchemeName",SchemeName},
                  {"DateFrom",Convert.ToDateTime(DateFrom)},
                  {"DateTo",Convert.ToDateTime(DateTo)},
                  {"SchemeType",SchemeType},
                  {"ItemProductID",ItemProductID},
                  {"QtyLimit",QtyLimit},
                  {"SchemeRate",SchemeRate},
                  {"FreeQty",FreeQty},
                  {"FreeItemProductID",FreeItemProductID},
                  {"SchemeStatus",SchemeStatus},
                  {"ItemBachNo",ItemBachNo},
                  {"DiscPerc",DiscPerc}
              };
              return Convert.ToInt64(DB.ExecuteScalar_SP("Scheme_Save", values));
          }
          catch (Exception ex)
          {
              return 0;
          }
      }

      /// <summary>
      /// Same parameters as Save plus SchemeID so the procedure can target one row; result is
      /// converted to Int32 and any exception yields 0.
      /// </summary>
      public int Edit()
      {
          try
          {
              Object[,] values =
              {
                  {"SchemeID",SchemeID},
                  {"SchemeCode",SchemeCode},
                  {"SchemeName",SchemeName},
                  {"BranchID",General.BRANCHID},
                  {"DateFrom",Convert.ToDateTime(DateFrom)},
                  {"DateTo",Convert.ToDateTime(DateTo)},
                  {"SchemeType",SchemeType},
                  {"ItemProductID",ItemProductID},
                  {"QtyLimit",QtyLimit},
                  {"SchemeRate",SchemeRate},
                  {"FreeQty",FreeQty},
                  {"FreeItemProductID",FreeItemProductID},
                  {"SchemeStatus",SchemeStatus},
                  {"ItemBachNo",ItemBachNo},
                  {"DiscPerc",DiscPerc}
              };
              return Convert.ToInt32(DB.ExecuteScalar_SP("Scheme_Edit", values));
          }
          catch (Exception ex)
          {
              return 0;
          }
      }
      /// <summary>
      /// Deletes the first idcount ids one call at a time. There is no try, so a database error
      /// stops the loop with earlier ids already deleted, and idcount above idarray.Length throws
      /// IndexOutOfRangeException after the valid ones.
      /// </summary>
      public void delete(int[] idarray, int idcount)
      {

          for (int i = 0; i < idcount; i++)
          {
              Object[,] values =
              {
                  {"SchemeID",idarray[i]},
                   {"BranchID",General.BRANCHID}
              };
              DB.ExecuteNonQuery_SP("Scheme_Delete", values);
          }
      }

      #endregion Methods

      /// <summary>
      /// Joins every scheme to its item product by ItemProductID with a plain query, with no branch
      /// filter, and binds the first table to a web GridView.
      /// </summary>
      public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
      {
          DataSet dsr = new DataSet();
          dsr = ZenbeVia.DB.ExecuteQuery("SELECT S.*,P.ProductID,P.ProductName FROM Scheme S WITH(NOLOCK)INNER JOIN Product P WITH (NOLOCK)ON P.ProductID=S.ItemProductID");
          dgv.DataSource = dsr.Tables[0];
          dgv.DataBind();
      }
      /// <summary>
      /// Fills a desktop grid from Scheme_Select; on an exception or an empty result the grid keeps
      /// its previous data source.
      /// </summary>
      public void LoadScheme(ref ZenbeVia.Windows.Forms.DataGridView dgv)
         {
        DataSet dsr = new DataSet();
        Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {

              dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select",values);
                      if (dsr.Tables.Count > 0)
                      {
                          dgv.DataSource = dsr.Tables[0];
                      }
          }
          catch (Exception)
          {
          }

         }
      /// <summary>
      /// Result holds one cell: the highest SchemeID plus one for the branch, or 1 when the branch
      /// has no schemes (max 41 gives 42). Exceptions are rethrown.
      /// </summary>
      public DataSet SetSchemeCode()
      {
          try
          {
              DataSet dsr = new DataSet();
              Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
              dsr = DB.ExecuteQuery("SELECT ISNULL(MAX(SchemeID+1),1) FROM Scheme WHERE BranchID=" + ZenbeVia.General.BRANCHID);
              return dsr;
          }
          catch (Exception ex)
          {
              throw;
          }

      }
      /// <summary>
      /// No try here: a database error, or a result with no tables when reading Tables[0], reaches
      /// the caller.
      /// </summary>
      public DataTable GetProductSchemeDetails(long BatchID, long prodcutID)
      {
          DataTable dtr = new DataTable();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  ,
                              {"ItemBachNo",BatchID},
                              {"ItemProductID",prodcutID}
                     };
          dtr = DB.ExecuteQuery_SP("Scheme_Select_ProductID", values).Tables[0];
          return dtr;
      }
      /// <summary>
      /// Same procedure as the grid overload but returns the DataSet; on an exception it returns
      /// the empty DataSet created first.
      /// </summary>
      public DataSet LoadScheme()
         {
        DataSet dtr = new DataSet();
        Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {

              dtr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select",values);
                     
          }
          catch (Exception)
          {
          }
          return dtr;

         }
      /// <summary>
      /// Binds scheme names as display text and SchemeID as value; failures leave the combo box
      /// unchanged.
      /// </summary>
      public void LoadSchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
      {
          DataSet dsr = new DataSet();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {

              dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select",values);
              if (dsr.Tables.Count > 0)
              {
                  cbScheme.DataSource = dsr.Tables[0];
                  cbScheme.DisplayMember = "SchemeName";
                  cbScheme.ValueMember = "SchemeID";
              }
          }
          catch (Exception)
          {
          }

      }
      /// <summary>
      /// Type is passed to Scheme_Select_Type as SchemeType; when omitted it is "All".
      /// </summary>
      public void LoadSchemeToDropdownGlobal(ref ZenbeVia.Windows.Forms.ComboBox cbScheme, string Type = "All")
      {
          DataSet dsr = new DataSet();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID},  
                              {"SchemeType",Type}  
                     };
          try
          {

              dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_Type", values);
              if (dsr.Tables.Count > 0)
              {
                  cbScheme.DataSource = dsr.Tables[0];
                  cbScheme.DisplayMember = "SchemeName";
                  cbScheme.ValueMember = "SchemeID";
              }
          }
          catch (Exception)
          {
          }

      }
      /// <summary>
      /// Loads only what Scheme_Select_Quantity returns, with the same name and id binding as the
      /// other combo loaders.
      /// </summary>
      public void LoadQuantitySchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
      {
          DataSet dsr = new DataSet();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {

              dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_Quantity", values);
              if (dsr.Tables.Count > 0)
              {
                  cbScheme.DataSource = dsr.Tables[0];
                  cbScheme.DisplayMember = "SchemeName";
                  cbScheme.ValueMember = "SchemeID";
              }
          }
          catch (Exception)
          {
          }

      }
      /// <summary>
      /// Picks the global or branch procedure from General.IS_APP_GLOBAL, and shows the ExpiryDate
      /// column instead of SchemeName.
      /// </summary>
      public void LoadPriceSchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
      {
          DataSet dsr = new DataSet();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {
              if (General.IS_APP_GLOBAL)
              {
                  dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_Price_Global", values);
              }
              else
              {
                  dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_Price", values);
              }

              if (dsr.Tables.Count > 0)
              {
                  cbScheme.DataSource = dsr.Tables[0];
                  cbScheme.DisplayMember = "ExpiryDate";
                  cbScheme.ValueMember = "SchemeID";
              }
          }
          catch (Exception)
          {
          }

      }
      /// <summary>
      /// Uses the BranchID argument rather than General.BRANCHID; returns an empty table on an
      /// exception or when no table comes back.
      /// </summary>
      public DataTable GetQuantityPriceRangeDetails(long BranchID)
      {
          DataTable dtr = new DataTable();
          Object[,] values ={
                              {"BranchID",BranchID}
                     };
          try
          {
              DataSet dsr = ZenbeVia.DB.ExecuteQuery_SP("PZ_SelectQuantityPriceSlab", values);
              if (dsr.Tables.Count > 0)
                  dtr = dsr.Tables[0];
          }
          catch (Exception)
          {
          }
          return dtr;
      }
      /// <summary>
      /// Static, so it needs no scheme instance; returns the procedure's scalar as Int64, or 0 on
      /// any exception.
      /// </summary>
      public static long DeleteQuantitySlab(long QtySlabID)
      {
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID},
                              {"QtySlabID",QtySlabID}
                     };
          try
          {
              return Convert.ToInt64(DB.ExecuteScalar_SP("Delete_QuantitySlab", values));
          }
          catch (Exception)
          {
              return 0;
          }
      }
      /// <summary>
      /// Same pattern as DeleteQuantitySlab, sending ItemQtyLimitID; 0 means the call threw.
      /// </summary>
      public static long DeleteQtyLimit(long ItemQtyLimitID)
      {
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID},
                              {"ItemQtyLimitID",ItemQtyLimitID}
                     };
          try
          {
              return Convert.ToInt64(DB.ExecuteScalar_SP("Delete_ItemQtyLimit", values));
          }
          catch (Exception)
          {
              return 0;
          }
      }
      /// <summary>
      /// Web overload: always uses Scheme_Select_Price with no global variant, and calls DataBind
      /// because a DropDownList shows no data until bound.
      /// </summary>
      public void LoadSchemeToDropdown(ref System.Web.UI.WebControls.DropDownList cbScheme)
      {
          DataSet dsr = new DataSet();
          Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
          try
          {

              dsr = ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_Price", values);
              if (dsr.Tables.Count > 0)
              {
                  cbScheme.DataSource = dsr.Tables[0];
                  cbScheme.DataTextField = "SchemeName";
                  cbScheme.DataValueField = "SchemeID";
                  cbScheme.DataBind();
              }
          }
          catch (Exception)
          {
          }

      }
    }
}
