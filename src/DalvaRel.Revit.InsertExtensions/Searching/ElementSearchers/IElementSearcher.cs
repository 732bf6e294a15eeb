using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DalvaRel.Revit.InsertExtensions.Model.Base;
using DalvaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace DalvaRel.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host that a rule applies to, each with the transform that
    /// places it in the host's document.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> SearchElements(ElementHost elementHost, SDRule rule);
    }
}
