/*
 * WPF user control whose code only loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace ElveZo.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        InitializeComponent();
    }
}
