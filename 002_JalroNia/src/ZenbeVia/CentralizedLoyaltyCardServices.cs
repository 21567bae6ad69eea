/*
 * Synchronises privilege cards and their transactions between the local database and a remote
 * CardTransactionService. The remote client is identified by a token and an email held in General;
 * when the token is empty, GetTokenDetails loads both from TokenFile.pos, and an empty email then
 * ends the call early. Uploads send local temporary cards or transactions and record remote
 * results locally, while the download pages through remote card changes by change ID and saves
 * each card. Progress markers are re-read from the database or the service at the start of each
 * call.
 */
using System;
using System.IO;
using System.Data;
using JalroNia.com.briterel.points;
using CydaVo.Masters;

namespace ZenbeVia
{
    public class CentralizedLoyaltyCardServices
    {
        /// <summary>
        /// Reads TokenFile.pos from the current working directory, storing its first line as the
        /// token and its second as the email in General; callers ignore the returned token and test
        /// the General fields instead. If the file cannot be opened, the exception is swallowed and
        /// both fields keep their prior values.
        /// </summary>
        private string GetTokenDetails()
        {
            string ret = "";
            string mail = "";
            try
            {
                StreamReader f = new StreamReader("TokenFile.pos");
                General.CENTRALIZED_CARD_POINT_TOKEN = ret = f.ReadLine();
                General.CENTRALIZED_CARD_POINT_EMAIL = mail = f.ReadLine();
                f.Close();
            }
            catch (Exception ex)
            {
            }
            return ret;
        }
        /// <summary>
        /// Returns 100 once at least one card receives a positive remote ID, otherwise 0; because
        /// the catch is empty, an exception after some uploads still returns 100.
        /// </summary>
        public int UploadCentralizedPrivilegeCards()
        {
            int retvalue = 0;
            try
            {
               
                CardTransactionService point = new CardTransactionService();
                // The card list is loaded before the token check, so it is fetched even when the
                // call then returns 0.
                DataSet DSCardList = new PrivilageCard().LoadCentralizedTempCardsforUpload();
                bool IsSavedInCorporate = false;
                string Client_MasterId = "";
                if (General.CENTRALIZED_CARD_POINT_TOKEN == "")
                {
                    GetTokenDetails();
                    if (General.CENTRALIZED_CARD_POINT_EMAIL=="")
                        return 0;
                }
                if (DSCardList.Tables[0].Rows.Count > 0)
                {
                    Client_MasterId = point.GetClientMasterIdByClientMasterTokenNo(General.CENTRALIZED_CARD_POINT_TOKEN);
                    // The client master ID arrives as a string; non-numeric text throws into the
                    // catch, and a value of 0 or less skips every upload.
                    if (Convert.ToInt64(Client_MasterId) > 0)
                    {
                        for (int col = 0; col < DSCardList.Tables[0].Rows.Count; col++)
                        {
                            Int64 CorporateCardId = -10;

                            // Each row is registered remotely with the branch and user from
                            // General and today's short date string for both date arguments. For
                            // example, if three rows get IDs 12, 0 and 15, only the first and
                            // third are marked locally, and the method returns 100.
                            CorporateCardId = point.UploadPrivilegeCards(DSCardList.Tables[0].Rows[col]["CardNumber"].ToString(), DSCardList.Tables[0].Rows[col]["CardHolderName"].ToString(), Convert.ToInt64(Client_MasterId), General.BRANCHID, DSCardList.Tables[0].Rows[col]["PhoneNo"].ToString(), DSCardList.Tables[0].Rows[col]["EmailID"].ToString(), DSCardList.Tables[0].Rows[col]["Address"].ToString(), "", DateTime.Today.Date.ToShortDateString(), DateTime.Today.Date.ToShortDateString(), DSCardList.Tables[0].Rows[col]["CardType"].ToString(), General.USERID);
                            if (CorporateCardId > 0)
                            {
                                retvalue = 100;
                                object[,] parameter1 ={{"@CardNumber" , DSCardList.Tables[0].Rows[col]["CardNumber"].ToString()},{"@BranchID" , General.BRANCHID},{"@CorporateCardId",CorporateCardId}};
                                // Writes the remote ID back onto the local temporary card, matched
                                // by card number and branch, before any SMS is sent.
                                DB.ExecuteNonQuery_SP("spTempPrivilageCards_UpdateCorporateCardID", parameter1);
                                if(Settings.MainSettings.SendSMS)
                                SendSMS(DSCardList.Tables[0].Rows[col]["CardHolderName"].ToString(), DSCardList.Tables[0].Rows[col]["CardNumber"].ToString(), DSCardList.Tables[0].Rows[col]["PhoneNo"].ToString());
                                
                                IsSavedInCorporate = true;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            { }
            return retvalue;
        }
        /// <summary>
        /// Sends the PRIVILEGE_CARD message with a balance of 0; its own catch keeps a failed SMS
        /// from stopping the upload loop.
        /// </summary>
        private void SendSMS(string CustomerName,string CardNumber, string MobileNumber)
        {
            try
            {
                BriterelSMS sms = new BriterelSMS();
                sms.CustomerName = CustomerName;
                sms.PrevilegeCardNumber = CardNumber;
                sms.PrevilegePointBalance = "0";
                sms.SendSMS("PRIVILEGE_CARD", MobileNumber, true);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Has no try block, so parse or service errors propagate. On an empty email it returns an
        /// empty DataSet; otherwise it returns the final, empty batch.
        /// </summary>
        public DataSet DownloadCentralizedPrivilegeCards()
        {
            DataSet ds = new DataSet();
            CardTransactionService point = new CardTransactionService();
         
            Int64 lastcard_ChangeId = 0;
            // The starting change ID comes from a database function for this branch; a non-numeric
            // result throws here, before any token check.
            lastcard_ChangeId = Convert.ToInt64(DB.ExecuteQuery("select dbo.[fn_getTempPrivilegeCard_LastChangeID](" + General.BRANCHID.ToString() + ")").Tables[0].Rows[0][0].ToString());
            if (General.CENTRALIZED_CARD_POINT_TOKEN == "")
            {
                GetTokenDetails();
                if (General.CENTRALIZED_CARD_POINT_EMAIL == "")
                    return ds;
            }
            // Each batch is requested from the highest change ID seen so far, and the loop stops
            // only when a batch comes back empty. For example, starting at 40 with a batch of
            // change IDs 41 to 45, the next request starts at 45, and an empty reply then ends the
            // loop.
            do
            {
                ds = point.DownloadLoyaltyCardUsingEmail(lastcard_ChangeId, General.CENTRALIZED_CARD_POINT_TOKEN,General.CENTRALIZED_CARD_POINT_EMAIL);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    PrivilageCard priv = new PrivilageCard();
                    priv.PrivilageCardsID = Convert.ToInt32(ds.Tables[0].Rows[i]["PrivilageCardsID"].ToString());
                    priv.CardHolderName = ds.Tables[0].Rows[i]["CardHolderName"].ToString();
                    priv.CardNumber = ds.Tables[0].Rows[i]["CardNumber"].ToString();
                    priv.Address1 = ds.Tables[0].Rows[i]["Address1"].ToString();
                    priv.Address2 = ds.Tables[0].Rows[i]["Address2"].ToString();
                    priv.Mobile = ds.Tables[0].Rows[i]["Mobile"].ToString();
                    priv.Email = ds.Tables[0].Rows[i]["Email"].ToString();
                    priv.Phone = ds.Tables[0].Rows[i]["Phone"].ToString();
                    // Dates are parsed from text with the current culture; an empty or unparseable
                    // value throws and aborts the download, leaving the rows saved earlier in
                    // place.
                    priv.ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["ExpiryDate"].ToString());
                    priv.DOB = Convert.ToDateTime(ds.Tables[0].Rows[i]["DOB"].ToString());
                    priv.ActivateDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["ActivationDate"].ToString());
                    priv.OPBalance = General.Val(ds.Tables[0].Rows[i]["OPBalance"].ToString());
                    priv.CardBalance = General.Val(ds.Tables[0].Rows[i]["CardBalance"].ToString());
                    priv.CardType = ds.Tables[0].Rows[i]["CardType"].ToString();
                    priv.ChangeID = Convert.ToInt64(ds.Tables[0].Rows[i]["ChangeID"].ToString());
                    priv.SaveCentralizedCardFromOnline();
                    if(lastcard_ChangeId<priv.ChangeID)
                        lastcard_ChangeId = priv.ChangeID;
                }
            }
            while (ds.Tables[0].Rows.Count>0);
            return ds;
        }

        /// <summary>
        /// Pushes local transactions newer than the service's last recorded ID in batches. It
        /// returns true when the loop ends, and false when the client master ID is 0 or any
        /// exception occurs; the status string from each save is not examined.
        /// </summary>
        public bool UploadPrivilegeCardTransactions()
        {

            try
            {
                Int64 BranchId = General.BRANCHID;
                // A branch ID of 0 falls back to 1 for the remote calls.
                if (BranchId == 0) BranchId = 1;
                Int64 ClientMasterID = 0;
               
                CardTransactionService objTrans = new CardTransactionService();
                if (General.CENTRALIZED_CARD_POINT_TOKEN == "")
                {
                    GetTokenDetails();
                    if (General.CENTRALIZED_CARD_POINT_EMAIL == "")
                        return false;
                }
                ClientMasterID = Convert.ToInt64(objTrans.GetClientMasterIdByClientMasterTokenNoUsingEmail(General.CENTRALIZED_CARD_POINT_TOKEN,General.CENTRALIZED_CARD_POINT_EMAIL));
                if (ClientMasterID != 0)
                {
                    Int64 last_transactionid_infirm = 0;
                    Int64 last_transactionid_online = 0;
                    last_transactionid_online = objTrans.GetLastCardTransactionId(ClientMasterID, BranchId);
                    DataSet DsTrans = new DataSet();
                    object[,] SpParameter1 ={{"@BranchID" , General.BRANCHID},{"@ClientMasterID" , ClientMasterID},{"@LastTransactionId" , last_transactionid_online}};
                    // The local maximum transaction ID is read once, so rows added during the
                    // upload wait for the next call.
                    last_transactionid_infirm = Convert.ToInt64(DB.ExecuteScalar_SP("spTempPrivilageCards_Transactions_MAXPrivilegeCardTransactionsID", SpParameter1));
                    int count = 0;
                    int startfrom = 1;
                    int grabrows = 0;
                    // Example: with the service at 100 and a local maximum of 250, a batch ending
                    // at 200 moves the marker to 200, and a batch ending at 250 makes this
                    // condition false.
                    while (last_transactionid_infirm > last_transactionid_online)
                    {
                        object[,] SpParameter ={{"@BranchID" , General.BRANCHID},{"@ClientMasterID" , ClientMasterID},{"@LastTransactionId" , last_transactionid_online},{"@End",BranchId}};
                        DsTrans = DB.ExecuteQuery_SP("spTempPrivilageCards_Transactions_SelectAll", SpParameter);
                        string status = "";
                        if (DsTrans.Tables.Count > 0)
                        {
                            if (DsTrans.Tables[0].Rows.Count > 0)
                            {
                                status = objTrans.SaveCardTransaction(Convert.ToInt64(ClientMasterID), BranchId, DsTrans.Tables[0]);
                                count = DsTrans.Tables[0].Rows.Count;
                                // The marker is taken from the last row of the batch, so the
                                // procedure's row order decides where the next batch starts.
                                last_transactionid_online = Convert.ToInt64("" + DsTrans.Tables[0].Rows[count - 1]["PrivilegeCardTransactionsID"].ToString());
                                startfrom = startfrom + 1;
                            }
                            else
                                break;

                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Runs one selection of local transactions newer than the service's last ID and sends them
        /// in a single save, with no paging loop. It returns true whenever the client master ID is
        /// nonzero, even if the selection is empty.
        /// </summary>
        public bool UploadModifiedPrivilegeCardTransactions()
        {

            try
            {
                Int64 BranchId = General.BRANCHID;
                if (BranchId == 0) BranchId = 1;
                Int64 ClientMasterID = 0;
             
                CardTransactionService objTrans = new CardTransactionService();
                if (General.CENTRALIZED_CARD_POINT_TOKEN == "")
                {
                    GetTokenDetails();
                    if (General.CENTRALIZED_CARD_POINT_EMAIL == "")
                        return false;
                }
                ClientMasterID = Convert.ToInt64(objTrans.GetClientMasterIdByClientMasterTokenNoUsingEmail(General.CENTRALIZED_CARD_POINT_TOKEN,General.CENTRALIZED_CARD_POINT_EMAIL));
                if (ClientMasterID != 0)
                {
                    Int64 last_transactionid_online = 0;

                    last_transactionid_online = objTrans.GetLastCardTransactionId(ClientMasterID, BranchId);
                    DataSet DsTrans = new DataSet();

                    object[,] SpParameter = {{"@BranchID" , General.BRANCHID},{"@ClientMasterID" , ClientMasterID},{"@LastTransactionId" , last_transactionid_online},{"@End",BranchId}};
                        DsTrans = DB.ExecuteQuery_SP("spTempPrivilageCards_Transactions_SelectAll", SpParameter);



                    
                    int count = 0;
                    int startfrom = 1;
                    int grabrows = 0;
                        string status = "";
                        if (DsTrans.Tables.Count > 0)
                        {
                            if (DsTrans.Tables[0].Rows.Count > 0)
                            {
                                status = objTrans.SaveCardTransaction(Convert.ToInt64(ClientMasterID), BranchId, DsTrans.Tables[0]);
                            }

                        }
                    return true;
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }
    }














}
