/*
 * Manages two grids on the scheme form: one for multi-FOC product pairs and one for product
 * quantity limits, both read from and deleted in the database for the current
 * ZenbeVia.General.BRANCHID. Barcode Enter handlers resolve a typed barcode to a batch ID and
 * product through MBRANCHPRODUCTDETAILS, storing the batch in MultiFocProductBatchID or
 * MultiFocfREEProductBatchID and selecting the product combo. LoadMultiFoc fills
 * dgvMultiFOCDetails using the shared dgvMultiFOCRownumber counter, which
 * ClearMultiFOCControlls(true) must reset to 0 before rows are added. Removing a multi-FOC row, or
 * deleting quantity-limit rows through btndele_Click, runs a delete and then reloads the grid from
 * the database. LoadQtyLimit and LoadProductQtyLimitProductsForGrid both write into
 * dgvProductQtyLimit, but they fill different sets of cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using System.Timers;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Set Masters
        /// <summary>
        /// On Enter, scans the grid for a row whose cell 6 equals the typed text and asks for
        /// confirmation. Answering No lets the loop go on to the next matching row. Answering Yes
        /// ends the scan whether or not the delete succeeded, so at most one row is deleted per key
        /// press.
        /// </summary>
        private void txtRemoveMFoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {

                    for (int i = 0; i < dgvMultiFOCDetails.Rows.Count; i++)
                    {
                        // LoadMultiFoc writes "Remove" into cell 8 of every row it adds, so an
                        // empty cell 8 marks the first row it did not fill, and the scan stops
                        // there.
                        if (dgvMultiFOCDetails.Rows[i].Cells[8].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                        // Cell 6 is filled from FMProdBarcode, so the text is compared with the
                        // free product's barcode.
                        if (dgvMultiFOCDetails.Rows[i].Cells[6].Value.ToString() == txtRemoveMFoc.Text)
                        {
                            // The row number shown is i + 1, the same one-based value that cell 0
                            // displays.
                            if (ZenbeVia.General.ShowMessageBox("Are You Sure!\nWant To Delete Mfoc Row No: " + (i + 1).ToString() + "",
                              "MultiFoc", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // Cell 3 holds ProductMFOCMASTID, the key passed to
                                // DeleteMultiFoc.
                                int mASTID = Convert.ToInt32(dgvMultiFOCDetails.Rows[i].Cells[3].FormattedValue.ToString());
                                if (DeleteMultiFoc(mASTID))
                                {
                                    // Reloading rebuilds every row from the table, so the grid
                                    // numbering closes up after the deleted row.
                                    LoadMultiFoc();
                                    txtRemoveMFoc.Text = "";
                                    txtRemoveMFoc.Focus();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Cannot Delete", "",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                break;
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox(ex.Message, "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }

            }
        }

        /// <summary>
        /// Checking the box switches to viewing saved rows; unchecking it returns the form to entry
        /// mode with an empty grid.
        /// </summary>
        private void chkLoadMFoc_CheckedChanged(object sender, EventArgs e)
        {
            LoadMultiFoc();
        }

        /// <summary>
        /// While the box is checked, reads this branch's multi-FOC rows newest first, by descending
        /// ProductMFOCMASTID. If none exist, the grid and the enabled state of the controls are
        /// left as they were. While unchecked, re-enables the entry groups and save button,
        /// disables the remove box and clears everything.
        /// </summary>
        private void LoadMultiFoc()
        {
            try
            {
                if (chkLoadMFoc.Checked)
                {

                    Object[,] arguments = {
                    { "@BRANCHID"       , ZenbeVia.General.BRANCHID }
                                      };

                    DataSet ds = new DataSet();

                    ds = ZenbeVia.DB.ExecuteQuery("SELECT * FROM mtbProductMFOC WHERE BRANCHID=" + ZenbeVia.General.BRANCHID + " ORDER BY ProductMFOCMASTID Desc");

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Clearing first empties the grid and resets dgvMultiFOCRownumber to 0, so
                        // the counter indexes exactly the row that Rows.Add just created.
                        ClearMultiFOCControlls(true);
                        // Saved rows can only be viewed or removed here, so the entry groups and
                        // save button are locked.
                        GrFreeDtls.Enabled = GrProductdts.Enabled = btnSaveMfoc.Enabled = false;
                        txtRemoveMFoc.Enabled = true;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {


                            // Example: for the third record, i is 2 and the counter is 2, so row 2
                            // is filled and cell 0 shows "3".
                            dgvMultiFOCDetails.Rows.Add(1);

                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Height = 45;

                            // Column layout: 0 position, 1 MProdBarcode, 2 MultiQuantity, 3 master
                            // ID, 4 FMultiQuantity, 5 MultiFocQtyUnitID, 6 FMProdBarcode, 7 batch
                            // ID, 8 "Remove", 9 FMultiQuantityUnitID.
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[0].Value = (dgvMultiFOCRownumber + 1).ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[2].Value = ds.Tables[0].Rows[i]["MultiQuantity"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[7].Value = ds.Tables[0].Rows[i]["MBRANCHPRODUCTBATCHID"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[5].Value = ds.Tables[0].Rows[i]["MultiFocQtyUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[1].Value = ds.Tables[0].Rows[i]["MProdBarcode"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[3].Value = ds.Tables[0].Rows[i]["ProductMFOCMASTID"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[6].Value = ds.Tables[0].Rows[i]["FMProdBarcode"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[4].Value = ds.Tables[0].Rows[i]["FMultiQuantity"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[9].Value = ds.Tables[0].Rows[i]["FMultiQuantityUnitID"].ToString();
                            dgvMultiFOCDetails.Rows[dgvMultiFOCRownumber].Cells[8].Value = "Remove";
                            dgvMultiFOCRownumber++;
                        }
                    }

                }
                else
                {
                    GrFreeDtls.Enabled = GrProductdts.Enabled = btnSaveMfoc.Enabled = true;
                    txtRemoveMFoc.Enabled = false;
                    ClearMultiFOCControlls(true);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        private void btnloadQT_Click(object sender, System.EventArgs e)
        {
            LoadQtyLimit();

        }

        /// <summary>
        /// Reads this branch's quantity-limit master rows. For each one it queries the same table
        /// again by DEPTID, PRODCATID and branch, taking the names and limit from the first match.
        /// USERID, StartDate and the ID still come from the outer row. Grid rows are reused by
        /// index, so rows beyond the new count keep their old values. Any exception ends the load
        /// without a message.
        /// </summary>
        private void LoadQtyLimit()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                Int64 DEPTID = 0;
                Int64 PRODCATID = 0;
                Int64 GROUPID = 0;
                Object[,] arguments = {
                    { "@BRANCHID"          , ZenbeVia.General.BRANCHID }
                };



                ds = ZenbeVia.DB.ExecuteQuery("SELECT QuantityLimitMastID,DEPTID,PRODCATID,StartDate,USERID FROM ptbProductQuantityLimitMast WHERE BRANCHID=" + ZenbeVia.General.BRANCHID);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        DEPTID = Convert.ToInt64(ds.Tables[0].Rows[i]["DEPTID"]);
                        PRODCATID = Convert.ToInt64(ds.Tables[0].Rows[i]["PRODCATID"]);

                        // If two master rows share a department and category, both grid rows show
                        // the names and LMTQTY of whichever row this query returns first.
                        ds1 = ZenbeVia.DB.ExecuteQuery("SELECT QuantityLimitMastID,DEPTID,DEPTCNAME,PRODCATID,CATEGORYNAME,GROUPID,GROUPNAME,SCHEMEFORDEPT,SCHEMEFORPRODCATEGORY,SCHEMEFORPRODGRP,SCHEMEFORBARCODE,LMTBARCODE,LMTQTY FROM ptbProductQuantityLimitMast WHERE DEPTID=" + DEPTID + " AND PRODCATID=" + PRODCATID + " AND BRANCHID=" + ZenbeVia.General.BRANCHID);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // Adds a row only when the grid is short. Example: with 2 existing
                            // rows and i = 2, one row is added; with 5 existing rows, row 2 is
                            // overwritten instead.
                            if (!(i < dgvProductQtyLimit.Rows.Count))
                            {
                                dgvProductQtyLimit.Rows.Add();
                            }


                            dgvProductQtyLimit.Rows[i].Height = 45;

                            dgvProductQtyLimit.Rows[i].Cells[2].Value = ds1.Tables[0].Rows[0]["DEPTCNAME"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[3].Value = ds1.Tables[0].Rows[0]["CATEGORYNAME"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[4].Value = ds1.Tables[0].Rows[0]["LMTQTY"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[5].Value = ds1.Tables[0].Rows[0]["GROUPNAME"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[6].Value = ds.Tables[0].Rows[i]["USERID"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[7].Value = ds.Tables[0].Rows[i]["StartDate"].ToString();
                            dgvProductQtyLimit.Rows[i].Cells[9].Value = "Delete";
                            // Cell 12 holds the one-based position of the row.
                            dgvProductQtyLimit.Rows[i].Cells[12].Value = (i + 1).ToString();
                            dgvProductQtyLimit.Rows[i].Cells[10].Value = ds.Tables[0].Rows[i]["QuantityLimitMastID"].ToString();

                            // The delete-all option becomes available only after at least one row
                            // has loaded.
                            chkdeleteQtyLimit.Enabled = true;

                        }

                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// When the checkbox is checked, asks once and then deletes details for the ID in cell 10
        /// of every grid row, then reloads. Otherwise it deletes only for the current row, and
        /// reloads even if the answer is No. Exceptions are swallowed silently.
        /// </summary>
        private void btndele_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                Int32 qtylimitid;
                if (chkdeleteQtyLimit.Checked)
                {
                    if (ZenbeVia.General.ShowMessageBox("Do you want to delete All rows?", "Delete QtyLimitRows!",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow row in dgvProductQtyLimit.Rows)
                        {
                            // Convert.ToInt32 turns a null cell into 0, so rows whose cell 10 was
                            // never set produce a delete with ID 0.
                            qtylimitid = Convert.ToInt32(row.Cells[10].Value);
                            ds = ZenbeVia.DB.ExecuteQuery("DELETE FROM ptbProductQuantityLimitDetails WHERE QuantityLimitID=" + qtylimitid + " AND BRANCHID=" + ZenbeVia.General.BRANCHID + "");

                        }

                        LoadQtyLimit();
                    }
                }
                else
                {
                    // Reads CurrentRow before asking, so with no current row the exception ends
                    // the handler before any prompt appears.
                    qtylimitid = Convert.ToInt32(dgvProductQtyLimit.CurrentRow.Cells[10].Value);
                    if (ZenbeVia.General.ShowMessageBox("Do you want to delete reocrd?", "Delete QtyLimitRows!",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        ds = ZenbeVia.DB.ExecuteQuery("DELETE FROM ptbProductQuantityLimitDetails WHERE QuantityLimitMastID=" + qtylimitid + " AND BRANCHID=" + ZenbeVia.General.BRANCHID + "");
                    }
                    LoadQtyLimit();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// With isAll true, clears the grid, the row counter, the main batch ID and the main
        /// product fields. The free-product fields and MultiFocfREEProductBatchID are cleared on
        /// every call, so the default false clears only the free side.
        /// </summary>
        private void ClearMultiFOCControlls(bool isAll = false)
        {
            if (isAll == true)
            {
                dgvMultiFOCDetails.ClearGridView();
                dgvMultiFOCDetails.Rows.Clear();
                dgvMultiFOCRownumber = 0;
                MultiFocProductBatchID = 0;

                // The quantity defaults back to 1 rather than to empty.
                txtQtyMFOC.Text = "1";
                txtbarcodeMFOC.Text = "";
                cbMultiUnits.SelectedValue = 1;

                cbProductMFOC.SelectedIndex = -1;
            }

            //FREE
            txtbarcodeFMFOC.Text = "";
            cbProductFMFOC.ResetText();
            txtQtyFMFOC.Text = "1";
            MultiFocfREEProductBatchID = 0;
        }

        /// <summary>
        /// On Enter, resets the free batch ID to 0 first, so a barcode that matches nothing leaves
        /// 0 instead of the previous product's batch. Only the first matching detail row is used.
        /// </summary>
        private void txtbarcodeFMFOC_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    MultiFocfREEProductBatchID = 0;
                    if (txtbarcodeFMFOC.Text != "" && txtbarcodeFMFOC.Text != null)
                    {
                        // Val greater than 0 skips empty or zero entries. Text that is not a whole
                        // number still reaches Convert.ToInt64, which throws, and the catch shows
                        // the error message.
                        if (ZenbeVia.General.Val(txtbarcodeFMFOC.Text) > 0)
                        {

                            DataSet ds1 = new DataSet();
                            ds1 = ZenbeVia.DB.ExecuteQuery("SELECT MBRANCHPRODUCTBATCHID,PRODID FROM MBRANCHPRODUCTDETAILS WHERE BARCODE = " + Convert.ToInt64(txtbarcodeFMFOC.Text) + "");
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                MultiFocfREEProductBatchID = Convert.ToInt64(ds1.Tables[0].Rows[0]["MBRANCHPRODUCTBATCHID"].ToString());
                                // Setting SelectedValue to PRODID selects the matching product in
                                // the free-product combo.
                                cbProductFMFOC.SelectedValue = Convert.ToInt64(ds1.Tables[0].Rows[0]["PRODID"].ToString());
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// Same lookup as the free-barcode handler, but it fills MultiFocProductBatchID and
        /// cbProductMFOC for the main product.
        /// </summary>
        private void txtbarcodeMFOC_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Resetting to 0 before the lookup keeps a failed lookup from leaving a stale
                    // batch ID.
                    MultiFocProductBatchID = 0;
                    if (txtbarcodeMFOC.Text != "" && txtbarcodeMFOC.Text != null)
                    {
                        if (ZenbeVia.General.Val(txtbarcodeMFOC.Text) > 0)
                        {

                            DataSet ds1 = new DataSet();
                            ds1 = ZenbeVia.DB.ExecuteQuery("SELECT MBRANCHPRODUCTBATCHID,PRODID FROM MBRANCHPRODUCTDETAILS WHERE BARCODE = " + Convert.ToInt64(txtbarcodeMFOC.Text) + "");
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                MultiFocProductBatchID = Convert.ToInt64(ds1.Tables[0].Rows[0]["MBRANCHPRODUCTBATCHID"].ToString());
                                cbProductMFOC.SelectedValue = Convert.ToInt64(ds1.Tables[0].Rows[0]["PRODID"].ToString());
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }


        /// <summary>
        /// Clears the grid, then asks USP_GETQUANTITYLIMIT for rows matching one filter chosen by
        /// the radio buttons. Because the grid was just cleared, row i is the row just added. Cells
        /// 7, 10 and 12 are not set here, unlike in LoadQtyLimit. An empty result shows a message
        /// and leaves the grid empty.
        /// </summary>
        private void LoadProductQtyLimitProductsForGrid()
        {
            try
            {
                dgvProductQtyLimit.ClearGridView();
                dgvProductQtyLimit.Rows.Clear();
                Int64 DEPTID = -1;
                Int64 REPTCATID = -1;
                Int64 GROUPID = -1;
                string LMT = "";
                bool bcode = false;


                // The radio buttons are checked in a fixed order (category, group, section,
                // barcode), so only the first checked one supplies a filter.
                if (rbCategory.Checked)
                {
                    REPTCATID = Convert.ToInt64(cbCategory.SelectedValue);

                }
                else if (rbGroup.Checked)
                {
                    GROUPID = Convert.ToInt64(cbProductGroup.SelectedValue);
                }
                else if (rbSection.Checked)
                {
                    DEPTID = Convert.ToInt64(cbQtyDept.SelectedValue);

                }
                else if (rbBarcode.Checked)
                {
                    bcode = true;
                    LMT = txtQtyLmtBarcode.Text;

                }


                // Filters that were not chosen stay at -1. In barcode mode the barcode text goes
                // in @LMTQTY and @rbbarcode is true.
                Object[,] arguments = {
                   { "@BRANCHID"               , ZenbeVia.General.BRANCHID }  ,
                    { "@DEPTID"                , DEPTID }  ,
                    { "@PRODCATID"             , REPTCATID }  ,
                    { "@GROUPID"               , GROUPID }  ,
                    { "@LMTQTY"                , LMT }  ,
                    { "@rbbarcode"            , bcode }

                };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_GETQUANTITYLIMIT", arguments);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Entry controls are cleared only when rows were found, so a search with no
                    // results keeps what the user typed.
                    ClearQtyLimitControlls();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvProductQtyLimit.Rows.Add(1);

                        dgvProductQtyLimit.Rows[i].Height = 45;
                        dgvProductQtyLimit.Rows[i].Cells[0].Value = (i + 1).ToString();
                        dgvProductQtyLimit.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["DEPTCNAME"].ToString();
                        dgvProductQtyLimit.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["CATEGORYNAME"].ToString();
                        dgvProductQtyLimit.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i]["LMTQTY"].ToString();
                        dgvProductQtyLimit.Rows[i].Cells[5].Value = ds.Tables[0].Rows[i]["GROUPNAME"].ToString();
                        dgvProductQtyLimit.Rows[i].Cells[6].Value = ds.Tables[0].Rows[i]["USERID"].ToString();
                        dgvProductQtyLimit.Rows[i].Cells[9].Value = "Delete";
                        // After the loop Rownumber equals the number of rows loaded; for example,
                        // 4 rows leave it at 4.
                        Rownumber = i + 1;
                    }

                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(" No Product Found", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }

        }


        #endregion


    }

}
