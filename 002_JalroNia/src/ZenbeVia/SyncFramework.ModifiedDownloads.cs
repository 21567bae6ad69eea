/*
 * Copies rows in ID-ordered chunks between the local database and the sync service held in
 * objSync, as steps of SyncFramework. The upload methods take a start ID from the filtered first
 * table of dsServerMaxIDs and an end ID from dsMaxIDs. They read local chunks and send each one
 * through an objSync insert, then move the start to the last row's ID. The download methods ask
 * objSync for rows changed since a date held in dsModifiedDate and write each chunk to a stored
 * procedure through DB, moving a cursor to the last row's key until it reaches the max. The Load
 * methods fill dsModifiedDate and dsProductDbChangeIds, so they must run before the downloads that
 * read those fields; each upload and download step reports progress through SetProgressMessage and
 * returns false on any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;




namespace ZenbeVia
{
   public partial class SyncFramework
    {

/***************************************** FUNCTIONS FOR UPLOAD *******************************************/

       private bool UploadFinancialYears()
       {
           // Any exception here, including a missing row in either max-ID table, ends the method
           // with false, so callers can tell it apart from a completed upload.
           try
           {

               // Progress text is set before any ID lookup, so it still shows when the lookup
               // below fails.
               SetProgressMessage(VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802337248));

               DataSet ds = new DataSet();

               Int64  min, max;
               // The filter is set on the table's shared DefaultView, so it stays in effect for
               // any later reader of that view; ToTable copies only the matching rows.
               DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
               dv.RowFilter = VSb8aYHvXo(262680825 ^ 262829719);
               // Rows[0] must exist after the filter, or the IndexOutOfRangeException is caught
               // by the outer catch and nothing is uploaded.
               min = Convert.ToInt64(VSb8aYHvXo(-(1032776971) ^ -1032779803) + dv.ToTable().Rows[0][VSb8aYHvXo(59820040 ^ 59958728)].ToString());
               // min comes from dsServerMaxIDs and max from dsMaxIDs. If max is not above min, the
               // loop never runs and the method returns true with nothing sent.
               dv = dsMaxIDs.Tables[0].DefaultView;
               dv.RowFilter = VSb8aYHvXo(-1242345974 << 3 ^ -1348979138);
               max = Convert.ToInt64(VSb8aYHvXo(350793345 - -527576921 ^ 878364874) + dv.ToTable().Rows[0][VSb8aYHvXo(-(1360328099) ^ -1360451683)].ToString());

               // i starts at 1 and is incremented before the message, so a first chunk of 500 rows
               // reports 1000 (2 × 500). The shown value is i times the latest chunk size, not a
               // running total.
               int dataLength = 0, i = 1, failedcount = 0;
               while (max > min)
               {
                   // The current min is the start of each chunk. After a successful insert, min
                   // becomes the last row's ID, so the loop only ends if that ID grows on each
                   // pass.
                   ds = Get_FinancialYears(General.BRANCHID, min);
                   bool result = objSync.Insert_FinancialYears(ds);
                   if (result)
                   {
                       dataLength = ds.Tables[0].Rows.Count;
                       // If the chunk came back empty, dataLength is 0 and Rows[-1] throws. The
                       // catch then ends the loop and reports failure.
                       min = Convert.ToInt64(VSb8aYHvXo(-192522735 ^ -192527615) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(~783117117 ^ -783122954)].ToString());
                       i++;
                       SetProgressMessage(VSb8aYHvXo(1598712467 >> 4 ^ 100131333)  + (i * dataLength).ToString());
                   }
                   else
                   {
                       // A failed insert leaves min unchanged, so the same chunk is read and sent
                       // again. The count is never reset after a success, so the second failure
                       // anywhere in the run returns false.
                       failedcount = failedcount + 1;
                       if (failedcount > 1) return false;
                   }
               }
           }
           catch (Exception)
           {
               return false;
           }
           return true;
       }



       /// <summary>
       /// Uses the same chunked pattern as UploadFinancialYears, but for users. Get_Users reads
       /// each chunk from min and objSync.Insert_Users sends it. The method returns true once min
       /// reaches max, and false after two failed inserts or any exception.
       /// </summary>
       private bool UploadUsers()
       {
           try
           {

               SetProgressMessage(VSb8aYHvXo(-1807952099 >> 6 ^ -28067914));

               DataSet ds = new DataSet();

               Int64 min, max;
               DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
               dv.RowFilter = VSb8aYHvXo(-824420023 >> 3 ^ -103163277);
               min = Convert.ToInt64(VSb8aYHvXo(-1650514389 ^ -1650511045) + dv.ToTable().Rows[0][VSb8aYHvXo(262680825 ^ 262806841)].ToString());
               dv = dsMaxIDs.Tables[0].DefaultView;
               dv.RowFilter = VSb8aYHvXo(-(199366083) ^ -199247001); 
               max = Convert.ToInt64(VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603557596) + dv.ToTable().Rows[0][VSb8aYHvXo(~-1956491969 ^ 1956617984)].ToString());

               int dataLength = 0, i = 1, failedcount = 0;
               while (max > min)
               {
                   ds = Get_Users(General.BRANCHID, min);
                   bool result = objSync.Insert_Users(ds);
                   if (result)
                   {
                       dataLength = ds.Tables[0].Rows.Count;
                       // Relies on Get_Users ordering by ID. An empty successful chunk throws here
                       // and is reported as failure.
                       min = Convert.ToInt64(VSb8aYHvXo(202634353 ^ 202629473) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(1800436463 ^ 1800427579)].ToString());
                       i++;
                       SetProgressMessage(VSb8aYHvXo(-514144322 ^ -514227372) + (i * dataLength).ToString());
                   }
                   else
                   {
                       // Failures add up over the whole run; the chunk is retried with the same
                       // min, and the second failure ends the upload.
                       failedcount = failedcount + 1;
                       if (failedcount > 1) return false;
                   }
               }
           }
           catch (Exception)
           {
               return false;
           }
           return true;
       }


        /// <summary>
        /// Replaces dsModifiedDate with the stored procedure's result for the current branch. The
        /// download methods read tables 0, 1, 2, 4 and 5 of it, so this must run before them.
        /// </summary>
        private void LoadLastProductModifiedDates()
        {
            // The field is cleared first, so if the query throws it is left null instead of
            // holding an older result.
            dsModifiedDate = null;
            object[,] np = { { VSb8aYHvXo(-1242324669 ^ -1242320991), General.BRANCHID } };
            dsModifiedDate = DB.ExecuteQuery_SP(VSb8aYHvXo(-(199366083) ^ -199244553), np);
        }

        /// <summary>
        /// Fills dsProductDbChangeIds for the branch. DownloadModifiedProducts reads table 0 and
        /// DownloadModifiedProductBatches reads table 1, and each uses 0 if its value can't be
        /// read.
        /// </summary>
        private void LoadProductDbChangeIdsForDownload()
        {
            dsProductDbChangeIds = null;
            object[,] np = { { VSb8aYHvXo(-1242345974 << 3 ^ -1348829518), General.BRANCHID } };
            dsProductDbChangeIds = DB.ExecuteQuery_SP(VSb8aYHvXo(659049525 ^ 659228963), np);
        }

        /// <summary>
        /// Stores a different stored procedure's result in dsProductDbChangeIds, the same field the
        /// downloads read. It also sets dsModifiedDate to null, so any later step that reads
        /// dsModifiedDate needs it loaded again first.
        /// </summary>
        private void LoadProductDbChangeIdsForUpload()
        {
            dsModifiedDate = null;
            object[,] np = { { VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663768207), General.BRANCHID } };
            dsProductDbChangeIds = DB.ExecuteQuery_SP(VSb8aYHvXo(-258839518 ^ -258922172), np);
        }


        /// <summary>
        /// Loads into the shared dsModifiedDate and also returns it. A query exception is
        /// swallowed, and the result is then null. Calling this between
        /// LoadLastProductModifiedDates and the product downloads changes the tables those
        /// downloads read.
        /// </summary>
        private DataSet LoadLastPrivilegeCardModifiedDate(int BranchID)
        {
            dsModifiedDate = null;
            object[,] np = { { VSb8aYHvXo(1018043853 >> 4 ^ 63631166), BranchID } };
            try
            {
                dsModifiedDate = DB.ExecuteQuery_SP(VSb8aYHvXo(-191598498 ^ -191416852), np);
            }
            catch (System.Exception ex)
            {
                ;
            }
            return dsModifiedDate;
        }

        /// <summary>
        /// Pulls products changed since the date in table 0 of dsModifiedDate from objSync, in
        /// chunks from key 0 up to max, also passing a change ID. Each chunk is saved through a
        /// stored procedure that takes the table as its parameter.
        /// </summary>
        private bool DownloadModifiedProducts()
        {

            try
            {
                

                SetProgressMessage(VSb8aYHvXo(122046380 >> 4 ^ 7752572));

                DataSet ds = new DataSet();
                Int64  min, max;
                // Stays 0 when dsProductDbChangeIds is null, lacks the row, or holds text that
                // won't parse, because the catch swallows the error and the download goes on.
                Int64 ProductDbChangeId = 0;
                try
                {
                    ProductDbChangeId = Convert.ToInt64(VSb8aYHvXo(383550158 ^ 383555550) + dsProductDbChangeIds.Tables[0].Rows[0][VSb8aYHvXo(-1747223275 ^ -1747437329)].ToString());
                }
                catch (Exception) { }

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(59820040 ^ 59958684);
                min = Convert.ToInt64(VSb8aYHvXo(-466986250 >> 3 ^ -58368434) + dv.ToTable().Rows[0][VSb8aYHvXo(-1514709704 ^ -1514835720)].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(286761954 ^ 286625398); 
                max = Convert.ToInt64(VSb8aYHvXo(-358080708 ^ -358086100) + dv.ToTable().Rows[0][VSb8aYHvXo(-1242324669 ^ -1242461053)].ToString());
                // A null dsModifiedDate or a missing table throws here. The outer catch then
                // returns false with nothing downloaded.
                DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0][VSb8aYHvXo(~-1007458912 ^ 1007596817)].ToString());



                int dataLength = 0, i = 1, vertex = 0;

                // The cursor starts at 0, not at min. With max 1200 and chunks ending at keys 500,
                // 1000 and 1200, there are three calls; after the third, vertex equals max and the
                // loop stops. An empty chunk also stops it, with success.
                while (vertex < max)
                {
                    ds = objSync.Get_ModifiedProducts_v8(General.BRANCHID, vertex, max, modifiedDate, ProductDbChangeId);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }

                    // Zeroes the stock and barcode-status columns in every fetched row before
                    // saving. If a column is missing, the exception stops the zeroing for the rest
                    // of the chunk, but the chunk is still saved.
                    try
                    {
                        //to avoid challan status column value
                        for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                        {
                            ds.Tables[0].Rows[k]["StockOnHandChallan"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandInOut"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandBranchTransfer"] = 0;
                            ds.Tables[0].Rows[k][ "BarcodeStatus"] = 0;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ;
                    }


                    // The whole first table is passed as one parameter value, so the stored
                    // procedure receives the chunk in a single call.
                    object[,] np = { { VSb8aYHvXo(2039350254 >> 5 ^ 63856135), ds.Tables[0] } };
                    string result = DB.ExecuteNonQuery_SP(VSb8aYHvXo(308414799 ^ 308291453), np).ToString();
                    // The next start is the key of the last row, so rows must arrive in ascending
                    // key order, or a range may be asked for again or the loop may stop early.
                    dataLength = ds.Tables[0].Rows.Count;
                    // Convert.ToInt32 caps vertex at Int32.MaxValue while max is Int64. A key
                    // beyond that range throws and ends the download as failure.
                    vertex =  Convert.ToInt32(VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805846963) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(-2052138431 ^ -2052142867)].ToString());
                    i++;
                    SetProgressMessage(VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663908147) + (i * dataLength).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the same chunked download for product groups, using the cutoff date in table 2 of
        /// dsModifiedDate and no change ID. It saves each chunk through its own stored procedure
        /// and does no column zeroing.
        /// </summary>
        private bool DownloadModifiedProductGroups()
        {
            
            // These are declared outside the try but assigned only inside it, so any failure still
            // returns false.
            DataSet ds;  Int64  min, max;
            DataView dv;  DateTime modifiedDate; int dataLength = 0, i = 1, vertex = 0;
            try
            {
                SetProgressMessage(VSb8aYHvXo(-1650514389 ^ -1650696179));
                ds = new DataSet();
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(-1784514076 >> 4 ^ -111667494);
                min = Convert.ToInt64(VSb8aYHvXo(278896136 ^ 278891288) + dv.ToTable().Rows[0][VSb8aYHvXo(243122935 ^ 243265335)].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516663134); 
                max = Convert.ToInt64(VSb8aYHvXo(-(199366083) ^ -199360723) + dv.ToTable().Rows[0][VSb8aYHvXo(-1650514389 ^ -1650652181)].ToString());
                // Needs dsModifiedDate loaded with at least three tables; otherwise this throws
                // and the method returns false before any fetch.
                modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[2].Rows[0][VSb8aYHvXo(-1807952099 >> 6 ^ -28068572)].ToString());
                while (vertex < max)
                {
                    ds = objSync.Get_ModifiedProductGroups(General.BRANCHID, vertex, max, modifiedDate);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    object[,] np = { { VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840878958), ds.Tables[0] } };
                    string result = DB.ExecuteNonQuery_SP(VSb8aYHvXo(418748919 ^ 418883671), np).ToString();
                    dataLength = ds.Tables[0].Rows.Count;
                    // The next request starts from the last row's key, so the loop ends once that
                    // key reaches max.
                    vertex = Convert.ToInt32(VSb8aYHvXo(-126446096 ^ -126451488) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(-(1032776971) ^ -1032724369)].ToString());
                    i++;
                    SetProgressMessage(VSb8aYHvXo(1880535598 ^ 1880486920) + (i * dataLength).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads product batches in chunks. The cutoff date comes from table 1 of
        /// dsModifiedDate and the change ID from table 1 of dsProductDbChangeIds. Each chunk is
        /// saved with the UseBranchWiseSalesPrice setting as a second parameter.
        /// </summary>
        private bool DownloadModifiedProductBatches()
        {
         
            try
            {
                SetProgressMessage(VSb8aYHvXo(350793345 - -527576921 ^ 878287720));

                DataSet ds = new DataSet();

                Int64  min, max;
                Int64 ProductDbChangeId = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(-1242324669 ^ -1242460611);
                min = Convert.ToInt64( VSb8aYHvXo(-417510666 ^ -417505306) + dv.ToTable().Rows[0][VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603698700)].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = VSb8aYHvXo(-1954570351 ^ -1954696977); 
                max = Convert.ToInt64( VSb8aYHvXo(-(199366083) ^ -199360723) + dv.ToTable().Rows[0][VSb8aYHvXo(-(1609997132) ^ -1609873036)].ToString());

                // The change ID is read after min and max here; if it can't be read it stays 0 and
                // the download goes on.
                try
                {
                    ProductDbChangeId = Convert.ToInt64(VSb8aYHvXo(262680825 ^ 262677993) + dsProductDbChangeIds.Tables[1].Rows[0][VSb8aYHvXo(1561635062 ^ 1561849852)].ToString());
                }
                catch (Exception) { }
                DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0][VSb8aYHvXo(79750235 ^ 79875053)].ToString());

                int dataLength = 0, i = 1, vertex = 0;

                while (vertex < max)
                {
                    ds = objSync.Get_ModifiedProductBatches_v8(General.BRANCHID, vertex, max, modifiedDate, ProductDbChangeId);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                   
                    // Zeroes seven stock and price-status columns in each row. A missing column
                    // ends the zeroing for the rest of the chunk, which is still saved.
                    try
                    {
                        //to avoid challan status column value
                        for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                        {
                            ds.Tables[0].Rows[k]["StockOnHandChallan"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandInOut"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandBranchTransfer"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandGRN"]  = 0;
                            ds.Tables[0].Rows[k]["StockOnHandPurchaseBill"] = 0;
                            ds.Tables[0].Rows[k]["StockOnHandPurchaseReturn"] = 0;
                            ds.Tables[0].Rows[k]["PriceStatus"] = 0;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ;
                    }


                    // The setting is read from Settings.MainSettings for every chunk, so a change
                    // made during the download affects the later chunks.
                    object[,] np = { 
	                                { VSb8aYHvXo(-27657778 + -558395309 ^ -585909671), ds.Tables[0] }, 
			                        { VSb8aYHvXo(-1911658935 ^ -1911742197), Settings.MainSettings.UseBranchWiseSalesPrice } 
	                              };
                    string result = DB.ExecuteNonQuery_SP(VSb8aYHvXo(308414799 ^ 308296175), np).ToString();
                    dataLength = ds.Tables[0].Rows.Count;
                    vertex = Convert.ToInt32(VSb8aYHvXo(~558567217 ^ -558570018) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(~-1956491969 ^ 1956487234)].ToString());
                    i++;
                    SetProgressMessage(VSb8aYHvXo(-(1609426823) ^ -1609474281) + (i * dataLength).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


    /// <summary>
    /// Downloads parties changed since the date in table 4 of dsModifiedDate, saving each chunk
    /// through a stored procedure. It returns true when the cursor reaches max or a chunk comes
    /// back empty.
    /// </summary>
    private bool DownloadModifiedParties()
    {
    
        try
        {
            SetProgressMessage(VSb8aYHvXo(-6258476 + 1426700704 ^ 1420393904));

            DataSet ds = new DataSet();

            Int64  min, max;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = VSb8aYHvXo(308414799 ^ 308298815);
            min = Convert.ToInt64(VSb8aYHvXo(1800436463 ^ 1800433663) + dv.ToTable().Rows[0][VSb8aYHvXo(2108609659 >> 1 ^ 1054164989)].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = VSb8aYHvXo(-2116240102 ^ -2116095894); 
            max = Convert.ToInt64(VSb8aYHvXo(-232493870 - 168314871 ^ -400805429) + dv.ToTable().Rows[0][VSb8aYHvXo(1708483368 ^ 1708609256)].ToString());

            // Requires at least five tables in dsModifiedDate; with fewer, this throws and the
            // method returns false.
            DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0][VSb8aYHvXo(-(1032776971) ^ -1032692993)].ToString());

            int dataLength = 0, i = 1, vertex = 0;

            while (vertex < max)
            {
                ds = objSync.Get_ModifiedParties(General.BRANCHID, vertex, max, modifiedDate);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    break;
                }

                object[,] np ={{ VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603706962) ,ds.Tables[0]}};
                string result = DB.ExecuteNonQuery_SP(VSb8aYHvXo(1561635062 ^ 1561781570), np).ToString();
                dataLength = ds.Tables[0].Rows.Count;
                // Each chunk's last key must be higher than the one before, or the same range is
                // asked for again.
                vertex = Convert.ToInt32(VSb8aYHvXo(854637977 ^ 854632585) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(2034860183 ^ -766179166 ^ -1423980181)].ToString());
                i++;
                SetProgressMessage(VSb8aYHvXo(243122935 ^ 243172659) + (i * dataLength).ToString());
            }
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Downloads account ledgers changed since the date in table 5 of dsModifiedDate, using the
    /// same cursor loop as the party download.
    /// </summary>
    private bool DownloadModifiedAccLedgers()
    {
       
        try
        {
            SetProgressMessage(VSb8aYHvXo(-1101388757 + -792891739 ^ -1894458650));

            DataSet ds = new DataSet();

            Int64  min, max;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = VSb8aYHvXo(-(-1347619565) ^ 1347502267);
            min = Convert.ToInt64(VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558259636) + dv.ToTable().Rows[0][VSb8aYHvXo(-1242324669 ^ -1242461053)].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = VSb8aYHvXo(-1747223275 ^ -1747372221); 
            max = Convert.ToInt64(VSb8aYHvXo(421787108 ^ 421781748) + dv.ToTable().Rows[0][VSb8aYHvXo(-2116240102 ^ -2116120358)].ToString());
            // Reads the sixth table; with fewer tables the method returns false before anything is
            // fetched.
            DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0][VSb8aYHvXo(358047161 - -1257956819 ^ 1615924208)].ToString());

            int dataLength = 0, i = 1, vertex = 0;

            while (vertex < max)
            {
                ds = objSync.Get_ModifiedAccLedgers(General.BRANCHID, vertex, max, modifiedDate);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    break;
                }
			    
                object[,] np ={{VSb8aYHvXo(286761954 ^ 286648676) ,ds.Tables[0]}};
                string result = DB.ExecuteNonQuery_SP(VSb8aYHvXo(~1949540789 ^ -1949428500), np).ToString();
                dataLength = ds.Tables[0].Rows.Count;
                vertex = Convert.ToInt32(VSb8aYHvXo(286761954 ^ 286766834) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166737124)].ToString());
                i++;
                SetProgressMessage(VSb8aYHvXo(-(-1347619565) ^ 1347437275)  + (i * dataLength).ToString());
            }
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

		/// <summary>
		/// This is public, unlike the other sync steps. It returns false after two failed
		/// inserts. Every exception returns false.
		/// </summary>
		public bool UploadModifiedPrivilageCards()
		{
			
			try
			{
				SetProgressMessage(VSb8aYHvXo(~1833125638 ^ -1832914871));
				DataSet ds = new DataSet();

				long min, max;
				DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
				dv.RowFilter = VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442618522);
				min = Convert.ToInt64(VSb8aYHvXo(2073105008 + -520479411 ^ 1552628397) + dv.ToTable().Rows[0][VSb8aYHvXo(1780845287 ^ 1780983591)].ToString());
				dv = dsMaxIDs.Tables[0].DefaultView;
				dv.RowFilter = VSb8aYHvXo(1031552717 ^ 1031735539);
				max = Convert.ToInt64(VSb8aYHvXo(-1625176894 ^ -1625173550) + dv.ToTable().Rows[0][VSb8aYHvXo(-1193181301 ^ -1193061813)].ToString());
			
				int dataLength = 0, i = 1, failedcount = 0 , vertex = 0;
				// The cursor starts at 0 and runs while below min, the value from dsServerMaxIDs,
				// and Get_ModifiedPrivilageCards receives vertex and min as its range. With min
				// 300 and chunks ending at 150 and 300, there are two calls.
				while (vertex < min)
				{
					ds = Get_ModifiedPrivilageCards(General.BRANCHID, vertex, min);
					if (ds.Tables[0].Rows.Count == 0)
					{
						break;
					}
			       object[,] np ={{VSb8aYHvXo(-2052138431 ^ -2052197281), ds.Tables[0]}}; 
					
					// The whole DataSet goes to objSync.Insert_PrivilegeCards; only on success
					// does vertex move to the last row's key.
					bool result = objSync.Insert_PrivilegeCards(ds);
					if (result)
					{
						dataLength = ds.Tables[0].Rows.Count;
						vertex = Convert.ToInt32(VSb8aYHvXo(1326206921 + -619857602 ^ 706354199) + ds.Tables[0].Rows[dataLength - 1][VSb8aYHvXo(1326206921 + -619857602 ^ 706387687)].ToString());
						i++;
						SetProgressMessage(VSb8aYHvXo(-2052138431 ^ -2052222279) + (i * dataLength).ToString());
					}
					else
					{
						// A failure leaves vertex unchanged, so the same range is fetched and sent
						// once more, and the second failure ends the method.
						failedcount = failedcount + 1;
						if (failedcount > 1) return false;
					}
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

    }
}
