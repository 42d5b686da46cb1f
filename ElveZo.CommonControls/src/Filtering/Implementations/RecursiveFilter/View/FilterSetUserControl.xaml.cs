using System.Windows.Controls;
namespace ElveZo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML layout, which holds only an empty Grid.
        InitializeComponent();
    }
}
