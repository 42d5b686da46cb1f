// Stand-in for the host's Autodesk.Revit.DB.View: a view of the model in which annotations such as dimensions are drawn.
namespace Autodesk.Revit.DB
{
    public class View : Element
    {
    }
}
