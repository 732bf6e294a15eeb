/*
 * Wraps the inherited intersection searches so each runs at most once per instance, and every
 * later call reuses the stored list. The full search and the light search are cached separately,
 * so one being filled does not fill the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Revit.InsertExtensions.Model.Base;
using DalvaRel.Revit.InsertExtensions.Searching.ElementSearchers;
using DalvaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace DalvaRel.Revit.InsertExtensions.Model
{
    //this class is for frame layout forms to search once and then suppport 
    //with cache, both inserting detail and preview update and sorting of intersection
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null means the full search has not run yet; after the first call it holds the stored
        /// results.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements = null;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight = null;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {

            if (_cachedAroundElements == null)
            {
                // ToList runs the base search once; an empty result is stored as an empty list, so
                // it is not searched again.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            // Later calls get this list whatever line, planes or directions they pass.
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Same run-once caching for the light search, kept apart from the full one.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
