/*
 * Builds a Revit extensible-storage schema with public read and write access, named from the
 * constructor argument, holding one map field keyed by Guid.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ElveZo.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // The non-generic overload gives the map string values.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The value type comes from T.
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
