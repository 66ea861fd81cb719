namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for VoltageMaxMeasurementImage.xaml
	/// </summary>
	public partial class VoltageMaxMeasurementImage
	{
		public VoltageMaxMeasurementImage()
		{ 
			InitializeComponent();
			// Set as its own data context so the maximum diagram binds to this control.
			DataContext = this;
		}
	}
}
