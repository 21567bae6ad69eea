/*
 * Keeps one delivery address for a party, filled in by the caller, and sends it to stored
 * procedures through DB, always scoped by General.BRANCHID. Save and Edit call the same
 * insert/update procedure. Delete removes a record by location ID. The select methods read party
 * details or locations, optionally narrowed by party ID or street text. Failures become 0 for the
 * write methods and an empty DataSet for the reads.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace CydaVo.Masters
{
    public class DeliveryLocations
    {
        public String CustomerName;
        public String HouseNo;
        public String BuildingNo;
        public String street;
        public String City;
        public String LandMark;
        public String Remarks;
        public String Phone;
        public String Mobile;
        public Boolean isActive;
        /// <summary>
        /// Used only by Edit and Delete. Save does not send it.
        /// </summary>
        public int LocationID;
        public int PartyID;
        public DeliveryLocations()
        {
            // City alone starts as an empty string. The other strings stay null until set and are
            // passed as they are.
            City = "";
        }
        public int Save()
        {
            int status;
            try
            {
                // Save and Edit use the same procedure. Save leaves out @locationID and @isActive,
                // which Edit adds, so the parameter set is the only difference between the two
                // calls.
                object[,] values = new object[,] { {"@branchID", General.BRANCHID},
                                                   {"@partyID", PartyID},
                                                   {"@customerName", CustomerName},
                                                   {"@houseNo", HouseNo},
                                                   {"@buildingNo", BuildingNo},
                                                   {"@street", street},
                                                   {"@city", City},
                                                   {"@landMark", LandMark},
                                                   {"@remarks", Remarks},
                                                   {"@phone", Phone},
                                                   {"@mobile", Mobile}};
                // A null scalar converts to 0, the same value the catch sets, so the caller sees
                // both as 0.
                status = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.spLoPlDeliveryLocationsInsertUpdate, values));
            }
            catch (Exception)
            {
                status = 0;
            }
            return status;
        }
        public int Edit()
        {
            int status;
            try
            {
                object[,] values = new object[,] { {"@locationID", LocationID},
                                                   {"@branchID", General.BRANCHID},
                                                   {"@partyID", PartyID},
                                                   {"@customerName", CustomerName},
                                                   {"@houseNo", HouseNo},
                                                   {"@buildingNo", BuildingNo},
                                                   {"@street", street},
                                                   {"@city", City},
                                                   {"@landMark", LandMark},
                                                   {"@remarks", Remarks},
                                                   {"@phone", Phone},
                                                   {"@mobile", Mobile},
                                                   {"@isActive", isActive}};

                status = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.spLoPlDeliveryLocationsInsertUpdate, values));

            }
            catch (Exception)
            {
                // Any exception, from the call or the conversion, is reported only as 0.
                status = 0;
            }
            return status;
        }
        public int Delete()
        {
            try
            {
                object[,] values = new object[,] {{"@branchID", General.BRANCHID},
                                                  {"@locationID", LocationID}};

                // The procedure's scalar is returned as an int, and exceptions become 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.spLoPlDeliveryLocationsDelete, values));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public DataSet SelectPartyDetailsForDelivery()
        {
            // Empty until the query succeeds, so an exception returns an empty DataSet rather than
            // null. Every select method below uses the same pattern.
            DataSet ds = new DataSet();
            try
            {
                object[,] values = new object[,] {{"@branchID", General.BRANCHID}};

                ds = DB.ExecuteQuery_SP(CommandText.spLoPlDeliveryLocationsSelectPartyDetails, values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        public DataSet SelectDeliveryLocations()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] values = new object[,] {{"@branchID", General.BRANCHID}};

                ds = DB.ExecuteQuery_SP(CommandText.spLoPlDeliveryLocationsSelect, values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        public DataSet SelectDeliveryLocations(int PartyID)
        {
            DataSet ds = new DataSet();
            try
            {
                // The parameter hides the PartyID field, so the argument is used here and the
                // field is ignored.
                object[,] values = new object[,] {{"@branchID", General.BRANCHID},
                                                  {"@partyID", PartyID}};

                ds = DB.ExecuteQuery_SP(CommandText.spLoPlDeliveryLocationsSelect, values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        public DataSet SelectDeliveryLocations(string Address)
        {
            DataSet ds = new DataSet();
            try
            {
                // The search text goes in as @street. The string overload filters by street, while
                // the int overload filters by party.
                object[,] values = new object[,] {{"@branchID", General.BRANCHID},
                                                  {"@street", Address}};

                ds = DB.ExecuteQuery_SP(CommandText.spLoPlDeliveryLocationsSelect, values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
    }
}
