/*
 * Compares values through their own Equals and GetHashCode overrides, matching the type's built-in
 * equality.
 */
using System;
using System.Collections.Generic;

namespace DalvaRel.Revit.InsertExtensions.Common.EqualityComparers
{
    /// <summary>
    /// Custom EqualityComparer generic class.
    /// </summary>
    public class DefaultEqualityComparer<T> : IEqualityComparer<T> where T : notnull
    {
        /// <summary>
        /// Equality is decided by x's Equals override.
        /// </summary>
        public bool Equals(T? x, T? y) => x.Equals(y);
        public int GetHashCode(T? obj) => obj.GetHashCode();
    }
}
