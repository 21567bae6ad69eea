/*
 * Translates the visible text of WinForms forms into the selected language from one of two static
 * tables: one read from an XML file (dtLang) or one read from a database dictionary
 * (dtLangFromDB). The table is chosen by whether General.Multi_Lang_Dictionary_ChangeID exceeds
 * 500. Setting LanguageName loads the needed table, copies it into AppParams and walks the open
 * forms through SetupForm. SetupForm rewrites control, menu, grid column and tree node text with
 * GetLangText results. DownloadFromServer pulls newer words in batches from a sync service,
 * inserts them through a stored procedure and reloads the database table.
 */
using JalroNia.com.briterel.language_dictionary;
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WpfSecondDisplay;


namespace ZenbeVia
{
    public static partial class MultiLang
    {
        #region Variables
        /// <summary>
        /// Holds only static fields, so the struct works as one shared settings holder; LangName
        /// drives the file choice, the SINGLISH and English checks, and the two-letter language
        /// code.
        /// </summary>
        public struct LangSettings
        {
            public static int CurrentLangID = 0;
            public static int NextLangID = 0;
            public static string LangName = "English";
            public static RightToLeft rightLeft = RightToLeft.No;            
            public static Font font;            
        }
        /// <summary>
        /// Loaded once from XML; LoadLanguageStrings returns early while this is non-null, so a
        /// later language change does not replace it.
        /// </summary>
        public static System.Data.DataTable dtLang;        
        /// <summary>
        /// Filled from a stored procedure; each call to LoadMultiLangDictionaryWordsFromDB replaces
        /// it, which is how DownloadFromServer refreshes it.
        /// </summary>
        public static System.Data.DataTable dtLangFromDB;
        #endregion

        #region Methods
        public static string LanguageName
        {
            get
            {
                return LangSettings.LangName;
            }
            // The code is the first two characters as written, e.g. "English" gives "En" and
            // "Malay" gives "Ma"; a name shorter than two characters throws here before any table
            // is loaded.
            set
            {
                // changing the language name 
                LangSettings.LangName = value;
                // get the language code
                General.LANGUAGE_CODE = LanguageName.Substring(0, 2);
                // A change ID above 500 selects the database dictionary, the same test
                // GetLangText(string) uses; otherwise the XML table is used. Each table is loaded
                // only while it is still null.
                if (General.Multi_Lang_Dictionary_ChangeID > 500)
                {
                    if (dtLangFromDB == null) LoadMultiLangDictionaryWordsFromDB();
                    AppParams.dtLangFromDB = MultiLang.dtLangFromDB;
                }
                else
                {
                    // loading the language strings
                    if (dtLang == null) LoadLanguageStrings();
                    AppParams.dtLang = MultiLang.dtLang;
                }
                AppParams.LangName = MultiLang.LangSettings.LangName;
                // setup the form
                // Setting up Main Form
                bool ismainFormFound = false;
                // Looping for opened forms
                FormCollection fc = Application.OpenForms;
                // One try wraps the whole loop, so an exception from any form ends the pass and
                // the remaining open forms keep their text.
                try
                {
                    foreach (Form frm in fc)
                    {
                        // check if Main Menu is open
                        if (frm.Name == "frmMain") ismainFormFound = true;
                        // All forms are refreshed except if they are in visibility false state
                        if (frm.Visible){
                            // Hidden forms are skipped, including a hidden frmMain, which still
                            // counts as found and so is not handled below.
                            SetupFormContents(frm);
                        }
                    }
                }catch (Exception ex){}
                try
                {
                    // Covers the main form when it is not in Application.OpenForms; its own try
                    // keeps a failure here from reaching the caller.
                    if (!ismainFormFound) SetupFormContents(General.objFrmMain);
                }
                catch (Exception ex) { }
            }
        }

        public static void GetStrings()
        {
        }

