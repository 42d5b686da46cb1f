// Stand-in for the host's Autodesk.Revit.DB.Parameter: a named value of an element; the public
// constructor and Element.AddParameter stand in for the host giving an element its parameters.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private double _value;

        public Parameter(string name, StorageType storageType, bool isReadOnly = false, BuiltInParameter? builtInParameter = null)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            IsReadOnly = isReadOnly;
            BuiltInId = builtInParameter;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }
        internal BuiltInParameter? BuiltInId { get; }

        public double AsDouble() => _value;

        public bool Set(double value)
        {
            _value = value;
            return true;
        }
    }
}
