/*
 * A combo box of account ledgers, with the list narrowed by the AccLedgerType filter. Both
 * constructors wire the Enter handler to select the text and the KeyPress handler to pass each
 * typed character to General.SetFocustoNextControl. The parameterless constructor loads the list
 * at once, while the bool overload loads only when asked. Loading builds a SQL where-clause from
 * AccLedgerType and hands it, with the control itself, to
 * CydaVo.Masters.AccountLedgers.LoadAccLedgerCodesToDropdown to fill the items. AccLedgerType is
 * still All during construction, so a caller that sets a narrower type afterwards must call
 * refreshAccLedgerCodeCombo to reload the list.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class LedgerCodeCombo : ZenbeVia.Windows.Forms.ComboBox

    {



        /// <summary>
        /// Filter choices read by LoadAccLedgerCodes. Each value maps to one where-clause there,
        /// and a value with no branch keeps the active-ledgers-only clause.
        /// </summary>
        public enum LedgerType

        {

            All = 0,

            Customer = 1,

            Supplier = 2,

            ReferalAgent = 3,

            CashInHand = 4,

            BankAccount = 5,

            SuspenseAccount = 6,

            CustomerAndSupplier = 7,

            Cash_Bank = 8,

            Cash_Bank_Suppliers = 9,

            Cash_Bank_Customers = 10,

            Cash_Bank_Suppliers_Customers = 11,

            Sales_Account = 12,

            Purchase_Account = 13,

            Salaries = 14,

            Discount_Received = 15,

            Discount_Given = 16,

            Incentive_Given = 17,

        }



        /// <summary>
        /// True until a load finishes. LoadAccLedgerCodes clears it only after the dropdown fill
        /// returns without throwing, so a failed load leaves it true.
        /// </summary>
        private bool refreshItems;

        /// <summary>
        /// Loads immediately while AccLedgerType is still at its default of All, so the first list
        /// holds every ledger with Status = 1.
        /// </summary>
        public LedgerCodeCombo() : base()

        {

            refreshItems = true;







            this.Enter += new EventHandler(this.LedgerCodeCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.LedgerCodeCombo_KeyPress);



            this.refreshAccLedgerCodeCombo();

        }



        /// <summary>
        /// Passing false skips the initial query. A caller can then set AccLedgerType and call
        /// refreshAccLedgerCodeCombo, so only one load runs.
        /// </summary>
        public LedgerCodeCombo(bool RefreshContent) : base()

        {

            refreshItems = true;







            this.Enter += new EventHandler(this.LedgerCodeCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.LedgerCodeCombo_KeyPress);

            if (RefreshContent)

                this.refreshAccLedgerCodeCombo();

        }

        /// <summary>
        /// Hands only the typed character to General.SetFocustoNextControl. The event is not marked
        /// handled here, so the character still reaches the combo.
        /// </summary>
        private void LedgerCodeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }

        /// <summary>
        /// Selecting all text on entry lets a newly typed value replace the old one rather than
        /// append to it.
        /// </summary>
        private void LedgerCodeCombo_Enter(object sender, System.EventArgs e)

        {

            this.SelectAll();

        }



        /// <summary>
        /// Exposes the refresh flag. Setting it to true does not by itself reload anything in this
        /// class.
        /// </summary>
        public bool RefreshOnFocus

        {

            get

            {

                return refreshItems;

            }



            set

            {

                refreshItems = value;

            }

        }







        /// <summary>
        /// Translates AccLedgerType into a where-clause and fills this combo from it. ledgerID goes
        /// straight through to the loader, and refreshAccLedgerCodeCombo always passes 0.
        /// </summary>
        private void LoadAccLedgerCodes(long ledgerID)

        {

            try

            {

                // Every clause keeps the Status = 1 condition, so only those rows are listed. The
                // value set here is also the fallback for a type with no branch below.
                string qrWhere = "AccountLedgers.Status = 1";



                // Customer and supplier filters test LedgerTypeOrGroup (1 and 2), and the others
                // test LedgerType. For example, Cash_Bank_Suppliers becomes LedgerType in (8,7) or
                // LedgerTypeOrGroup = 2, so a supplier ledger of any LedgerType is included.
                if (AccLedgerType == LedgerType.All)

                    qrWhere = "AccountLedgers.Status = 1";

                else if (AccLedgerType == LedgerType.Supplier)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerTypeOrGroup = 2";

                else if (AccLedgerType == LedgerType.Customer)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerTypeOrGroup = 1";

                else if (AccLedgerType == LedgerType.ReferalAgent)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 4 ";

                else if (AccLedgerType == LedgerType.CashInHand)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 8";

                else if (AccLedgerType == LedgerType.BankAccount)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 7";

                else if (AccLedgerType == LedgerType.SuspenseAccount)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 21";

                else if (AccLedgerType == LedgerType.CustomerAndSupplier)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerTypeOrGroup<=2";

                else if (AccLedgerType == LedgerType.Cash_Bank)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType in (8,7)";

                else if (AccLedgerType == LedgerType.Cash_Bank_Suppliers)

                    qrWhere = "AccountLedgers.Status = 1 and (AccountLedgers.LedgerType in (8,7) or AccountLedgers.LedgerTypeOrGroup = 2)";

                else if (AccLedgerType == LedgerType.Cash_Bank_Customers)

                    qrWhere = "AccountLedgers.Status = 1 and (AccountLedgers.LedgerType in (8,7) or AccountLedgers.LedgerTypeOrGroup = 1)";

                else if (AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers)

                    qrWhere = "AccountLedgers.Status = 1 and ( (AccountLedgers.LedgerType in (8,7) or AccountLedgers.LedgerTypeOrGroup < 3) )";

                else if (AccLedgerType == LedgerType.Sales_Account)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 10";

                else if (AccLedgerType == LedgerType.Purchase_Account)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 9";

                else if (AccLedgerType == LedgerType.Salaries)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 19";

                else if (AccLedgerType == LedgerType.Discount_Received)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 15";

                else if (AccLedgerType == LedgerType.Discount_Given)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 14";

                else if (AccLedgerType == LedgerType.Incentive_Given)

                    qrWhere = "AccountLedgers.Status = 1 and AccountLedgers.LedgerType = 20";





                // The loader takes its combo by ref, so the control is first held in a local
                // variable of the base combo type.
                var cbAccountCode = (ZenbeVia.Windows.Forms.ComboBox)this;

                CydaVo.Masters.AccountLedgers objAccLedger = new CydaVo.Masters.AccountLedgers();

                objAccLedger.LoadAccLedgerCodesToDropdown(ref cbAccountCode, qrWhere, ledgerID);

                // Reached only when the fill returned without throwing.
                refreshItems = false;

            }

            catch (Exception ex)

            {

            }



        }

        /// <summary>
        /// Read on each load. Changing it has no effect on the items until the next load.
        /// </summary>
        public LedgerType AccLedgerType { get; set; } 







        /// <summary>
        /// Public reload: forbids free-text entries, then reloads with the current AccLedgerType
        /// and ledgerID 0.
        /// </summary>
        public void refreshAccLedgerCodeCombo()

        {

            try

            {

                AllowNonListItem = false;

                LoadAccLedgerCodes(0);

            }

            catch (Exception ex)

            {

            }



        }



    }

}
