/*
 * Fills the current purchase-order grid row from product lookups, and handles party selection,
 * printing and closing. LoadProductDetailsByAutoBarcode reads cells of dgvInventory's current row
 * and queries products for the chosen warehouse. It narrows the result with a chain of row filters
 * and then a unit-barcode query. A single match is written into the row, several open the batch
 * grid, and none clears the row or opens the search popup. cbParty_SelectedIndexChanged and
 * GetPartyCode both set RowFilter on the same default view of dsPartyMaster's first table, so each
 * leaves the other's filter in place. btnClose_Click and PrintVoucher_Std record a user action
 * through SaveUserActions after their main step.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using StringProtection;
using System;
using System.Data;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
  public partial class frmPurchaseOrders : Form
  {
    /// <summary>
    /// Resolves what was typed in the current row to one product row and copies its fields into the
    /// grid. UseProductCode picks the first filter: false compares a column with a number from Val,
    /// and true compares it with quoted text. In product-code mode the search popup can open before
    /// any fallback filter runs.
    /// </summary>
    private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
    {
      // A supplier-code mapping replaces the cell only when it returns more than four characters,
      // so a shorter or empty result keeps the typed value.
      if (this.chkUseSupplierProductCode.Checked)
      {
        string productCodeUsingSupplierProductCode = this.GetAutobarcodeUsingSupplierProductCode(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(576487734 ^ 576510436)].FormattedValue.ToString());
        if (productCodeUsingSupplierProductCode.Length > 4)
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1058078017 ^ -1058055571)].Value = (object) productCodeUsingSupplierProductCode;
      }
      string str2 = this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-873678444 ^ -1642917072 ^ 1442837088)].FormattedValue.ToString();
      // The second query argument is the first cell's text, or the other cell's text when the
      // first is empty.
      string str3 = !(str2 == "") ? str2 : this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(1479037932 ^ 1479019326)].FormattedValue.ToString();
      // Warehouse defaults to 1. When warehouses are maintained, it is parsed from a decrypted
      // prefix joined to the selected value, and Convert.ToInt64 throws if the result is not
      // numeric. The same value is reused for the stock lookup near the end.
      long num = 1;
      if (InventorySettings.MaintainWarehouse)
        num = Convert.ToInt64(StringHelper.Decrypt(1793992259 << 1 ^ -706979434) + this.cbWarehouse.SelectedValue?.ToString());
      DataView defaultView = new Products().GetProductsForPurchaseTransactionsByCode(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692082494)].FormattedValue.ToString(), str3, num.ToString()).DefaultView;
      // The grid's auto summary is switched off while cells are written. It is restored only after
      // a single match has been written into the row.
      bool showAutoSummary = this.dgvInventory.ShowAutoSummary;
      this.dgvInventory.ShowAutoSummary = false;
      // The numeric branch inserts Val's result unquoted. The text branch doubles single quotes,
      // so O'Neil becomes O''Neil and the filter expression still parses.
      if (!UseProductCode)
        defaultView.RowFilter = StringHelper.Decrypt(unchecked(1951249684 - -1740156704) ^ -603570394) + ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-261701108 ^ -261711138)].Value.ToString()).ToString();
      else
        defaultView.RowFilter = StringHelper.Decrypt(~-1007458912 ^ 1007468911) + this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-(-1347619565) ^ 1347637801)].Value.ToString().Replace("'", "''") + StringHelper.Decrypt(-27657778 + -558395309 ^ -586035925);
      // ToTable copies the filtered rows, so changing RowFilter later does not alter table.
      DataTable table = defaultView.ToTable();
      // In product-code mode the popup opens when nothing matched and txtData has text. It also
      // opens when rows did match but multi-warehouse billing is on and the last popup search left
      // warehouse ID 0.
      if (UseProductCode)
      {
        if (table.Rows.Count == 0)
        {
          if (InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
          {
            this.ShowProductSearchPopupWindow(StringHelper.Decrypt(916993058 ^ 917014586));
            return;
          }
        }
        else if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && (ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && this.txtData.Text.Trim() != ""))
        {
          this.ShowProductSearchPopupWindow(StringHelper.Decrypt(-31178817 ^ -1937841127 ^ 1918527422));
          return;
        }
      }
      // Three fallback filters follow, each tried only while the result is still empty. Each
      // clears RowFilter, then builds a quoted expression with the same quote escaping. The first
      // one that yields rows wins.
      if (table.Rows.Count == 0)
      {
        defaultView.RowFilter = "";
        defaultView.RowFilter = StringHelper.Decrypt(-397537090 ^ -397521938) + this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1193181301 ^ -1193203879)].Value.ToString().Replace("'", "''") + StringHelper.Decrypt(202634353 ^ 202617723);
        table = defaultView.ToTable();
      }
      if (table.Rows.Count == 0)
      {
        defaultView.RowFilter = "";
        defaultView.RowFilter = StringHelper.Decrypt(-1747223275 ^ -1747246745) + this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1670894660 ^ -1670876306)].Value.ToString().Replace("'", "''") + StringHelper.Decrypt(59820040 ^ 59805442);
        table = defaultView.ToTable();
      }
      if (table.Rows.Count == 0)
      {
        defaultView.RowFilter = "";
        defaultView.RowFilter = StringHelper.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894265276) + this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(563149697 ^ 563127123)].Value.ToString().Replace("'", "''") + StringHelper.Decrypt(262680825 ^ 262698995);
        table = defaultView.ToTable();
      }
      // The multiplier scales a value when the row is filled. The flag records that the row came
      // from the unit-barcode table, which skips the unit conversion below.
      double treeClickedRowNumber = 0.0;
      bool flag = false;
      if (table.Rows.Count == 0)
      {
        // This is the last lookup, by unit barcode. Exactly one match supplies both the row and
        // its multiplier. More than one match leaves the row untouched. It is skipped when no
        // warehouse is selected.
        DataTable uwForBarCode = this.cbWarehouse.SelectedValue == null ? new DataTable() : new Products().GetProducts_UnitsForBarCode(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(~-1956491969 ^ 1956506130)].FormattedValue.ToString(), this.cbWarehouse.SelectedValue.ToString());
        if (uwForBarCode.Rows.Count == 1)
        {
          // The multiplier is read from the unit row via Val.
          treeClickedRowNumber = ZenbeVia.General.Val(uwForBarCode.Rows[0][StringHelper.Decrypt(-1756183266 ^ -1756194332)].ToString());
          flag = true;
          table = uwForBarCode;
        }
        else if (uwForBarCode.Rows.Count > 1)
          return;
      }
      // The popup needs all three: still no rows, the popup setting on, and non-blank txtData.
      // With no rows otherwise, the row is cleared below.
      if (table.Rows.Count == 0 && InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
      {
        this.ShowProductSearchPopupWindow(StringHelper.Decrypt(unchecked(912116824 + 961402393) ^ 1873485417));
      }
      else
      {
        if (table.Rows.Count > 1)
        {
          // The batch grid receives the first row's ID, parsed with Convert.ToInt64, and a label
          // made of two column values joined by a decrypted separator.
          this.LoadBatchGridToShowMultiProducts(Convert.ToInt64(table.Rows[0][StringHelper.Decrypt(1689007410 ^ 1689003934)].ToString()), table.Rows[0][StringHelper.Decrypt(-97206266 << 6 ^ -1926211418)].ToString() + StringHelper.Decrypt(-(1016583541) ^ -1016580393) + table.Rows[0][StringHelper.Decrypt(unchecked(1951249684 - -1740156704) ^ -603563152)].ToString());
        }
        else
        {
          if (table.Rows.Count == 0)
          {
            // Two cells are blanked and focus returns to an entry column chosen by the mode, so
            // the user can type again.
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(~-1007458912 ^ 1007469197)].Value = (object) "";
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1450003793 << 5 ^ 844500260)].Value = (object) "";
            if (!UseProductCode)
              this.dgvInventory.CurrentCell = this.dgvInventory[StringHelper.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166720880), this.dgvInventory.CurrentCell.RowIndex];
            else
              this.dgvInventory.CurrentCell = this.dgvInventory[StringHelper.Decrypt(~910394460 ^ -910417039), this.dgvInventory.CurrentCell.RowIndex];
            return;
          }
          // When the duplicate check is on and CheckDuplicateItem reports a clash, nothing from
          // the match is written.
          if (this.chkDuplicationMessage.Checked && this.CheckDuplicateItem(table.Rows[0][StringHelper.Decrypt(1018043853 >> 4 ^ 63617180)].ToString(), table.Rows[0][StringHelper.Decrypt(unchecked(-1014409550 + 671832952) ^ -342561826)].ToString()))
            return;
          // Copies the first row's fields into the row's cells as strings.
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(~910394460 ^ -910417049)].Value = (object) table.Rows[0][StringHelper.Decrypt(39388003 ^ 39410245)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(1279623877 ^ 1279627271)].Value = (object) table.Rows[0][StringHelper.Decrypt(~-1007458912 ^ 1007461659)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1807952099 >> 6 ^ -28253712)].Value = (object) table.Rows[0][StringHelper.Decrypt(2108609659 >> 1 ^ 1054308497)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-367282090 ^ -882059229 ^ 561461415)].Value = (object) table.Rows[0][StringHelper.Decrypt(-1954570351 ^ -1954560303)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(170055332 - -1946696551) ^ 2116747401)].Value = (object) table.Rows[0][StringHelper.Decrypt(-1756183266 ^ -1756178532)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(358047161 - -1257956819) ^ 1615993432)].Value = (object) table.Rows[0][StringHelper.Decrypt(1885528846 ^ -859391450 ^ -1130102584)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(308414799 ^ 308419389)].Value = (object) table.Rows[0][StringHelper.Decrypt(-887520324 << 3 ^ 1489781780)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(1018043853 >> 4 ^ 63593916)].Value = (object) table.Rows[0][StringHelper.Decrypt(1227169828 ^ 1227201604)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-358080708 ^ -358046866)].Value = (object) table.Rows[0][StringHelper.Decrypt(1096465002 ^ -278913827 ^ -1372033567)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(286761954 ^ 286784184)].Value = (object) table.Rows[0][StringHelper.Decrypt(unchecked(1993958352 - 1906237759) ^ 87743479)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(1993958352 - 1906237759) ^ 87745135)].Value = (object) table.Rows[0][StringHelper.Decrypt(-887520324 << 3 ^ 1489796342)].ToString();
          // Unit conversion runs only when an integer column is positive, the row did not come
          // from the unit-barcode table, and two unit columns differ. Convert.ToInt32 throws on
          // non-integer text.
          if (Convert.ToInt32(table.Rows[0][StringHelper.Decrypt(-1650514389 ^ -1650943907)].ToString()) > 0 && !flag && table.Rows[0][StringHelper.Decrypt(-397537090 ^ -397522614)].ToString() != table.Rows[0][StringHelper.Decrypt(unchecked(-563389756 + -172089044) ^ -735132282)].ToString())
          {
            DataSet unitDetails = new UnitofMeasures().LoadUnitDetails(table.Rows[0][StringHelper.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420437750)].ToString(), table.Rows[0][StringHelper.Decrypt(~1949540789 ^ -1949573060)].ToString());
            // An empty unit result leaves the multiplier at 0, so the plain formatted value is
            // written below.
            if (unitDetails.Tables[0].Rows.Count > 0)
            {
              this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-(1032776971) ^ -1032762591)].Value = (object) unitDetails.Tables[0].Rows[0][StringHelper.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420452756)].ToString();
              treeClickedRowNumber = Convert.ToDouble(unitDetails.Tables[0].Rows[0][StringHelper.Decrypt(-397537090 ^ -397521852)].ToString());
            }
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-755190306 ^ -2003241532 ^ 1516524136)].Value = (object) table.Rows[0][StringHelper.Decrypt(916993058 ^ 917473876)].ToString();
          }
          // A positive multiplier scales a column value, so 2.5 with multiplier 12 writes 30.
          // Otherwise a cell gets the column value formatted by GetNumericFormat.
          if (treeClickedRowNumber > 0.0)
          {
            double num1 = ZenbeVia.General.Val(table.Rows[0][StringHelper.Decrypt(-824420023 >> 3 ^ -103034229)].ToString());
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-(-1667425760) ^ 1667429654)].Value = (object) (num1 * treeClickedRowNumber);
          }
          else
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-(1032776971) ^ -1032781309)].Value = (object) ZenbeVia.General.Val(table.Rows[0][StringHelper.Decrypt(-367282090 ^ -882059229 ^ 561461719)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
          // Looks up a purchase price for the row's two IDs and the selected price category. A
          // result of 0 means none was found and leaves the cell as it was.
          double productPriceCategoryPurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(~910394460 ^ -910399199)].Value), Convert.ToInt32(this.cbPriceCategory.SelectedValue), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-1756183266 ^ -1756178580)].Value));
          if (productPriceCategoryPurchasePrice != 0.0)
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(493489197 - 1843547559) ^ -1350062480)].Value = (object) productPriceCategoryPurchasePrice;
          // The same decrypted name is used for both the cell and the source column, and the value
          // is re-formatted with a decrypted format string.
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692082146)].Value = (object) ZenbeVia.General.Val(table.Rows[0][StringHelper.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692082146)].ToString()).ToString(StringHelper.Decrypt(-397537090 ^ -397539502));
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(1766477426 - -238587437) ^ 2005056549)].Value = (object) table.Rows[0][StringHelper.Decrypt(421787108 ^ 421762310)].ToString();
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(-367282090 ^ -882059229 ^ 561471107)].Value = (object) table.Rows[0][StringHelper.Decrypt(-2052138431 ^ -2052495189)].ToString();
          if (this.chkUseSupplierProductCode.Checked)
          {
            // With supplier codes in use, the supplier code is fetched back from a batch column of
            // the match.
            string batchIdUsingProductBatchId = this.GetSupplierCodeUsingProductBatchID(table.Rows[0][StringHelper.Decrypt(308414799 ^ 308419533)].ToString());
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(286761954 ^ 286617436)].Value = (object) batchIdUsingProductBatchId;
          }
          this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(912116824 + 961402393) ^ 1873542071)].Value = (object) table.Rows[0][StringHelper.Decrypt(unchecked(2073105008 + -520479411) ^ 1552643707)].ToString();
          // Stock is fetched only when its column is visible, for the warehouse number computed at
          // the start.
          if (this.dgvInventory.Columns[StringHelper.Decrypt(-987591182 ^ -987614866)].Visible)
            this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(513238856 + -1274386562) ^ -761171366)].Value = (object) new Products().GetProductWarehouseStockdetails(this.dgvInventory.CurrentRow.Cells[StringHelper.Decrypt(unchecked(183129106 - 1692083001) ^ -1508957605)].Value.ToString(), num.ToString());
          // The row header shows the 1-based row number, so row index 0 shows 1.
          this.dgvInventory.CurrentRow.HeaderCell.Value = (object) (this.dgvInventory.CurrentRow.Index + 1).ToString();
          // Focus moves to the next visible column after a given column. A result of -1 means none
          // is left, and focus goes to the first writable column of the next row.
          int nextVisibleColumn = this.dgvInventory.GetNextVisibleColumn(StringHelper.Decrypt(-417510666 ^ -417505152), this.dgvInventory.Columns[StringHelper.Decrypt(1227169828 ^ 1227174630)].Index);
          if (nextVisibleColumn != -1)
            this.dgvInventory.CurrentCell = this.dgvInventory[nextVisibleColumn, this.dgvInventory.CurrentCell.RowIndex];
          else
            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.CurrentCell.RowIndex + 1];
          // Save is enabled by the add right, but the check after it then disables save, edit and
          // delete when transaction entry is not maintained. That order lets the setting override
          // the right.
          if (UserRights.HasAddRight(this.FormCode))
            this.btnSave.Enabled = true;
          if (!MainSettings.MaintainInventoryTransactionsEntry)
          {
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
          }
          this.dgvInventory.ShowAutoSummary = showAutoSummary;
        }
      }
    }

    /// <summary>
    /// Loads the selected party's name and address from the party table. The selected value goes
    /// into the filter unquoted. A null selection throws inside the try and is swallowed, so the
    /// text boxes keep their old values.
    /// </summary>
    private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        DataView defaultView = this.dsPartyMaster.Tables[0].DefaultView;
        defaultView.RowFilter = StringHelper.Decrypt(122046380 >> 4 ^ 7667296) + this.cbParty.SelectedValue.ToString();
        DataTable table = defaultView.ToTable();
        if (table.Rows.Count > 0)
        {
          this.txtPartyName.Text = table.Rows[0][StringHelper.Decrypt(-31178817 ^ -1937841127 ^ 1918517652)].ToString();
          this.txtAddress.Text = table.Rows[0][StringHelper.Decrypt(-514144322 ^ -514142190)].ToString();
          // The price category is set from the party only when its combo is visible. Returning
          // here skips only that step.
          if (!this.cbPriceCategory.Visible)
            return;
          this.cbPriceCategory.SelectedValue = (object) table.Rows[0][StringHelper.Decrypt(unchecked(736677858 + 1999655556) ^ -1558597852)].ToString();
        }
        else
        {
          // An unknown party clears both text boxes.
          this.txtPartyName.Text = "";
          this.txtAddress.Text = "";
        }
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Returns a column of the first party row matching the selected value.
    /// </summary>
    private string GetPartyCode()
    {
      try
      {
        DataView defaultView = this.dsPartyMaster.Tables[0].DefaultView;
        defaultView.RowFilter = StringHelper.Decrypt(383550158 ^ 383523028) + this.cbParty.SelectedValue.ToString();
        DataTable table = defaultView.ToTable();
        // With no match, Rows[0] throws and the catch returns an empty string, just as for a null
        // selection.
        return table.Rows[0][StringHelper.Decrypt(-873678444 ^ -1642917072 ^ 1442692418)].ToString();
      }
      catch (Exception ex)
      {
        return "";
      }
    }

    private void txtCode_TextChanged(object sender, EventArgs e)
    {
    }

    private void btnGet_Click(object sender, EventArgs e)
    {
    }

    private void dgvProductBatches_Leave(object sender, EventArgs e)
    {
      // Hides the batch panel once its grid loses focus.
      this.pnlProductBatches.Visible = false;
    }

    private void CreateProductBatch()
    {
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      // Dispose runs only on a Yes answer. The user action is logged either way, with voucher
      // type, form type and the prefix joined to the number.
      if (ZenbeVia.General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
        this.Dispose();
      ZenbeVia.General.SaveUserActions(StringHelper.Decrypt(262680825 ^ 263138843) + this.VOUCHERTYPE + StringHelper.Decrypt(-(1032776971) ^ -1032773263) + this.FORMTYPE, StringHelper.Decrypt(-(-1347619565) ^ 1347677339), StringHelper.Decrypt(-(199366083) ^ -199280677), this.txtVrPrefix.Text + this.txtVrNumber.Text);
    }

    private void btnLoad_Click(object sender, EventArgs e)
    {
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // Any printing error is swallowed, so the user gets no message.
        this.PrintVoucher(this.InvTransMasterID, false, "");
      }
      catch (Exception ex)
      {
      }
    }

    private void PrintVoucher_Std(long _InvTransMasterID)
    {
      // Prints through a new print form, with preview controlled by chkPrintPreview. It then logs
      // an action whose text includes voucher type, form type and the voucher number built from
      // prefix and number.
      new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, "", this.txtVrPrefix.Text, this.txtVrNumber.Text, this.chkPrintPreview.Checked);
      ZenbeVia.General.SaveUserActions(StringHelper.Decrypt(1710744623 ^ 1710721961) + this.VOUCHERTYPE + StringHelper.Decrypt(-1242345974 << 3 ^ -1348844588) + this.FORMTYPE + StringHelper.Decrypt(59820040 ^ 59833228) + this.txtVrPrefix.Text + this.txtVrNumber.Text, StringHelper.Decrypt(~-1956491969 ^ 1956502968), this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
    }
  }
}
