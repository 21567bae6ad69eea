// Stands in for DevExpress.Data and DevExpress.Data.Filtering: summary and sort kinds, and filter criteria kept as
// their text (which uses the DataView row-filter syntax: [Field] Like '%x%' And ...).
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition, held as its text.</summary>
    public class CriteriaOperator
    {
        private readonly string text;

        protected CriteriaOperator(string text)
        {
            this.text = text ?? "";
        }

        public static CriteriaOperator Parse(string criteria)
        {
            return string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaOperator(criteria.Trim());
        }

        public override string ToString()
        {
            return text;
        }
    }
}
