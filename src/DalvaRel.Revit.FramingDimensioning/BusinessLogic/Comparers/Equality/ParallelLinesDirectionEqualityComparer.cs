/*
 * Compares Revit Line objects only by their Direction vectors, handing both equality and hashing
 * to one shared XYZ comparer.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace DalvaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// The constructor calls this, so Equals and GetHashCode always find the vector comparer
        /// set.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // Line position and length play no part; a null line throws here.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashing the same Direction that Equals compares keeps hashes consistent for
            // dictionaries and Distinct.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
