using System.Windows.Controls;

// THIS FILE CONTAINS FIXES FOR XAML CODE COMPLETION IN VISUAL STUDIO 

namespace ElveZo.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            // Builds the control from its XAML; there is no other setup.
            InitializeComponent();
        }
    }
}
