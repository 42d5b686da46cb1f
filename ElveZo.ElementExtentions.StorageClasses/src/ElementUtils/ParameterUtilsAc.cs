using Autodesk.Revit.DB;

namespace ElveZo.ElementUtils
{
    public static class ParameterUtilsAc
    {
        public static Parameter GetParameter(Element element, BuiltInParameter parameterId)
        {
            return element.get_Parameter(parameterId);
        }

        /// <summary>
        /// Missing, read-only or non-double parameters are left as they are.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, double value)
        {
            Parameter parameter = element.LookupParameter(parameterName);
            if (parameter != null && parameter.StorageType == StorageType.Double && !parameter.IsReadOnly)
            {
                parameter.Set(value);
            }
        }
    }
}
