using ElveZo.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElveZo.Revit.InsertExtensions.Searching.ElementSearchers
{
	/// <summary>
	/// Searches the host's own document: its other elements, placed as they stand.
	/// </summary>
	public class DocumentElementSearcher : IElementSearcher
	{
		public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost)
		{
			return elementHost.Element.Document.Elements
				.Where(e => !e.Id.Equals(elementHost.Element.Id))
				.Select(e => Tuple.Create(e, Transform.Identity));
		}
	}
}
