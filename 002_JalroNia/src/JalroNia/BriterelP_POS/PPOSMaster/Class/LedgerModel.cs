/*
 * Describes an accounting ledger record and moves ledgers between the local database, the remote
 * web service and the UI. One method binds a combo box to rows from a stored procedure filtered by
 * the van-sale branch. Another fills a grid from the web service. SaveInERP writes a model through
 * spSaveLedger, first deriving a numeric ledger code when the code is empty. All three read branch
 * or database IDs from the shared static settings in General, so those settings must hold the
 * right values before any call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    using General = ZenbeVia.General;
    #region LedgerModel
    public class LedgerModel
    {
        public string DeviceID { get; set; }
        public long BranchID { get; set; }
        public long AccGroupID { get; set; }
        public long LedgerID { get; set; }
        public string LedgerCode { get; set; }
        public string LedgerName { get; set; }
        public string AliasName { get; set; }
        public string Address1 { get; set; }
        public string TIN { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string FormType { get; set; }
        public double Balance { get; set; }
        public string DrCr { get; set; }
        public double CreditAmount { get; set; }
        public int UserID { get; set; }
        public int RouteID { get; set; }
        public int CreditDays { get; set; }
        public int PriceCategoryID { get; set; }
        public int CostCentreID { get; set; }
        public string Remarks { get; set; }
        public string PartyType { get; set; }
        public int PartyCategoryID { get; set; }
        public string IsActive { get; set; }
        public bool IsCostCentreApplicable { get; set; }
        public string LocationLongitude { get; set; }
        public string LocationLatitude { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// New models default to the Dr side and price category 1; other numeric properties start
        /// at 0 and string properties at null.
        /// </summary>
        public LedgerModel()
        {
            DrCr = "Dr";
            PriceCategoryID = 1;
        }
        public void LoadAccLedgersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbtAccountLedgers, string AccType, long ledgerID)
        {
            DataSet ds = new DataSet();
            // Each row pairs a stored-procedure parameter name with its value; AccType and
            // ledgerID are passed through unchanged alongside the shared van-sale branch ID.
            object[,] prm = new object[,] { { "BranchID", General.VanSaleBranchID }, { "AccountingType", AccType }, { "LedgerID", ledgerID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spGetAccLedgersForCombo", prm);
                if (ds.Tables.Count > 0)
                {
                    // With these settings the list shows LedgerName and SelectedValue returns
                    // LedgerID, so the procedure's result is expected to carry both column names.
                    cbtAccountLedgers.DataSource = ds.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
        }
        public void LoadLedgersFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "BranchID", General.VanSaleBranchID } };
            try
            {
                com.briterel.ppos3.WebService service = new com.briterel.ppos3.WebService();
                // The branch ID is narrowed to int for the service call; Convert.ToInt32 throws
                // OverflowException for a value beyond int range, and the empty catch absorbs it,
                // leaving the grid unchanged.
                ds = service.GetAllLedgers(General.VanSaleMasterDBID,Convert.ToInt32(General.VanSaleBranchID));
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }
        public Int64 SaveInERP(LedgerModel model)
        {
            Int64 primaryKey = 0; string sqlNextNo = "";
            // Only an empty string triggers code generation; a null LedgerCode, which the
            // constructor leaves unset, goes to the procedure as it is.
            if (model.LedgerCode == "")
            {
                // Among ledgers whose CostcentreID and branchid both equal the van-sale branch ID
                // and whose code contains a non-digit, the query takes the text from the first
                // digit to the end, converts it to int and keeps the maximum. Example: codes C12
                // and C7 give 12, so the new code is 13, with no letter prefix.
                sqlNextNo = "SELECT  MAX(CONVERT(int,SUBSTRING(LedgerCode,PATINDEX('%[0-9]%', LedgerCode),LEN(LedgerCode)))) FROM    Ledgers WHERE CostcentreID=" + General.VanSaleBranchID.ToString() + " and branchid=" + General.VanSaleBranchID.ToString() + " AND patindex('%[^0-9]%', LedgerCode) != 0";
                // This runs outside the try block. If the database call fails, the exception
                // reaches the caller instead of the method returning 0. No matching code gives code 1.
                string maxLedNo = "" + DB.ExecuteQuery(sqlNextNo).Tables[0].Rows[0][0].ToString();
                // DBNull.ToString() yields an empty string, which is how an all-NULL MAX reaches
                // the zero branch here.
                Int64 tempLedNo = maxLedNo == "" ? 0 : Convert.ToInt64(maxLedNo);
                // The generated code is purely numeric and is written into the caller's model
                // before the save runs, so the caller sees it even if the save then fails.
                model.LedgerCode = (tempLedNo + 1).ToString();
            }
            try
            {
                // Only name, code, user, address, TIN, form type, phone, email, balance, route and
                // price category come from the model; every other parameter is a fixed value, so
                // the model's BranchID, AccGroupID, CreditDays, CostCentreID, Remarks and similar
                // properties are not sent.
                object[,] prm = { {"BranchID",1 },{"LedgerName",model.LedgerName },
                            {"AccGroupID",21 },{"DeviceID",""},
                            {"LedgerCode",model.LedgerCode },{"IsActive",true },
                            { "IsDefaultLER",false },{ "CreditDays",true },{"IsDefaultBank",false },
                            {"IsDefaultCustomer",true },{"IsDefaultSupplier",""},
                            {"UserID", model.UserID },
                            {"IsAccessAllBranch",true },{"DebitDays",false  },
                            {"DrCrID",0 },{"IsCostCentreApplicable",false }, {"Address1",model.Address1 }, { "TIN", model.TIN },
                            {"FormType",model.FormType },{"Phone",model.Phone },
                            {"Email",model.Email },{"Balance",model.Balance },
                            {"RouteID",model.RouteID },{"PartyType",0 },{"PartyCategoryID",0 },
                            {"PriceCategoryID",model.PriceCategoryID },
                            {"Remarks","ORG"},
                            {"RefNo",1},{"CostCentreID",0 } };
                // The procedure's scalar becomes the new key. A null scalar turns into an empty
                // string, and Convert.ToInt64 then throws FormatException, which, like a database
                // error, lands in the catch and returns 0.
                primaryKey = Convert.ToInt64("" + DB.ExecuteScalar_SP("spSaveLedger", prm));
                return primaryKey;
            }
            catch (Exception)
            {
                return primaryKey;
            }

        }
    }
    #endregion
}
