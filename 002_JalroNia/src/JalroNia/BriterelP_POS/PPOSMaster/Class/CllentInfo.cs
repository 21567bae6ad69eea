/*
 * Holds the client's company settings, such as contact lines, print toggles, edit-blocking flags
 * and tax options, and moves them to and from the web service. Save sends every field in one
 * UpdateClientInfo_New2 call keyed by the master database ID. LoadClientInfo reads the settings
 * back by product serial. GetProductSerial and GetClientBranchID read from the local database
 * through stored procedures. The caller fills the fields before calling Save.
 */
using ZenbeVia;

using System;
using System.Data;

using System.Xml.Serialization;
using System.Windows.Forms;
namespace JalroNia.BriterelP_POS.PPOSMaster.Class

{
    public class CllentInfo
    {
        public string ClientName;
        public string Address1;
        public string Address2;
        public string Phone;
        public string Mobile;
        public string TIN;
        public string Footer;
        public string Email;
        public string EmailPswd;
        public bool PrintSI = false;
        public bool PrintSR = false;
        public bool PrintSO = false;
        public bool PrintCollection = false;
        public bool AutoSync = false;
        public bool SendSMS;
        public bool SendEmail;
        public bool BlockPriceEdit;
        public bool BlockItemDiscountEdit;
        public bool BlockBillDiscEdit;
        public bool BlockFreeEdit;
        public bool BlockBelowMinSalesPrice;
        public bool BlockAboveMaxPrice;
        public bool RoundBillAmount;
        public bool HideNonStockItems;
        public bool BlockOnCreditLimit;
        public bool MaintainKSAEInvoice;
        public bool BlockDiscountOnCollections;
        public bool BlockPartyCreation;
        public bool TaxExclusive;
        public double MaxPricePercentage = 0;
        public string TaxType;
        public string CustomerSelectionMethod;
        /// <summary>
        /// Each instance creates its own service proxy, which Save and LoadClientInfo share.
        /// </summary>
        private JalroNia.com.briterel.ppos3.WebService objWS = new JalroNia.com.briterel.ppos3.WebService();

        public bool Save()
        {
            try
            {
                // Returns true only when the service returns a value above zero; zero, a negative
                // value or an exception gives false. The arguments are positional, so their order
                // must match the service signature, with MaxPricePercentage between
                // BlockOnCreditLimit and TaxType.
                if (objWS.UpdateClientInfo_New2(ZenbeVia.General.VanSaleMasterDBID,
                    ClientName, Address1, Address2, Phone, Mobile, TIN, Footer, PrintSI, PrintSR,
                    PrintSO, PrintCollection, AutoSync, SendSMS, SendEmail, Email, EmailPswd,
                    BlockPriceEdit, BlockItemDiscountEdit, BlockBillDiscEdit, BlockFreeEdit,
                    BlockBelowMinSalesPrice, BlockAboveMaxPrice, RoundBillAmount, HideNonStockItems,
                    BlockOnCreditLimit, MaxPricePercentage, TaxType, CustomerSelectionMethod, MaintainKSAEInvoice, BlockDiscountOnCollections, BlockPartyCreation, TaxExclusive) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public DataSet LoadClientInfo()
        {
            DataSet ds = new DataSet();
            try
            {
                // Reads by VanSalePRODUCTSERIAL, not by the master database ID that Save uses. If
                // the call throws, the result is a DataSet with no tables.
                ds = objWS.GetSettings(ZenbeVia.General.VanSalePRODUCTSERIAL);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }

        public string GetProductSerial()
        {
            string ProdSerial = "";
            object[,] paramsArray = { { "@BranchID", ZenbeVia.General.VanSaleBranchID } };
            // Nothing is caught here, unlike GetClientBranchID. A procedure error reaches the
            // caller, and so does a null scalar, because calling ToString on null throws.
            ProdSerial = DB.ExecuteScalar_SP("spPOSMAS_GetConfigurationProductSerial", paramsArray).ToString();
            return ProdSerial;
        }

        public int GetClientBranchID()
        {
            int branchID = 0;
            try
            {
                string ProdSerial = DB.ExecuteScalar_SP("spPOSMAS_GetClientBranchID").ToString();
                // A null or non-numeric result lands in the catch and gives 0, so a return of 0
                // can mean either "no branch" or "failed".
                branchID = Convert.ToInt32(ProdSerial);
            }
            catch (Exception e)
            {
                branchID = 0;
            }
            return branchID;
        }
    }
}
