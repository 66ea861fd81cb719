namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for VoltageAmplitudeMeasurementImage.xaml
	/// </summary>
	public partial class VoltageAmplitudeMeasurementImage
	{
		public VoltageAmplitudeMeasurementImage()
		{ 
			InitializeComponent();
			// Set as its own data context so the amplitude diagram binds to this control's
			// properties.
			DataContext = this;
		}
	}
}
