using Autodesk.Revit.DB;

namespace ElveZo.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of the file an element is exported to.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
