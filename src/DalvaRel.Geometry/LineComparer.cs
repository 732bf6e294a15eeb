/*
 * Compares Revit lines through LineUtils.AreLinesEqual and hashes them from the string form of
 * their two end points.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace DalvaRel.Geometry;

/// <summary>  
/// Компаратор для однозначного определения повторяющихся линий.
/// </summary>  
public class LineComparer : IEqualityComparer<Line>
{
  public bool Equals(Line? x, Line? y)
  {
    return LineUtils.AreLinesEqual(x, y);
  }

  public int GetHashCode(Line obj)
  {
    try
    {
      return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
    }
    catch { }
    // If reading either end point throws, this falls back to the line object's own hash.
    return obj.GetHashCode();
  }
}
