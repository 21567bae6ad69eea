/*
 * Two record classes each pair a set of public fields, filled in by the caller, with calls to
 * named stored procedures through the DB helper. PrivilageCard sends its fields as name-value
 * pairs to save, central-save, temporary-save and delete procedures, and reads cards back as
 * DataSets or binds them straight into a grid or combo box. UserLedgers does the same for the link
 * between a user, a ledger and a branch. The write methods catch every exception and return 0 or
 * false, so a failure looks like a zero result; the read methods have no catch and pass exceptions
 * to the caller.
 */
using System;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data;

namespace CydaVo.Masters
{
    /// <summary>
    /// Holds one card's data; the constructor sets defaults, and the caller overwrites fields
    /// before calling a write method.
    /// </summary>
    public class PrivilageCard
    {
        /// <summary>
        /// Sent as-is to the save and delete procedures; the constructor leaves it at 0.
        /// </summary>
        public int PrivilageCardsID;
        public string CardNumber;
        public string CardHolderName;
        public string Address1;
        public string Address2;
        public string Phone;
        public string Mobile;
        public string Email;
        public DateTime DOB;
        /// <summary>
        /// Sent by Save and SaveCentralizedCardFromOnline but not by temp_Save, and hidden in the
        /// grid by LoadPrivilegeCards.
        /// </summary>
        public long ChangeID;

        public String CardType;
        public int PriceCategoryID;
        public DateTime ExpiryDate;
        public DateTime ActivateDate;

        public double OPBalance;
        /// <summary>
        /// Only SaveCentralizedCardFromOnline sends this; the other saves ignore it.
        /// </summary>
        public double CardBalance;

