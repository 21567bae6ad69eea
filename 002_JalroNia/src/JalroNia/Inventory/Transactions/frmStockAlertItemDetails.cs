/*
 * Loads the products of one location into dgvAlertItems and lets the current user act on them,
 * depending on ZenbeVia.General.USERTYPECODE: save them as a stock alert or a purchase alert,
 * verify quantities, remove rows, or pass them on to stock transfer. Each constructor picks the
 * stored procedure that fills the grid, then FormatGrid sets the layout and SetOptionByUserType
 * enables the buttons; the Shown handler runs FormatGrid again. Button handlers walk the grid rows
 * and send each row's hidden ID columns and Qty to stored procedures. They then close the form and
 * ask the calling frmStockAlert_Group, held in v_fobj, to reload its list. Printing resets
 * PrintRowIndex in BeginPrint, and PrintPage uses that shared cursor to continue the rows across
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Printing;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAlertItemDetails : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Location given to the constructors; saveMaster and savePurchaserAlertMaster send it as
        /// their Location parameter. It is assigned only after the grid has loaded, because the
        /// load methods take the location as an argument.
        /// </summary>
        public string gv_location="";
        /// <summary>
        /// Only the constructors that take an obj argument set this. The button handlers call its
        /// reload methods after closing this form.
        /// </summary>
        frmStockAlert_Group v_fobj = null;
        /// <summary>
        /// Only the four-argument constructor sets this to true. SetOptionByUserType and FormatGrid
        /// read it for codes 6 and 7 to choose between the purchase-alert layout and the transfer
        /// layout.
        /// </summary>
        bool v_IsPurchaserAlert = false;
        /// <summary>
        /// Loads no data. Buttons are still set by user type, with v_IsPurchaserAlert false.
        /// </summary>
        public frmStockAlertItemDetails()
        {
            InitializeComponent();
            // With generation off, only the designer columns appear, and each one binds to the
            // data table through its DataPropertyName; for example, the Showroom column shows
            // ShowroomStock.
            dgvAlertItems.AutoGenerateColumns = false;
            SetOptionByUserType();
        }
        /// <summary>
        /// Turns buttons on or off for the current user type code. The checks are separate ifs
        /// rather than else-ifs, and a code that none of them matches keeps the designer defaults,
        /// where every action button except Print starts disabled. v_IsPurchaserAlert must already
        /// be set before this runs, because codes 6 and 7 branch on it.
        /// </summary>
        private void SetOptionByUserType()
        {
            // Code 2 gets the alert-list, transfer and Verified buttons. It does not touch the two
            // purchase-alert buttons, so they stay disabled.
            if (ZenbeVia.General.USERTYPECODE == "2")
            {
                this.btnAddToAlertList.Enabled = true;
                this.btnAddToSTT.Enabled = true;
                this.btnVerified.Enabled = true;
            }
            // Codes 3 and 4 may only add to the alert list.
            if(ZenbeVia.General.USERTYPECODE =="3" || 
                ZenbeVia.General.USERTYPECODE == "4")
            {
                this.btnAddToAlertList.Enabled = true;
                this.btnAddToSTT.Enabled = false;
                this.btnVerified.Enabled = false;
            }
            // Code 5 may only verify.
            if(ZenbeVia.General.USERTYPECODE =="5")
            {
                this.btnAddToAlertList.Enabled = false;
                this.btnAddToSTT.Enabled = false;
                this.btnVerified.Enabled = true;
            }
            // Codes 6 and 7 get the transfer button in the normal layout. In the purchase layout
            // they get only the Add To Purchase Alert button.
            if(ZenbeVia.General.USERTYPECODE == "6" ||
                ZenbeVia.General.USERTYPECODE == "7")
            {
               if(v_IsPurchaserAlert==false)
                {
                    this.btnAddToAlertList.Enabled = false;
                    this.btnAddToSTT.Enabled = true;
                    this.btnVerified.Enabled = false;
                }
               else
                {
                    this.btnAddToAlertList.Enabled = false;
                    this.btnAddToSTT.Enabled = false;
                    this.btnVerified.Enabled = false;
                    this.btnAddPurchaserAlert.Enabled = true;
                    this.btnVerifyPurchaseAlert.Enabled = false;
                }
            }
            // Code 13 may only verify purchase alerts.
            if(ZenbeVia.General.USERTYPECODE == "13")
            {
                this.btnAddToAlertList.Enabled = false;
                this.btnAddToSTT.Enabled = false;
                this.btnVerified.Enabled = false;
                this.btnAddPurchaserAlert.Enabled = false;
                this.btnVerifyPurchaseAlert.Enabled = true;
            }
        }
        /// <summary>
        /// Chooses the loader by user type: code 4 uses the showroom list, 3 uses the alert list, 5
        /// uses the list to verify, and 6 or 7 use the transfer list. For any other code the grid
        /// stays empty.
        /// </summary>
        public frmStockAlertItemDetails(string Location, int WarehouseID,frmStockAlert_Group obj)
        {
            InitializeComponent();
            this.dgvAlertItems.AutoGenerateColumns = false;
            // For example, a Location of "Main" gives the title "Stock Alert  For - Main", with
            // the double space kept.
            this.Text = "Stock Alert  For - " + Location;

            // The button text set here is the same as the designer text, so only the loader call
            // changes the grid.
            if (ZenbeVia.General.USERTYPECODE=="4")
            {
                LoadProductList_showroom(Location, WarehouseID);               
                this.btnAddToAlertList.Text = "Add To Alert List";
            }
            if (ZenbeVia.General.USERTYPECODE == "3")
            {
                LoadProductList(Location, WarehouseID);                
                this.btnAddToAlertList.Text = "Add To Alert List";
            }
            if(ZenbeVia.General.USERTYPECODE =="5")
            {
                LoadProductListToVerify(Location, WarehouseID);
            }
            if(ZenbeVia.General.USERTYPECODE =="6" || ZenbeVia.General.USERTYPECODE == "7")
            {
                LoadProductListToGenerateSTT(Location, WarehouseID);
            }
            // The layout and buttons are set only after loading, so hiding the Remove column and
            // enabling buttons apply to the form that has been filled.
            FormatGrid();
            this.SetOptionByUserType();
            gv_location = Location;
            v_fobj = obj;
        }
        /// <summary>
        /// Purchase-alert variant. Codes 6 and 7 load the products for a new purchase alert, and
        /// code 13 loads the ones waiting for verification.
        /// </summary>
        public frmStockAlertItemDetails(string Location, int WarehouseID, bool IsPurchaserAlert, frmStockAlert_Group obj)
        {
            InitializeComponent();
            this.dgvAlertItems.AutoGenerateColumns = false;
            this.Text = "Stock Alert  For - " + Location;
            // This is set before SetOptionByUserType and FormatGrid run below, so both of them
            // take the purchase branch for codes 6 and 7.
            this.v_IsPurchaserAlert = true;

            if (ZenbeVia.General.USERTYPECODE == "6" || ZenbeVia.General.USERTYPECODE == "7")
            {
                LoadPurchaserAlertProductList(Location, WarehouseID);                
            }
            if(ZenbeVia.General.USERTYPECODE=="13")
            {
                LoadPurchaserAlertProductListToVerify(Location, WarehouseID);
            }
            FormatGrid();
            this.SetOptionByUserType();
            gv_location = Location;
            v_fobj = obj;
        }

        /// <summary>
        /// Maximises the form, sets the grid to Fill mode and sizes it from the current form size.
        /// For example, a form of 1280 by 800 gives a grid of 1255 by 650. Any exception ends the
        /// method quietly and skips the steps that remain.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                this.dgvAlertItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvAlertItems.Width = this.Width - 25;
                dgvAlertItems.Height = this.Height - 150;
                // Under Fill mode these widths feed how the columns share the space, rather than
                // fixing it exactly.
                this.dgvAlertItems.Columns["ProductName"].Width = 500;
                this.dgvAlertItems.Columns["Remove"].Width = 30;
                // Codes 6 and 7 in the transfer layout cannot remove rows because the X column is
                // hidden. In the purchase layout it stays visible.
                if(ZenbeVia.General.USERTYPECODE=="6" ||ZenbeVia.General.USERTYPECODE=="7")
                {
                    if (this.v_IsPurchaserAlert == false)
                        this.dgvAlertItems.Columns["Remove"].Visible = false;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clears the grid and calls the showroom procedure with the branch, warehouse and
        /// location. It binds the first result table only when that table has rows; otherwise
        /// DataSource becomes null and the grid stays empty. An exception leaves the grid cleared.
        /// </summary>
        public void LoadProductList_showroom(string p_loc, int p_WarehouseID)
        {
            DataTable dt = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"WarehouseID",p_WarehouseID},
                    {"Location",p_loc}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("uspSTT_GetProductListUnderAlert_ShowRoom", Params);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAlertItems.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the first line of Session\StockAlertLimit.txt under the application folder as an
        /// integer and passes it as StkAlertLimit. This query does not send p_WarehouseID. If the
        /// file is missing or the line is not a number, the exception is caught and the grid stays
        /// cleared.
        /// </summary>
        public void LoadPurchaserAlertProductList(string p_location, int p_WarehouseID)
        {
           DataTable dt = new DataTable();
           try
           {
               dgvAlertItems.ClearGridView();
               int vLimitNumberStkAlert = 0;
               System.IO.StreamReader objReader = new System.IO.StreamReader(Application.StartupPath + @"\Session\StockAlertLimit.txt");
               vLimitNumberStkAlert = Convert.ToInt32(objReader.ReadLine());
               DataSet ds = new DataSet();
               object[,] Params =
               {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"Location",p_location},                    
                    {"StkAlertLimit",vLimitNumberStkAlert}
               };
               ds = ZenbeVia.DB.ExecuteQuery_SP("uspPur_Ord_GetPurchaseOrderProductList", Params);
               if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
               {
                   this.dgvAlertItems.DataSource = ds.Tables[0];
               }
               else
               {
                   this.dgvAlertItems.DataSource = null;
               }
           }
           catch (Exception)
           {
           }
        }
        /// <summary>
        /// Also sends the signed-in EmployeeID, so the procedure can filter the rows to verify by
        /// employee.
        /// </summary>
        public void LoadPurchaserAlertProductListToVerify(string p_location, int p_WarehouseID)
        {
            DataTable dt = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"Location",p_location},
                    {"WarehouseID",p_WarehouseID},
                    {"EmployeeID",ZenbeVia.General.EMPLOYEEID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("uspPur_Ord_GetPurchaseOrderProductsToVerify", Params);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAlertItems.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Same bind rule as the other loaders: if the procedure returns a first table with no
        /// rows, the grid is left empty.
        /// </summary>
        public void LoadProductList(string p_location, int p_WarehouseID)
        {
            DataTable dt = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"Location",p_location},
                    {"WarehouseID",p_WarehouseID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("uspIN_GetProductListUnderAlert", Params);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAlertItems.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// These rows carry DetailsID, which CellClick for code 5 and btnVerified_Click use to
        /// update the saved alert lines.
        /// </summary>
        public void LoadProductListToVerify(string p_location, int p_WarehouseID)
        {
            DataTable dt = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"Location",p_location},
                    {"WarehouseID",p_WarehouseID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("uspIN_GetProductListToVerify", Params);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAlertItems.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the same limit file as LoadPurchaserAlertProductList, then sends it along with the
        /// warehouse to the procedure that lists alert lines ready for transfer.
        /// </summary>
        public void LoadProductListToGenerateSTT(string p_location, int p_WarehouseID)
        {
            DataTable dt = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                int vLimitNumberStkAlert = 0;
                System.IO.StreamReader objReader = new System.IO.StreamReader(Application.StartupPath + @"\Session\StockAlertLimit.txt");
                vLimitNumberStkAlert = Convert.ToInt32(objReader.ReadLine());
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},                    
                    {"Location",p_location},
                    {"WarehouseID",p_WarehouseID},
                    {"StkAlertLimit",vLimitNumberStkAlert}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("uspIN_GetProductListUnderAlertToGenerateSTT", Params);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAlertItems.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The column index must be above -1, so clicks on the row header are ignored. A click in
        /// the X column asks for confirmation. Code 5 deletes the saved alert line by DetailsID
        /// before removing the grid row. Other codes only remove the row from the grid, which keeps
        /// it out of later saves.
        /// </summary>
        private void dgvAlertItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (this.dgvAlertItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Are You Sure  ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    if (ZenbeVia.General.USERTYPECODE == "5")
                    {
                        object[,] Params =
                        {                                            
                           {"BranchID",ZenbeVia.General.BRANCHID},
                           {"DetailsID",Convert.ToInt64(this.dgvAlertItems.Rows[e.RowIndex].Cells["DetailsID"].Value)}
                        };
                        ZenbeVia.DB.ExecuteNonQuery_SP("uspIN_DeleteItemFromAlertToGenerateSTT", Params);
                        this.dgvAlertItems.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        this.dgvAlertItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs FormatGrid again once the form is on screen, so the grid size is worked out from
        /// the form size at that moment.
        /// </summary>
        private void frmStockAlertItemDetails_Shown(object sender, EventArgs e)
        {
            this.FormatGrid();
        }

        /// <summary>
        /// Saves the master row, then one detail per grid row, inside one transaction. It commits
        /// only when the master ID and the last detail result are both above zero, then closes the
        /// form and reloads the parent: showroom groups for code 4, otherwise the minimum-stock
        /// groups. A zero detail result rolls back. Exceptions are caught without a message.
        /// </summary>
        private void btnAddToAlertList_Click(object sender, EventArgs e)
        {
            long vmasterid = 0;
            try
            {
                ZenbeVia.DB.BeginTrans("");
                vmasterid = saveMaster();
                if (vmasterid > 0)
                {
                    if (saveDetails(vmasterid) > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        this.Close();
                  if(ZenbeVia.General.USERTYPECODE=="4")
                    v_fobj.LoadMinStockGroups_Showroom();
                  else
                        v_fobj.LoadMinStockGroups();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            catch (Exception)
            {               
            }
        }

        /// <summary>
        /// Returns the scalar from the master procedure as a long. The callers treat a value above
        /// zero as the new master ID.
        /// </summary>
        private long saveMaster()
        {
            long result = 0;
            object[,] Params =
            {
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"Location", this.gv_location},
                {"CreatedBy",ZenbeVia.General.USERID}
            };
            result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("uspIN_AddMasterToAllertList", Params));
            return result;
        }

        /// <summary>
        /// Calls the details procedure once per grid row and returns only the last call's result.
        /// For example, results of 10, 0 and 11 return 11, so the caller commits. An empty grid
        /// returns 0, and the caller rolls back.
        /// </summary>
        private long saveDetails(long p_Masterid)
        {
            long result = 0;            
            for (int i = 0; i < this.dgvAlertItems.Rows.Count; i++)
            {
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},
                    {"MasterID",p_Masterid},              
                    {"ProductBatchID",Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["ProductBatchID"].Value)},               
                    {"BasicUnitID",Convert.ToInt32(this.dgvAlertItems.Rows[i].Cells["BasicUnitID"].Value)},
                    {"Qty",ZenbeVia.General.Val(this.dgvAlertItems.Rows[i].Cells["Qty"].Value)},
                    {"ProductCategoryID",Convert.ToInt32(this.dgvAlertItems.Rows[i].Cells["ProductCategoryID"].Value)}
                };
                result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("uspIN_AddDetailsToAlertList", Params));
            }
            return result;
        }

     /// <summary>
     /// Same pattern as saveMaster, but it writes a purchase-alert master through its own
     /// procedure.
     /// </summary>
     private long savePurchaserAlertMaster()
        {
            long result = 0;
            object[,] Params =
            {
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"Location", this.gv_location},
                {"CreatedBy",ZenbeVia.General.USERID}
            };
            result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("uspPur_Ord_AddPurchaseAlertMaster", Params));
            return result;
        }

        /// <summary>
        /// Same per-row loop and last-result rule as saveDetails, writing to the purchase-alert
        /// detail procedure.
        /// </summary>
        private long savePuchaserAlertDetails(long p_Masterid)
        {
            long result = 0;
            for (int i = 0; i < this.dgvAlertItems.Rows.Count; i++)
            {
                object[,] Params =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},
                    {"MasterID",p_Masterid},              
                    {"ProductBatchID",Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["ProductBatchID"].Value)},               
                    {"BasicUnitID",Convert.ToInt32(this.dgvAlertItems.Rows[i].Cells["BasicUnitID"].Value)},
                    {"Qty",ZenbeVia.General.Val(this.dgvAlertItems.Rows[i].Cells["Qty"].Value)},
                    {"ProductCategoryID",Convert.ToInt32(this.dgvAlertItems.Rows[i].Cells["ProductCategoryID"].Value)}
                };
                result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("uspPur_Ord_AddPurchaseAlertDetails", Params));
            }
            return result;
        }

        /// <summary>
        /// Only code 5 acts here. It first marks the alert as verified by the current user, using
        /// the first row's DetailsID, and does this once. It then writes each row's edited Qty
        /// against its DetailsID, closes the form and reloads the groups waiting for verification.
        /// </summary>
        private void btnVerified_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.USERTYPECODE == "5")
            {
                // The verified mark is skipped when the grid is empty or the first row's product
                // name is empty. The quantity loop below still runs for every row.
                if(this.dgvAlertItems.Rows.Count > 0 && this.dgvAlertItems.Rows[0].Cells["ProductName"].Value.ToString()!="")
                {
                    object[,] Params1 =
                    {
                     {"BranchID",ZenbeVia.General.BRANCHID},
                     {"DetailsID",Convert.ToInt64(this.dgvAlertItems.Rows[0].Cells["DetailsID"].Value)},                 
                     {"VerifiedUserID",ZenbeVia.General.USERID}                   
                    };
                    ZenbeVia.DB.ExecuteNonQuery_SP("uspIN_UpdateVeryfiedDtetoAlertMaster", Params1);
                }
                for (int i = 0; i < this.dgvAlertItems.Rows.Count; i++)
                {
                    object[,] Params =
                    {
                     {"BranchID",ZenbeVia.General.BRANCHID},
                     {"DetailsID",Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["DetailsID"].Value)},                 
                     {"Qty",ZenbeVia.General.Val(this.dgvAlertItems.Rows[i].Cells["Qty"].Value)}                   
                    };
                    ZenbeVia.DB.ExecuteNonQuery_SP("uspIN_UpdateAlertQty_VerifiedNewQty", Params);
                }
                this.Close();
                v_fobj.LoadAlertGeneratedGroupsForVerification();     
            }
        }
        private void dgvAlertItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
               
        }

        /// <summary>
        /// Only codes 6 and 7 act here. For each row it updates the alert line, then adds the row's
        /// batch, quantity and category as a transfer item linked to that alert line.
        /// </summary>
        private void btnAddToSTT_Click(object sender, EventArgs e)
        {
            if(ZenbeVia.General.USERTYPECODE == "6" || ZenbeVia.General.USERTYPECODE == "7")
            {
                long pbatchid = 0;
                double qty = 0;
                int Categoryid = 0;
                long alertDetailsid = 0; 
                for (int i = 0; i < this.dgvAlertItems.Rows.Count; i++)
                {
                    object[,] Params =
                    {
                     {"BranchID",ZenbeVia.General.BRANCHID},
                     {"DetailsID",Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["DetailsID"].Value)}
                    };
                    ZenbeVia.DB.ExecuteNonQuery_SP("uspIN_UpdateAlertQty_CreateSTC", Params);
                    pbatchid = Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["ProductBatchID"].Value);
                    qty = ZenbeVia.General.Val(this.dgvAlertItems.Rows[i].Cells["Qty"].Value);
                    Categoryid= Convert.ToInt32(this.dgvAlertItems.Rows[i].Cells["ProductCategoryID"].Value);
                    alertDetailsid = Convert.ToInt64(this.dgvAlertItems.Rows[i].Cells["DetailsID"].Value);
                    SaveItemsForSTT(pbatchid,  qty,  Categoryid, alertDetailsid);
                }

                // alertDetailsid still holds the last row's DetailsID, so the generated flag is
                // sent once, for that line. With an empty grid it stays 0.
                object[,] Params1 =
                    {
                     {"BranchID",ZenbeVia.General.BRANCHID},                 
                     {"DetailsID",alertDetailsid}                   
                    };
                    // Runs after the loop, so every row has already been added before the flag is
                    // set.
                    ZenbeVia.DB.ExecuteNonQuery_SP("uspIN_UpdateGeneratedSTTFlag", Params1);

                this.Close();
                v_fobj.LoadAlertGeneratedGroupsForSTT();     
            }
        }
        /// <summary>
        /// Returns the new item's scalar result as a long, or 0 if the call throws.
        /// btnAddToSTT_Click does not read the result.
        /// </summary>
        private long SaveItemsForSTT(long PBatchID, double Qty, int p_CategoryID, long AlertDetailID)
        {
            long result = 0;
            try
            {
                DataSet ds = new DataSet();
                object[,] Params =
                {
                    {"BranchID", ZenbeVia.General.BRANCHID},
                    {"CategoryID",p_CategoryID},
                    {"ProductbatchID",PBatchID},
                    {"Qty",Qty},
                    {"AlertDetailID",AlertDetailID}
                };
                result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("uspIN_AddItemsSTTOnCreation", Params));
            }
            catch (Exception)
            {
            }
            return result;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Assign the document to the printDialog
            printDialog1.AllowSomePages = true;
            // printDocument1_BeginPrint runs when Print starts and resets PrintRowIndex, so each
            // print job begins at the first grid row.
            printDialog1.Document = printDocument1;

            // To show the printDialog use 'ShowDialog'.
            DialogResult result = printDialog1.ShowDialog();

            // If the result is 'OK'
            if (result == DialogResult.OK)
            {
                // Print the document.
                printDocument1.Print();
            }
        }
            // The PrintPageEventArgs parameter which is implicitly
        // passed to this eventhandler by the PrintDocument object
        // contains the Graphics context and other useful
        // information about the printing page. We need the Graphics
        // object to do the actual drawing and we need information
        // from the PageBounds and MarginBounds properties to know
        // exactly where on the paper we can print.
        private void printDocument1_PrintPage(object sender,
        System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Positions are in the page units of e.Graphics, starting from the default page
            // margins rather than e.MarginBounds.
            float printingleft;
            float printingtop;
            float clientPrintAreaWidth;
            float PrintWidth;

            int defaultheight;
            // Every printed line advances by the first row's height, so all rows print at one
            // fixed line height.
            defaultheight = dgvAlertItems.Rows[0].Height;

            float gridHeaderHeight = 0;
            for (int i = 0; i < dgvAlertItems.Columns.Count; i++)
            {
                if (dgvAlertItems.Columns[i].Visible==true)
                {
                    gridHeaderHeight = gridHeaderHeight + dgvAlertItems.Columns[i].Width;
                }
            }
            if (dgvAlertItems.Rows[0].Height > defaultheight)
                defaultheight = dgvAlertItems.Rows[0].Height;

            // Find the top margin position
            printingleft = printDocument1.DefaultPageSettings.Margins.Left;
            // Worked example with a top margin of 100: Header7 prints at 100, Header8 at 120 and
            // Header9 at 138. With a row height of 22, "Stock Alert Details" prints at 160 and the
            // column headers at 183.
            printingtop = printDocument1.DefaultPageSettings.Margins.Top;

            clientPrintAreaWidth = e.MarginBounds.Width;

            Pen blackPen = new Pen(Color.Black);
            Font newFont;

            blackPen.Width = 1;
            //////////////////////// Print the title
            newFont = new Font(this.dgvAlertItems.Font.Name,
                        14, FontStyle.Bold);
            // The title uses the grid's font name at 14 point bold, and the two header lines below
            // use the grid's font size in bold.
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header7, newFont, Brushes.Black, printingleft, printingtop);
            //////////////////////// Print the title

            newFont = new Font(this.dgvAlertItems.Font.Name,
                        this.dgvAlertItems.Font.Size, FontStyle.Bold);
            printingtop += 20;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header8, newFont, Brushes.Black, printingleft, printingtop);
            printingtop += 18;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header9, newFont, Brushes.Black, printingleft, printingtop);
            printingtop += defaultheight;

            newFont = new Font(this.dgvAlertItems.Font.Name,
                        this.dgvAlertItems.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString("Stock Alert Details",
                                 newFont, Brushes.Black, printingleft, printingtop);
            printingtop += defaultheight;

            printingtop++;
            float printingleft1 = printingleft;
            int columnIndex = -1;
            // Loop through columns to print
            dgvAlertItems.SortDisplayOrderColumns();
            int ColumnDisplayindex=-1;
            int displayIndex = 0;
            for (Int32 i = 0; i < dgvAlertItems.Columns.Count; ++i)
            {
                columnIndex = dgvAlertItems.GetColumnIndexByDisplayIndex(i);

                //Fonts 
                newFont = new Font(dgvAlertItems.ColumnHeadersDefaultCellStyle.Font.Name
                    , dgvAlertItems.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                ColumnDisplayindex = columnIndex;
                displayIndex = 0;
                printingleft1 = printingleft;
                // Only visible columns print, so the hidden ID columns take no space. Each header
                // moves x right by its column width; with widths of 500 and 100, the third visible
                // header starts 600 past the margin.
                if (dgvAlertItems.Columns[ColumnDisplayindex].Visible == true)
                {
                    string outputText = dgvAlertItems.Columns[ColumnDisplayindex].HeaderText;

                    DataGridViewContentAlignment alignment = dgvAlertItems.Columns[ColumnDisplayindex].DefaultCellStyle.Alignment;
                    switch (alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            break;
                    }
                    if (displayIndex != 0)
                    {
                        e.Graphics.DrawString(outputText, newFont, Brushes.Black, printingleft1, printingtop);
                        printingleft += dgvAlertItems.Columns[ColumnDisplayindex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(outputText, newFont, Brushes.Black, printingleft, printingtop);
                        printingleft += dgvAlertItems.Columns[ColumnDisplayindex].Width;

                    }
                }
            }

            ////////////////////Print Gridheaders////////////  

            //////////////////// Print the Column text of grid
            //Fonts 
            newFont = new Font(dgvAlertItems.Font.Name
                , dgvAlertItems.Font.Size, FontStyle.Regular);


            //////////////////// Print the Column text
            printingtop += defaultheight;
            // Rows start at the left margin one line below the headers. Those headers are drawn
            // again on every page, because each PrintPage call runs from the top.
            printingleft = printDocument1.DefaultPageSettings.Margins.Left;
            printingtop++;
            // PrintRowIndex carries over between PrintPage calls, so each page resumes where the
            // one before it stopped.
            while (PrintRowIndex < dgvAlertItems.Rows.Count)
            {
                //Find the row is visible
                if (dgvAlertItems.Rows[PrintRowIndex].Visible == false)
                {
                    PrintRowIndex++; //Increment the row index
                }
                else
                {
                    // If the next line would pass the bottom of MarginBounds minus the top margin
                    // minus 10, the page ends without advancing PrintRowIndex, so the same row
                    // opens the next page. For example, with Bottom at 1000 and a top margin of
                    // 100, the page breaks once y is past 890.
                    if (printingtop > e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    printingleft = printDocument1.DefaultPageSettings.Margins.Left;
                    Brush cellprintcolor = new SolidBrush(Color.Black);
                    for (Int32 i = 0; i < dgvAlertItems.Columns.Count; ++i)
                    {
                        columnIndex = dgvAlertItems.GetColumnIndexByDisplayIndex(i);
                        ColumnDisplayindex = columnIndex;
                        string cellString = "";
                        displayIndex = 0;
                        printingleft1 = printingleft;

                        // A row without its own font prints with the grid's default font and
                        // colour; otherwise it uses the row's font and fore colour.
                        if (dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                        {
                            newFont = new Font(dgvAlertItems.DefaultCellStyle.Font.FontFamily
                                , dgvAlertItems.DefaultCellStyle.Font.Size,
                                dgvAlertItems.DefaultCellStyle.Font.Style
                                );
                            cellprintcolor = new SolidBrush(dgvAlertItems.DefaultCellStyle.ForeColor);
                        }
                        else
                        {
                            newFont = new Font(dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily
                                , dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.Size,
                                dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.Style
                                );
                            cellprintcolor = new SolidBrush(dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                        }


                        //If the grid Columns are visible
                        if (dgvAlertItems.Columns[ColumnDisplayindex].Visible == true)
                        {
                            // The formatted value is used, so the N2 columns print as shown on
                            // screen; for example, 1234.5 prints as 1,234.50 under an English
                            // culture.
                            cellString = dgvAlertItems.Rows[PrintRowIndex].Cells[ColumnDisplayindex].FormattedValue.ToString();
                            DataGridViewContentAlignment alignment = dgvAlertItems.Columns[ColumnDisplayindex].DefaultCellStyle.Alignment;

                            switch (alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    newFont = new Font(newFont.FontFamily, newFont.Size, newFont.Style);
                                    break;

                                default:
                                    newFont = new Font(newFont.FontFamily, newFont.Size, newFont.Style);
                                    break;
                            }

                            // The last grid row prints in bold in the grid font.
                            if (PrintRowIndex == dgvAlertItems.Rows.Count - 1)
                            {
                                newFont = new Font(this.dgvAlertItems.Font.Name,
                                    this.dgvAlertItems.Font.Size, FontStyle.Bold);
                            }

                            if (displayIndex != 0)
                            {
                                e.Graphics.DrawString(cellString, newFont, cellprintcolor,
                                       new RectangleF(printingleft1, printingtop,
                                       printingleft + dgvAlertItems.Columns[ColumnDisplayindex].Width,
                                       printingtop + defaultheight
                                       )); ;
                                printingleft += dgvAlertItems.Columns[ColumnDisplayindex].Width;                                
                            }
                            else
                            {
                                e.Graphics.DrawString(cellString, newFont, cellprintcolor
                                    , new RectangleF(printingleft, printingtop,
                                      printingleft + dgvAlertItems.Columns[ColumnDisplayindex].Width,
                                      printingtop + defaultheight
                                      )); ;
                                printingleft += dgvAlertItems.Columns[ColumnDisplayindex].Width;
                            }
                        }
                    }
                    // After each printed row, x goes back to the left margin, y moves down one
                    // line height, and the cursor moves to the next row.
                    printingleft = printDocument1.DefaultPageSettings.Margins.Left;
                    printingtop = printingtop + (defaultheight);
                    PrintRowIndex = PrintRowIndex + 1;
                }
            }
        }
        /// <summary>
        /// The row cursor shared by PrintPage and BeginPrint. It is kept as a field so that its
        /// value survives from one page to the next.
        /// </summary>
        int PrintRowIndex = 0;

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second print or preview would start where the last job ended.
            PrintRowIndex = 0;
        }

        /// <summary>
        /// Same transaction flow as btnAddToAlertList_Click, using the purchase-alert master and
        /// detail procedures. On commit it closes the form and reloads the parent's purchase-alert
        /// groups; a zero detail result rolls back.
        /// </summary>
        private void btnAddPurchaserAlert_Click(object sender, EventArgs e)
        {
            long vmasterid = 0;
            try
            {
                ZenbeVia.DB.BeginTrans("");
                vmasterid = savePurchaserAlertMaster();
                if (vmasterid > 0)
                {
                    if (savePuchaserAlertDetails(vmasterid) > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        this.Close();
                        v_fobj.LoadPurchaserAlertGroups();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only code 13 acts here. It marks the purchase alert as verified through the first row's
        /// DetailsID, but only when the first row has a product name. It sends no per-row
        /// quantities, then closes the form and reloads the groups to verify.
        /// </summary>
        private void btnVerifyPurchaseAlert_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.USERTYPECODE == "13")
            {
                if (this.dgvAlertItems.Rows.Count > 0 && this.dgvAlertItems.Rows[0].Cells["ProductName"].Value.ToString() != "")
                {
                    object[,] Params1 =
                    {
                     {"BranchID",ZenbeVia.General.BRANCHID},
                     {"DetailsID",Convert.ToInt64(this.dgvAlertItems.Rows[0].Cells["DetailsID"].Value)},                 
                     {"VerifiedUserID",ZenbeVia.General.USERID}                   
                    };
                    ZenbeVia.DB.ExecuteNonQuery_SP("uspPur_Ord_UpdateVeryfiedDtetoAlertMaster", Params1);
                }
                this.Close();
                v_fobj.LoadPurchaserAlertGroupsToVerify();
            }
        }

        /// <summary>
        /// For the Qty column, the edit is rejected when any character is not a digit. This keeps
        /// the user in the cell, so "12.5" or "-3" cannot be entered, while an empty value has no
        /// characters and passes. The check runs only when the cell is a DataGridViewTextBoxCell.
        /// </summary>
        private void dgvAlertItems_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewColumn thisCol = dgvAlertItems.Columns[e.ColumnIndex];

            if (thisCol.Name.ToLower() == "qty")
            {
                DataGridViewTextBoxCell thisCell = this.dgvAlertItems[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;

                if (thisCell != null)
                {
                    char[] acceptedChars = e.FormattedValue.ToString().ToCharArray();
                    foreach (char charItem in acceptedChars)
                    {
                        if (!Char.IsDigit(charItem))
                        {
                            e.Cancel = true;
                            break;
                        }
                    }
                }
            }
        }

        private void dgvAlertItems_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {            
        }

        /// <summary>
        /// Sets ThrowException to false, so grid data errors raise no exception.
        /// </summary>
        private void dgvAlertItems_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
        }
    }
}
