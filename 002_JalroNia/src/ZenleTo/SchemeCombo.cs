/*
 * A ComboBox of schemes that loads itself at construction and again on RefreshSchemes. In global
 * mode (General.IS_APP_GLOBAL), the load passes a type code derived from SchemeType to
 * LoadSchemeToDropdownGlobal; otherwise LoadSchemeToDropdown runs with no code. SchemeType is an
 * auto-property read during the constructor, so that first load always sees All. Set SchemeType,
 * then call RefreshSchemes to apply it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace ZenleTo
{
    public class SchemeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public enum Scheme
        {
            All = 0,
            Promotion = 1,
            NonPromotion = 2,
            MultiFOC = 3,
            Slab = 4
        }
        public SchemeCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(SchemeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SchemeCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSchemes();
        }

        private void SchemeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void SchemeCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }
        private void LoadSchemes()
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // "M" survives only for a SchemeType outside the enum's five values. For example,
                // Promotion yields "P", MultiFOC yields "MultiFOC" and All yields an empty code.
                string MainCompanyType = "M";
                if (SchemeType == Scheme.All) MainCompanyType = "";
                else if (SchemeType == Scheme.Promotion) MainCompanyType = "P";
                else if (SchemeType == Scheme.NonPromotion) MainCompanyType = "N";
                else if (SchemeType == Scheme.Slab) MainCompanyType = "S";
                else if (SchemeType == Scheme.MultiFOC) MainCompanyType = "MultiFOC";
                // this cannot be passed by ref, so a local reference is passed instead; if the
                // loader reassigns cmb, this control is unaffected.
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Schems().LoadSchemeToDropdownGlobal(ref cmb, MainCompanyType);
                refreshItems = false;
            }
            else
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Schems().LoadSchemeToDropdown(ref cmb);
                refreshItems = false;
            }
        }
        public void RefreshSchemes()
        {
            AllowNonListItem = false;
            LoadSchemes();
        }
        public Scheme SchemeType { get; set; }
    }
}
