using Autodesk.Revit.DB;

namespace ElveZo.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// The file name is the element's name from the name provider followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
