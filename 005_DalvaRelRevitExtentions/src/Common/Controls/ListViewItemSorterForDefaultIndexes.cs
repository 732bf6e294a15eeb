using System;
using System.Collections.Generic;

namespace DalvaRel.Revit.Extentions.Common.Controls {
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass> {

        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2) {
            // Sorts ascending by defaultIndex; a null entry throws NullReferenceException.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
