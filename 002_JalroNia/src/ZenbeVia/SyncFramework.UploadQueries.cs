using System;
using ZenbeVia;
using System.Data;
using JalroNia;
using ZenbeVia;
using System.Windows.Forms;


namespace ZenbeVia
{
    public partial class SyncFramework
    {
        private bool UploadInvTransactionSerial()
        {
            try 
            {
                SetProgressMessage("Uploading InvTransactionMasterSerial");
                DataSet ds = new DataSet();
                Int64 iPresentId;
                DataView vMax = dsServerMaxIDs.Tables[0].DefaultView;
                vMax.RowFilter = "TableName='InvTransactionSerial'";
                iPresentId = Convert.ToInt64(dsServerMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());
                DataView vMax1 = dsMaxIDs.Tables[0].DefaultView;
                vMax1.RowFilter = "TableName='InvTransactionSerial'";
                Int64 iMaxID = Convert.ToInt64(dsMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());

                int iRowCount = 0;
                int i = 1;
                while (iMaxID > iPresentId)
                {
                    stockUpdated = false;
                    ds = Get_InvTransactionSerialForUpLoad(General.BRANCHID, iPresentId);
                    objSync.Insert_InvTransactionSerial(ds);

                    iRowCount = ds.Tables[0].Rows.Count;

                    iPresentId = Convert.ToInt64(ds.Tables[0].Rows[iRowCount - 1]["MasterID"].ToString());
                    i = i + 1;
                    SetProgressMessage("Uploading Transaction Serial... (" + (i * iRowCount).ToString());
                }
            }
            catch (Exception excep)
            { 
            }
            return true;
        }

        public bool UploadInvTransactionSerial(Int64 ServerMaxID, Int64 MaxID)
        {
            try
            {
                DataSet ds = new DataSet();
                int iRowCount = 0;
                int i = 1;
                while (MaxID > ServerMaxID)
                {
                    stockUpdated = false;
                    ds = Get_InvTransactionSerialForUpLoad(General.BRANCHID, ServerMaxID);
                    objSync.Insert_InvTransactionSerial(ds);

                    iRowCount = ds.Tables[0].Rows.Count;

                    ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[iRowCount - 1]["MasterID"].ToString());
                    i = i + 1;
                }
            }
            catch (Exception excep)
            {
            }
            return true;
        }

        private bool UploadInvTransactionMasterBTI()
        {
            SetProgressMessage("Uploading InvTransactionMaster...");
            DataSet ds = new DataSet();
            Int64 iPresentId;
            DataView vMax = dsServerMaxIDs.Tables[0].DefaultView;
            vMax.RowFilter = "TableName='InvTransactionMaster'";
            iPresentId = Convert.ToInt64(dsServerMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());

            DataView vMax1 = dsMaxIDs.Tables[0].DefaultView;
            vMax1.RowFilter = "TableName='InvTransactionMaster'";
            Int64 iMaxID = Convert.ToInt64(dsMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());
            int iRowCount = 0;
            int i = 1;




            while (iMaxID > iPresentId)
            {

                ds = Get_InvTransactionMasterForUpLoad_BTI(General.BRANCHID, iPresentId);

                objSync.Insert_InvTransactionMaster(ds);

                iRowCount = ds.Tables[0].Rows.Count;

                iPresentId = Convert.ToInt64(ds.Tables[0].Rows[iRowCount - 1]["TransactionMasterID"].ToString());
                
                i = i + 1;

                SetProgressMessage("Uploading Transaction Master... (" + (i * iRowCount).ToString());

            }


            return true;
        }

        private bool UploadInvTransactionDetailsbBTI()
        {
            SetProgressMessage("Uploading TransactionDetails...");
            DataSet ds = new DataSet();
            Int64 iPresentId;
            DataView vMax = dsServerMaxIDs.Tables[0].DefaultView;
            vMax.RowFilter = "TableName='InvTransactionDetails'";
            iPresentId = Convert.ToInt64(dsServerMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());

            DataView vMax1 = dsMaxIDs.Tables[0].DefaultView;
            vMax1.RowFilter = "TableName='InvTransactionDetails'";
            Int64 iMaxID = Convert.ToInt64(dsMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());
            int iRowCount = 0;
            int i = 1;

            while (iMaxID > iPresentId)
            {

                ds = Get_InvTransactionDetailsForUpLoad_BTI(General.BRANCHID, iPresentId);

                objSync.Insert_InvTransactionDetails(ds);

                iRowCount = ds.Tables[0].Rows.Count;
                iPresentId = Convert.ToInt64(ds.Tables[0].Rows[iRowCount - 1]["MasterID"].ToString());
                i = i + 1;
                SetProgressMessage("Uploading Transaction Details... (" + (i * iRowCount).ToString());

            }


            return true;
        }


        #region " DataSet Get Functions "

        private DataSet Get_InvTransactionMasterForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMasterForUpLoadReconcile(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("InvTransactionMasterForUpLoadReconcile", param);
            return ds;
        }

