/*
 * Orders list view rows by the text in column SortColumn, compared without regard to case; Order
 * sets the direction, and SortOrder.None makes every pair compare equal.
 */
using System.Collections;
using System.Windows.Forms;

namespace RadioWORKS
{
    // Compares two list view rows by the text of the column being sorted
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn = 0;
        public SortOrder Order = SortOrder.None;
        private CaseInsensitiveComparer ObjectCompare = new CaseInsensitiveComparer();

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            // SortColumn must be less than each row's SubItems count, or the indexer throws.
            int result = ObjectCompare.Compare(itemX.SubItems[SortColumn].Text, itemY.SubItems[SortColumn].Text);

            if (Order == SortOrder.Ascending)
                return result;
            else if (Order == SortOrder.Descending)
                return -result;
            return 0;
        }
    }
}
