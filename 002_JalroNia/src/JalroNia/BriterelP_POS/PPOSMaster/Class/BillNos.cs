/*
 * Fetches bill numbering data for the van-sale POS through two stored procedures. The public
 * fields are set by the caller first and are sent as parameters of spPOS_GetBillNos. A separate
 * call lists form types for a combo box. If either call throws, the method returns the DataSet
 * created at its start, which has no tables, so callers should check Tables.Count before reading.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ZenbeVia;

using System.Xml.Serialization;
using System.Net.Mail;


namespace JalroNia.BriterelP_POS.PPOSMaster.Class

{
    using General = ZenbeVia.General;
    public class BillNos
    {
        public long LastBillNo = 0;
        public string TransType;
        public string FormType;
        public string DeviceNameID;
        public string DeviceName;
        public string DeviceCode;
        public string Prefix;
        public int BranchID = 0;
        public int FinancialYearID = 0;
        public int DeviceID = 0;
       

        public DataSet LoadBillNos()
        {
            DataSet ds = new DataSet();
            try
            {
                // The branch parameter comes from General.VanSaleBranchID, not from the BranchID
                // field. LastBillNo and FinancialYearID are not among the eight values sent.
                object[,] paramsArray = { { "@DeviceID",DeviceID}, { "@DeviceNameID",DeviceNameID},{ "@DeviceName",DeviceName},{ "@DeviceCode",DeviceCode}, { "@BranchID", General.VanSaleBranchID }, { "@TransType", TransType },
                    { "@FormType", FormType }, { "@Prefix", Prefix }  };
                ds = DB.ExecuteQuery_SP("spPOS_GetBillNos", paramsArray);
                return ds;
            }
            catch (Exception e)
            {
                return ds;
            }
        }

        public DataSet LoadBillNosFormTypeForCombo()
        {
            DataSet ds = new DataSet();
            try
            {
                // Takes only the branch, so the form-type list is the same whatever the instance's
                // other fields hold.
                object[,] paramsArray = { { "@BranchID", General.VanSaleBranchID } };
                ds = DB.ExecuteQuery_SP("spPOS_GetFormTypesForCombo", paramsArray);
                return ds;
            }
            catch (Exception e)
            {
                return ds;
            }
        }
    }

}
