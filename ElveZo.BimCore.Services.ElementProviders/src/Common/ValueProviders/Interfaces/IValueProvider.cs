namespace ElveZo.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value worked out from the input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
