/*
 * Shows a read-only DevExpress grid that the user can export to Excel or PDF. The form can also
 * save, restore or reset the grid's column layout in the database. Both export handlers build the
 * same three-part composite link: a header drawn by headerLink_CreateDetailArea, then the grid,
 * then a footer drawn by footerLink_CreateDetailArea. The result is written to a fixed file name
 * under General.OutPutFles and opened. Stored layouts are keyed by General.BRANCHID, GridViewCode
 * and DesignName, and layout save and restore do nothing useful until GridViewCode is set. Only
 * two user type codes may change the design or see the grid's best-fit column menu entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ZenbeVia.Windows.Forms
{
    public partial class frmMasterViewAdvanced : Form
    {
        /// <summary>
        /// Key for the stored layout; while it is empty, SaveLayout shows a message and
        /// RestoreLayout returns without touching the grid.
        /// </summary>
        public string GridViewCode = "";
        public string DesignName = "Master";
        /// <summary>
        /// Appended after the three HeaderFooter values as the last line of the export header.
        /// </summary>
        public string Title = "";

        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            // Hooked here rather than in the designer code, so it must come after
            // InitializeComponent has created dgvMaster.
            dgvMaster.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(DgvMaster_PopupMenuShowing);
        }
        /// <summary>
        /// Same as the parameterless constructor, but also sets GridViewCode so that layout save
        /// and restore have a key.
        /// </summary>
        public frmMasterViewAdvanced(string GridViewcode)
        {
            InitializeComponent();
            GridViewCode = GridViewcode;
            dgvMaster.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(DgvMaster_PopupMenuShowing);
        }
        private void DgvMaster_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // For any user type other than the two listed codes, the column header menu loses its
            // best-fit entry; other menu types are left unchanged.
            if (General.USERTYPECODE != "000001" && General.USERTYPECODE !=  "0001")
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    this.FindRemoveItem(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit );
                }
            }
        }
        /// <summary>
        /// Matches by comparing each caption with the active grid localizer's text for the id, so
        /// it works in whatever language that localizer supplies; only the first match is removed.
        /// </summary>
        private void FindRemoveItem(DevExpress.XtraGrid.Menu.GridViewMenu menu, DevExpress.XtraGrid.Localization.GridStringId gridStringId)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in ((DevExpress.Utils.Menu.DXSubMenuItem)menu).Items)
                if (item.Caption == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(gridStringId))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)menu).Items.Remove(item);
                    // Returning right after Remove stops the foreach from going on over the
                    // collection it has just changed.
                    return;
                }
        }

        private void frmMasterViewAdvanced_Load(object sender, EventArgs e)
        {
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Both auto-width options are turned off so exported columns keep their own widths
                // rather than being fitted to the page; they stay off after the export.
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;

                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink();
                pcl.Component = this.gdMaster;

                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);

                // The order of adding sets the order in the output: the header block, then the
                // grid rows, then the footer.
                link.Links.Add(headerLink);
                link.Links.Add(pcl);
                link.Links.Add(footerLink);

                // The file name is fixed, so each export replaces the previous file; Process.Start
                // then opens it with the program the system associates with that extension.
                link.ExportToXls(General.OutPutFles + @"\ViewDetails.Xls");
                System.Diagnostics.Process.Start(General.OutPutFles + @"\ViewDetails.Xls");
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Export to Excel", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);  
            }
        }


        private void footerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                // DateTime.Now.ToString() uses the current culture's format, so the stamp's layout
                // depends on the machine's settings.
                string footer1 = @"Printed On " + DateTime.Now.ToString();
                // Drawn into a 400 by 20 box at the top left of the footer's detail area.
                e.Graph.DrawString(footer1, Color.Black, new RectangleF(0, 0, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception ex)
            {
            }
        }
        private void headerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string header1 = "";
            try
            {
                // Builds four lines, three HeaderFooter values and then Title, which are drawn
                // together into a 400 by 80 box.
                header1 = HeaderFooter.Header7 + System.Environment.NewLine;
                header1 += HeaderFooter.Header8 + System.Environment.NewLine;
                header1 += HeaderFooter.Header9 + System.Environment.NewLine;
                header1 += Title;

                e.Graph.DrawString(header1, Color.Black, new RectangleF(0, 0, 400, 80), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds the same composite link as the Excel export but writes it as PDF under the same
        /// fixed base name.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;

                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink();
                pcl.Component = this.gdMaster;

                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);

                link.Links.Add(headerLink);
                link.Links.Add(pcl);
                link.Links.Add(footerLink);

                link.ExportToPdf(General.OutPutFles + @"\ViewDetails.Pdf");
                System.Diagnostics.Process.Start(General.OutPutFles + @"\ViewDetails.Pdf");
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Export to PDF", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);  
            }
        }
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
          
        }
        public void SaveLayout()
        {
            try
            {
               
                // An empty GridViewCode shows a message and saves nothing.
                if (GridViewCode == "")
                {
                    General.ShowMessageBox("Grid View Layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);  
                    return;
                }

                SaveDesign();
            }
            catch (Exception ex)
            {
            }
        }
        public void RestoreLayout()
        {
            try
            {
                // With no GridViewCode there is no key to look up, so the grid keeps the layout it
                // already has.
                if(GridViewCode=="")
                {
                   return;
                }

                RestoreDesign();
            }
            catch (Exception ex)
            {
            }
        }
        private void ResetDesign()
        {
            // Sends the same three keys as the get call, but no layout text.
            object[,] values = { { "@BRANCHID", General.BRANCHID }, { "@DESIGNCODE", this.GridViewCode },{ "@DESIGNNAME", this.DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("P_GRID_DESIGN_RESET", values);
            }
            catch (Exception ex)
            {
            }
        }
        private void SaveDesign()
        {

            DataSet ds = new DataSet();
            
            MemoryStream stream = new MemoryStream();
            dgvMaster.SaveLayoutToStream(stream);
            // Rewinding is needed because SaveLayoutToStream leaves the position at the end;
            // without it, ReadToEnd would return an empty string and that would be stored.
            stream.Seek(0, SeekOrigin.Begin);

            StreamReader reader = new StreamReader(stream);
            string text = reader.ReadToEnd();
            object[,] values = { { "@BRANCHID", General.BRANCHID }, { "@DESIGNCODE", this.GridViewCode }, { "@DESIGN_LAYOUT", text }, { "@DESIGNNAME", this.DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("P_GRID_DESGIN_SAVE", values);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads DESIGN_LAYOUT from the first row of the first returned table; if no row comes
        /// back, the index throws, and the catch leaves the grid unchanged.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] values = { { "@BRANCHID", General.BRANCHID }, { "@DESIGNCODE", this.GridViewCode },{ "@DESIGNNAME", this.DesignName } };
            try
            {
                ds = DB.ExecuteQuery_SP("P_GRID_DESIGN_GET", values);
                string text = "";
               
                text = ds.Tables[0].Rows[0]["DESIGN_LAYOUT"].ToString();
                // An empty stored layout is skipped, so the grid keeps its current layout.
                if (text != "")
                {
                    // The text is converted to bytes as UTF-8, so every character is kept
                    // before the grid reads it back.
                    byte[] bArray = Encoding.UTF8.GetBytes(text);
                    MemoryStream stream = new MemoryStream(bArray);
                    //Use a memory stream directly
                    dgvMaster.RestoreLayoutFromStream(stream);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Declared private protected virtual, so only a derived form in the same assembly can
        /// override it to give the hidden update button an action.
        /// </summary>
        private protected virtual void btnVoucherUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the two listed user type codes may save; any other user gets a message and nothing
        /// is stored.
        /// </summary>
        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "000001" && General.USERTYPECODE != "0001")
            {
                General.ShowMessageBox("No Authorization to Change Design", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                SaveLayout();
            
           
        }

        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "000001" && General.USERTYPECODE != "0001")
            {
                General.ShowMessageBox("No Authorization to Change Design", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // ResetDesign catches its own exceptions, so the confirmation below appears
                // whether or not the stored procedure succeeded.
                ResetDesign();
                General.ShowMessageBox("Reset Completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
