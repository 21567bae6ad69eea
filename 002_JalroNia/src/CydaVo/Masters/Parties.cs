/*
 * Holds one party record (names, addresses, phones, credit terms, tax and bank details, photo and
 * two documents) as public fields, and moves it to and from the database through stored procedures
 * called via ZenbeVia.DB. Save, Edit and Delete pack the fields into name/value parameter arrays
 * together with the current ZenbeVia.General.BRANCHID (and USERID for Save and Edit). They return
 * the procedure's scalar result as an int, or 0 on any exception. The loading methods run
 * branch-scoped query procedures and either return the DataSet or bind its first table to a web or
 * Windows grid or dropdown. Callers fill the fields before Save or Edit, and set PartyID before
 * Edit or Delete.
 */
using System;

namespace CydaVo.Masters
{
    public partial class Parties
    {
        public string StateName, StateCode, PANNo, AadharNo;
        /// <summary>
        /// Starts as an empty string, while fields such as StateName and PANNo have no initializer
        /// and are sent as null unless the caller sets them.
        /// </summary>
        public string RegistrationType = "";
        /// <summary>
        /// legalName and tradeName default to empty strings; PartyName, PartyCode and DisplayName
        /// default to null.
        /// </summary>
        public string legalName = "", tradeName = "", PartyName, PartyCode, DisplayName;
        public string Address1, Address2, Address3, Address4;
        public string OfficePhone, WorkPhone, MobilePhone, ContactPhone, FaxNumber, WebURL;
        public string Email, TaxNumber, CSTNumber, PartyType;
        public string PartyPhotoWEB;
        public string ArabicName = "";

        /// <summary>
        /// PartyID identifies the row for Edit and Delete, and Save does not send it. The other IDs
        /// are passed straight through to the procedures.
        /// </summary>
        public long LedgerID, PriceCategoryID, FormTypeID, PartyCategoryID, PartyID, SalesRouteID, TCSCategoryID;
        public int CostCentreId = 0;
        public bool BillwiseBillApplicable, IsActive, IsCommon, Stopcredit;
        /// <summary>
        /// If left unset, these hold default(DateTime), which is DateTime.MinValue, and that value
        /// is what gets sent.
        /// </summary>
        public DateTime StartDate, ExpiryDate;
        public int CreditDays;
        public double CreditAmount;
        public double VisitSeq = 0;
        public long AccGroupID;
        /// <summary>
        /// Initialised to an empty array rather than null, so the photo parameter carries a byte
        /// array even when no photo was loaded.
        /// </summary>
        public byte[] PartyPhoto = new byte[] { };

        /// <summary>
        /// Same empty-array default as PartyPhoto, so a party can be saved without attaching either
        /// document.
        /// </summary>
        public byte[] Document1 = new byte[] { }, Document2 = new byte[] { };
        public string DocumentName1 = "", DocumentName2 = "";
        public string BankAcNumber1 = "", BankAcName1 = "", BankDetails1 = "";
        public string BankAcNumber2 = "", BankAcName2 = "", BankDetails2 = "";

        /// <summary>
        /// All default to empty strings, so these address and identity parameters are never null
        /// unless a caller assigns null.
        /// </summary>
        public string BuildinNo = "", PlotId = "", PostalCode = "", CitySub = "", Country = "", CountrySub = "", PartyIdType = "", IDNumber = "";

