/*
 * A small dialog records a cash receipt against a party ledger and settles that party's
 * bill-to-bill entries. The two constructors that take a ledger ID and date fill the balance
 * labels through SetBalance. Save opens one database transaction and runs three writes in order:
 * an accounting master (SaveAccMaster), a detail line keyed to that master's ID (SaveAccDetails),
 * and a receipt with one detail per outstanding bill row (insertSalesReceipt). If any write
 * returns zero or throws, the transaction is rolled back; otherwise settled bill rows are deleted,
 * the calling form may be refreshed, and the dialog is disposed before the commit.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using CydaVo.Masters;
    using CydaVo.Transactions;
    using ZenbeVia;
    using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmBillToBillReceipt : System.Windows.Forms.Form
    {
        [AccessedThroughProperty("btnCancel")]
        private ZenbeVia.Windows.Forms.Button btnCancel;
        [AccessedThroughProperty("btnSave")]
        private ZenbeVia.Windows.Forms.Button btnSave;
        private IContainer components;
        /// <summary>
        /// Set by SaveAccMaster and read by SaveAccDetails, so the master must be saved first; zero
        /// means the master save failed.
        /// </summary>
        public long AccTransactionMasterID;
        /// <summary>
        /// Only one of frmobj and frmobj1 is set, depending on which constructor ran. The
        /// parameterless constructor leaves both null, keeps PartyLedgerID at zero and does not
        /// load balances.
        /// </summary>
        private frmSalesReceiptsGarrirel frmobj;
        private frmSalesReceiptsNew frmobj1;
        [AccessedThroughProperty("label1")]
        private ZenbeVia.Windows.Forms.Label label1;
        [AccessedThroughProperty("label2")]
        private ZenbeVia.Windows.Forms.Label label2;
        [AccessedThroughProperty("label3")]
        private ZenbeVia.Windows.Forms.Label label3;
        [AccessedThroughProperty("label5")]
        private ZenbeVia.Windows.Forms.Label label5;
        [AccessedThroughProperty("lblBilltobil")]
        private ZenbeVia.Windows.Forms.Label lblBilltobil;
        [AccessedThroughProperty("lblBillToBillBalance")]
        private ZenbeVia.Windows.Forms.Label lblBillToBillBalance;
        [AccessedThroughProperty("lblLdgrText")]
        private ZenbeVia.Windows.Forms.Label lblLdgrText;
        [AccessedThroughProperty("lblLedgerBalance")]
        private ZenbeVia.Windows.Forms.Label lblLedgerBalance;
        public long PartyLedgerID;
        public string partyName;
        /// <summary>
        /// Used only to look up the balance shown in lblBillToBillBalance; every saved record is
        /// dated DateTime.Today instead.
        /// </summary>
        private DateTime TransDate;
        [AccessedThroughProperty("txtAmount")]
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;

        public frmBillToBillReceipt()
        {
            this.PartyLedgerID = 0L;
            this.partyName = "";
            this.AccTransactionMasterID = 0L;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before SetBalance, because SetBalance writes to the labels.
        /// PartyLedgerID and TransDate must also be assigned first, because SetBalance reads them.
        /// </summary>
        public frmBillToBillReceipt(long PrID, DateTime TDate, frmSalesReceiptsGarrirel fobj)
        {
            this.PartyLedgerID = 0L;
            this.partyName = "";
            this.AccTransactionMasterID = 0L;
            this.components = null;
            this.InitializeComponent();
            this.frmobj = fobj;
            this.PartyLedgerID = PrID;
            this.TransDate = TDate;
            this.SetBalance();
        }

        public frmBillToBillReceipt(long PrID, DateTime TDate, frmSalesReceiptsNew fobj)
        {
            this.PartyLedgerID = 0L;
            this.partyName = "";
            this.AccTransactionMasterID = 0L;
            this.components = null;
            this.InitializeComponent();
            this.frmobj1 = fobj;
            this.PartyLedgerID = PrID;
            this.TransDate = TDate;
            this.SetBalance();
        }

        /// <summary>
        /// Closes the dialog without writing anything or touching the caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool transOpen = false;
            try
            {
                // An amount of zero or less does nothing and shows no message; the dialog stays
                // open.
                if (General.Val(this.txtAmount.Text) > 0.0)
                {
                    ZenbeVia.DB.BeginTrans("");
                    // Tells the catch block whether a rollback is needed. An exception before
                    // BeginTrans only shows its message.
                    transOpen = true;
                    // Each step needs a positive result from the one before it, and any zero
                    // result rolls back the whole transaction.
                    if (this.SaveAccMaster() > 0L)
                    {
                        if (this.SaveAccDetails() > 0L)
                        {
                            if (this.insertSalesReceipt() > 0)
                            {
                                // Runs inside the same transaction, so it is undone if the commit
                                // is never reached. It removes this ledger's bill rows that had a
                                // positive amount and now have no balance left.
                                DB.ExecuteQuery("Delete from prtBillToBill where LedgerID = " + this.PartyLedgerID.ToString() + " and Amount > 0 and BalAmount = 0");
                                // Only the frmSalesReceiptsGarrirel caller is refreshed; when
                                // opened from frmSalesReceiptsNew, frmobj stays null and nothing
                                // is refreshed.
                                if (this.frmobj != null)
                                {
                                    this.frmobj.btnRefresh_Click(null, null);
                                }
                                // The dialog is disposed before CommitTrans. If the commit throws,
                                // the catch block skips the rollback because transOpen is still
                                // true only until after the commit, and the message is shown over
                                // a closed form.
                                base.Dispose();
                                DB.CommitTrans();
                                transOpen = false;
                                this.Clear();
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                if (transOpen)
                {
                    DB.RollbackTrans();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets both balance labels and the amount box to "0".
        /// </summary>
        private void Clear()
        {
            this.lblBillToBillBalance.Text = "0";
            this.lblLedgerBalance.Text = "0";
            this.txtAmount.Text = "0";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the value returned by GetPrevoiusDayLedgerBalance for the party ledger and
        /// TransDate.
        /// </summary>
        private void GetBillToBillBalance()
        {
            AccountLedgers ledgers = new AccountLedgers();
            this.lblBillToBillBalance.Text = ledgers.GetPrevoiusDayLedgerBalance(this.PartyLedgerID, this.TransDate).ToString();
        }

        /// <summary>
        /// Designer layout. The amount box has tab index 0, so it takes focus first. ControlBox is
        /// off, so the dialog can only be closed with Save or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.lblLdgrText = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBalance = new ZenbeVia.Windows.Forms.Label();
            this.lblBilltobil = new ZenbeVia.Windows.Forms.Label();
            this.lblBillToBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            base.SuspendLayout();
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = true;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.Font = new Font("Microsoft Sans Serif", 23f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtAmount.ForeColor = Color.Red;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new Point(0x9e, 0x5b);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(0xbd, 0x2a);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSave.Location = new Point(7, 0x8a);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0xbb, 60);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(0xc8, 0x8a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x93, 60);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblLdgrText.AutoSize = true;
            this.lblLdgrText.ControlCode = null;
            this.lblLdgrText.Font = new Font("Arial Narrow", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLdgrText.Location = new Point(4, 0x15);
            this.lblLdgrText.Name = "lblLdgrText";
            this.lblLdgrText.Size = new Size(0x7d, 0x14);
            this.lblLdgrText.TabIndex = 3;
            this.lblLdgrText.Text = "Ledger Balance";
            this.lblLedgerBalance.AutoSize = true;
            this.lblLedgerBalance.ControlCode = null;
            this.lblLedgerBalance.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLedgerBalance.ForeColor = Color.Red;
            this.lblLedgerBalance.Location = new Point(0x99, 0x15);
            this.lblLedgerBalance.Name = "lblLedgerBalance";
            this.lblLedgerBalance.Size = new Size(0x17, 0x19);
            this.lblLedgerBalance.TabIndex = 4;
            this.lblLedgerBalance.Text = "0";
            this.lblBilltobil.AutoSize = true;
            this.lblBilltobil.ControlCode = null;
            this.lblBilltobil.Font = new Font("Arial Narrow", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBilltobil.Location = new Point(4, 0x3b);
            this.lblBilltobil.Name = "lblBilltobil";
            this.lblBilltobil.Size = new Size(0x89, 0x14);
            this.lblBilltobil.TabIndex = 5;
            this.lblBilltobil.Text = "Bill To Bill Balance";
            this.lblBillToBillBalance.AutoSize = true;
            this.lblBillToBillBalance.ControlCode = null;
            this.lblBillToBillBalance.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBillToBillBalance.ForeColor = Color.Blue;
            this.lblBillToBillBalance.Location = new Point(0x99, 0x3a);
            this.lblBillToBillBalance.Name = "lblBillToBillBalance";
            this.lblBillToBillBalance.Size = new Size(0x17, 0x19);
            this.lblBillToBillBalance.TabIndex = 6;
            this.lblBillToBillBalance.Text = "0";
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x87, 0x37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x12, 0x19);
            this.label1.TabIndex = 7;
            this.label1.Text = "=";
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x87, 0x12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x12, 0x19);
            this.label2.TabIndex = 8;
            this.label2.Text = "=";
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new Font("Arial Narrow", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x87, 0x62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x12, 0x19);
            this.label3.TabIndex = 10;
            this.label3.Text = "=";
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new Font("Arial Narrow", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(4, 0x66);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x45, 0x14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Balance";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x160, 0xcb);
            base.ControlBox = false;
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lblBillToBillBalance);
            base.Controls.Add(this.lblBilltobil);
            base.Controls.Add(this.lblLedgerBalance);
            base.Controls.Add(this.lblLdgrText);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.txtAmount);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmBillToBillReceipt";
            this.Text = "Bill To Bill Settlement";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Returns 1 on success and 0 on failure. Any exception is swallowed and returns 0, which
        /// makes btnSave roll back. An empty amount returns 1 without writing anything, though
        /// btnSave only calls this when the amount is above zero.
        /// </summary>
        public int insertSalesReceipt()
        {
            long receiptID = 0L;
            try
            {
                if (this.txtAmount.Text != "")
                {
                    object[,] objArray3;
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // Both @BalanceAmount and @Amount take the text of lblBillToBillBalance, while
                    // @CashGiven takes the typed amount. @Action gets the employee ID, or 0 when
                    // that ID is not positive.
                    ds = ZenbeVia.DB.ExecuteQuery_SP("prtSaveBankReceipts",
                        new object[,]
                       {
                       { "@TransactionDate", DateTime.Today.Date },
                       { "@BranchID", General.BRANCHID},
                       { "@BalanceAmount", lblBillToBillBalance.Text},
                       { "@CostCentreID", 0},
                       { "@DepartmentID", 0 },
                       { "@Rate", 0 },
                       { "@Amount", lblBillToBillBalance.Text },
                       { "@CashGiven", txtAmount.Text },
                       { "@Changed", 0 },
                       { "@Action", ((General.EMPLOYEEID > 0)
                                      ? ((object)(General.EMPLOYEEID)) : (object)(0)) }
                       ,{ "@SAHYOGI", "CASHRECEIPT"}
                       });

                    // The new receipt ID is read from the first cell of the first table. If it is
                    // not positive, control falls through to return 0.
                    receiptID = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());

                    if (receiptID > 0L)
                    {
                        System.Data.DataSet set2 = ZenbeVia.DB.ExecuteQuery_SP("prtGetBilToBillBalance",
                            new object[,] {
                            { "@LedgerID", this.PartyLedgerID },
                            { "@BranchID", General.BRANCHID } });
                        // Writes one receipt detail for each bill row returned, using that row's
                        // LedgerID and Amount. The first detail that returns 0 stops the loop and
                        // returns 0. If no rows come back, the method still returns 1.
                        for (int num2 = 0; num2 < set2.Tables[0].Rows.Count; num2++)
                        {
                            objArray3 = new object[,] {
                            { "@ReceiptID", receiptID },
                            { "@LedgerID", set2.Tables[0].Rows[num2]["LedgerID"].ToString() },
                            { "@BranchID", General.BRANCHID },
                            { "@TransactionDate", DateTime.Today.Date },
                            { "@Amount", set2.Tables[0].Rows[num2]["Amount"].ToString() },
                            { "@Status", "" },
                            { "@AccTransactionMasterID", 0 }
                        };

                            ds = DB.ExecuteQuery_SP("prtSaveBankReceiptsDetails", objArray3);
                            if (Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString()) == 0L)
                            {
                                return 0;
                            }
                        }
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Builds a posted master dated today, with currency 1 at rate 1.0 and department 1.
        /// Particulars takes partyName, which is empty unless the caller sets the public field
        /// after construction. Any exception yields 0, and that zero is also stored in
        /// AccTransactionMasterID.
        /// </summary>
        private long SaveAccMaster()
        {
            AccTransactionMaster master = new AccTransactionMaster();
            try
            {
                master.AccTransactionMasterID = 0L;
                master.InvTransactionID = 0L;
                master.BankDate = DateTime.Today.Date;
                master.CheckBouncedDate = DateTime.Today.Date;
                master.CommonNarration = "";
                master.CostCentreID = 0L;
                master.CreditNoteTransID = 0L;
                master.CurrencyID = 1L;
                master.CurrencyRate = 1.0;
                master.DebitNoteTransID = 0L;
                master.DepartmentID = 1L;
                master.DueDate = DateTime.Today.Date;
                master.EmpIncentive = 0.0;
                master.EmployeeID = General.EMPLOYEEID;
                master.FormType = "";
                master.isEdit = true;
                master.IsPosted = true;
                master.OnlineTrans = "";
                master.Particulars = this.partyName;
                master.ReferenceDate = DateTime.Today.Date;
                master.ReferenceNumber = "";
                master.Remarks = "";
                master.IsSalesView = false;
                master.TotDiscount = 0.0;
                master.TransactionDate = DateTime.Today.Date;
                master.VoucherNumber = 0L;
                master.VoucherPrefix = "";
                master.VoucherType = "";
                master.DrCr = "";
                master.OnlineTrans = "CASHRECEIPT";
                master.UUID = Guid.NewGuid().ToString();
                this.AccTransactionMasterID = master.Save();
            }
            catch (Exception)
            {
                this.AccTransactionMasterID = 0L;
            }
            return this.AccTransactionMasterID;
        }

        /// <summary>
        /// Fills the shared detail fields, then hands off to SaveCashRcvdDetails. The result is
        /// zero, and btnSave rolls back, when the party is the default cash ledger or a
        /// cash-in-hand ledger, because SaveCashRcvdDetails is skipped and num4 stays 0. Otherwise
        /// the result is whatever SaveCashRcvdDetails returns.
        /// </summary>
        private long SaveAccDetails()
        {
            long num4 = 0L;
            AccTransactionDetails details = new AccTransactionDetails();
            details.AccTransactionMasterID = this.AccTransactionMasterID;
            details.AdjAmount = 0.0;
            details.BankDate = DateTime.Today.Date;
            details.CheckBouncedDate = DateTime.Today.Date;
            details.CheckStatus = "CHQSTATUS_CLEARED";
            details.ChequeNumber = "";
            details.CurrencyID = 1L;
            details.Discount = 0.0;
            details.ExchangeRate = 1.0;
            details.Incentives = 0.0;
            details.isDisplay = true;
            details.isDr = true;
            details.Narration = "FASTTRACK BILL RECEIPTS USER - " + General.LOGGED_USERNAME;
            details.ProjectSiteID = 0L;
            if (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != this.PartyLedgerID)
            {
                if (!new AccountLedgers().IsCashInHandLedger(this.PartyLedgerID))
                {
                    num4 = this.SaveCashRcvdDetails(ref details);
                }
                if (num4 == 0L)
                {
                    return 0L;
                }
            }
            return num4;
        }

        /// <summary>
        /// The debit ledger is the current user's own ledger when one is mapped (a result above 0),
        /// otherwise the default cash ledger. The related ledger is the default sales account when
        /// the party sits under a bank, otherwise the party itself. ParticularsLedgerID copies the
        /// related ledger, and the returned value is whatever TD.Save gives back.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long num = 0L;
            int userLedgerbyUserID = 0;
            UserLedgers ledgers = new UserLedgers();
            userLedgerbyUserID = ledgers.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));
            if (userLedgerbyUserID > 0)
            {
                TD.LedgerID = Convert.ToInt64(userLedgerbyUserID);
            }
            else
            {
                TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            }
            if (new AccountLedgers().CheckIsLedgerUnderBank(this.PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = this.PartyLedgerID;
            }
                
            // The amount comes from the typed text, not from either balance label.
            TD.Amount = General.Val(this.txtAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            num = TD.Save();
            return (num);
        }

        /// <summary>
        /// The ledger label gets the party's current balance first, then GetBillToBillBalance fills
        /// the second label; both use PartyLedgerID.
        /// </summary>
        private void SetBalance()
        {
            AccountLedgers ledgers = new AccountLedgers();
            this.lblLedgerBalance.Text = ledgers.GetLedgerBalance(this.PartyLedgerID).ToString();
            this.GetBillToBillBalance();
        }
    }
}
