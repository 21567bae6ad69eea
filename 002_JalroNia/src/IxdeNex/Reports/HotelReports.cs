/*
 * Runs hotel sales and collection reports as stored procedures through
 * ZenbeVia.DB.ExecuteQuery_SP. Each method builds a two-column object array of parameter names and
 * values. It always starts with @BranchID, read from ZenbeVia.General.BRANCHID at call time, then
 * the caller's date range, plus a time filter for the two counter-wise collection reports that
 * take one. Methods returning DataSet pass on whatever the procedure produced. Methods returning
 * DataTable pick one result table and fall back to an empty table when none comes back.
 */
using System.Data;

namespace IxdeNex.Reports
{
	/// <summary>
	/// The class has no fields, so calls can come in any order; the only shared input is the static
	/// branch ID, so changing BRANCHID between calls changes which branch later reports cover.
	/// </summary>
	public class HotelReports
	{
		/// <summary>
		/// The time arguments are sent even when CreatedTimeWise is false, because DateTime is a
		/// value type and cannot be left out; how the procedure uses them is decided there.
		/// </summary>
		public DataSet GetCounterWiseCollectionSummary(System.DateTime FromDate, System.DateTime ToDate, bool CreatedTimeWise, System.DateTime FromTime, System.DateTime ToTime)
		{
			DataSet myDataSet = new DataSet();
			// Each row pairs a parameter name with its value, and the names have to match the
			// procedure's parameter names.
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate},
				{"@CreatedTimeWise", CreatedTimeWise},
				{"@FromTime", FromTime},
				{"@ToTime", ToTime}
			};
			// The DataSet from the call replaces the empty one made above, so the caller gets
			// every result set the procedure returned.
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseCollectionSummary", values);
			return myDataSet;
		}

        /// <summary>
        /// Sends only branch and date range, and returns the DataSet as the procedure produced it.
        /// </summary>
        public DataSet GetFoodCostingReport(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetFoodCostingReport", values);
            return myDataSet;
        }
		/// <summary>
		/// Takes the same six parameters as GetCounterWiseCollectionSummary and differs only in the
		/// procedure it calls, so a filter added to one has to be added to the other for both to
		/// take the same inputs.
		/// </summary>
		public DataSet GetCounterWiseCollectionDetails(System.DateTime FromDate, System.DateTime ToDate, bool CreatedTimeWise, System.DateTime FromTime, System.DateTime ToTime)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate},
				{"@CreatedTimeWise", CreatedTimeWise},
				{"@FromTime", FromTime},
				{"@ToTime", ToTime}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseCollectionDetails", values);
			return myDataSet;
		}

		/// <summary>
		/// Returns only the first result table, and any further result sets from the procedure are
		/// dropped.
		/// </summary>
		public DataTable GetCounterWiseFCAmountSummary(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			DataTable myComboDataTable = new DataTable();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseFCAmountSummary", values);
			// With no result tables, the empty DataTable created above is returned instead of
			// null, so callers can read Rows.Count straight away.
			if (myDataSet.Tables.Count > 0)
			{
				myComboDataTable = myDataSet.Tables[0];
            }
			return myComboDataTable;
		}
        /// <summary>
        /// Follows the same first-table-or-empty pattern as GetCounterWiseFCAmountSummary.
        /// </summary>
        public DataTable GetTipReport(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            DataTable myComboDataTable = new DataTable();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetTipReport", values);
            if (myDataSet.Tables.Count > 0)
            {
                myComboDataTable = myDataSet.Tables[0];
            }
            return myComboDataTable;
        }
        /// <summary>
        /// Same first-table-or-empty pattern; only the procedure name differs.
        /// </summary>
        public DataTable GetPaytypeSummaryReport(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            DataTable myComboDataTable = new DataTable();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetPaytypeSummaryReport", values);
            if (myDataSet.Tables.Count > 0)
            {
                myComboDataTable = myDataSet.Tables[0];
            }
            return myComboDataTable;
        }
        /// <summary>
        /// Same first-table-or-empty pattern as the reports above.
        /// </summary>
        public DataTable GetMenuEngineeringReport(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            DataTable myComboDataTable = new DataTable();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            // This procedure uses the SP_HTL_ prefix, not SP_Hotel_, so look it up under that name
            // in the database.
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_HTL_GetMenuEngineeringReport", values);
            if (myDataSet.Tables.Count > 0)
            {
                myComboDataTable = myDataSet.Tables[0];
            }
            return myComboDataTable;
        }
        /// <summary>
        /// Same first-table-or-empty pattern; extra result sets are discarded.
        /// </summary>
        public DataTable GetReprintDetails(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            DataTable myComboDataTable = new DataTable();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetReprintDetails", values);
            if (myDataSet.Tables.Count > 0)
            {
                myComboDataTable = myDataSet.Tables[0];
            }
            return myComboDataTable;
        }
		/// <summary>
		/// Unlike GetCounterWiseFCAmountSummary, this takes the last table: with 3 result sets,
		/// Count - 1 = 2 selects Tables[2].
		/// </summary>
		public DataTable GetCounterWiseFCAmountDetails(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			DataTable myComboDataTable = new DataTable();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseFCAmountDetails", values);
			if (myDataSet.Tables.Count > 0)
			{
				// The details are the procedure's last result set: the second of two, or its only one.
				myComboDataTable = myDataSet.Tables[myDataSet.Tables.Count - 1];
			}
			return myComboDataTable;
		}
		/// <summary>
		/// Returns the whole DataSet, so every result table reaches the caller.
		/// </summary>
		public DataSet GetAdvSalesWithAPCReport(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			DataTable myComboDataTable = new DataTable();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            // The three parameters match the other date-range reports.
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetAdvSalesWithAPCReport", values);

			return myDataSet;
		}

		/// <summary>
		/// The hour-wise variants take only dates, with no CreatedTimeWise or time filter.
		/// </summary>
		public DataSet GetCounterWiseCollectionSummaryHourWise(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseCollectionSummaryHourWise", values);
			return myDataSet;
		}
		/// <summary>
		/// Pairs with GetCounterWiseCollectionSummaryHourWise and sends the same three parameters
		/// to a separate procedure.
		/// </summary>
		public DataSet GetCounterWiseCollectionDetailsHourwise(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetCounterWiseCollectionDetailsHourwise", values);
			return myDataSet;
		}

        /// <summary>
        /// Returns the full DataSet from SP_Hotel_GetTypeWiseCollectionSummary.
        /// </summary>
        public DataSet GetTypeWiseCollectionSummary(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            object[,] values = new object[,]
            {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetTypeWiseCollectionSummary", values);
            return myDataSet;
        }

		/// <summary>
		/// Calls SP_Hotel_GetProductWiseSalesSummary; callers must use this method name with its
		/// exact spelling.
		/// </summary>
		public DataSet GeTProductWiseSalesSummary(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetProductWiseSalesSummary", values);
			return myDataSet;
		}

		/// <summary>
		/// Same parameters as GeTProductWiseSalesSummary, sent to the hour-wise procedure.
		/// </summary>
		public DataSet GeTProductWiseSalesSummaryHourwise(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetProductWiseSalesSummaryHourwise", values);
			return myDataSet;
		}

		/// <summary>
		/// Same three parameters, sent to the type-and-product hour-wise procedure.
		/// </summary>
		public DataSet GetTypeAndProductWiseSalesSummaryHourwise(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetTypeAndProductWiseSalesSummaryHourwise", values);
			return myDataSet;
		}
		/// <summary>
		/// Uses the Select prefix, but it builds and runs its query the same way as the Get
		/// methods.
		/// </summary>
		public DataSet SelectProductwiseOrderSummary(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{ "@BranchID", ZenbeVia.General.BRANCHID},
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetProductwiseOrderSummary", values);
			return myDataSet;
		}

        public DataSet SelectDailyCashBalanceReport(System.DateTime FromDate, System.DateTime ToDate)
        {
            DataSet myDataSet = new DataSet();
            object[,] values = new object[,]
            {
                { "@BranchID", ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            // This procedure uses the SP_HT_ prefix, so search for it by that name.
            myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_HT_GetDailyCashBalanceReport", values);
            return myDataSet;
        }
		/// <summary>
		/// Returns all result sets of SP_Hotel_GetOrderHistory for the branch and date range.
		/// </summary>
		public DataSet SelectOrderHistory(System.DateTime FromDate, System.DateTime ToDate)
		{
			DataSet myDataSet = new DataSet();
			object[,] values = new object[,]
			{
				{"@BranchID",ZenbeVia.General.BRANCHID },
				{"@FromDate", FromDate},
				{"@ToDate", ToDate}
			};
			myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SP_Hotel_GetOrderHistory", values);
			return myDataSet;
		}
	}
}
