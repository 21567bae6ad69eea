/*
 * Report helpers. Reports carries product, category, brand and date filters, sends them with the
 * branch id to stock report procedures, and returns the resulting DataSet. InvokeTransactions
 * holds voucher fields and branches on VoucherType.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Reports
{
    public class InvokeTransactions
    {
        public string VoucherPrefix;
        public string VoucherType;
        public string VoucherForm;
        public Int64 VoucherNumber;

        public InvokeTransactions()
        {
        }

        public void ShowTransactionForm()
        {
            switch (VoucherType)
            {
                case "SALES":

                    break;
                case "PURCHASE":

                    break;
                case "RECEIPT":

                    break;
               
            }
        }
    }

    public class Reports
    {
        public int ProductGroupId;
        public int ProductId;
        public int ProductCategoryId;
        public int BrandId;
        public DateTime FromDate;
        public DateTime ToDate;

        public Reports()
        {
            // Each filter starts at -1, so a report run without setting a filter sends -1 for it.
            ProductGroupId = -1;
            ProductId = -1;
            ProductCategoryId = -1;
            BrandId = -1;
        }

        public DataSet getLedgerStockReport()
        {
            DataSet ds = new DataSet();
            Object[,] strParameters = new Object[4, 2] { { "@vBranchID", General.BRANCHID },
                { "@vFDate",  FromDate},{ "@vTDate", ToDate},{ "@vProductId", ProductId}};
            // There is no try/catch here, so procedure errors reach the caller instead of coming
            // back as an empty DataSet.
            ds = DB.ExecuteQuery_SP("_omReportLedgerStockDetails", strParameters);
            return ds;
        }

        public DataSet getStockReport()
        {
            DataSet ds = new DataSet();
            Object[,] strParameters = new Object[5, 2] { { "@vBranchID", General.BRANCHID },
                { "@vProductGroupId",  ProductGroupId},{ "@vProductId", ProductId},{ "@vBrandName", BrandId}, { "@vProductCategoryId", ProductCategoryId} };
            ds = DB.ExecuteQuery_SP("_omGetStockReport", strParameters);
            return ds;
        }
    }
}
