/*
 * Handles several events of the item form: loading products on demand, saving a display-cost
 * checkbox to a plain text file and reading it back, filling empty barcode boxes of selected units
 * with system-generated barcodes, and translating English note boxes into Arabic through an online
 * translator. The display-cost setting goes through DisplayCost.txt. The CheckedChanged handler
 * writes "True" or "False" to it, and ShowDisplayCostOption reads the first line back. Each
 * translate button reads one note box and writes the next-numbered box.
 */
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        private void cbItemName_Enter(object sender, System.EventArgs e)
        {

        }
        private void btnLoadProducts_Click(object sender, System.EventArgs e)
        {
            // The list is refreshed only while it is empty, so once products are loaded, later
            // clicks do nothing.
            if (cbItemName.Items.Count == 0)
                cbItemName.RefreshProducts();
        }
        private void chkShowDisplayCost_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The relative name resolves against the process's current directory, and the
                // writer replaces any earlier content. Any failure is swallowed, so the setting is
                // then simply not saved and no message is shown.
                System.IO.StreamWriter file = new System.IO.StreamWriter("DisplayCost.txt");
                file.WriteLine(chkShowDisplayCost.Checked.ToString());
                file.Close();
            }
            catch (System.Exception ex)
            { }
        }
        private void ShowDisplayCostOption()
        {
            try
            {
                string strWrite = "";
                // A missing file or a line that is not a boolean throws, and the empty catch
                // leaves the checkbox and cost field as they were. An empty file makes ReadLine
                // return null, which Convert.ToBoolean turns into false.
                System.IO.StreamReader file = new System.IO.StreamReader("DisplayCost.txt");
                strWrite = file.ReadLine();
                file.Close();
                chkShowDisplayCost.Checked = System.Convert.ToBoolean(strWrite);
                // Only a true value changes visibility; false leaves the label and text box as
                // they already are.
                if (chkShowDisplayCost.Checked)
                {
                    lblDisplayCost.Visible = txtDisplayCost.Visible = true;
                }
            }
            catch (System.Exception ex)
            { }
        }
        /// <summary>
        /// This runs on both check and uncheck. For units 2 to 10 in order, a combo whose selected
        /// value converts to a positive number gets a new barcode, but only if its box is empty, so
        /// typed barcodes are kept. A null selection converts to 0 and is skipped. Example: with
        /// units 3 and 5 chosen and both boxes empty, two barcodes are fetched, first for box 3,
        /// then for box 5.
        /// </summary>
        private void chkSystemGeneratedBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (System.Convert.ToInt64(cbUnit2.SelectedValue) > 0 && txtBarcode2.Text == "")
            {
                txtBarcode2.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit3.SelectedValue) > 0 && txtBarCode3.Text == "")
            {
                txtBarCode3.Text = GetNextSystemGeneratedBarcode();
            }
            if (System.Convert.ToInt64(cbUnit4.SelectedValue) > 0 && txtBarCode4.Text == "")
            {
                txtBarCode4.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit5.SelectedValue) > 0 && txtBarCode5.Text == "")
            {
                txtBarCode5.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit6.SelectedValue) > 0 && txtBarCode6.Text == "")
            {
                txtBarCode6.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit7.SelectedValue) > 0 && txtBarCode7.Text == "")
            {
                txtBarCode7.Text = GetNextSystemGeneratedBarcode();
            }
            if (System.Convert.ToInt64(cbUnit8.SelectedValue) > 0 && txtBarCode8.Text == "")
            {
                txtBarCode8.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit9.SelectedValue) > 0 && txtBarCode9.Text == "")
            {
                txtBarCode9.Text = GetNextSystemGeneratedBarcode();
            }

            if (System.Convert.ToInt64(cbUnit10.SelectedValue) > 0 && txtBarCode10.Text == "")
            {
                txtBarCode10.Text = GetNextSystemGeneratedBarcode();
            }
        }

        private void chkMannualBarcodeGenerate_CheckedChanged(object sender, System.EventArgs e)
        {
            // This fires on uncheck as well, but an existing manual barcode is never overwritten.
            if (txtManualBarcode.Text == "")
                txtManualBarcode.Text = GetNextSystemGeneratedBarcode();
        }
        private void btnToArabic1_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.OnlineTranslator translator = new ZenbeVia.OnlineTranslator();
            try
            {
                // The wait cursor is reset after the try/catch, so it returns to normal even when
                // Translate throws.
                this.Cursor = Cursors.WaitCursor;
                // Source text is trimmed and sent as English ("en") to Arabic ("ar"). Whatever
                // Translate returns is written to the target box before Error is checked.
                txtNote2.Text = translator.Translate(txtNote1.Text.Trim(), "en", "ar");
                if (translator.Error == null)
                {

                }
                else
                {
                    // Failures reported through the translator's Error property are shown as a
                    // warning. Exceptions thrown by the call are swallowed without a message.
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            { }
            this.Cursor = Cursors.Default;
        }
        private void btnToArabic3_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.OnlineTranslator translator = new ZenbeVia.OnlineTranslator();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtNote4.Text = translator.Translate(txtNote3.Text.Trim(), "en", "ar");
                if (translator.Error == null)
                {

                }
                else
                {
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            { }
            this.Cursor = Cursors.Default;
        }
        private void btnToArabic5_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.OnlineTranslator translator = new ZenbeVia.OnlineTranslator();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtNote6.Text = translator.Translate(txtNote5.Text.Trim(), "en", "ar");
                if (translator.Error == null)
                {

                }
                else
                {
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            { }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This button is numbered 6 but translates txtNote7 into txtNote8.
        /// </summary>
        private void btnToArabic6_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.OnlineTranslator translator = new ZenbeVia.OnlineTranslator();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtNote8.Text = translator.Translate(txtNote7.Text.Trim(), "en", "ar");
                if (translator.Error == null)
                {

                }
                else
                {
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            { }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This pairs txtNote9 with txtNote10 and resets the cursor twice on success, which has the
        /// same effect as the final reset.
        /// </summary>
        private void btnToArabic9_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.OnlineTranslator translator = new ZenbeVia.OnlineTranslator();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtNote10.Text = translator.Translate(txtNote9.Text.Trim(), "en", "ar");
                if (translator.Error == null)
                {
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            { }
            this.Cursor = Cursors.Default;
        }

        private void txtMarkupPerc_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void cbTaxCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void txtUnitRemarks10_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the last unit-remarks box only moves focus to the save button; it does not
            // press it.
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form is
            // always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
