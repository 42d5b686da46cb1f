using System.Windows.Controls;
namespace ElveZo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlFixedSize : UserControl
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the XAML layout, an empty Grid with no children.
        InitializeComponent();
    }
}
