using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Financial Year: the branch's years listed by the accounts master view (the list code it compares; the
    // menu's is hidden), added, edited and deleted through frmFinancialYear; branch 28, years 2041 on.
    public class SystemFinancialYearTests
    {
        [Fact]
        public void FinancialYearsAreAddedEditedAndDeletedFromTheList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes(true);
                    var view = new JalroNia.Accounts.Masters.frmMasterViewAdvanced("FRM_FINANCIAL_YEAR", "Financial Year", 0, 0);
                    view.Show();
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "dgvMaster");
                    int Row(int year) => Enumerable.Range(0, grid.RowCount).First(r => Convert.ToDateTime(grid.GetRowCellValue(r, "DateFrom")).Year == year);
                    OnDialog<JalroNia.Accounts.Masters.frmFinancialYear>(f =>
                    {
                        // 2041 and 2042, then a year overlapping 2042, which is refused.
                        foreach (var from in new[] { new DateTime(2041, 1, 1), new DateTime(2042, 1, 1), new DateTime(2042, 7, 1) })
                        {
                            Field<DateTimePicker>(f, "dtpDateFrom").Value = from;
                            Field<DateTimePicker>(f, "dtpDateTo").Value = from.AddYears(1).AddDays(-1);
                            Click(f, "btnSave_Click");
                            FormTests.Pump();
                        }
                        f.Close();
                    });
                    Click(view, "BtnAdd_Click");
                    FormTests.Pump();
                    Assert.True(Row(2042) < Row(2041));

                    // 2041 closed from its row.
                    OnDialog<JalroNia.Accounts.Masters.frmFinancialYear>(f =>
                    {
                        Assert.Equal(new DateTime(2041, 12, 31), Field<DateTimePicker>(f, "dtpDateTo").Value.Date);
                        Field<ComboBox>(f, "cbStatus").Text = "C";
                        Field<TextBox>(f, "txtRemarks").Text = "Closed 2041";
                        Click(f, "btnSave_Click");
                    });
                    grid.FocusedRowHandle = Row(2041);
                    grid.SelectRow(Row(2041));
                    Click(view, "BtnEdit_Click");
                    FormTests.Pump();

                    grid.UnselectRow(Row(2041));
                    grid.FocusedRowHandle = Row(2042);
                    grid.SelectRow(Row(2042));
                    Click(view, "BtnDelete_Click");
                    FormTests.Pump();
                    view.Close();
                });
                Assert.Equal(new[] { "Saved", "Saved", "Not saved", "Saved" }, messages.Where(m => m.Contains("aved")).Select(m => m.Contains("Not saved") ? "Not saved" : "Saved"));
                Assert.Equal("C Closed 2041", ZenbeVia.DB.ExecuteScalar("SELECT Status + ' ' + Remarks FROM FinancialYear WHERE BranchID = 28 AND YEAR(DateFrom) = 2041"));
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM FinancialYear WHERE BranchID = 28 AND YEAR(DateFrom) = 2042")));
            }
        }
    }
}
