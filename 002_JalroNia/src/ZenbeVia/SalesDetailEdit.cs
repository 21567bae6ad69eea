/*
 * Writes sales-detail edit rows to the database and reads them back, passing General.BRANCHID and
 * General.FINANCIALYEARID with each call. Callers fill the public fields and then call
 * InsertSalesDetiledEdit, which hands them to a stored procedure. validate, SelectSalesDetiledEdit
 * and UpdateSalesDetiledEdit each run their own procedure or SQL. Every method stores its result
 * in the shared ds field and returns it. On an exception, a method shows the message in a box and
 * returns ds as it stood, which may still hold an earlier call's result.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
namespace ZenbeVia
{
    public class SalesDetailEdit
    {
        /// <summary>
        /// Shared by all methods. Each successful call replaces it, so the same instance's returned
        /// set can carry over between calls.
        /// </summary>
        DataSet ds = new DataSet();
        public long InvMasterID;
        public long InvDetileID;
        public long VoucherNumber;
        public string VoucherType;
        public string Barcode;
        public string code;
        public int ItemBatchID;
        public string Product;
        public decimal Qty;
        public string Unit;
        public int UnitId;
        public int ProductId;
        public decimal Cost;
        public string Brand;
        public int BrandId;
        public decimal MRP;
        public decimal SalesPrice;
        public decimal UnitPrice;
        public decimal stock;
        public string Size;
        public string BatchNo;
        public DataSet InsertSalesDetiledEdit()
        {
            try
            {
                // Name/value pairs for the procedure. The branch ID goes in as @P_COMPANYID and
                // Product as @P_PROJECT. InvMasterID and InvDetileID are not sent.
                object[,] param =
                {
                      {"@P_COMPANYID",General.BRANCHID},
                      {"@P_VOUCHERTYPE",VoucherType},
                      {"@P_VOUCHERNUMBER",VoucherNumber},
                      {"@P_BARCODE",Barcode},
                      {"@P_FINANCIALYEARID",General.FINANCIALYEARID},
                      {"@P_ITEMBATCHID",ItemBatchID},
                      {"@P_CODE",code},
                      {"@P_PROJECT",Product},
                      {"@P_QTY",Qty},
                      {"@P_UNIT",Unit},
                      {"@P_UNITID",UnitId},
                      {"@P_PRODUCTID",ProductId},
                      {"@P_COST",Cost},
                      {"@P_BRAND",Brand},
                      {"@P_BRANDID",BrandId},
                      {"@P_MRP",MRP},
                      {"@P_SALESPRICE",SalesPrice},
                      {"@P_UNITPRICE",UnitPrice},
                      {"@P_STOCK",stock},
                      {"@P_SIZE",Size},
                      {"@P_BATCHNO",BatchNo}
                };
                ds = DB.ExecuteQuery_SP("PRC_IN_SALESDETAILEDRID", param);
                return ds;
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            return ds; 
        }
        /// <summary>
        /// Runs PRC_RP_VALIDATEVOUCHER for the given form type in the current branch and financial
        /// year, and returns its result set.
        /// </summary>
        public DataSet validate(string FormType)
        {
            try
            {
                object[,] param =
                {
                  {"@P_COMPANYID",General.BRANCHID} ,
                    {"@P_FORMTYPE",FormType},
                    {"@P_FINANCIALYEARID",General.FINANCIALYEARID}
                };
                ds = DB.ExecuteQuery_SP("PRC_RP_VALIDATEVOUCHER", param);
                return ds;
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            return ds; 
        }
        public DataSet SelectSalesDetiledEdit()
        {
            try
            {
                // Column aliases rename several source columns, and RetailPrice is divided by
                // QtyConversionFctOst before it is returned. Rows come back ordered by SORTFIELD.
                ds = DB.ExecuteQuery("SELECT InvMasterID,InvDetileID, VoucherType,VoucherNumber,FinancialYearID,Barcode,alterId,ItemBatchID,CODE,MatDesc as course,MatSpecn as material,Qty,UnitName as Unit,UNITID,ExpiryDate,BatchNumber,PRODUCTID,PURCHASEPRICE as Cost,COMPANYBRAND as brand,BRANDID ,COLOUR ,IMEI1,RetailPrice/QtyConversionFctOst as RetailPrice,MRP as MRP,UNITPRICE as SalesPrice,UNITPRICE,Discount, stock as stock FROM SSALESDETAILEDIT WHERE  AND COMPANYID = " + General.BRANCHID + " AND FINANCIALYEARID = " + General.FINANCIALYEARID + " ORDER BY SORTFIELD");
                // An empty first table shows "No data found" but still falls through to return the
                // empty set.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
                else
                { General.ShowMessageBox("No data found", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly); }
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            return ds;

        }
        public DataSet UpdateSalesDetiledEdit(string EditIds )
        {
            try
            {
                long id;
                // Only comma-separated tokens that parse as long reach the SQL text, so "12, x,7"
                // becomes "12,7". A null input is treated as an empty string.
                string SafeIds = string.Join(",", (EditIds ?? "").Split(',').Select(s => s.Trim()).Where(s => long.TryParse(s, out id)));
                // Sets EDITID to 0 on the matching rows. ds receives whatever the update query
                // returns.
                ds = DB.ExecuteQuery("UPDATE SSALESDETAILEDIT SET EDITID =0 WHERE EDITID IN (" + SafeIds + ") AND COMPANYID = " + General.BRANCHID + " AND FINANCIALYEARID = " + General.FINANCIALYEARID);

            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            return ds;

        }
    }
}
