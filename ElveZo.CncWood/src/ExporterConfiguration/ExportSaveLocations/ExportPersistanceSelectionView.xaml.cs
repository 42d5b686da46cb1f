/*
 * WPF user control whose code-behind does nothing but load the markup that defines its content.
 */
using System.Windows.Controls;

namespace ElveZo.CncWood.ExporterConfiguration.ExportSaveLocations;

/// <summary>
///     Interaction logic for ExportPersistanceSelectionView.xaml
/// </summary>
public partial class ExportPersistanceSelection : UserControl
{
	#region Constructor

	public ExportPersistanceSelection()
	{
		// Must run first, so named elements exist.
		InitializeComponent();
	}

	#endregion
}
