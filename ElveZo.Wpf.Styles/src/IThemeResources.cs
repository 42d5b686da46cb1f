namespace ElveZo.Wpf.Styles
{
    public interface IThemeResources
    {
    }
}