        /// <summary>
        /// Create New Parties
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            try
            {
                // Each row pairs a procedure parameter name with its value. Save sends VisitSeq,
                // which the parameter list in Edit does not include.
                object[,] Params = new object[,] { 
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@PartyName",PartyName},
                        {"@LedgerID",LedgerID},
                        {"@PartyCode",PartyCode},
                        {"@DisplayName",DisplayName},
                        {"@Address1",Address1}, {"@Address2",Address2}, {"@Address3",Address3}, {"@Address4",Address4}, 
                        {"@OfficePhone",OfficePhone},
                        {"@WorkPhone",WorkPhone},
                        {"@MobilePhone",MobilePhone},{"@ContactPhone",ContactPhone},{"@FaxNumber",FaxNumber},
                        {"@WebURL",WebURL},
                        {"@Email",Email},
                        {"@BillwiseBillApplicable",BillwiseBillApplicable},
                        {"@CreditDays",CreditDays},
                        {"@CreditAmount",CreditAmount},
                        {"@PriceCategoryID",PriceCategoryID},
                        {"@FormTypeID",FormTypeID},
                        {"@PartyPhoto",PartyPhoto},{"@StartDate",StartDate},{"@ExpiryDate",ExpiryDate},{"@IsActive",IsActive},
                        {"@TaxNumber",TaxNumber},
                        {"@CSTNumber",CSTNumber},
                        {"@PartyType",PartyType},
                        {"@PartyCategoryID",PartyCategoryID},
                        {"@UserID",ZenbeVia.General.USERID},
                        {"@SalesRouteID",SalesRouteID},
                        {"@VisitSeq",VisitSeq},
                        {"@IsCommon",IsCommon},
                        {"@Document1",Document1},
                        {"@Document2",Document2},
                        {"@BankAcNumber1",BankAcNumber1},
                        {"@BankAcName1",BankAcName1},
                        {"@BankDetails1",BankDetails1},
                        {"@BankAcNumber2",BankAcNumber2},
                        {"@BankAcName2",BankAcName2},
                        {"@BankDetails2",BankDetails2},
                        {"@DocumentName1",DocumentName1},
                        {"@DocumentName2",DocumentName2},
                        {"@Stopcredit",Stopcredit},
                        {"@ArabicName",ArabicName},
                        {"@BuildinNo",BuildinNo},
                        {"@PlotId",PlotId},
                        {"@PostalCode",PostalCode},
                        {"@CitySub",CitySub},
                        {"@Country",Country},
                        {"@CountrySub",CountrySub},
                        {"@PartyIdType",PartyIdType},
                        {"@IDNumber",IDNumber},
                        {"@legalName",legalName},
                        {"@tradeName",tradeName},
                        {"@RegistrationType",RegistrationType},
                        {"@AadharNo",AadharNo},
                        {"@PANNo",PANNo},
                        {"@StateName",StateName},
                        {"@StateCode",StateCode},
                        {"@TCSCategoryID",TCSCategoryID},
                        {"@CostCentreId",CostCentreId}
                        };
                // Convert.ToInt32 on a null object returns 0, while a DBNull or non-numeric result
                // throws and is caught below. A 0 return therefore cannot be told apart from a
                // procedure that returned zero.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("usp_CreateNewParties", Params));
            }
            catch (Exception ex)
            {
                // Any failure, including a connection error or a failed conversion, is reported
                // only as 0. The exception is not logged or rethrown.
                return 0;
            }
        }


