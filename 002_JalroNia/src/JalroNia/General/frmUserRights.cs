/*
 * Edits which actions each user type may perform on each form, shown as a checkable tree. Choosing
 * a type in cbUser loads its rows into dsUserrights, and loadAllNodes walks the tree checking each
 * node whose letter appears in RIGHT_FLAG for the matching form code; btnInherit_Click loads
 * another type's rows the same way. The bulk checkboxes store a mode in SelectType and then walk
 * the tree through SelectNodeRecursive. Saving deletes the selected type's rights, then
 * visitChildNode turns checked nodes into letter strings in strUserRights, which
 * FlushPendingRights and InsertAllNodes write out one form code at a time.
 */
using Dapper;
using ZenbeVia;
using ValraTo.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace JalroNia.General
{
    public partial class frmUserRights : ZenbeVia.Windows.Forms.Form
    {
        public int f = 0;
        /// <summary>
        /// Mode string set by each bulk checkbox handler just before SelectAllNodes runs;
        /// SelectNodeRecursive compares it against fixed literals, so a value matching none of them
        /// changes no node but still walks the whole tree.
        /// </summary>
        private string SelectType;
        /// <summary>
        /// Pending rights letters for formCode while saving, e.g. "SAE"; the isXRight lookups also
        /// overwrite it with each scanned row's RIGHT_FLAG, which is why btnSave_Click clears it
        /// before the walk.
        /// </summary>
        private string strUserRights = "";
        /// <summary>
        /// Index within its parent of the last tagged node visited; it is passed to Save together
        /// with formCode and strUserRights.
        /// </summary>
        private long TreeNodeIndex;
        /// <summary>
        /// Form code that the pending strUserRights belongs to, taken from the Tag of a tagged
        /// node's parent; it stays null until the first tagged node is visited, which keeps
        /// FlushPendingRights from saving before any form is known.
        /// </summary>
        private string formCode;
        /// <summary>
        /// Rights rows for the type being shown; every lookup reads Tables[0] through its FORM_CODE
        /// and RIGHT_FLAG columns.
        /// </summary>
        private DataSet dsUserrights;
        private UserRights ClsUserright;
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

        /// <summary>
        /// Both combo boxes are filled by the same user type loader, so a type chosen in
        /// cbUserInherit can be copied onto one chosen in cbUser; the SelectedValue of each is the
        /// key passed to LoadUserRights, Delete and Save.
        /// </summary>
        public frmUserRights()
        {
            InitializeComponent();
            UserTypes uType = new UserTypes();
            uType.LoadUserTypesToDropdown(ref cbUser);
            uType.LoadUserTypesToDropdown(ref cbUserInherit);
        }
        /// <summary>
        /// Starts a SelectNodeRecursive walk from every root node; an exception ends the walk
        /// silently, leaving the nodes already visited changed.
        /// </summary>
        private void SelectAllNodes(System.Windows.Forms.TreeView treeView)
        {
            try
            {
                System.Windows.Forms.TreeNodeCollection nodes = treeView.Nodes;
                foreach (System.Windows.Forms.TreeNode aNode in nodes)
                {
                    SelectNodeRecursive(aNode);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Applies the current SelectType to one node and then to all its descendants. Action modes
        /// compare the node's Text literally, so "AddsAll" only touches nodes titled Add, while
        /// "ShowAll" touches only nodes that have children. Changing Checked here raises
        /// AfterCheck, so checking any node also checks its ancestors.
        /// </summary>
        private void SelectNodeRecursive(System.Windows.Forms.TreeNode treeNode)
        {
            try
            {


                if (SelectType == "SelectAll")
                    treeNode.Checked = this.chkSelectAll.Checked;
                else if (SelectType == "ShowAll")
                {
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = this.chkShowAll.Checked;
                    int count = treeNode.Index;
                }
                else if (SelectType == "AddsAll")
                {
                    if (treeNode.Text == "Add")
                        treeNode.Checked = this.chkAllAdds.Checked;
                }
                else if (SelectType == "Edits")
                {
                    if (treeNode.Text == "Edit")
                        treeNode.Checked = this.chkAllEdits.Checked;
                }
                else if (SelectType == "Deletes")
                {
                    if (treeNode.Text == "Delete")
                        treeNode.Checked = this.chkAllDeletes.Checked;
                }
                else if (SelectType == "Prints")
                {
                    if (treeNode.Text == "Print")
                        treeNode.Checked = this.chkAllPrints.Checked;
                }
                else if (SelectType == "Settings")
                {
                    if (treeNode.Text == "Settings")
                        treeNode.Checked = this.chkAllSettings.Checked;
                }
                else if (SelectType == "Exports")
                {
                    if (treeNode.Text == "Exports")
                        treeNode.Checked = this.chkAllExports.Checked;
                }
                else if (SelectType == "UnSelect")
                {
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = false;
                }

                // Recursion visits every child whether or not this node matched, so matching nodes
                // at any depth are reached.
                foreach (System.Windows.Forms.TreeNode tn in treeNode.Nodes)
                {
                    SelectNodeRecursive(tn);
                }


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Walks the tree in SelectAll mode, checking or unchecking every node, then copies its own
        /// state to the seven other bulk boxes. Setting those boxes raises CheckedChanged only for
        /// boxes whose state actually changes, and each then runs its own walk if a handler is
        /// attached.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "SelectAll";
            SelectAllNodes(this.trUserRights);
            if (this.chkSelectAll.Checked)
            {
                this.chkShowAll.Checked = true;
                this.chkAllAdds.Checked = true;
                this.chkAllEdits.Checked = true;
                this.chkAllDeletes.Checked = true;
                this.chkAllPrints.Checked = true;
                this.chkAllExports.Checked = true;
                this.chkAllSettings.Checked = true;
            }
            else
            {
                this.chkShowAll.Checked = false;
                this.chkAllAdds.Checked = false;
                this.chkAllEdits.Checked = false;
                this.chkAllDeletes.Checked = false;
                this.chkAllPrints.Checked = false;
                this.chkAllExports.Checked = false;
                this.chkAllSettings.Checked = false;
            }
        }
        /// <summary>
        /// Checks or unchecks only nodes that have children, leaving leaf nodes as they are.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "ShowAll";
            SelectAllNodes(this.trUserRights);
        }
        /// <summary>
        /// Each handler from here on sets its own mode and rewalks the whole tree; only nodes whose
        /// Text equals that mode's literal follow the box's state.
        /// </summary>
        private void chkAllAdds_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "AddsAll";
            SelectAllNodes(this.trUserRights);
        }
        private void chkAllPrints_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Prints";
            SelectAllNodes(this.trUserRights);
        }
        private void chkAllEdits_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Edits";
            SelectAllNodes(this.trUserRights);
        }
        private void chkAllSettings_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Settings";
            SelectAllNodes(this.trUserRights);
        }
        private void chkAllDeletes_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Deletes";
            SelectAllNodes(this.trUserRights);
        }
        /// <summary>
        /// Matches nodes titled Exports; the save and load walks compare against the same literal
        /// for the export letter.
        /// </summary>
        private void chkAllExports_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Exports";
            SelectAllNodes(this.trUserRights);
        }
        /// <summary>
        /// Replaces the selected type's rights: every stored row for cbUser's value is deleted
        /// first, so the walk only has to add rows for checked nodes. If the walk then fails, rows
        /// saved before the failure remain and the error box is shown. A null SelectedValue throws
        /// here and is reported by the catch.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                UserRights uRights = new UserRights();
                uRights.Delete(cbUser.SelectedValue.ToString());
                // Clears letters left behind by the isXRight lookups during loading, which would
                // otherwise be prefixed to the first saved form.
                strUserRights = "";
                if (InsertAllNodes(this.trUserRights))
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Rights Not Updated...", "Briterel ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                // Runs only when every Save succeeded, since the failure branch returns first.
                UserRights.LoadUserRightsByUserType();
                System.Windows.Forms.MessageBox.Show("Rights Updated Sucessfully...", "Briterel ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(ex.Message, "Briterel ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Visits each checked child of each checked root in trUserRights and hands it to
        /// visitChildNode, which saves each form as the form code changes. Unchecked roots are
        /// skipped entirely, so none of their descendants are saved. Any exception from a Save or
        /// from the walk makes it return false.
        /// </summary>
        private bool InsertAllNodes(System.Windows.Forms.TreeView treeView)
        {
            try
            {
                System.Windows.Forms.TreeNode treeNode = new System.Windows.Forms.TreeNode();

                for (int i = 0; i < trUserRights.Nodes.Count; i++)
                {
                    treeNode = trUserRights.Nodes[i];

                    if (treeNode.Checked)
                    {
                        for (int j = 0; j < treeNode.Nodes.Count; j++)
                        {
                            if (treeNode.Nodes[j].Checked)
                                visitChildNode(treeNode.Nodes[j]);
                        }
                    }
                }

                // visitChildNode only saves when the form code changes, so the letters of the last
                // form visited are still pending here and are written now.
                if (strUserRights != "")
                {
                    ClsUserright = new UserRights();
                    ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                    strUserRights = "";
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Turns one node and its subtree into rights letters for the form code taken from a tagged
        /// node's parent. A tagged node sets formCode and adds S once; an untagged action node only
        /// appends its letter, so that letter goes to whichever form code was set last. Before each
        /// child is visited, letters pending for a form code other than this node's Tag are saved
        /// and cleared.
        /// </summary>
        private void visitChildNode(System.Windows.Forms.TreeNode ChildNodes)
        {
            // Reached for an unchecked descendant under a checked parent, since InsertAllNodes
            // passes only checked nodes but the recursion below passes every child. A tagged node
            // here still grants S to its parent's form code and the walk continues into its
            // children.
            if (!ChildNodes.Checked && ChildNodes.Parent.Checked)
            {
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    FlushPendingRights(ChildNodes.Parent.Tag.ToString());
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index;
                    // The Contains check keeps S to one occurrence in the pending string even when
                    // several tagged nodes share a form code.
                    if (!strUserRights.Contains('S'))
                        strUserRights += "S";
                    for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                    {
                        try
                        {
                            if ((ChildNodes.Tag != null))
                            {
                                if (formCode != null)
                                {
                                    if (formCode != ChildNodes.Tag.ToString())
                                    {

                                        if (strUserRights != "")
                                        {
                                            UserRights ClsUserright = new UserRights();
                                            ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                                            strUserRights = "";
                                        }
                                    }
                                }
                            }
                            visitChildNode(ChildNodes.Nodes[i]);
                        }
                        catch (Exception err)
                        {
                            // A failure in one child ends the walk, and the save reports it.
                            err.Message.ToString();
                            throw;
                        }
                    }
                }
            }

            // Example: a checked node with a Tag, parent Tag "P" and Text "Rights" gives formCode
            // "P" and strUserRights "SR"; if the node's own Tag is not "P", "SR" is saved under
            // "P" and cleared before its first child is visited.
            if (ChildNodes.Checked)
            {
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    FlushPendingRights(ChildNodes.Parent.Tag.ToString());
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index; 
                    if (!strUserRights.Contains('S'))
                        strUserRights += "S";
                }

                // The letter is chosen by the first matching text, compared against translated
                // texts or fixed literals; a checked node matching none appends nothing unless its
                // Tag is frmCustomerInvoice.
                if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(11))
                {
                    strUserRights += "E";
                }
                else if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(3))
                {
                    strUserRights += "A";
                }

                else if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(64))
                {
                    strUserRights += "D";
                }
                else if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(406))
                {
                    strUserRights += "P";
                }
                else if (ChildNodes.Text == "Exports")
                {
                    strUserRights += "X";
                }
				else if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(667))
                {
                    strUserRights += "B";
                }
				else if (ChildNodes.Text == ZenbeVia.MultiLang.GetLangText(657))
                {
                    strUserRights += "M";
                }
                else if (ChildNodes.Text == "Delete W/o Permission")
                {
                    strUserRights += "W";
                }
                else if (ChildNodes.Text == "Rights")
                {
                    strUserRights += "R";
                }
                else if (ChildNodes.Tag.ToString() == "frmCustomerInvoice")
                {
                    // This S is appended without the Contains check, so the pending string can
                    // hold S twice.
                    strUserRights += "S";
                }
                // Children are walked only after letters pending for a different form code have
                // been saved, as in the unchecked branch above.
                for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                {
                    //Verify with the formcode is equal.
                    try
                    {
                        if ((ChildNodes.Tag != null))
                        {
                            if (formCode != null)
                            {
                                if (formCode != ChildNodes.Tag.ToString())
                                {

                                    if (strUserRights != "")
                                    {
                                        UserRights ClsUserright = new UserRights();
                                        ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                                        strUserRights = "";
                                    }
                                }
                            }
                        }
                        visitChildNode(ChildNodes.Nodes[i]);
                    }
                    catch (Exception err)
                    {
                        err.Message.ToString();
                        // Rethrowing lets the failure reach InsertAllNodes, which returns false so
                        // the save reports it.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Saves and clears the pending letters when the walk moves to a different form code, so
        /// the letters collected for one form are written before the next form's begin. Nothing is
        /// saved while formCode is still null, when the code is unchanged, or when nothing is
        /// pending.
        /// </summary>
        private void FlushPendingRights(string nextFormCode)
        {
            if (formCode != null && formCode != nextFormCode && strUserRights != "")
            {
                UserRights ClsUserright = new UserRights();
                ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                strUserRights = "";
            }
        }
        /// <summary>
        /// Refreshes every node from dsUserrights, root by root; an exception stops the refresh
        /// silently and leaves later roots as they were.
        /// </summary>
        private void loadAllNodes(System.Windows.Forms.TreeView treeView)
        {
            try
            {
                System.Windows.Forms.TreeNodeCollection nodes = treeView.Nodes;
                for (int i = 0; i < treeView.Nodes.Count; i++)
                {
                    loadNodeRecursive(treeView.Nodes[i]);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unchecks the node first so that anything without a matching right ends unchecked, then
        /// checks it from dsUserrights: an action node is looked up by its Text against the
        /// parent's Tag, and any other tagged node by the S letter on its own Tag. Checking raises
        /// AfterCheck, which checks the parent, so a parent set false here becomes checked again
        /// when any child is granted.
        /// </summary>
        private void loadNodeRecursive(System.Windows.Forms.TreeNode treeNode)
        {
            try
            {
                treeNode.Checked = false;

                // Texts are compared in order and the first match wins; the last text comparison
                // upper-cases the node text and tests containment rather than equality.
                if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(11))
                    treeNode.Checked = isAddRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(3))
                    treeNode.Checked = isEditRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(64))
                    treeNode.Checked = isDeleteRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(406))
                    treeNode.Checked = isPrintRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(591))
                    treeNode.Checked = isSettingsRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Exports")
                    treeNode.Checked = isExportRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(618))
                    treeNode.Checked = isShowRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == ZenbeVia.MultiLang.GetLangText(413))
                    treeNode.Checked = isShowRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text.ToString() == ZenbeVia.MultiLang.GetLangText(667))
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text.ToString() == ZenbeVia.MultiLang.GetLangText(657))
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text.ToString().ToUpper().Contains(ZenbeVia.MultiLang.GetLangText(666)))
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                else if (treeNode.Tag != null && treeNode.Tag.ToString() != "")
                    treeNode.Checked = isShowRight(treeNode.Tag.ToString());

                // Children are processed after their parent, so a granted child rechecks the
                // parent after the parent's own lookup.
                for (int i = 0; i < treeNode.Nodes.Count; i++)
                {
                    loadNodeRecursive(treeNode.Nodes[i]);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true if any row whose FORM_CODE equals FormCode has an A in RIGHT_FLAG; with a
        /// row ("F1", "SAE") the call with "F1" finds A at index 1 and returns true, while
        /// isDeleteRight("F1") gets -1 and returns false. A null dsUserrights, a missing table or
        /// column, or no matching row gives false. Each scanned row's flag is left in
        /// strUserRights.
        /// </summary>
        private bool isAddRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('A');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same scan as isAddRight for the letter E; when one form has several rows, any row
        /// holding the letter counts.
        /// </summary>
        private bool isEditRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('E');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same scan for the letter D.
        /// </summary>
        private bool isDeleteRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('D');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same scan for the letter P.
        /// </summary>
        private bool isPrintRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('P');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Same scan for the letter S; loadNodeRecursive uses it both for a node's own Tag and, for
        /// two specific translated texts, for the parent's Tag.
        /// </summary>
        private bool isShowRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('S');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same scan for the letter T.
        /// </summary>
        private bool isSettingsRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('T');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Same scan for the letter X.
        /// </summary>
        private bool isExportRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('X');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Same scan for the letter B; three different node texts in loadNodeRecursive map onto
        /// this one lookup.
        /// </summary>
        private bool isBlockDiscountRights(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["RIGHT_FLAG"].ToString();
                    if (dr["FORM_CODE"].ToString() == FormCode)
                    {
                        int count = strUserRights.IndexOf('B');
                        if (count != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Clearing the selection leaves the tree unloaded until a type is picked; with no user
        /// types the save button is disabled, since saving needs cbUser's value.
        /// </summary>
        private void frmUserRights_Load(object sender, EventArgs e)
        {
            cbUser.SelectedIndex = -1;
            if (cbUser.Items.Count == 0)
                btnSave.Enabled = false;
        }
        /// <summary>
        /// Loads rights only when a type is shown, so the cleared selection from the load handler
        /// runs no query. A null result leaves the tree as it was.
        /// </summary>
        private void cbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUser.Text != "")
            {
                UserRights uRights = new UserRights();
                dsUserrights = new DataSet();
                dsUserrights = uRights.LoadUserRights(cbUser.SelectedValue.ToString());
                if (dsUserrights != null)
                {
                    loadAllNodes(this.trUserRights);
                }
            }
        }
        /// <summary>
        /// Shows another type's rights in the tree without changing cbUser, so the next save stores
        /// them under cbUser's type. The first LoadUserRights call only tests for null; the result
        /// of the second call is the one displayed.
        /// </summary>
        private void btnInherit_Click(object sender, EventArgs e)
        {
            if (cbUserInherit.Text != "")
            {
                UserRights uRights = new UserRights();
                if (uRights.LoadUserRights(cbUserInherit.SelectedValue.ToString()) != null)
                {
                    dsUserrights = uRights.LoadUserRights(cbUserInherit.SelectedValue.ToString());
                    loadAllNodes(this.trUserRights);
                }
            }
        }
        /// <summary>
        /// Checking a node checks its parent, and that change raises AfterCheck again for the
        /// parent, so all ancestors become checked. Unchecking does nothing here, so a parent can
        /// stay checked with no checked children.
        /// </summary>
        private void trUserRights_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = true;
            }
        }
        /// <summary>
        /// Enables the inherit group only while chkInheritUser is checked.
        /// </summary>
        private void chkLoadUser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInheritUser.Checked)
                this.gpInherit.Enabled = true;
            else
                this.gpInherit.Enabled = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void trUserRights_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
