// Stand-in for the host's Autodesk.Revit.DB.ExtensibleStorage.Field: a named field of a schema; a map field has a key type.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }
}
