/*
 * Pairs a Revit dimension with an independent tag so both can be passed around as one value.
 */
namespace DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{ 
    public Autodesk.Revit.DB.Dimension Dimension { get; set; }
    public Autodesk.Revit.DB.IndependentTag Tag { get; set; }


    /// <summary>
    /// Stores both references as given, without checking either for null.
    /// </summary>
    public DimensionAndTag(Autodesk.Revit.DB.Dimension dimension, Autodesk.Revit.DB.IndependentTag tag)
    {
        this.Dimension = dimension;
        this.Tag = tag;
    }
}
