/*
 * Builds a comma-separated product description and hands it back to the caller. The constructor
 * fills one panel with a button per description head loaded by a stored procedure for the current
 * branch. Clicking a head fills a second panel with that head's descriptions. Clicking a
 * description prefixes the chosen With/Without/Only word and appends the result to the running
 * text. Select writes that text onto the object passed in and closes the dialog.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace GarteFen.Transactions
{
    public partial class frmDescriptionBuilder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the Text of the last clicked With, Without or Only button; it is empty until one
        /// is clicked and is reset after each append.
        /// </summary>
        string WithOrWithoutOnly = "";
        string DescriptinHead = "";
        string SelectedDescription = "";
        object objSales;
        public frmDescriptionBuilder()
        {
            InitializeComponent();
        }


        public frmDescriptionBuilder(object objSal, string ProductName, string Qty,string rate)
        {
            InitializeComponent();
            // Kept only so that btnSelect_Click can write the finished text back onto it.
            objSales = objSal;
            lblProductName.Text = ProductName;
            lblQty.Text = "Qty: " + Qty;
            lblRate.Text = "Rate: " + rate;
            // Runs last so that the hidden btnHead already exists from InitializeComponent and can
            // serve as the size template.
            LoadDescriptionHeads();
        }

        /// <summary>
        /// Runs after each append, so every description starts with no modifier and with no
        /// highlighted head or description button. It does not remove the description buttons.
        /// </summary>
        private void ClearAll()
        {
            WithOrWithoutOnly = "";
            DescriptinHead = "";
            SelectedDescription = "";
            // btnHead.BackColor is the default color used to remove the Aqua highlight. The field
            // still holds btnHead after LoadDescriptionHeads clears it from its panel.
            btnWith.BackColor = btnWithout.BackColor = btnOnly.BackColor = btnHead.BackColor;
            txtDescription.Focus();
            try
            {
                for (int i = 0; i <= pnlDescriptionHead.Controls.Count - 1; i++)
                {
                    pnlDescriptionHead.Controls[i].BackColor = btnHead.BackColor;
                }
            }
            catch (Exception ex)
            { }

            try
            {
                for (int i = 0; i <= pnlDescription.Controls.Count - 1; i++)
                {
                    pnlDescription.Controls[i].BackColor = btnHead.BackColor;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Loads Description Heads
        /// </summary>
        private DataTable LoadDescriptionHead()
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] param;
                DataSet ds = new DataSet();

                param = new object[,]
                {
                    {"@branchid",ZenbeVia.General.BRANCHID}
                };
                ds = DB.ExecuteQuery_SP("Select_Description_Head", param);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = ds.Tables[0];
                }
            }

            catch (Exception ex)
            {

            }
            return dt;
        }

        /// <summary>
        /// Load's Description Using Head
        /// </summary>
        private DataTable LoadDescriptionUsingHead(string Head)
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] param;
                DataSet ds = new DataSet();

                param = new object[,]
                {
                    {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@Head",Head}
                };
                ds = DB.ExecuteQuery_SP("Select_Description_Head_and_Description", param);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = ds.Tables[0];
                }
            }

            catch (Exception ex)
            {

            }
            return dt;
        }

        /// <summary>
        /// Loads Description Heads in Panel
        /// </summary>
        private void LoadDescriptionHeads()
        {
            // x and y are both the gap and the left/top margin. k1 is the next column (1 to 6) and
            // k2 is the current row.
            int x = 3;
            int y = 3;
            int k1 = 1;
            int k2 = 1;
            int k3 = 1;


            DataTable dt = new DataTable();
            dt = LoadDescriptionHead();

            // This also removes the hidden btnHead template, so only the loaded heads remain.
            pnlDescriptionHead.Controls.Clear();
            for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
            {
                ZenbeVia.Windows.Forms.Button btn = new ZenbeVia.Windows.Forms.Button();
                btn.Size = btnHead.Size;
                btn.Font = new Font("ARIAL", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                btn.Visible = true;
                pnlDescriptionHead.Controls.Add(btn);
                btn.Click += this.BtnDescriptionHead_Click;

                // Example with 135x25 buttons: columns 1..6 get Left = 138*(k1-1)+3, so 3, 141 ...
                // 693. The 7th button starts row 2 at Left 3, Top 28*1+3 = 31, and k1 becomes 2 so
                // the 8th lands in column 2.
                if (!(k1 > 6))
                {
                    int x1 = ((x + btn.Width) * (k1 - 1) + x);
                    int y1 = ((y + btn.Height) * (k2 - 1) + y);

                    btn.Left = x1;
                    btn.Top = y1;
                    k1 += 1;
                }

                else
                {
                    k1 = 2;
                    k2 += 1;
                    int x1 = x;
                    int y1 = ((y + btn.Height) * (k2 - 1) + y);
                    btn.Left = x1;
                    btn.Top = y1;
                }
                // The HEAD column text is both the caption and the key passed to
                // LoadDescriptionUsingHead when the button is clicked.
                btn.Text = dt.Rows[i]["HEAD"].ToString();
            }
        }

        /// <summary>
        /// Head Button Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDescriptionHead_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    for (int i = 0; i <= pnlDescriptionHead.Controls.Count - 1; i++)
                    {
                        pnlDescriptionHead.Controls[i].BackColor = btnHead.BackColor;
                    }
                }
                catch (Exception ex)
                { }


                // Only one head stays highlighted, because all heads were reset to the default
                // color just above.
                ZenbeVia.Windows.Forms.Button objBtn = (ZenbeVia.Windows.Forms.Button)sender;
                objBtn.BackColor = System.Drawing.Color.Aqua;

                DataTable dt = new DataTable();
                dt = LoadDescriptionUsingHead(objBtn.Text);
                DescriptinHead = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                // Replaces the previous head's descriptions, including the btnDescription
                // template, before laying out the new set with the same six-per-row grid as the
                // heads.
                pnlDescription.Controls.Clear();

                int x1 = 3;
                int y1 = 3;
                int k1 = 1;
                int k2 = 1;
                int k3 = 1;
                for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
                {
                    ZenbeVia.Windows.Forms.Button btn = new ZenbeVia.Windows.Forms.Button();
                    btn.Size = btnDescription.Size;
                    btn.Font = new Font("ARIAL", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    btn.Visible = true;
                    pnlDescription.Controls.Add(btn);
                    btn.Click += this.BtnDescription_Click;

                    if (!(k1 > 6))
                    {
                        int x = ((x1 + btn.Width) * (k1 - 1) + x1);
                        int y = ((y1 + btn.Height) * (k2 - 1) + y1);

                        btn.Left = x;
                        btn.Top = y;
                        k1 += 1;
                    }

                    else
                    {
                        k1 = 2;
                        k2 += 1;
                        int x = x1;
                        int y = ((y1 + btn.Height) * (k2 - 1) + y1);
                        btn.Left = x;
                        btn.Top = y;
                    }
                    // The button text is what gets appended to the description, so the Description
                    // column is the output value.
                    btn.Text = dt.Rows[i]["Description"].ToString();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Description Button Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDescription_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    for (int i = 0; i <= pnlDescription.Controls.Count - 1; i++)
                    {
                        pnlDescription.Controls[i].BackColor = btnHead.BackColor;
                    }

                    ((ZenbeVia.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Aqua;

                    SelectedDescription = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                    // With no modifier chosen, the text starts with a space, for example "
                    // Cheese"; with Only it becomes "Only Cheese".
                    txtDescription.Text = WithOrWithoutOnly + " " + SelectedDescription;
                    // Appends immediately, so one click on a description adds it without pressing
                    // Add. The handler does not use its arguments, so null is passed.
                    btnAdd_Click(null, null);
                }
                catch (Exception ex)
                { }

            }

            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Add Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The first entry is taken as is and later ones are joined with ", ". For example,
            // "With Cheese" then "Only Onion" gives "With Cheese, Only Onion".
            if (txtDescriptionAll.Text == "")
                txtDescriptionAll.Text = txtDescription.Text;
            else
                txtDescriptionAll.Text += ", " + txtDescription.Text;
            txtDescription.Text = "";
            // Resets the modifier and highlights so the next pick starts fresh, and returns focus
            // to the entry box for manual typing.
            ClearAll();

        }

        /// <summary>
        /// Shared by the With, Without and Only buttons: the clicked button's caption becomes the
        /// prefix, and only that button is highlighted.
        /// </summary>
        private void btnOnly_Click(object sender, EventArgs e)
        {
            WithOrWithoutOnly = ((System.Windows.Forms.Button)sender).Text;
            btnWith.BackColor = btnWithout.BackColor = btnOnly.BackColor = btnHead.BackColor;
            ((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Aqua;
        }

        /// <summary>
        /// The object is bound late through dynamic: the touch sales screen reads the text from its
        /// SelectedProductDescription once the dialog returns.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            ((dynamic)objSales).SelectedProductDescription = txtDescriptionAll.Text;
            this.Close();
        }

        /// <summary>
        /// Closes without touching objSales, so the caller's description is left unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
