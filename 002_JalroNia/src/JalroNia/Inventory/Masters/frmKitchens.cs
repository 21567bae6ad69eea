/*
 * Edits the one Kitchens record held in the kitchen field. ShowKitchen copies that record into the
 * controls. Save writes the trimmed control values back before calling the model's Save, and
 * Delete acts on the same record. A successful save of an unsaved kitchen swaps in a fresh record,
 * so several kitchens can be entered in a row.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a kitchen of the branch: its name and the printer its orders print on. Save
    /// and delete go through the Kitchens model; a kitchen with KitchenID 0 is new.
    /// </summary>
    public partial class frmKitchens : ZenbeVia.Windows.Forms.Form
    {
        private Kitchens kitchen;

        public frmKitchens()
            : this(new Kitchens())
        {
        }

        public frmKitchens(Kitchens Kitchen)
        {
            InitializeComponent();
            // Installed printers are listed before ShowKitchen runs, so the stored printer name is
            // set on a combo that already holds them.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cbPrinterName.Items.Add(printer);
            kitchen = Kitchen;
            ShowKitchen();
        }

        private void ShowKitchen()
        {
            txtKitchenName.Text = kitchen.KitchenName;
            cbPrinterName.Text = kitchen.PrinterName;
            btnDelete.Enabled = kitchen.KitchenID > 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as blank. The form focuses the name box and returns,
            // with no message and no save.
            if (txtKitchenName.Text.Trim() == "")
            {
                txtKitchenName.Focus();
                return;
            }
            kitchen.KitchenName = txtKitchenName.Text.Trim();
            kitchen.PrinterName = cbPrinterName.Text.Trim();
            if (kitchen.Save() > 0)
            {
                General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, false);
                // The form closes only when KitchenID is positive after Save. Otherwise a fresh
                // Kitchens replaces the record and the blank form is shown for the next entry.
                if (kitchen.KitchenID > 0)
                {
                    this.Close();
                    return;
                }
                kitchen = new Kitchens();
                ShowKitchen();
                txtKitchenName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The ID test short-circuits first, so the confirmation is asked only for a stored
            // kitchen.
            if (kitchen.KitchenID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (kitchen.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
