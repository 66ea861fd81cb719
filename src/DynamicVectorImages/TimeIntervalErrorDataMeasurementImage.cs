namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TimeIntervalErrorDataMeasurementImage.xaml
	/// </summary>
	public partial class TimeIntervalErrorDataMeasurementImage
	{
		public TimeIntervalErrorDataMeasurementImage()
		{ 
			InitializeComponent();
			// The control is its own data context, so markup bindings read the base class
			// properties for both waveforms.
			DataContext = this;
		}
	}
}
