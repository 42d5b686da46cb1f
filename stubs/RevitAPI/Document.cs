// Stand-in for the host's Autodesk.Revit.DB.Document: holds its elements in memory; AddElement
// stands in for the host creating an element and gives it the next id.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1000;

        public IReadOnlyList<Element> Elements => _elements;

        public T AddElement<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        public Autodesk.Revit.Creation.Document Create => new Autodesk.Revit.Creation.Document(this);
    }
}
