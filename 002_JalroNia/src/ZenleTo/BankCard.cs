/*
 * Combo box that fills itself with bank card types through BankCards.LoadBankCardtypeCombo when
 * built, and again on RefreshColours after disallowing entries not in the list. The refreshItems
 * flag starts true and is cleared after each load attempt, whether it succeeded or not.
 */
using ZenbeVia;
using System.Windows.Forms;

namespace ZenleTo
{
    public class BankCard : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public BankCard()
        {
            refreshItems = true;
            LoadUPITypes();
        }
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        public void RefreshColours()
        {
            AllowNonListItem = false;            
            LoadUPITypes();
        }

        private void LoadUPITypes()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmbFormat = this;

                CydaVo.Masters.BankCards GasPlan = new CydaVo.Masters.BankCards();

                GasPlan.LoadBankCardtypeCombo(ref cmbFormat);
            }
            catch
            {

            }
            refreshItems = false;
        }
    }
}
