/*
 * A combo box meant for project sites with list-only entry, text selection on entry and focus
 * moves on key press. LoadProjectSites casts the control and clears the refresh flag without
 * calling a loader. RefreshWithHeaderRow reloads, then puts an "[All Sites]" row with ID 0 at the
 * top of the DataTable bound as DataSource and selects it.
 */
using System;


using System.Data;

using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class ProjectSiteCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public ProjectSiteCombo()

            : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.ProjectSiteCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.ProjectSiteCombo_KeyPress);



            this.AllowNonListItem = false;



            this.LoadProjectSites();

        }



        private void ProjectSiteCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void ProjectSiteCombo_Enter(object sender, System.EventArgs e)

        {

            this.SelectAll();

        }



        public bool RefreshOnFocus

        {

            get

            {

                return refreshItems;

            }



            set

            {

                refreshItems = value;

            }

        }







        private void LoadProjectSites()

        {

            var cbSite = (ZenbeVia.Windows.Forms.ComboBox)this;

            refreshItems = false;

        }



        public void RefreshProjectSites()

        {

            AllowNonListItem = false;



            this.LoadProjectSites();



        }



        /// <summary>

        /// Refreshes the contents of the combo box with an "All Sites" row

        /// </summary>

        public void RefreshWithHeaderRow()

        {

            this.RefreshProjectSites();

            // The cast requires DataSource to be a DataTable with ID and ProjectsiteName columns.
            // The new row is added to that same table.
            DataTable dtData = (DataTable)this.DataSource;

            DataRow drAllRow = dtData.NewRow();



            drAllRow["ID"] = "0";



            drAllRow["ProjectsiteName"] = "[All Sites]";



            // Inserting at position 0 puts the header row first. Rebinding and then selecting
            // index 0 shows it as the default choice.
            dtData.Rows.InsertAt(drAllRow, 0);

            this.DataSource = dtData;

            this.SelectedIndex = 0;

        }

    }



}
