/*
 * Keeps pairs linking a Revit element to an element inserted with it, added through two overloads
 * and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;


namespace ElveZo.ElementExtentions.StorageClasses
    {
    public class InsertedElementData
        {
        /// <summary>
        /// Public and may be set to null from outside, so AddItem recreates it and Delete checks
        /// for null.
        /// </summary>
        public List<InsertedElementDataItem> Items = null;
        
        public InsertedElementData()
            {
            Items = new List<InsertedElementDataItem>();
            }

        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
            {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Reuses the other overload so its null check on Items also applies here.
            AddItem(item);
            return item;
            }
        public void AddItem(InsertedElementDataItem item)
            {
            if (Items == null)
                {
                Items = new List<InsertedElementDataItem>();
                }
            Items.Add(item);
            }
        public void Delete(Autodesk.Revit.DB.Element Inserted)
            {
            if(Items != null)
                {
                foreach(InsertedElementDataItem item in Items)
                    {
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                        {
                        Items.Remove(item);
                        // Leaving right after Remove is needed because continuing a foreach over a
                        // changed list throws, so only the first match is removed.
                        break;
                        }
                    }
                }
            }
        }
    }
