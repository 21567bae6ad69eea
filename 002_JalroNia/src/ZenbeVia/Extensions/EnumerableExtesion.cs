/*
 * Builds DataTables from other data. A typed sequence becomes one column per public property and
 * one row per element, and a grid row becomes a one-row table of strings. GetFormatedTable renames
 * known key columns in place to the fixed names COLUMN(0) and COLUMN(4).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia.Extensions
{
    public static class EnumerableExtesion
    {
        /// <summary>
        /// convert a typed list (ienumerable) collection ot a datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Linqlist"></param>
        /// <returns></returns>
        public static DataTable ToDatatable<T>(this IEnumerable<T> Linqlist)
        {

            var dt = new DataTable();

            System.Reflection.PropertyInfo[] columns = null;

            // A null sequence gives an empty table. An empty sequence also gives a table with no
            // columns, because columns come from the first element.
            if (Linqlist == null) return dt;

            foreach (T Record in Linqlist)
            {

                if (columns == null)
                {
                    // Columns are taken from the runtime type of the first element and reused for
                    // every later element.
                    columns = ((System.Type)Record.GetType()).GetProperties();
                    foreach (System.Reflection.PropertyInfo GetProperty in columns)
                    {
                        Type colType = GetProperty.PropertyType;

                        // DataColumn does not accept Nullable<T> types, so an int? property
                        // becomes an int column, and its nulls are stored as DBNull below.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(new DataColumn(GetProperty.Name, colType));
                    }
                }

                DataRow dr = dt.NewRow();

                foreach (System.Reflection.PropertyInfo pinfo in columns)
                {
                    // DataRow cells do not take null, so null property values are written as
                    // DBNull.Value.
                    dr[pinfo.Name] = pinfo.GetValue(Record, null) == null ? DBNull.Value : pinfo.GetValue
                    (Record, null);
                }

                dt.Rows.Add(dr);
            }

            return dt;



        }


        /// <summary>
        /// convert a datagrid row to datatable
        /// </summary>
        /// <param name="drow"></param>
        /// <returns></returns>
        public static DataTable ToDatatable(this DataGridViewRow drow)
        {
            DataTable dTable = new DataTable();
            // Each column is created as a string column named after the cell's grid column.
            foreach (DataGridViewCell dc in drow.Cells)
                dTable.Columns.Add(dc.OwningColumn.Name);

            DataRow row = dTable.NewRow();
            foreach (DataGridViewCell dc in drow.Cells)
                row[dc.OwningColumn.Name] = Convert.ToString(dc.Value);
            dTable.Rows.Add(row);
            dTable.TableName = "report";
            return dTable;
        }






        /// <summary>
        /// rename the key columns to the header columns COLUMN(0) and COLUMN(4) used for printing
        /// </summary>                     
        /// <param name="table"></param>
        /// <returns></returns>
        public static DataTable GetFormatedTable(this System.Data.DataTable table)
        {
            if (table.Columns.Count > 0)
            {
                // Only the first match in each chain is renamed, so a table with both
                // ORGANISATION_ID and ORGANISATION_CODE keeps ORGANISATION_CODE unchanged.
                if (table.Columns.Contains("ORGANISATION_ID"))
                    table.Columns["ORGANISATION_ID"].ColumnName = "COLUMN(0)";

                else if (table.Columns.Contains("ORGANISATION_CODE"))
                    table.Columns["ORGANISATION_CODE"].ColumnName = "COLUMN(0)";

                else if (table.Columns.Contains("COLUMN1"))
                    table.Columns["COLUMN1"].ColumnName = "COLUMN(0)";

                else if (table.Columns.Contains("ORGANIZATION_CODE"))
                    table.Columns["ORGANIZATION_CODE"].ColumnName = "COLUMN(0)";


                if (table.Columns.Contains("PERIOD_OPENING"))
                    table.Columns["PERIOD_OPENING"].ColumnName = "COLUMN(4)";

                else if (table.Columns.Contains("ORGANISATION_NAME"))
                    table.Columns["ORGANISATION_NAME"].ColumnName = "COLUMN(4)";

                else if (table.Columns.Contains("COLUMN2"))
                    table.Columns["COLUMN2"].ColumnName = "COLUMN(4)";

                else if (table.Columns.Contains("ORGANIZATION_NAME"))
                    table.Columns["ORGANIZATION_NAME"].ColumnName = "COLUMN(4)";


                // The same table instance is changed and returned, and AcceptChanges also marks
                // all of its rows as unchanged.
                table.AcceptChanges();
            }

            return table;
        }
    }

}