        /// <summary>
        /// Branch and user come from the shared General values, not from fields, so they must be
        /// set before saving. The procedure's scalar is converted to int; a null result gives 0,
        /// and any exception, including a value that can't convert, is caught and also gives 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] Param ={ 
                {"PrivilageCardsID",   this.PrivilageCardsID},
                {"BranchID",       General.BRANCHID},
                {"CardNumber",         this.CardNumber},
                {"CardHolderName",     this.CardHolderName},
                {"Address1",           this.Address1},
                {"Address2",           this.Address2},
                {"Phone",              this.Phone},
                {"Mobile",             this.Mobile},
                {"Email",              this.Email},
                {"DOB",                this.DOB},
                {"ChangeID",           this.ChangeID},
                {"CardType",           this.CardType},
                {"PriceCategoryID",    this.PriceCategoryID},
                {"ExpiryDate",         this.ExpiryDate},
                {"ActivateDate",       this.ActivateDate},
                {"UserID",             General.USERID},
                {"OPBalance",       this.OPBalance},
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_SAVE_PRIVILEGECARD", Param));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Same parameters as Save plus CardBalance, sent to a different procedure, with the same
        /// 0-on-failure return.
        /// </summary>
        public int SaveCentralizedCardFromOnline()
        {
            try
            {
                object[,] Param ={ 
                {"PrivilageCardsID",   this.PrivilageCardsID},
                {"BranchID",       General.BRANCHID},
                {"CardNumber",         this.CardNumber},
                {"CardHolderName",     this.CardHolderName},
                {"Address1",           this.Address1},
                {"Address2",           this.Address2},
                {"Phone",              this.Phone},
                {"Mobile",             this.Mobile},
                {"Email",              this.Email},
                {"DOB",                this.DOB},
                {"ChangeID",           this.ChangeID},
                {"CardType",           this.CardType},
                {"PriceCategoryID",    this.PriceCategoryID},
                {"ExpiryDate",         this.ExpiryDate},
                {"ActivateDate",       this.ActivateDate},
                {"UserID",             General.USERID},
                {"OPBalance",       this.OPBalance},
                {"CardBalance", this.CardBalance}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_SAVE_CENTRALIZEDPRIVILEGECARD", Param));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Passes the card ID under the name "PRIVILEGECARDSID", spelled differently from the
        /// field, and leaves out ChangeID and CardBalance.
        /// </summary>
        public int temp_Save()
        {
            try
            {
                object[,] Param ={ 
                {"PRIVILEGECARDSID",   this.PrivilageCardsID},
                {"BranchID",       General.BRANCHID},
                {"CardNumber",         this.CardNumber},
                {"CardHolderName",     this.CardHolderName},
                {"Address1",           this.Address1},
                {"Address2",           this.Address2},
                {"Phone",              this.Phone},
                {"Mobile",             this.Mobile},
                {"Email",              this.Email},
                {"DOB",                this.DOB},
                {"CardType",           this.CardType},
                {"PriceCategoryID",    this.PriceCategoryID},
                {"ExpiryDate",         this.ExpiryDate},
                {"ActivateDate",       this.ActivateDate},
                {"UserID",             General.USERID},
                {"OPBalance",       this.OPBalance}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_TEMP_SAVE_PRIVILEGECARD", Param));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Only the card ID and General.BRANCHID identify the row; any exception gives 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Param ={ 

                {"PrivilageCardsID",   this.PrivilageCardsID},
                {"BranchID",       General.BRANCHID}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_DELETE_PRIVILEGECARD", Param));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Binds the first returned table and hides the BranchID and ChangeID columns; if no table
        /// comes back, the grid is left unchanged.
        /// </summary>
        public void LoadPrivilegeCards(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_PRIVILEGECARD", Param);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.Columns["BranchID"].Visible = false;
                dgv.Columns["ChangeID"].Visible = false;
            }
        }
        /// <summary>
        /// Returns the DataSet unchecked, so the caller must test Tables.Count before reading a
        /// table.
        /// </summary>
        public DataSet LoadPrivilegeCards()
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_PRIVILEGECARD", Param);
            return ds;
        }
       
        /// <summary>
        /// The card number is shown and the card ID is the value of each item.
        /// </summary>
        public void LoadPrivilegeCardsForCombo(ref ComboBox cbLoyaltyCard)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_PRIVILEGECARD", Param);
            if (ds.Tables.Count > 0)
            {
                cbLoyaltyCard.DataSource = ds.Tables[0];
                cbLoyaltyCard.DisplayMember = "CardNumber";
                cbLoyaltyCard.ValueMember = "PrivilageCardsID";
            }
            // Runs even when no table was bound, so the combo never starts with an item selected.
            cbLoyaltyCard.SelectedIndex = -1;
        }
        /// <summary>
        /// Looks up a card ID by TempID within the current branch.
        /// </summary>
        public Int64 GetCentralizedPrivilegeCardIDbyTempID(int TempID)
        {

            DataSet ds = new DataSet();
            Int64 CardID = 0;
            object[,] Param ={ {"TempID",TempID},{ "BranchID", General.BRANCHID} };
            // A null result returns 0, and a non-numeric result throws
            // here because no catch surrounds this call.
            CardID =Convert.ToInt64(DB.ExecuteScalar_SP("SP_GET_CENTRALIZED_PRIVILEGECARD_FROM_TEMPID", Param));
            return CardID;
        }
        /// <summary>
        /// Uses the same General.BRANCHID filter as the other loaders and returns the DataSet
        /// without checking it.
        /// </summary>
        public DataSet LoadCentralizedTempCardsforUpload()
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_NOT_UPLOADED_PRIVILEGECARD", Param);
            return ds;
        }
        public DataSet LoadPrivilegeCardByCardNo(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{"CardNo",CardNo } };
            ds = DB.ExecuteQuery_SP("SP_SELECT_LOYALTYCARD_BY_CARDNUMBER", Param);
            return ds;
        }
        /// <summary>
        /// Takes the same BranchID and CardNo pair as LoadPrivilegeCardByCardNo; only the procedure
        /// differs.
        /// </summary>
        public DataSet LoadLoyaltyCardByCardNoAllBranch(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{"CardNo",CardNo } };
            ds = DB.ExecuteQuery_SP("SP_GET_LOYALTYCARD_AVAILABLE", Param);
            return ds;
        }
        /// <summary>
        /// Also the same parameter pair, sent to a third procedure.
        /// </summary>
        public DataSet LoadAllBranchLoyaltyCardByCardNoAllBranch(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{"CardNo",CardNo } };
            ds = DB.ExecuteQuery_SP("SP_SELECT_LOYALTYCARD_BY_CARDNUMBER_AVAILABLE_ALLBRANCH", Param);
            return ds;
        }

