/*
 * Answers requests queued on the web service for this master database, using local ERP data.
 * ProcessPendingRequests fetches the pending list and parses each row's RequestData as JSON, then
 * dispatches on RequestName. SaveParty saves a ledger locally and then on the server.
 * GetLedgerForApp and GetStockForApp run report models and send the result back as JSON. Replies
 * go through UpdateDBRequest with the received flag true. Rows with empty data, or with a name no
 * case handles, get no reply.
 */
using System;
using System.Data;
using System.Xml;

using System.Xml.Serialization;
using System.Net.Mail;
using ZenbeVia;
using JalroNia.BriterelP_POS.PPOSMaster.Class;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    using General = ZenbeVia.General;
    public class DBRequest
    {
        public int MaxRequestID;
        public int RequestID;
        public int BranchID;
        public string RequestName;
        public string RequestData;
        public DateTime FromDate;
        public DateTime ToDate;
        public int MasterID;
        public string Response;
        public DateTime RequestTime;
        public DateTime ResponseTime;
        public bool ResponseReceived;

        /// <summary>
        /// BranchID defaults to 1, and this value is sent as it stands in every UpdateDBRequest
        /// call unless the caller changes it first.
        /// </summary>
        public DBRequest()
        {
           
            MaxRequestID = 0;
            RequestID = 0;
            BranchID = 1;
            RequestName = "";
            RequestData = "";
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
            MasterID = 0;
            Response = "";
            RequestTime = DateTime.Today;
            ResponseTime = DateTime.Today;
            ResponseReceived = false;
        }
        public void ProcessPendingRequests()
        {
            Int64 mMsterID = 0;
            DataSet dsRequests = new DataSet();
            DataSet dsmResult = new DataSet();
            DataSet ds = new DataSet();
            DataSet dsLgr = new DataSet();
            JObject json;
            string csJson = "";
            // Each request has its own try. An error on one request, such as bad JSON or a
            // missing table, is logged and the loop moves on to the next request.
            try
            {
                // A master database ID of zero or less means nothing is fetched or answered.
                if (General.VanSaleMasterDBID > 0)
                {
                    com.briterel.ppos3.WebService ws = new JalroNia.com.briterel.ppos3.WebService();
                    dsRequests = ws.GetPendingRequests(General.VanSaleMasterDBID);
                    // Tables[0] is read without a count check. If the service returns no tables,
                    // this throws and the outer catch logs it, so no request is handled in that
                    // call.
                    if (dsRequests.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsRequests.Tables[0].Rows.Count; i++)
                        {
                            try
                            {
                            // Data that is empty after Trim skips the row, and no reply is sent
                            // for it.
                            string json_data = dsRequests.Tables[0].Rows[i]["RequestData"].ToString().Trim();
                            if (json_data != "")
                            {
                                json = JObject.Parse(json_data);
                                // Reset for each row so that a JSON reply built for an earlier row
                                // is never sent for this one.
                                csJson = "";
                                // The instance's RequestID field is overwritten for each row and
                                // then used in the reply and in the error log.
                                RequestID = Convert.ToInt32(dsRequests.Tables[0].Rows[i]["RequestID"].ToString());
                                switch (dsRequests.Tables[0].Rows[i]["RequestName"].ToString())
                                {
                                    //Saving party(Ledger) from client and send back the data to client
                                    case "SaveParty":
                                        // The same text is read twice: as a JObject, so keys can
                                        // be added and echoed back, and as a LedgerModel to save.
                                        LedgerModel Lm = JsonConvert.DeserializeObject<LedgerModel>(json_data);
                                        string OldBarCode = "";
                                        string NewBarCode = "";
                                        // A positive result other than 15 goes on to the server
                                        // save. The code treats 15 as the duplicate case. Zero or
                                        // a negative result sends no reply.
                                        mMsterID = new LedgerModel().SaveInERP(Lm);
                                        OldBarCode = "NEWLEDGER";
                                        if (mMsterID > 0 && mMsterID != 15)
                                        {
                                            // JObject.Add throws if the key is already in the
                                            // incoming JSON, which would end this request.
                                            json.Add("MasterDBID", General.VanSaleMasterDBID.ToString());
                                            json.Add("MasterRecordID", mMsterID.ToString());
                                            json.Add("RecordBarCode", OldBarCode);
                                            // The server returns a table whose first row holds
                                            // MasterRecordID and RecordID. mMsterID is replaced
                                            // with the server's MasterRecordID.
                                            dsmResult = ws.SaveLedger(json.ToString());
                                            mMsterID = Convert.ToInt64(dsmResult.Tables[0].Rows[0]["MasterRecordID"].ToString());
                                            if (mMsterID > 0)
                                            {
                                                // The reply is the original JSON plus MasterDBID,
                                                // MasterRecordID, RecordBarCode and
                                                // ReqMasterRecordID. It is sent only when the
                                                // server's MasterRecordID is positive.
                                                json.Add("ReqMasterRecordID", dsmResult.Tables[0].Rows[0]["RecordID"].ToString());
                                                ws.UpdateDBRequest(General.VanSaleMasterDBID, BranchID, RequestID, RequestName, json.ToString(), true);
                                            }
                                        }
                                        else

                                            if (mMsterID == 15)
                                        {
                                            // For a duplicate, the reply is the plain text
                                            // DUPLICATE, not JSON.
                                            NewBarCode = "DUPLICATE";
                                            ws.UpdateDBRequest(General.VanSaleMasterDBID, BranchID, RequestID, RequestName, NewBarCode, true);
                                        }
                                        break;
                                    case "GetLedgerForApp":
                                        DataSet dsPLdr = new DataSet();
                                        var records = JsonConvert.DeserializeObject<BriterelP_POS.PPOSReport.Class.AccLedgerReportModel>(json_data);
                                        // The request JSON becomes the report model's filter, and
                                        // the report runs against the local ERP.
                                        dsPLdr = new BriterelP_POS.PPOSReport.Class.AccLedgerReportModel().GetERPAccLedgerReport(records);
                                        // If the first table is empty, csJson stays "" and the
                                        // check below sends no reply. The whole DataSet, not just
                                        // one table, is serialized when there are rows.
                                        if (dsPLdr.Tables[0].Rows.Count > 0)
                                            csJson = JsonConvert.SerializeObject(dsPLdr, Newtonsoft.Json.Formatting.Indented);
                                        if (csJson != "")
                                        { ws.UpdateDBRequest(General.VanSaleMasterDBID, BranchID, RequestID, RequestName, csJson, true); }
                                        break;
                                    case "GetStockForApp":
                                        DataSet dsSt = new DataSet();
                                        DataView dv = new DataView();
                                        DataTable dtLedger = new DataTable();
                                        var _records = JsonConvert.DeserializeObject<BriterelP_POS.PPOSReport.Class.StockReportModel>(json_data);
                                        dsSt = new BriterelP_POS.PPOSReport.Class.StockReportModel().GetERPStockLedgerReport(_records);
                                        if (dsSt.Tables[0].Rows.Count > 0)
                                        {
                                            // Copies the first table through a view. Unlike the
                                            // ledger case, only this table is serialized.
                                            dv = dsSt.Tables[0].AsDataView();
                                            dtLedger = dv.ToTable();
                                            if (dtLedger.Rows.Count > 0)
                                                csJson = JsonConvert.SerializeObject(dtLedger, Newtonsoft.Json.Formatting.Indented);
                                        }
                                        if (csJson != "")
                                        { ws.UpdateDBRequest(General.VanSaleMasterDBID, BranchID, RequestID, RequestName, csJson, true); }
                                        break;  
                                }
                            }
                            }
                            catch (Exception exReq)
                            {
                                // Logs the failure and lets the loop move on to the next request.
                                System.Diagnostics.Trace.TraceError("DBRequest " + RequestID + ": " + exReq);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside a single request, such as fetching the pending list.
                System.Diagnostics.Trace.TraceError("DBRequest: " + ex);
            }
        }
    }
}
