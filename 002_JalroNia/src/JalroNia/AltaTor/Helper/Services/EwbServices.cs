/*
 * Generates, prints and cancels e-way bills through the TaxProEWB API for one invoice, and records
 * each result through a stored procedure. Generate looks up the invoice number for InvMasterID,
 * GetData loads an EwaybillModel from a multi-result stored procedure, LoadTaxProData fills
 * EwbSession from the branch's stored JSON, and TaxProResult maps the model into a ReqGenEwbPl,
 * calls the API, saves the response and offers printing. EwbCancel follows the same order:
 * LoadTaxProData, then TaxProCancel. Outcomes travel back to the caller through the shared
 * resultSetForTaxPro field, so the setup call must come before the API call.
 */
using Dapper;
using Newtonsoft.Json;
using ZenbeVia;
using AltaTor.Helper.Services;
using JalroNia.AltaTor.Helper.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaxProEWB.API;
using SellerDtls = AltaTor.Helper.Models.SellerDtls;
using BuyerDtls = AltaTor.Helper.Models.BuyerDtls;
using ShipDtls = AltaTor.Helper.Models.ShipDtls;

namespace JalroNia.AltaTor.Helper.Services
{
    using General = ZenbeVia.General;
    public class EwbServices
    {


        /// <summary>
        /// Session passed to every EWBAPI call; LoadTaxProData writes its settings and login
        /// details before each generate or cancel.
        /// </summary>
        public EWBSession EwbSession;
        /// <summary>
        /// Outcome holder that Generate and EwbCancel return; it is null until TaxProResult or
        /// TaxProCancel assigns it.
        /// </summary>
        public ResultSet resultSetForTaxPro;
        private string _authToken;
        private string _owner_id;
        private long _InvMasterID;

        /// <summary>
        /// Takes a session to share; the ref parameter is only read here, so nothing is written
        /// back to the caller's variable.
        /// </summary>
        public EwbServices(string authToken, string owner_id, long InvMasterId, ref EWBSession eWBSession)
        {
            resultSetForTaxPro = null;

            // Sets the process-wide protocol for ServicePointManager, so it also applies to
            // connections opened outside this class.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            _authToken = authToken;
            _owner_id = owner_id;
            _InvMasterID = InvMasterId;

            EwbSession = eWBSession;
        }

        /// <summary>
        /// Leaves EwbSession unset, so callers must assign it before Generate, EwbCancel or
        /// printewb reach LoadTaxProData or the API.
        /// </summary>
        public EwbServices(string authToken, string owner_id, long InvMasterId)
        {

            resultSetForTaxPro = null;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            _authToken = authToken;
            _owner_id = owner_id;
            _InvMasterID = InvMasterId;
        }



        /// <summary>
        /// These properties expose the constructor values; Generate, TaxProResult and printewb read
        /// InvMasterID, and TaxProCancel reads _InvMasterID directly.
        /// </summary>
        public string authToken { get => _authToken; set => _authToken = value; }
        public string owner_id { get => _owner_id; set => _owner_id = value; }
        public long InvMasterID { get => _InvMasterID; set => _InvMasterID = value; }

        #region Tax Pro
        public ResultSet Generate()
        {
            #region Old Logic Call Service Model
            // Initialize variables

            DataTable dt;

            // Invoiceno from Invmasterid

            dt = DBContext.GetData("Select Finyear,Invoiceno from   invmaster   Where  Invmasterid  =" + InvMasterID.ToString());

            // The value passed to GetData is the invoice number, not the master ID, and it becomes
            // the @Invoiceno parameter.
            EwaybillModel modeldata = GetData(long.Parse(dt.Rows[0]["Invoiceno"].ToString()));

            LoadTaxProData();
            // TaxProResult contains no await, so it runs to the end on this thread and
            // resultSetForTaxPro is assigned before the return below.
            TaxProResult(modeldata, dt);

            return resultSetForTaxPro;

            #endregion

        }

