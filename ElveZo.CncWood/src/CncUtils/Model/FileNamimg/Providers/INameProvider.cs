namespace ElveZo.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives an item its name.
    /// </summary>
    public interface INameProvider<T>
    {
        string GetName(T item);
    }
}
