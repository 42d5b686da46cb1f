/*
 * WPF user control whose code-behind just loads its XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace ElveZo.CncWood.ExporterConfiguration.ProjectInfo;

/// <summary>
///     Interaction logic for ProjectInformationView.xaml
/// </summary>
public partial class ProjectInformationView : UserControl
{
	#region Constructor

	public ProjectInformationView()
	{
		// Builds the elements declared in XAML.
		InitializeComponent();
	}

	#endregion
}
