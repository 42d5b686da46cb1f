using System.Windows.Controls;

namespace ElveZo.CommonControls.UI.Ordering;

public partial class OrderByView : UserControl
{
    public OrderByView()
    {
        InitializeComponent();
    }
}
