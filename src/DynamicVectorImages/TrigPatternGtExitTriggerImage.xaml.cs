/*
 * Builds this WPF image from its XAML and binds the markup to the image itself.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPatternGtExitTriggerImage.xaml
	/// </summary>
	public partial class TrigPatternGtExitTriggerImage : WaveformMeasurementVectorImageBase
	{
		public TrigPatternGtExitTriggerImage()
		{
			this.InitializeComponent();
			// Bindings in the markup that have no explicit source resolve against this instance.
			DataContext = this;
		}
	}
}
