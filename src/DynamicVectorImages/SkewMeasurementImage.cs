namespace Brivivia.Application.Gui.DynamicVectorImages
{
	/// <summary>
	/// Interaction logic for SkewMeasurementImage.xaml
	/// </summary>
	public partial class SkewMeasurementImage
	{
		public SkewMeasurementImage()
		{ 
			InitializeComponent();
			// Bindings in the markup resolve against this control itself, so its own properties
			// feed the skew diagram.
			DataContext = this;
		}
	}
}
