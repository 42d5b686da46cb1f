/*
 * Code-behind for a parameter selection control whose two data grids share one key handling path:
 * each preview key handler passes the pressed key to SelectRowByKeyPress on the grid that raised
 * it, and ignores any exception that call throws.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ElveZo.Common.ExtensionMethods;
using ElveZo.Wpf.Preload;

// THIS FILE CONTAINS FIXES FOR XAML CODE COMPLETION IN VISUAL STUDIO 

namespace ElveZo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // If the sender is not a DataGrid the cast gives null and the call is skipped.
                var thisGrid = sender as DataGrid;
                thisGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var thisGrid = sender as DataGrid;
                thisGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fields typed to match the named XAML elements.
        /// </summary>
        public DataGrid AvailableParametersDatagrid;
        internal AddRemoveItemsControlView AddRemoveItemsControl;
        public DataGrid SelectedParametersDatagrid;
        internal OrderItemsControlView OrderItemsControl;
    }
}
