/*
 * Code-behind for a WPF image whose XAML bindings read from the image itself.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPatternLtTriggerImage.xaml
	/// </summary>
	public partial class TrigPatternLtTriggerImage : WaveformMeasurementVectorImageBase
	{
		/// <summary>
		/// Parameterless, as XAML instantiation requires.
		/// </summary>
		public TrigPatternLtTriggerImage()
		{
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
