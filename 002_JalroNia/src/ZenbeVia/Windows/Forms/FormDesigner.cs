/*
 * Opens a two-pane window over a live form. The left list holds the form and every nested control;
 * the right PropertyGrid edits whichever item is chosen. Edits go to the control objects
 * themselves, so the open form changes at once.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Opened by a form's DesignButton: lists the form's controls and lets their properties
    /// (position, size, text, colours...) be changed while the form is open.
    /// </summary>
    public class FormDesigner : System.Windows.Forms.Form
    {
        private readonly Form designedForm;
        private ListBox lstControls;
        private PropertyGrid pgProperties;
        private SplitContainer splitContainer;

        public FormDesigner(Form DesignedForm)
        {
            this.designedForm = DesignedForm;
            InitializeComponent();
            this.Text = "Design - " + DesignedForm.Text;
            lstControls.Items.Add(DesignedForm);
            // Controls are added depth-first, each one followed by its own children, so a panel's
            // buttons come right after the panel.
            AddControls(DesignedForm);
            lstControls.DisplayMember = "Name";
            // This must come after InitializeComponent has wired SelectedIndexChanged: selecting
            // index 0 loads the form itself into the grid.
            lstControls.SelectedIndex = 0;
        }

        private void AddControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                lstControls.Items.Add(control);
                AddControls(control);
            }
        }

        private void lstControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            pgProperties.SelectedObject = lstControls.SelectedItem;
        }

        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.lstControls = new System.Windows.Forms.ListBox();
            this.pgProperties = new System.Windows.Forms.PropertyGrid();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.lstControls);
            this.splitContainer.Panel2.Controls.Add(this.pgProperties);
            this.splitContainer.SplitterDistance = 200;
            // 
            // lstControls
            // 
            this.lstControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstControls.Name = "lstControls";
            this.lstControls.SelectedIndexChanged += new System.EventHandler(this.lstControls_SelectedIndexChanged);
            // 
            // pgProperties
            // 
            this.pgProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProperties.Name = "pgProperties";
            // 
            // FormDesigner
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.splitContainer);
            this.Name = "FormDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
