// Stand-in for Ac.WpfControls.IntegerUpDown of the outside Ac controls library (only what is called).
using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// A WPF control for whole numbers; only its constructor is called (to load the assembly).
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
