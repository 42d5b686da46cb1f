// Stand-in for the host's Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder: collects a schema's name, access and fields, then builds it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _schemaName;
        private AccessLevel _readAccessLevel;
        private AccessLevel _writeAccessLevel;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel accessLevel) => _readAccessLevel = accessLevel;
        public void SetWriteAccessLevel(AccessLevel accessLevel) => _writeAccessLevel = accessLevel;
        public void SetSchemaName(string schemaName) => _schemaName = schemaName;
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _fields.Add(new Field(fieldName, keyType, valueType));

        public Schema Finish() => new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
    }
}
