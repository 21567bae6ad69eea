/*
 * Sets up the global user rights form when it loads and releases its resources on dispose. The
 * load handler clears the user selection and disables saving when the user list is empty. For two
 * specific product version strings, it then builds a table of flags and node names and passes it
 * to RemoveNodeByName, which hides those entries from the rights tree. Other versions leave the
 * tree as it is.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Collections.Generic;
using System.Linq;

namespace JalroNia.General
{
    public partial class frmUserRightsGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void frmUserRightsGlobal_Load(object sender, EventArgs e)
        {
            // Leaves no user selected at start, so the rights shown do not yet belong to any user.
            cbUser.SelectedIndex = -1;
            // With no users to choose from, there is nothing to save rights for, so the Save
            // button stays off.
            if (cbUser.Items.Count == 0)
                btnSave.Enabled = false;
            string pSoftwareVersion = ZenbeVia.General.PRODUCTVERSION;
            // Only the two version strings listed below prune the tree; any other value falls
            // through and keeps every node.
            switch (pSoftwareVersion)
            {
                case "9.24.05.2024":
                case "9.24.09.2024":
                    try
                    {
                        // Each tuple is a tree, a flag and a node name; only entries whose flag is
                        // false are removed.
                        var nodesInfo = new (TreeView, bool, string)[]
                        {
                            (trUserRights, false, "tnCOM0310"),
                            (trUserRights, false, "tnCOM0325"),
                            (trUserRights, false, "tnCOM0335"),
                            (trUserRights, false, "tnCOM0405"),
                            (trUserRights, false, "tnCOM0510"),
                            (trUserRights, false, "tnCOM0520"),
                            (trUserRights,false, "tnCOM0605"),
                            (trUserRights,false, "tnCOM0610"),
                            (trUserRights,false, "tnCOM0615"),
                            (trUserRights,false, "tnCOM0705"),
                            (trUserRights,false, "tnCOM0710"),
                            (trUserRights,false, "tnCOM0712"),
                            (trUserRights,false, "tnCOM0715"),
                            (trUserRights,false, "tnCOM0715Grid"),
                            (trUserRights,false, "tnCOM0715DropDown"),
                            (trUserRights,false, "tnCOM0716"),
                            (trUserRights,false, "tnCOM0720"),
                            (trUserRights,false, "tnCOM0740"),
                            (trUserRights,false, "tnCOM0715QRAdd"),
                            (trUserRights,false, "tnCOM0720PrintQR"),
                            (trUserRights,false, "tnCOM0910"),
                            (trUserRights,false, "tnCOM1005"),
                            (trUserRights, false, "tnCOM1010_ADD"),
                            (trUserRights, false, "tnCOM1010_EDIT"),
                            (trUserRights, false, "tnCOM1010_VIEW"),
                            (trUserRights,false, "tnCOM1010"),
                            (trUserRights,false, "tnCOM1012"),
                            (trUserRights,false, "PartyMovementReminder"),
                            (trUserRights,false, "PartyMovementReminder"),
                            (trUserRights,false, "tnCOM1020"),
                            (trUserRights,false, "tnCOM1025_EWay"),
                            (trUserRights,false, "tnCOM1025"),
                            (trUserRights,false, "tnCOM1210"),
                            (trUserRights,false, "tnCOM1410")
                        };

                        // The flag and name columns come from the same array, so the two sequences
                        // have equal length and stay aligned by position.
                        RemoveNodeByName(trUserRights, nodesInfo.Select(x => x.Item2), nodesInfo.Select(x => x.Item3));
                    }
                    catch (Exception ex)
                    {
                        // This shows a fixed text rather than the exception detail; errors raised
                        // inside RemoveNodeByName are caught and reported there instead.
                        ZenbeVia.General.ShowMessageBox("Something Went wrong", "");
                    }

                    break;
            }

        }
        /// <summary>
        /// Pairs the i-th flag with the i-th name, for example (false, "tnCOM0310"), and collects
        /// every node whose name matches a false entry. Collection happens before removal so the
        /// tree is not changed while Find is still walking it.
        /// </summary>
        private void RemoveNodeByName(TreeView treeView, IEnumerable<bool> enabledStates, IEnumerable<string> subNodes)
        {
            try
            {
                // Create iterators for each parameter
                var enabledStatesEnumerator = enabledStates.GetEnumerator();
                // The loop stops as soon as either sequence runs out, so any extra items in the
                // longer one are ignored.
                var subNodesEnumerator = subNodes.GetEnumerator();
                var nodeList = new List<TreeNode>();
                // Loop through all parameters at the same time
                while (enabledStatesEnumerator.MoveNext() && subNodesEnumerator.MoveNext())
                {
                    // Retrieve current values of each parameter
                    var enabled = enabledStatesEnumerator.Current;
                    var subNode = subNodesEnumerator.Current;

                    // Only perform removal logic if the current enabled state is false
                    if (!enabled)
                    {
                        // Search for matching nodes in the TreeView and add them to a list
                        var matchingNodes = treeView.Nodes.Find(subNode, true);
                        // Find with true searches descendants at every depth, so matches may lie
                        // below the root level.
                        nodeList.AddRange(matchingNodes);
                    }
                }
                // Remove the collected nodes from the TreeView
                foreach (var node in nodeList)
                {
                    // Removal goes through the root node collection of the tree passed in.
                    treeView.Nodes.Remove(node);
                }
            }
            catch (Exception ex)
            {
                // The failure is shown to the user and not rethrown, so the form keeps loading.
                ZenbeVia.General.ShowMessageBox(ex.Message, "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the base form can release its own handles.
            base.Dispose(disposing);
        }
    }

}
