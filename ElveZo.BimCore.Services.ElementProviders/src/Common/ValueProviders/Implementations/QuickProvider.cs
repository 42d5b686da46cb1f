using ElveZo.Common.ValueProviders.Interfaces;

namespace ElveZo.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Hands on the value it was made with.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide() => _value;
    }
}
