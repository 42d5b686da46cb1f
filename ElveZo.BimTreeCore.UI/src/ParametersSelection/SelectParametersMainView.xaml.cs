using System.Windows;
using ElveZo.Wpf.Extensions.Base;
using ElveZo.Wpf.Preload;

namespace ElveZo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            // Called before InitializeComponent, so it runs ahead of the XAML being parsed.
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Loaded can fire again when the window is re-hosted; detaching keeps ViewLoaded to
            // one call.
            Loaded -= MainView_Loaded;
        }


        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            // The view model can veto closing; the window then stays open.
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Detached before vm.CloseView so that call cannot reach this window's CloseView while
            // Closing is running.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        /// <summary>
        /// Method to set the DialogResult property and close window based on WindowService flow..
        /// Method declaration chnanged to public as binding to command is not possible from Xaml.
        /// </summary>
        public void CloseView(bool b)
        {
            // Setting DialogResult throws unless the window was opened with ShowDialog.
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
