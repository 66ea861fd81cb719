/*
 * Loads this WPF image's XAML and binds it to itself; its base is
 * DualWaveformMeasurementVectorImageBase rather than WaveformMeasurementVectorImageBase.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPatternNandFTriggerImage.xaml
	/// </summary>
	public partial class TrigPatternNandFTriggerImage : DualWaveformMeasurementVectorImageBase
	{
		public TrigPatternNandFTriggerImage()
		{
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
