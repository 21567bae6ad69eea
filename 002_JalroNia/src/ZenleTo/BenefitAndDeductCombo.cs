/*
 * A combo box that loads benefits and deductions through ValraTo.Masters.BenefitsAndDeductions
 * when it is built and on RefreshBenefitAndDeduct. RefreshOnFocus starts true, and only a
 * successful load sets it to false.
 */
using System;


using ZenbeVia;




namespace ZenleTo

{
	public class BenefitAndDeductCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
		public BenefitAndDeductCombo()
		{
			refreshItems = true;
			this.Enter += new System.EventHandler(this.BenefitAndDeductCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BenefitAndDeductCombo_KeyPress);
			LoadBenefitAndDeduct();
		}
		private void BenefitAndDeductCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void BenefitAndDeductCombo_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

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
		
		private void LoadBenefitAndDeduct()
		{
			try
			{
				// A local copy is needed because the loader takes the combo by ref.
				ZenbeVia.Windows.Forms.ComboBox cmbBenAndDed = this;
				ValraTo.Masters.BenefitsAndDeductions objB = new ValraTo.Masters.BenefitsAndDeductions();
				objB.LoadBenefitsAndDeductionsCombo(ref cmbBenAndDed );
				// This is reached only if the load does not throw, so a failed load leaves the
				// flag true.
				refreshItems = false;
			}
			catch(Exception Ex)
			{}
		}
		public void RefreshBenefitAndDeduct()
		{
			this.AllowNonListItem =false;
			LoadBenefitAndDeduct();
		}
	}

}
