/*
 * Wraps the stored procedures behind product units. Each method puts its inputs, always with the
 * session's General.BRANCHID, into a name/value object[,] array and passes it to
 * DB.ExecuteScalar_SP or DB.ExecuteQuery_SP. Save and LoadProductUnits read the public fields, so
 * set those first; the other queries take the batch ID as an argument. Every method catches all
 * exceptions. On failure it returns 0, an empty DataSet or an empty DataTable, or it does nothing,
 * so callers see failure only as an empty result.
 */
using ZenbeVia;
using System;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class ProductUnits
    {
        public long ProductUnitID = 0;
        public long ProductBatchID = 0;
        public int UnitID = 0;
        public double MultiFactor = 0;
        public string BarCode = "";
        public double SPrice=0;
        public string UnitRemarks = "";
        public string Description = "", DescriptionFL = "";
        public Boolean GatePass=false;
        /// <summary>
        /// Returns the scalar from SpProductUnitsCreate as an int. Any exception returns 0,
        /// including a DBNull result that Convert.ToInt32 cannot cast, so a 0 cannot be told apart
        /// from a failure.
        /// </summary>
        public int Save()
        {
            try
            {
                // Each entry pairs a procedure parameter name with the current value of a field,
                // plus the session's branch.
                object[,] values = { { "@ProductUnitID".Trim(), ProductUnitID }, { "@BranchID".Trim(), General.BRANCHID }, { "@ProductBatchID".Trim(), ProductBatchID },
                    { "@UnitID".Trim(),UnitID},{ "@MultiFactor".Trim(),MultiFactor},{ "@BarCode".Trim(),BarCode},
                    { "@Description".Trim(),Description},{ "@DescriptionFL".Trim(),DescriptionFL},
                    { "@SPrice".Trim(),SPrice},{ "@CreatedDateTime".Trim(),UnitRemarks},
                    {"@Gatepass".Trim(),GatePass}
                    };
                int retunvalue = Convert.ToInt32(DB.ExecuteScalar_SP("SpProductUnitsCreate".Trim(), values));
                return retunvalue;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }
        /// <summary>
        /// Sends only the branch and ProductBatchID, not ProductUnitID, so SpProductUnitsDelete
        /// picks the rows by those two keys. The scalar result and any exception are discarded.
        /// </summary>
        public void DeleteUnit()
        {
            try
            {
                object[,] values = { { "@BranchID".Trim(), General.BRANCHID }, { "@ProductBatchID".Trim(), ProductBatchID }};
                int retunvalue = Convert.ToInt32(DB.ExecuteScalar_SP("SpProductUnitsDelete".Trim(), values));
            }
            catch (Exception) { }
        }
        public DataSet IsOtherUnitExistsInPrevTransaction(long ProductBatchID, int Unit1, int Unit2 = 0, int Unit3 = 0, int Unit4 = 0, int Unit5 = 0, int Unit6 = 0, int Unit7 = 0, int Unit8 = 0, int Unit9 = 0, int Unit10 = 0)
        {
            DataSet dt = new DataSet();
           
            try
            {

                object[,] values = { { "@BranchID".Trim(), General.BRANCHID }, { "@ProductBatchID".Trim(), ProductBatchID } ,
             

                    { "@Unit1".Trim(),Unit1},{ "@Unit2".Trim(),Unit2},{ "@Unit3".Trim(),Unit3},{ "@Unit4".Trim(),Unit4},{ "@Unit5".Trim(),Unit5},{ "@Unit6".Trim(),Unit6},
                    { "@Unit7".Trim(),Unit7},{ "@Unit8".Trim(),Unit8},{ "@Unit9".Trim(),Unit9},{ "@Unit10".Trim(),Unit10},
                   };
                dt = DB.ExecuteQuery_SP("SpMultiUnitConversionIsPreviousTransacationofUnit".Trim(), values);
                
                
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }

           
        }
        public DataSet SelectProductUnitPriceDetailsForTransactions(long ProductBatchID)
        {
            object[,] values;
            DataSet dt = new DataSet();
            try
            {
                // The configured number of decimal places from Settings.MainSettings goes to the
                // procedure with the batch and the branch.
                values = new object[,] { { "@ProductBatchID".Trim(), ProductBatchID }, { "@BranchID".Trim(), General.BRANCHID }, { "@DecimalPoints".Trim(), Settings.MainSettings.decimalPoints } };
                dt = DB.ExecuteQuery_SP("SpProductUnitsPriceDetailsSelectForTransaction".Trim(), values);
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }
        /// <summary>
        /// Runs the same SpProductUnitsSelect call as LoadProductUnits, but takes the batch from
        /// the argument instead of the ProductBatchID field.
        /// </summary>
        public DataSet GetProductUnits(long ProductBatchID)
        {
            object[,] values;
            DataSet dt = new DataSet();
            try
            {
                
                values = new object[,] { { "@BranchID".Trim(), General.BRANCHID }, { "@ProductBatchID".Trim(), ProductBatchID } };
                dt = DB.ExecuteQuery_SP("SpProductUnitsSelect".Trim(), values);
               
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }

        /// <summary>
        /// Binds the first table from GetProductUnits, showing UnitName and using ProductUnitID as
        /// the selected value. If no table comes back or the call throws, the combo box is not
        /// rebound.
        /// </summary>
        public void LoadProductUnitsToDropdown(ref ComboBox cbProductUnits,long ProductBatchID)
        {
            DataSet dt = new DataSet();
            
            try
            {
                 dt=GetProductUnits(ProductBatchID);
                if (dt.Tables.Count > 0)
                {
                    
                    cbProductUnits.DataSource = dt.Tables[0];
                    cbProductUnits.DisplayMember = "UnitName";
                    cbProductUnits.ValueMember = "ProductUnitID";
                }
                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the ProductBatchID field, so set it before calling. Returns the DataSet whether or
        /// not it holds a table.
        /// </summary>
        public DataSet LoadProductUnits()
        {
            DataSet dt = new DataSet();
           
            try
            {

                object[,] values = { { "@ProductBatchID".Trim(), ProductBatchID }, { "@BranchID".Trim(), General.BRANCHID } };
                dt = DB.ExecuteQuery_SP("SpProductUnitsSelect".Trim(), values);

                if (dt.Tables.Count > 0)
                {
                    return dt;
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// Sends the given batch and price category to SpProductGetUnit and returns its DataSet, or
        /// an empty one on failure.
        /// </summary>
        public DataSet LoadProductUnitsForKOT(long _ProductBatchID,int PricecategoryId)
        {
            DataSet dt = new DataSet();

            try
            {

                object[,] values = { { "@ProductBatchID".Trim(), _ProductBatchID }, { "@BranchID".Trim(), General.BRANCHID }, { "@PriceCategoryID", PricecategoryId } };
                dt = DB.ExecuteQuery_SP("SpProductGetUnit".Trim(), values);

                if (dt.Tables.Count > 0)
                {
                    return dt;
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// PriceCategoryID defaults to 1. Returns only the first result table, or a new empty
        /// DataTable when there is none or the call throws, so the result is never null.
        /// </summary>
        public DataTable getUnitPrices(long BatchID, int Unitid, int PriceCategoryID = 1)
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] values = { { "@BatchID".Trim(), BatchID }, { "@BranchID".Trim(), General.BRANCHID }, { "@UnitId".Trim(), Unitid }, { "@PriceCategoryID", PriceCategoryID } };
                dt = DB.ExecuteQuery_SP("[SpProductsGetPriceByUnitID]".Trim(), values);
                if (dt.Tables.Count > 0) { return dt.Tables[0]; }
                return new DataTable();
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
    }
}