        /// <summary>
        /// Update Existing party
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            try
            {
                // PartyID comes first here and selects the party to update. All other fields are
                // sent again, so every field must be loaded or set before calling Edit, not only
                // the ones being changed.
                object[,] Params = new object[,] {{"@PartyID",PartyID},
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@LedgerID",LedgerID},
                        {"@PartyCode",PartyCode},
                        {"@PartyName",PartyName},
                        {"@DisplayName",DisplayName},
                        {"@Address1",Address1}, {"@Address2",Address2}, {"@Address3",Address3}, {"@Address4",Address4}, 
                        {"@OfficePhone",OfficePhone},
                        {"@WorkPhone",WorkPhone},
                        {"@MobilePhone",MobilePhone},
                        {"@ContactPhone",ContactPhone},
                        {"@FaxNumber",FaxNumber},
                        {"@WebURL",WebURL},
                        {"@Email",Email},
                        {"@BillwiseBillApplicable",BillwiseBillApplicable},
                        {"@CreditDays",CreditDays},
                        {"@CreditAmount",CreditAmount},
                        {"@PriceCategoryID",PriceCategoryID},
                        {"@FormTypeID",FormTypeID},
                        {"@PartyPhoto",PartyPhoto},{"@StartDate",StartDate},{"@ExpiryDate",ExpiryDate},{"@IsActive",IsActive},
                        {"@TaxNumber",TaxNumber},
                        {"@CSTNumber",CSTNumber},
                        {"@UserID",ZenbeVia.General.USERID},
                        {"@PartyCategoryID",PartyCategoryID},
                        {"@SalesRouteID",SalesRouteID},
                        {"@IsCommon",IsCommon},
                        {"@Document1",Document1},
                        {"@Document2",Document2},
                        {"@BankAcNumber1",BankAcNumber1},
                        {"@BankAcName1",BankAcName1},
                        {"@BankDetails1",BankDetails1},
                        {"@BankAcNumber2",BankAcNumber2},
                        {"@BankAcName2",BankAcName2},
                        {"@BankDetails2",BankDetails2},
                        {"@DocumentName1",DocumentName1},
                        {"@DocumentName2",DocumentName2},
                        {"@Stopcredit",Stopcredit},
                        {"@ArabicName",ArabicName},
                        {"@BuildinNo",BuildinNo},
                        {"@PlotId",PlotId},
                        {"@PostalCode",PostalCode},
                        {"@CitySub",CitySub},
                        {"@Country",Country},
                        {"@CountrySub",CountrySub},
                        {"@PartyIdType",PartyIdType},
                        {"@IDNumber",IDNumber},
                        {"@legalName",legalName},
                        {"@tradeName",tradeName},
                        {"@RegistrationType",RegistrationType},
                        {"@AadharNo",AadharNo},
                        {"@PANNo",PANNo},
                        {"@StateName",StateName},
                        {"@StateCode",StateCode},
                        {"@TCSCategoryID",TCSCategoryID},
                        {"@CostCentreId",CostCentreId}
                        };
                // The result is converted the same way as in Save, so a 0 can mean failure or a
                // zero result from the procedure.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Usp_UpdateParties", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Delete Existing party
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                // Only the party ID and the current branch are sent; no other field affects the
                // delete.
                object[,] Params = new object[,] {{"@PartyID",PartyID},
                       {"@BranchID",ZenbeVia.General.BRANCHID}
                        };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Usp_DeleteParties", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Load Parties by Type into DataGrid
        /// </summary>
        /// <param name="dgv">DataGrid</param>
        /// <param name="partyType">Party type Client or Supplier</param>
        public void LoadPartiesByPartyType(ref System.Web.UI.WebControls.GridView dgv, string partyType)
        {
            // The new DataSet is replaced by the procedure result two lines below.
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
                {"@PartyType",partyType}};
            // The web grid uses the WEB variant of the procedure, while the Windows overload uses
            // Usp_LoadPartiesByType.
            ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadPartiesByTypeWEB", Params);
            // When no table comes back, the grid keeps whatever it was bound to before.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // A web GridView only renders the new source after DataBind is called.
                dgv.DataBind();
            }
        }


        /// <summary>
        /// Load Parties by Type into DataGrid
        /// </summary>
        /// <param name="dgv">DataGrid</param>
        /// <param name="partyType">Party type Client or Supplier</param>
        public void LoadPartiesByPartyType(ref ZenbeVia.Windows.Forms.DataGridView dgv, string partyType)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
                {"@PartyType",partyType}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadPartiesByType", Params);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // Expects the result table to contain a PartyPhoto column; this method has no try
                // block, so any error here goes to the caller.
                dgv.Columns["PartyPhoto"].Visible = false;
            }
        }



        /// <summary>
        /// Returns the raw DataSet without a try block, so database errors go to the caller.
        /// IS_APP_GLOBAL picks the GLOBAL procedure; otherwise the same procedure as the Windows
        /// grid overload is used.
        /// </summary>
        public System.Data.DataSet LoadPartiesByPartyType(string partyType)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] 
               {{"@BranchID",ZenbeVia.General.BRANCHID},
                {"@PartyType",partyType}};
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadPartiesByTypeGLOBAL", Params);
            }
            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadPartiesByType", Params);
            }
            return ds;
        }

        /// <summary>
        /// Load Parties into DataGrid
        /// </summary>
        /// <param name="dgv">DataGrid</param>
        /// <param name="SearchValue">Search value(Party name, Party Code,Mobile No, Address)</param>
        /// <param name="partyType">Party type Client or Supplier</param>
        public void LoadParties(ref System.Web.UI.WebControls.GridView dgv, string SearchValue, string partyType)
        {
            // Sends the search text and party type to Usp_LoadParties. Which columns it matches
            // against is decided by the procedure.
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
                {"@SearchValue",SearchValue},{"@PartyType",partyType}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadParties", Params);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }


        /// <summary>
        /// Load party by PartyID
        /// </summary>
        /// <param name="PartyID">Unique ID of Party</param>
        public System.Data.DataSet LoadPartiesByID(long PartyID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Every path returns the same ds variable. After an exception this can be the empty
            // DataSet created above, so callers should check Tables.Count before reading rows.
            try
            {
                object[,] Params = new object[,] {{"@PartyID",PartyID},
                {"@BranchID",ZenbeVia.General.BRANCHID}};
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_PartiesGetDetailsByPartyID", Params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Load party by LedgerID
        /// </summary>
        /// <param name="LedgerID">Unique ID of Ledger</param>
        public System.Data.DataSet LoadPartiesByLedgerID(long LedgerID)
        {
            // Any exception is swallowed, and the caller gets back whatever ds holds at that
            // point, with no sign that an error happened.
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] Params = new object[,] {{"@LedgerID",LedgerID},
                {"@BranchID",ZenbeVia.General.BRANCHID}};
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_PartiesGetDetailsByLedgerID", Params);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }


        /// <summary>
        /// Looks up the TCS percentage linked to a party ledger in the current branch.
        /// </summary>
        public double LoadTCSPercentage(long LedgerID)
        {
            try
            {
                double retVal = 0;
                object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
                {"@LedgerID",LedgerID}};
                object retValTemp = ZenbeVia.DB.ExecuteScalar_SP("USP_GetTCSPercentageForPartyLedgerID", Params);
                // A null scalar, which is what ExecuteScalar gives when no row matches, leaves
                // retVal at 0. Otherwise the text is converted through General.Val.
                if (retValTemp != null)
                {
                    retVal = ZenbeVia.General.Val(retValTemp.ToString());
                }
                return retVal;
            }
            catch (Exception ex)
            {
                // Failures also give 0, so callers see "no TCS" and "lookup failed" as the same
                // result.
                return 0;
            }
        }


        /// <summary>
        /// Load active parties
        /// </summary>
        public System.Data.DataSet LoadActiveParties()
        {
            // Same return pattern as LoadPartiesByID: the caller may receive a DataSet with no
            // tables.
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadActiveParties", Params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }


        /// <summary>
        /// Load Parties to combobox
        /// </summary>
        /// <param name="cbParties">Combobox</param>
        public void LoadPartiesToDropdown(ref System.Web.UI.WebControls.DropDownList cbParties)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] 
               {{"@BranchID",ZenbeVia.General.BRANCHID}
                };
            try
            {
                // Calls the same Usp_LoadParties as the grid search but with only BranchID,
                // leaving SearchValue and PartyType out of the parameter list.
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadParties", Params);
                if (ds.Tables.Count > 0)
                {
                    cbParties.DataSource = ds.Tables[0];
                    // The result must contain columns named displayName and PartyID for the text
                    // and value bindings to work.
                    cbParties.DataTextField = "displayName";
                    cbParties.DataValueField = "PartyID";
                    cbParties.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Load Parties to combobox
        /// </summary>
        /// <param name="cbParties">Combobox</param>
        public void LoadPartiesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParties)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = new object[,] 
               {{"@BranchID",ZenbeVia.General.BRANCHID}
                };
            try
            {
                // The Windows combo box uses the same procedure and column names as the web
                // dropdown, but sets DisplayMember and ValueMember instead of calling DataBind.
                ds = ZenbeVia.DB.ExecuteQuery_SP("Usp_LoadParties", Params);
                if (ds.Tables.Count > 0)
                {
                    cbParties.DataSource = ds.Tables[0];
                    cbParties.DisplayMember = "displayName";
                    cbParties.ValueMember = "PartyID";
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Get Next Available Party Code
        /// </summary>
        /// <returns></returns>
        public long GetNextPartyCode()
        {
            try
            {
                // Uses the short array-initialiser form, which builds the same two-column object
                // array as the other methods.
                object[,] Params = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                // A null scalar makes ToString throw, and non-numeric text makes long.Parse throw.
                // Both are caught below, so 0 means no code could be read.
                return long.Parse(ZenbeVia.DB.ExecuteScalar_SP("Usp_GetPartyCode", Params).ToString());
            }
            catch (Exception ex)
            {
                // Callers should treat 0 as failure, because the code returned on error is
                // indistinguishable from a real code of 0.
                return 0;
            }
        }

        /// <summary>
        /// Get the Arabic Name of the Party
        /// </summary>
        /// <param name="LedgerID">Party LEdger ID</param>
        /// <returns></returns>
        public string GetPartyArabicNameByLedgerID(long LedgerID)
        {
            try
            {
                // If no row matches, the scalar is null and ToString throws, which the catch turns
                // into an empty string. A DBNull result converts to an empty string through
                // ToString.
                object[,] Params = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
            {"@LedgerID",LedgerID}
            }; string retVal = ZenbeVia.DB.ExecuteScalar_SP("USP_GetPartyArabicNameByLedgerID", Params).ToString();
                // Both branches return the scalar text, so the result is the stored name or an
                // empty string.
                if (retVal != "")
                {
                    return retVal;
                }
                return "";
            }
            catch (Exception ex)
            {
                // Any failure returns an empty string, the same as a party with no Arabic name.
                return "";
            }
        }
    }
}
