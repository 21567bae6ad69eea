/*
 * Edits one table record held in m: the constructor fills the location and price-category lists,
 * then ShowRecord copies the record into the controls. Saving copies the controls back into m
 * before calling Save. Deleting asks for confirmation first. A result above zero counts as success
 * for both.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a restaurant table: number, location, seats and the price category its orders use.
    /// SittingTables.Save inserts or updates by TableID; Delete removes it.
    /// </summary>
    public partial class frmSittingTables : ZenbeVia.Windows.Forms.Form
    {
        private IxdeNex.Masters.SittingTables m;

        public frmSittingTables()
            : this(new IxdeNex.Masters.SittingTables())
        {
        }

        public frmSittingTables(IxdeNex.Masters.SittingTables Record)
        {
            InitializeComponent();
            IxdeNex.Masters.SittingTables locations = new IxdeNex.Masters.SittingTables();
            // Both lists are filled before ShowRecord runs, so setting the location text and the
            // category SelectedValue can match an existing item.
            locations.LoadLocationToCombo(ref cbLocation);
            cbPriceCategory.RefreshPriceCategories();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtTableNo.Text = m.TableNo;
            cbLocation.Text = m.Location;
            txtNoofSeats.Text = m.NoofSeats.ToString();
            cbPriceCategory.SelectedValue = m.PriceCategoryID;
            // A record with TableID zero or below has not been stored yet, so it cannot be
            // deleted.
            btnDelete.Enabled = !(m.TableID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only table number stops the save and returns focus to that
            // box.
            if (txtTableNo.Text.Trim() == "")
            {
                txtTableNo.Focus();
                return;
            }
            m.TableNo = txtTableNo.Text.Trim();
            m.Location = cbLocation.Text.Trim();
            m.NoofSeats = Convert.ToInt32(General.Val(txtNoofSeats.Text));
            // If no price category is selected, the null value is stored as 0.
            m.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue ?? 0);
            bool isNew = m.TableID <= 0;
            int result = isNew ? m.Save() : m.Save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // Editing an existing table closes the form after saving. A new table instead
                // resets to a blank record, so the next one can be entered right away.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.SittingTables();
                ShowRecord();
                txtTableNo.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.TableID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (m.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
