using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;

namespace DalvaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        // A direction no framing line is expected to be perpendicular to; it picks one of the two
        // senses of a vector, so that opposite vectors hash alike.
        private static readonly XYZ SenseReference = new XYZ(0.5377, 0.3089, 0.7846);

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            if (unit.DotProduct(SenseReference) < 0)
            {
                unit = unit * -1;
            }

            // Adding 0.0 turns a rounded -0 into 0, which hashes alike.
            return (Math.Round(unit.X, 6) + 0.0).GetHashCode() ^
                   (Math.Round(unit.Y, 6) + 0.0).GetHashCode() * 31 ^
                   (Math.Round(unit.Z, 6) + 0.0).GetHashCode() * 961;
        }
    }
}
