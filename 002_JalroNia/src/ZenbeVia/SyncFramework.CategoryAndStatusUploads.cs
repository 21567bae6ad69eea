/*
 * Moves data between the local database and the sync service `objSync` for the branch in
 * `General.BRANCHID`. Most upload methods compare a table's highest RECID on the server with the
 * local one, read from `dsServerMaxIDs` and `dsMaxIDs`, which must already hold a row for that
 * table name. They then push local batches through the matching `objSync` Insert_ call until the
 * server catches up. The updated- and converted-transaction uploads send one whole set, then flag
 * each local row as synced. The two downloads apply server rows through stored procedures and
 * report back to `objSync` only when every row succeeded.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ServiceProcess;
using System.Timers;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Uploads product category rows in batches, starting after the server's highest RECID.
        /// Unlike the other batch uploads, it has no try block. A missing max-ID row or an empty
        /// batch therefore throws to the caller instead of returning false.
        /// </summary>
        private bool UploadProductCategory()
        {
            SetProgressMessage("Upload Product Category...");
            DataSet dsTemp = new DataSet();
            long lngServerID, lngLocalID;
            // The filter is set on the table's shared DefaultView and stays there after return.
            // Each method sets its own filter before reading, so call order does not matter here.
            // Rows[0] needs a PRODUCTCATEGORY row in the table, or indexing throws.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLENAME='PRODUCTCATEGORY'";
            // The "0" prefix lets an empty MAXID parse. For example, "" becomes "0", which is 0,
            // and "42" becomes "042", which is 42. A table the server has never received therefore
            // starts from 0, and every local row is uploaded.
            lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLENAME='PRODUCTCATEGORY'";
            lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));

            int intCountRec=0;
            int intTemp=1;
            int Count = 0;

            // Loops until the server watermark reaches the local maximum. For example, with server
            // 100, local 350 and batches ending at RECID 200, 300 and 350, this takes three
            // passes.
            while (lngLocalID > lngServerID)
            {
                // Passing the current watermark makes each batch continue after the last RECID the
                // server accepted.
                dsTemp = Get_ProductCategory(General.BRANCHID, lngServerID);
                bool a = objSync.Insert_ProductCategory(dsTemp);
                if (a)
                {
                    intCountRec = dsTemp.Tables[0].Rows.Count;
                    // The last row's RECID becomes the new watermark, so the order of rows in the
                    // batch decides where the next batch starts.
                    lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                    intTemp = intTemp + 1;
                    // intTemp starts at 1 and is bumped before the message, and only the latest
                    // batch size is used. After a first batch of 50 rows, the message shows 100.
                    SetProgressMessage("Upload Product Category...Rec. " + (intTemp*intCountRec).ToString());
                }
                else
                {
                    // A rejection leaves lngServerID unchanged, so the same batch is fetched and
                    // sent again. The second rejection in the run returns false, even if the two
                    // rejections were not consecutive.
                    Count += 1;
                    if (Count > 1)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same watermark loop as UploadProductCategory, for UNITOFMEASURE rows. Any exception,
        /// including a missing max-ID row, is caught and returned as false.
        /// </summary>
        private bool UploadUnitOfMeasures()
        {
            try
            {
                SetProgressMessage("Upload Product Types...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='UNITOFMEASURE'";
                lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='UNITOFMEASURE'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));

                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    dsTemp = Get_UnitOfMeasures(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_UnitOfMeasures(dsTemp);
                    if (a)
                    {
                        // If Get_UnitOfMeasures returns no rows, intCountRec is 0. The index on
                        // the next line is then -1, which throws, and the catch returns false.
                        intCountRec = dsTemp.Tables[0].Rows.Count; 
                        lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload Product Types...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // The first rejection retries the same batch. The second one ends the
                        // upload.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Watermark upload for PDCSTATUS rows, following the same steps and failure rules as
        /// UploadUnitOfMeasures.
        /// </summary>
        private bool UploadPDCStatus()
        {
            try
            {
                SetProgressMessage("Upload PDC Status...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='PDCSTATUS'";
                lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='PDCSTATUS'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));

                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    // Each batch starts after the RECID the server last accepted.
                    dsTemp = Get_PDCStatus(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_PDCStatus(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        // An empty batch makes this index -1. The resulting exception is returned
                        // as false.
                        lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload PDC Status...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Applies the updated-transaction rows that `objSync` returns for this branch to the local
        /// database, one stored-procedure call per row. It then tells `objSync` they were handled,
        /// but only when no call failed.
        /// </summary>
        private bool DownloadUpdatedTransMasters()
        {
            bool bNextVoucher = true;
            String ERRMSG = "";
            Object[,] Param;
            DataSet ds = new DataSet();

            // This fetch is outside the try, so its exceptions reach the caller.
            ds = objSync.Get_UpdateTransMasters(General.BRANCHID);

            try
            {

                // With no rows, the loop is skipped, bNextVoucher stays true, and the status
                // update below still runs with the empty set.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Every value goes through ToString, so a DBNull column is passed as an empty
                    // string.
                    Param = new Object[,] {
                                     {"@VOUCHERTYPE",ds.Tables[0].Rows[i]["VOUCHERTYPE"].ToString()},
                                     {"@VOUCHERCODE",ds.Tables[0].Rows[i]["VOUCHERCODE"].ToString()},
                                     {"@STATUSID",ds.Tables[0].Rows[i]["STATUS"].ToString()},
                                     {"@SYNCDATE",ds.Tables[0].Rows[i]["SYNCDATE"].ToString()},
                                     {"@SYNCTIME",ds.Tables[0].Rows[i]["SYNCTIME"].ToString()}
                                        };
                    bNextVoucher = DB.ExecuteNonQuery_SP("P_TRN_UPDATEDTRANSMASTER", Param);
                    // The first failed row returns false at once. Rows already applied stay
                    // applied, and the status update is not sent.
                    if (!bNextVoucher)
                        return false;

                }

                if (bNextVoucher)
                {
                    // When the loop finishes, every call has succeeded. Nothing from this call
                    // feeds the result, and only an exception turns it to false.
                    objSync.Update_UpdatedTransMastersStatus(ds, General.BRANCHID);
                }
            }
            catch (Exception)
            {
                bNextVoucher = false;
            }
            return bNextVoucher;
        }

        /// <summary>
        /// Sends the set from the local Get_UpdateTransMasters to `objSync` in a single call, with
        /// no watermark or batching. After the service accepts it, the method marks each row's
        /// SYNCSTATUS as 1.
        /// </summary>
        private bool UploadUpdatedTransMasters()
        {
            try
            {
                SetProgressMessage("Upload Updated Transactions...");
                DataSet dsTemp = new DataSet();
                long lngServerID = 0;
                int intCountRec = 0;
                int Count = 0;
                // This is the class's own Get_UpdateTransMasters, not the `objSync` method of the
                // same name used by the download.
                dsTemp = Get_UpdateTransMasters(General.BRANCHID);
                bool a = objSync.Update_UpdatedTransMasters(dsTemp);
                if (a)
                {
                    //Update Sync Flag
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        // The "0" prefix turns an empty RECID into 0, so that row's update targets
                        // RECID=0.
                        lngServerID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[i]["RECID"].ToString());
                        // Rows are flagged one at a time after the service has accepted the whole
                        // set. If a statement throws partway, earlier rows stay flagged and the
                        // method returns false.
                        DB.ExecuteNonQuery("UPDATE TRN_UPDATEDTRANSMASTER SET SYNCSTATUS=1 WHERE BRANCHID= " + General.BRANCHID.ToString() + " AND RECID=" + lngServerID.ToString());
                        // The counter is zero-based, so three rows show 0, 1 and 2.
                        SetProgressMessage("Synced..." + i.ToString());
                    }
                }
                else
                {
                    // Count is local and starts at 0 here, so a single rejection returns false.
                    Count += 1;
                    if (Count > 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as DownloadUpdatedTransMasters, for converted transactions. Each row's old and
        /// new voucher type and code go to P_TRN_UPDATECONVERTEDTRANSACTIONS.
        /// </summary>
        private bool DownloadConvertedTransactions()
        {
            bool bNextVoucher = true;
            String ERRMSG = "";
            Object[,] Param;
            DataSet ds = new DataSet();

            // Outside the try, so a failure here throws to the caller.
            ds = objSync.Get_ConvertedTransactions(General.BRANCHID);

            try
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // STATUSID is always the integer 1, while the other four values are strings
                    // from ToString.
                    Param = new Object[,] {
                                     {"@VOUCHERTYPE",ds.Tables[0].Rows[i]["VOUCHERTYPE"].ToString()},
                                     {"@VOUCHERCODE",ds.Tables[0].Rows[i]["VOUCHERCODE"].ToString()},
                                     {"@NEWVOUCHERTYPE",ds.Tables[0].Rows[i]["NEWVOUCHERTYPE"].ToString()},
                                     {"@NEWVOUCHERCODE",ds.Tables[0].Rows[i]["NEWVOUCHERCODE"].ToString()},
                                     {"@STATUSID",1}
                                        };
                    bNextVoucher = DB.ExecuteNonQuery_SP("P_TRN_UPDATECONVERTEDTRANSACTIONS", Param);
                    // Stops at the first failed row. Earlier rows remain applied, and `objSync` is
                    // not told about any of them.
                    if (!bNextVoucher)
                        return false;

                }

                if (bNextVoucher)
                {
                    // Reached only when every row succeeded, or when there were no rows.
                    objSync.Update_ConvertedTransactionStatus(ds, General.BRANCHID);
                }
            }
            catch (Exception)
            {
                bNextVoucher = false;
            }
            return bNextVoucher;
        }

        /// <summary>
        /// Sends all rows from the local Get_ConvertedTransactions to `objSync` in one call. On
        /// acceptance, it sets SYNCED=1 on each row by RECID.
        /// </summary>
        private bool UploadConvertedTransactions()
        {
            try
            {
                SetProgressMessage("Upload Converted Transactions...");
                DataSet dsTemp = new DataSet();
                long lngServerID = 0;
                int intCountRec = 0;
                int Count = 0;
                // The local fetch. An exception here, as anywhere in the try, is returned as
                // false.
                dsTemp = Get_ConvertedTransactions(General.BRANCHID);
                bool a = objSync.Update_ConvertedTransactions(dsTemp);
                if (a)
                {
                    //Update Sync Flag
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        lngServerID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[i]["RECID"].ToString());
                        // Flags rows only after the service accepted the whole set. A mid-loop
                        // exception leaves the earlier rows flagged.
                        DB.ExecuteNonQuery("UPDATE TRN_CONVERTEDTRANSACTION SET SYNCED=1 WHERE BRANCHID= " + General.BRANCHID.ToString() + " AND RECID=" + lngServerID.ToString());
                        SetProgressMessage("Synced..." + i.ToString());
                    }
                }
                else
                {
                    // Count starts at 0 on each call, so one rejection returns false.
                    Count += 1;
                    if (Count > 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Watermark upload for PRICECATEGORY rows, with the same batch, retry and catch rules as
        /// UploadUnitOfMeasures.
        /// </summary>
        private bool UploadPriceCategory()
        {
            try
            {
                SetProgressMessage("Upload Price Type...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Both max-ID tables need a PRICECATEGORY row, or Rows[0] throws and the method
                // returns false.
                dv.RowFilter = "TABLENAME='PRICECATEGORY'";
                lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='PRICECATEGORY'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    // The request starts after the current server watermark.
                    dsTemp = Get_PriceCategory(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_PriceCategory(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        // The watermark moves to the batch's last RECID. An empty batch throws
                        // here instead.
                        lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload Price Type...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // One rejection retries the batch, and a second returns false.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Watermark upload for TAXCATEGORY rows, sent through Insert_TaxCategoryType, with the
        /// same loop and failure rules as the other batch uploads.
        /// </summary>
        private bool UploadTaxCategory()
        {
            try
            {
                SetProgressMessage("Upload Tax Category...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='TAXCATEGORY'";
                lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='TAXCATEGORY'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    // Fetches the next batch after the RECID the server already holds.
                    dsTemp = Get_TaxCategory(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_TaxCategoryType(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        // Advances to the last row's RECID. With no rows, the index is -1 and the
                        // catch returns false.
                        lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload Tax Category...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // A second rejection in the run ends the upload.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Watermark upload for WAREHOUSE rows, sent through Insert_Warehouses, following the same
        /// loop as the other batch uploads.
        /// </summary>
        private bool UploadWarehouses()
        {
            try
            {
                SetProgressMessage("Upload Sales Persons...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='WAREHOUSE'";
                lngServerID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                // The filter is applied to the local table's shared DefaultView and persists after
                // return.
                dv.RowFilter = "TABLENAME='WAREHOUSE'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    // Each call resumes after the current watermark.
                    dsTemp = Get_Warehouses(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_Warehouses(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        lngServerID = (Convert.ToInt64("0"+dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload Warehouses...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // The first rejection retries the same batch, and the second returns
                        // false.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Watermark upload for BRAND rows, sent through Insert_Brand.
        /// </summary>
        private bool UploadBrands()
        {
            try
            {
                SetProgressMessage("Upload Brands...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='BRAND'";
                // An empty MAXID parses as 0 because of the "0" prefix, so every local brand row
                // is sent.
                lngServerID =( Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='BRAND'";
                lngLocalID = (Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    dsTemp = Get_Brands(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_Brand(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        // The batch's last RECID becomes the next starting point.
                        lngServerID =Convert.ToInt64("0"+ dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString());
                        intTemp = intTemp + 1;
                        SetProgressMessage("Upload Brands...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // After one retry of a rejected batch, a further rejection returns false.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
        /// Watermark upload for COUNTER rows, sent through Insert_Counter, with the same batch,
        /// retry and catch rules.
        /// </summary>
        private bool UploadCounter()
        {
            try
            {
                SetProgressMessage("Upload Counters...");
                DataSet dsTemp = new DataSet();
                long lngServerID, lngLocalID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='COUNTER'";
                lngServerID = ( Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLENAME='COUNTER'";
                lngLocalID = ( Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString()));
                int intCountRec = 0;
                int intTemp = 1;
                int Count = 0;
                while (lngLocalID > lngServerID)
                {
                    // Requests the rows after the server's current highest RECID.
                    dsTemp = Get_Counter(General.BRANCHID, lngServerID);
                    bool a = objSync.Insert_Counter(dsTemp);
                    if (a)
                    {
                        intCountRec = dsTemp.Tables[0].Rows.Count;
                        // An empty batch makes intCountRec-1 equal -1. The exception is caught and
                        // returned as false.
                        lngServerID = (Convert.ToInt64("0" + dsTemp.Tables[0].Rows[intCountRec-1]["RECID"].ToString()));
                        intTemp = intTemp + 1;
                        // After the first batch of 20 rows, intTemp is 2, so the message reads 40.
                        SetProgressMessage("Upload Counters...Rec. " + (intTemp * intCountRec).ToString());
                    }
                    else
                    {
                        // The second rejection in the run returns false.
                        Count += 1;
                        if (Count > 1)
                            return false;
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
