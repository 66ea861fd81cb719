/*
 * Loads the XAML for this WPF image, then uses the instance as the data context for bindings.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPatternRangeTriggerImage.xaml
	/// </summary>
	public partial class TrigPatternRangeTriggerImage : WaveformMeasurementVectorImageBase
	{
		public TrigPatternRangeTriggerImage()
		{
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
