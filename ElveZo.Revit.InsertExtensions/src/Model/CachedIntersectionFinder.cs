/*
 * Wraps the base intersection search so each of its two queries runs once per instance, then
 * returns the stored list on later calls.
 */
using ElveZo.Revit.InsertExtensions.Model.Base;
using ElveZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElveZo.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElveZo.Revit.InsertExtensions.Model
{
	public class CachedIntersectionFinder : IntersectionsFinder
	{
		/// <summary>
		/// Null until the first call; an empty result is stored as an empty list and not
		/// recomputed.
		/// </summary>
		private List<Tuple<Element, Transform, Autodesk.Revit.DB.Line, XYZ, Autodesk.Revit.DB.Line>> _cachedAroundElements;
		private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

		public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
		{
		}

		protected override IEnumerable<Tuple<Element, Transform, Autodesk.Revit.DB.Line, XYZ, Autodesk.Revit.DB.Line>> GetIntesectingElements(Autodesk.Revit.DB.Line intersectionLine,
			List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			// Later calls skip the arguments, so a different line, planes or directions still get
			// the first call's elements.
			if( _cachedAroundElements == null )
			{
				_cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections)
					.ToList();
			}

			return _cachedAroundElements;
		}


		protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			if( _cachedAroundElementsLight == null )
			{
				// ToList runs the base enumeration now, so callers iterate the stored list instead
				// of repeating the search.
				_cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
			}

			return _cachedAroundElementsLight;
		}
	}
}
