namespace ElveZo.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value that needs no input.
    /// </summary>
    public interface IValueProvider<T>
    {
        T Provide();
    }
}
