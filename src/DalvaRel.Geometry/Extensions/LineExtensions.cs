using Autodesk.Revit.DB;

namespace DalvaRel.Geometry.Extensions;

public static class LineExtensions
{
  /// <summary>
  /// A new line of the same direction and length, starting at the point.
  /// </summary>
  public static Line MoveTo(this Line line, XYZ point)
  {
    return Line.CreateBound(point, point + (CurveUtils.GetEndPoint(line, 1) - CurveUtils.GetEndPoint(line, 0)));
  }
}
