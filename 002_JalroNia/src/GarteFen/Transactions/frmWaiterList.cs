/*
 * Shows the current branch's waiters as a grid of touch buttons and hands the chosen one back to
 * the form that opened it. LoadWaiterList fetches rows through a stored procedure, and LoadWaiters
 * turns each into a button laid out four to a row, using the hidden designer button btnWaiter only
 * for its size. A click writes the waiter's ID into the caller's cbwaiter, sets its IsNewTable to
 * false and closes this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DB = ZenbeVia.DB;
using General = ZenbeVia.General;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmWaiterList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Held as dynamic so any calling form with a public waiter box cbwaiter and a settable
        /// IsNewTable can take the choice. These members are bound only at run time.
        /// </summary>
        private dynamic objTouchSa;

        /// <summary>
        /// Leaves objTouchSa null, so a waiter click fails inside BtnWaiter_Click, is caught there
        /// and the form stays open.
        /// </summary>
        public frmWaiterList()
        {
            InitializeComponent();
            LoadWaiters();
        }

        public frmWaiterList(object objTS)
        {
            // InitializeComponent must run before LoadWaiters, which reads pnlWaiters and
            // btnWaiter.
            InitializeComponent();
            this.objTouchSa = objTS;
            LoadWaiters();
        }

        private void BtnWaiter_Click(object sender, EventArgs e)
        {
            try
            {
                // Only buttons made in LoadWaiters are wired to this handler, so sender is a
                // TouchSittingTables carrying WaiterID.
                TouchSittingTables btn = (TouchSittingTables)sender;
                objTouchSa.cbwaiter.SelectedValue = btn.WaiterID;
                objTouchSa.IsNewTable = false;
                
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private DataTable LoadWaiterList()
        {
            DataTable dtWaiters = new DataTable();
            try
            {
                var paramList = new object[,] {
                {"@BranchID", General.BRANCHID}
                };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("ERPTouchSalesLoadWaiters", paramList);

                // With no rows the empty table made above is returned, so LoadWaiters draws no
                // buttons.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtWaiters = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The designer turns the control box off; switching it on after an error gives the
                // user a way to close the form.
                this.ControlBox = true;
            }
            return dtWaiters;
        }

        private void LoadWaiters()
        {
            int x = 8;
            int y = 8;
            int intHorBlocks = 1;
            int intVerBlocks = 1;
            int intHorGap = 1;

            int newLeft;
            int newTop;

            // Load data about waiters
            DataTable dt = new DataTable();
            dt = LoadWaiterList();

            // Clearing also drops the hidden template btnWaiter from the panel, though its Size is
            // still read as the cell size.
            pnlWaiters.Controls.Clear();
            for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
            {
                // Create one button
                TouchSittingTables btn = new TouchSittingTables();
                btn.Size = btnWaiter.Size;
                btn.BackColor = System.Drawing.Color.FromArgb(86,100,120);
                btn.FlatStyle = FlatStyle.Flat;
                btn.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                btn.ForeColor = Color.White;
                btn.Visible = true;
                // Add control to panel
                pnlWaiters.Controls.Add(btn);

                // Add EventHandler to handle button click
                btn.Click += new EventHandler(BtnWaiter_Click);

                // Calculate location for buttons
                // variables newLeft and newTop tells the new location
                if (intHorBlocks <= 4)
                {
                    // With x = y = 8 and a 149 by 60 template, buttons one to four get lefts 8,
                    // 165, 322 and 479 at top 8.
                    newLeft = (x + btnWaiter.Width) * (intHorBlocks - 1) + x;
                    newTop = (y + btnWaiter.Height) * (intVerBlocks - 1) + y;

                    btn.Left = newLeft;
                    btn.Top = newTop;

                    intHorBlocks++;
                }
                else
                {
                    // The fifth button starts a new row at left 8, top (8 + 60) * 1 + 8 = 76;
                    // intHorBlocks becomes 2 because this button fills slot one.
                    intHorBlocks = 2;
                    intVerBlocks++;
                    newLeft = x;
                    newTop = (y + btnWaiter.Height) * (intVerBlocks - 1) + y;

                    btn.Left = newLeft;
                    btn.Top = newTop;
                }

                btn.WaiterName = dt.Rows[i]["WaiterName"].ToString();
                btn.Text = btn.WaiterName;
                btn.WaiterID = Convert.ToInt32(dt.Rows[i]["WaiterID"]);
            }

        }

        private void btnWaiter_Click_1(object sender, EventArgs e)
        {

        }
    }
}
