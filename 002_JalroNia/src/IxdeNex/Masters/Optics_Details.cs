/*
 * Carries one set of per-eye readings (SPH, CYL, AXIS, VN) for right and left, plus a type and
 * remarks, linked to a party and the current branch. Upsert sends every field with its ID to
 * SP_INVOptic_Details_Upsert and turns the scalar into an int. LoadVisionDetails reads the rows
 * for one party. Both methods catch all exceptions, returning 0 or an empty DataSet.
 */
using ZenbeVia;
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public class Optics_Details
    {
        public int ID;
        public int PartyID;
        public string Ctype;
        public string RE_SPH;
        public string RE_CYL;
        public string RE_AXIS;
        public string RE_VN;
        public string LE_SPH;
        public string LE_CYL;
        public string LE_AXIS;
        public string LE_VN;
        public string REMARKS;

        /// <summary>
        /// Every string starts as "", so any field the caller leaves unset reaches Upsert as an
        /// empty string rather than null.
        /// </summary>
        public Optics_Details()
        {
            ID = 0;
            PartyID = 0;
            Ctype = "";
            RE_SPH = "";
            RE_CYL = "";
            RE_AXIS = "";
            RE_VN = "";
            LE_SPH = "";
            LE_CYL = "";
            LE_AXIS = ""; 
            LE_VN = "";
            REMARKS = "";
        }

        public int Upsert()
        {
            try
            {
                object[,] param = {
                        { "ID",ID },
                        { "BranchID",General.BRANCHID },
                        { "PartyID",PartyID },
                        { "Ctype",Ctype },
                        { "RE_SPH",RE_SPH },
                        { "RE_CYL",RE_CYL },
                        { "RE_AXIS",RE_AXIS },
                        { "RE_VN",RE_VN },
                        { "LE_SPH",LE_SPH },
                        { "LE_CYL",LE_CYL },
                        { "LE_AXIS",LE_AXIS },
                        { "LE_VN",LE_VN },
                        { "REMARKS",REMARKS } 
                };
                // The "0" prefix makes a missing scalar parse. null?.ToString() is null, and "0" +
                // null gives "0", which parses to 0. A scalar of 15 becomes "015" and parses as
                // 15. Any parse failure falls to the catch and returns 0.
                return Convert.ToInt32("0" + DB.ExecuteScalar_SP("SP_INVOptic_Details_Upsert", param)?.ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet LoadVisionDetails(int PartyID)
        {
            DataSet DS = new DataSet();
            try
            {
                // The PartyID argument hides the field of the same name, so the value sent is the
                // argument, not this object's PartyID.
                object[,] param = { 
                        { "PartyID", PartyID }, { "BranchID", General.BRANCHID } 
                        };
                DS = DB.ExecuteQuery_SP("SP_INVOptic_Details_GetByPartyForVisionHistory", param);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
 
    }
}
