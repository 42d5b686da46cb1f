// Stand-in for the host's Autodesk.Revit.DB.Element: a model element, held by a Document once added to it.
using System;
using System.Collections.Generic;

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

        private readonly List<Parameter> _parameters = new List<Parameter>();

        public Parameter AddParameter(Parameter parameter)
        {
            _parameters.Add(parameter);
            return parameter;
        }

        public Parameter get_Parameter(BuiltInParameter id) => _parameters.Find(p => p.BuiltInId == id);
        public Parameter LookupParameter(string name) => _parameters.Find(p => p.Definition.Name == name);
    }
}
