/*
 * Shows one of three fixed-asset master lists in a grid and starts add, edit or delete for it,
 * with the list chosen by the form code given to the constructor. Construction disables the
 * buttons the user has no rights for, then loads the grid through RefreshForm. RefreshForm picks a
 * loader by form code and reapplies a saved column layout fetched by branch and grid view code.
 * Each button click stores its action in the Action field and calls PerformActions, which reads
 * that field together with the first selected grid row. After a dialog closes or a delete
 * succeeds, the grid is reloaded so it shows the saved state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.IO.Ports;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
namespace JalroNia.FAM.Masters
{
    /// <summary>
    /// Takes the grid, the buttons, FormCode, GridViewCode and Title from the ZenbeVia base form of
    /// the same name, so only the full namespace tells the two classes apart.
    /// </summary>
    public class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {

        /// <summary>
        /// Values are stored as ints in Action. PerformActions treats 0, the ADD value, as the one
        /// action that needs no selected row, so ADD has to stay 0.
        /// </summary>
        private enum ActionToPerform { ADD = 0, EDIT = 1, DELETE = 2 }


        int FormWidth = 700;
        string partyType = "";
        /// <summary>
        /// Each button handler sets this right before it calls PerformActions. It starts at 0, the
        /// ADD value.
        /// </summary>
        int Action = 0;
        private byte[] photo_aray;
        private System.ComponentModel.IContainer components = null;
        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// A Width or Height of 0 keeps the designer size. Rights are checked before the first
        /// load, so the buttons start in the right enabled state. The click handlers are attached
        /// only after that load, and each one routes through PerformActions.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // GridViewCode is set before the grid loads, because RestoreLayout skips the saved
            // layout while it is empty.
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            this.Text = Title;
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            InitializeForm();

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            btnAdd.Click += new EventHandler(BtnAdd_Click);
            btnEdit.Click += new EventHandler(BtnEdit_Click);
            btnDelete.Click += new EventHandler(BtnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }
        /// <summary>
        /// Works like the constructor above but also stores PartyType in partyType.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string PartyType, string Title = "", int Width = 0, int Height = 0)
        {
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            partyType = PartyType;
            this.Text = Title;
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            InitializeForm();

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            btnAdd.Click += new EventHandler(BtnAdd_Click);
            btnEdit.Click += new EventHandler(BtnEdit_Click);
            btnDelete.Click += new EventHandler(BtnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// The empty catch means that any exception inside PerformActions, such as a failed
        /// conversion of a row value, ends the delete with no message to the user.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The empty catch swallows conversion errors from copying the row. For example,
        /// Convert.ToDateTime on an empty date cell throws FormatException, so the edit dialog
        /// never opens and nothing is shown.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike edit and delete, this handler has no catch, so an exception from opening the add
        /// dialog or reloading the grid reaches its caller.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Each constructor calls this once, so the first load is the same as a refresh.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
        }
        /// <summary>
        /// Reloads the rows and the saved layout, then puts focus back on the grid view.
        /// </summary>
        private void RefreshForm()
        {
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }
        /// <summary>
        /// Sets each button's enabled state from the user's rights for the current FormCode. The
        /// checks are the same as in the constructors, but here a button is also enabled again when
        /// the right is present.
        /// </summary>
        private void InitializeSettings()
        {

            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);
        }
        /// <summary>
        /// Each case binds the grid to the first table of the loader's DataSet and sets the
        /// inherited Title. A FormCode that matches no case leaves the grid as it was.
        /// RestoreLayout runs after binding, so the saved layout is applied over the new columns.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            DataSet products = new DataSet();
            switch (FormCode)
            {
                case Forms.FIXED_ASSETS:
                    products = new JalroNia.FAM.Classes.FixedAssets().LoadFixedAssetRegister();
                    gdMaster.DataSource = products.Tables[0];
                    Title = "FIXED ASSETS LIST";
                    RestoreLayout();
                    break;
                case Forms.FIXED_ASSET_TYPES:
                    products = new JalroNia.FAM.Classes.AssetTypes().LoadAssetTypes();
                    gdMaster.DataSource = products.Tables[0];
                    Title = "FIXED ASSET TYPES & CATEGORIES";
                    RestoreLayout();
                    break;
                case Forms.FIXED_ASSET_DEPT:
                    products = new JalroNia.FAM.Classes.AssetDepartment().LoadAssetDepartment();
                    gdMaster.DataSource = products.Tables[0];
                    Title = "FIXED ASSET DEPARTMENTS";
                    RestoreLayout();
                    break;
            }
        }

        private void PerformActions(bool isEdit = false, long ID = 0)
        {

            // GetSelectedRows returns row handles. Only the first handle in the array is used, so
            // when several rows are selected the action applies to that one row.
            int[] rowHandles = dgvMaster.GetSelectedRows();
            bool isRecord = false;
            DataRowView dRow = null;
            // With no selection, rowHandles is empty and rowHandles[0] throws. The catch turns
            // that into isRecord = false instead of an error.
            try
            {
                dRow = (DataRowView)dgvMaster.GetRow(rowHandles[0]);
                isRecord = true;
            }
            catch (Exception)
            {
                isRecord = false;
            }
            // Edit and delete need a row and stop here without one. ADD (0) goes on with dRow
            // still null.
            if (!isRecord && Action != 0) return;

            switch (FormCode)
            {
                case Forms.FIXED_ASSETS:

                    // ADD uses a plain if and EDIT is tested separately, with DELETE as its else.
                    // Since Action holds one value, at most one branch runs.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmFixedAssets frm = new frmFixedAssets();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        // Repeats the selection check. With no row read, the method has already
                        // returned above for this action.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.FixedAssets r = new JalroNia.FAM.Classes.FixedAssets();
                            // Each column is read as text and converted: IDs and Life with
                            // Convert.ToInt32, money and quantity with General.Val, dates with
                            // Convert.ToDateTime and flags with Convert.ToBoolean. A DBNull cell
                            // turns into an empty string, which these Convert calls reject with
                            // FormatException, so the dialog never opens for such a row.
                            r.AssetID = Convert.ToInt32(dRow["AssetID"].ToString());
                            r.AssetCode = dRow["AssetCode"].ToString();
                            r.Barcode = dRow["Barcode"].ToString();
                            r.AssetName = dRow["AssetName"].ToString();
                            r.ADescription = dRow["ADescription"].ToString();
                            r.AssetTypeID = Convert.ToInt32(dRow["AssetTypeID"].ToString());
                            r.Manufacture = dRow["Manufacture"].ToString();
                            r.BrandName = dRow["BrandName"].ToString();
                            r.Model = dRow["Model"].ToString();
                            r.Colour = dRow["Colour"].ToString();
                            r.AssetDepartmentID = Convert.ToInt32(dRow["AssetDepartmentID"].ToString());
                            r.PurchaseCost = ZenbeVia.General.Val(dRow["PurchaseCost"].ToString());
                            r.PurchaseDate = Convert.ToDateTime(dRow["PurchaseDate"].ToString());
                            r.SerialNumber = dRow["SerialNumber"].ToString();
                            r.Quantity = ZenbeVia.General.Val(dRow["Quantity"].ToString()); 
                            r.AssetCondition = dRow["AssetCondition"].ToString();
                            r.LocationDescription = dRow["LocationDescription"].ToString();
                            r.Notes = dRow["Notes"].ToString();
                            r.Size = dRow["Size"].ToString();
                            r.Shape = dRow["Shape"].ToString();
                            r.AssetStatus = dRow["AssetStatus"].ToString();
                            r.EstimatedValue = ZenbeVia.General.Val(dRow["EstimatedValue"].ToString());
                            r.WarrantyType = dRow["WarrantyType"].ToString();
                            r.WarrantyExpiryDate = Convert.ToDateTime(dRow["WarrantyExpiryDate"].ToString());
                            r.InsuredBy = dRow["InsuredBy"].ToString();
                            r.InsurancePolicy = dRow["InsurancePolicy"].ToString();
                            r.InsuredUntil = Convert.ToDateTime(dRow["InsuredUntil"].ToString());
                            r.Life = Convert.ToInt32(dRow["Life"].ToString());
                            // Convert.ToBoolean accepts only "True" or "False" in any letter case,
                            // which is the text a bool column's ToString gives.
                            r.MaintainDepreciation = Convert.ToBoolean(dRow["MaintainDepreciation"].ToString());
                            r.MonthlyDepreciationAmount =ZenbeVia.General.Val(dRow["MonthlyDepreciationAmount"].ToString());
                            r.TotalDepreciationAmount = ZenbeVia.General.Val(dRow["TotalDepreciationAmount"].ToString());
                            r.ScrapValue = ZenbeVia.General.Val(dRow["ScrapValue"].ToString());
                            r.DepreciationStartsDate = Convert.ToDateTime(dRow["DepreciationStartsDate"].ToString());
                            r.DepreciationEndDate = Convert.ToDateTime(dRow["DepreciationEndDate"].ToString());
                            r.IsActive = Convert.ToBoolean(dRow["IsActive"].ToString());
                            // The grid reloads once the edit form closes.
                            new frmFixedAssets(r).ShowDialog();
						    RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int id = 0;
                            // The ID is read before the confirmation prompt. Only AssetID is set
                            // on the object whose Delete is called.
                            id = Convert.ToInt32(dRow["AssetID"].ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.FixedAssets r = new JalroNia.FAM.Classes.FixedAssets();
                                r.AssetID = id;
                                // A return above zero counts as success and reloads the grid. Zero
                                // or less shows an error box and leaves the grid as it is.
                                if (r.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error while deleting.", "Error", MessageBoxButtons.OK,
                                             MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                            }
                        }
                    }
                    break;
                case Forms.FIXED_ASSET_TYPES:

                    // Follows the same add, edit and delete flow as fixed assets, keyed on
                    // AssetTypesID, and copies only the code and name for editing.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAssetTypes frm = new frmAssetTypes();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.AssetTypes r = new JalroNia.FAM.Classes.AssetTypes();
                            r.AssetTypesID = Convert.ToInt32(dRow["AssetTypesID"].ToString());
                            r.AssetTypesCode = dRow["AssetTypesCode"].ToString();
                            r.AssetTypesName = dRow["AssetTypesName"].ToString();
                            new frmAssetTypes(r).ShowDialog();
							RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int id = 0;
                            id = Convert.ToInt32(dRow["AssetTypesID"].ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.AssetTypes r = new JalroNia.FAM.Classes.AssetTypes();
                                r.AssetTypesID = id;
                                // As for fixed assets, a result above zero reloads the grid and
                                // anything else shows the error box.
                                if (r.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error while deleting.", "Error", MessageBoxButtons.OK,
                                             MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                            }
                        }
                    }
                    break;
                // Follows the same flow again, keyed on AssetDepartmentID, and copies code, name
                // and Remarks for editing.
                case Forms.FIXED_ASSET_DEPT:

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAssetDepartment frm = new frmAssetDepartment();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.AssetDepartment r = new JalroNia.FAM.Classes.AssetDepartment();
                            r.AssetDepartmentID = Convert.ToInt32(dRow["AssetDepartmentID"].ToString());
                            r.AssetDepartmentCode = dRow["AssetDepartmentCode"].ToString();
                            r.AssetDepartmentName = dRow["AssetDepartmentName"].ToString();
                            r.Remarks = dRow["Remarks"].ToString();
                            new frmAssetDepartment(r).ShowDialog();
							RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int id = 0;
                            id = Convert.ToInt32(dRow["AssetDepartmentID"].ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.AssetDepartment r = new JalroNia.FAM.Classes.AssetDepartment();
                                r.AssetDepartmentID = id;
                                // Only the department ID is set before Delete. A result above zero
                                // reloads the grid, and anything else shows the error box.
                                if (r.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error while deleting.", "Error", MessageBoxButtons.OK,
                                             MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                            }
                        }
                    }
                    break;

            }



        }
        /// <summary>
        /// Skips when GridViewCode is empty and swallows any error, so a missing or broken saved
        /// layout leaves the grid's current layout in place.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {
                if (GridViewCode == "")
                {
                    return;
                }
                RestoreDesign();
            }
            catch (Exception)
            { }
        }
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            // The parameters are name and value pairs, one per row of the two-dimensional array:
            // the current branch and this grid's code.
            object[,] param = new object[,]{
                {"_BRANCHID",ZenbeVia.General.BRANCHID} ,        
                {"_GRIDVIEWCODE",GridViewCode}            
		    };
            try
            {
                // The stored procedure's first table is expected to carry a GridDesign column with
                // the saved layout text.
                ds = ZenbeVia.DB.ExecuteQuery_SP("SPGET_GRIDVIEWDESIGN_DETAILS", param);

                string Design = "";
                // Only the first row's GridDesign is used. If no row comes back, Rows[0] throws
                // and the catch leaves the layout unchanged. An empty design is skipped the same
                // way.
                Design = ds.Tables[0].Rows[0]["GridDesign"].ToString();
                if (Design != "")
                {
                    // UTF-8 keeps every character of the stored design, so it restores intact.
                    byte[] byteArray = Encoding.UTF8.GetBytes(Design);
                    // A newly made MemoryStream starts at position 0, so the grid reads the whole
                    // design from the start.
                    MemoryStream stream = new MemoryStream(byteArray);
                    dgvMaster.RestoreLayoutFromStream(stream);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based scaling and a client size of 1223 by 514. The constructors change the
        /// outer size afterwards only when given a non-zero width or height.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Name = "frmMasterViewAdvanced";
            this.Text = "frmMasterViewAdvanced";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
