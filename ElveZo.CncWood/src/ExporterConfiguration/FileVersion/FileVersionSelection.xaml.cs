/*
 * WPF user control whose constructor only loads the XAML markup that defines its layout.
 */
using System.Windows.Controls;

namespace ElveZo.CncWood.ExporterConfiguration.FileVersion;

/// <summary>
///     Interaction logic for FileVersionSelection.xaml
/// </summary>
public partial class FileVersionSelection : UserControl
{
	#region Constructor

	public FileVersionSelection()
	{
		// Creates the XAML-declared elements.
		InitializeComponent();
	}

	#endregion
}
