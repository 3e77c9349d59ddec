using System.Collections;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>Sorter of a ListView's items by the text of their first column, ascending, ignoring case.</summary>
    public class ListViewColumnSorter : IComparer
    {
        private int ColumnToSort = 0;
        private CaseInsensitiveComparer ObjectCompare = new CaseInsensitiveComparer();

        public int Compare(object x, object y)
        {
            return ObjectCompare.Compare(((ListViewItem)x).SubItems[ColumnToSort].Text, ((ListViewItem)y).SubItems[ColumnToSort].Text);
        }
    }
}
