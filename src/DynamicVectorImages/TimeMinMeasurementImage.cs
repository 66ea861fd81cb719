namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for TimeMinMeasurementImage.xaml
	/// </summary>
	public partial class TimeMinMeasurementImage
	{
		public TimeMinMeasurementImage()
		{ 
			InitializeComponent();
			// The control binds to itself, so the diagram reads its own waveform properties.
			DataContext = this;
		}
	}
}
