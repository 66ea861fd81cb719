/*
 * Code-behind for a WPF vector image; its XAML bindings resolve against this instance.
 */
using System.Diagnostics.CodeAnalysis;

namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TrigPwLtPComboTriggerImage.xaml
	/// </summary>
	public partial class TrigPwLtPComboTriggerImage : WaveformMeasurementVectorImageBase
	{
		public TrigPwLtPComboTriggerImage()
		{
			// Creates the elements declared in the XAML.
			this.InitializeComponent();
			DataContext = this;
		}
	}
}
