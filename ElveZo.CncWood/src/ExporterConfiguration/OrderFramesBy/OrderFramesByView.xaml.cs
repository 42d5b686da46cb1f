using System.Windows.Controls;

namespace ElveZo.CncWood.ExporterConfiguration.OrderFramesBy;

/// <summary>
///     Interaction logic for OrderFramesByView.xaml
/// </summary>
public partial class OrderFramesByView : UserControl
{
	#region Constructor

	public OrderFramesByView()
	{
		// Creates OrderByControl and OrderMembersByControl from the XAML; both are null until this
		// runs.
		InitializeComponent();
	}

	#endregion
}
