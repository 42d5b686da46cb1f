// Stand-in for the host's Autodesk.Revit.DB.ExtensibleStorage.Schema: the finished layout of data stored with elements.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public IList<Field> ListFields() => _fields.AsReadOnly();
    }
}
