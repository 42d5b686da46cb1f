namespace ElveZo.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
