/*
 * Holds state for reordering fields in a Windows Forms list view: a record pairs a cloned item
 * with its current and default positions and check state, and a comparer sorts such records by
 * default position to restore the original order. A separate helper localizes three group names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ac.Mui;
using Ac;

namespace ElveZo.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            var lang = Ac.Mui.Localization.Language;
            // For the English UI the name is returned as is; otherwise only these three exact
            // names are looked up, each with a period-ended fallback, and any other value passes
            // through unchanged.
            if (lang == "en")
            {
                return value;
            }
            if(value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
                // Ascending by default position: records with defaultIndex 3 and 1 sort as 1, then
                // 3.
                return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