        public static void LoadLanguageStrings()
        {            
            OdbcConnection cn = new OdbcConnection();
            // The early return keeps the first table that was loaded, whatever the current
            // language name.
            if (dtLang != null) return;
            try{
                String xmlPath = "";
                DataSet ds;
                // get the file name with path
                switch (MultiLang.LangSettings.LangName.ToUpper()){
                    case "MALAY":
                        xmlPath = General.APPLICATIONFOLDER + "\\polo.my.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath =@"c:\polosysweb\polo.my.xml";
                        break;
                    case "TCHINESE":
                        // If the appSettings key is absent, ToString on null throws, the catch
                        // below swallows it and dtLang stays null.
                        xmlPath = System.Configuration.ConfigurationSettings.AppSettings["LanguageStringsTPath"].ToString() + "\\polo.hk.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath = @"c:\polosysweb\polo.my.xml";
                        break;
                    case "SCHINESE":
                        xmlPath = System.Configuration.ConfigurationSettings.AppSettings["LanguageStringsSPath"].ToString() + "\\polo.cn.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath = @"c:\polosysweb\polo.my.xml";
                        break;
                    case "THAI":
                        xmlPath = System.Configuration.ConfigurationSettings.AppSettings["LanguageStringsTHPath"].ToString() + "\\polo.th.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath = @"c:\polosysweb\polo.my.xml";
                        break;
                    case "ARABIC":
                        xmlPath = System.Configuration.ConfigurationSettings.AppSettings["LanguageStringsARPath"].ToString() + "\\polo.sa.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath = @"c:\polosysweb\polo.my.xml";
                        break;
                    default:
                        xmlPath = General.APPLICATIONFOLDER + "\\polo.my.xml";
                        if (!(new FileInfo(xmlPath).Exists)) xmlPath = @"c:\polosysweb\polo.my.xml";
                        break;
                }               
                // load the dataset from XML format
                ds = new DataSet();
                // Only the first table of the XML dataset is kept; a read failure leaves dtLang
                // null, so GetLangText(long) tries again on its next call.
                ds.ReadXml(xmlPath);
                dtLang = new DataTable();
                dtLang = ds.Tables[0];
                // GLOBAL- lang data assign
                AppParams.dtLang = MultiLang.dtLangFromDB;
            }
            catch (Exception ex)
            {
            }
        }

        // load language strings from database
        public static void LoadMultiLangDictionaryWordsFromDB()
        {         
            DataSet ds = new DataSet();
            try
            {
                // Transaction ID 0 is passed; the result must hold two tables: the dictionary
                // rows, then a single value read as the change ID.
                object[,] m_ParamArray2= { { "@uc_transactionid","0"} };
                ds = DB.ExecuteQuery_SP("sp_get_tbl_language_dictionary", m_ParamArray2);
                dtLangFromDB = ds.Tables[0];
                AppParams.dtLangFromDB = MultiLang.dtLangFromDB;
                // dtLangFromDB is already assigned above, so if the second table is missing the
                // rows are kept but the change ID keeps its old value.
                General.Multi_Lang_Dictionary_ChangeID =Convert.ToInt64(ds.Tables[1].Rows[0][0].ToString());
                AppParams.Multi_Lang_Dictionary_ChangeID = General.Multi_Lang_Dictionary_ChangeID;               
            }catch (Exception ex){
            }
        }

