/*
 * Totals tax figures over a list of per-rate breakdowns. Each TaxBreakdown keeps its tax in step
 * with its taxable amount and rate by recomputing whenever either changes. TaxBreakDownDetails
 * sums those stored values, either across all entries or only across entries whose rate equals a
 * given percentage.
 */
using System;
using System.Collections.Generic;

namespace ZenbeVia
{
    public class TaxBreakDownDetails
    {
        private List<TaxBreakdown> ObjTaxBreakdowns;
        public TaxBreakDownDetails(List<TaxBreakdown> _objTaxBreakdown)
        {
            ObjTaxBreakdowns = new List<TaxBreakdown>();
            // The caller's list is kept by reference, so entries added or changed later show up in
            // later totals.
            ObjTaxBreakdowns = _objTaxBreakdown;
        }
        public decimal GetTotalTaxable()
        {
            decimal RetVal = 0;
            // Any exception, such as a null list or a null entry, ends the loop and returns the
            // sum reached so far, which is 0 for a null list.
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    RetVal = RetVal + ObjTaxBreakdowns[i].TaxableAmount;
                }
            }
            catch (Exception) { }
            return RetVal;
        }
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal RetVal = 0;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    // Decimal equality compares values, so 5 and 5.00 match; a rate with no
                    // entries gives 0.
                    if (ObjTaxBreakdowns[i].TaxPercentage == taxPercentage)
                    {
                        RetVal = RetVal + ObjTaxBreakdowns[i].TaxableAmount;
                    }
                }
            }
            catch (Exception) { }
            return RetVal;
        }
        public decimal GetTotalTax()
        {
            decimal RetVal = 0;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    RetVal = RetVal + ObjTaxBreakdowns[i].TotalTax;
                }
            }
            catch (Exception) { }
            return RetVal;
        }
        public decimal GetTotalTax(decimal taxPercentage)
        {
            decimal RetVal = 0;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    if (ObjTaxBreakdowns[i].TaxPercentage == taxPercentage)
                    {
                        RetVal = RetVal + ObjTaxBreakdowns[i].TotalTax;
                    }
                }
            }
            catch (Exception) { }
            return RetVal;
        }
    }
     
    public class TaxBreakdown
    {
        private decimal taxPerc = 0;
        private decimal TaxableAmt = 0;
        private decimal _TotalTax = 0;
        public TaxBreakdown(decimal _taxPerc, decimal _TaxableAmount)
        {
            taxPerc = _taxPerc;
            TaxableAmt = _TaxableAmount;
            // Computing here makes TotalTax correct straight after construction.
            CalculateTax();
        }
        public decimal TaxableAmount
        {
            get { return TaxableAmt; }
            set { TaxableAmt = value; CalculateTax(); }
        }
        public decimal TaxPercentage
        {
            get { return taxPerc; }
            set { taxPerc = value; CalculateTax(); }

        }
        public decimal TotalTax
        {
            get { return _TotalTax; }
        }
        private void CalculateTax()
        {
            // No rounding is applied: 33.33 at 5% gives 1.6665, and 200 at 5% gives 10.
            _TotalTax = TaxableAmt * taxPerc / 100;
        }
    }
}
