/*
 * Keeps a dashboard layout as editable XML text and turns it into UTF-8 bytes both for preview and
 * for storage. Text arrives from the constructor's byte array or from a file. Preview feeds the
 * current text to the DevExpress viewer, and Save stores it under category "N". After the first
 * successful save of a new layout, the id returned by Upsert is kept, so later saves update that
 * row instead of adding another.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Edits a dashboard layout of the data store (category "N", where frmDashBoardView reads it):
    /// the layout XML as text, a preview in a dashboard viewer, and Save through DataStore.Upsert
    /// under the id and name handed in (id 0 adds a new layout).
    /// </summary>
    public class frmDevDashboardDesigner : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the data-store row being edited; zero or less until a new layout is first saved.
        /// </summary>
        private long DataStoreID;

        private ZenbeVia.Windows.Forms.Label lblTemplateName;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.Button btnLoadFile;
        private ZenbeVia.Windows.Forms.Button btnPreview;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private System.Windows.Forms.SplitContainer splitLayout;
        private System.Windows.Forms.TextBox txtLayout;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;

        public frmDevDashboardDesigner(long DataStoreID, string TemplateName, byte[] Contents)
        {
            InitializeComponent();
            this.DataStoreID = DataStoreID;
            txtTemplateName.Text = TemplateName ?? "";
            // Null or empty contents give an empty editor; otherwise the bytes are decoded as
            // UTF-8, the same encoding Preview and Save use.
            txtLayout.Text = Contents == null || Contents.Length == 0 ? "" : Encoding.UTF8.GetString(Contents);
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Dashboard layout (*.xml)|*.xml|All files (*.*)|*.*";
                // The file text replaces the editor contents unchecked; only Preview tries to
                // parse it.
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtLayout.Text = File.ReadAllText(dlg.FileName);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview loads only the editor's current text and saves nothing. A layout the
                // viewer cannot load shows its exception message instead.
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(txtLayout.Text)))
                    dashboardViewer1.LoadDashboard(ms);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused with a message before anything is stored.
            if (txtTemplateName.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter a template name", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTemplateName.Focus();
                return;
            }
            ZenbeVia.DataStore store = new ZenbeVia.DataStore();
            store.DataStoreID = DataStoreID;
            store.Category = "N";
            store.TemplateName = txtTemplateName.Text.Trim();
            store.contents = Encoding.UTF8.GetBytes(txtLayout.Text);
            // A result above zero is success. For a new layout the result is taken as the row id:
            // with DataStoreID 0 and Upsert returning 57, DataStoreID becomes 57 and the next Save
            // sends 57.
            int result = store.Upsert();
            if (result > 0)
            {
                if (DataStoreID <= 0)
                    DataStoreID = result;
                ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                ZenbeVia.General.ShowMessageBox("Could not save the layout", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTemplateName = new ZenbeVia.Windows.Forms.Label();
            this.txtTemplateName = new ZenbeVia.Windows.Forms.TextBox();
            this.btnLoadFile = new ZenbeVia.Windows.Forms.Button();
            this.btnPreview = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.splitLayout = new System.Windows.Forms.SplitContainer();
            this.txtLayout = new System.Windows.Forms.TextBox();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer();
            this.splitLayout.Panel1.SuspendLayout();
            this.splitLayout.Panel2.SuspendLayout();
            this.splitLayout.SuspendLayout();
            this.SuspendLayout();
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new System.Drawing.Point(12, 18);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Text = "Template Name";
            this.txtTemplateName.Location = new System.Drawing.Point(120, 15);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(220, 24);
            this.btnLoadFile.Location = new System.Drawing.Point(350, 11);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(100, 32);
            this.btnLoadFile.Text = "&Load File";
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            this.btnPreview.Location = new System.Drawing.Point(455, 11);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 32);
            this.btnPreview.Text = "&Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnSave.Location = new System.Drawing.Point(560, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(665, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.splitLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitLayout.Location = new System.Drawing.Point(12, 55);
            this.splitLayout.Name = "splitLayout";
            this.splitLayout.Size = new System.Drawing.Size(876, 430);
            this.splitLayout.SplitterDistance = 420;
            this.splitLayout.Panel1.Controls.Add(this.txtLayout);
            this.splitLayout.Panel2.Controls.Add(this.dashboardViewer1);
            this.txtLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLayout.Multiline = true;
            this.txtLayout.Name = "txtLayout";
            this.txtLayout.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLayout.WordWrap = false;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 497);
            this.Controls.Add(this.splitLayout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnLoadFile);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.lblTemplateName);
            this.Name = "frmDevDashboardDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard Designer";
            this.splitLayout.Panel1.ResumeLayout(false);
            this.splitLayout.Panel1.PerformLayout();
            this.splitLayout.Panel2.ResumeLayout(false);
            this.splitLayout.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
