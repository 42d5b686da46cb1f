namespace ElveZo.Wpf.Common
{
    /// <summary>
    /// Created by Preloader only so that its assembly is loaded before XAML is parsed.
    /// </summary>
    public class Preload
    {
    }
}
