using System.Windows.Controls;

namespace ElveZo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    public FilterRuleUserControl()
    {
        // cbSearchBy, cbFilterCriterias and tbSearch are set only after this call.
        InitializeComponent();
    }
}
