/*
 * Saves a grid's visual layout through stored procedures. SaveMaster writes the grid-wide colours,
 * font and row height held in the instance's public fields, SaveDetails writes one column's
 * settings per call under a master ID given by the caller, and ResetGridDesings acts on the stored
 * settings of one grid code. Every call adds the current branch from General.BRANCHID, and the
 * master save also adds General.USERID. Each method turns the procedure's scalar result into an
 * int and returns 0 when any exception is thrown.
 */
using System;

namespace ZenbeVia
{
    public class GridDesign
    {

        public string FormCode;
        public string GridCode;
        public string Title;
        /// <summary>
        /// Colour values are plain ints passed to the procedure unchanged; nothing here converts
        /// them to or from a Color.
        /// </summary>
        public int BackColour;
        public int BackColourHead;
        public int ForeColour;
        public int ForeColourHead;
        public int GridColour;
        public int GridColourHead;
        public int RowHeight;
        public int AlternativeColour;
        public string FontName;
        public float FontSize;
        public bool FontBold;
        public bool WordWrap;

        /*
         * ====== Save Grid Design Master ======
         * ------------------------------------
         * Function return 0/GridDesignID
         * ------------------------------------ */

        public int SaveMaster()
        {
            try
            {
                // Set the fields before calling, since this array reads them at call time; each
                // row pairs a parameter name with the value DB.ExecuteScalar_SP receives.
                object[,] PassValues = new object[,] {
                    { "@BranchID", General.BRANCHID },
                    { "@GridCode", GridCode },
                    { "@Title", Title },
                    { "@BackColour", BackColour },
                    { "@BackColourHead", BackColourHead },
                    { "@ForeColour", ForeColour },
                    { "@ForeColourHead", ForeColourHead },
                    { "@GridColour", GridColour },
                    { "@GridColourHead", GridColourHead },
                    { "@AlternativeColour", AlternativeColour },
                    { "@FontName", FontName },
                    { "@FontSize", FontSize },
                    { "@FontBold", FontBold},
                    { "@WordWrap", WordWrap },
                    { "@USERID", General.USERID },
                    { "@RowHeight", RowHeight }
                };
                // A null scalar converts to 0 without throwing, while a DBNull result throws and
                // is caught, so both end as 0, the same value a failed save returns.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSAVEGRIDDESIGNMASTER", PassValues));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /*
         * ====== Reset Grid Designs ======
         * ------------------------------------
         * Search & Delete existed grid settings
         * ------------------------------------ */

        public int ResetGridDesings(string GridviewCode)
        {
            try
            {
                // Only the branch and the given grid code go to the procedure; none of the
                // instance's fields are read here.
                object[,] PassValues = new object[,] {
                    { "@BranchID", General.BRANCHID },
                    { "@GridviewCode", GridviewCode }
                };


                return Convert.ToInt32(DB.ExecuteScalar_SP("spRESETGRIDDESIGNS", PassValues));
            }
            catch (Exception)
            {
            }
            // Reached only when the call throws, because the try block returns on every other
            // path.
            return 0;
        }

        /*
         * ===== Save the Special details about particular column
         * ------------------------------------ */

        public int SaveDetails(long GridDesignMasterID, int ColumnIndex, string ColumnName, string ColumnText, float ColumnWidth, int DisplayIndex, int Alignment, bool FontBold, int FontColour, float FontSize, bool IsVisible, bool isReadOnly)
        {
            try
            {
                // One call stores one column, so a full grid takes one call per column with the
                // same master ID; the FontBold parameter, not the field of the same name, is what
                // this array sends.
                object[,] PassValues = new object[,] {
                    {"GridDesignMasterID", GridDesignMasterID},
                    { "@ColumnIndex", ColumnIndex },
                    { "@ColumnName", ColumnName },
                    { "@ColumnText", ColumnText },
                    { "@ColumnWidth", ColumnWidth },
                    { "@DisplayIndex", DisplayIndex },
                    { "@Alignment", Alignment },
                    { "@FontBold", FontBold },
                    { "@FontColour", FontColour },
                    { "@FontSize", FontSize },
                    { "@IsVisible", IsVisible },
                    { "@isReadOnly", isReadOnly },
                    { "@BranchID", General.BRANCHID }
                };
                // Same result rule as SaveMaster: any exception, including a DBNull scalar that
                // cannot be converted, gives 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSAVEGRIDDESIGNDETAILS", PassValues));
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
