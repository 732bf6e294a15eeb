using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Revit.InsertExtensions.Searching.ElementSearchers;
using DalvaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace DalvaRel.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host that a rule's details may intersect.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// For each element found whose location is a line: the point where that line, moved by
        /// the element's transform, crosses one of the planes, when the point lies from the
        /// intersection line's start in one of the search directions. Gives the element, its
        /// transform, its own line, that point and the intersection line.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var searchStart = intersectionLine.GetEndPoint(0);
            foreach (var found in GetIntersectingElementsLight())
            {
                if (!(found.Item1.Location is LocationCurve { Curve: Line line }))
                {
                    continue;
                }

                var start = found.Item2.OfPoint(line.GetEndPoint(0));
                var end = found.Item2.OfPoint(line.GetEndPoint(1));
                foreach (var plane in elementPlanes)
                {
                    var point = GetCrossingPoint(start, end, plane);
                    if (point != null && intersectionSearchDirections.Any(direction => (point - searchStart).DotProduct(direction) > Tolerance))
                    {
                        yield return Tuple.Create(found.Item1, found.Item2, line, point, intersectionLine);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The elements, with their transforms, that the searcher finds around the host for the rule.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.SearchElements(_elementHost, _rule);
        }

        /// <summary>
        /// The point where the segment from start to end crosses the plane, or null when it runs
        /// parallel to the plane or ends before reaching it.
        /// </summary>
        private static XYZ GetCrossingPoint(XYZ start, XYZ end, Plane plane)
        {
            var segment = end - start;
            var along = plane.Normal.DotProduct(segment);
            if (Math.Abs(along) < Tolerance)
            {
                return null;
            }

            var share = plane.Normal.DotProduct(plane.Origin - start) / along;
            return share < 0 || share > 1 ? null : start + segment * share;
        }
    }
}
