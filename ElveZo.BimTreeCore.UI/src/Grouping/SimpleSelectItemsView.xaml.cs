using System.Windows.Controls;
using ElveZo.BimTreeCore.UI.ParametersSelection;
using ElveZo.Wpf.Preload;

// THIS FILE CONTAINS FIXES FOR XAML CODE COMPLETION IN VISUAL STUDIO 

namespace ElveZo.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            // Runs before InitializeComponent, ahead of XAML parsing.
            Preloader.Load();
            InitializeComponent();
        }

        /// <summary>
        /// Hand-declared to match named XAML elements so editor completion resolves them.
        /// </summary>
        public DataGrid AvailableParametersDatagrid;
        internal AddRemoveItemsControlView AddRemoveItemsControl;
        public DataGrid SelectedParametersDatagrid;
    }
}
