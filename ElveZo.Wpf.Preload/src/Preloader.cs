/*
 * Creates and discards one instance of each listed type, so the runtime loads their assemblies
 * when Load runs.
 */
namespace ElveZo.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Each instance is dropped at once, so only the effects of constructors and static
            // initializers remain.
            new ElveZo.Wpf.Extensions.WpfStylesPreload();
            new ElveZo.Wpf.Styles.WpfStylesPreload();
            new ElveZo.Wpf.Controls.Preload();
            new ElveZo.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new ElveZo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new ElveZo.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