        private DataSet Get_InvTransactionMaster2ForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMaster2ForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMaster3ForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMaster3ForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMasterEInvoiceForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterEInvoiceForUpLoad", param);
            return ds;
        }
      
       

        private DataSet Get_InvTransactionTaxableDetailsForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionTaxableDetailsForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionCouponDetailsForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionCouponDetailsForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransAccountsForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransAccountsForUpLoad", param);
            return ds;
        }

        private DataSet Get_ServiceTransactionMasterForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_ServiceTransactionMasterForUpLoad", param);
            return ds;
        }
        private DataSet Get_NonActiveInvTransactionMaster(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_NonActiveInvTransactionMaster", param);
            return ds;
        }
        private DataSet Get_TransactionAcceptRejectForSyncUpload(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_TransactionAcceptRejectForSyncUpload", param);
            return ds;
        }

        private DataSet Get_TransactionAcceptRejectForSyncDownload(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_TransactionAcceptRejectForSyncDownload", param);
            return ds;
        }


        private DataSet Get_InvTransactionDetailsForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetailsForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionDetails2ForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetails2ForUpLoad", param);
            return ds;
        }

        private DataSet Get_InvTransactionMoreDetailsForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMoreDetailsForUpLoad", param);
            return ds;
        }

        private DataSet Get_InvTransactionSerialForUpLoad(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionSerialForUpLoad", param);
            return ds;
        }

        private DataSet Get_InvTransactionMasterForUpLoad_BTI(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterForUpLoad_BTI", param);
            return ds;
        }

        private DataSet Get_InvTransactionDetailsForUpLoad_BTI(Int64 BranchID, Int64 MaxID)
        {
            object[,] param = { { "@CN", BranchID }, { "@iMasterID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetailsForUpLoad_BTI", param);
            return ds;
        }

       
        #endregion



        private string GetInvVoucherTypeUsingMasterID(string MasterID)
        {
            string sTypeOfVoucher = "";
            try
            {
                object[,] param = { { "@CN", General.BRANCHID }, { "@MasterID", MasterID } };
                DataSet ds = DB.ExecuteQuery_SP("GetInvVoucherTypeUsingMasterID", param);
                sTypeOfVoucher = ds.Tables[0].Rows[0]["VoucherType"].ToString();
            }
            catch (Exception ex)
            { }
            return sTypeOfVoucher;
        }

        private bool DownloadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("Downloading Transaction Accept/Reject...");
                DataSet ds = new DataSet();
                Int64 iPresentId;
                DataView vMax = dsServerMaxIDs.Tables[0].DefaultView;
                vMax.RowFilter = "TableName='TransactionAcceptReject'";
                iPresentId = Convert.ToInt64(dsServerMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());
                DataView vMax1 = dsMaxIDs.Tables[0].DefaultView;
                vMax1.RowFilter = "TableName='TransactionAcceptReject'";
                Int64 iMaxID = Convert.ToInt64(dsMaxIDs.Tables[0].DefaultView.ToTable().Rows[0]["MaxID"].ToString());

                if (iMaxID < iPresentId)
                {
                    ds = objSync.Get_TransactionAcceptReject(General.BRANCHID, iMaxID);
                    object[,] param;
                    try
                    {
                        DB.BeginTrans("");
                        param = new object[,] { { "@ds", ds.Tables[0] } };
                        string status = DB.ExecuteNonQuery_SP("AcceptRejectTransactionSP", param).ToString();
                        bool result = true;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (ds.Tables[0].Rows[i]["Status"].ToString() == "Approved")
                            {
                                string sVoucherType = GetInvVoucherTypeUsingMasterID(ds.Tables[0].Rows[i]["TransactionMasterID"].ToString());

                                if (sVoucherType == "SI")
                                {
                                    param = new object[,] { { "@CN", General.BRANCHID },
                                                        { "@MasterID", ds.Tables[0].Rows[i]["TransactionMasterID"].ToString()} };
                                    int statusS = Convert.ToInt32(DB.ExecuteScalar_SP("GetUpdateAccountPosting", param));
                                    if (statusS == 0)
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                                else if (sVoucherType == "PI")
                                {
                                    param = new object[,] { { "@CN", General.BRANCHID },
                                                        { "@MasterID", ds.Tables[0].Rows[i]["TransactionMasterID"].ToString()} };
                                    int statusS = Convert.ToInt32(DB.ExecuteScalar_SP("PostToAccountPI", param));
                                    if (statusS == 0)
                                    {
                                        result = false;
                                        break;
                                    }
                                }

                            }
                            else if (ds.Tables[0].Rows[i]["Status"].ToString() == "Transferred")
                            {
                                param = new object[,] { { "@CN", General.BRANCHID },
                                                        { "@MasterID", ds.Tables[0].Rows[i]["TransactionMasterID"].ToString()} };
                                int statusS = Convert.ToInt32(DB.ExecuteScalar_SP("GetAccountPostingForSalesLocationTransfer", param));
                                if (statusS == 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }

                        if (result == true)
                        {
                            DB.CommitTrans();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    catch (Exception ex)
                    {
                        DB.RollbackTrans();
                    }

                }

            }
            catch (Exception excep)
            { 
            }
            return true;
        }

    }
}
