// Stand-in for the host's Autodesk.Revit.DB.Definition: the name of a parameter.
namespace Autodesk.Revit.DB
{
    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
