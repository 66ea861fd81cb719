namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for VoltageUpperMeasurementImage.xaml
	/// </summary>
	public partial class VoltageUpperMeasurementImage
	{
		public VoltageUpperMeasurementImage()
		{ 
			InitializeComponent();
			// Set as its own data context so the upper level diagram binds to this control.
			DataContext = this;
		}
	}
}
