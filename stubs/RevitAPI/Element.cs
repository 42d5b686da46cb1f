// Stand-in for the host's Autodesk.Revit.DB.Element: a model element, held by a Document once added to it.
using System;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        public Element()
        {
            UniqueId = Guid.NewGuid().ToString();
        }

        public string UniqueId { get; set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public Document Document { get; internal set; }
        public string Name { get; set; } = "";
        public Location Location { get; set; }
    }
}
