/*
 * Tests for the vouchers list as the accounts master view shows it. They add and edit voucher
 * forms through frmVoucher dialogs, and save and reset the list's grid layout. Both work on branch
 * 28, use the SystemUserTests helpers, and check the collected message box texts after the UI
 * block ends. The voucher test then checks the edit in the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Vouchers: the voucher forms of the branch and year, listed by the accounts master view as frmMain opens it,
    // added and edited through frmVoucher.
    public class SystemVoucherTests
    {
        [Fact]
        public void VoucherFormsAreAddedAndEditedFromTheVouchersList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var view = new JalroNia.Accounts.Masters.frmMasterViewAdvanced(ZenbeVia.FrameworkParams.AccountMasterVouchers, "Vouchers", 0, 0);
                    view.Show();
                    // This view's dgvMaster is a DevExpress GridView, so rows are read with
                    // RowCount and GetRowCellValue.
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "dgvMaster");
                    OnDialog<JalroNia.Accounts.Masters.frmVoucher>(f =>
                    {
                        // Two forms of the sales invoice, then the first again, which is refused.
                        foreach (var (form, prefix, number) in new[] { ("B2C 28", "A", "10"), ("B2B 28", "B", "20"), ("B2C 28", "C", "30") })
                        {
                            Field<ComboBox>(f, "cbFormType").Text = form;
                            Field<TextBox>(f, "txtVoucherType").Text = "SAL";
                            Field<TextBox>(f, "txtLastVoucherPrefix").Text = prefix;
                            Field<TextBox>(f, "txtLastVoucherNumber").Text = number;
                            Click(f, "btnSave_Click");
                            FormTests.Pump();
                        }
                        f.Close();
                    });
                    Click(view, "BtnAdd_Click");
                    FormTests.Pump();
                    // Only the two accepted forms are listed, with "B2B 28" in row 0.
                    Assert.Equal(new object[] { "B2B 28", "B2C 28" }, Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRowCellValue(r, "FormType")));

                    // The B2B form edited from its row: its number moves on.
                    OnDialog<JalroNia.Accounts.Masters.frmVoucher>(f =>
                    {
                        // The edit dialog shows the B2B form's saved prefix "B", which shows that
                        // row 0 was the one opened.
                        Assert.Equal("B", Field<TextBox>(f, "txtLastVoucherPrefix").Text);
                        Field<TextBox>(f, "txtLastVoucherNumber").Text = "25";
                        Click(f, "btnSave_Click");
                    });
                    grid.SelectRow(0);
                    Click(view, "BtnEdit_Click");
                    FormTests.Pump();
                    view.Close();
                });
                // Each message is reduced to Saved or Not saved. The expected order is the two
                // saves, the refused repeat, and then the edit's save.
                Assert.Equal(new[] { "Saved", "Saved", "Not saved", "Saved" }, messages.Select(m => m.Contains("Not saved") ? "Not saved" : m.Contains("Saved") ? "Saved" : m));
                // The edit was stored: the B2B form's last number is now 25, not 20.
                Assert.Equal(25L, Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT LastVoucherNumber FROM Vouchers WHERE BranchID = 28 AND FormType = 'B2B 28'")));
            }
        }
    
        // The list's grid layout (Save Layout, Reset Layout of the master view), kept for the branch and restored when the
        // list opens again; a user type the layout menu does not name is refused.
        [Fact]
        public void AMasterListKeepsTheLayoutSavedForIt()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    // Opens a new vouchers view and records the VType column's width as it loaded,
                    // before act runs. It then runs act, closes the view and returns that width,
                    // so each call shows what the previous call left saved.
                    int Open(Action<JalroNia.Accounts.Masters.frmMasterViewAdvanced, DevExpress.XtraGrid.Columns.GridColumn> act)
                    {
                        var view = new JalroNia.Accounts.Masters.frmMasterViewAdvanced(ZenbeVia.FrameworkParams.AccountMasterVouchers, "Vouchers", 0, 0);
                        view.Show();
                        var column = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "dgvMaster").Columns["VType"];
                        int width = column.Width;
                        act(view, column);
                        view.Close();
                        return width;
                    }
                    // The menu handlers are private to the base class
                    // ZenbeVia.Windows.Forms.frmMasterViewAdvanced, and GetMethod on the derived
                    // type does not return a base class's private methods.
                    void Menu(object view, string handler) => typeof(ZenbeVia.Windows.Forms.frmMasterViewAdvanced)
                        .GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
                    // The administrator's type (001) is refused; the type the menu names (0001) saves.
                    int first = Open((view, column) =>
                    {
                        // The column is widened by 123 before saving, so a restored layout can be
                        // told apart from the default.
                        column.Width += 123;
                        Menu(view, "MnuSaveLayout_Click");
                        ZenbeVia.General.USERTYPECODE = "0001";
                        Menu(view, "MnuSaveLayout_Click");
                    });
                    // The second open loads the saved width, first + 123, and then resets the
                    // layout. The third open shows the width back at first.
                    Assert.Equal(first + 123, Open((view, column) => Menu(view, "MnuResetLayout_Click")));
                    Assert.Equal(first, Open((view, column) => { }));
                });
                // USERTYPECODE is shared static state, so it is set back to the administrator's
                // "001" for the tests that follow.
                ZenbeVia.General.USERTYPECODE = "001";
                // The first message closed is the refusal for type "001".
                Assert.Contains("No Authorization to Change Design", messages[0]);
            }
        }
    }
}
