/*
 * Lists records in a grid and lets the user edit them for the branch in General.BRANCHID. Each
 * record has an employee, a password, a discount type and a percentage. On Load the employee combo
 * is refreshed, then LoadGrid fills the grid from a stored procedure. Clicking a row runs
 * loadData, which copies that row into the input controls. btnSave checks the input and sends it
 * to another stored procedure. A result above zero clears the inputs and reloads the grid;
 * anything else shows an error message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General
{
    using ZenbeVia;

    public class frmAuthorization : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reset to false by the constructor and by ClearControlls.
        /// </summary>
        public bool IsEdit;

        public frmAuthorization()
        {
            IsEdit = false;
            // Builds the controls and attaches every event handler, including the Load handler
            // below.
            InitializeComponent();

        }

        private void frmAuthorization_Load(object sender, EventArgs e)
        {
            // Refreshing the employees first means the combo has its items before any grid row can
            // be clicked, so loadData can select an employee by value.
            cbEmployee.RefreshEmployees();
            LoadGrid();
        }


        private void LoadGrid()
        {
            // Parameters are passed as rows of a two-dimensional array, each a name/value pair;
            // here there is a single pair carrying the branch id.
            object[,] data = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514143908), General.BRANCHID } };
            DataSet dsDetails = new DataSet();
            dsDetails = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -119782360), data);
            // When the first table has no rows, nothing below runs and the grid keeps whatever
            // rows it already shows.
            if (dsDetails.Tables[0].Rows.Count > 0)
            {
                int rowindex = 0;
                // The data source is cleared first because Rows.Clear throws on a bound
                // DataGridView; the empty catch absorbs a failure of the clear itself.
                dgvAuthorization.DataSource = null;
                try
                {
                    dgvAuthorization.Rows.Clear();
                }
                catch (Exception) { }
                // The grid starts empty and gains one row per pass, so rowindex always equals i.
                // For example, the third source row (i = 2) fills grid row 2.
                for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                {
                    dgvAuthorization.Rows.Add();
                    // Each value is stored as text through ToString, so a DBNull field becomes an
                    // empty string in the cell.
                    dgvAuthorization.Rows[rowindex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005073837)].Value = dsDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279631863)].ToString();
                    dgvAuthorization.Rows[rowindex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420457506)].Value = dsDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421771698)].ToString();
                    dgvAuthorization.Rows[rowindex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048425390)].Value = dsDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1727291)].ToString();
                    dgvAuthorization.Rows[rowindex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -9538911)].Value = dsDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517877658)].ToString();
                    dgvAuthorization.Rows[rowindex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854600771)].Value = dsDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91461496)].ToString();
                    rowindex++;
                }
            }
        }

        private void dgvNodeDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            loadData();
        }

        /// <summary>
        /// Reads the grid's CurrentRow. Any exception, such as a missing row or a null cell, stops
        /// the remaining assignments and is swallowed, so the assignments made before it stay in
        /// place.
        /// </summary>
        private void loadData()
        {
            try
            {
                // Both password boxes get the same decrypted text, so btnSave's match check passes
                // unless the user changes one of them.
                txtRePassword.Text = txtPassword.Text = General.Decrypt(dgvAuthorization.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609411537)].Value.ToString());
                // Convert.ToInt64 parses a looked-up string joined to the cell text; a value of
                // zero or less clears the combo's selection instead.
                long empid = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780850679) + dgvAuthorization.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706952788)].Value.ToString());
                if (empid > 0) { cbEmployee.SelectedValue = empid; } else cbEmployee.SelectedIndex = -1;
                cbDiscountType.Text = dgvAuthorization.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193152943)].Value.ToString();
                // A cell holding an empty string is shown as a fixed looked-up value. A null cell
                // is not an empty string, so it reaches ToString, throws, and is caught.
                txtDiscPercentage.Text = (dgvAuthorization.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838341339)].Value as string == "") ? lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348836032) : dgvAuthorization.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250356726)].Value.ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets the password, employee and percentage inputs; the discount type and the grid are
        /// left as they are.
        /// </summary>
        private void ClearControlls()
        {
            txtPassword.Text = "";
            txtRePassword.Text = "";
            cbEmployee.SelectedIndex = -1;
            txtDiscPercentage.Text = "";
            IsEdit = false;
        }

        /// <summary>
        /// The percentage must be above zero only when the discount type text equals one particular
        /// looked-up value; any other type passes. For example, a percentage of "0" with that type
        /// shows the message and returns false.
        /// </summary>
        private bool validate()
        {
            if (cbDiscountType.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510421968))
            {
                double amount = General.Val(txtDiscPercentage.Text);
                if (amount > 0)
                    return true;
                else
                {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286909932), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398436630), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The checks run in order: the two passwords must match, then validate must pass, and only
        /// then is the procedure called. The six parameters are the branch, employee, discount
        /// type, percentage, encrypted password and current user.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == txtRePassword.Text)
            {
                if (validate())
                {
                    int result = 0;
                    try
                    {
                        object[,] data = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-563389756 + -172089044 ^ -735480558), General.BRANCHID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58392790), Convert.ToInt64(cbEmployee.SelectedValue) }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855571429), cbDiscountType.Text }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87344139), Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258836174 ) + txtDiscPercentage.Text) }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878378914), General.Encrypt(txtPassword.Text) }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708485856), General.USERID } };
                        result = Convert.ToInt32(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509853667), data));
                    }
                    catch (Exception)
                    {
                        // An exception is treated the same as a zero result from the procedure, so
                        // both lead to the error message.
                        result = 0;
                    }
                    if (result > 0)
                    {
                         // Inputs are cleared before the reload, so the grid is rebuilt while no
                         // record is loaded into the controls.
                         ClearControlls();
                        LoadGrid();
                    }
                    else
                    {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805727309), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 382911812), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtPassword.Focus();
                    }
                }
            }
            else
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126299560), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145541950), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        private void dgvAuthorization_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is a click on the column header, which has no record to load.
                if (e.RowIndex > -1)
                    loadData();
            }
            catch (Exception) { }
        }

        private void dgvAuthorization_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and adds five grid columns. LoadGrid and loadData find
        /// these columns by the names set here. Of these columns, only EmployeeName is visible; the
        /// hidden ones still hold the values loadData reads. The discount type and percentage
        /// inputs and their labels are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuthorization));
            dgvAuthorization = new ZenbeVia.Windows.Forms.DataGridView();
            EmployeeName = new DataGridViewTextBoxColumn();
            Password = new DataGridViewTextBoxColumn();
            EmployeeID = new DataGridViewTextBoxColumn();
            DiscountType = new DataGridViewTextBoxColumn();
            DiscountPercentage = new DataGridViewTextBoxColumn();
            label2 = new ZenbeVia.Windows.Forms.Label();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            label3 = new ZenbeVia.Windows.Forms.Label();
            txtRePassword = new ZenbeVia.Windows.Forms.TextBox();
            label4 = new ZenbeVia.Windows.Forms.Label();
            cbEmployee = new ZenleTo.EmployeeCombo();
            label1 = new ZenbeVia.Windows.Forms.Label();
            txtDiscPercentage = new ZenbeVia.Windows.Forms.TextBox();
            label5 = new ZenbeVia.Windows.Forms.Label();
            cbDiscountType = new ZenbeVia.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)dgvAuthorization).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAuthorization
            // 
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvAuthorization.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dgvAuthorization.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAuthorization.Columns.AddRange(new DataGridViewColumn[] { EmployeeName, Password, EmployeeID, DiscountType, DiscountPercentage });
            dgvAuthorization.ControlCode = null;
            dgvAuthorization.CustomeErrorText = "";
            dgvAuthorization.FirstVisibleWritableColumnIndex = 0;
            dgvAuthorization.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1006820753);
            dgvAuthorization.LastKey = Keys.None;
            dgvAuthorization.Location = new System.Drawing.Point(3, 216);
            dgvAuthorization.MoveToNextOnEnterKey = true;
            dgvAuthorization.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580064983);
            dgvAuthorization.RequiredColumnIndex = 0;
            dgvAuthorization.RowHeadersWidth = 25;
            dgvAuthorization.ShowAutoSummary = false;
            dgvAuthorization.ShowSummaryRow = false;
            dgvAuthorization.Size = new System.Drawing.Size(325, 276);
            dgvAuthorization.TabIndex = 9;
            dgvAuthorization.UserNavigation = false;
            dgvAuthorization.CellClick += new DataGridViewCellEventHandler(dgvAuthorization_CellClick);
            dgvAuthorization.CellContentClick += new DataGridViewCellEventHandler(dgvAuthorization_CellContentClick);
            // 
            // EmployeeName
            // 
            EmployeeName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667477708);
            EmployeeName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103002763);
            EmployeeName.Width = 250;
            // 
            // Password
            // 
            Password.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383569560);
            Password.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949560292);
            Password.Visible = false;
            Password.Width = 180;
            // 
            // EmployeeID
            // 
            EmployeeID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558298510);
            EmployeeID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358051306);
            EmployeeID.Visible = false;
            EmployeeID.Width = 50;
            // 
            // DiscountType
            // 
            DiscountType.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663802807);
            DiscountType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735450582);
            DiscountType.Visible = false;
            // 
            // DiscountPercentage
            // 
            DiscountPercentage.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378041513);
            DiscountPercentage.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624276700);
            DiscountPercentage.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706978390), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label2.Location = new System.Drawing.Point(4, 127);
            label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878366446);
            label2.Size = new System.Drawing.Size(69, 17);
            label2.TabIndex = 136;
            label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58390776);
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new System.Drawing.Point(-80, 30);
            lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1766925);
            lineSeprator1.Size = new System.Drawing.Size(531, 11);
            lineSeprator1.TabIndex = 134;
            lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            tlblPaymentReport.AutoSize = true;
            tlblPaymentReport.ControlCode = null;
            tlblPaymentReport.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672061378), 16f, System.Drawing.FontStyle.Bold);
            tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            tlblPaymentReport.Location = new System.Drawing.Point(54, 5);
            tlblPaymentReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166099530);
            tlblPaymentReport.Size = new System.Drawing.Size(225, 26);
            tlblPaymentReport.TabIndex = 133;
            tlblPaymentReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1668066788);
            // 
            // btnClose
            // 
            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = (System.Drawing.Image)resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600404936));
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(211, 182);
            btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833107509);
            btnClose.Size = new System.Drawing.Size(80, 28);
            btnClose.TabIndex = 8;
            btnClose.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000788254);
            btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350145964);
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnClear
            // 
            btnClear.ButtonValue = null;
            btnClear.ControlCode = null;
            btnClear.Image = (System.Drawing.Image)resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120292086));
            btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClear.Location = new System.Drawing.Point(125, 183);
            btnClear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116247512);
            btnClear.Size = new System.Drawing.Size(80, 28);
            btnClear.TabIndex = 7;
            btnClear.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193148013);
            btnClear.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -357953498);
            btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnSave
            // 
            btnSave.ButtonValue = null;
            btnSave.ControlCode = null;
            btnSave.Image = (System.Drawing.Image)resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052544769));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(40, 183);
            btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371914029);
            btnSave.Size = new System.Drawing.Size(80, 28);
            btnSave.TabIndex = 6;
            btnSave.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708531328);
            btnSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600561946);
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // txtPassword
            // 
            txtPassword.AllowEmptyString = true;
            txtPassword.AutoFocusToPreviousControl = true;
            txtPassword.AutoFoucsToNextControl = true;
            txtPassword.ControlCode = null;
            txtPassword.ControlValue = null;
            txtPassword.HideSelection = false;
            txtPassword.Location = new System.Drawing.Point(122, 125);
            txtPassword.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805887597);
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(207, 20);
            txtPassword.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1754941), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(4, 153);
            label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747228483);
            label3.Size = new System.Drawing.Size(116, 16);
            label3.TabIndex = 136;
            label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39097511);
            // 
            // txtRePassword
            // 
            txtRePassword.AllowEmptyString = true;
            txtRePassword.AutoFocusToPreviousControl = true;
            txtRePassword.AutoFoucsToNextControl = true;
            txtRePassword.ControlCode = null;
            txtRePassword.ControlValue = null;
            txtRePassword.HideSelection = false;
            txtRePassword.Location = new System.Drawing.Point(122, 151);
            txtRePassword.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 382913276);
            txtRePassword.PasswordChar = '*';
            txtRePassword.Size = new System.Drawing.Size(207, 20);
            txtRePassword.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262676949), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label4.Location = new System.Drawing.Point(5, 47);
            label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667430958);
            label4.Size = new System.Drawing.Size(70, 17);
            label4.TabIndex = 138;
            label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489848524);
            // 
            // cbEmployee
            // 
            cbEmployee.AllowDrop = true;
            cbEmployee.AllowEmptyString = true;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbEmployee.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbEmployee.AutoFocusToPreviousControl = true;
            cbEmployee.AutoFoucsToNextControl = true;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.Location = new System.Drawing.Point(122, 45);
            cbEmployee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479044736);
            cbEmployee.RefreshOnFocus = true;
            cbEmployee.Size = new System.Drawing.Size(207, 21);
            cbEmployee.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116244426), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label1.Location = new System.Drawing.Point(6, 74);
            label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016578187);
            label1.Size = new System.Drawing.Size(103, 17);
            label1.TabIndex = 141;
            label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000923080);
            label1.Visible = false;
            // 
            // txtDiscPercentage
            // 
            txtDiscPercentage.AllowEmptyString = true;
            txtDiscPercentage.AutoFocusToPreviousControl = true;
            txtDiscPercentage.AutoFoucsToNextControl = true;
            txtDiscPercentage.ControlCode = null;
            txtDiscPercentage.ControlValue = null;
            txtDiscPercentage.HideSelection = false;
            txtDiscPercentage.Location = new System.Drawing.Point(122, 99);
            txtDiscPercentage.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254430596);
            txtDiscPercentage.Size = new System.Drawing.Size(80, 20);
            txtDiscPercentage.TabIndex = 2;
            txtDiscPercentage.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054309137), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label5.Location = new System.Drawing.Point(6, 101);
            label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058071239);
            label5.Size = new System.Drawing.Size(79, 17);
            label5.TabIndex = 143;
            label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60523198);
            label5.Visible = false;
            // 
            // cbDiscountType
            // 
            cbDiscountType.AllowDrop = true;
            cbDiscountType.AllowEmptyString = true;
            cbDiscountType.AllowNonListItem = false;
            cbDiscountType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbDiscountType.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbDiscountType.AutoFocusToPreviousControl = true;
            cbDiscountType.AutoFoucsToNextControl = true;
            cbDiscountType.ControlCode = null;
            cbDiscountType.ControlValue = null;
            cbDiscountType.FormattingEnabled = true;
            cbDiscountType.HasControlKeyPressed = false;
            cbDiscountType.Items.AddRange(new object[] { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844635510), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814751455) });
            cbDiscountType.Location = new System.Drawing.Point(122, 72);
            cbDiscountType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -272286763);
            cbDiscountType.Size = new System.Drawing.Size(154, 21);
            cbDiscountType.TabIndex = 1;
            cbDiscountType.Visible = false;
            // 
            // frmAuthorization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 496);
            this.Controls.Add(cbDiscountType);
            this.Controls.Add(txtDiscPercentage);
            this.Controls.Add(label5);
            this.Controls.Add(label1);
            this.Controls.Add(cbEmployee);
            this.Controls.Add(label4);
            this.Controls.Add(txtRePassword);
            this.Controls.Add(txtPassword);
            this.Controls.Add(dgvAuthorization);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnClear);
            this.Controls.Add(btnSave);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(lineSeprator1);
            this.Controls.Add(tlblPaymentReport);
            this.KeyPreview = true;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 877958422);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378041029);
            this.Load += new EventHandler(frmAuthorization_Load);
            ((System.ComponentModel.ISupportInitialize)dgvAuthorization).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null here; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvAuthorization;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtRePassword;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtDiscPercentage;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.ComboBox cbDiscountType;
        private DataGridViewTextBoxColumn EmployeeName;
        /// <summary>
        /// Hidden column; its cell holds the stored form of the password, which loadData passes to
        /// General.Decrypt.
        /// </summary>
        private DataGridViewTextBoxColumn Password;
        private DataGridViewTextBoxColumn EmployeeID;
        private DataGridViewTextBoxColumn DiscountType;
        private DataGridViewTextBoxColumn DiscountPercentage;
    }
}
