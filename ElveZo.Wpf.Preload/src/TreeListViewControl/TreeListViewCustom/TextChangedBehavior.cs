namespace ElveZo.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Created by Preloader only so that its assembly is loaded before XAML is parsed.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
