/*
 * Loads a saved quotation into the reservation grid and then puts the form into new-entry mode.
 * loadQuotationDetails fetches the quotation lines by prefix and number and adds that many grid
 * rows. It copies item, unit, quantity, price, batch and expiry fields into each row and looks up
 * each line's salesman by ID. The grid's auto summary is off while rows fill, then recomputed and
 * followed by CalculateTotal. The load button calls LoadQuotationTransMaster and hides the load
 * panel. If a master ID was set, it clears it so the next save makes a new voucher with a fresh
 * number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        private void loadQuotationDetails()
        {
            String numberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsInventory = new DataSet();
                Employees objEmployee = new Employees();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                // The quote prefix and number text boxes select the quotation, and only the first
                // table of the result is read.
                dsInventory = objInventoryTransactionMaster.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);
                // The summary is switched off while cells are written and turned back on once at
                // the end, so it is worked out from the finished rows.
                this.dgvInventory.ShowAutoSummary = false;
                // All rows are added in one call, but the loop writes to rows from index 0. The
                // grid is expected to be empty here, or existing rows get overwritten while the
                // new ones stay blank.
                this.dgvInventory.Rows.Add(dsInventory.Tables[0].Rows.Count);
                for (int i = 0; i < dsInventory.Tables[0].Rows.Count; i++)
                {
                    // Row headers are 1-based line numbers: row 0 shows "1", row 1 shows "2".
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[Cols.ItemName.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.ItemName.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.ItemCode.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.ItemCode.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.CostPrice.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.CostPrice.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.UnitID.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.UnitID.ToString()].ToString();
                    // The tag keeps a second copy of the loaded unit ID, apart from the cell value
                    // that the user can change.
                    dgvInventory.Rows[i].Cells[Cols.UnitID.ToString()].Tag = dsInventory.Tables[0].Rows[i][Cols.UnitID.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.UnitName.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.UnitName.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.ItemID.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.ItemID.ToString()].ToString();
                    // The grid's Qty column is the one field taken from a differently named source
                    // column, QuantityIn.
                    dgvInventory.Rows[i].Cells[Cols.Qty.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.QuantityIn.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.SellingPrice.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.SellingPrice.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.UnitId_VUG.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.UnitId_VUG.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.UnitName_VUG.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.UnitName_VUG.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.Qty_VUG.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.Qty_VUG.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.Qty_VUnits.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.Qty_VUnits.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.AltQty.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.AltQty.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.AltUnitID.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.AltUnitID.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.AltUnitName.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.AltUnitName.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.BaseQty.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.BaseQty.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.BatchNumber.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.BatchNumber.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.ManufactureDate.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.ManufactureDate.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.ExpiryDate.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.ExpiryDate.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.Exp2Day.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.Exp2Day.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.Exp2Month.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.Exp2Month.ToString()].ToString();
                    dgvInventory.Rows[i].Cells[Cols.Exp2Year.ToString()].Value = dsInventory.Tables[0].Rows[i][Cols.Exp2Year.ToString()].ToString();
                    // Particular description and project task are not copied from the quotation;
                    // they start empty.
                    dgvInventory.Rows[i].Cells[Cols.ParticularDescription.ToString()].Value = string.Empty;
                    dgvInventory.Rows[i].Cells[Cols.ProjectTaskID.ToString()].Value = string.Empty;
                    dgvInventory.Rows[i].Cells[Cols.ProjectCode.ToString()].Value = EzDbnullfield + IntC+EzDbnullfield;
                    DataSet dsEmployee = new DataSet();
                    // SalesmanID must convert to a whole number; an empty or non-numeric value, or an
                    // employee lookup that throws, for example when no employee row comes back,
                    // leaves that line's salesman cells empty and goes on to the next line.
                    try 
                    {
                        objEmployee.EmployeeID = Convert.ToInt64(dsInventory.Tables[0].Rows[i][Cols.SalesmanID.ToString()].ToString());
                        dsEmployee = objEmployee.LoadEmployeeById();
                        // Only the first employee row returned is used for the name and code.
                        dgvInventory.Rows[i].Cells[Cols.SalesmanName.ToString()].Value = dsEmployee.Tables[0].Rows[0][Cols.EmployeeName.ToString()].ToString();
                        dgvInventory.Rows[i].Cells[Cols.EmployeeCode.ToString()].Value = dsEmployee.Tables[0].Rows[0][Cols.EmployeeCode.ToString()].ToString();
                        // The SalesmanID cell's tag holds the quotation line's Attr value, not the
                        // salesman ID itself.
                        dgvInventory.Rows[i].Cells[Cols.SalesmanID.ToString()].Tag = dsInventory.Tables[0].Rows[i][Cols.Attr.ToString()].ToString();
                    }
                    catch (Exception ex)
                    { 
                    }
                }
                this.dgvInventory.ShowAutoSummary = true;
                // The summary is recomputed before CalculateTotal runs, once every row is in
                // place.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // On any failure the summary is switched back on so the grid is not left without
                // it. Rows already filled stay as they are.
                this.dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            LoadQuotationTransMaster();
            // A first free row index above zero means at least one line was loaded, and then stock
            // updating is turned off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            this.pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                // Saving is enabled only when the user has add rights for this form's code.
                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
                    this.btnSave.Enabled = false;
                else
                    this.btnSave.Enabled = true;
                // The master ID and edit flag are reset so the loaded data is saved as a new
                // record. Edit, delete and print, which act on an existing voucher, are disabled
                // before the next voucher number is fetched.
                InvTransMasterID = 0;
                isEdit = false;
                this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are disposed only on an explicit dispose and only if any
                // were created; base disposal always follows, and exceptions are swallowed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
