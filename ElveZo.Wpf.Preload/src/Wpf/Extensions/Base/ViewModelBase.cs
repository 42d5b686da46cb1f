using System;

namespace ElveZo.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the dialog windows take as DataContext.
    /// </summary>
    public abstract class ViewModelBase
    {
        /// <summary>
        /// Raised by CloseView; a window listening closes with the given dialog result.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called once when the window has loaded; derived view models override it to fill their data.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Asked before the window closes; a derived view model returns false to keep it open.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
