namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        // The category a new measurement starts with.
        Horizontal,
        Sloped
    }
}
