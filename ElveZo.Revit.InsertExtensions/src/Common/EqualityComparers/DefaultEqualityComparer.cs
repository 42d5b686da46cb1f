/*
 * Compares values using their own Equals and GetHashCode overrides.
 */
namespace ElveZo.Revit.InsertExtensions.Common.EqualityComparers; 

using System;
using System.Collections.Generic;

public class DefaultEqualityComparer<T> : IEqualityComparer<T> {
    /// <summary>
    /// The call runs on x, so a null reference-type x throws.
    /// </summary>
    public bool Equals(T? x, T? y) => x!.Equals(y);

    public int GetHashCode(T obj) => obj!.GetHashCode();
}