        public static void DownloadFromServer()
        {
            try
            {
                // Nothing is synced without an internet connection.
                if (!General.CheckForInternetConnection2())// No internet connection
                {
                    return;
                }
                LangSyncService POService = new LangSyncService();
                // With no change ID yet, the database load supplies the stored one, so the service
                // is asked only for words after it.
                if (General.Multi_Lang_Dictionary_ChangeID == 0) LoadMultiLangDictionaryWordsFromDB();
                DataSet ds = new DataSet();
                Int32 Count = 0;
                // Batch loop: fetch the rows after the change ID, insert them, advance the ID, and
                // repeat until a batch comes back empty.
                ds = POService.GetWordList(General.Multi_Lang_Dictionary_ChangeID);
                Count = ds.Tables[0].Rows.Count;
                bool dataLoaded = false;
                while (Count > 0)
                {
                    dataLoaded = true;
                    for (int j = 0; j < Count; j++)
                    {
                        Int64 ret = 0;
                        // Each row is inserted on its own; a failed insert is skipped, the rest of
                        // the batch continues, and the change ID still advances past it.
                        try
                        {
                            object[,] m_ParamArray2 = { { "@sr_Lang_Code", ds.Tables[0].Rows[j]["Lang_Code"].ToString() }, { "@sr_item_name", ds.Tables[0].Rows[j]["item_name"].ToString() }, { "@sr_StringDescription", ds.Tables[0].Rows[j]["StringDescription"].ToString() }, { "@sr_StringCode", ds.Tables[0].Rows[j]["StringCode"].ToString() } };
                            ret = Convert.ToInt64(DB.ExecuteScalar_SP("SIKMA_ADD_language_dictionary", m_ParamArray2));
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    // The next request starts at the TransactionID of the batch's last row, e.g.
                    // rows 501, 502, 503 lead to GetWordList(503), so rows are expected in
                    // ascending TransactionID order.
                    if (Count > 0) General.Multi_Lang_Dictionary_ChangeID = Convert.ToInt64(ds.Tables[0].Rows[Count - 1]["TransactionID"].ToString());
                    AppParams.Multi_Lang_Dictionary_ChangeID = General.Multi_Lang_Dictionary_ChangeID;
                    // Short pause between service calls.
                    Thread.Sleep(100);
                    ds = POService.GetWordList(General.Multi_Lang_Dictionary_ChangeID);
                    Count = ds.Tables[0].Rows.Count;
                }
                // Reloads only after at least one batch arrived, which refreshes dtLangFromDB and
                // rereads the change ID from the database.
                if (dataLoaded) LoadMultiLangDictionaryWordsFromDB();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks the code up in the XML table only, whatever the change ID; a missing table, code 0
        /// or no match all give an empty string.
        /// </summary>
        public static string GetLangText(long StringCode)
        {
            DataView dv = new DataView();
            if (dtLang == null) MultiLang.LoadLanguageStrings();
            String strLang = "";
            try
            {
                dv = dtLang.DefaultView;
                if (StringCode == 0) return "";
                dv = dtLang.DefaultView;
                // The filter is set on dtLang's shared DefaultView and stays set after return;
                // ToTable copies the matching rows into a new table.
                dv.RowFilter = "StringCode=" + StringCode;
                System.Data.DataTable loDT = new DataTable();
                loDT = dv.ToTable();
                if (loDT.Rows.Count > 0)
                {
                    // SINGLISH returns the item_name column, every other language
                    // StringDescription; only the first match is used.
                    if (MultiLang.LangSettings.LangName.ToUpper() == "SINGLISH") strLang = loDT.Rows[0]["item_name"].ToString();
                    else strLang = loDT.Rows[0]["StringDescription"].ToString();
                }
                else
                {
                    strLang = "";
                }
                return strLang;
            }
            catch (Exception ex)
            {
                return strLang;
            }
        }

        // quotes a text for use inside a row filter literal
        private static string EscapeFilterText(string text)
        {
            // Doubling single quotes keeps the literal valid, e.g. Don't becomes 'Don''t' in the
            // filter; null passes through unchanged.
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// Unlike the numeric overload, this returns the input text on any miss or error, so
        /// callers' checks for an empty result only fire for empty input.
        /// </summary>
        public static string GetLangText(string StringText)
        {
            try
            {
                if (General.Multi_Lang_Dictionary_ChangeID > 500)
                {
                    return GetLangTextFromDB(StringText);
                }                
                DataView dv = new DataView();
                // The XML table is not loaded here; while dtLang is null the text is returned
                // unchanged.
                if (dtLang != null)
                {
                    dv = dtLang.DefaultView;
                    String strLang = "";
                    // Non-English languages look the text up as item_name, English as
                    // StringDescription; both filters also require Lang_Code to equal the
                    // two-letter code, and both branches return StringDescription.
                    if (LanguageName.Trim().ToLower() != "english")
                    {                        
                        dv.RowFilter = "item_name='" + EscapeFilterText(StringText) + "' and Lang_Code='"+General.LANGUAGE_CODE+"'";
                    }
                    else
                    {                        
                        dv.RowFilter = "StringDescription='" + EscapeFilterText(StringText) + "' and Lang_Code='" + General.LANGUAGE_CODE + "'";
                    }
                    System.Data.DataTable loDT = new DataTable();
                    loDT = dv.ToTable();
                    if (loDT.Rows.Count > 0)
                    {
                        if (LanguageName.Trim().ToLower() != "english")
                        {
                            strLang = loDT.Rows[0]["StringDescription"].ToString();
                        }
                        else
                        {
                            strLang = loDT.Rows[0]["StringDescription"].ToString();
                        }
                    }
                    else
                    {
                        strLang = StringText; ;
                    }
                    return strLang;
                }
                return StringText;
            }
            catch (Exception ex)
            {
                return StringText;
            }
        }

        public static string GetLangTextFromDB(string StringText)
        {
            try
            {
                DataView dv = new DataView();
                dv = dtLangFromDB.DefaultView;
                String strLang = "";
                if (LanguageName.Trim().ToLower() != "english")
                {                    
                    // TRIM applies only to the stored column, so stored padding is ignored but the
                    // input must match exactly; a null dtLangFromDB throws and the catch returns
                    // the input.
                    dv.RowFilter = "TRIM(item_name)='" + EscapeFilterText(StringText) + "' and Lang_Code='" + General.LANGUAGE_CODE + "'";
                }
                else
                {                    
                    dv.RowFilter = "TRIM(StringDescription)='" + EscapeFilterText(StringText) + "' and Lang_Code='" + General.LANGUAGE_CODE + "'";
                }
                System.Data.DataTable loDT = new DataTable();
                loDT = dv.ToTable();
                if (loDT.Rows.Count > 0)
                {
                    if (LanguageName.Trim().ToLower() != "english")
                    {
                        strLang = loDT.Rows[0]["StringDescription"].ToString();
                    }
                    else
                    {
                        strLang = loDT.Rows[0]["StringDescription"].ToString();
                    }
                }
                else
                {
                    strLang = StringText; ;
                }
                return strLang;
            }
            catch (Exception ex)
            {
                return StringText;
            }
        }

        /// <summary>
        /// Walks menu items depth first, translating each parent before its submenu; entries that
        /// are not ToolStripMenuItem, such as separators, are skipped.
        /// </summary>
        private static void SetToolStripItems(ToolStripItemCollection dropDownItems)
        {
            try
            {
                foreach (var item in dropDownItems)
                {
                    var toolStripMenuItem = item as ToolStripMenuItem;
                    String strLang="",vTmp="";
                    if (toolStripMenuItem != null)
                    {
                        if (toolStripMenuItem.HasDropDownItems)
                        {
                            strLang = MultiLang.GetLangText(toolStripMenuItem.Text);
                            if (strLang != "")
                            {
                                toolStripMenuItem.Text = strLang;
                            }                            
                            SetToolStripItems(toolStripMenuItem.DropDownItems);
                        }
                        else
                        {
                            strLang = MultiLang.GetLangText(toolStripMenuItem.Text);
                            if (strLang != "")
                            {
                                toolStripMenuItem.Text = strLang;                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Translates this node and then all its descendants; SetupForm has already translated
        /// top-level nodes, so those are looked up a second time here.
        /// </summary>
        private static void SetNodeRecursive(TreeNode treeNode)
        {
            try
            {
                String strLang = "";
                strLang = MultiLang.GetLangText(treeNode.Text);
                if (strLang != "")
                {
                    treeNode.Text = strLang;
                }
                for (int ictr = 0; ictr < treeNode.Nodes.Count; ictr++)
                {
                    SetNodeRecursive(treeNode.Nodes[ictr]);
                }
            }
            catch (Exception ex)
            {
            }
        }

        public static void SetupFormContents(Control control)
        {
            SetupForm(control);
        }

        /// <summary>
        /// Type-specific branches apply to the direct children of the control passed in; the
        /// recursive call below passes a grandchild, so at that depth they test the grandchild's
        /// own children. Exceptions in the grid and tree branches are not caught here and end the
        /// loop over the remaining children.
        /// </summary>
        private static void SetupForm(Control control)
        {
            Int64 langCode = 0;
            String strLang = "";
            // setting up the form
            if (control is Form)
            {
                String strText = control.Text;
                strLang = "";
                strLang = GetLangText(strText);
                if (strLang != "")
                {
                    control.Text = strLang;
                }
            }           
            strLang = "";            
            foreach (Control childControl in control.Controls)
            {
                if (childControl is ToolStrip)
                {
                    ToolStrip tStrip = (ToolStrip)childControl;
                    // Only a strip named MainMenu is cast to MenuStrip and walked in full; the
                    // loop after it covers the top-level items and one level of drop-down items of
                    // any ToolStrip, so those are translated again.
                    if (childControl.Name == "MainMenu")
                    {
                        MenuStrip menuStrip = (MenuStrip)childControl;
                        foreach (ToolStripMenuItem menuItem in menuStrip.Items)
                        {
                            SetToolStripItems(menuItem.DropDownItems);
                        }
                    }
                         
                    for (int i = 0; i < tStrip.Items.Count; i++)
                    {
                        try
                        {
                            String txt = tStrip.Items[i].Text;                            
                            strLang = "";
                            strLang = GetLangText(txt);
                            if (strLang != "")
                            {
                                tStrip.Items[i].Text = strLang;                               
                            }
                            if (tStrip.Items[i] is ToolStripDropDownItem)
                            {
                                foreach (ToolStripItem item in ((ToolStripDropDownItem)tStrip.Items[i]).DropDownItems)
                                {
                                    strLang = "";
                                    strLang = GetLangText(item.Text);
                                    if (strLang != "")
                                    {
                                        item.Text = strLang;                                        
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else if (childControl is DataGridView)
                {
                    DataGridView dg = (DataGridView)childControl;
                    foreach (DataGridViewColumn dcol in dg.Columns){
                        // Null or empty headers are skipped.
                        if (dcol.HeaderText != null && dcol.HeaderText != "")
                        {
                            strLang = "";
                            strLang = GetLangText(dcol.HeaderText);
                            if (strLang != "")
                            {
                                dcol.HeaderText = strLang;
                            }
                        }
                    }
                }
                else if (childControl is TreeView)
                {
                    TreeView tw = (TreeView)childControl;
                    TreeNodeCollection tc = tw.Nodes;
                    foreach (TreeNode tNode in tc)
                    {
                        if (tNode.Text != "")
                        {
                            strLang = "";
                            strLang = GetLangText(tNode.Text);
                            if (strLang != "")
                            {
                                tNode.Text = strLang;
                            }
                            SetNodeRecursive(tNode);
                        }
                    }
                }
                else if (childControl is DevExpress.XtraGrid.GridControl)
                {
                    DevExpress.XtraGrid.GridControl g = (DevExpress.XtraGrid.GridControl)childControl;
                    // Initialization and PopulateColumns run first so the columns exist before
                    // their captions are read; the first view must be a GridView or the cast
                    // throws.
                    g.ForceInitialize();
                    DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)g.Views[0];
                    v.PopulateColumns();
                    for (int i = 0; i < v.Columns.Count; i++)
                    {
                    	// The caption is assigned even on a miss, since GetLangText then returns
                    	// the original caption.
                    	v.Columns[i].Caption = GetLangText(v.Columns[i].GetCaption());
                    }
                }
                else if (childControl != null)
                {
                    // Each grandchild's own non-blank text is translated here before SetupForm
                    // descends into it; a failure on one grandchild is swallowed and the next
                    // continues.
                    if (childControl.Controls.Count > 0)
                    {
                        foreach (Control thisChildControl in childControl.Controls)
                        {
                            strLang = "";
                            try
                            {
                                String textToTranslate = thisChildControl.Text;
                                if (thisChildControl.Text.Trim() != "")
                                {
                                    strLang = GetLangText(textToTranslate);
                                    if (strLang != "")
                                    {
                                        thisChildControl.Text = strLang;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            SetupForm(thisChildControl);
                        }
                    }
                    try
                    {
                        strLang = "";
                        // The child's own text is translated last, after its contents.
                        String textToTranslate = childControl.Text;
                        strLang = GetLangText(textToTranslate);
                        if (strLang != "") childControl.Text = strLang;
                    }catch (Exception ex){
                    }
                }
            }
        }
        #endregion
    }
}
