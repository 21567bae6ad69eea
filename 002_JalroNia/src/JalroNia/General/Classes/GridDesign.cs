/*
 * Holds a named grid layout, with its title, colours, font and word wrap, and saves it through two
 * stored procedures. SaveMaster sends the instance fields together with the current branch and
 * user ids. SaveDetails sends one column's settings, passed as arguments, together with a master
 * id and the branch. Both return the procedure's scalar result as an int, or 0 on any exception.
 */
using ZenbeVia;
using System;

namespace JalroNia.General.Classes
{

    public class GridDesign
    {
        #region "Variable Declaration"

        public string GridCode;
        public string Title;
        /// <summary>
        /// The colours are kept and sent as plain integers; this class does no colour conversion.
        /// </summary>
        public int BackColour;
        public int BackColourHead;
        public int ForeColour;
        public int ForeColourHead;
        public int GridColour;
        public int GridColourHead;
        public int AlternativeColour;
        public String FontName;
        public float FontSize;
        public bool FontBold;
        public bool WordWrap;


        #endregion

        #region"Public Function"
        /// <summary>
        /// Every field goes out as it stands; GridCode, Title and FontName are null unless the
        /// caller sets them, since the constructor initialises nothing.
        /// </summary>
        public int SaveMaster()
        {
            try
            {
                object[,] objSelParam = {   {"@BranchID", ZenbeVia.General.BRANCHID},                                           
                                            {"@GridCode", GridCode},
                                            {"@Title", Title}, 
                                            {"@BackColour", BackColour},
                                            {"@BackColourHead", BackColourHead},
                                            {"@ForeColour", ForeColour},
                                            {"@ForeColourHead", ForeColourHead},
                                            {"@GridColour", GridColour},
                                            {"@GridColourHead", GridColourHead},
                                            {"@AlternativeColour", AlternativeColour},
                                            {"@FontName", FontName},
                                            {"@FontSize", FontSize}, 
                                            {"@FontBold", FontBold},
                                            {"@WordWrap", WordWrap},
                                            {"@USERID", ZenbeVia.General.USERID}
                                        };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSAVEGRIDDESIGNMASTER", objSelParam));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }

        public int SaveDetails(long GridDesignMasterID, int ColumnIndex, string ColumnName, string ColumnText, float ColumnWidth, int DisplayOrder, int Alignment, bool FontBold, int FontColour, float FontSize)
        {
            try
            {
                object[,] objSelParam = {   {"GridDesignMasterID", GridDesignMasterID},                                           
                                            {"@ColumnIndex", ColumnIndex},
                                            {"@ColumnName", ColumnName},
                                            {"@ColumnText", ColumnText}, 
                                            {"@ColumnWidth", ColumnWidth},
                                            {"@DisplayIndex", DisplayOrder},
                                            {"@Alignment", Alignment},
                                            {"@FontBold", FontBold},
                                            {"@FontColour", FontColour},
                                            {"@FontSize", FontSize}, 
                                            {"@BranchID", ZenbeVia.General.BRANCHID}
                                        };
                // A failed save and a procedure result of 0 both return 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSAVEGRIDDESIGNDETAILS", objSelParam));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }
        #endregion"Public Function"

        #region "Constructor"
        /// <summary>
        /// Leaves every field at its default: null strings, zero numbers and false flags.
        /// </summary>
        public GridDesign()
        {
        }
        #endregion
    }
}
