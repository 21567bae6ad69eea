/*
 * Shows a read-only, fixed reference list of keyboard shortcuts in a grid. Construction runs the
 * designer setup, which subscribes the Load and Shown handlers. Load builds a two-column table of
 * key text and description, places each entry at a hard-coded row index and binds the table to the
 * grid. Shown then bolds three rows that carry only key text and serve as headings. Both handlers
 * depend on the same row numbers, so moving an entry in one means checking the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmShortCuts : Form
    {
        public frmShortCuts()
        {
            // InitializeComponent creates the grid and hooks frmShortCuts_Load and
            // frmShortCuts_Shown, so the table is built only when the form loads, not during
            // construction.
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Builds the whole list in memory, then binds it in one step. Positions are fixed by index
        /// rather than appended, which lets blank spacer rows and heading rows sit at chosen places
        /// in the grid.
        /// </summary>
        private void LoadDataTable()
        {
            DataTable dt = new DataTable();
            // Columns are added without a type, so DataColumn stores them as strings. The column
            // names become the grid's header texts once the table is bound.
            dt.Columns.Add("Shortcut Keys");
            dt.Columns.Add("Description");
            DataRow dr;
            // Creates 100 empty rows up front so every later line can write by index. An index of
            // 100 or more would throw, because only rows 0 to 99 exist. Rows that are never
            // assigned, such as 1, 20, 22, 32 and 93 to 99, stay blank and show as empty lines.
            for (int i = 0; i < 100; i++)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
            // Row 0 gets key text but no description, which makes it a heading line.
            // frmShortCuts_Shown bolds it by the same index.
            dt.Rows[0][0] = "Key(s)";
            dt.Rows[2][0] = "F4";
            dt.Rows[2][1] = "Master Created / List / Search by Master wise";
            dt.Rows[3][0] = "F5";
            dt.Rows[3][1] = "View Record";
            dt.Rows[4][0] = "F6";
            dt.Rows[4][1] = "New Record";
            dt.Rows[5][0] = "Ctrl + A";
            dt.Rows[5][1] = "Export To Excel";
            dt.Rows[6][0] = "Ctrl + E";
            dt.Rows[6][1] = "Edit Record";
            dt.Rows[7][0] = "Ctrl + F";
            dt.Rows[7][1] = "Print A4 Format";
            dt.Rows[8][0] = "Ctrl + I";
            dt.Rows[8][1] = "Group By / UnGroupBy";
            dt.Rows[9][0] = "Ctrl + L";
            dt.Rows[9][1] = "Print DotMatrix Format";
            dt.Rows[10][0] = "Ctrl + N";
            dt.Rows[10][1] = "New Voucher";
            dt.Rows[11][0] = "Ctrl + O";
            dt.Rows[11][1] = "Pending Records";
            dt.Rows[12][0] = "Ctrl + Q";
            dt.Rows[12][1] = "Print Thermal Format";
            dt.Rows[13][0] = "Ctrl + S";
            dt.Rows[13][1] = "Save Record";
            dt.Rows[14][0] = "Ctrl + U";
            dt.Rows[14][1] = "View Voucher";
            dt.Rows[15][0] = "Ctrl + V";
            dt.Rows[15][1] = "Paste From Excel";
            dt.Rows[16][0] = "Alt   + F2";
            dt.Rows[16][1] = "Open ERP";
            dt.Rows[17][0] = "Alt + F";
            dt.Rows[17][1] = "File Menu Options";
            dt.Rows[18][0] = "F1";
            dt.Rows[18][1] = "Help";
            dt.Rows[19][0] = "F3";
            dt.Rows[19][1] = "Search Records";
            // Like row 0, row 21 has only its key column set and is bolded as a heading in
            // frmShortCuts_Shown. Rows 20 and 22 around it stay blank as separators.
            dt.Rows[21][0] = "Ctrl + M";
            dt.Rows[23][0] = "Ctrl + F4";
            dt.Rows[23][1] = "Import From Excel";
            dt.Rows[24][0] = "Alt   + F4";
            dt.Rows[24][1] = "Close Window";
            dt.Rows[25][0] = "Ctrl + F9";
            dt.Rows[25][1] = "Close Current Tab";
            dt.Rows[26][0] = "Shift+Alt+F4";
            dt.Rows[26][1] = "Close ERP";
            dt.Rows[27][0] = "Ctrl + F3";
            dt.Rows[27][1] = "Search Records - Current Tab";
            dt.Rows[28][0] = "Ctrl + F5";
            dt.Rows[28][1] = "Refresh";
            dt.Rows[29][0] = "Ctrl + F6";
            dt.Rows[29][1] = "Add New Entry Menu(Current Tab)";
            dt.Rows[30][0] = "Ctrl + F2";
            dt.Rows[30][1] = "Switch C.Tab/Form";
            // Row 31 is the third heading row, with no description, and frmShortCuts_Shown bolds
            // it as well. Row 32 below it is left empty.
            dt.Rows[31][0] = "Ctrl+Alt + F10";
            dt.Rows[33][0] = "Ctrl + F1";
            dt.Rows[33][1] = "Infobox";
            dt.Rows[34][0] = "Ctrl + F3";
            dt.Rows[34][1] = "Find Text in password text / Qry form";
            dt.Rows[35][0] = "Ctrl + F4";
            dt.Rows[35][1] = "CLOSE Window";
            dt.Rows[36][0] = "Ctrl + F7";
            dt.Rows[36][1] = "Copy Record";
            dt.Rows[37][0] = "Ctrl + F8";
            dt.Rows[37][1] = "Transaction Closed";
            dt.Rows[38][0] = "Ctrl + F9";
            dt.Rows[38][1] = "Delete Record";
            dt.Rows[39][0] = "Ctrl+Shift + F1";
            dt.Rows[39][1] = "Shortcuts";
            dt.Rows[40][0] = "Ctrl+Alt + F1";
            dt.Rows[40][1] = "Live Chat";
            dt.Rows[41][0] = "Ctrl + F12";
            dt.Rows[41][1] = "Print DotMatrix Design";
            dt.Rows[42][0] = "F2";
            dt.Rows[42][1] = "Function Key";
            dt.Rows[43][0] = "Alt   + F10";
            dt.Rows[43][1] = "Master Menu Form";
            dt.Rows[44][0] = "Ctrl+Alt + F2";
            dt.Rows[44][1] = "Leave Application";
            dt.Rows[45][0] = "Ctrl + F10";
            dt.Rows[45][1] = "Close Current tab";
            dt.Rows[46][0] = "Ctrl+Shift + F2";
            dt.Rows[46][1] = "Switch Normal to Slim view";
            dt.Rows[47][0] = "Ctrl+Shift + F3";
            dt.Rows[47][1] = "Change Current View";
            dt.Rows[48][0] = "Ctrl+Shift + F4";
            dt.Rows[48][1] = "Switch Day / Night Mode";
            dt.Rows[49][0] = "Ctrl+Shift + F6";
            dt.Rows[49][1] = "Max. Email Downloads";
            dt.Rows[50][0] = "Ctrl+Shift + F7";
            dt.Rows[50][1] = "Empl. Punch";
            dt.Rows[51][0] = "Ctrl+Shift + F8";
            dt.Rows[51][1] = "Aut Email Download";
            dt.Rows[52][0] = "Ctrl+Shift + F9";
            dt.Rows[52][1] = "Lock Screen";
            dt.Rows[53][0] = "Ctrl+Shift + F10";
            dt.Rows[53][1] = "Switch Multicolor/Elegant";
            dt.Rows[54][0] = "Ctrl+Shift + F12";
            dt.Rows[54][1] = "Switch to Compact view";
            dt.Rows[55][0] = "Ctrl+Alt + F3";
            dt.Rows[55][1] = "Change current Process";
            dt.Rows[56][0] = "Ctrl+Alt + F4";
            dt.Rows[56][1] = "Soft Phone";
            dt.Rows[57][0] = "Ctrl+Alt + F5";
            dt.Rows[57][1] = "Change Current DB";
            dt.Rows[58][0] = "Ctrl+Alt + F6";
            dt.Rows[58][1] = "Execute Your Scripts";
            dt.Rows[59][0] = "Ctrl+Alt + F7";
            dt.Rows[59][1] = "Change Current Application";
            dt.Rows[60][0] = "Alt   + F1";
            dt.Rows[60][1] = "About Details";
            dt.Rows[61][0] = "Alt   + F5";
            dt.Rows[61][1] = "Refresh to Current Process";
            dt.Rows[62][0] = "Shift + F4";
            dt.Rows[62][1] = "View Header Info";
            dt.Rows[63][0] = "Shift + F6";
            dt.Rows[63][1] = "Export To Clipboard";
            dt.Rows[64][0] = "Alt   + F6";
            dt.Rows[64][1] = "Quantity Conversion";
            dt.Rows[65][0] = "Shift + F7";
            dt.Rows[65][1] = "Clean My Email";
            dt.Rows[66][0] = "Alt   + F7";
            dt.Rows[66][1] = "Query Builder";
            dt.Rows[67][0] = "Shift + F9";
            dt.Rows[67][1] = "Export To Text File";
            dt.Rows[68][0] = "Alt   + F9";
            dt.Rows[68][1] = "Edit Master";
            dt.Rows[69][0] = "Shift + F10";
            dt.Rows[69][1] = "Shortcuts in This Form";
            dt.Rows[70][0] = "Alt   + F10";
            dt.Rows[70][1] = "Exit Voucher Mode";
            dt.Rows[71][0] = "Shift + F11";
            dt.Rows[71][1] = "Show Filter Dialogue";
            dt.Rows[72][0] = "Shift + F12";
            dt.Rows[72][1] = "Convert To PolQry";
            dt.Rows[73][0] = "Shift+Alt + F1";
            dt.Rows[73][1] = "Text Chat";
            dt.Rows[74][0] = "Shift+Alt + F2";
            dt.Rows[74][1] = "Bin Book";
            dt.Rows[75][0] = "Shift+Alt + F3";
            dt.Rows[75][1] = "Dispatch Order";
            dt.Rows[76][0] = "Shift+Alt + F4";
            dt.Rows[76][1] = "Refresh Date";
            dt.Rows[77][0] = "Shift+Alt + F5";
            dt.Rows[77][1] = "Edit & Refresh Data";
            dt.Rows[78][0] = "Shift+Alt + F7";
            dt.Rows[78][1] = "SMS Document";
            dt.Rows[79][0] = "Shift+Alt + F8";
            dt.Rows[79][1] = "Text To Data";
            dt.Rows[80][0] = "Shift+Alt + F10";
            dt.Rows[80][1] = "Change Shortcut Keys";
            dt.Rows[81][0] = "Shift+Alt + F11";
            dt.Rows[81][1] = "In A/C View , Show Only Master & Sub";
            // From here the key text uses the form "Shift+Ctrl+Alt F12", with no plus sign before
            // the function key. These cells are display text only; nothing here links them to
            // actual key handling.
            dt.Rows[82][0] = "Shift+Ctrl+Alt F12";
            dt.Rows[82][1] = "Reset ERP's Design";
            dt.Rows[83][0] = "Ctrl+Alt + F1";
            dt.Rows[83][1] = "Isd Voucher";
            dt.Rows[84][0] = "Shift+Ctrl+Alt F3";
            dt.Rows[84][1] = "Load Saved Query in Grid";
            dt.Rows[85][0] = "Shift+Ctrl+Alt F4";
            dt.Rows[85][1] = "Close Current Tab+Window's";
            dt.Rows[86][0] = "Shift+Ctrl+Alt F7";
            dt.Rows[86][1] = "View My CDR";
            dt.Rows[87][0] = "Shift+Ctrl+Alt F10";
            dt.Rows[87][1] = "Show Pivot in this Form";
            dt.Rows[88][0] = "Shift + F10";
            dt.Rows[88][1] = "Shortcuts";
            dt.Rows[89][0] = "Shift+Ctrl+Alt F4";
            dt.Rows[89][1] = "Check Web Time";
            dt.Rows[90][0] = "Shift+Alt + F4";
            dt.Rows[90][1] = "Refresh to Current Process";
            dt.Rows[91][0] = "Shift+Alt+Ctrl+F4";
            dt.Rows[91][1] = "Close Window";
            dt.Rows[92][0] = "Shift + ESC";
            dt.Rows[92][1] = "Open AC Form";
            // The grid's columns are created from the table's two columns when it is bound. The
            // width lines below depend on that, since they index Columns[0] and Columns[1].
            dgvShortCuts.DataSource = dt;
            // The widths add up to 200 + 400 = 600 pixels, which fits inside the grid's designer
            // width of 668. The grid is read-only and cannot add rows, so the 100 rows here are
            // all it ever shows.
            dgvShortCuts.Columns[0].Width = 200;
            dgvShortCuts.Columns[1].Width = 400;
        }
        #endregion

        #region Events
        /// <summary>
        /// Fills and binds the grid before the form is first displayed. This ordering means
        /// frmShortCuts_Shown, which runs afterwards, finds rows already in place.
        /// </summary>
        private void frmShortCuts_Load(object sender, EventArgs e)
        {
            LoadDataTable();
        }

        /// <summary>
        /// Runs after Load, so the bound rows exist when they are bolded. The indices 0, 21 and 31
        /// must match the heading rows written in LoadDataTable; if entries are inserted or moved
        /// there, these numbers have to follow.
        /// </summary>
        private void frmShortCuts_Shown(object sender, EventArgs e)
        {
            // Row 0 is the "Key(s)" heading, whose description cell is left empty.
            dgvShortCuts.SetRowBold(0);
            dgvShortCuts.SetRowBold(21);
            dgvShortCuts.SetRowBold(31);
        }
        #endregion
    }
}
