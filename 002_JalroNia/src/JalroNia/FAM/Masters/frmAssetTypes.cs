/*
 * Form for creating or editing one asset type, which has a code and a name. The parameterless
 * constructor opens it in create mode. The AssetTypes constructor fills the text boxes and
 * switches to edit mode, keeping the record ID and the old name. On save, both fields must be
 * non-blank; an AssetTypes object built from the text boxes is then sent to Save or Edit, and each
 * outcome is logged through General.SaveUserActions with MultiLang texts. A zero result from
 * either call counts as failure.
 */
namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
  using System;
  using System.Windows.Forms;
  using ZenbeVia;
  using JalroNia.FAM.Classes;

  public class frmAssetTypes : ZenbeVia.Windows.Forms.Form
  {
    /// <summary>
    /// Chooses Edit over Save in BtnSave_Click; only the AssetTypes constructor sets it to true.
    /// </summary>
    private bool isEdit;
    /// <summary>
    /// In edit mode this is the ID passed to Edit; in create mode it is overwritten with the value
    /// Save returns.
    /// </summary>
    private long AssetTypesID;
    /// <summary>
    /// Name at load time, used in the edit log as old name followed by new name; stays null in
    /// create mode.
    /// </summary>
    private string PreviousName;
    private bool isSingleCreation;
    private System.ComponentModel.IContainer components;
    private ZenbeVia.Windows.Forms.Label lblName;
    private ZenbeVia.Windows.Forms.Label lblCode;
    private ZenbeVia.Windows.Forms.DesignButton btnDesign;
    private ZenbeVia.Windows.Forms.TextBox txtAssetTypeName;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
    private ZenbeVia.Windows.Forms.CloseButton btnClose;
    private ZenbeVia.Windows.Forms.ClearButton btnClear;
    private ZenbeVia.Windows.Forms.SaveButton btnSave;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
    private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
    private ZenbeVia.Windows.Forms.TextBox txtAssetTypeCode;

    public frmAssetTypes()
    {
      this.isEdit = false;
      this.AssetTypesID = 0;
      this.isSingleCreation = false;
      this.components = null;
      this.InitializeComponent();
    }

    public frmAssetTypes(AssetTypes obj)
    {
      this.isEdit = false;
      this.AssetTypesID = 0;
      this.isSingleCreation = false;
      this.components = null;
      // InitializeComponent must run before the text boxes are assigned below, because it creates
      // them.
      this.InitializeComponent();

      this.isEdit = true;
      this.AssetTypesID = obj.AssetTypesID;
      this.txtAssetTypeCode.Text = obj.AssetTypesCode;
      this.txtAssetTypeName.Text = obj.AssetTypesName;
      this.PreviousName = obj.AssetTypesName;
    }

    #region "Standard Code"

    private void BtnSave_Click(object sender, System.EventArgs e)
    {
      // Whitespace-only input also fails here, since ValidateContents trims before comparing.
      if (this.ValidateContents() == false)
      {
        General.ShowMessageBox(MultiLang.GetLangText(189), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
      }
      else
      {
        try
        {
          if (this.isEdit == true)
          {
            if (this.Edit() != 0)
            {
              // A successful edit closes the form, then logs the old and new names.
              this.Dispose();
              this.Close();
              General.SaveUserActions(MultiLang.GetLangText(3298) + this.PreviousName + MultiLang.GetLangText(187) + this.txtAssetTypeName.Text, MultiLang.GetLangText(190), this.FormCode, "");
            }
            else
            {
              General.ShowErrorMessage(MultiLang.GetLangText(1027), MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
              this.txtAssetTypeName.Focus();
              General.SaveUserActions(MultiLang.GetLangText(3298) + this.PreviousName + MultiLang.GetLangText(187) + this.txtAssetTypeName.Text, MultiLang.GetLangText(186), this.FormCode, "");
            }
          }
          else
          {
            // The assignment stores the returned ID and tests it in one step; zero means the
            // insert failed.
            if ((this.AssetTypesID = this.Save()) != 0)
            {
              General.SaveUserActions(MultiLang.GetLangText(3297) + this.txtAssetTypeName.Text, MultiLang.GetLangText(189), this.FormCode, "");
              // After a create, the form stays open for the next entry. ClearControls focuses the
              // code box, and the next line moves focus to the name box instead.
              this.ClearControls();
              this.txtAssetTypeName.Focus();
              this.btnSave.Enabled = false;
            }
            else
            {
              General.ShowErrorMessage(MultiLang.GetLangText(1028), MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
              General.SaveUserActions(MultiLang.GetLangText(3299) + this.txtAssetTypeName.Text, MultiLang.GetLangText(3285), this.FormCode, "");
            }

          }
        }
        catch (Exception)
        {
        }
      }
    }

    private bool ValidateContents()
    {
      try
      {
        // Trim is only for the test; Save and Edit send the untrimmed text, so a code of " A1 "
        // keeps its spaces.
        if (this.txtAssetTypeCode.Text.Trim() == "" || this.txtAssetTypeName.Text.Trim() == "")
        {
          return false;
        }
        else
          return true;
      }
      catch (Exception)
      {
      }
      // Reached only if the check above throws, in which case the input counts as valid.
      return true;
    }

    private int Save()
    {
      try
      {
        AssetTypes obj = new AssetTypes();
        {
          obj.AssetTypesName = this.txtAssetTypeName.Text;
          obj.AssetTypesCode = this.txtAssetTypeCode.Text;
        }

        // Any exception from building or saving the object is swallowed, and 0 is returned.
        return obj.Save();
      }
      catch (Exception)
      {
      }
      return 0;
    }

    private int Edit()
    {
      try
      {
        AssetTypes obj = new AssetTypes();
        {
          // Edit differs from Save only by carrying the ID of the record loaded in the
          // constructor.
          obj.AssetTypesID = this.AssetTypesID;
          obj.AssetTypesName = this.txtAssetTypeName.Text;
          obj.AssetTypesCode = this.txtAssetTypeCode.Text;
        }
        return obj.Edit();
      }
      catch (Exception)
      {
      }
      return 0;
    }

    /// <summary>
    /// Shared by the Clear button and a successful create; it does not reset the edit state or the
    /// stored ID.
    /// </summary>
    private void ClearControls()
    {
      this.txtAssetTypeName.Text = "";
      this.txtAssetTypeCode.Text = "";
      this.txtAssetTypeCode.Focus();
    }

    private void BtnClear_Click(object sender, System.EventArgs e)
    {
      this.ClearControls();
      this.btnSave.Enabled = false;
    }

    private void BtnClose_Click(object sender, System.EventArgs e)
    {
      // The close action is logged before the form closes.
      General.SaveUserActions(MultiLang.GetLangText(3335), MultiLang.GetLangText(3333), this.FormCode, "");
      this.Close();
    }

    /// <summary>Clean up any resources being used.</summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetTypes));
      this.lblName = new ZenbeVia.Windows.Forms.Label();
      this.lblCode = new ZenbeVia.Windows.Forms.Label();
      this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
      this.txtAssetTypeName = new ZenbeVia.Windows.Forms.TextBox();
      this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
      this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
      this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
      this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
      this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
      this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
      this.txtAssetTypeCode = new ZenbeVia.Windows.Forms.TextBox();
      this.SuspendLayout();
      //
      // lblName
      //
      this.lblName.AutoSize = true;
      this.lblName.ControlCode = null;
      this.lblName.Location = new System.Drawing.Point(14, 93);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(35, 13);
      this.lblName.TabIndex = 75;
      this.lblName.Text = "Name";
      //
      // lblCode
      //
      this.lblCode.AutoSize = true;
      this.lblCode.ControlCode = null;
      this.lblCode.Location = new System.Drawing.Point(14, 66);
      this.lblCode.Name = "lblCode";
      this.lblCode.Size = new System.Drawing.Size(32, 13);
      this.lblCode.TabIndex = 74;
      this.lblCode.Text = "Code";
      //
      // btnDesign
      //
      this.btnDesign.ButtonValue = null;
      this.btnDesign.ControlCode = null;
      this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
      this.btnDesign.Location = new System.Drawing.Point(12, 7);
      this.btnDesign.Name = "btnDesign";
      this.btnDesign.Size = new System.Drawing.Size(28, 28);
      this.btnDesign.TabIndex = 73;
      this.btnDesign.TabStop = false;
      this.btnDesign.UseVisualStyleBackColor = true;
      this.btnDesign.Visible = false;
      //
      // txtAssetTypeName
      //
      this.txtAssetTypeName.AllowEmptyString = true;
      this.txtAssetTypeName.AutoFocusToPreviousControl = true;
      this.txtAssetTypeName.AutoFoucsToNextControl = true;
      this.txtAssetTypeName.ControlCode = null;
      this.txtAssetTypeName.ControlValue = null;
      this.txtAssetTypeName.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.txtAssetTypeName.HideSelection = false;
      this.txtAssetTypeName.Location = new System.Drawing.Point(91, 89);
      this.txtAssetTypeName.MaxLength = 80;
      this.txtAssetTypeName.Name = "txtAssetTypeName";
      this.txtAssetTypeName.Size = new System.Drawing.Size(274, 22);
      this.txtAssetTypeName.TabIndex = 1;
      //
      // lineSeprator1
      //
      this.lineSeprator1.Location = new System.Drawing.Point(-10, 32);
      this.lineSeprator1.Name = "lineSeprator1";
      this.lineSeprator1.Size = new System.Drawing.Size(455, 11);
      this.lineSeprator1.TabIndex = 71;
      this.lineSeprator1.TabStop = false;
      //
      // btnClose
      //
      this.btnClose.ButtonValue = null;
      this.btnClose.ControlCode = null;
      this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
      this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnClose.Location = new System.Drawing.Point(256, 137);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(80, 28);
      this.btnClose.TabIndex = 5;
      this.btnClose.Tag = "1000";
      this.btnClose.Text = "Close ";
      this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
      //
      // btnClear
      //
      this.btnClear.ButtonValue = null;
      this.btnClear.ControlCode = null;
      this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
      this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnClear.Location = new System.Drawing.Point(173, 137);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(80, 28);
      this.btnClear.TabIndex = 4;
      this.btnClear.Tag = "1000";
      this.btnClear.Text = "Clear ";
      this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnClear.UseVisualStyleBackColor = true;
      this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
      //
      // btnSave
      //
      this.btnSave.ButtonValue = null;
      this.btnSave.ControlCode = null;
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnSave.Location = new System.Drawing.Point(90, 137);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(80, 28);
      this.btnSave.TabIndex = 3;
      this.btnSave.Tag = "1000";
      this.btnSave.Text = "Save ";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
      //
      // lineSeprator2
      //
      this.lineSeprator2.Location = new System.Drawing.Point(-14, 119);
      this.lineSeprator2.Name = "lineSeprator2";
      this.lineSeprator2.Size = new System.Drawing.Size(459, 11);
      this.lineSeprator2.TabIndex = 72;
      this.lineSeprator2.TabStop = false;
      //
      // lblTitle
      //
      this.lblTitle.AutoSize = true;
      this.lblTitle.ControlCode = null;
      this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14F);
      this.lblTitle.ForeColor = System.Drawing.Color.Black;
      this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTitle.Location = new System.Drawing.Point(149, 9);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(122, 23);
      this.lblTitle.TabIndex = 70;
      this.lblTitle.Tag = "1000";
      this.lblTitle.Text = "Asset Category";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // txtAssetTypeCode
      //
      this.txtAssetTypeCode.AllowEmptyString = true;
      this.txtAssetTypeCode.AutoFocusToPreviousControl = true;
      this.txtAssetTypeCode.AutoFoucsToNextControl = true;
      this.txtAssetTypeCode.ControlCode = null;
      this.txtAssetTypeCode.ControlValue = null;
      this.txtAssetTypeCode.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.txtAssetTypeCode.HideSelection = false;
      this.txtAssetTypeCode.Location = new System.Drawing.Point(91, 61);
      this.txtAssetTypeCode.MaxLength = 20;
      this.txtAssetTypeCode.Name = "txtAssetTypeCode";
      this.txtAssetTypeCode.Size = new System.Drawing.Size(116, 22);
      this.txtAssetTypeCode.TabIndex = 0;
      //
      // frmAssetTypes
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(375, 179);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.lblCode);
      this.Controls.Add(this.btnDesign);
      this.Controls.Add(this.txtAssetTypeName);
      this.Controls.Add(this.lineSeprator1);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnClear);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.lineSeprator2);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.txtAssetTypeCode);
      this.KeyPreview = true;
      this.Name = "frmAssetTypes";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ASSET CATEGORY";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #endregion

  }
}
