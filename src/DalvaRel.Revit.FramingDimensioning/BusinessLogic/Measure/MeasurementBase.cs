/*
 * Holds the working state for one Revit dimension: a line to measure along, the references it
 * dimensions, keyed duplicate references, a direction and a category. The constructor starts with
 * empty reference collections and a zero direction, while MeasureLine stays unset until a caller
 * assigns it.
 */
using Autodesk.Revit.DB;
using DalvaRel.Geometry.Extensions;
using DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;

namespace DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
    public bool FlipDimension { get; set; }
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Replaces the stored line with the one the Line extension returns rather than changing it
        // in place.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // True only for the Sloped category.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