        /// <summary>
        /// Reads the stored procedure's result sets strictly in this order, so the procedure must
        /// return them in the same order. Every set except the item list goes through First(),
        /// which throws InvalidOperationException if that set is empty; the item list may be empty.
        /// </summary>
        public EwaybillModel GetData(Int64 MasterID)
        {

            try
            {
                EwaybillModel modeldata = new EwaybillModel();

                DynamicParameters param = new DynamicParameters();
                param.Add("@Invoiceno", MasterID);
                var gridReader = DB.QueryMultipleSp(param, "PosToSalesEway");

                modeldata.transaction.TranDtls = gridReader.Read<TranDtls>(true).First();
                modeldata.transaction.DocDtls = gridReader.Read<DocDtls>(true).First();
                modeldata.transaction.SellerDtls = gridReader.Read<SellerDtls>(true).First();
                modeldata.transaction.BuyerDtls = gridReader.Read<BuyerDtls>(true).First();
                // The place of supply is copied from the buyer's state code, so both always hold
                // the same value.
                modeldata.transaction.BuyerDtls.Pos = modeldata.transaction.BuyerDtls.Stcd;
                modeldata.transaction.DispDtls = gridReader.Read<DispDtls>(true).First();
                modeldata.transaction.ShipDtls = gridReader.Read<ShipDtls>(true).First();
                modeldata.transaction.ItemList = gridReader.Read<ItemList>(true).ToList();
                modeldata.transaction.ValDtls = gridReader.Read<ValDtls>(true).First();
                modeldata.transaction.EwbDtls = gridReader.Read<EwbDtls>(true).First();


                return modeldata;
            }
            catch (Exception)
            {

                throw;

            }

        }

        /// <summary>
        /// Reads a named value from the current user's Shell Folders key. The String.Empty default
        /// applies only when the value is missing; if the key itself is missing, GetValue returns
        /// null and ToString throws.
        /// </summary>
        public String DownloadFolderPath
        {
            get
            {
                return Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
                "{374DE290-123F-4565-9164-39C4925E467B}", String.Empty).ToString();
            }
        }


