/*
 * Orders records by their default index, smallest first.
 */
using System;
using System.Collections.Generic;

namespace DalvaRel.Revit.Extentions.Common.Controls {
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass> {

        public int Compare(ListViewFieldsOrderListClass item1, ListViewFieldsOrderListClass item2) {
            // For example, 2 against 5 gives a negative result, so 2 sorts first. Equal indexes
            // give zero, and a null item throws.
            return item1.defaultIndex.CompareTo(item2.defaultIndex);
        }
    }
}
