using System;
using Autodesk.Revit.DB;

namespace ElveZo.Revit.UnitUtilities
{
    /// <summary>
    /// Converts the host's internal units (feet, radians) to the units written to machine files.
    /// </summary>
    public static class MyUnit
    {
        private const int Digits = 2;

        public static double ConvertToMillimetersFromApiWithRounding(double feet, Document doc) =>
            Math.Round(feet * 304.8, Digits);

        public static double ConvertToDecimalDegreesFromApiWithRounding(double radians, Document doc) =>
            Math.Round(radians * 180d / Math.PI, Digits);
    }
}
