/*
 * Translates interface text through one of two static lookup tables and adds a visual-tree walker
 * for WPF elements. GetLangText searches dtLang unless Multi_Lang_Dictionary_ChangeID exceeds 500,
 * in which case it hands the text to GetLangTextFromDB, which searches dtLangFromDB. Both read the
 * shared LangName to choose which column to match and which to return. Until the tables are
 * filled, every lookup ends in its catch and returns its input unchanged.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace WpfSecondDisplay
{
    public static class AppParams
    {
        /// <summary>
        /// Table searched by GetLangText on its StringText and DefaultText columns; while it is
        /// null every lookup echoes its input.
        /// </summary>
        public static System.Data.DataTable dtLang = null;
        public static System.Data.DataTable dtLangFromDB = null;

        public static string LangName = "English";
        public static long Multi_Lang_Dictionary_ChangeID = 0;

        public static string GetLangText(string StringText)
        {
            try
            {
                // A ChangeID of 501 or more sends every lookup to the database table; 500 and
                // below use dtLang.
                if (Multi_Lang_Dictionary_ChangeID > 500)
                    return AppParams.GetLangTextFromDB(StringText);
                System.Data.DataView dv = new System.Data.DataView();
                // The filter is set on the table's shared DefaultView, so it stays on that view
                // after the call returns.
                dv = AppParams.dtLang.DefaultView;

                string st = "";
                // Quotes are doubled for the RowFilter string literal, e.g. Don't becomes Don''t;
                // null searches for empty text.
                string filterText = (StringText ?? "").Replace("'", "''");

                // For any language but English (case and surrounding spaces ignored) the match is
                // on DefaultText and StringText is returned; for English the two roles swap, and
                // only the first matching row counts.
                if (LangName.Trim().ToLower() != "english")
                    dv.RowFilter = "DefaultText='" + filterText + "'";
                else
                    dv.RowFilter = "StringText='" + filterText + "'";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (LangName.Trim().ToLower() != "english")
                        st = dt.Rows[0]["StringText"].ToString();
                    else
                        st = dt.Rows[0]["DefaultText"].ToString();
                }
                else
                    st = StringText;

                return st;
            }
            catch (System.Exception ex)
            {
                return StringText;
            }
        }
        public static string GetLangTextFromDB(string StringText)
        {
            try
            {
                System.Data.DataView dv = new System.Data.DataView();
                dv = AppParams.dtLangFromDB.DefaultView;

                string st = "";
                string filterText = (StringText ?? "").Replace("'", "''");

                // Same scheme with other columns: a non-English LangName matches EnglishText and
                // returns TranslatedText, English does the reverse.
                if (LangName.Trim().ToLower() != "english")
                    dv.RowFilter = "EnglishText='" + filterText + "'";
                else
                    dv.RowFilter = "TranslatedText='" + filterText + "'";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (LangName.Trim().ToLower() != "english")
                        st = dt.Rows[0]["TranslatedText"].ToString();
                    else
                        st = dt.Rows[0]["EnglishText"].ToString();
                }
                else
                    st = StringText;

                return st;
            }
            catch (System.Exception ex)
            {
                return StringText;
            }
        }



        /// <summary>
        /// Extension method that yields descendants lazily and depth first, each child before its
        /// own children; a null parent yields nothing. A child that is not a Visual is skipped
        /// together with everything beneath it. With recurse false only direct children come back,
        /// but the nested calls always recurse.
        /// </summary>
        public static IEnumerable<Visual> GetChildren(this Visual parent, bool recurse = true)
        {
            if (parent != null)
            {
                int count = VisualTreeHelper.GetChildrenCount(parent);
                for (int i = 0; i < count; i++)
                {
                    var child = VisualTreeHelper.GetChild(parent, i) as Visual;
                    if (child != null)
                    {
                        yield return child;

                        if (recurse)
                        {
                            foreach (var grandChild in GetChildren(child))
                            {
                                yield return grandChild;
                            }
                        }
                    }
                }
            }
        }
    }
}
