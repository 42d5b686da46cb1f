using ElveZo.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.Service.IDFileNameProviders
{
    /// <summary>
    /// Names an element by its id.
    /// </summary>
    public class ElementIdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item)
        {
            return item.Id.IntegerValue.ToString();
        }
    }
}
