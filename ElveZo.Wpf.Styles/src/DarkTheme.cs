namespace ElveZo.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
    }
}
