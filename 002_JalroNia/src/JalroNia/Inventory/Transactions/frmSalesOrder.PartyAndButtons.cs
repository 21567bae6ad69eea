/*
 * Holds the product, party and toolbar logic of the sales order form. Product entry loads a scheme
 * discount, checks for a repeated barcode in earlier grid rows and can show a price and unit panel
 * over the amount summary. Choosing a party filters the shared party DataSet and fills the name,
 * address, price category, credit-stop flag and colour fields. Edit and Delete both check, in
 * order, the invoiced flag, the preset-warehouse rule and the edit lock read through
 * InventoryTransactionMaster with TType "INSI". Edit then writes its own lock, and Delete removes
 * the voucher inside a database transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
  public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
  {
    /// <summary>
    /// Calls the stored procedure with the branch, the product ID and today's date, and puts the
    /// result in the SchemeDiscount field for later use by the form.
    /// </summary>
    private void LoadSchemeDiscount(long PID)
    {
      try
      {
        // Each row of this 3-by-2 array is one stored-procedure parameter, with its name in column
        // 0 and its value in column 1.
        object[,] Params = new object[3, 2]
        {
          {
            (object) "@BID",
            (object) General.BRANCHID
          },
          {
            (object) "@PID",
            (object) PID
          },
          {
            (object) "@DATE",
            (object) DateTime.Today
          }
        };
        DataSet ds = new DataSet();
        DataSet dataSet = DB.ExecuteQuery_SP("MSP_InventoryGetSchemeDiscount", Params);
        this.SchemeDiscount = 0.0;
        if (dataSet.Tables[0].Rows.Count <= 0)
          return;
        // Only the first row's "Vals" is used. With no rows, SchemeDiscount is reset to 0, as it
        // is on an exception.
        this.SchemeDiscount = General.Val(dataSet.Tables[0].Rows[0]["Vals"].ToString());
      }
      catch (Exception ex)
      {
        this.SchemeDiscount = 0.0;
      }
    }

    /// <summary>
    /// Returns true only when the user agrees to go to an existing row with the same auto barcode.
    /// The unit argument plays no part in the comparison.
    /// </summary>
    private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
    {
      bool flag = false;
      long firstFreeRow = this.dgvInventory.FirstFreeRow;
      try
      {
        // The loop stops at whichever comes first, FirstFreeRow or the current row, so only rows
        // above the row being edited are checked. For example, with the current row at 5 and
        // FirstFreeRow at 8, rows 0 to 4 are checked. With the current row at 0, nothing is
        // checked.
        for (int index = 0; (long) index < firstFreeRow && index != this.dgvInventory.CurrentRow.Index; ++index)
        {
          // A null cell value here throws, which the outer catch turns into a false result.
          if (this.dgvInventory.Rows[index].Cells["CAutoBarcode"].Value.ToString() == AutoBarcode)
          {
            if (General.ShowMessageBox("This product exists in row : " + (index + 1).ToString() + ". Do you want to duplicate this item?", "Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
              flag = true;
              this.txtData.Text = "";
              // Answering Yes blanks the row being typed into. Focus then moves to the QUnitCost
              // cell of the earlier row, so that row's quantity or cost is changed instead of a
              // second line being added.
              this.dgvInventory.CurrentCell.Value = (object) "";
              try
              {
                for (int columnIndex = 0; columnIndex < this.dgvInventory.ColumnCount; ++columnIndex)
                  this.dgvInventory.CurrentRow.Cells[columnIndex].Value = (object) "";
              }
              catch (Exception ex)
              {
              }
              this.txtData.Visible = false;
              DataGridViewCell currentCell = this.dgvInventory.Rows[index].Cells[this.dgvInventory.Columns["QUnitCost"].Index];
              this.dgvInventory.CurrentCell = currentCell;
              // The cell-enter handler is called directly because setting CurrentCell in code is
              // not relied on to run its set-up for the new cell.
              this.dgvInventory_CellEnter_1((object) null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["QUnitCost"].Index, index));
            }
            // Breaks after the first match whatever the answer, so at most one prompt is shown.
            break;
          }
        }
      }
      catch (Exception ex)
      {
      }
      return flag;
    }

    /// <summary>
    /// A missing product ID converts to 0 and nothing is shown. Otherwise the panel is placed
    /// exactly over pnlAmountSummary, taking its top, left and height with a fixed width of 350,
    /// and the unit grid fills the panel.
    /// </summary>
    private void ShowProductBatchUnitDetails()
    {
      long int64 = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["CPID"].Value);
      if (int64 <= 0L)
        return;
      DataSet dataSet = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(int64);
      this.pnlBatchUnitDetails.Width = 350;
      this.pnlBatchUnitDetails.Height = this.pnlAmountSummary.Height;
      this.pnlBatchUnitDetails.Top = this.pnlAmountSummary.Top;
      this.pnlBatchUnitDetails.Left = this.pnlAmountSummary.Left;
      this.pnlBatchUnitDetails.BringToFront();
      this.pnlBatchUnitDetails.Visible = true;
      this.dgvProductUnitDetails.Size = this.pnlBatchUnitDetails.Size;
      this.dgvProductUnitDetails.Top = 0;
      this.dgvProductUnitDetails.Left = 0;
      this.dgvProductUnitDetails.DataSource = (object) dataSet.Tables[0];
      // Hides the ID and internal columns from the user and sets fixed widths on the visible price
      // and stock columns.
      this.dgvProductUnitDetails.Columns["PID"].Visible = false;
      this.dgvProductUnitDetails.Columns["UnitID"].Visible = false;
      this.dgvProductUnitDetails.Columns["PriceCategoryID"].Visible = false;
      this.dgvProductUnitDetails.Columns["AutoBarcode"].Visible = false;
      this.dgvProductUnitDetails.Columns["QPrice"].Visible = false;
      this.dgvProductUnitDetails.Columns["DescriptiveSize"].Visible = false;
      this.dgvProductUnitDetails.Columns["ProductBatchID"].Visible = false;
      this.dgvProductUnitDetails.Columns["DescriptiveUnit"].Width = 60;
      this.dgvProductUnitDetails.Columns["QuoteMRP"].Width = 70;
      this.dgvProductUnitDetails.Columns["PriceCategoryCode"].Width = 70;
      this.dgvProductUnitDetails.Columns["QuotePrice"].Width = 70;
      this.dgvProductUnitDetails.Columns["QWholesaleRate"].Width = 70;
      this.dgvProductUnitDetails.Columns["QDealerRate"].Width = 70;
      this.dgvProductUnitDetails.Columns["StockInHand"].Width = 70;
      this.dgvProductUnitDetails.Columns["MinSalesRate"].Width = 70;
      // Runs after the column defaults above, so any stored grid design settings are applied last.
      this.dgvProductUnitDetails.LoadGridViewDesignSettings();
    }

    private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Skips the lookup while the combo is reloading its list, when SelectedValue may not yet
        // point to a real party.
        if (this.cbParty.RefreshingList)
          return;
        DataView dataView1 = new DataView();
        DataView dataView2 = this.dsPartyMaster.Tables[0].DefaultView;
        // The filter is set on the table's DefaultView, which GetPartyCode also uses. The filter
        // therefore stays on that view after this method ends.
        dataView2.RowFilter = "Code = " + this.cbParty.SelectedValue.ToString();
        DataTable table = dataView2.ToTable();
        if (table.Rows.Count > 0)
        {
          this.txtPartyName.Text = table.Rows[0]["Name"].ToString();
          this.txtAddress.Text = table.Rows[0]["Address1"].ToString();
          this.Address2 = table.Rows[0]["Address2"].ToString();
          this.Address3 = table.Rows[0]["Address3"].ToString();
          this.txtMobileNo.Text = table.Rows[0]["Mobile"].ToString();
          this.SELECTED_PARTY_ID = 0;
          try
          {
            // The "0" prefix turns an empty ID into 0. For example, "" becomes "0", which gives 0,
            // and "42" becomes "042", which gives 42. A value that still fails to parse leaves the
            // ID at 0.
            this.SELECTED_PARTY_ID = Convert.ToInt32("0" + table.Rows[0]["ID"].ToString());
          }
          catch (Exception ex)
          {
          }
          if (this.cbPriceCategory.Visible)
          {
            // The party's default price category is stored, but the combo is switched only when
            // that category is above 0, so a party without one keeps the current selection.
            this.SelectedPartiesDefaultPriceCategoryID = Convert.ToInt32("0" + table.Rows[0]["PriceCategoryID"].ToString());
            if (Convert.ToInt32("0" + table.Rows[0]["PriceCategoryID"].ToString()) > 0)
              this.cbPriceCategory.SelectedValue = (object) table.Rows[0]["PriceCategoryID"].ToString();
          }
          // Only for this one database ID is the party's StateCode taken as the VAT percentage for
          // the quote.
          if (General.DBID_VALUE == "BELROTOR")
            this.OldQuoteVatPercentage = General.Val(table.Rows[0]["StateCode"].ToString());
          // A credit-stopped party is still selected. The form only warns the user and records the
          // state in CreditStopped.
          if (Convert.ToBoolean(table.Rows[0]["CreditStop"]))
          {
            int num = (int) General.ShowMessageBox("This Party is blocked due to credit bill period overdue !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            this.CreditStopped = true;
          }
          else
            this.CreditStopped = false;
          this.setPartyColor(Convert.ToInt32(table.Rows[0]["PartyCategoryID"].ToString()));
        }
        else
        {
          // When no party matches the code, the party fields, price category, VAT percentage and
          // colour are reset so that no values remain from the previous party.
          this.txtPartyName.Text = "";
          this.txtAddress.Text = "";
          this.txtMobileNo.Text = "";
          Address2 = Address3 = "";
          this.cbPriceCategory.SelectedIndex = 0;
          this.OldQuoteVatPercentage = 0.0;
          this.pnlPartyColor.BackColor = Control.DefaultBackColor;
        }
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Uses the first space-separated word of the category's Color text. ColorTranslator.FromHtml
    /// reads it as an HTML colour, for example "#FF0000" or "Red". If no category row is found, the
    /// exception passes to the caller, whose catch ignores it.
    /// </summary>
    private void setPartyColor(long PartyCategoryID)
    {
      DataSet dataSet = new PartyCategory().LoadPartyCategoryByID(PartyCategoryID);
      string str = dataSet.Tables[0].Rows[0]["Color"].ToString().Split(' ')[0];
      this.pnlPartyColor.BackColor = ColorTranslator.FromHtml(str);
    }

    /// <summary>
    /// Returns the PartyCode of the selected party. It returns "" when no party is selected or no
    /// row matches, because both cases throw inside the try.
    /// </summary>
    private string GetPartyCode()
    {
      string partyCode;
      try
      {
        DataView dataView1 = new DataView();
        DataView dataView2 = this.dsPartyMaster.Tables[0].DefaultView;
        dataView2.RowFilter = "Code = " + this.cbParty.SelectedValue.ToString();
        partyCode = dataView2.ToTable().Rows[0]["PartyCode"].ToString();
      }
      catch (Exception ex)
      {
        partyCode = "";
      }
      return partyCode;
    }

    private void txtCode_TextChanged(object sender, EventArgs e)
    {
    }

    private void btnGet_Click(object sender, EventArgs e)
    {
    }

    private void dgvProductBatches_Leave(object sender, EventArgs e)
    {
      this.pnlProductBatches.Visible = false;
    }

    private void CreateProductBatch()
    {
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      if (General.ShowCloseFormMessage() == DialogResult.Yes)
        this.Close();
      // The close action is logged even when the user declines to close the form.
      General.SaveUserActions("Close" + this.VOUCHERTYPE + " " + this.FORMTYPE, "Close", this.FormCode, this.txtVrPrefix.Text + this.txtVrNumber.Text);
    }

    private void btnLoad_Click(object sender, EventArgs e)
    {
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // Any printing error is ignored, so a failed print gives the user no message.
        this.PrintVoucher(this.InvTransMasterID, true, "");
      }
      catch (Exception ex)
      {
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (this.IsInvoiced)
      {
        int num = (int) General.ShowMessageBox("This voucher is already Invoiced.Delete not allowed!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
      }
      else
      {
        // When a preset warehouse is configured, only that warehouse can delete a voucher, and
        // only if it was the last warehouse to handle it.
        if (General.PRESETWAREHOUSEID > 0L && !(this.LastWarehouseID == General.PRESETWAREHOUSEID))
        {
          int num = (int) General.ShowMessageBox("Delete is possible only from last warehouse", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        else
        {
          InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
          transactionMaster.TType = "INSI";
          transactionMaster.InvTransactionMasterID = this.InvTransMasterID;
          // An empty string means no other session holds the voucher. Otherwise the text is split
          // on ';' into machine, mode and user name, and the message reads three parts.
          string EditMode = transactionMaster.SelectTransactionEditMode();
          if (EditMode == "")
          {
            if (General.ShowDeleteMessage() != DialogResult.Yes)
              return;
            // The delete and the action log run inside one transaction. The transaction is
            // committed only when DeleteInvTransaction returns true and rolled back otherwise, and
            // the form is cleared only after the commit.
            if (!DB.BeginTrans(""))
              General.ShowMessageBox("Transaction not started!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            else if (this.DeleteInvTransaction())
            {
              General.SaveUserActions("Delete" + this.VOUCHERTYPE + " " + this.FORMTYPE + " : " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Delete", this.FormCode, this.txtVrPrefix.Text + this.txtVrNumber.Text);
              DB.CommitTrans();
              this.ClearControls(true);
            }
            else
              DB.RollbackTrans();
          }
          else
          {
            string[] strArray = EditMode.Split(';');
            int num1 = (int) General.ShowMessageBox("Transaction in " + strArray[1] + " mode by " + strArray[0] + " machine user name is " + strArray[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
          }
        }
      }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      // A result of 0 from date validation stops the edit before any other check is made.
      if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
        return;
      if (this.IsInvoiced)
      {
        int num = (int) General.ShowMessageBox("This voucher is already Invoiced.Edit not allowed!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
      }
      else
      {
        InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
        transactionMaster.TType = "INSI";
        // Applies the same last-warehouse rule as Delete.
        if (General.PRESETWAREHOUSEID > 0L && !(this.LastWarehouseID == General.PRESETWAREHOUSEID))
        {
          int num = (int) General.ShowMessageBox("Edit is possible only from last warehouse", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        else
        {
          transactionMaster.InvTransactionMasterID = this.InvTransMasterID;
          string EditMode = transactionMaster.SelectTransactionEditMode();
          if (EditMode == "")
          {
            this.isEdit = true;
            this.EnableControls();
            if (UserRights.HasEditRight(this.FormCode))
              this.btnSave.Enabled = true;
            ToolStripButton btnDelete = this.btnDelete;
            bool enabled;
            // Chained assignment: Print, Edit and Delete are all disabled while editing. Save is
            // enabled only for users with the edit right.
            this.btnPrint.Enabled = enabled = this.btnEdit.Enabled = false;
            btnDelete.Enabled = enabled;
            // Records this machine, user and time as the edit lock. Later Edit or Delete attempts
            // from other sessions then read a non-empty edit mode and are refused.
            transactionMaster.EditRemarks = Environment.MachineName + " , " + General.LOGGED_USERNAME + " , " + DateTime.Now.ToString();
            transactionMaster.UpdateTransactionEditMode();
          }
          else
          {
            string[] strArray = EditMode.Split(';');
            int num = (int) General.ShowMessageBox("Transaction in " + strArray[1] + " mode by " + strArray[0] + " machine user name is " + strArray[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
          }
        }
      }
    }
  }
}
