/*
 * Saves, deletes, checks and lists e-invoice system codes for the current branch through stored
 * procedures. Every call takes the branch from ZenbeVia.General.BRANCHID, and each one that
 * carries a code passes it through ZenbeVia.General.EncryptNew first. Exceptions are caught and
 * turned into 0, false or an empty DataSet, so callers cannot tell a failure from an empty answer.
 */
using ZenbeVia;
using JalroNia.EInvoice.KSA;
using System;

namespace JalroNia.EInvoice
{
    public class EinvSysCodes
    {
        public int BranchID { get; set; }
        public string SystemCode { get; set; }

        public EinvSysCodes()
        {

        }

        public int Save()
        {
            try
            {
                // Each row holds a parameter name in column 0 and its value in column 1.
                object[,] p = new object[2, 2];

                p[0, 0] = "@BranchID"; p[0, 1] = ZenbeVia.General.BRANCHID;
                p[1, 0] = "@SystemCode"; p[1, 1] = ZenbeVia.General.EncryptNew(this.SystemCode);

                // The procedure's scalar result is converted to int; a caught exception also
                // yields 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("INV_EINVOICE_SYSTEMCODES_INSERT", p));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                object[,] p = new object[2, 2];

                p[0, 0] = "@BranchID"; p[0, 1] = ZenbeVia.General.BRANCHID;
                p[1, 0] = "@SystemCode"; p[1, 1] = ZenbeVia.General.EncryptNew(this.SystemCode);

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("INV_EINVOICE_SYSTEMCODES_DELETE", p));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public bool IsSystemCodeRegistered(string _SystemCode)
        {
            // With no EGS private key loaded, every code counts as registered and the database is
            // not queried.
            if (EGSCertifiacate.PrivateKey == null)
                return true;

            System.Data.DataSet dsCodes = new System.Data.DataSet();

            try
            {
                object[,] p = new object[2, 2];

                p[0, 0] = "@BranchID"; p[0, 1] = ZenbeVia.General.BRANCHID;
                p[1, 0] = "@SystemCode"; p[1, 1] = ZenbeVia.General.EncryptNew( _SystemCode);

                dsCodes = DB.ExecuteQuery_SP("INV_EINVOICE_SYSTEMCODES_SELECT_SYSTEMCODE", p);

                // Any matching row means registered; an empty first table falls through to false.
                if (dsCodes.Tables[0].Rows.Count > 0)
                    return true;
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        public System.Data.DataSet GetList()
        {
            System.Data.DataSet dsCodes = new System.Data.DataSet();

            try
            {
                object[,] p = new object[1, 2];

                p[0, 0] = "@BranchID"; p[0, 1] = ZenbeVia.General.BRANCHID;

                dsCodes = DB.ExecuteQuery_SP("INV_EINVOICE_SYSTEMCODES_SELECT_ALL", p);
            }
            catch (Exception)
            {
                // The DataSet returned here is the empty one created above, with no tables.
                return dsCodes;
            }

            return dsCodes;
        }


    }
}
