namespace IxdeNex.Masters
{

	public partial class Products
	{

		/// <summary>
		/// Saves a batch through S_ProductMaster and reads the new barcode and batch id from the
		/// first row of the second result table. Both are stored on the instance. Any exception,
		/// including a missing table or row, makes it return 0.
		/// </summary>
		public long SaveBatchOld()
		{
			try
			{
				// A zero display cost falls back to the standard purchase price before the
				// parameters are built. For example, DisplayCost 0 and StdPurchasePrice 45.5 send
				// 45.5. The field itself is changed, so later reads on this instance see 45.5.
				if (DisplayCost == 0) DisplayCost = StdPurchasePrice;

				// Each row pairs a procedure parameter name with its value. Branch and user come
				// from ZenbeVia.General rather than from the instance, and @BaseUnitMBarCode is
				// always sent as 0.
				object[,] args3 = {{"@ProductID", ProductID}, {"@ShelfID", ShelfID}, {"@AutoBarcode", AutoBarcode}, {"@MannualBarcode", MannualBarcode}, {"@WarehouseID", WarehouseID}, {"@MfgDate", MfgDate}, {"@ExpiryDate", ExpiryDate}, {"@BatchNo", BatchNo}, {"@BranchID", ZenbeVia.General.BRANCHID}, {"@BrandID", BrandID}, {"@StdPurchasePrice", StdPurchasePrice}, {"@StdSalesPrice", StdSalesPrice}, {"@MRP", MRP}, {"@ModelNumber", ModelNumber}, {"@Specification", Specification}, {"@UPCCode", UPCCode}, {"@Packing", Packing}, {"@PackingUnitID", PackingUnitID}, {"@DefSalesUnitID", DefSalesUnitID}, {"@DefPurchaseUnitID", DefPurchaseUnitID}, {"@DefReportUnitID", DefReportUnitID}, {"@OnlineStatus", OnlineStatus}, {"@IsActive", IsActive}, {"@OpeningStock", OpeningStock}, {"@OpeningStockNOs", OpeningStockNOs}, {"@OpeningDate", OpeningDate}, {"@WarrantyPeriod", WarrantyPeriod}, {"@PartNumber", PartNumber}, {"@RefItemID", RefItemID}, {"@RefItemName", RefItemName}, {"@MargingPerc", MargingPerc}, {"@LandingCost", LandingCost}, {"@StockInNOs", StockInNOs}, {"@UserID", ZenbeVia.General.USERID}, {"@SupplierLedgerID", SupplierLedgerID}, {"@MinSalePrice", MinSalePrice}, {"@Unit2ID", Unit2ID}, {"@Unit3ID", Unit3ID}, {"@Unit2Qty", Unit2Qty}, {"@Unit3Qty", Unit3Qty}, {"@Unit2Barcode", Unit2Barcode}, {"@Unit3Barcode", Unit3Barcode}, {"@Unit2SalesPrice", Unit2SalesPrice}, {"@Unit3SalesPrice", Unit3SalesPrice}, {"@Unit2MRP", Unit2MRP}, {"@Unit3MRP", Unit3MRP}, {"@Unit2MinSalesRate", Unit2MinSalesRate}, {"@Unit3MinSalesRate", Unit3MinSalesRate}, {"@PrevProductBatchID", PrevProductBatchID}, {"@Location", Location}, {"@BaseUnitMBarCode", 0}, {"@BaseUnitRemarks", BaseUnitRemarks}, {"@DisplayCost", DisplayCost}};
				System.Data.DataSet Ds = new System.Data.DataSet();
				Ds = ZenbeVia.DB.ExecuteQuery_SP("S_ProductMaster", args3);
				// If this line succeeds but the next one throws, AutoBarcode keeps the new value
				// while the method returns 0.
				AutoBarcode = System.Convert.ToInt64(Ds.Tables[1].Rows[0]["NewBarcode"]);
				// The assignment expression both stores the id on the instance and yields it as
				// the return value.
				return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[1].Rows[0]["ProductBatchID"]));
			}
			catch (System.Exception)
			{
				return 0;
			}
		}


		/// <summary>
		/// Sends a longer parameter list than SaveBatchOld, including the machine name,
		/// unit-selection and free-item fields. It then accepts several possible result shapes.
		/// </summary>
		public long SaveBatch()
		{
			try
			{
				if (DisplayCost == 0) DisplayCost = StdPurchasePrice;

				object[,] args3 = {{"@ProductID", ProductID}, {"@ShelfID", ShelfID}, {"@AutoBarcode", AutoBarcode}, {"@MannualBarcode", MannualBarcode}, {"@WarehouseID", WarehouseID}, {"@MfgDate", MfgDate}, {"@ExpiryDate", ExpiryDate}, {"@BatchNo", BatchNo}, {"@BranchID", ZenbeVia.General.BRANCHID}, {"@BrandID", BrandID}, {"@StdPurchasePrice", StdPurchasePrice}, {"@StdSalesPrice", StdSalesPrice}, {"@MRP", MRP}, {"@MinSalePrice", MinSalePrice}, {"@ModelNumber", ModelNumber}, {"@Specification", Specification}, {"@UPCCode", UPCCode}, {"@Packing", Packing}, {"@PackingUnitID", PackingUnitID}, {"@DefSalesUnitID", DefSalesUnitID}, {"@DefPurchaseUnitID", DefPurchaseUnitID}, {"@DefReportUnitID", DefReportUnitID}, {"@OnlineStatus", OnlineStatus}, {"@IsActive", IsActive}, {"@OpeningStock", OpeningStock}, {"@OpeningStockNOs", OpeningStockNOs}, {"@OpeningDate", OpeningDate}, {"@WarrantyPeriod", WarrantyPeriod}, {"@PartNumber", PartNumber}, {"@RefItemID", RefItemID}, {"@RefItemName", RefItemName}, {"@MargingPerc", MargingPerc}, {"@LandingCost", LandingCost}, {"@StockInNOs", StockInNOs}, {"@UserID", ZenbeVia.General.USERID}, {"@Unit2ID", Unit2ID}, {"@Unit2Qty", Unit2Qty}, {"@Unit2SalesPrice", Unit2SalesPrice}, {"@Unit2MRP", Unit2MRP}, {"@SupplierLedgerID", SupplierLedgerID}, {"@UnitMBarCode", UnitMBarCode}, {"@IsForm6_2", IsForm6_2}, {"@FreeItmBatchID", FreeItmBatchID}, {"@VType", VType}, {"@MachineName", System.Environment.MachineName}, {"@PackingSlip", PackingSlip}, {"@SelectedUnit", SelectedUnit}, {"@SelectedProductBatchID", SelectedProductBatchID}, {"@Unit3ID", Unit3ID}, {"@Unit3Qty", Unit3Qty}, {"@Unit2Barcode", Unit2Barcode}, {"@Unit3Barcode", Unit3Barcode}, {"@Unit3SalesPrice", Unit3SalesPrice}, {"@Unit3MRP", Unit3MRP}, {"@Unit2MinSalesRate", Unit2MinSalesRate}, {"@Unit3MinSalesRate", Unit3MinSalesRate}, {"@PrevProductBatchID", PrevProductBatchID}, {"@Location", Location}, {"@BaseUnitMBarCode", 0}, {"@BaseUnitRemarks", BaseUnitRemarks}, {"@DisplayCost", DisplayCost}};

				System.Data.DataSet Ds = new System.Data.DataSet();
				// The global flag alone decides which of the two procedures runs. Both receive the
				// same parameters.
				if (ZenbeVia.General.IS_APP_GLOBAL == true)
				{
					Ds = ZenbeVia.DB.ExecuteQuery_SP("SP_ProductMasterGlobal", args3);
				}
				else
				{
					Ds = ZenbeVia.DB.ExecuteQuery_SP("SP_ProductMaster", args3);
				}
				// The reads below form a chain of fallbacks over table and column pairs, tried in
				// table order 1, 0, 2, 3, 4, 5. The first pair whose row exists and whose two
				// values convert to long supplies the result. For example, a result with only one
				// table makes Tables[1] throw, so the second attempt reads AutoBarcode and
				// PbatchID from table 0.
				try
				{
					AutoBarcode = System.Convert.ToInt64(Ds.Tables[1].Rows[0]["AutoBarcode"]);
					return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[1].Rows[0]["ProductBatchID"]));
				}
				catch (System.Exception)
				{
					try
					{
						// Each attempt overwrites AutoBarcode only when its own read succeeds. A
						// value set by an earlier, half-successful attempt can therefore survive a
						// final return of 0.
						AutoBarcode = System.Convert.ToInt64(Ds.Tables[0].Rows[0]["AutoBarcode"]);

						return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[0].Rows[0]["PbatchID"]));

					}
					catch (System.Exception)
					{

						try
						{
							AutoBarcode = System.Convert.ToInt64(Ds.Tables[2].Rows[0]["SaveObject"]);

							return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[2].Rows[0]["ProductBatchID"]));

						}
						catch (System.Exception)
						{

							try
							{
								AutoBarcode = System.Convert.ToInt64(Ds.Tables[3].Rows[0]["ReturedID"]);
								return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[3].Rows[0]["BatchID"]));
							}
							catch (System.Exception)
							{


								try
								{
									AutoBarcode = System.Convert.ToInt64(Ds.Tables[4].Rows[0]["ID"]);
									return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[4].Rows[0]["BCHID"]));
								}
								catch (System.Exception)
								{

									try
									{
										AutoBarcode = System.Convert.ToInt64(Ds.Tables[5].Rows[0]["Actions"]);
										return (ProductBatchID = System.Convert.ToInt64(Ds.Tables[5].Rows[0]["CURBCH"]));
									}
									catch (System.Exception)
									{
										// Reached only when every table and column pair fails.
										// ProductBatchID keeps its previous value, since it is
										// assigned only on a successful read.
										return 0;
									}

								}

							}

						}

					}

				}


			}

			catch (System.Exception)
			{
				// Catches failures while building the parameters or running the procedure, before
				// any result is read.
				return 0;
			}


		}


		/// <summary>
		/// Returns the amount from the first row of the procedure's result for this branch and
		/// serial. It returns 0 when there are no rows or when any step throws.
		/// </summary>
		public double GetProductLastSoldSerialwisePrice(string Serial)
		{
			object[,] args0;
			double m_salesPrice = 0;
			System.Data.DataSet m_Combo = new System.Data.DataSet();
			try
			{
				args0 = new object[,]{{"@BranchID", ZenbeVia.General.BRANCHID}, {"@Serial", Serial}};
				m_Combo = ZenbeVia.DB.ExecuteQuery_SP("S_GetProductLastSoldSerialwisePrice", args0);
				if (m_Combo.Tables[0].Rows.Count > 0)
				{
					// The value goes through ToString before conversion, so a database null
					// becomes an empty string and throws. The catch then leaves the price at 0.
					m_salesPrice = System.Convert.ToDouble(m_Combo.Tables[0].Rows[0]["Amt"].ToString());
				}
				else
				{
					m_salesPrice = 0;
				}

			}

			catch (System.Exception)
			{
			}
			return m_salesPrice;
		}

		/// <summary>
		/// Returns the procedure's scalar as an int. A failed call or a failed conversion yields 0.
		/// </summary>
		public int SaveProductNotes()
		{
			try
			{
				object[,] args4 = {{"@ProductID", ProductID}, {"@BranchID", ZenbeVia.General.BRANCHID}, {"@Notes1", Notes1}, {"@Notes2", Notes2}, {"@Notes3", Notes3}, {"@Notes4", Notes4}, {"@Notes5", Notes5}, {"@Notes6", Notes6}, {"@Notes7", Notes7}, {"@Notes8", Notes8}, {"@Notes9", Notes9}, {"@Notes10", Notes10}};

				return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_ProductNotes_save", args4));
			}
			catch (System.Exception)
			{
				return 0;

			}

		}


		/// <summary>
		/// Unlike the other methods, this has no exception handling, so failures reach the caller.
		/// It reads ProductBatchID from the instance, which must already be set, for example by
		/// SaveBatch.
		/// </summary>
		public double LoadMultiFactor(int PUnitID)
		{

			double ReturnValue = 1;
			object[,] args2 = {{"@BranchID", ZenbeVia.General.BRANCHID}, {"@ProductBatchID", ProductBatchID}, {"@PUnitID", PUnitID}};
			// The starting value of 1 is always replaced by whatever Val returns for the scalar.
			ReturnValue = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("S_LoadMultiFactor", args2));

			return ReturnValue;

		}

    }

}
