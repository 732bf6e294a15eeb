/*
 * Records pairs that tie a related Revit element to an inserted element, and can remove the first
 * pair whose inserted element has a given UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DalvaRel.ElementExtentions.StorageClasses {
    public class InsertedElementData {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData() {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item) {
            // Items is a public field and may have been set to null, so it is rebuilt before
            // adding.
            if (Items == null) {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        public void Delete(Element Inserted) {
            if (Items != null) {
                for (int i = 0; i < Items.Count; i++) {
                    // Elements are matched by UniqueId, and the return means only the first match
                    // is removed.
                    if (Items[i].InsertedElement.UniqueId == Inserted.UniqueId) {
                        Items.Remove(Items[i]);
                        return;
                    }
                }
            }
        }
    }
}
