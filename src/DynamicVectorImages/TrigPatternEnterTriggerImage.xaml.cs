/*
 * Loads this WPF image's XAML markup, then makes the control its own data context for bindings.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPatternEnterTriggerImage.xaml
	/// </summary>
	public partial class TrigPatternEnterTriggerImage : WaveformMeasurementVectorImageBase
	{
		public TrigPatternEnterTriggerImage()
		{
			// Builds the elements declared in the XAML.
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
