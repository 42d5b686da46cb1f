/*
 * Wraps the given Revit element name provider in a FileNameProviderByNameProvider set to the
 * ".btl" extension, returned as an IFileNameProvider.
 */
using ElveZo.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
