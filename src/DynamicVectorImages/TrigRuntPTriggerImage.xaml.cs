/*
 * Code-behind that builds this WPF image from XAML and binds the markup to the instance.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigRuntPTriggerImage.xaml
	/// </summary>
	public partial class TrigRuntPTriggerImage : WaveformMeasurementVectorImageBase
	{
		/// <summary>
		/// Parameterless, as XAML instantiation requires.
		/// </summary>
		public TrigRuntPTriggerImage()
		{
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
