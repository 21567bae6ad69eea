/*
 * Lets an operator view and edit, for each user type, which forms and actions are allowed, shown
 * as a checkbox tree. Picking a type in cbUser, or another type through the inherit button, loads
 * rows of FormCode and RightCode from ZenbeVia.UserRights and ticks each node whose letter appears
 * in its form's code. The bulk checkboxes set SelectType and walk the whole tree, ticking or
 * unticking nodes by their text. Saving deletes the type's stored rights, then walks the ticked
 * nodes and gathers one letter string per form in strUserRights. Each form's string is written
 * when the next form begins, and the last one is written at the end of the walk. strUserRights,
 * formCode and TreeNodeIndex are shared by the load and save paths, so the save clears
 * strUserRights before it walks.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using System.Web;

namespace JalroNia.General
{
    public partial class frmUserRightsGlobal : ZenbeVia.Windows.Forms.Form
    {
        public int f = 0;
        /// <summary>
        /// Names the bulk action that SelectNodeRecursive applies. Each bulk checkbox handler sets
        /// it just before walking the tree, so it holds only the most recent action.
        /// </summary>
        string SelectType;
        /// <summary>
        /// Letters of the rights gathered for the current form during a save. The isXRight lookups
        /// also overwrite it with every RightCode they read, so after a load it holds leftover text
        /// until it is reset.
        /// </summary>
        string strUserRights;
        /// <summary>
        /// Sibling index of the node that last switched the current form in visitChildNode. It is
        /// passed to Save together with that form's letters.
        /// </summary>
        Int64 TreeNodeIndex;
        /// <summary>
        /// Form code whose letters are being gathered in strUserRights. It is null until the first
        /// tagged, visited node sets it, so FlushPendingRights saves nothing on that first switch.
        /// </summary>
        string formCode;
        /// <summary>
        /// Rights rows for the type being shown. Every isXRight lookup scans its first table,
        /// reading the FormCode and RightCode columns.
        /// </summary>
        System.Data.DataSet dsUserrights;
        /// <summary>
        /// Assigned only by InsertAllNodes; the other methods use locals of the same name.
        /// </summary>
        ZenbeVia.UserRights ClsUserright;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TreeView trUserRights;
        private ZenbeVia.Windows.Forms.GroupBox GpUserSelection;
        private ZenbeVia.Windows.Forms.CheckBox chkAllEdits;
        private ZenbeVia.Windows.Forms.CheckBox chkAllDeletes;
        private ZenbeVia.Windows.Forms.CheckBox chkShowAll;
        private ZenbeVia.Windows.Forms.CheckBox chkAllAdds;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkAllPrints;
        private ZenbeVia.Windows.Forms.CheckBox chkAllSettings;
        private ZenbeVia.Windows.Forms.Label lblUser;
        private ZenbeVia.Windows.Forms.ComboBox cbUser;
        private ZenbeVia.Windows.Forms.Label lblInheritUser;
        private ZenbeVia.Windows.Forms.ComboBox cbUserInherit;
        private ZenbeVia.Windows.Forms.Button btnInherit;
        private ZenbeVia.Windows.Forms.CheckBox chkInheritUser;
        private ZenbeVia.Windows.Forms.GroupBox gpInherit;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkAllExports;

        public frmUserRightsGlobal()
        {
            InitializeComponent();
            strUserRights = "";
            ValraTo.Masters.UserTypes ClsUserTypes = new ValraTo.Masters.UserTypes();
            // Both dropdowns get the same list of user types, so any type can be chosen as the
            // source to inherit from.
            ClsUserTypes.LoadUserTypesToDropdown(ref cbUser);
            ClsUserTypes.LoadUserTypesToDropdown(ref cbUserInherit);

        }   // frmUserRightsGlobal

        #region Function

        /// <summary>
        /// Applies the current SelectType to every node by walking each root recursively. Any
        /// exception ends the walk without a message, and nodes already visited keep the state they
        /// were given.
        /// </summary>
        private void SelectAllNodes(TreeView treeView)
        {
            try
            {
                TreeNodeCollection nodes = treeView.Nodes;
                foreach (TreeNode n in nodes)
                {
                    SelectNodeRecursive(n);
                }
            }
            catch (Exception ex)
            {

            }
        }   // SelectAllNodes

        /// <summary>
        /// Sets one node for the current SelectType, then recurses into all its children whether or
        /// not this node matched. Action types match the node's exact, case-sensitive Text, so for
        /// SelectType Edits only nodes titled Edit change.
        /// </summary>
        private void SelectNodeRecursive(TreeNode treeNode)
        {
            try
            {
                if (SelectType == "All")
                    treeNode.Checked = chkSelectAll.Checked;
                else if (SelectType == "Show")
                {
                    // Show ticks only nodes that have children and leaves leaf action nodes alone.
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = chkShowAll.Checked;
                    Int64 TreeNoddIndex = treeNode.Index;
                }
                else if (SelectType == "Add")
                {
                    if (treeNode.Text == "Add")
                        treeNode.Checked = chkAllAdds.Checked;
                }
                else if (SelectType == "Edits")
                {
                    if (treeNode.Text == "Edit")
                        treeNode.Checked = chkAllEdits.Checked;
                }
                else if (SelectType == "Delete")
                {
                    if (treeNode.Text == "Delete")
                        treeNode.Checked = chkAllDeletes.Checked;
                }
                else if (SelectType == "Print")
                {
                    if (treeNode.Text == "Print")
                        treeNode.Checked = chkAllPrints.Checked;
                }
                else if (SelectType == "Settings")
                {
                    if (treeNode.Text == "Settings")
                        treeNode.Checked = chkAllSettings.Checked;
                }
                else if (SelectType == "Export")
                {
                    if (treeNode.Text == "Export")
                        treeNode.Checked = chkAllExports.Checked;
                }
                else if (SelectType == "Blocked")
                {
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = false;
                }

                // Recursion runs for every node, so action nodes at any depth are reached.
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    SelectNodeRecursive(tn);
                }
            }
            catch (Exception ex)
            {

            }
        }   // SelectNodeRecursive

        #endregion

        #region Events

        /// <summary>
        /// Walks the tree with type All first, setting every node to this box's state, and then
        /// sets each of the other bulk boxes to match.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "All";
            SelectAllNodes(trUserRights);
            if (chkSelectAll.Checked)
            {
                // When the other boxes run their CheckedChanged handlers, each change walks the
                // tree again and overwrites SelectType. After this method, SelectType names the
                // last box that changed.
                chkShowAll.Checked = true;
                chkAllAdds.Checked = true;
                chkAllEdits.Checked = true;
                chkAllDeletes.Checked = true;
                chkAllPrints.Checked = true;
                chkAllExports.Checked = true;
                chkAllSettings.Checked = true;
            }
            else
            {
                chkShowAll.Checked = false;
                chkAllAdds.Checked = false;
                chkAllEdits.Checked = false;
                chkAllDeletes.Checked = false;
                chkAllPrints.Checked = false;
                chkAllExports.Checked = false;
                chkAllSettings.Checked = false;
            }
        }   // chkSelectAll_CheckedChanged

        /// <summary>
        /// Ticks or unticks every node that has children. Ticking also reaches ancestors through
        /// trUserRights_AfterCheck.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Show";
            SelectAllNodes(trUserRights);
        }   // chkShowAll_CheckedChanged


        /// <summary>
        /// Sets every node titled Add to this box's state. The single-action boxes below work the
        /// same way for their own titles.
        /// </summary>
        private void chkAllAdds_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Add";
            SelectAllNodes(trUserRights);
        }   // chkAllAdds_CheckedChanged

        private void chkAllPrints_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Print";
            SelectAllNodes(trUserRights);
        }   // chkAllPrints_CheckedChanged

        private void chkAllEdits_CheckedChanged(object sender, EventArgs e)
        {
            // The SelectType value is Edits while the nodes are titled Edit; SelectNodeRecursive
            // maps one to the other.
            SelectType = "Edits";
            SelectAllNodes(trUserRights);
        }   // chkAllEdits_CheckedChanged

        private void chkAllSettings_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Settings";
            SelectAllNodes(trUserRights);
        }   // chkAllSettings_CheckedChanged

        private void chkAllDeletes_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Delete";
            SelectAllNodes(trUserRights);
        }   // chkAllDeletes_CheckedChanged

        private void chkAllExports_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Export";
            SelectAllNodes(trUserRights);
        }   // chkAllExports_CheckedChanged

        /// <summary>
        /// Replaces the stored rights of the type in cbUser with the ticks now shown in the tree.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                // Existing rows are removed first, so a failure during the insert leaves that type
                // with only the forms written before the failure.
                ClsUserright.Delete(cbUser.SelectedValue.ToString());

                // Cleared because loading through the isXRight methods leaves the last RightCode
                // read in this field. Without this, that text would be prefixed to the first
                // form's letters.
                strUserRights = "";
                // InsertAllNodes reports failure by returning false rather than by throwing. This
                // branch, not the catch, therefore shows the not-saved message.
                if (InsertAllNodes(trUserRights))
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Previlige Details Not Saved", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Reached only after the insert walk returns true.
                ZenbeVia.UserRights.LoadUserRightsByUserType();

                System.Windows.Forms.MessageBox.Show("Previlige Details Saved Successfully", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Errors thrown in this method, such as a null SelectedValue in cbUser, are shown
                // with their own message.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }   // btnSave_Click

        /// <summary>
        /// Walks only the ticked root nodes of trUserRights and, under each, only their ticked
        /// direct children, handing those to visitChildNode. An unticked root hides its whole
        /// subtree from the save.
        /// </summary>
        private bool InsertAllNodes(TreeView treeView)
        {
            try
            {
                TreeNode treenode = new TreeNode();

                for (Int64 i = 0; i < trUserRights.Nodes.Count; i++)
                {
                    treenode = trUserRights.Nodes[(int)i];
                    if (treenode.Checked == true)
                    {
                        for (Int64 j = 0; j < treenode.Nodes.Count; j++)
                        {
                            if (treenode.Nodes[(int)j].Checked == true)
                                visitChildNode(treenode.Nodes[(int)j]);
                        }
                    }
                }
                // The walk saves a form only when the next form begins, so the last form's letters
                // are still pending here and are written now.
                if (strUserRights != "")
                {
                    ClsUserright = new ZenbeVia.UserRights();
                    ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                    strUserRights = "";
                }
                // Also returns true when nothing was ticked; in that case no row is saved.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from a Save, or from visitChildNode (which rethrows), ends the
                // walk and is reported as false.
                return false;
            }
        }   // InsertAllNodes

        /// <summary>
        /// Adds the letters for one node to strUserRights and recurses into its children. A ticked
        /// node with a non-empty Tag makes its parent's Tag the current form, first saving the
        /// previous form's letters if the form changed. Example: formCode is F0 with letters SE,
        /// and a ticked, tagged Add is visited whose parent has Tag F1. SE is saved for F0, and F1
        /// then starts with SA.
        /// </summary>
        private void visitChildNode(TreeNode ChildNodes)
        {
            // Reached through recursion for unticked children of a ticked node. Such a node adds
            // only the show letter for its parent's form, never an action letter, and then
            // descends.
            if (ChildNodes.Checked == false && ChildNodes.Parent.Checked == true)
            {
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    FlushPendingRights(ChildNodes.Parent.Tag.ToString());
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index;

                    #region SHOW
                    // S is added at most once per form, because the string is cleared whenever the
                    // form changes.
                    if (!strUserRights.Contains('S'))
                        strUserRights += "S";
                    #endregion

                    //Display the child nodes of input TreeView.
                    for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                    {
                        try
                        {
                            if (ChildNodes.Tag != null)
                            {
                                // A second flush, keyed on this node's own Tag. If that Tag
                                // differs from the current form, the pending letters are saved
                                // under the current form before the child is visited.
                                if (formCode != null && formCode != ChildNodes.Tag.ToString())
                                {
                                    if (strUserRights != "")
                                    {
                                        ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                                        ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);

                                        strUserRights = "";
                                    }
                                }
                            }

                            visitChildNode(ChildNodes.Nodes[i]);
                        }
                        catch (Exception ex)
                        {
                            string exc = ex.Message.ToString();
                            // Rethrown so InsertAllNodes can turn the error into a false result.
                            throw;
                        }
                    }
                }
            }

            // Each ticked action node appends one letter to the rights of the current form: A add,
            // E edit, D delete, P print, T settings, X export, B bill series and Blocked. Logo
            // appends S, so on reload it depends only on the show right. For example, ticking
            // Add and Print under a form gives "SAP".
            if (ChildNodes.Checked == true)
            {
                // Only a tagged node switches the form; an untagged ticked node adds its letter to
                // whatever form is current.
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    FlushPendingRights(ChildNodes.Parent.Tag.ToString());
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index;

                    #region SHOW
                    if (!strUserRights.Contains('S'))
                        strUserRights += "S";
                    #endregion
                }

                #region ADD
                // Text is compared exactly, and only the first match adds a letter, so each node
                // contributes at most one action letter.
                if (ChildNodes.Text == "Add")
                {
                    strUserRights += "A";
                }
                #endregion

                #region EDIT
                else if (ChildNodes.Text == "Edit")
                {
                    strUserRights += "E";
                }
                #endregion

                #region DELETE
                else if (ChildNodes.Text == "Delete")
                {
                    strUserRights += "D";
                }   // Delete
                #endregion

                #region Print
                else if (ChildNodes.Text == "Print")
                {
                    strUserRights += "P";
                }   // Print
                #endregion

                #region SETTINGS
                else if (ChildNodes.Text == "Settings")
                {
                    strUserRights += "T";
                }
                #endregion

                #region Exports
                else if (ChildNodes.Text == "Export")
                {
                    strUserRights += "X";
                }   // Export
                #endregion

                #region Report Logo
                else if (ChildNodes.Text == "Logo")
                {
                    strUserRights += "S";
                }   // Report Logo
                #endregion

                #region Bill Discount rights
                else if (ChildNodes.Text == "Blocked")
                {
                    strUserRights += "B";
                }   // Bill Discount rights
                #endregion

                #region BillSeries
                else if (ChildNodes.Tag.ToString() == "FS00014")
                {
                    // Reached only when the Text matched none of the titles above. This check
                    // reads the node's own Tag, not its parent's.
                    strUserRights += "B";
                }   // BillSeries
                #endregion

                //Display the child nodes of input TreeView.
                for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                {
                    try
                    {
                        if (ChildNodes.Tag != null)
                        {
                            // Same flush as in the unticked branch, run before each child is
                            // visited.
                            if (formCode != null && formCode != ChildNodes.Tag.ToString())
                            {
                                if (strUserRights != "")
                                {
                                    ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                                    ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);

                                    strUserRights = "";
                                }
                            }
                        }

                        visitChildNode(ChildNodes.Nodes[i]);
                    }
                    catch (Exception ex)
                    {
                        string exc = ex.Message.ToString();
                        throw;
                    }
                }
            }
        }   // visitChildNode

        /// <summary>
        /// Saves the pending letters under formCode and clears them, but only when a previous form
        /// exists, differs from nextFormCode and has letters. It is called before formCode is
        /// reassigned, so letters of two forms never share one saved row. Example: with formCode F0
        /// and letters SAP, a next form of F1 saves SAP for F0, while a next form of F0 does
        /// nothing.
        /// </summary>
        private void FlushPendingRights(string nextFormCode)
        {
            if (formCode != null && formCode != nextFormCode && strUserRights != "")
            {
                ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                strUserRights = "";
            }
        }   // FlushPendingRights

        /// <summary>
        /// Shows dsUserrights in the tree by visiting every root recursively. An exception stops
        /// the walk without a message.
        /// </summary>
        private void loadAllNodes(TreeView treeView)
        {
            try
            {
                TreeNodeCollection nodes = treeView.Nodes;
                for (int n = 0; n < treeView.Nodes.Count; n++)
                {
                    loadNodeRecursive(treeView.Nodes[n]);
                }
            }
            catch (Exception ex)
            {

            }
        }   // loadAllNodes

        /// <summary>
        /// Unticks the node, ticks it again if dsUserrights grants the right its Text stands for,
        /// and then recurses into all its children.
        /// </summary>
        private void loadNodeRecursive(TreeNode treeNode)
        {
            try
            {
                // Unticking first means that a node matching no branch below stays unticked, so
                // ticks left from a previously shown type are cleared.
                treeNode.Checked = false;

                #region ADD
                // Action nodes read the form code from their parent's Tag, so they must sit under
                // a tagged node. Otherwise the exception is swallowed and this node's subtree is
                // skipped.
                if (treeNode.Text == "Add")
                    treeNode.Checked = isAddRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region EDIT
                else if (treeNode.Text == "Edit")
                    treeNode.Checked = isEditRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region DELETE
                else if (treeNode.Text == "Delete")
                    treeNode.Checked = isDeleteRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region PRINT
                else if (treeNode.Text == "Print")
                    treeNode.Checked = isPrintRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region SETTINGS
                else if (treeNode.Text == "Settings")
                    treeNode.Checked = isSettingsRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region EXPORT
                else if (treeNode.Text == "Export")
                    treeNode.Checked = isExportRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region SHOW
                else if (treeNode.Text == "Show")
                    treeNode.Checked = isShowRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region LOGO
                else if (treeNode.Text == "Logo")
                    treeNode.Checked = isShowRight(treeNode.Parent.Tag.ToString());
                #endregion

                #region BLOCKED
                else if (treeNode.Text.ToString() == "Blocked")
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                #endregion

                #region BLOCKED
                else if (treeNode.Text.ToString() == "Bill Format")
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                #endregion

                #region BLOCKED
                else if (treeNode.Text.ToString().ToUpper().Contains("BILL SERIES"))
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                #endregion

                #region FORM
                else if (treeNode.Tag != null && treeNode.Tag.ToString() != "")
                    treeNode.Checked = isShowRight(treeNode.Tag.ToString());
                #endregion

                // Children are set after their parent. A child ticked here therefore ticks the
                // parent again through trUserRights_AfterCheck, even if the parent's own lookup
                // returned false.
                for (int n = 0; n < treeNode.Nodes.Count; n++)
                {
                    loadNodeRecursive(treeNode.Nodes[n]);
                }
            }
            catch (Exception ex)
            {

            }
        }   // loadNodeRecursive

        /// <summary>
        /// Scans every row of the first table for this form code and returns true on the first row
        /// whose RightCode contains A. A form with several rows counts if any of them has the
        /// letter. For example, RightCode SAE grants Add and Edit but not Delete. A null
        /// dsUserrights or a missing column ends in false. The other isXRight methods differ only
        /// in the letter they look for: E, D, P, S, T, X or B.
        /// </summary>
        private bool isAddRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        // IndexOf with a char is case-sensitive, so a lowercase a would not count.
                        int cnt = strUserRights.IndexOf('A');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isAddRight

        private bool isEditRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('E');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isEditRight

        private bool isDeleteRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('D');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isDeleteRight

        private bool isPrintRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('P');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isPrintRight

        /// <summary>
        /// Used for Show and Logo action nodes, and for any other tagged node, where the node's own
        /// Tag is the form code.
        /// </summary>
        private bool isShowRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('S');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isShowRight

        private bool isSettingsRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('T');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isSettingsRight

        private bool isExportRight(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('X');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isExportRight

        /// <summary>
        /// Shared by the Blocked, Bill Format and Bill Series nodes in loadNodeRecursive. Under the
        /// same parent form, all three show ticked together whenever that form's code contains B.
        /// </summary>
        private bool isBlockDiscountRights(string FormCode)
        {
            try
            {
                foreach (System.Data.DataRow dataRow in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dataRow["RightCode"].ToString();
                    if (dataRow["FormCode"].ToString() == FormCode)
                    {
                        int cnt = strUserRights.IndexOf('B');
                        if (cnt != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }   // isBlockDiscountRights

        #endregion

        /// <summary>
        /// Loads the chosen type's rights and redraws the tree from them; an empty Text does
        /// nothing.
        /// </summary>
        private void cbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUser.Text != "")
            {
                ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                dsUserrights = new System.Data.DataSet();
                // The result replaces dsUserrights even when it is null, and in that case the tree
                // is left unchanged.
                dsUserrights = ClsUserright.LoadUserRights(cbUser.SelectedValue.ToString());
                if (dsUserrights != null)
                {
                    loadAllNodes(trUserRights);
                }
            }
        }   // cbUser_SelectedIndexChanged

        /// <summary>
        /// Fills the tree with another type's rights without saving; pressing Save then writes
        /// those ticks under the type chosen in cbUser. Afterwards dsUserrights holds the inherited
        /// rows, not cbUser's.
        /// </summary>
        private void btnInherit_Click(object sender, EventArgs e)
        {
            if (cbUserInherit.Text != "")
            {
                ZenbeVia.UserRights ClsUserright = new ZenbeVia.UserRights();
                if (ClsUserright.LoadUserRights(cbUserInherit.SelectedValue.ToString()) != null)
                {
                    dsUserrights = ClsUserright.LoadUserRights(cbUserInherit.SelectedValue.ToString());
                    loadAllNodes(trUserRights);
                }
            }
        }   // btnInherit_Click

        /// <summary>
        /// Ticking any node ticks its parent. When the parent changes, setting Checked in code
        /// raises AfterCheck for it, so the tick climbs toward the root. Unticking changes no other
        /// node.
        /// </summary>
        private void trUserRights_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = true;
            }
        }   // trUserRights_AfterCheck

        /// <summary>
        /// The inherit controls can be used only while chkInheritUser is ticked.
        /// </summary>
        private void chkLoadUser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInheritUser.Checked)
                gpInherit.Enabled = true;
            else
                gpInherit.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }   // btnClose_Click
    }
}
