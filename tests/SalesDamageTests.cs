using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The dispatch against an item load request in frmsSalesToDamage: the request's number typed into the form brings
    // its store (FromGoDownID) and remarks; a voucher made against it is found by the form's check.
    public class SalesDamageTests
    {
        [Fact]
        public void ALoadRequestIsTakenIntoTheDispatchByItsNumber()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                var request = new InventoryTransactionMaster { VoucherType = "StockTransferIn", VoucherForm = "", VoucherPrefix = "",
                    VoucherNumber = "7301", TransactionDate = DateTime.Today, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID,
                    FromWarehouseID = 1, Remarks = "Van 3 morning load", StockUpdate = false };
                request.OrderDate = request.QuotationDate = request.DueDate = request.DeliveryDate = request.PurchaseInvoiceDate = request.DespatchDate = DateTime.Today;
                Assert.True(request.SaveMaster() > 0);
                object[,] check = { { "@VOUCHERNO", "7301" }, { "@BRANCHID", 1 }, { "@VOUCHERTYPE", "StockTransferIn" } };
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("SELECTINVTRANSMASTERSBYVOUCHERNO_SP", check).Tables[0].Rows);

                var form = new JalroNia.Inventory.Transactions.frmsSalesToDamage("1", "", "49", "108");
                form.Show();
                FormTests.Pump();
                var refNo = InventoryMasterProductTests.Field<TextBox>(form, "txtILRRefNo");
                refNo.Text = "7301";
                typeof(JalroNia.Inventory.Transactions.frmsSalesToDamage).GetMethod("txtILRRefNo_KeyUp",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { refNo, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("Van 3 morning load", InventoryMasterProductTests.Field<Control>(form, "txtRemarks").Text);
                form.Close();

                // A dispatch that names the request (its DeliveryNoteNumber, as the form saves it) is what the check finds.
                long dispatch = SalesInvoiceTests.Save(0, "PRODAS", "7302", 0);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET DeliveryNoteNumber = '7301' WHERE InvTransactionMasterID = " + dispatch);
                Assert.Equal(dispatch, Convert.ToInt64(ZenbeVia.DB.ExecuteQuery_SP("SELECTINVTRANSMASTERSBYVOUCHERNO_SP", check).Tables[0].Rows[0]["InvTransactionMasterID"]));
            });
        }
    }
}
