/*
 * Builds an e-invoice for one invoice record, sends it for generation or cancellation through one
 * of two providers chosen by InventorySettings.EinvoiceProvider, and stores the response through
 * stored procedures. Generate reads a header row for InvMasterID and builds an EInvoiceModel with
 * GetData, which reads several result sets from one procedure. It then either posts JSON with
 * WebClient and parses a ClearTaxResponseModel list, or loads session settings with LoadTaxProData
 * and calls eInvoiceAPI through TaxProResult. Cancel makes the same split, using GetCancelJson or
 * TaxProCancel. The eInvoiceAPI workers report through the shared resultSetForTaxPro field rather
 * than a return value, so Generate and Cancel call LoadTaxProData, then the worker, then return
 * the field. Saved responses go to Save, SaveTaxPro or SaveTaxProCancel, each of which passes a
 * twelve-row name/value array to DBContext.ExecuteScalar_SP.
 */
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using static ZenbeVia.Settings;
using AltaTor.Helper.Models;
using TranDtls = JalroNia.AltaTor.Helper.Models.TranDtls;
using ValDtls = JalroNia.AltaTor.Helper.Models.ValDtls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using TaxProEInvoice.API;

namespace AltaTor.Helper.Services
{
    /// <summary>
    /// Holds the credentials and invoice id for one call sequence; resultSetForTaxPro carries state
    /// from the eInvoiceAPI worker methods back to the method that called them.
    /// </summary>
    public class EInvoiceService
    {
        /// <summary>
        /// Session handed to eInvoiceAPI; LoadTaxProData writes its API setting and login details
        /// into it before each eInvoiceAPI call, so it must be non-null on that branch.
        /// </summary>
        public eInvoiceSession eInvSession;
        /// <summary>
        /// Stores the caller's session object in eInvSession. Only the reference is copied: changes
        /// made to that session object are shared, but pointing the caller's variable at a new
        /// session later does not update this instance.
        /// </summary>
        public EInvoiceService(string authToken, string owner_id, long InvMasterId, ref eInvoiceSession eInvoiceSession)
        {
            resultSetForTaxPro = null;
            // Sets the TLS version for the whole process, ahead of any WebClient request from this
            // class.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            this.authToken = authToken;
            this.owner_id = owner_id;
            InvMasterID = InvMasterId;
            this.eInvSession = eInvoiceSession;
        }
        /// <summary>
        /// Same setup without a session, so eInvSession holds null unless a caller assigns the
        /// public field before an eInvoiceAPI branch runs.
        /// </summary>
        public EInvoiceService(string authToken, string owner_id, long InvMasterId)
        {
            resultSetForTaxPro = null;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            this.authToken = authToken;
            this.owner_id = owner_id;
            InvMasterID = InvMasterId;
        }
        public string authToken { get; set; }
        public string owner_id { get; set; }
        public long InvMasterID { get; set; }
        /// <summary>
        /// Result slot written by TaxProResult and TaxProCancel and returned by Generate and
        /// Cancel; the constructors reset it to null, so it stays null until one of those workers
        /// assigns it.
        /// </summary>
        public ResultSet resultSetForTaxPro;
        /// <summary>
        /// Returns true on a saved success or on the third accepted document status, and false with
        /// the collected government error messages or a fixed message otherwise; on the eInvoiceAPI
        /// branch it returns whatever TaxProResult left in resultSetForTaxPro.
        /// </summary>
        public ResultSet Generate()
        {
            // The header row is looked up by appending InvMasterID to the query text; row 0 must
            // exist, because its columns give the id passed to GetData and the branch id used when
            // saving.
            DataTable dt = DBContext.GetData(BriterelConst.s36 + InvMasterID);
            string maserid = "";
            EInvoiceModel model = GetData(Int64.Parse(dt.Rows[0][BriterelConst.s60].ToString()));
            if (InventorySettings.EinvoiceProvider == BriterelConst.s54)
            {
                // The serialized model is placed between fixed prefix and suffix strings to form
                // the request body.
                string JsonReq = BriterelConst.s61 + JsonConvert.SerializeObject(model).ToString() + BriterelConst.s62;
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = BriterelConst.s63;
                client.Headers.Add(BriterelConst.s64, BriterelConst.s65);
                client.Headers.Add(BriterelConst.s66, authToken);
                client.Headers.Add(BriterelConst.s67, owner_id);
                // The seller GSTIN from the built model goes into a header, so GetData must have
                // filled SellerDtls before this point.
                client.Headers.Add(BriterelConst.s68, model.transaction.SellerDtls.Gstin);
                try
                {

                    // Blocks until the response arrives; an HTTP error status makes UploadString
                    // throw, and the catch below passes that exception on unchanged.
                    var result = client.UploadString(BriterelConst.s69, BriterelConst.s70, JsonReq);
                    // The response is parsed as a list and only its first entry is used; an empty
                    // list makes First throw.
                    var json = JsonConvert.DeserializeObject<List<ClearTaxResponseModel>>(result);
                    var RespnsObj = json.First();
                    // Success needs both the document status and the government success flag to
                    // match; only this branch saves the response, using the branch id from the
                    // header row.
                    if (RespnsObj.document_status == BriterelConst.s71 && RespnsObj.govt_response.Success == BriterelConst.s72)
                    {
                        Save(RespnsObj, InvMasterID, Int64.Parse(dt.Rows[0][BriterelConst.s73].ToString()));
                        return new ResultSet { status = true, msge = "" };
                    }
                    else if (RespnsObj.document_status == BriterelConst.s74 && RespnsObj.govt_response.Success == BriterelConst.s75)
                    {
                        // Error messages are joined with a separator after each one, so the text
                        // ends with a separator; for errors A and B it reads A, separator, B,
                        // separator.
                        string errmsg = "";
                        foreach (var item in RespnsObj.govt_response.ErrorDetails)
                        {
                            errmsg = errmsg + item.error_message + BriterelConst.s76;
                        }
                        return new ResultSet { status = false, msge = errmsg };
                    }
                    else if (RespnsObj.document_status == BriterelConst.s77)
                    {
                        // This status is reported as success without calling Save, so nothing is
                        // written to the database for it.
                        return new ResultSet { status = true, msge = "" };
                    }

                    // Any other combination of status and flag ends here as a failure with a fixed
                    // message.
                    return new ResultSet { status = false, msge = BriterelConst.s78 };
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            else
            {
                // Session settings must be loaded before TaxProResult passes eInvSession to the
                // API.
                LoadTaxProData();
                // TaxProResult has no await in its own body and waits on the request inside it, so
                // it runs to the end before the next line reads resultSetForTaxPro.
                TaxProResult(model, dt);
                return resultSetForTaxPro;
            }
        }

        /// <summary>
        /// Maps the built model onto the eInvoiceAPI request and fills resultSetForTaxPro with the
        /// outcome. If anything inside the try throws, the message is shown in a message box and
        /// resultSetForTaxPro is left as it was, which is null on a fresh instance.
        /// </summary>
        public async void TaxProResult(EInvoiceModel eEinvoice, DataTable Details)
        {
            ReqPlGenIRN reqPlGenIRN = new ReqPlGenIRN();

            reqPlGenIRN.Version = BriterelConst.s79;
            reqPlGenIRN.TranDtls = new ReqPlGenIRN.TranDetails();
            // Each section is copied by serializing the model part and deserializing it into the
            // API type, so values carry over by matching JSON property names; the object created
            // on the line before is replaced.
            reqPlGenIRN.TranDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.TranDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.TranDtls).ToString());
            reqPlGenIRN.DocDtls = new ReqPlGenIRN.DocSetails();
            reqPlGenIRN.DocDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.DocSetails>(JsonConvert.SerializeObject(eEinvoice.transaction.DocDtls).ToString());
            reqPlGenIRN.SellerDtls = new ReqPlGenIRN.SellerDetails();
            reqPlGenIRN.SellerDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.SellerDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.SellerDtls).ToString());
            reqPlGenIRN.BuyerDtls = new ReqPlGenIRN.BuyerDetails();
            reqPlGenIRN.BuyerDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.BuyerDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.BuyerDtls).ToString());
            // Dispatch details are copied only when the pin, name and first address line are all
            // non-empty; a null value does not equal an empty string, so it counts as filled here.
            if (eEinvoice.transaction.DispDtls.Pin != "" && eEinvoice.transaction.DispDtls.Nm != "" && eEinvoice.transaction.DispDtls.Addr1 != "")
            {
                reqPlGenIRN.DispDtls = new ReqPlGenIRN.DispatchedDetails();
                reqPlGenIRN.DispDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.DispatchedDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.DispDtls).ToString());
            }
            reqPlGenIRN.ItemList = new List<ReqPlGenIRN.ItmList>();
            reqPlGenIRN.ItemList = JsonConvert.DeserializeObject<List<ReqPlGenIRN.ItmList>>(JsonConvert.SerializeObject(eEinvoice.transaction.ItemList).ToString());
            // Batch details and origin country are cleared on every item after the copy.
            foreach (ReqPlGenIRN.ItmList item in reqPlGenIRN.ItemList)
            {
                item.BchDtls = null;
                item.OrgCntry = null;
            }
            // Ship-to details need the pin, legal name, GSTIN and trade name all non-empty;
            // otherwise ShipDtls is not assigned here.
            if (eEinvoice.transaction.ShipDtls.Pin != "" && eEinvoice.transaction.ShipDtls.LglNm != "" && eEinvoice.transaction.ShipDtls.Gstin != "" && eEinvoice.transaction.ShipDtls.TrdNm != "")
            {
                reqPlGenIRN.ShipDtls = new ReqPlGenIRN.ShippedDetails();
                reqPlGenIRN.ShipDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.ShippedDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.ShipDtls).ToString());
            }
            reqPlGenIRN.ValDtls = new ReqPlGenIRN.ValDetails();
            reqPlGenIRN.ValDtls = JsonConvert.DeserializeObject<ReqPlGenIRN.ValDetails>(JsonConvert.SerializeObject(eEinvoice.transaction.ValDtls).ToString());
            // The payment, reference, additional document, export and e-way bill sections are
            // always cleared before sending.
            reqPlGenIRN.PayDtls = null;
            reqPlGenIRN.RefDtls = null;
            reqPlGenIRN.AddlDocDtls = null;
            reqPlGenIRN.ExpDtls = null;
            reqPlGenIRN.EwbDtls = null;

            try
            {
                string jsonData = JsonConvert.SerializeObject(reqPlGenIRN).ToString();

                // The async call runs on a pool thread and .Result blocks until it finishes, so
                // the response is there on the next line; a failure inside it surfaces as an
                // AggregateException that the catch below receives.
                TxnRespWithObj<RespPlGenIRN> txnRespWithObj = Task.Run(async () =>
                {
                    return await eInvoiceAPI.GenIRNAsync(eInvSession, reqPlGenIRN, 0, false);
                }).Result;

                RespPlGenIRN respPlGenIRN = txnRespWithObj.RespObj;
                string ErrorCode = "";
                string ErrorMessage = "";
                if (txnRespWithObj.IsSuccess == true)
                {
                    // Saves with the branch id from the Details row and passes BriterelConst.s88
                    // as type, which SaveTaxPro compares with its own constant to choose the
                    // stored status.
                    SaveTaxPro(respPlGenIRN, InvMasterID, Int64.Parse(Details.Rows[0][BriterelConst.s87].ToString()), BriterelConst.s88);
                    // On success the message is the transaction outcome text, not an empty string
                    // as on the WebClient branch.
                    resultSetForTaxPro = new ResultSet { status = true, msge = txnRespWithObj.TxnOutcome };
                }
                else
                {
                    if (txnRespWithObj.ErrorDetails != null)
                    {
                        // Each error adds one line made of code, separator and message, ending in
                        // a newline; two errors give two such lines.
                        foreach (RespErrDetailsPl errorDetailsPl in txnRespWithObj.ErrorDetails)
                        {
                            ErrorCode = ErrorCode + errorDetailsPl.ErrorCode + BriterelConst.s89;
                            ErrorMessage = ErrorMessage + errorDetailsPl.ErrorCode + BriterelConst.s90 + errorDetailsPl.ErrorMessage + System.Environment.NewLine;
                        }
                        resultSetForTaxPro = new ResultSet { status = false, msge = ErrorMessage };
                    }
                    else
                    {
                        // A failure that has no error details gets a fixed message.
                        resultSetForTaxPro = new ResultSet { status = false, msge = BriterelConst.s91 };
                    }
                }
                jsonData = null;
                txnRespWithObj = null;
                respPlGenIRN = null;
                ErrorCode = null;
                ErrorMessage = null;


            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "");
            }
        }
        /// <summary>
        /// Reads the API setting and login details for the current branch and deserializes both
        /// into eInvSession. When no row is found or either value is empty, the session is left as
        /// it was; malformed JSON throws out of the method.
        /// </summary>
        private void LoadTaxProData()
        {
            DataSet dsEfash = new DataSet();
            // The branch id is formatted into the query text.
            dsEfash = ZenbeVia.DB.ExecuteQuery(string.Format(BriterelConst.s92, ZenbeVia.General.BRANCHID));
            if (dsEfash.Tables[0].Rows.Count > 0)
            {

                string APISetting = dsEfash.Tables[0].Rows[0][BriterelConst.s93].ToString();
                string LoginDetails = dsEfash.Tables[0].Rows[0][BriterelConst.s94].ToString();
                try
                {
                    if (APISetting != "" && LoginDetails != "")
                    {
                        eInvSession.eInvApiSetting = JsonConvert.DeserializeObject<eInvoiceAPISetting>(APISetting);
                        eInvSession.eInvApiLoginDetails = JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(LoginDetails);
                    }
                }
                catch (Exception ex)
                {

                    throw;
                }

            }
        }
        /// <summary>
        /// Cancels the given IRN and sends GSTNO in a header. Unlike Generate it has no third
        /// accepted status: anything other than the success or error combination returns false with
        /// a fixed message.
        /// </summary>
        public ResultSet Cancel(string GSTNO, string IRN)
        {
            if (InventorySettings.EinvoiceProvider == BriterelConst.s95)
            {
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = BriterelConst.s96;
                client.Headers.Add(BriterelConst.s97, BriterelConst.s98);
                client.Headers.Add(BriterelConst.s99, authToken);
                client.Headers.Add(BriterelConst.s100, owner_id);
                client.Headers.Add(BriterelConst.s101, GSTNO);
                try
                {
                    // Uses the same address constant as Generate with a different method constant;
                    // GetCancelJson builds the body.
                    var result = client.UploadString(BriterelConst.s69, BriterelConst.s102, GetCancelJson(IRN)); ;
                    var json = JsonConvert.DeserializeObject<List<ClearTaxResponseModel>>(result);
                    var RespnsObj = json.First();
                    if (RespnsObj.document_status == BriterelConst.s103 && RespnsObj.govt_response.Success == BriterelConst.s104)
                    {
                        // The cancellation response is saved under InvMasterID, with the branch
                        // taken from General.BRANCHID rather than a header row.
                        Save(RespnsObj, InvMasterID, General.BRANCHID);
                        return new ResultSet { status = true, msge = "" };
                    }
                    else if (RespnsObj.document_status == BriterelConst.s105 && RespnsObj.govt_response.Success == BriterelConst.s106)
                    {
                        string errmsg = "";
                        foreach (var item in RespnsObj.govt_response.ErrorDetails)
                        {
                            // Messages are joined as in Generate, each followed by a separator.
                            errmsg = errmsg + item.error_message + BriterelConst.s107;
                        }
                        return new ResultSet { status = false, msge = errmsg };
                    }

                    return new ResultSet { status = false, msge = BriterelConst.s108 };
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            else
            {
                // Same order as in Generate: load the session data, run the worker, then read the
                // shared field.
                LoadTaxProData();
                TaxProCancel(GSTNO, IRN);
                return resultSetForTaxPro;
            }
        }
        /// <summary>
        /// Sends a cancel request for IRN with a fixed remark and reason. Like TaxProResult it has
        /// no await in its own body, so it finishes before Cancel reads resultSetForTaxPro.
        /// </summary>
        public async void TaxProCancel(string GSTNO, string IRN)
        {
            try
            {
                ReqPlCancelIRN reqPlCancelIRN = new ReqPlCancelIRN();
                reqPlCancelIRN.CnlRem = BriterelConst.s109;
                reqPlCancelIRN.CnlRsn = BriterelConst.s110;
                reqPlCancelIRN.Irn = IRN;

                TxnRespWithObj<RespPlCancelIRN> txnRespWithObj = Task.Run(async () =>
                {
                    // The blocking wait means a failure inside the API call reaches the catch
                    // below as an exception.
                    return await eInvoiceAPI.CancelIRNIRNAsync(eInvSession, reqPlCancelIRN, false);
                }).Result;

                if (txnRespWithObj.IsSuccess == true)
                {
                    // SaveTaxProCancel compares type BriterelConst.s111 with its own constant to
                    // pick the status that gets stored.
                    SaveTaxProCancel(txnRespWithObj.RespObj, InvMasterID, General.BRANCHID, BriterelConst.s111);

                    resultSetForTaxPro = new ResultSet { status = true, msge = "" };
                }
                else
                {
                    resultSetForTaxPro = new ResultSet { status = false, msge = BriterelConst.s112 };
                }
                reqPlCancelIRN = null;
                txnRespWithObj = null;
            }
            catch (Exception ex)
            {
                // The failure result is set; Cancel returns it to its caller.
                resultSetForTaxPro = new ResultSet { status = false, msge = BriterelConst.s113 };
            }

        }
        /// <summary>
        /// Builds a JSON object holding the IRN and two fixed name/value pairs, then places its
        /// text between fixed prefix and suffix strings, as Generate does for the full model.
        /// </summary>
        private string GetCancelJson(string IRN)
        {
            JObject JObj = new JObject();
            JObj[BriterelConst.s114] = IRN;
            JObj[BriterelConst.s115] = BriterelConst.s116;
            JObj[BriterelConst.s117] = BriterelConst.s118;

            string JsonReq = BriterelConst.s119 + JObj.ToString() + BriterelConst.s120;
            return JsonReq;
        }

        /// <summary>
        /// Reads one invoice through a stored procedure that returns several result sets. The reads
        /// must follow the order in which the procedure emits its sets: transaction, document,
        /// seller, buyer, dispatch, ship, items, values. Each single-row read uses First, which
        /// throws on an empty set; the item set may be empty.
        /// </summary>
        public EInvoiceModel GetData(long MasterID)
        {
            try
            {
                EInvoiceModel data = new EInvoiceModel();

                DynamicParameters param = new DynamicParameters();
                param.Add(BriterelConst.s121, MasterID);

                SqlMapper.GridReader result = ZenbeVia.DB.QueryMultipleSp(param, BriterelConst.s123);

                data.transaction.TranDtls = result.Read<TranDtls>().First();
                data.transaction.DocDtls = result.Read<DocDtls>().First();
                data.transaction.SellerDtls = result.Read<SellerDtls>().First();
                data.transaction.BuyerDtls = result.Read<BuyerDtls>().First();
                // The buyer's place of supply is always set to its state code, overwriting any
                // value read from the procedure.
                data.transaction.BuyerDtls.Pos = data.transaction.BuyerDtls.Stcd;
                data.transaction.DispDtls = result.Read<DispDtls>().First();
                data.transaction.ShipDtls = result.Read<ShipDtls>().First();
                data.transaction.ItemList = result.Read<ItemList>().ToList().ToList();
                data.transaction.ValDtls = result.Read<ValDtls>().First();

                return data;
            }
            catch (Exception ex)
            {

                throw;
            }
        }
        /// <summary>
        /// Writes a ClearTaxResponseModel through the stored procedure named by BriterelConst.s136.
        /// The parameters are a 12 by 2 array of name and value pairs; rows 0 to 6 are filled in
        /// the initializer and rows 7 to 11 are completed after it.
        /// </summary>
        public bool Save(ClearTaxResponseModel model, long InvTransID, long BranchID)
        {
            try
            {
                object[,] objParameter = new object[,]
                  {
                      { BriterelConst.s124, InvTransID },
                      { BriterelConst.s125, BranchID },
                      { BriterelConst.s126 , model.document_status},
                      { BriterelConst.s127 , model.govt_response.SignedInvoice},
                      { BriterelConst.s128 , model.govt_response.Irn},
                      { BriterelConst.s129 , model.govt_response.SignedQrCode},
                      { BriterelConst.s130 , model.govt_response.Status},
                      { BriterelConst.s131 ,null},
                      { null ,null},
                      { null,null},
                      { null,null},
                      { null,null}
                  };

                // Row 7 already has its name from the initializer, so only its value is set here;
                // rows 8 to 11 get both name and value.
                objParameter[7, 1] = model.govt_response.AckNo.ToString();
                objParameter[8, 0] = BriterelConst.s132;
                objParameter[8, 1] = model.govt_response.AckDt;
                objParameter[9, 0] = BriterelConst.s133;
                objParameter[9, 1] = model.transaction_id;
                objParameter[10, 0] = BriterelConst.s134;
                // The whole response is stored as JSON alongside the separate fields.
                objParameter[10, 1] = JsonConvert.SerializeObject(model);
                objParameter[11, 0] = BriterelConst.s135;
                // The last parameter value is always 0.
                objParameter[11, 1] = 0;
                DBContext.ExecuteScalar_SP(BriterelConst.s136, objParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Stores an eInvoiceAPI generation response in the same twelve-row layout as Save. Row 2
        /// holds one of two status constants, chosen by whether type equals BriterelConst.s141; row
        /// 6 holds a fixed constant in place of a response status, and row 9 an empty string where
        /// Save stores the transaction id.
        /// </summary>
        public bool SaveTaxPro(TaxProEInvoice.API.RespPlGenIRN model, long InvTransID, long BranchID, string type = "GEN")
        {
            try
            {
                object[,] objParameter = new object[12, 2];
                objParameter[0, 0] = BriterelConst.s138;
                objParameter[0, 1] = InvTransID;
                objParameter[1, 0] = BriterelConst.s139;
                objParameter[1, 1] = BranchID;
                objParameter[2, 0] = BriterelConst.s140;
                objParameter[2, 1] = (type == BriterelConst.s141) ? BriterelConst.s142 : BriterelConst.s143;
                objParameter[3, 0] = BriterelConst.s144;
                objParameter[3, 1] = model.SignedInvoice;
                objParameter[4, 0] = BriterelConst.s145;
                objParameter[4, 1] = model.Irn;
                objParameter[5, 0] = BriterelConst.s146;
                objParameter[5, 1] = model.SignedQRCode;
                objParameter[6, 0] = BriterelConst.s147;
                objParameter[6, 1] = BriterelConst.s148;
                objParameter[7, 0] = BriterelConst.s149;
                objParameter[7, 1] = model.AckNo.ToString();
                objParameter[8, 0] = BriterelConst.s150;
                objParameter[8, 1] = model.AckDt;
                objParameter[9, 0] = BriterelConst.s151;
                objParameter[9, 1] = "";
                objParameter[10, 0] = BriterelConst.s153;
                objParameter[10, 1] = JsonConvert.SerializeObject(model);
                objParameter[11, 0] = BriterelConst.s154;
                objParameter[11, 1] = 0;
                DBContext.ExecuteScalar_SP(BriterelConst.s155, objParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Stores an eInvoiceAPI cancellation response in the same layout. Only the IRN, the cancel
        /// date in row 8 and the full JSON come from the response; rows 3, 5, 7 and 9, which
        /// SaveTaxPro fills with the signed invoice, QR code, acknowledgement number and an empty
        /// transaction id, are all empty strings here.
        /// </summary>
        public bool SaveTaxProCancel(TaxProEInvoice.API.RespPlCancelIRN model, long InvTransID, long BranchID, string type = "CAN")
        {
            try
            {
                object[,] objParameter = new object[12, 2];
                objParameter[0, 0] = BriterelConst.s157;
                objParameter[0, 1] = InvTransID;
                objParameter[1, 0] = BriterelConst.s158;
                objParameter[1, 1] = BranchID;
                objParameter[2, 0] = BriterelConst.s159;
                objParameter[2, 1] = (type == BriterelConst.s160) ? BriterelConst.s161 : BriterelConst.s162;
                objParameter[3, 0] = BriterelConst.s163;
                objParameter[3, 1] = "";
                objParameter[4, 0] = BriterelConst.s165;
                objParameter[4, 1] = model.Irn;
                objParameter[5, 0] = BriterelConst.s166;
                objParameter[5, 1] = "";
                objParameter[6, 0] = BriterelConst.s168;
                objParameter[6, 1] = BriterelConst.s169;
                objParameter[7, 0] = BriterelConst.s170;
                objParameter[7, 1] = "";
                objParameter[8, 0] = BriterelConst.s172;
                objParameter[8, 1] = model.CancelDate;
                objParameter[9, 0] = BriterelConst.s173;
                objParameter[9, 1] = "";
                objParameter[10, 0] = BriterelConst.s175;
                objParameter[10, 1] = JsonConvert.SerializeObject(model);
                objParameter[11, 0] = BriterelConst.s176;
                objParameter[11, 1] = 0;
                // Uses its own procedure constant, separate from those used by Save and
                // SaveTaxPro.
                DBContext.ExecuteScalar_SP(BriterelConst.s177, objParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
