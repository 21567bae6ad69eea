/*
 * Three user actions are logged, two for receipt R7 and one for R8. The properties form for
 * voucher 7 with prefix "R" is then opened, and it must list and count only R7's actions. The
 * financial period is set around today for the test and put back in the finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // A voucher's properties (Ctrl+D on the voucher screens: frmDocumentProperties): what was done to that voucher, as the
    // screens log it (General.SaveUserActions with the voucher type and prefix + number), not the other vouchers' actions.
    public class SystemDocumentTests
    {
        [Fact]
        public void AVouchersPropertiesListWhatWasDoneToIt()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                DateTime from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                // From yesterday to tomorrow, so the actions logged today fall inside the period.
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddDays(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddDays(1);
                try
                {
                    ZenbeVia.General.SaveUserActions("New DOCPROP R7", "Save", "DocPropReceipt", "R7");
                    ZenbeVia.General.SaveUserActions("Printed DOCPROP R7", "Print", "DocPropReceipt", "R7");
                    ZenbeVia.General.SaveUserActions("New DOCPROP R8", "Save", "DocPropReceipt", "R8");
                    FormTests.OnUiThread(() =>
                    {
                        // The type, number 7 and prefix "R" name R7; R8 has the same type and must
                        // not appear.
                        var form = new JalroNia.General.frmDocumentProperties("DocPropReceipt", 7, "R", "");
                        form.Show();
                        // The blank new-row line the grid may show is left out of the comparison.
                        var rows = Get<DataGridView>(form, "dgvActions").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                        Assert.Equal(new[] { "New DOCPROP R7|Save", "Printed DOCPROP R7|Print" }, rows.Select(r => r.Cells["Action"].Value + "|" + r.Cells["ActionName"].Value));
                        // The count label must agree with the two rows listed.
                        Assert.Equal("2", Get<Label>(form, "lblActionCountValue").Text);
                        form.Close();
                    });
                }
                finally { ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to; }
            }
        }
    }
}
