/*
 * Runs three e-invoice jobs against a portal service, each under the database gate on a branch
 * made for it. The first generates an e-way bill through the portal and stores it with its lines.
 * The second saves an e-way bill as JSON without the portal. The third has the e-invoice screen
 * fetch an IRN login token as it opens. Branch and Invoice seed the rows the screens read, and
 * Save fills a login form and runs its save handler before the screen that needs it opens. Forms
 * run on the UI thread, and the texts collected by CloseMessageBoxes are checked afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The e-invoice jobs through the portals' stand-in (stubs/EInvoicePortal, started by test.sh), with the branch's API
    // logins saved as the settings window saves them: a voucher's e-way bill placed from the e-way bill screen with
    // TaxPro Upload, and the e-invoice (IRN) screen signing the branch in to the IRN portal as it opens.
    public class EInvoicePortalTests
    {
        /// <summary>
        /// Seller is saved with the branch's API logins and typed on the forms as the company
        /// GSTIN. Buyer is written on each invoice as the ship-to GSTIN.
        /// </summary>
        const string Seller = "32AAACJ1234C1ZZ", Buyer = "32AAACK5678D1ZQ";

        /// <summary>
        /// Looks the branch up by code and inserts it under company 1 only when it is missing, so
        /// reruns reuse one branch; returns its BranchID.
        /// </summary>
        static long Branch(string code, string name)
        {
            if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Branch WHERE BranchCode = '" + code + "'")) == 0)
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, '" + code + "', '" + name + "')");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT BranchID FROM Branch WHERE BranchCode = '" + code + "'"));
        }

        // A sales invoice of two lines (100 and 100 at 18% GST, CGST and SGST) to a registered buyer; returns its id.
        static long Invoice(long branch, string number)
        {
            // The master's totals match its two lines: 236 = 100 + 100 net + 18 CGST + 18 SGST,
            // with each line carrying 9 of each tax.
            ZenbeVia.DB.ExecuteNonQuery(string.Format(@"INSERT INTO tb_InvTransactionMaster (BranchID, VoucherNumber, VoucherType, TransactionDate,
                PartyName, GrandTotal, Tot_CGST, Tot_SGST, ship_legalName, ship_GstIn, ship_pinCode, ship_location, ship_address1, ship_stateCode)
                VALUES ({0}, '{1}', 'SI', '{2:yyyy-MM-dd}', 'Kochi Traders', 236, 18, 18, 'Kochi Traders', '{3}', 682002, 'Kochi', 'MG Road', 32)", branch, number, DateTime.Today, Buyer));
            // The new invoice's id is taken as the branch's highest, read right after the insert.
            long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(InvTransactionMasterID) FROM tb_InvTransactionMaster WHERE BranchID = " + branch));
            // Row 1 is quantity 1 at 100 and row 2 is quantity 2 at 50 (100 / 2 in integer
            // division), so each line's gross value is 100.
            foreach (int row in new[] { 1, 2 })
                ZenbeVia.DB.ExecuteNonQuery(string.Format(@"INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, RowNumber, ProductDescription,
                    Quantity, UnitPrice, GrossValue, NetValue, NetAmount, CGSTPerc, CGST, SGSTPerc, SGST)
                    VALUES ({0}, {1}, {2}, 'Tea {2}', {2}, {3}, 100, 100, 118, 9, 9, 9, 9)", branch, id, row, 100 / row));
            return id;
        }

        /// <summary>
        /// Types each (box, text) pair into the named control, calls CloseMessageBoxes, then
        /// invokes the private btnSave_Click with a null sender, as a click on Save would.
        /// </summary>
        static void Save(Form login, params (string Box, string Text)[] boxes)
        {
            foreach (var (box, text) in boxes) InventoryMasterProductTests.Field<Control>(login, box).Text = text;
            InventoryMasterProductTests.CloseMessageBoxes();
            login.GetType().GetMethod("btnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(login, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AnInvoicesEWayBillIsPlacedThroughThePortalAndKeptOnTheInvoice()
        {
            lock (DatabaseTests.Gate)
            {
                // After sign-in, BRANCHID is switched to the EW1 branch, so the invoice and the
                // e-way bill login below belong to it.
                InventoryMasterProductTests.SignIn(1);
                long branch = ZenbeVia.General.BRANCHID = Branch("EW1", "Eway Town");
                // A number of its own on each run: a portal that stays up keeps the bills of earlier runs (and refuses them again).
                long invoice = Invoice(branch, DateTime.Now.ToString("HHmmssfff"));
                // The login form is built and saved on the UI thread, with an empty constructor
                // argument.
                FormTests.OnUiThread(() =>
                {
                    // The branch's e-way bill login, as the settings window's E-Way Bill (TaxPro) button saves it.
                    Save(new JalroNia.General.frmTaxProEWBAuthRegister(""), ("txtAspUserId", "asp1"), ("txtAspPassword", "asp-pw"), ("txtGSTIN", Seller), ("txtUserName", "jal_api"), ("txtPassword", "pw1"));
                });

                // Replaced inside the UI action by the list CloseMessageBoxes returns, and read
                // only after that action.
                var texts = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // As the stock transfer's e-way bill button opens it with automation on.
                    var form = new frmEWayBillEntry(invoice, invoice, "I", "", "Generate");
                    // Shown and pumped first, so the company fields typed below replace whatever
                    // the form fills in as it loads.
                    form.Show();
                    FormTests.Pump();
                    Control F(string name) => InventoryMasterProductTests.Field<Control>(form, name);
                    F("textCompName").Text = "Jalro Tea";
                    F("textCompGstin").Text = Seller;
                    F("textCompPin").Text = "682001";
                    ((ComboBox)F("comboCompState")).SelectedValue = "32";
                    // A distance of 250 km is what the bill's validity date is checked against at
                    // the end.
                    F("textDistance").Text = "250";
                    ((DevExpress.XtraEditors.CheckEdit)F("chkTaxPro")).Checked = true;
                    // The handler is looked up once and invoked twice: first with the vehicle
                    // number empty, then with it filled.
                    var generate = form.GetType().GetMethod("btnGenerate_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // Taken before either click, so the messages of both attempts are collected.
                    texts = InventoryMasterProductTests.CloseMessageBoxes();
                    // A harmless mistake first: no vehicle number.
                    F("textVehicleNo").Text = "";
                    // The first click must raise "Please Enter Vehicle Details".
                    generate.Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    F("textVehicleNo").Text = "KL07AB1234";
                    // The second click, with a vehicle number, places the bill and must report
                    // "EWB No Generated".
                    generate.Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    form.Close();
                });
                Assert.Contains(texts, t => t.Contains("Please Enter Vehicle Details"));
                Assert.Contains(texts, t => t.Contains("EWB No Generated"));

                // Exactly one e-way bill row must exist for this invoice and branch. Its number
                // must be twelve digits that do not start with 0.
                DataRow bill = ZenbeVia.DB.ExecuteQuery("SELECT * FROM ewbill_invmaster WHERE InvMasterID = " + invoice + " AND BranchID = " + branch).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Matches("^[1-9][0-9]{11}$", bill["EwbDoc_No"].ToString());
                // 250 km: valid to the end of the second day after today.
                Assert.Equal(DateTime.Today.AddDays(2), Convert.ToDateTime(bill["EwbValidUpto"]).Date);
                Assert.Equal("KL07AB1234", bill["VehicleNo"]);
                // The bill's lines are stored under the e-way bill's own master id, one per
                // invoice line, so there are two.
                Assert.Equal(2, ZenbeVia.DB.ExecuteQuery("SELECT * FROM ewbill_invdetails WHERE InvMasterID = " + bill["EwaybillInvMasterID"]).Tables[0].Rows.Count);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void AnEWayBillSavedAsAJsonFileCarriesTheSellersStateCodeAsItsPlaceOfSupply()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long branch = ZenbeVia.General.BRANCHID = Branch("EW2", "Eway Json Town");
                long invoice = Invoice(branch, DateTime.Now.ToString("HHmmssfff"));
                // Its lines are of a tea whose HSN code the file names as the main one.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, HSNCode) VALUES (" + branch + ", 'EWTEA', 'Tea', '0902')");
                // Both invoice lines point to the tea product, using the highest ProductID with
                // code EWTEA in case earlier runs added more.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionDetails SET ProductID = (SELECT MAX(ProductID) FROM Master_Products WHERE ProductCode = 'EWTEA') WHERE InvTransactionMasterID = " + invoice);
                var texts = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // As the stock transaction opens it with e-way bills on: the branch's GSTIN and name, no TaxPro.
                    var form = new frmEWayBillEntry(invoice, invoice, Seller, "", "Eway Json Town");
                    form.Show();
                    FormTests.Pump();
                    Control F(string name) => InventoryMasterProductTests.Field<Control>(form, name);
                    F("textCompName").Text = "Jalro Tea";
                    F("textCompGstin").Text = Seller;
                    F("textCompPin").Text = "682001";
                    ((ComboBox)F("comboCompState")).SelectedValue = "32";
                    ((ComboBox)F("comboDispState")).SelectedValue = "32";
                    F("textDistance").Text = "250";
                    F("textVehicleNo").Text = "KL07AB1234";
                    // Collected before the click, which is the only one in this test.
                    texts = InventoryMasterProductTests.CloseMessageBoxes();
                    // With the portal box left unchecked, the click stores the bill's JSON in
                    // EwbDetails and must report "Saved Successfully as Json".
                    form.GetType().GetMethod("btnGenerate_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    form.Close();
                });
                Assert.Contains(texts, t => t.Contains("Saved Successfully as Json"));
                string json = Convert.ToString(ZenbeVia.DB.ExecuteScalar("SELECT EwbDetails FROM ewbill_invmaster WHERE InvMasterID = " + invoice + " AND BranchID = " + branch));
                // EwbDetails holds a JSON array, and Single() requires it to hold exactly one
                // bill.
                var bill = Newtonsoft.Json.Linq.JArray.Parse(json).Single();
                // SellerPIN comes from textCompPin, 682001.
                Assert.Equal(682001, (int)bill["SellerPIN"]);
                // The place of supply is Kerala's state code, not the PIN.
                Assert.Equal(32, (int)bill["SellerPos"]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheEInvoiceScreenSignsTheBranchInToTheIrnPortalAsItOpens()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long branch = ZenbeVia.General.BRANCHID = Branch("EI1", "Irn Town");
                // A fixed invoice number, unlike the e-way bill tests.
                long invoice = Invoice(branch, "90723");
                // The provider the settings name (its TaxPro branch).
                string provider = ZenbeVia.Settings.InventorySettings.EinvoiceProvider;
                // The provider is switched for this test and restored after the UI action.
                ZenbeVia.Settings.InventorySettings.EinvoiceProvider = "TaxPro";
                var texts = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // The IRN login is saved before the screen is built, because the screen signs
                    // in while it opens.
                    Save(new JalroNia.General.frmTaxProAuthRegister(""), ("txtAspUserId", "asp1"), ("txtAspPassword", "asp-pw"), ("txtGSTIN", Seller), ("txtUserName", "jal_api"), ("txtPassword", "pw1"));
                    texts = InventoryMasterProductTests.CloseMessageBoxes();
                    // Building the screen must raise no message box, which the next line checks.
                    var form = new FrmEInvoiceDetails(invoice, invoice, "SI");
                    Assert.Empty(texts);
                    form.Show();
                    // Waits up to 50 rounds of 100 ms, about five seconds, while the stored login
                    // still has an empty AuthToken. Messages are pumped meanwhile so the screen's
                    // sign-in can finish.
                    for (int i = 0; i < 50 && Login().Contains("\"AuthToken\":\"\""); i++) { FormTests.Pump(); System.Threading.Thread.Sleep(100); }
                    // The buyer's legal name and the two item rows come from the seeded invoice.
                    Assert.Equal("Kochi Traders", InventoryMasterProductTests.Field<Control>(form, "txtBuyerLegalName").Text);
                    Assert.Equal(2, ((DataTable)InventoryMasterProductTests.Field<DataGridView>(form, "dgItemDetails").DataSource).Rows.Count);
                    // A harmless mistake: the seller's GSTIN left out (its PIN and state typed in).
                    InventoryMasterProductTests.Field<Control>(form, "txtSellerPIN").Text = "682001";
                    InventoryMasterProductTests.Field<Control>(form, "txtSellerState").Text = "32";
                    InventoryMasterProductTests.Field<Control>(form, "txtSellerGST").Text = "";
                    // With the seller GSTIN empty, the click must stop at the "Seller GST Should
                    // Not Be Empty" check.
                    form.GetType().GetMethod("btnGenerate_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    form.Close();
                });
                ZenbeVia.Settings.InventorySettings.EinvoiceProvider = provider;
                Assert.Contains(texts, t => t.Contains("Seller GST Should Not Be Empty"));
                // The portal's token for the branch's login, kept with it.
                var token = Newtonsoft.Json.JsonConvert.DeserializeObject<TaxProEInvoice.API.eInvoiceAPILoginDetails>(Login());
                Assert.Matches("^[0-9a-f]{32}$", token.AuthToken);
                Assert.True(token.E_InvoiceTokenExp > DateTime.Now);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        /// <summary>
        /// Reads the stored IRN login JSON for the current BRANCHID anew on each call, so the wait
        /// loop sees the token as soon as it is saved.
        /// </summary>
        static string Login() => Convert.ToString(ZenbeVia.DB.ExecuteScalar("SELECT EInvApiLoginDetails FROM EInvoiceSettings WHERE BRANCHID = " + ZenbeVia.General.BRANCHID));
    }
}
