/*
 * Holds a list view item with its current and default positions and a checked flag, so the default
 * order can be restored by sorting on defaultIndex.
 */
namespace DalvaRel.Revit.Extentions.Common.Controls {
    public class ListViewFieldsOrderListClass {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// ListViewItemSorterForDefaultIndexes sorts on this value alone.
        /// </summary>
        public int defaultIndex;
        public bool check;


        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check) {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
