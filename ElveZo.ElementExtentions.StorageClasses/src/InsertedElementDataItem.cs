namespace ElveZo.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Autodesk.Revit.DB.Element RelatedElement { get; set; }
        public Autodesk.Revit.DB.Element InsertedElement { get; set; }
    }
}
