using Autodesk.Revit.DB;

namespace ElveZo.Revit.InsertExtensions.Model.Base
{
	/// <summary>
	/// The host element an intersection search works for.
	/// </summary>
	public class ElementHost
	{
		public ElementHost(Element element)
		{
			Element = element;
		}

		public Element Element { get; }
	}
}
