namespace DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public enum MeasurementCategory
{
    None = 0,
    Sloped
}
