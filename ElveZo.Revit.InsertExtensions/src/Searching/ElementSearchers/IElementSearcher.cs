using ElveZo.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ElveZo.Revit.InsertExtensions.Searching.ElementSearchers
{
	public interface IElementSearcher
	{
		/// <summary>
		/// The elements around the host, each with the transform that places it.
		/// </summary>
		IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost);
	}
}
