/*
 * Reads and writes account ledger records through stored procedures, passing name and value pairs
 * to DB.ExecuteScalar_SP or DB.ExecuteQuery_SP, nearly always with General.BRANCHID as the branch
 * code. An instance's public fields carry one ledger. Save, Edit and CheckforDup send those
 * fields, Delete uses only the LedgerID field, and the lookups take their key as an argument. The
 * loaders put the first result table into web GridView or DropDownList controls or into ZenbeVia
 * grids and combo boxes, and the balance and flag queries turn one scalar or first cell into a
 * number or bool. Most methods catch every exception and return a fixed fallback such as 0, true,
 * 'X' or an empty DataSet, so a failure can look like a real answer. Besides the fields, the only
 * state kept between calls is the ledger table that LoadLedgerCode fills and
 * GetLedgerIdByLedgerCode reads.
 */
using System;
using System.Data;
using ZenbeVia;

namespace CydaVo.Masters
{
    public partial class AccountLedgers
    {
        /// <summary>
        /// Account group types that the ledger lookups take, under their accounting names; the
        /// values are the type names the procedures accept, as AccLedgerCombo sends them.
        /// </summary>
        public static class AccGroupType
        {
            public const string SUNDRY_CREDITORS = "Supplier";
            public const string SUNDRY_DEBTORS = "Customer";
        }

        #region PROPERTIES

        /// <summary>
        /// These fields hold the ledger record for Save and Edit, which send every one of them as a
        /// procedure argument. CheckforDup sends only name, group, code and LedgerID, and Delete
        /// only LedgerID.
        /// </summary>
        public string LedgerName;
        public string LedgerCode;
        public long AccGroupID;
        public string AliasName;
        public string remarks;
        public bool Editable;
        public bool IsBillwiseApplicable;
        public bool Deletable;
        public bool IsIncomeLedger;
        /// <summary>
        /// A new instance is active by default, so Save writes an active ledger unless the caller
        /// clears this first.
        /// </summary>
        public bool IsActive = true;
        public bool Isprotected;
        public bool IsCommon;
        /// <summary>
        /// Save and Edit send this value with the record. UpdateAccLedgersTrasMasterID changes the
        /// stored value from its own arguments and does not read this field.
        /// </summary>
        public long AccTransactionID;
        /// <summary>
        /// Edit, Delete and CheckforDup identify the ledger by this value. Save does not send it,
        /// so it plays no part in an insert.
        /// </summary>
        public long LedgerID;
        public string ArabicName;
        public bool IsCostCentreApplicable = false; 

        #endregion PROPERTIES

        #region CONSTRUCTOR

        /// <summary>
        /// Cache of the full ledger list for code-to-ID lookups. It starts as an empty table with
        /// no rows, so the first GetLedgerIdByLedgerCode call loads it. Later lookups reuse it
        /// until LoadLedgerCode runs again, so ledgers added after the load are not found until
        /// then.
        /// </summary>
        private DataTable DtLedgerCodes = new DataTable();

        /// <summary>
        /// Sets ArabicName to an empty string so Save and Edit send a non-null value for it even
        /// when the caller never assigns one.
        /// </summary>
        public AccountLedgers()
        {
            Isprotected = false;
            ArabicName = "";
        }

        #endregion CONSTRUCTOR

        #region METHODS

