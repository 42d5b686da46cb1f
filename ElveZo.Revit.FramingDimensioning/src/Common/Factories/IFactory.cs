namespace ElveZo.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TOut, TIn>
    {
        TOut Create(TIn input);
    }
}
