/*
 * Builds a file name provider that uses the ".CDT" extension with a supplied naming rule for Revit
 * elements.
 */
using ElveZo.CncUtils.Model.FileNamimg.Providers;
using ElveZo.CncWood.Service.IDFileNameProviders;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.Service.CncDataFormat
{
   public  class FileNameProviderCdt4
   {
        /// <summary>
        /// Each call constructs a new provider around the given name provider.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider) => new
    FileNameProviderByNameProvider
            (".CDT", nameProvider);
   }
}
