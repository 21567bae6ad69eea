/*
 * Shows a read-only grid with find panel, auto-filter row, footers and always-expanded groups, and
 * gives it toolbar actions. Excel export, PDF export and printing all wrap the grid between a
 * header block and a date footer in one composite print link. The grid layout is saved, reset and
 * restored through stored procedures keyed by branch, GridViewCode and DesignName. Saving and
 * resetting are limited to admin and manager user types. The constructor that takes a code also
 * hides column grouping from other users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.Utils.Menu;

namespace ZenbeVia.Windows.Forms
{
    public partial class ReportFormAdvanced : Form
    {
        /// <summary>
        /// Together with the branch and DesignName, this picks the stored layout row; when empty,
        /// SaveLayout shows a warning and RestoreLayout does nothing.
        /// </summary>
        public string GridViewCode; // For Design Save
        /// <summary>
        /// Both constructors set this to "Report", and it is passed to all three layout stored
        /// procedures.
        /// </summary>
        public string DesignName; // For Design Save
        /// <summary>
        /// Becomes the last line of the export and print header; when empty, the header ends after
        /// the third header line.
        /// </summary>
        public string Title;

        /// <summary>
        /// Leaves GridViewCode empty, which turns off layout save and restore, and attaches no
        /// popup-menu handler, so every user keeps the group-by item.
        /// </summary>
        public ReportFormAdvanced()
        {
            InitializeComponent();
            GridViewCode = "";
            DesignName = "Report";
            Title = "";
        }
        /// <summary>
        /// Use this constructor when the grid's layout should be saved, reset or restored under a
        /// code.
        /// </summary>
        public ReportFormAdvanced(string GridViewcode)
        {
            InitializeComponent();
            GridViewCode = GridViewcode;
            DesignName = "Report";
            Title = "";
            // Only this constructor subscribes, so the grouping restriction applies only to forms
            // created with a code.
            dgvMaster.PopupMenuShowing += DgvMaster_PopupMenuShowing;
        }

        /// <summary>
        /// For any user who is neither admin nor manager, the column-header menu loses its group-by
        /// item; other menu types and privileged users get the full menu.
        /// </summary>
        private void DgvMaster_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (General.USERTYPECODE != General.USERTYPE_ADMIN && General.USERTYPECODE != General.USERTYPE_MANAGER)
            {
                if (e.MenuType == GridMenuType.Column)
                {
                    FindRemoveItem(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
                }
            }
        }

        /// <summary>
        /// Finds the item by its caption, compared with the active localizer's text for the id, so
        /// the match holds under any localization.
        /// </summary>
        private void FindRemoveItem(GridViewMenu menu, GridStringId gridStringId)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Caption == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(gridStringId))
                {
                    menu.Items.Remove(item);
                    // Removing an item ends the foreach at once; going on to enumerate a modified
                    // collection would throw, and only the first matching item is removed.
                    break;
                }
            }
        }

        /// <summary>
        /// Wired to Load in the designer but does nothing.
        /// </summary>
        private void frmMasterViewAdvanced_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Links are added header, grid, footer, and that order is the order of the output; the
        /// file goes to the relative path "Export.Xls" in the current directory and is then opened
        /// by its file association.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps grid column widths in the output instead of fitting them to the page;
                // ColumnAutoWidth also changes the on-screen view and stays false afterwards.
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                PrintableComponentLink printableComponentLink = new PrintableComponentLink();
                printableComponentLink.Component = gdMaster;

                Link headerLink = new Link();
                Link footerLink = new Link();

                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                footerLink.CreateDetailArea += footerLink_CreateDetailArea;

                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(printableComponentLink);
                compositeLink.Links.Add(footerLink);
                compositeLink.ExportToXls("Export.Xls");

                System.Diagnostics.Process.Start("Export.Xls");
            }
            catch (Exception)
            {
                // Any exception, whether from the export or from launching the file, ends here
                // with one generic message and no detail.
                General.ShowMessageBox("Exception at Export Excel", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Draws the current date and time in a 400×20 box at the top left of the footer area; a
        /// failure is swallowed, so the document is still produced.
        /// </summary>
        private void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                e.Graph.DrawString("Date : " + DateTime.Now.ToString(), Color.Black, new RectangleF(0, 0, 400, 20), BorderSide.None);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Joins three HeaderFooter lines and Title with newlines into one string and draws it in a
        /// 400×80 box; errors are swallowed like the footer's.
        /// </summary>
        private void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            string header_line = "";

            try
            {
                header_line = HeaderFooter.Header7 + System.Environment.NewLine;
                header_line = header_line + HeaderFooter.Header8 + System.Environment.NewLine;
                header_line = header_line + HeaderFooter.Header9 + System.Environment.NewLine;
                header_line = header_line + Title;

                e.Graph.DrawString(header_line, Color.Black, new RectangleF(0, 0, 400, 80), BorderSide.None);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same header, grid, footer pipeline as the Excel export, written to "Export.Pdf" and
        /// opened the same way.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                PrintableComponentLink printableComponentLink = new PrintableComponentLink();
                printableComponentLink.Component = gdMaster;

                Link headerLink = new Link();
                Link footerLink = new Link();

                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                footerLink.CreateDetailArea += footerLink_CreateDetailArea;

                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(printableComponentLink);
                compositeLink.Links.Add(footerLink);
                compositeLink.ExportToPdf("Export.Pdf");

                System.Diagnostics.Process.Start("Export.Pdf");
            }
            catch (Exception)
            {
                General.ShowMessageBox("Exception at Export PDF", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Clicking the Design button itself does nothing; saving and resetting go through its menu
        /// items.
        /// </summary>
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Errors inside SaveDesign are swallowed, so a caller cannot tell whether the save
        /// happened.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                if (GridViewCode == "")
                {
                    General.ShowMessageBox("Grid Code not set in the Constructor!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                SaveDesign();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns silently without a code and swallows all errors, so a missing or broken stored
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
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each row of col is a stored-procedure parameter, with the name in column 0 and the value
        /// in column 1.
        /// </summary>
        private void SaveDesign()
        {
            DataSet ds = new DataSet();
            object[,] col = new object[4, 2];

            MemoryStream s = new MemoryStream();
            dgvMaster.SaveLayoutToStream(s, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // Rewinding is required: after SaveLayoutToStream the position is at the end, so
            // ReadToEnd would return an empty string and an empty layout would be stored.
            s.Seek(0, SeekOrigin.Begin);

            StreamReader sr = new StreamReader(s);
            string Layout = sr.ReadToEnd();


            col[0, 0] = "Branchid";
            col[0, 1] = General.BRANCHID;
            col[1, 0] = "GridViewCode";
            col[1, 1] = GridViewCode;
            col[2, 0] = "Layout";
            col[2, 1] = Layout;
            col[3, 0] = "DesignName";
            col[3, 1] = DesignName;

            try
            {
                // A failed save is swallowed here, and so is never reported to the user.
                DB.ExecuteNonQuery_SP("Usp_Save_Design", col);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the same keys without a layout; the grid on screen is not changed by this call.
        /// </summary>
        private void ResetDesign()
        {
            object[,] col = new object[3, 2];
            col[0, 0] = "Branchid";
            col[0, 1] = General.BRANCHID;
            col[1, 0] = "GridViewCode";
            col[1, 1] = GridViewCode;
            col[2, 0] = "DesignName";
            col[2, 1] = DesignName;
            try
            {
                DB.ExecuteNonQuery_SP("Usp_ResetDesign", col);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the Layout column of the first row of the first table; if there are no rows, the
        /// exception is swallowed and nothing is restored.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] col = new object[3, 2];
            col[0, 0] = "Branchid";
            col[0, 1] = General.BRANCHID;
            col[1, 0] = "GridViewCode";
            col[1, 1] = GridViewCode;
            col[2, 0] = "DesignName";
            col[2, 1] = DesignName;
            try
            {
                ds = DB.ExecuteQuery_SP("Usp_Restore_Design", col);
                string layout = "";
                layout = ds.Tables[0].Rows[0]["Layout"].ToString();
                // An empty stored layout leaves the current grid as it is.
                if (layout != "")
                {
                    // The text is turned back into UTF-8 bytes so RestoreLayoutFromStream can read
                    // what SaveDesign stored as a string.
                    byte[] strArray = Encoding.UTF8.GetBytes(layout);
                    MemoryStream ms = new MemoryStream(strArray);
                    dgvMaster.RestoreLayoutFromStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the same composite as the exports but opens the print dialog instead of writing a
        /// file.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                PrintableComponentLink printableComponentLink = new PrintableComponentLink();
                printableComponentLink.Component = gdMaster;

                Link headerLink = new Link();
                Link footerLink = new Link();

                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                footerLink.CreateDetailArea += footerLink_CreateDetailArea;

                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(printableComponentLink);
                compositeLink.Links.Add(footerLink);
                compositeLink.PrintDlg();
            }
            catch (Exception)
            {
                General.ShowMessageBox("Exception at Print", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Users other than admin or manager get an access-denied message, and nothing is saved.
        /// </summary>
        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != General.USERTYPE_ADMIN && General.USERTYPECODE != General.USERTYPE_MANAGER)
            {
                General.ShowMessageBox("Access denied to perform this operation", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            SaveLayout();
        }

        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != General.USERTYPE_ADMIN && General.USERTYPECODE != General.USERTYPE_MANAGER)
            {
                General.ShowMessageBox("Access denied to perform this operation", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // ResetDesign swallows its errors, so the confirmation below is shown even when the
            // reset failed.
            ResetDesign();
            General.ShowMessageBox("Grid Design Reset", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
    }
}
