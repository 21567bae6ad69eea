using System;
using System.Data;
using System.Linq;
using JalroNia.Accounts.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The e-invoice records kept per invoice through the program's own classes (EwayBill, the e-way bill portal's log
    // procedure as EwbServices calls it, the Saudi unit's system codes), against the catalog made from Database/.
    public class HREInvoiceTests
    {
        static DataRow Record(long invoice) => EwayBill.GetEWBDetailsByID(invoice).Tables[0].Rows.Cast<DataRow>().Single();

        [Fact]
        public void InvoicesKeepTheirEInvoiceAndEWayBillRecordsAndAUnitItsSystemCodes()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2703);

                // An e-invoice record for invoice 501 and an e-way bill record for invoice 502; saving again rewrites.
                long irn = EwayBill.SaveEInvoiceMaster(new EinvoiceMasterModel { InvMasterID = 501, BranchID = 2703, Voucherno = 1, DocNo = "SI1", TotInvVal = 1180, IsActive = true }, false);
                Assert.True(irn > 0);
                Assert.Equal(irn, EwayBill.SaveEInvoiceMaster(new EinvoiceMasterModel { InvMasterID = 501, BranchID = 2703, Voucherno = 1, DocNo = "SI1", TotInvVal = 1200, IsActive = true }, true));
                long ewb = EwayBill.SaveEWBMaster(new EWBMasterModel { InvMasterID = 502, BranchID = 2703, Voucherno = 2, DocNo = "SI2", VehicleNo = "KL01A1", IsActive = true }, false);
                Assert.True(ewb > 0);

                // The portal's e-way bill for 502 (as EwbServices.SaveEwbTaxPro passes it), then its cancellation.
                object[,] answer(string type, string no) => new object[,] { { "@InvTransID", 502L }, { "@BranchID", 2703L }, { "@EwbType", type }, { "@APIResponse", "{}" }, { "@UserID", 1 }, { "@ProcessFrom", "TAXPRO" }, { "@EwbNo", no }, { "@EwbDate", new DateTime(2026, 3, 2) }, { "@EwbValidUpto", new DateTime(2026, 3, 3) }, { "@EwbAlert", "" } };
                ZenbeVia.DB.ExecuteScalar_SP("UP_EWB_InsertTAXPRO", answer("E", "331000123456"));
                Assert.Equal("331000123456", Record(502)["EwayBillNumber"]);
                Assert.Equal(irn, Convert.ToInt64(Record(501)["InvMasterID"]));
                Assert.Empty(EwayBill.GetEWBDetailsByID(503).Tables[0].Rows);
                ZenbeVia.DB.ExecuteScalar_SP("UP_EWB_InsertTAXPRO", answer("C", "331000123456"));
                Assert.Equal("N", ZenbeVia.DB.ExecuteScalar("SELECT IsActive FROM ewbill_invmaster WHERE InvMasterID = 502 AND BranchID = 2703"));

                // The Saudi unit's system codes: a code once, listed until it has a production certificate.
                var code = new JalroNia.EInvoice.EinvSysCodes { SystemCode = "EGS-1" };
                Assert.True(code.Save() > 0);
                Assert.Equal(0, code.Save());
                Assert.True(new JalroNia.EInvoice.EinvSysCodes { SystemCode = "EGS-2" }.Save() > 0);
                DataTable list = code.GetList().Tables[0];
                Assert.Equal(new[] { "EGS-1", "EGS-2" }, list.Rows.Cast<DataRow>().Select(r => ZenbeVia.General.DecryptNew(r["SystemCode"].ToString())));
                Assert.Equal("", list.Rows[0]["Certificate_Generated"]);
                Assert.Equal(1, code.Delete());
                Assert.Single(code.GetList().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