        /// <summary>
        /// Being async void, this returns to its caller at the first await, and the caller cannot
        /// observe later exceptions or completion. The EWBNo lookup is limited to the current
        /// branch.
        /// </summary>
        public async void printewb(Int64 InvMasterID)
        {
            DataTable dt = DB.ExecuteQuery($@"  Select EWBNo,TransID From InvMaster Where InvMasterID = {InvMasterID} AND BranchID = {ZenbeVia.General.BRANCHID}; ").Tables[0];
            TxnRespWithObjAndInfo<RespGetEWBDetail> EWBDetail = new TxnRespWithObjAndInfo<RespGetEWBDetail>();
            // Convert.ToInt64 throws if no row matches or EWBNo is DBNull.
            var b = Convert.ToInt64(dt.Rows[0]["EWBNo"]);
            EWBDetail = await EWBAPI.GetEWBDetailAsync(EwbSession, b);
            // The JSON round trip turns the detail response into a print request by matching
            // property names. It runs before the success check, so a failed call yields a null or
            // empty request that is not used.
            string jsonString = JsonConvert.SerializeObject(EWBDetail.RespObj);
            ReqPrintEWB ReqPrintEWB = new ReqPrintEWB();
            ReqPrintEWB = JsonConvert.DeserializeObject<ReqPrintEWB>(jsonString);
            if (EWBDetail.IsSuccess == true)
            {
                // Printing is called twice: first with default arguments, then with the download
                // folder path and false.
                EWBAPI.PrintEWB(EwbSession, ReqPrintEWB);
                EWBAPI.PrintEWB(EwbSession, ReqPrintEWB, DownloadFolderPath, false);
                General.ShowMessageBox("E-Way Bill Number " + EWBDetail.RespObj.ewbNo.ToString() + " Printed Sussfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                General.ShowMessageBox("EWB Operation Failed" + EWBDetail.TxnOutcome, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Fills the session only when the branch row exists and both columns are non-empty; a
        /// DBNull column converts to "" and is skipped. Otherwise the session keeps whatever it
        /// held before.
        /// </summary>
        private void LoadTaxProData()
        {
            DataSet dataSet = new DataSet();
            dataSet = DB.ExecuteQuery(string.Format("Select EWBPLAPISetting, EWBPLAPILoginDetails From Branch WHERE BranchID = {0}", ZenbeVia.General.BRANCHID));
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                string ewbPLAPISetting = dataSet.Tables[0].Rows[0]["EWBPLAPISetting"].ToString();
                string ewbPLAPILoginDetails = dataSet.Tables[0].Rows[0]["EWBPLAPILoginDetails"].ToString();

                try
                {
                    // Deserialization errors are swallowed, so if the login details fail to parse,
                    // the setting assigned just before stays applied.
                    if (ewbPLAPISetting != "" && ewbPLAPILoginDetails != "")
                    {
                        EwbSession.EwbApiSetting = JsonConvert.DeserializeObject<EWBAPISetting>(ewbPLAPISetting);
                        EwbSession.EwbApiLoginDetails = JsonConvert.DeserializeObject<EWBAPILoginDetails>(ewbPLAPILoginDetails);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The field mapping runs outside the try. Because this method is async void, a
        /// FormatException from any Convert call there is posted to the synchronization context
        /// instead of reaching Generate, and resultSetForTaxPro keeps its previous value.
        /// </summary>
        public async void TaxProResult(EwaybillModel ewaybill, DataTable Details)
        {
            #region Gen

            var ewbGen = new ReqGenEwbPl();


            ewbGen.dispatchFromTradeName = ewaybill.transaction.DispDtls.Nm;
            ewbGen.shipToGSTIN = ewaybill.transaction.ShipDtls.Gstin;
            ewbGen.shipToTradeName = ewaybill.transaction.ShipDtls.TrdNm;
            ewbGen.otherValue = Convert.ToDouble(ewaybill.transaction.ValDtls.OthChrg);
            ewbGen.totalValue = Convert.ToDouble(ewaybill.transaction.ValDtls.AssVal);
            ewbGen.cgstValue = Convert.ToDouble(ewaybill.transaction.ValDtls.CgstVal);
            ewbGen.sgstValue = Convert.ToDouble(ewaybill.transaction.ValDtls.SgstVal);
            ewbGen.igstValue = Convert.ToDouble(ewaybill.transaction.ValDtls.IgstVal);
            ewbGen.cessValue = Convert.ToDouble(ewaybill.transaction.ValDtls.CesVal);
            // The non-ad-valorem cess is always sent as 0, whatever the model holds.
            ewbGen.cessNonAdvolValue = 0;
            ewbGen.totInvValue = Convert.ToDouble(ewaybill.transaction.ValDtls.TotInvVal);
            ewbGen.transporterId = ewaybill.transaction.EwbDtls.TransId;
            ewbGen.transporterName = ewaybill.transaction.EwbDtls.TransName;
            ewbGen.transDistance = ewaybill.transaction.EwbDtls.Distance.ToString();
            ewbGen.transDocNo = ewaybill.transaction.EwbDtls.TransDocNo;
            ewbGen.transDocDate = ewaybill.transaction.EwbDtls.TransDocDt;
            ewbGen.vehicleNo = ewaybill.transaction.EwbDtls.VehNo;
            ewbGen.vehicleType = ewaybill.transaction.EwbDtls.VehType;
            ewbGen.transMode = ewaybill.transaction.EwbDtls.TransMode.ToString();
            ewbGen.dispatchFromGSTIN = ewaybill.transaction.DispDtls.gstin;
            ewbGen.transactionType = ewaybill.transaction.TranDtls.transactionType;
            // Both the billed and the actual destination state come from the buyer's state code;
            // for example, Stcd "27" sets both to 27.
            ewbGen.toStateCode = Convert.ToInt32(ewaybill.transaction.BuyerDtls.Stcd);
            ewbGen.actToStateCode = Convert.ToInt32(ewaybill.transaction.BuyerDtls.Stcd);
            ewbGen.supplyType = ewaybill.transaction.TranDtls.SupTyp;
            ewbGen.subSupplyType = ewaybill.transaction.DocDtls.subSupplyType;
            // The sub-supply description is always sent empty.
            ewbGen.subSupplyDesc = "";
            ewbGen.docType = ewaybill.transaction.DocDtls.Typ;
            ewbGen.docNo = ewaybill.transaction.DocDtls.No;
            ewbGen.docDate = ewaybill.transaction.DocDtls.Dt;
            ewbGen.fromGstin = ewaybill.transaction.SellerDtls.Gstin;
            ewbGen.fromTrdName = ewaybill.transaction.SellerDtls.TrdNm;
            ewbGen.fromAddr1 = ewaybill.transaction.SellerDtls.Addr1;
            ewbGen.itemList = new List<ReqGenEwbPl.ItemListInReqEWBpl>();
            // Converts the model's items to the API item type by a JSON round trip; properties are
            // matched by name, and members missing on the target are ignored.
            ewbGen.itemList = JsonConvert.DeserializeObject<List<ReqGenEwbPl.ItemListInReqEWBpl>>(JsonConvert.SerializeObject(ewaybill.transaction.ItemList));
            ewbGen.fromAddr2 = ewaybill.transaction.SellerDtls.Addr2;
            ewbGen.fromPincode = Convert.ToInt32(ewaybill.transaction.SellerDtls.Pin);
            ewbGen.fromStateCode = Convert.ToInt32(ewaybill.transaction.SellerDtls.Stcd);
            // The actual origin state is taken from the seller's state code, the same as
            // fromStateCode.
            ewbGen.actFromStateCode = Convert.ToInt32(ewaybill.transaction.SellerDtls.Stcd);
            ewbGen.toGstin = ewaybill.transaction.BuyerDtls.Gstin;
            ewbGen.toTrdName = ewaybill.transaction.BuyerDtls.TrdNm;
            ewbGen.toAddr1 = ewaybill.transaction.BuyerDtls.Addr1;
            ewbGen.toAddr2 = ewaybill.transaction.BuyerDtls.Addr2;
            ewbGen.toPlace = ewaybill.transaction.BuyerDtls.Loc;
            ewbGen.toPincode = Convert.ToInt32(ewaybill.transaction.BuyerDtls.Pin);
            ewbGen.fromPlace = ewaybill.transaction.SellerDtls.Loc;

            try
            {
                #region Json Object

                string jsonString;
                jsonString = JsonConvert.SerializeObject(ewbGen);

                #endregion
                // Running the call on a pool thread means the blocking .Result does not wait on
                // the UI context. A failure arrives as an AggregateException and is caught below.
                var treggen = Task.Run(async () => await EWBAPI.GenEWBAsync(EwbSession, ewbGen, false)).Result;

                var respGenEwbPl = treggen.RespObj;

                string stringdata = "";
                string outcome_stringdata = "";
                if (treggen.IsSuccess == true)
                {
                    // The record is the current branch's: Generate's query selects only Finyear and Invoiceno.
                    SaveEwbTaxPro(respGenEwbPl, InvMasterID, ZenbeVia.General.BRANCHID);

                    // printewb is async void, so the success result below is set without waiting
                    // for printing to finish.
                    if (General.ShowMessageBox("EWB No Generated Succesfully Do you want to print", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        printewb(InvMasterID);

                    }

                    resultSetForTaxPro = new ResultSet { status = true, msge = "EWB No Generated Succesfully" };

                }
                else
                {
                    // When TxnOutcome is present it is returned with a trailing newline; otherwise
                    // a generic message is returned.
                    if (treggen.TxnOutcome != null)
                    {
                        outcome_stringdata = treggen.TxnOutcome + Environment.NewLine;
                        resultSetForTaxPro = new ResultSet { status = false, msge = outcome_stringdata };
                    }
                    else
                    {
                        resultSetForTaxPro = new ResultSet { status = false, msge = "Something went wrong.." + Environment.NewLine };
                    }
                }
            }
            catch (Exception ex)
            {

                resultSetForTaxPro = new ResultSet { status = false, msge = "Somethingwent worng" };

            }
            #endregion
        }

        /// <summary>
        /// Sends a fixed parameter set to UP_EWB_InsertTAXPRO. EwbType is "E" only when type is
        /// "GEN", otherwise "C". The placeholder fields are sent empty, and the raw response is
        /// stored as JSON.
        /// </summary>
        public bool SaveEwbTaxPro(RespGenEwbPl model, long InvTransID, long BranchID, string type = "GEN")
        {
            try
            {
                Object[,] spParamValues =
                {
                    {"@InvTransID", InvTransID},
                     { "@BranchID",BranchID},
                      { "@EwbType", type == "GEN"?"E":"C"},
                      { "@Distance",""},
                      { "@Signedinvoice", ""},
                      { "@Signedqrcode", ""},
                      { "@status",""},
                      { "@Ewayreturncode", ""},
                      { "@Remarks", ""},
                      { "@Irnstatus", ""},
                      { "@APIResponse", JsonConvert.SerializeObject(model)},
                      { "@UserID",ZenbeVia.General.USERID},
                      { "@ProcessFrom","TAXPRO"},
                      { "@EwbNo",model.ewayBillNo},
                      { "@EwbDate",Convert.ToDateTime(model.ewayBillDate)},
                      { "@EwbValidUpto",Convert.ToDateTime(model.validUpto)},
                      { "@EwbAlert",model.alert}

                };
                DBContext.ExecuteScalar_SP("UP_EWB_InsertTAXPRO", spParamValues);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }
        #endregion

        #region TAxPro Cancel
        /// <summary>
        /// TaxProCancel has no await, so it finishes and sets resultSetForTaxPro before this
        /// return.
        /// </summary>
        public ResultSet EwbCancel(string ewbnumber)
        {
            LoadTaxProData();
            TaxProCancel(ewbnumber);

            return resultSetForTaxPro;
        }

        private async void TaxProCancel(string ewbnumber)
        {
            #region Cancel

            var reqCancelEWB = new TaxProEWB.API.ReqCancelEwbPl();

            // This conversion sits outside the try, so a non-numeric ewbnumber throws here, and
            // async void posts the exception to the synchronization context.
            reqCancelEWB.ewbNo = Convert.ToInt64(ewbnumber);
            // Every cancellation sends reason code 2 with an empty remark.
            reqCancelEWB.cancelRsnCode = 2;
            reqCancelEWB.cancelRmrk = "";

            TxnRespWithObjAndInfo<RespCancelEwbPl> tCancelResp = null;
            try
            {
                // Blocks on the pool-thread task so resultSetForTaxPro is set before EwbCancel
                // returns it. A failure in the call is caught below.
                tCancelResp = Task.Run(async () => await EWBAPI.CancelEWBAsync(EwbSession, reqCancelEWB)).Result;
                if (tCancelResp.IsSuccess == true)
                {
                    // The cancellation is recorded against this instance's _InvMasterID, not
                    // against a value derived from ewbnumber.
                    SaveTaxProCancel(tCancelResp.RespObj, _InvMasterID, General.BRANCHID);

                    resultSetForTaxPro = new ResultSet { status = true, msge = "TON No Cancelled Succesfully" + tCancelResp.TxnOutcome };
                }
                else
                {
                    resultSetForTaxPro = new ResultSet { status = false, msge = tCancelResp.TxnOutcome };
                }
            }
            catch (Exception ex)
            {
                // tCancelResp is still null if the API call itself threw, so ex.Message is used;
                // if saving threw after a response arrived, that response's TxnOutcome is used
                // when present.
                resultSetForTaxPro = new ResultSet { status = false, msge = tCancelResp?.TxnOutcome ?? ex.Message };
            }
            #endregion
        }
        /// <summary>
        /// With the default type "CAN", EwbType becomes "C" and ProcessFrom "TAXPRO-EWB CANCELLED".
        /// UserID comes from EMPLOYEEID, unlike generation, which uses USERID.
        /// </summary>
        public bool SaveTaxProCancel(RespCancelEwbPl model, long InvTransID, long BranchID, string type = "CAN")
        {
            try
            {
                Object[,] spParamValues =
                {
                    {"@InvTransID", InvTransID},
                     { "@BranchID",BranchID},
                      { "@EwbType", type == "GEN"?"E":"C"},
                      { "@Distance",""},
                      { "@Signedinvoice", ""},
                      { "@Signedqrcode", ""},
                      { "@status",""},
                      { "@Ewayreturncode", ""},
                      { "@Remarks", ""},
                      { "@Irnstatus", ""},
                      { "@APIResponse", JsonConvert.SerializeObject(model)},
                      { "@UserID",ZenbeVia.General.EMPLOYEEID},
                      { "@ProcessFrom", type == "GEN"?"TAXPRO":"TAXPRO-EWB CANCELLED"},
                      { "@EwbNo",model.ewayBillNo},
                      { "@EwbDate",Convert.ToDateTime(model.cancelDate)},
                      { "@EwbValidUpto",Convert.ToDateTime(model.cancelDate)},
                      { "@EwbAlert",""}
                };
                DBContext.ExecuteScalar_SP("UP_EWB_InsertTAXPRO", spParamValues);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }
        #endregion

    }
}