        /// <summary>
        /// A null scalar gives a balance of 0; a value that can't be converted throws to the
        /// caller, since no catch surrounds the call.
        /// </summary>
        public double GetLoyaltyCardBalance(string CardNo)
        {
            DataSet ds = new DataSet();
            double balance = 0;
            object[,] Param ={ { "BranchID", General.BRANCHID},{"CardNo",CardNo } };
            balance = Convert.ToDouble(DB.ExecuteScalar_SP("SP_SELECT_LOYALTYCARD_BALANCE", Param));
            return balance;
        }
        /// <summary>
        /// Sends the branch and card number to the coupon procedure and returns its DataSet
        /// unchecked.
        /// </summary>
        public DataSet SelectCouponDetailsForChecking(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{"CardNo",CardNo }};
            ds = DB.ExecuteQuery_SP("SP_SELECT_COUPOON_CARDNUMBER", Param);
            return ds;
        }
        /// <summary>
        /// Looks up by card ID instead of card number, again within the current branch.
        /// </summary>
        public DataSet LoadPrivilegeCardByID(int CardID)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{"PrivilageCardsID",CardID } };
            ds = DB.ExecuteQuery_SP("SP_SELECT_LOYALTYCARD_BY_CARDID", Param);
            return ds;
        }
        /// <summary>
        /// Defaults: an empty Email, DOB and ActivateDate set to today, PriceCategoryID 1, and
        /// ExpiryDate a century ahead. For example, a card made today expires 100 years from today
        /// unless the caller sets a date.
        /// </summary>
        public PrivilageCard()
        {
            this.Email = "";
            this.DOB = DateTime.Today.Date;
            this.ChangeID = 0;
            this.PriceCategoryID = 1;
            this.ExpiryDate = DateTime.Today.AddYears(100);
            this.ActivateDate = DateTime.Today.Date;

            this.OPBalance = 0;
            this.CardBalance = 0;
        }
    }
     /// <summary>
     /// Links a user to a ledger; writes take the branch from the BranchID field, while loads use
     /// General.BRANCHID.
     /// </summary>
     public class UserLedgers
    {
        public int UserLedgerID;
        public int BranchID;
        public int LedgerID;
        public int UserID;
       
        /// <summary>
        /// Does not send UserLedgerID; the procedure's scalar becomes the int result, and 0 is
        /// returned on any exception.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] Param ={ 
                {"LedgerID",  this.LedgerID},
                {"BranchID",  this.BranchID},
                {"UserID",  this.UserID},
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_SAVE_USERLEDGER", Param));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
       
        /// <summary>
        /// UserLedgerID is sent with the other fields; the result of DB.ExecuteNonQuery_SP is
        /// returned, and false is returned on exception.
        /// </summary>
        public bool Update()
        {
            try
            {
                object[,] Param ={ 
                {"UserLedgerID",   this.UserLedgerID},
                {"LedgerID",  this.LedgerID},
                {"BranchID",  this.BranchID},
                {"UserID",  this.UserID}
                                  };
                return DB.ExecuteNonQuery_SP("SP_UPDATE_USERLEDGER", Param);


            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Hides the ID columns and UserName; nothing is bound when no table is returned.
        /// </summary>
        public void LoadUserLedgers(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_USERLEDGER", Param);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.Columns["UserLedgerID"].Visible = false;
                dgv.Columns["UserName"].Visible = false;
                dgv.Columns["UserID"].Visible = false;
                dgv.Columns["BranchID"].Visible = false;
            }
        }
        /// <summary>
        /// Both paths return the same DataSet, so the table check does not change the result.
        /// </summary>
        public DataSet LoadUserLedgers()
        {
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_USERLEDGER", Param);
            if (ds.Tables.Count > 0)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Reads LedgerID from the first row only, giving 0 when there are no rows. Tables[0] is
        /// read without a count check, so a result with no table throws; a DBNull LedgerID becomes
        /// an empty string, which Convert.ToInt32 cannot parse.
        /// </summary>
        public int GetUserLedgerbyUserID(int UserID)
        {
            Int32 retValue = 0;
            DataSet ds = new DataSet();
            object[,] Param ={ { "BranchID", General.BRANCHID},{ "UserID", UserID} };
            ds = DB.ExecuteQuery_SP("SP_SELECT_USERLEDGER_BYUSERID", Param);
            if (ds.Tables[0].Rows.Count > 0)
                retValue = Convert.ToInt32(ds.Tables[0].Rows[0]["LedgerID"].ToString());
            return retValue;
        }
        /// <summary>
        /// Leaves every field at 0, so the caller must set all of them before Save or Update.
        /// </summary>
        public UserLedgers()
        {
        }
    }
}
