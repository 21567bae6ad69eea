/*
 * Moves the selected batch row of dgvBatches into the item form's edit controls, builds the
 * multi-rate grid dgvMRates, and loads hold status and stock totals through stored procedures.
 * LoadBatchDetailsToCOntrols copies cells into text boxes and combos. Depending on inventory
 * settings, it then reloads multi-unit and multi-rate data, and it finishes by recalculating
 * markup. LoadMaultiRateToGrid adds one block of price-category rows for each unit not yet in
 * dgvMRates, taking the base unit from cbUnit and the alternates from dgvMultiUnits. It then
 * writes MRP and scaled purchase prices back through SetMultiRatesDefaultMRP and SetMRP. Rows in
 * dgvMRates are addressed through the shared counter Gridind, and many steps swallow exceptions,
 * so one bad cell stops only the rest of its own try block.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads Batch Details into the Form
        /// </summary>
        private void LoadBatchDetailsToCOntrols()
        {
            // Every assignment in this block reads SelectedRows[0]. The first one that throws (no
            // selected row, a null cell, or text that will not parse) is caught below with no
            // message, and every later field in the block keeps its old value.
            try
            {
                // The id is built by appending the cell text to a looked-up string and parsing the
                // result as Int64. With a null cell, the ?. yields null and only the looked-up
                // string is parsed. The result goes into the form member obj, not into a control.
                obj.ProductBatchID = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120449916)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630899)].Value?.ToString());
                cbWarehouseCombo.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956489168)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840739086)].Value?.ToString());

                // Prices pass through ZenbeVia.General.Val before they are shown, so each box
                // holds the number Val returns rather than the raw cell text.
                txtSalesPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87742601)].Value).ToString();
                txtMrp.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625186612)].Value).ToString();
                txtPurPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10457371)].Value).ToString();
                txtMinSalesPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308439077)].Value).ToString();
                txtDisplayCost.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925966228)].Value).ToString();

                // When the checked cell comes out as zero, display cost falls back to the purchase
                // price just written, so txtDisplayCost shows exactly the same text as
                // txtPurPrice.
                if (ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670628272)].Value) == 0)
                {
                    txtDisplayCost.Text = txtPurPrice.Text;
                }

                cbBrands.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242319789)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400779077)].Value?.ToString());
                // Unlike the price lines, these call Value.ToString() without ?., so a null cell
                // throws here and ends the block.
                txtManualBarcode.Text = (string)dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814698419)].Value.ToString();
                txtAutoBarcode.Text = dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410211)].Value.ToString();
                txtBatch.Text = dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1624715)].Value.ToString();
                txtOpStock.Text = (dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1709178202)].Value).ToString();
                txtStock.Text = Convert.ToDouble(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302331)].Value.ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87618325));
                txtAvgCost.Text = (string)dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -125880740)].Value.ToString();
                txtSpecification.Text = dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249708406)].Value.ToString();
                // Convert.ToBoolean throws on DBNull, which would skip the two dates and the
                // button changes below.
                chkIsActive.Checked = Convert.ToBoolean(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360376559)].Value);
                cbDefSalesUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387309300)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956507254)].Value?.ToString());
                cbDefPurchaseUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706354199)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603858366)].Value?.ToString());
                cbDefReportUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188123)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -57682480)].Value?.ToString());
                dtpExpDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342561346)].Value);
                dtpMnfDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672192268)].Value);
                // The barcode, flavor and create-new buttons change only when every earlier field
                // loaded without an exception.
                btnBarcode.Visible=true;
                btnFlavor.Visible = true;
                btnCreateNew.Enabled = true;
            }
            catch (Exception)
            {
            }
            // Multi-unit loading runs only when the setting allows it, in its own try, so a
            // failure there does not stop the rate and location steps below.
            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
            {
                try
                {
                    InitializeMutiUnitCombo();
                    LoadMultiUnits();
                }
                catch (Exception)
                {
                }
            }
            // The three default-unit combos are set again here, after the multi-unit step and
            // outside any try. They get the batch row's values even if the first block stopped
            // early, and an empty selection throws ArgumentOutOfRangeException to the caller.
            cbDefSalesUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561640422)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192542041)].Value?.ToString());
            cbDefPurchaseUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869290556)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58526424)].Value?.ToString());
            cbDefReportUnit.SelectedValue = Convert.ToInt64(Convert.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616008860)) + dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624548788)].Value?.ToString());

            // Edit is enabled only for users holding the edit right for the looked-up key, and
            // Save is switched off after every load.
            if (ZenbeVia.UserRights.HasEditRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802167358))) btnEdit.Enabled = true;
            btnSave.Enabled = false;


            // Multi-rate loading uses the parameterless LoadMultiRates overload, guarded by its
            // own setting and its own try.
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
            {
                try
                {
                    LoadMultiRates();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                // If the checked cell is empty, the search string is "". FindStringExact returns
                // -1 when nothing matches, which clears the location selection instead of keeping
                // the previous one.
                cbLocation.SelectedIndex =
                    cbLocation.FindStringExact(dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383619440)].Value.ToString() != "" ? dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878431844)].Value.ToString() : "");
            }
            catch (Exception) { }


            // Markup is calculated last, so it works from the prices filled in above.
            CalculateMarkup();
        }

        private void dgvBatches_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes are forwarded to the cell-click handler with a null sender and
            // null args. This happens only while isLoadPrdBatch is set and at least one row is
            // selected.
            if (isLoadPrdBatch)
                if (dgvBatches.SelectedRows.Count > 0)
                    dgvBatches_CellClick(null, null);
        }

        /// <summary>
        /// Returns false when UnitID is the base unit in cbUnit or is already used in
        /// dgvMultiUnits. Pos is -1 when adding and the row index when editing, so the edited row
        /// is not counted. Example: base unit 1, with rows 0 and 1 holding units 2 and 3. Adding 3
        /// gives false, editing row 1 with 3 gives true, and editing row 0 with 3 gives false.
        /// </summary>
        private bool ValidateSelectedUnit(int UnitID, int Pos)
        {
            try
            {
                //Check for Default selected Unit
                if (UnitID == Convert.ToInt32(cbUnit.SelectedValue))
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0, so with no base unit
                    // chosen, only UnitID 0 is rejected by this check.
                    return false;
                }
                if (dgvMultiUnits.RowCount > 0)
                {
                    foreach (DataGridViewRow dgRow in dgvMultiUnits.Rows)
                    {
                        //Check if we have any Matching UnitID
                        if (Convert.ToInt32(dgRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 287098068)].Value) == UnitID && Pos == -1)
                        {
                            return false;
                        }
                        //If Editing a unit, we need to check with unitid, ignoring
                        //corresponding Unit which is being edited
                        if (Convert.ToInt32(dgRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833395255)].Value) == UnitID && Pos != dgRow.Index)
                        {
                            return false;
                        }
                    }//End foreach
                } //End if dgvMultiUnit
            }
            catch (Exception ex)
            {
                // A conversion error on a cell is reported to the user in a message box.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            return true;
        }

        private bool CheckUnitNameExists(string UnitName)
        {
            for (int i = 0; i < dgvMRates.Rows.Count; i++)
            {
                // Matches on the cell's FormattedValue text, exact and case-sensitive, so "Box"
                // and "box" count as different units.
                if (dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854647885)].FormattedValue.ToString() == UnitName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes MRPVal into one cell and the rate into another for rows of the given unit. The
        /// rate is PR times MF when MF is positive, otherwise PR unchanged. For example, MF 12 and
        /// PR 5 write "60", and MF 0 and PR 5 write "5".
        /// </summary>
        private void SetMRP(string UnitName, double MRPVal = 0, double PR = 0, double MF = 0)
        {
            // Outside edit mode, every row carrying the unit is updated; in edit mode, only the
            // first contiguous run of rows with that unit name is updated.
            if (!isEdit)
            {
                for (int i = 0; i < dgvMRates.Rows.Count; i++)
                {
                    if (dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118397639)].Value == (object)UnitName)
                    {
                        dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878348244)].Value = MRPVal.ToString();
                        if (MF > 0)
                            dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360960999)].Value = (MF * PR).ToString();
                        else
                            dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116123215)].Value = PR.ToString();
                    }
                }
            }
            else
            {
                bool matched = false;
                for (int i = 0; i < dgvMRates.Rows.Count; i++)
                {
                    // Edit mode compares the cell's string form, so a null cell reads as an empty
                    // string and never matches a non-empty unit name.
                    if (Convert.ToString(dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910417289)].Value) == UnitName)
                    {
                        matched = true;
                        dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814700839)].Value = MRPVal.ToString();
                        if (MF > 0)
                            dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145808628)].Value = (MF * PR).ToString();
                        else
                            dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145808628)].Value = PR.ToString();


                    }
                    // In edit mode the loop stops at the first row whose unit differs after this
                    // unit's run of rows has been updated.
                    if (matched && Convert.ToString(dgvMRates.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309367)].Value) != UnitName)
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the current MRP and purchase price into dgvMRates. The base unit goes first, with
        /// MF left at 0 so its purchase price is unscaled. Then each multi-unit row whose checked
        /// cell is set and whose colMRP is positive is written, with the purchase price scaled by
        /// the value that row supplies for MF. For example, purchase 10 and factor 6 write "60".
        /// </summary>
        private void SetMultiRatesDefaultMRP()
        {
            // The base unit is skipped when no unit is selected or the MRP box is zero or below,
            // leaving its rows as they were.
            if (cbUnit.SelectedValue != null && ZenbeVia.General.Val(txtMrp.Text) > 0)
            {
                SetMRP(cbUnit.Text, ZenbeVia.General.Val(txtMrp.Text), ZenbeVia.General.Val(txtPurPrice.Text));
            }
            foreach (DataGridViewRow dr in dgvMultiUnits.Rows)
            {
                if (dr.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869998622)].Value != null && ZenbeVia.General.Val(dr.Cells["colMRP"].Value) > 0)
                {
                    SetMRP(dr.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563778491)].Value.ToString(), ZenbeVia.General.Val(dr.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -190900264)].Value), ZenbeVia.General.Val(txtPurPrice.Text), ZenbeVia.General.Val(dr.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911670093)].Value));
                }
            }
        }

        /// <summary>
        /// Loads Multiple Rates to Grid.
        /// PriceCategory is loaded from DataBase, ProductMultiUnitDefId and UnitMultiFactor are loaded 
        /// from Multi Unit Grid.
        /// </summary>

        private void LoadMaultiRateToGrid()
        {
            // The flag is set just before the test, so the block runs on every call and
            // isUnitChanged is false on exit.
            isUnitChanged = true;
            if (isUnitChanged)
            {
                //Add Default(Base) Unit Values to Grid
                if (cbUnit.SelectedValue != null)
                {
                    // CheckUnitNameExists keeps each unit to one block of rows, so repeated calls
                    // only append units not yet present. This method never removes rows for units
                    // that have left dgvMultiUnits.
                    if (!CheckUnitNameExists(cbUnit.Text))
                        LoadMultiRates(cbUnit.Text, Convert.ToInt32(cbUnit.SelectedValue));
                }

                // Add AlterNate Units and Multi-Rate MRPS to Grid
                foreach (DataGridViewRow dgvRow in dgvMultiUnits.Rows)
                {
                    // Alternate units get rows whose purchase price is already scaled by the
                    // factor read from their multi-unit row. A null unit cell throws here, outside
                    // any try.
                    if (!CheckUnitNameExists(dgvRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1348035287)].Value.ToString()))
                        LoadMultiRates(dgvRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1709116178)].Value.ToString(), Convert.ToInt32(dgvRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358385654)].Value), ZenbeVia.General.Val(dgvRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91445848)].Value.ToString()), ZenbeVia.General.Val(dgvRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1608941569)].Value.ToString()));
                }
                isUnitChanged = false;
            }
            // Runs even when no rows were added, so existing rows are refreshed from the current
            // MRP and price boxes.
            SetMultiRatesDefaultMRP();
        }

        /// <summary>
        /// Loads a single Unit and Its Multiple Rates to Grid
        /// </summary>
        /// <param name="UnitName">Unit Name</param>
        /// <param name="UnitID">Unit ID</param>


        private void LoadMultiRates(string UnitName, int UnitID, double multiFactor = 1, double mrp = 0)
        {

            try
            {
                // Adds one row per price category in dtPriceCat. For example, three categories
                // give three rows per unit, so two units give six.
                for (int i = 0; i < dtPriceCat.Rows.Count; i++)
                {

                    // Rows.Add appends at the end while the new row is addressed through Gridind,
                    // so Gridind must equal the grid's row count before each add. The first cell
                    // gets Gridind + 1 as a one-based serial.
                    dgvMRates.Rows.Add();
                    dgvMRates.Rows[Gridind].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1129971104)].Value = Gridind + 1;
                    dgvMRates.Rows[Gridind].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489670000)].Value = dtPriceCat.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855253801)].ToString();
                    dgvMRates.Rows[Gridind].Cells["UnitName"].Value = UnitName;
                    dgvMRates.Rows[Gridind].Cells["UnitID"].Value = UnitID;
                    dgvMRates.Rows[Gridind].Cells["PriceCategoryID"].Value = dtPriceCat.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242844247)].ToString();
                    // ProductMultiUnitDefID is filled with a fixed looked-up string, not with a
                    // value from the multi-unit grid.
                    dgvMRates.Rows[Gridind].Cells["ProductMultiUnitDefID"].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262677463);
                    // Purchase price is the box value times multiFactor, formatted with
                    // DecimalPoints. For example, 10 with factor 12 gives 120 in that format, and
                    // the default factor 1 keeps the box value.
                    dgvMRates.Rows[Gridind].Cells["PurchasePrice"].Value = (ZenbeVia.General.Val(txtPurPrice.Text) * multiFactor).ToString(DecimalPoints);
                    dgvMRates.Rows[Gridind].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410029)].Value = ZenbeVia.General.Val(mrp).ToString(DecimalPoints);
                    Gridind++;
                }
            }
            catch (Exception ex)
            {
                // Rows added before a failure stay in the grid, and Gridind keeps counting from
                // them.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void tabItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening the multi-rate tab builds the rate grid, and a second build is tried when
            // the grid is still empty after the first.
            if (tabItems.SelectedTab == tpMultiRate)
            {
                LoadMaultiRateToGrid();

                if (dgvMRates.Rows.Count == 0)
                    LoadMaultiRateToGrid();
            }

            // Summary tabs load only while an item is chosen in cbItemName. The tab Name is
            // matched against looked-up strings: two tabs route to ItemTransactionSummary, each
            // with its own key, and one routes to ItemStockSummary with -1 as the warehouse id.
            if (cbItemName.SelectedIndex != -1)
            {
                if (tabItems.SelectedTab.Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166029672))
                {

                    ItemTransactionSummary(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650496587));

                }
                else if (tabItems.SelectedTab.Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952289660))
                {
                    ItemTransactionSummary(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708462188));
                }
                else if (tabItems.SelectedTab.Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39033983))
                {
                    ItemStockSummary(-1);
                }
            }


        }

        /// <summary>
        /// Shows chkHold when the procedure returns a row. A status above zero checks the box and
        /// colours it lime; zero or below unchecks it with a transparent background.
        /// </summary>
        private void GetHoldSatusofSelectedItem()
        {
            try
            {
                if (dgvBatches.Rows.Count > 0)
                {
                    // Selecting the first row makes SelectedRows[0] below valid whenever the grid
                    // has rows. With no rows, that access throws and the empty catch leaves
                    // chkHold untouched.
                    dgvBatches.Rows[0].Selected = true;
                }
                DataSet ds = new DataSet();
                // This local obj hides the form member of the same name that
                // LoadBatchDetailsToCOntrols writes to.
                object[,] obj = new object[,]{ { "@ProductID",dgvBatches.SelectedRows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833129349)].Value},
                    {"@BranchiD",ZenbeVia.General.BRANCHID}
                    
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -809226277), obj);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // chkHold is only ever made visible here; when no row comes back, this method
                    // leaves its visibility as it was.
                    chkHold.Visible = true;
                    int status = Convert.ToInt32(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953098052)]);
                    if (status > 0)
                    {
                        chkHold.Checked = true;
                        chkHold.BackColor = Color.Lime;
                    }
                    else
                    {
                        chkHold.Checked = false;
                        chkHold.BackColor = Color.Transparent;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Loads Item's Stock Summary to corresponding Control
        /// </summary>
        private void ItemStockSummary(int Warehouse_ID)
        {
            try
            {
                DataSet ds = new DataSet();

                // The parameters are name/value pairs: an Int64 from a cell of
                // dgvBatches.CurrentRow rather than SelectedRows, the branch id, and Warehouse_ID
                // from the caller.
                object[,] obj = unchecked(new object[,]{
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756192038),Convert.ToInt64(dgvBatches.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1102995385) ^ -1102990651)].Value)},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(493489197 - 1843547559 ^ -1350061980), ZenbeVia.General.BRANCHID},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87748749), Warehouse_ID}});

                ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1781470573), obj);

                // With no rows returned, dgvStock keeps whatever it showed before.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvStock.DataSource = ds.Tables[0];
                    //for total count
                    int rowCounter = dgvStock.Rows.Count - 1;
                    // The last grid row receives the sums of three columns, each formatted with
                    // its own looked-up format, and is then made bold as the totals row.
                    dgvStock.Rows[rowCounter].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016990335)].Value = dgvStock.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585607893)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761145046));
                    dgvStock.Rows[rowCounter].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987016496)].Value = dgvStock.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005599165)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63727603));
                    dgvStock.Rows[rowCounter].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421784236)].Value = dgvStock.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193189181)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954576259));
                    dgvStock.SetRowBold(dgvStock.Rows.Count - 1);
                }
            }
            catch (Exception) { }
        }
    }
}