        /// <summary>
        /// Inserts the ledger from the fields and returns the procedure's scalar parsed as a long.
        /// A null scalar, a non-numeric scalar or a database error is caught and gives 0, so 0
        /// means "not saved" whether the write failed or was blocked by the sync gate below.
        /// </summary>
        public long Save()
        {
            // The sync gate applies only to branches numbered above 1. Branch 1 and lower go
            // straight to the write.
            if (General.BRANCHID > 1)
            {
                // A write is blocked only when synchronization is maintained, this is not the sync
                // server database, and SyncMethod is "OFF" or "ON". For example, branch 2 with
                // SyncMethod "ON" returns 0 without calling the database.
                if (Settings.MainSettings.MaintainSynchronization && !General.IsSyncServerDB)
                {
                    if (Settings.MainSettings.SyncMethod == "OFF" || Settings.MainSettings.SyncMethod == "ON" )
                    { 
                        return 0;
                    }
                }
            }
            try
            {
                object[,] Args ={ {"pBranchCode", General.BRANCHID },
                                {"pLedgerName", LedgerName },
                                {"pAccGroupID", AccGroupID },
                                {"pLedgerCode", LedgerCode },
                                {"pAliasName", AliasName },
                                {"pEditable", Editable },
                                {"pIsBillwiseApplicable", IsBillwiseApplicable },
                                {"pDeletable", Deletable },
                                {"pRemarks", remarks },
                                {"pIsIncomeLedger", IsIncomeLedger},
                                {"pIsActive", IsActive},
                                {"pUserID", General.USERID},
                                {"pIsProtected", Isprotected},
                                {"pIsCommon", IsCommon},
                                {"pAccTransactionID", AccTransactionID},
                                {"@pIsCostCentreApplicable", IsCostCentreApplicable},
                                {"@pArabicName", ArabicName } };

                // The scalar goes through ToString and long.Parse, so a result of 125 returns 125.
                // A null result throws on ToString and ends in the catch, which returns 0.
                return long.Parse(DB.ExecuteScalar_SP(CommandText.LedgerMaster.Save, Args).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Asks the duplicate-check procedure for a one-character verdict about this ledger's name
        /// and code. Two results come from this method itself rather than the procedure: 'S' when
        /// the sync gate applies, and 'X' after any error.
        /// </summary>
        public char CheckforDup()
        {
            if (General.BRANCHID > 1)
            {
                if (Settings.MainSettings.MaintainSynchronization && !General.IsSyncServerDB)
                {
                    // The gate here blocks on "OFF" and "HALF", while Save blocks on "OFF" and
                    // "ON". Under "HALF" the check is skipped but Save still writes, and under
                    // "ON" the check runs but Save returns 0.
                    if (Settings.MainSettings.SyncMethod == "OFF" || Settings.MainSettings.SyncMethod == "HALF")
                    {
                        return 'S';
                    }
                }
            }
            try
            {
                object[,] Args ={
                                    {"pBranchCode", General.BRANCHID},
                                    {"pLedgerName", LedgerName },
                                    {"pAccGroupID", AccGroupID },
                                    {"pLedgerCode", LedgerCode },
                                    {"pLedgerID", LedgerID } };

                // char.Parse accepts exactly one character. A result such as "12", an empty string
                // or a null scalar throws and reaches the catch below.
                return char.Parse(DB.ExecuteScalar_SP(CommandText.LedgerMaster.CheckForDup, Args).ToString());
            }
            catch (Exception ex)
            {
                // This is the only method in the class that reports an error to the user. Every
                // other failure is silent and returns a fallback value.
                Messages.Show(ex.Message + " Error in AccountsClass : CheckForDup() ",
                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return 'X';
            }
        }

        /// <summary>
        /// Updates the ledger identified by LedgerID with all record fields and returns the parsed
        /// scalar. Unlike Save it has no sync gate, and any failure returns 0.
        /// </summary>
        public long Edit()
        {
            try
            {
                object[,] Args ={ {"pLedgerID", LedgerID},
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerName", LedgerName },
                                {"pAccGroupID", AccGroupID },
                                {"pLedgerCode", LedgerCode },
                                {"pAliasName", AliasName },
                                {"pEditable", Editable },
                                {"pIsBillwiseApplicable", IsBillwiseApplicable },
                                {"pDeletable", Deletable },
                                {"pRemarks", remarks },
                                {"pIsIncomeLedger", IsIncomeLedger },
                                {"pIsActive", IsActive },
                                {"pUserID", General.USERID},
                                {"pIsProtected", Isprotected},
                                {"pIsCommon", IsCommon},
                                {"pAccTransactionID", AccTransactionID},
                                {"@pIsCostCentreApplicable", IsCostCentreApplicable},
                                {"@pArabicName", ArabicName }};

                return long.Parse(DB.ExecuteScalar_SP(CommandText.LedgerMaster.Edit, Args).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the ledger and transaction IDs as arguments, which hide the fields of the same
        /// names. The caller need not fill the instance, and the fields are left unchanged.
        /// </summary>
        public long UpdateAccLedgersTrasMasterID(long LedgerID, long AccTransactionID)
        {
            try
            {
                object[,] Args ={
                                { "pLedgerID", LedgerID },
                                { "pAccTransactionID", AccTransactionID },
                                { "pBranchCode", General.BRANCHID} };

                return long.Parse(DB.ExecuteScalar_SP("AccountLedgers_UpdateAccTransactionID", Args).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes the ledger in the LedgerID field. Convert.ToInt32 turns a null scalar into 0. A
        /// DBNull result throws and the catch also returns 0, so 0 covers both "nothing deleted"
        /// and failure.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Args ={ {"pLedgerID", LedgerID},
                                {"pBranchCode", General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.LedgerMaster.Delete, Args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Binds the first result table to a web grid. DataBind is required for the web control to
        /// build its rows. There is no try here, so database errors reach the caller, and a result
        /// with no tables leaves the grid unchanged.
        /// </summary>
        public void LoadAccLedgers(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet dsCashWay = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);
            if (dsCashWay.Tables.Count > 0)
            {
                dgv.DataSource = dsCashWay.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Same query as the web overload, but it only assigns DataSource and makes no DataBind
        /// call. Errors still propagate to the caller.
        /// </summary>
        public void LoadAccLedgers(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dsCashWay = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);
            if (dsCashWay.Tables.Count > 0)
            {
                dgv.DataSource = dsCashWay.Tables[0];
            }
        }

        /// <summary>
        /// Returns the raw result of the same Select procedure with no error handling, unlike
        /// SelectLedgerDetails, which runs the same query but swallows errors.
        /// </summary>
        public DataSet LoadAccLedgers()
        {
            DataSet dsCashWay = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);
            return dsCashWay;
        }

        /// <summary>
        /// On any error this returns the fresh, empty DataSet, so callers must check Tables.Count
        /// before reading Tables[0].
        /// </summary>
        public DataSet SelectLedgerDetailsByCode(string LedgerCode)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pLedgerCode", LedgerCode }
                               };

                ds = DB.ExecuteQuery_SP(CommandText.LedgerMaster.SelectByCode, Args);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        /// <summary>
        /// Runs the Search procedure with SearchValue passed as pWorID and binds the first table.
        /// Errors are not caught.
        /// </summary>
        public void LoadAccLedgers(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet dsCashWay = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pWorID", SearchValue }
                               };
            dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Search, Args);
            if (dsCashWay.Tables.Count > 0)
            {
                dgv.DataSource = dsCashWay.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// All three return paths hand back dsCashWay. On success it is the procedure's result, and
        /// after an exception it is the empty DataSet created here, with no tables.
        /// </summary>
        public DataSet LoadAccLedgersByID(Int64 LedgerID)
        {
            DataSet dsCashWay = new DataSet();
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID}
                               };
                dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.SelectByID, Args);
                if (dsCashWay.Tables.Count > 0)
                {
                    return dsCashWay;
                }
            }
            catch (Exception ex)
            {
                return dsCashWay;
            }
            return dsCashWay;
        }

        /// <summary>
        /// Same query as the parameterless LoadAccLedgers, but an error yields an empty DataSet
        /// instead of an exception.
        /// </summary>
        public DataSet SelectLedgerDetails()
        {
            DataSet dsCashWay = new DataSet();
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
                dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);
                if (dsCashWay.Tables.Count > 0)
                {
                    return dsCashWay;
                }
            }
            catch (Exception ex)
            {
                return dsCashWay;
            }
            return dsCashWay;
        }

        /// <summary>
        /// The ledger ID is sent as pLedgerId. On error an empty DataSet with no tables is
        /// returned.
        /// </summary>
        public DataSet SelectPartyBankNames(Int64 LedgerID)
        {
            DataSet dsCashWay = new DataSet();
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pLedgerId" , LedgerID}
                               };
                dsCashWay = DB.ExecuteQuery_SP(CommandText.LedgerMaster.SelectPartyBankNames, Args);
                if (dsCashWay.Tables.Count > 0)
                {
                    return dsCashWay;
                }
            }
            catch (Exception ex)
            {
                return dsCashWay;
            }
            return dsCashWay;
        }

        /// <summary>
        /// Fills a web dropdown with ledgers of the given group type, showing LedgerName and
        /// posting LedgerID. On error or a result with no tables the dropdown keeps whatever items
        /// it had before.
        /// </summary>
        public void LoadAccLedgersToDropdown(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers,
            string AccType, Int64 ledgerID)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pAccGroupType", AccType},
                                {"pLedgerID", ledgerID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectByAccGrpType", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses a different procedure from the dropdown-filling overloads, with the same three
        /// arguments, and returns its DataSet. An error returns an empty set.
        /// </summary>
        public DataSet LoadAccLedgersToDropdown(string AccType, Int64 ledgerID)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pAccGroupType", AccType},
                                {"pLedgerID", ledgerID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectByAccGrpTypeOrLegerId", Args);
                return dsledgers;
            }
            catch (Exception ex)
            {
                return dsledgers;
            }
        }

        /// <summary>
        /// Lists every ledger of the branch by LedgerCode rather than by name, with LedgerID as the
        /// value.
        /// </summary>
        public void LoadAccLedgerCodeToDropdown(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerCode";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Searches by code within a group type and shows the results in a grid. The result must
        /// contain LedgerID, LedgerCode and LedgerName columns, because the styling below looks
        /// each one up by name after binding.
        /// </summary>
        public void LoadAccLedgersToSearchGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv, string SearchWord, string AccType, Int64 ledgerID)
        {
            DataSet dsData = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pLedgerCode", SearchWord},
                                {"pAccGrpType", AccType},
                                {"pLedgerID", ledgerID}
                               };
            try
            {
                dsData = DB.ExecuteQuery_SP("AccountLedger_SelectByLedgerCode", Args);

                if (dsData.Tables.Count > 0)
                {
                    dgv.DataSource = dsData.Tables[0];
                    // The ID stays in the bound data so a chosen row can still be resolved to its
                    // ledger, but it is hidden from view.
                    dgv.Columns["LedgerID"].Visible = false;
                    dgv.Columns["LedgerCode"].Width = 80;
                    dgv.Columns["LedgerName"].Width = 160;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills a combo box with ledgers of the given group type, also filtered by
        /// General.USERTYPECODE. It shows LedgerName and uses LedgerID as the value.
        /// </summary>
        public void LoadAccLedgersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers,
            string AccType, Int64 ledgerID)
        {
            // The starting value of 1 is overwritten at once. The branch code ends up as BRANCHID,
            // except that 0 is sent as 1. For example, BRANCHID 0 sends 1 and BRANCHID 3 sends 3.
            Int64 branchID = 1;
            branchID = General.BRANCHID;
            if (General.BRANCHID == 0) branchID = 1;
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", branchID},
                                {"pAccGroupType", AccType},
                                {"pLedgerID", ledgerID},
                                {"pUserTypeCode", General.USERTYPECODE}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectByAccGrpTypevat", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same arguments as the combo overload above but a separate procedure, and it shows
        /// LedgerCode. Unlike that overload, BRANCHID is sent as it is, so 0 stays 0.
        /// </summary>
        public void LoadAccLedgerCodesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers,
            string AccType, Int64 ledgerID)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pAccGroupType", AccType},
                                {"pLedgerID", ledgerID},
                                {"pUserTypeCode", General.USERTYPECODE}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectLedgerCodeByAccGrpTypevat", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerCode";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Customer ledgers for a web dropdown, shown by name. The combo overload below shows the
        /// same rows by code instead.
        /// </summary>
        public void LoadCustomerAccLedgersToDropdown(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectCustomers", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows LedgerCode, not LedgerName, while still using LedgerID as the value.
        /// </summary>
        public void LoadCustomerAccLedgersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectCustomers", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerCode";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Supplier ledgers for a web dropdown, shown by name, with LedgerID as the posted value.
        /// </summary>
        public void LoadSupplierAccLedgersToDropdown(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectSuppliers", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows suppliers by LedgerCode, matching the customer combo overload.
        /// </summary>
        public void LoadSupplierAccLedgersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectSuppliers", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerCode";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Referral-agent ledgers for a web dropdown, shown by name and bound at once.
        /// </summary>
        public void LoadReferalAgentsAccLedgersToDropdown(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectReferalAgents", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows referral agents by LedgerCode in the combo box.
        /// </summary>
        public void LoadReferalAgentsAccLedgersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers)
        {
            DataSet dsledgers = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
            try
            {
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectReferalAgents", Args);

                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerCode";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the next code the procedure proposes. Any failure returns 0, which cannot be
        /// told apart from a procedure that itself returns 0.
        /// </summary>
        public long GetNextLedgerCode()
        {
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };
                return long.Parse(DB.ExecuteScalar_SP("AccountLedger_GetNextLedgerCode", Args).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Treats a count above zero as "exists": "0" gives false and "2" gives true. Any error,
        /// including a null scalar, returns true, so a failed check blocks the code as if it were
        /// taken.
        /// </summary>
        public bool IsLedgerCodeExist(string LedgerCode)
        {
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerCode", LedgerCode }
                               };
                if (int.Parse(DB.ExecuteScalar_SP("AccountLedgers_IsLedgerCodeExist", Args).ToString()) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Same rule as IsLedgerCodeExist, applied to the name: a count above zero or any error
        /// returns true.
        /// </summary>
        public bool IsLedgerNameExist(string ledgerName)
        {
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerName", ledgerName }
                               };
                if (int.Parse(DB.ExecuteScalar_SP("AccountLedgers_IsLedgerNameExist", Args).ToString()) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Convert.ToBoolean on a string accepts only "True" or "False" in any letter case. A
        /// result of "1", or DBNull (whose text is empty), throws and falls to the catch, which
        /// returns true.
        /// </summary>
        public bool IsLedgerBillwiseApplicable(string LedgerID)
        {
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                return Convert.ToBoolean(DB.ExecuteScalar_SP("AccountLedger_IsBillwiseApplicable", Args).ToString());
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the procedure's scalar for the given group parsed as an int. Any failure,
        /// including a null scalar, returns 0.
        /// </summary>
        public int SelectisCrForCombo(long accGrpID)
        {
            object[,] Args;
            try
            {
                Args = new object[,]{
                                {"@pAccGrpID", accGrpID },
                                {"pBranchCode", General.BRANCHID }
                };
                return int.Parse(DB.ExecuteScalar_SP(CommandText.LedgerMaster.SelectForCombo, Args).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets the source and field names only. The dropdown's items appear when DataBind runs on
        /// it.
        /// </summary>
        public void LoadDutiesAndTaxes(ref System.Web.UI.WebControls.DropDownList cbtAccountLedgers, string Type)
        {
            DataSet dsledgers = new DataSet();
            try
            {
                object[,] Args ={
                                {"pType", Type },
                                {"pBranchCode", General.BRANCHID }
                               };
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectDutiesAndTaxes", Args);
                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Duties-and-taxes ledgers of the given Type in a combo box, shown by LedgerName with
        /// LedgerID as the value.
        /// </summary>
        public void LoadDutiesAndTaxes(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers, string Type)
        {
            DataSet dsledgers = new DataSet();
            try
            {
                object[,] Args ={
                                {"pType", Type },
                                {"pBranchCode", General.BRANCHID }
                               };
                dsledgers = DB.ExecuteQuery_SP("AccountLedger_SelectDutiesAndTaxes", Args);
                if (dsledgers.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = dsledgers.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces the cached ledger table with the first table of the Select result. There is no
        /// try, so a failed query or a result with no tables throws to the caller.
        /// </summary>
        public void LoadLedgerCode()
        {
            DataSet Ds = new DataSet();
            object[,] Args ={
                                {"pBranchCode", General.BRANCHID}
                               };

            Ds = DB.ExecuteQuery_SP(CommandText.LedgerMaster.Select, Args);

            DtLedgerCodes = Ds.Tables[0];
        }

        /// <summary>
        /// Finds a ledger ID by exact code match in the cached table and loads the cache on first
        /// use. It returns 0 when no row matches or anything fails. If the loaded table has no
        /// rows, every call reloads it.
        /// </summary>
        public Int64 GetLedgerIdByLedgerCode(string LedgerCode)
        {
            Int64 LedgerID = 0;
            try
            {
                if (DtLedgerCodes.Rows.Count == 0)
                    LoadLedgerCode();

                DataView dv = DtLedgerCodes.DefaultView;
                // Single quotes are doubled so the code fits inside the quoted filter literal. For
                // example, code A'1 becomes the filter LedgerCode = 'A''1', and a null code
                // becomes LedgerCode = ''. The filter stays set on the table's DefaultView after
                // the call.
                dv.RowFilter = "LedgerCode = '" + (LedgerCode ?? string.Empty).Replace("'", "''") + "'";
                DataTable dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    // The first matching row wins if several share the code. The ID is read
                    // through General.Val on the cell text.
                    LedgerID = Convert.ToInt64(General.Val(dt.Rows[0]["LedgerID"].ToString()));
                }
            }
            catch (Exception ex)
            {
            }

            return LedgerID;
        }

        /// <summary>
        /// Returns the first cell of the first row as a double. No table, no row, a DBNull cell or
        /// any database error leaves the result at 0, so 0 is also the failure value.
        /// </summary>
        public double GetLedgerBalance(Int64 LedgerID)
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID }
                               };
                DataSet ds = DB.ExecuteQuery_SP("AccountLedgers_GetLedgerBalance", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// Sends TDate as pTDate and reads the first cell in the same way, with 0 on any failure.
        /// </summary>
        public double GetPrevoiusDayLedgerBalance(Int64 LedgerID, DateTime TDate)
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID },
                                {"pTDate", TDate }
                               };
                DataSet ds = DB.ExecuteQuery_SP("Acc_Ledger_GetPrevoiusDayLedgerBalance", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// A call with only an ID and a date binds to the two-argument overload below, which sends
        /// an empty cheque status. This overload, with its "A" default, runs only when a third
        /// argument is given explicitly.
        /// </summary>
        public double GetLedgerBalance(Int64 LedgerID, System.DateTime AsOnDate, string CheqStatus = "A")
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID },
                                {"pAsOnDate", AsOnDate },
                                {"pCheqStatus", CheqStatus }
                               };
                DataSet ds = DB.ExecuteQuery_SP("AccountLedgers_GetLedgerBalanceAsOnDate", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// Returns the due amount from the credit-days procedure, read from the first cell, with 0
        /// on any failure.
        /// </summary>
        public double GetPartiesDueBalanceUsingCreditDays(Int64 LedgerID)
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                DataSet ds = DB.ExecuteQuery_SP("Acc_Ledger_GetPartiesDueByCreditDays", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// Balance that leaves out one voucher, identified by type, number and prefix, within
        /// General.FINANCIALYEARID. The first cell is read, with 0 on failure.
        /// </summary>
        public double GetLedgerBalanceWithoutAVoucherNumber(Int64 LedgerID, string VoucherType, long VoucherNumber, string VoucherPrefix)
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID },
                                {"pVoucherType", VoucherType },
                                {"pVoucherNumber", VoucherNumber },
                                {"pfinancialYrd", General.FINANCIALYEARID },
                                {"pVoucherPrefix", VoucherPrefix }
                               };
                DataSet ds = DB.ExecuteQuery_SP("LedgerBalanceWithoutAVouNo", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// True only when the scalar converts to a number above zero. A null scalar converts to 0
        /// and gives false, and errors also give false.
        /// </summary>
        public bool IsCashInHandLedger(Int64 LedgerID)
        {
            bool Is = false;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                int a = Convert.ToInt32(DB.ExecuteScalar_SP("AccountLedger_GetIsCashInHandLedger", Args));
                if (a > 0) Is = true;
            }
            catch (Exception ex)
            {
            }
            return Is;
        }

        /// <summary>
        /// Same procedure as the three-argument overload, but the cheque status is always the empty
        /// string.
        /// </summary>
        public double GetLedgerBalance(Int64 LedgerID, System.DateTime AsOnDate)
        {
            double LedgerBalance = 0.00;
            try
            {
                object[,] Args ={
                                {"pLedgerID", LedgerID },
                                {"pBranchCode", General.BRANCHID },
                                {"pAsOnDate", AsOnDate },
                                {"pCheqStatus", "" }
                               };
                DataSet ds = DB.ExecuteQuery_SP("AccountLedgers_GetLedgerBalanceAsOnDate", Args);
                LedgerBalance = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// Formats the current balance with a sign and a side. For example, -250.5 gives " (-)
        /// 250.5 Cr" and 100 gives " (+) 100 Dr". Zero, including the 0 that GetLedgerBalance
        /// returns after a failure, shows as " (+) 0 Dr". The number uses the current culture's
        /// format.
        /// </summary>
        public string GetLedgerBalanceString(Int64 LedgerID)
        {
            string LedgerBalance = "";
            try
            {
                double LBal = GetLedgerBalance(LedgerID);
                if (LBal < 0)
                {
                    LedgerBalance = " (-) " + Math.Abs(LBal).ToString() + " Cr";
                }
                else
                {
                    LedgerBalance = " (+) " + Math.Abs(LBal).ToString() + " Dr";
                }
            }
            catch (Exception ex)
            {
            }
            return LedgerBalance;
        }

        /// <summary>
        /// Returns the scalar as an int. A null scalar gives 0, and errors also give 0.
        /// </summary>
        public int GetPartyPriceCategoryID(Int64 LedgerID)
        {
            int PriceCategoryID = 0;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                PriceCategoryID = Convert.ToInt32(DB.ExecuteScalar_SP("AccountLedgers_GetPartyPriceCategoryID", Args));
            }
            catch (Exception ex)
            {
            }
            return PriceCategoryID;
        }

        /// <summary>
        /// True when the procedure's count is above zero. Failures give false.
        /// </summary>
        public bool CheckIsLedgerUnderCashOrBank(Int64 LedgerID)
        {
            bool Is = false;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                int a = Convert.ToInt32(DB.ExecuteScalar_SP("AccountLedgers_CheckIsLedgerUnderCashOrBank", Args));
                if (a > 0) Is = true;
            }
            catch (Exception ex)
            {
            }
            return Is;
        }

        /// <summary>
        /// Calls the same procedure as CheckIsLedgerUnderCashOrBank but returns the opposite. A
        /// count of 1 gives false and 0 gives true. Because the starting value is true, any error
        /// also returns true.
        /// </summary>
        public bool CheckIsLedgerUnderCashOrBankFORtender(Int64 LedgerID)
        {
            bool Is = true;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                int a = Convert.ToInt32(DB.ExecuteScalar_SP("AccountLedgers_CheckIsLedgerUnderCashOrBank", Args));
                if (a > 0) Is = false;
            }
            catch (Exception ex)
            {
            }
            return Is;
        }

        /// <summary>
        /// Delegates to IsBankLedger, so both names give the same answer.
        /// </summary>
        public bool CheckIsLedgerUnderBank(Int64 LedgerID)
        {
            return IsBankLedger(LedgerID);
        }

        /// <summary>
        /// True when the bank-check count is above zero. Null results and errors give false.
        /// </summary>
        public bool IsBankLedger(Int64 LedgerID)
        {
            bool Is = false;
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                int a = Convert.ToInt32(DB.ExecuteScalar_SP("AccountLedgers_CheckIsLedgerUnderBank", Args));
                if (a > 0) Is = true;
            }
            catch (Exception ex)
            {
            }
            return Is;
        }

        /// <summary>
        /// Reads the IsCostCenterApplicable column of the first row through a string-to-bool
        /// conversion, so only "True" or "False" text succeeds. Anything else, or a missing row,
        /// returns false.
        /// </summary>
        public bool CheckIsCostCentreApplicable(Int64 LedgerID)
        {
            bool Is = false;
            try
            {
                DataSet ds = new DataSet();
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                ds = DB.ExecuteQuery_SP("AccountLedgers_GetIsCostCentreApplicable", Args);
                Is = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCostCenterApplicable"].ToString());
            }
            catch (Exception ex)
            {
                Is = false;
            }
            return Is;

        }

        /// <summary>
        /// Uses the same procedure as CheckIsCostCentreApplicable but reads the CostcentreID
        /// column, so asking for both costs two round trips. A missing row or non-numeric text
        /// gives 0.
        /// </summary>
        public int GetCostCenterIdByLegerId(Int64 LedgerID)
        {
            int costCentreID = 0;
            try
            {
                DataSet ds = new DataSet();
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID },
                                {"pLedgerID", LedgerID }
                               };
                ds = DB.ExecuteQuery_SP("AccountLedgers_GetIsCostCentreApplicable", Args);
                costCentreID = Convert.ToInt32(ds.Tables[0].Rows[0]["CostcentreID"].ToString());
            }
            catch(Exception ex)
            {
                costCentreID = 0;
            }
            return costCentreID;
        }

        /// <summary>
        /// Exact-name counterpart of SelectLedgerDetailsByCode. On error it returns an empty
        /// DataSet with no tables.
        /// </summary>
        public DataSet SelectLedgerDetailsByName(string LedgerName)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Args ={
                                {"pBranchCode", General.BRANCHID},
                                {"pLedgerName", LedgerName }
                               };
                ds = DB.ExecuteQuery_SP(CommandText.LedgerMaster.SelectByName, Args);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        #endregion METHODS
    }
}
