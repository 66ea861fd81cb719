/*
 * Code-behind that builds this image from XAML and binds the markup to the control.
 */
#pragma warning disable 1591

namespace Brivivia.Application.Gui.DynamicVectorImages
{
    public partial class EyeQFactorMeasurementImage : WaveformMeasurementVectorImageBase
    {
        public EyeQFactorMeasurementImage()
        {
            InitializeComponent();
            // Bindings without an explicit source read this instance's properties.
            DataContext = this;
        }
    }
}
