namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for VoltageLowerMeasurementImage.xaml
	/// </summary>
	public partial class VoltageLowerMeasurementImage
	{
		public VoltageLowerMeasurementImage()
		{ 
			InitializeComponent();
			// Set as its own data context so the lower level diagram binds to this control.
			DataContext = this;
		}
	}
}
