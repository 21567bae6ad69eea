/*
 * Shows a dashboard layout in an embedded viewer and feeds it rows from a stored procedure. The
 * layout comes either from an XML file beside the executable, named after the combo box choice,
 * or, when the form is built with a template name, from bytes read from a data store at
 * construction. btnShow_Click loads the layout, runs spDashBoard, copies its first table into
 * dsDashBoard as "Table (QUERY)", wraps that table in an object data source and points each
 * recognized item at it, then reloads. The Refresh button, the auto-refresh checkbox and the timer
 * all lead back to that same show path, while Design opens a designer with the loaded template
 * fields.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.IO;
using System.Windows.Forms;

using System.Data.SqlClient;


namespace JalroNia.General
{
    public partial class frmDashBoardView : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Built in btnShow_Click only when Fromdb is false, and rebuilt on every show.
        /// </summary>
        string DashboardDesignFileName="";
        /// <summary>
        /// Replaced on every show; the DataLoading handler reads Tables[0], so it needs at least
        /// one table by the time the viewer asks for data.
        /// </summary>
        System.Data.DataSet dsDashBoard = new DataSet();
        string TemplateName="";
        /// <summary>
        /// Stays empty if no template was loaded, in which case the database branch of
        /// btnShow_Click hands the viewer an empty stream.
        /// </summary>
        byte[] Contents=new byte[0];
        /// <summary>
        /// Passed to the designer; it is 0 unless LoadTemplateContent found a row.
        /// </summary>
        long DataStoreID=0;
        /// <summary>
        /// Chooses the layout source in btnShow_Click: false reads the XML file, true reads
        /// Contents.
        /// </summary>
        bool Fromdb=false;
        public frmDashBoardView()
        {
            InitializeComponent();
        }
        public frmDashBoardView(string _TemplateName)
        {
            InitializeComponent();
            TemplateName = _TemplateName;
            // Fromdb is set to true after this call whether or not the load succeeded.
            LoadTemplateContent();
            Fromdb = true;
        }
        void LoadTemplateContent()
        {
            try
            {

                DataTable dt = new DataTable();
                // Only the first returned row is used; an empty result throws at Rows[0] and is
                // caught, leaving the fields at their previous values.
                dt = (new DataStore()).SelectDatasoreByTemplateName("N", TemplateName);

                DataStoreID = (long)dt.Rows[0]["DataStoreID"];
                // The stored name overwrites the one passed in, and it is the stored name that
                // reaches the designer.
                TemplateName=(string)dt.Rows[0]["TemplateName"];
                Contents=(byte[])dt.Rows[0]["Contents"];
            }
            catch (Exception ex)
            {
            }
        }
        private void DashboardViewer1_DataLoading(object sender, DataLoadingEventArgs e)
        {
            try
            {
                // Both branches hand the viewer the same first table, so every data source name
                // the layout asks for gets the same rows.
                if (e.DataSourceName == "Table (QUERY)")
                {
                    e.Data = dsDashBoard.Tables[0];
                }

                else
                {
                    e.Data = dsDashBoard.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        void setdata()
        {
          
        }
        /// <summary>
        /// Sends the branch, the software date and the current database name to spDashBoard and
        /// returns whatever DataSet comes back; btnShow_Click uses only its first table.
        /// </summary>
        DataSet LoadDashbordData()
        {
            
            DataSet ds = new DataSet();

            object[,] objField = new object[,]{
                {"@BranchID",ZenbeVia.General.BRANCHID},
                {"@date",ZenbeVia.General.SoftwareDate},
                {"@currdb",ZenbeVia.DB.GetDBName()}
            };

            ds = DB.ExecuteQuery_SP("spDashBoard", objField);

            return ds;
        }
        /// <summary>
        /// Sends only the branch to spDashboardChart.
        /// </summary>
        DataSet LoadDashbordData2()
        {

            DataSet ds = new DataSet();

            object[,] objField = new object[,]{
                {"@BranchID",ZenbeVia.General.BRANCHID}
            };

            ds = DB.ExecuteQuery_SP("spDashboardChart", objField);

            return ds;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // A fresh DataSet on each show keeps the new query table at index 0, where DataLoading
            // and the binding below expect it.
            dsDashBoard = new DataSet();
            if (Fromdb == false)
            {
                // For example, choosing Dashboard3 gives StartupPath followed by \Dashboard3.xml.
                DashboardDesignFileName = Application.StartupPath + "\\" + cbDashboardList.Text + ".xml";
                try
                {
                    // A file that fails to load ends the show here, before the query runs or any
                    // binding happens.
                    dashboardViewer1.LoadDashboard(DashboardDesignFileName);
                }
                catch (Exception ex) { return; }
            }
            else

            {

                MemoryStream ms = new MemoryStream();
                ms.Write(Contents, 0, Contents.Length);

                // Rewinds after the write so the loader starts reading at the first byte;
                // otherwise the position sits at the end and nothing is read.
                ms.Seek(0, SeekOrigin.Begin);
                try
                {
                    // A load failure here is caught without returning, so the query and binding
                    // still run against whatever dashboard the viewer holds.
                    dashboardViewer1.LoadDashboard(ms);
                }
                catch (Exception ex) { }
            }
                
                DataSet dSource = new DataSet();
                dSource = LoadDashbordData();
                try
                {
                    System.Data.DataTable dt = new DataTable();
                    // When the procedure returns no tables, nothing is added,
                    // dsDashBoard.Tables[0] below throws, and the catch skips binding and reload.
                    if (dSource.Tables.Count > 0)
                    {
                        // A DataTable can belong to only one DataSet, so the table is copied
                        // before it is added to dsDashBoard.
                        dt = dSource.Tables[0].Copy();
                        // Names the table "Table (QUERY)", the same name the DataLoading handler
                        // tests for.
                        dt.TableName = "Table (QUERY)";
                        dsDashBoard.Tables.Add(dt);
                    }
                    DashboardObjectDataSource[] dataSourceArray = new DashboardObjectDataSource[1];
                    dataSourceArray[0] = new DashboardObjectDataSource();
                    dataSourceArray[0].DataSource = dsDashBoard.Tables[0];
                    dataSourceArray[0].Constructor = DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo.Default;
                    dataSourceArray[0].Fill();
                    // The new data source is registered with the dashboard so that items can refer
                    // to it.
                    dashboardViewer1.Dashboard.DataSources.Add(dataSourceArray[0]);

                    for (int i = 0; i < dashboardViewer1.Dashboard.Items.Count; i++)
                    {
                        // Matching relies on ToString giving the full type name; an item whose
                        // text matches no case falls to default and keeps its existing data
                        // source.
                        string type = dashboardViewer1.Dashboard.Items[i].ToString();

                        switch (type)
                        {

                            case "DevExpress.DashboardCommon.GridDashboardItem":
                                GridDashboardItem item0 = new GridDashboardItem();
                                item0 = (GridDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item0.DataSource = dataSourceArray[0];
                                // Writes the item back at the same index after its data source is
                                // changed; the other cases follow the same pattern.
                                dashboardViewer1.Dashboard.Items[i] = item0;
                                break;
                            case "DevExpress.DashboardCommon.PivotDashboardItem":
                                PivotDashboardItem item = new PivotDashboardItem();
                                item = (PivotDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item;
                                break;
                            case "DevExpress.DashboardCommon.ChartDashboardItem":
                                ChartDashboardItem item1 = new ChartDashboardItem();
                                item1 = (ChartDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item1.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item1;
                                break;
                            case "DevExpress.DashboardCommon.GaugeDashboardItem":
                                GaugeDashboardItem item2 = new GaugeDashboardItem();
                                item2 = (GaugeDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item2.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item2;
                                break;
                            case "DevExpress.DashboardCommon.CardDashboardItem":
                                CardDashboardItem item3 = new CardDashboardItem();
                                item3 = (CardDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item3.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item3;
                                break;
                            case "DevExpress.DashboardCommon.PieDashboardItem":
                                PieDashboardItem item4 = new PieDashboardItem();
                                item4 = (PieDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item4.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item4;
                                break;
                            case "DevExpress.DashboardCommon.TreemapDashboardItem":
                                TreemapDashboardItem item5 = new TreemapDashboardItem();
                                item5 = (TreemapDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item5.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item5;
                                break;
                            case "DevExpress.DashboardCommon.ComboBoxDashboardItem":
                                ComboBoxDashboardItem item7 = new ComboBoxDashboardItem();
                                item7 = (ComboBoxDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item7.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item7;
                                break;
                            case "DevExpress.DashboardCommon.PieMapDashboardItem":
                                PieMapDashboardItem item8 = new PieMapDashboardItem();
                                item8 = (PieMapDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item8.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item8;
                                break;
                            case "DevExpress.DashboardCommon.TextBoxDashboardItem":
                                TextBoxDashboardItem item9 = new TextBoxDashboardItem();
                                item9 = (TextBoxDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item9.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item9;
                                break;
                            case "DevExpress.DashboardCommon.TreeViewDashboardItem":
                                TreeViewDashboardItem item10 = new TreeViewDashboardItem();
                                item10 = (TreeViewDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item10.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item10;
                                break;
                            case "DevExpress.DashboardCommon.ScatterChartDashboardItem":
                                ScatterChartDashboardItem item11 = new ScatterChartDashboardItem();
                                item11 = (ScatterChartDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item11.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item11;
                                break;
                            case "DevExpress.DashboardCommon.GeoPointMapDashboardItem":
                                GeoPointMapDashboardItem item13 = new GeoPointMapDashboardItem();
                                item13 = (GeoPointMapDashboardItem)dashboardViewer1.Dashboard.Items[i];
                                item13.DataSource = dataSourceArray[0];
                                dashboardViewer1.Dashboard.Items[i] = item13;
                                break;
                            default:
                                break;
                        }
                    }

                    // Reloading raises DataLoading, which supplies dsDashBoard.Tables[0] to the
                    // items.
                    dashboardViewer1.ReloadData();
                }
                catch (Exception ex) { }
            }
        

        /// <summary>
        /// Without a template this passes 0, an empty name and empty contents.
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            try
            {

                frmDevDashboardDesigner objDash = new frmDevDashboardDesigner(DataStoreID, TemplateName, Contents);
                // Opens the designer as a child window of the application's main form.
                objDash.MdiParent = ZenbeVia.General.objFrmMain;
                objDash.WindowState = FormWindowState.Maximized;
                objDash.MinimizeBox = objDash.MaximizeBox = false;
                objDash.Show();

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The designer sets this timer to fire every 60000 ms; each tick refreshes only while the
        /// box is checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (chkAutoRefresh.Checked)
            {
                btnRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, so clearing the box still causes one refresh.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// A refresh is a full show: the layout is reloaded and the procedure runs again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnShow_Click(null, null);
        }

        /// <summary>
        /// Empty, so data loading errors cause no further action on this form.
        /// </summary>
        private void dashboardViewer1_DataLoadingError(object sender, DataLoadingErrorEventArgs e)
        {
        }
    }



  
}
