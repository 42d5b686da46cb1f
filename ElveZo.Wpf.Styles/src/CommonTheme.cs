namespace ElveZo.Wpf.Styles
{
    public class CommonTheme : IThemeResources
    {
    }
}
