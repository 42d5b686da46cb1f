using System.Windows.Controls;
namespace ElveZo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        // Loads the XAML layout; its Grid starts with no children.
        InitializeComponent();
    }
}
