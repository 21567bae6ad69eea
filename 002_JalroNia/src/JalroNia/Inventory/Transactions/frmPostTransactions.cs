/*
 * A screen that lists vouchers for the current branch and financial year and lets the user tick
 * rows so a post-status update runs on them. Choosing a voucher type fills the form-type combo
 * from spPost_Transactions. Show runs the same procedure again, adding the form-type text, and
 * fills the grid. Post sends each ticked row's IDs to SP_UpdatePostHistoryStatusToZero inside one
 * database transaction and commits only if every call returns nonzero. The isVoucherLoaded flag
 * keeps the voucher-type event quiet until the combo has been filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
  /// <summary>
  /// Form class for post Transactions manually.
  /// </summary>
  public class frmPostTransactions : ZenbeVia.Windows.Forms.Form
  {
    #region Private Fields

    /// <summary>
    /// Stays false until LoadVoucherType finishes, so SelectedIndexChanged events raised while the
    /// combo is being filled or reset are ignored.
    /// </summary>
    private bool isVoucherLoaded = false;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor of post transactions form
    /// </summary>
    public frmPostTransactions()
    {
      // Must run before InilializeForm, because LoadVoucherType writes to cbVoucherType, which is
      // created here.
      InitializeComponent();

      // Initialize the form with default values
      InilializeForm();
    }

    #endregion

    #region Private Methods

    private void InilializeForm() //Loads voucher types to dropdown.
    {
      LoadVoucherType();
    }

    private void LoadVoucherType()
    {
      CydaVo.Masters.Vouchers obVoucher = new CydaVo.Masters.Vouchers();
      // The combo is passed by ref and filled by the Vouchers helper.
      obVoucher.LoadVoucherTypeToDropdown(ref cbVoucherType);
      // Leaves no voucher type chosen. The event this raises is ignored because the flag is set
      // only on the next line.
      cbVoucherType.SelectedIndex = -1;
      isVoucherLoaded = true;
    }

    private void ClearAll()
    {
      // The grid is unbound, so rows are removed directly. LoadTransactionsToGrid writes to
      // Rows[i] from zero, so leftover rows would be overwritten while new blank rows piled up at
      // the end.
      dgvTransaction.Rows.Clear();
    }

    private void LoadTransactionsToGrid()
    {
      DataSet dsTransDetails = new DataSet();
      try
      {
        ClearAll();
        // Same procedure as LoadFormTypes plus @FormName, which is the combo's displayed text
        // rather than its SelectedValue.
        object[,] param ={ { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FinancialYearID", ZenbeVia.General.FINANCIALYEARID }, { "@VoucherTypeID", cbVoucherType.SelectedValue }, { "@FormName", cbFormType.Text } };
        dsTransDetails = ZenbeVia.DB.ExecuteQuery_SP("spPost_Transactions", param);
        // Only the first table is read. An empty result leaves the grid cleared.
        if (dsTransDetails.Tables[0].Rows.Count > 0)
        {
          for (int i = 0; i < dsTransDetails.Tables[0].Rows.Count; i++)
          {
            // Rows.Add appends, so Rows[i] is the new row only because the grid starts empty and
            // AllowUserToAddRows is false, leaving no placeholder row.
            dgvTransaction.Rows.Add();
            dgvTransaction.Rows[i].Cells["VPrefix"].Value = dsTransDetails.Tables[0].Rows[i]["VPrefix"].ToString();
            dgvTransaction.Rows[i].Cells["VoucherNo"].Value = dsTransDetails.Tables[0].Rows[i]["VoucherNo"].ToString();
            dgvTransaction.Rows[i].Cells["VoucherType"].Value = dsTransDetails.Tables[0].Rows[i]["VoucherType"].ToString();
            dgvTransaction.Rows[i].Cells["Party"].Value = dsTransDetails.Tables[0].Rows[i]["Party"].ToString(); ;
            dgvTransaction.Rows[i].Cells["FormType"].Value = dsTransDetails.Tables[0].Rows[i]["FormType"].ToString();
            dgvTransaction.Rows[i].Cells["Amount"].Value = dsTransDetails.Tables[0].Rows[i]["Amount"].ToString();
            dgvTransaction.Rows[i].Cells["Address1"].Value = dsTransDetails.Tables[0].Rows[i]["Address1"].ToString();
            // These two hidden columns carry the IDs that btnPost_Click reads back. They are
            // stored as strings.
            dgvTransaction.Rows[i].Cells["InvTransMasterID"].Value = dsTransDetails.Tables[0].Rows[i]["InvTransMasterID"].ToString();
            dgvTransaction.Rows[i].Cells["AccTransMasterID"].Value = dsTransDetails.Tables[0].Rows[i]["AccTransMasterID"].ToString();
          }
        }
      }
      catch (Exception)
      {
      }

    }
    private void LoadFormTypes()
    {
      // Skips the query when no voucher type is shown, for example after the selection is reset to
      // -1.
      if (cbVoucherType.Text != "")
      {
        // Unbinding first clears the old list, even if the query below fails.
        cbFormType.DataSource = null;
        DataSet dsFormType = new DataSet();
        try
        {
          object[,] param ={ { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FinancialYearID", ZenbeVia.General.FINANCIALYEARID }, { "@VoucherTypeID", cbVoucherType.SelectedValue } };
          try
          {
            dsFormType = ZenbeVia.DB.ExecuteQuery_SP("spPost_Transactions", param);
            cbFormType.DataSource = dsFormType.Tables[0];
            // The display text matters, because LoadTransactionsToGrid sends cbFormType.Text as
            // @FormName.
            cbFormType.DisplayMember = "MasterName";
            cbFormType.ValueMember = "MasterValue";
          }
          catch (Exception)
          {
          }
        }
        catch (Exception)
        {
        }
      }

    }
    #endregion

    #region Events
    private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (isVoucherLoaded)
      {
        LoadFormTypes();
      }
        
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
      LoadTransactionsToGrid();
    }

    #endregion

    private void btnPost_Click(object sender, EventArgs e)
    {
      long InvTransID = 0;
      long AccTransID = 0;
      bool Result = true;

      // All updates share one transaction, so a failure on any ticked row undoes the rows already
      // updated.
      ZenbeVia.DB.BeginTrans("");

      try
      {
        for (int j = 0; j < dgvTransaction.Rows.Count; j++)
        {
          // A checkbox cell that was never touched holds null, which Convert.ToInt32 turns into 0.
          // A user tick (true) or a select-all value (1) becomes 1.
          if (Convert.ToInt32(dgvTransaction.Rows[j].Cells["IsPost"].Value) == 1)
          {
            // The leading "0" turns a null or empty cell into "0", giving ID 0. A value such as
            // "125" becomes "0125", which parses to 125.
            AccTransID = Convert.ToInt64("0" + dgvTransaction.Rows[j].Cells["AccTransMasterID"].Value?.ToString());
            InvTransID = Convert.ToInt64("0" + dgvTransaction.Rows[j].Cells["InvTransMasterID"].Value?.ToString());
            // A zero result stops the loop, so later ticked rows are never sent.
            if (UpdatePostStatusofTransactions(InvTransID, AccTransID) == 0)
            {
              Result = false;
              break;
            }
          }

        }
        // The grid is cleared after either commit or rollback, so the user must press Show to see
        // rows again. An exception skips the clear.
        if(Result)
          ZenbeVia.DB.CommitTrans();
        else
          ZenbeVia.DB.RollbackTrans();
        //Clear Grid Rows.
        ClearAll();
      }
      catch (Exception)
      {
        ZenbeVia.DB.RollbackTrans();
      }
    }

    private int UpdatePostStatusofTransactions(Int64 InvTransMasterID, Int64 AccTransMasterID)
    {
      try
      {
        object[,] param = { { "@InvTransMasterID",    InvTransMasterID },
                            { "@BranchID",            ZenbeVia.General.BRANCHID },
                            { "@AccTransMasterID",    AccTransMasterID }
                          };
        // The caller treats any nonzero scalar as success. An exception returns 0, which makes the
        // caller roll back instead of crashing.
        return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_UpdatePostHistoryStatusToZero", param));
      }
      catch (Exception)
      {
        return 0;
      }
    }

    private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
    {
      // Only rows already in the grid change. Rows loaded later by Show start unticked, whatever
      // this box shows.
      if (chkSelectAll.Checked == true)
      {
        if (dgvTransaction.Rows.Count > 0)
        {
          for (int i = 0; i <= dgvTransaction.Rows.Count -1; i++)
          {
            // The integer 1 or 0 is read back through Convert.ToInt32 in btnPost_Click.
            dgvTransaction.Rows[i].Cells["IsPost"].Value = 1;
          }
        }
      }
      else
      {
        if (dgvTransaction.Rows.Count > 0)
        {
          for (int i = 0; i <= dgvTransaction.Rows.Count -1 ; i++)
          {
            dgvTransaction.Rows[i].Cells["IsPost"].Value = 0;
          }
        }
      }
    }

    #region Dispose Method
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
    private ZenbeVia.Windows.Forms.Label label1;
    private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
    private ZenbeVia.Windows.Forms.DateTimePicker dateTimePicker1;
    private ZenbeVia.Windows.Forms.Label label2;
    private ZenbeVia.Windows.Forms.ShowButton btnShow;
    private ZenbeVia.Windows.Forms.Label label3;
    private ZenbeVia.Windows.Forms.Label label4;
    private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
    private ZenbeVia.Windows.Forms.Panel panel1;
    private ZenbeVia.Windows.Forms.DataGridView dgvTransaction;
    private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
    private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
    private ZenbeVia.Windows.Forms.ComboBox cbFormType;
    private System.Windows.Forms.DataGridViewTextBoxColumn VPrefix;
    private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNo;
    private System.Windows.Forms.DataGridViewTextBoxColumn VoucherType;
    private System.Windows.Forms.DataGridViewTextBoxColumn FormType;
    private System.Windows.Forms.DataGridViewTextBoxColumn Party;
    private System.Windows.Forms.DataGridViewTextBoxColumn Address1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
    private System.Windows.Forms.DataGridViewCheckBoxColumn IsPost;
    /// <summary>
    /// Hidden columns. Their names must match the result-set columns read in
    /// LoadTransactionsToGrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn InvTransMasterID;
    private System.Windows.Forms.DataGridViewTextBoxColumn AccTransMasterID;
    private ZenbeVia.Windows.Forms.Button btnPost;

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPostTransactions));
      this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
      this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
      this.panel1 = new ZenbeVia.Windows.Forms.Panel();
      this.dgvTransaction = new ZenbeVia.Windows.Forms.DataGridView();
      this.VPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VoucherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.FormType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Party = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IsPost = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.InvTransMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.AccTransMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
      this.label4 = new ZenbeVia.Windows.Forms.Label();
      this.label3 = new ZenbeVia.Windows.Forms.Label();
      this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
      this.dateTimePicker1 = new ZenbeVia.Windows.Forms.DateTimePicker();
      this.label2 = new ZenbeVia.Windows.Forms.Label();
      this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
      this.label1 = new ZenbeVia.Windows.Forms.Label();
      this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
      this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
      this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
      this.btnPost = new ZenbeVia.Windows.Forms.Button();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).BeginInit();
      this.SuspendLayout();
      // 
      // chkSelectAll
      // 
      this.chkSelectAll.AutoFoucsToNextControl = true;
      this.chkSelectAll.AutoSize = true;
      this.chkSelectAll.ControlCode = null;
      this.chkSelectAll.ControlValue = null;
      this.chkSelectAll.Location = new System.Drawing.Point(396, 93);
      this.chkSelectAll.Name = "chkSelectAll";
      this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
      this.chkSelectAll.TabIndex = 13;
      this.chkSelectAll.Text = "";
      this.chkSelectAll.UseVisualStyleBackColor = true;
      this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
      // 
      // titleLabel1
      // 
      this.titleLabel1.AutoSize = true;
      this.titleLabel1.ControlCode = null;
      this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
      this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
      this.titleLabel1.Location = new System.Drawing.Point(279, 4);
      this.titleLabel1.Name = "titleLabel1";
      this.titleLabel1.Size = new System.Drawing.Size(198, 26);
      this.titleLabel1.TabIndex = 12;
      this.titleLabel1.Text = "";
      // 
      // panel1
      // 
      this.panel1.ControlCode = null;
      this.panel1.Controls.Add(this.dgvTransaction);
      this.panel1.Location = new System.Drawing.Point(4, 136);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(775, 363);
      this.panel1.TabIndex = 11;
      // 
      // dgvTransaction
      // 
      this.dgvTransaction.AllowUserToAddRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
      this.dgvTransaction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvTransaction.BackgroundColor = System.Drawing.Color.White;
      this.dgvTransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VPrefix,
            this.VoucherNo,
            this.VoucherType,
            this.FormType,
            this.Party,
            this.Address1,
            this.Amount,
            this.IsPost,
            this.InvTransMasterID,
            this.AccTransMasterID});
      this.dgvTransaction.ControlCode = null;
      this.dgvTransaction.CustomeErrorText = "";
      this.dgvTransaction.FirstVisibleWritableColumnIndex = 0;
      this.dgvTransaction.GridViewCode = null;
      this.dgvTransaction.LastKey = System.Windows.Forms.Keys.None;
      this.dgvTransaction.Location = new System.Drawing.Point(3, 3);
      this.dgvTransaction.MoveToNextOnEnterKey = true;
      this.dgvTransaction.Name = "dgvTransaction";
      this.dgvTransaction.RequiredColumnIndex = 0;
      this.dgvTransaction.RowHeadersWidth = 30;
      this.dgvTransaction.ShowAutoSummary = false;
      this.dgvTransaction.ShowSummaryRow = false;
      this.dgvTransaction.Size = new System.Drawing.Size(769, 357);
      this.dgvTransaction.TabIndex = 0;
      this.dgvTransaction.UserNavigation = false;
      // 
      // VPrefix
      // 
      this.VPrefix.HeaderText = "VPrefix";
      this.VPrefix.Name = "VPrefix";
      this.VPrefix.Width = 60;
      // 
      // VoucherNo
      // 
      this.VoucherNo.HeaderText = "VoucherNo";
      this.VoucherNo.Name = "VoucherNo";
      this.VoucherNo.Width = 80;
      // 
      // VoucherType
      // 
      this.VoucherType.HeaderText = "VoucherType";
      this.VoucherType.Name = "VoucherType";
      this.VoucherType.Width = 60;
      // 
      // FormType
      // 
      this.FormType.HeaderText = "FormType";
      this.FormType.Name = "FormType";
      this.FormType.Width = 80;
      // 
      // Party
      // 
      this.Party.HeaderText = "Party";
      this.Party.Name = "Party";
      // 
      // Address1
      // 
      this.Address1.HeaderText = "Address1";
      this.Address1.Name = "Address1";
      // 
      // Amount
      // 
      this.Amount.HeaderText = "Amount";
      this.Amount.Name = "Amount";
      this.Amount.Width = 80;
      // 
      // IsPost
      // 
      this.IsPost.HeaderText = "IsPost";
      this.IsPost.Name = "IsPost";
      this.IsPost.Width = 50;
      // 
      // InvTransMasterID
      // 
      this.InvTransMasterID.HeaderText = "InvTransMasterID";
      this.InvTransMasterID.Name = "InvTransMasterID";
      this.InvTransMasterID.Visible = false;
      // 
      // AccTransMasterID
      // 
      this.AccTransMasterID.HeaderText = "AccTransMasterID";
      this.AccTransMasterID.Name = "AccTransMasterID";
      this.AccTransMasterID.Visible = false;
      // 
      // cbVoucherType
      // 
      this.cbVoucherType.AllowEmptyString = true;
      this.cbVoucherType.AllowNonListItem = false;
      this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbVoucherType.AutoFocusToPreviousControl = true;
      this.cbVoucherType.AutoFoucsToNextControl = true;
      this.cbVoucherType.ControlCode = null;
      this.cbVoucherType.ControlValue = null;
      this.cbVoucherType.FormattingEnabled = true;
      this.cbVoucherType.HasControlKeyPressed = false;
      this.cbVoucherType.Location = new System.Drawing.Point(82, 75);
      this.cbVoucherType.Name = "cbVoucherType";
      this.cbVoucherType.Size = new System.Drawing.Size(157, 21);
      this.cbVoucherType.TabIndex = 10;
      this.cbVoucherType.SelectedIndexChanged += new System.EventHandler(this.cbVoucherType_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ControlCode = null;
      this.label4.Location = new System.Drawing.Point(5, 78);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(74, 13);
      this.label4.TabIndex = 9;
      this.label4.Text = "";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ControlCode = null;
      this.label3.Location = new System.Drawing.Point(10, 105);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(57, 13);
      this.label3.TabIndex = 7;
      this.label3.Text = "";
      // 
      // btnShow
      // 
      this.btnShow.ButtonValue = null;
      this.btnShow.ControlCode = null;
      this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
      this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnShow.Location = new System.Drawing.Point(284, 79);
      this.btnShow.Name = "btnShow";
      this.btnShow.Size = new System.Drawing.Size(80, 28);
      this.btnShow.TabIndex = 6;
      this.btnShow.Tag = "";
      this.btnShow.Text = "";
      this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnShow.UseVisualStyleBackColor = true;
      this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
      // 
      // dateTimePicker1
      // 
      this.dateTimePicker1.AutoFoucsToNextControl = true;
      this.dateTimePicker1.ControlCode = null;
      this.dateTimePicker1.CustomFormat = "";
      this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePicker1.Location = new System.Drawing.Point(270, 48);
      this.dateTimePicker1.Name = "dateTimePicker1";
      this.dateTimePicker1.Size = new System.Drawing.Size(124, 20);
      this.dateTimePicker1.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ControlCode = null;
      this.label2.Location = new System.Drawing.Point(219, 50);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(46, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "";
      // 
      // dtpFrom
      // 
      this.dtpFrom.AutoFoucsToNextControl = true;
      this.dtpFrom.ControlCode = null;
      this.dtpFrom.CustomFormat = "";
      this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpFrom.Location = new System.Drawing.Point(82, 48);
      this.dtpFrom.Name = "dtpFrom";
      this.dtpFrom.Size = new System.Drawing.Size(124, 20);
      this.dtpFrom.TabIndex = 3;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ControlCode = null;
      this.label1.Location = new System.Drawing.Point(4, 50);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(56, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "";
      // 
      // lineSeprator2
      // 
      this.lineSeprator2.Location = new System.Drawing.Point(-41, 124);
      this.lineSeprator2.Name = "lineSeprator2";
      this.lineSeprator2.Size = new System.Drawing.Size(865, 11);
      this.lineSeprator2.TabIndex = 1;
      this.lineSeprator2.TabStop = false;
      // 
      // lineSeprator1
      // 
      this.lineSeprator1.Location = new System.Drawing.Point(-26, 33);
      this.lineSeprator1.Name = "lineSeprator1";
      this.lineSeprator1.Size = new System.Drawing.Size(865, 11);
      this.lineSeprator1.TabIndex = 0;
      this.lineSeprator1.TabStop = false;
      // 
      // cbFormType
      // 
      this.cbFormType.AllowEmptyString = true;
      this.cbFormType.AllowNonListItem = false;
      this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbFormType.AutoFocusToPreviousControl = true;
      this.cbFormType.AutoFoucsToNextControl = true;
      this.cbFormType.ControlCode = null;
      this.cbFormType.ControlValue = null;
      this.cbFormType.FormattingEnabled = true;
      this.cbFormType.HasControlKeyPressed = false;
      this.cbFormType.Location = new System.Drawing.Point(83, 101);
      this.cbFormType.Name = "cbFormType";
      this.cbFormType.Size = new System.Drawing.Size(142, 21);
      this.cbFormType.TabIndex = 14;
      // 
      // btnPost
      // 
      this.btnPost.ButtonValue = null;
      this.btnPost.ControlCode = null;
      this.btnPost.Location = new System.Drawing.Point(687, 107);
      this.btnPost.Name = "btnPost";
      this.btnPost.Size = new System.Drawing.Size(84, 23);
      this.btnPost.TabIndex = 15;
      this.btnPost.Text = "";
      this.btnPost.UseVisualStyleBackColor = true;
      this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
      // 
      // frmPostTransactions
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(783, 493);
      this.Controls.Add(this.btnPost);
      this.Controls.Add(this.cbFormType);
      this.Controls.Add(this.chkSelectAll);
      this.Controls.Add(this.titleLabel1);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.cbVoucherType);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.btnShow);
      this.Controls.Add(this.dateTimePicker1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.dtpFrom);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lineSeprator2);
      this.Controls.Add(this.lineSeprator1);
      this.KeyPreview = true;
      this.Name = "frmPostTransactions";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "";
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

  }
}
