/*
 * Loads this WPF image's XAML markup and makes the control its own binding source.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigRuntNTriggerImage.xaml
	/// </summary>
	public partial class TrigRuntNTriggerImage : WaveformMeasurementVectorImageBase
	{
		public TrigRuntNTriggerImage()
		{
			this.InitializeComponent();
			// Lets the markup bind to this instance.
			DataContext = this;
		}
	}
}
