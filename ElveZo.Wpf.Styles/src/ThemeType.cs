namespace ElveZo.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
