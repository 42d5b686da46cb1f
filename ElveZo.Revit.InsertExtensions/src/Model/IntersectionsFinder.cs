using ElveZo.Revit.InsertExtensions.Model.Base;
using ElveZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElveZo.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElveZo.Revit.InsertExtensions.Model
{
	public class IntersectionsFinder
	{
		private readonly ElementHost _elementHost;
		private readonly SDRule _rule;
		private readonly IElementSearcher _elementSearcher;

		public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
		{
			_elementHost = elementHost;
			_rule = rule;
			_elementSearcher = elementSearcher;
		}

		public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine,
			List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections) =>
			GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);

		public IEnumerable<Tuple<Element, Transform>> FindElementsAround() => GetIntersectingElementsLight();

		/// <summary>
		/// The elements whose placed location line meets the intersection line: with the element, its transform,
		/// its placed line, the meeting point and the intersection line. A line must run along one of the search
		/// directions (any when none is given), and the meeting point must not lie beyond any of the planes
		/// (on the side their normals point to).
		/// </summary>
		protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
			List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			var tolerance = _rule.IntersectionTolerance;
			foreach( var (element, transform) in GetIntersectingElementsLight() )
			{
				if( !(element.Location is LocationCurve locationCurve) || !(locationCurve.Curve is Line line) )
				{
					continue;
				}

				var placedLine = (Line)line.CreateTransformed(transform);
				if( intersectionSearchDirections.Count > 0 &&
					!intersectionSearchDirections.Any(d => d.Normalize().CrossProduct(placedLine.Direction).GetLength() <= 1e-9) )
				{
					continue;
				}

				var point = GetMeetingPoint(placedLine, intersectionLine, tolerance);
				if( point == null || elementPlanes.Any(p => p.Normal.DotProduct(point - p.Origin) > tolerance) )
				{
					continue;
				}

				yield return Tuple.Create(element, transform, placedLine, point, intersectionLine);
			}
		}

		protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			return _elementSearcher.GetElementsAround(_elementHost);
		}

		/// <summary>
		/// The point of the intersection line where the two bounded lines cross, or null when they
		/// are parallel or pass each other farther apart than the tolerance.
		/// </summary>
		private static XYZ GetMeetingPoint(Line line, Line intersectionLine, double tolerance)
		{
			XYZ d1 = line.Direction, d2 = intersectionLine.Direction;
			var b = d1.DotProduct(d2);
			var denominator = 1 - b * b;
			if( denominator < 1e-12 )
			{
				return null;
			}

			var w = line.Origin - intersectionLine.Origin;
			var d = d1.DotProduct(w);
			var e = d2.DotProduct(w);
			var s = (b * e - d) / denominator;
			var t = (e - b * d) / denominator;
			if( s < -tolerance || s > line.Length + tolerance || t < -tolerance || t > intersectionLine.Length + tolerance )
			{
				return null;
			}

			var point = intersectionLine.Origin + d2 * t;
			return point.DistanceTo(line.Origin + d1 * s) <= tolerance ? point : null;
		}
	}
}
